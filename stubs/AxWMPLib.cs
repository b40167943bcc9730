// Stand-in for the AxWMPLib COM library (the Windows Media Player control), which these machines
// do not have. It is a Label that shows the URL it is given to open; it plays nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return Text; }
            set { Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
