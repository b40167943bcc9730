/*
 * Lets the user either pull a network source into a named bridge and watch it in the embedded
 * media player, or send an existing inbound bridge out to a network URL and preview that output
 * through a DirectShow filter graph. The bridge manager is created on form load and every radio,
 * button and enumeration handler goes through it. Make bridge hands the source, destination and
 * params to MakeBridge, starts the preview and locks the inputs; Destroy bridge passes the source
 * box text to DestroyBridge, stops any preview and unlocks the inputs. The network preview is
 * deferred by a 3000 ms timer.
 */
using System;
using System.Windows.Forms;
using AxWMPLib;
using QuartzTypeLib;
using MEDIABRIDGELib;

namespace MultimediaBridge
{
    public partial class FormMultimediaBridge : Form
    {
        /// <summary>
        /// Win32 child-window style bit, ORed into the video window's style when the tick handler
        /// embeds playback in panelPreview.
        /// </summary>
        private const int WS_CHILD = 0x40000000;

        /// <summary>
        /// Created in Form1_Load; every bridge call below depends on it.
        /// </summary>
        private CoMediaBridgeMng m_objMLBridgeMng;
        /// <summary>
        /// Stays null until the first timer tick, is replaced by each tick, and is stopped when a
        /// bridge is destroyed.
        /// </summary>
        private FilgraphManager m_objFilterGraph;
        /// <summary>
        /// Set by the make-bridge click and read later by the timer tick, which renders whatever
        /// name MakeBridge left here.
        /// </summary>
        private string bridgeName;

        public FormMultimediaBridge()
        {
            InitializeComponent();
            labelParams.Text = "Extra parameters. For e.g. vcodec=h264,acodec=mp4a,vb=1024, ab=128) or full VLC sout string like: "+
            "sout=#transcode{vcodec=h264,vb=800,scale=1,acodec=mp4a,ab=128,channels=2,samplerate=44100} :"+
            "udp{mux=ts,dst=127.0.0.1:1234} :no-sout-rtp-sap :no-sout-standard-sap :ttl=1 :sout-keep"+
            "(keep the dest empty in this case)";
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            m_objMLBridgeMng = new CoMediaBridgeMngClass();
        }

        private void radioReceiveStream_CheckedChanged(object sender, EventArgs e)
        {
            if (radioReceiveStream.Checked)
            {
                labelSource.Text = "Source URL";
                labelDest.Text = "Bridge name";

                // Clearing first keeps repeated toggles between modes from piling up duplicate
                // entries.
                comboSource.Items.Clear();
                comboSource.Items.Add(@"http://mirrorblender.top-ix.org/peach/bigbuckbunny_movies/big_buck_bunny_480p_stereo.avi");
                comboSource.Items.Add(@"mms://live.rfn.ru/vesti_24");
                comboSource.Items.Add(@"rtsp://184.72.239.149/vod/mp4:BigBuckBunny_115k.mov");
                comboSource.SelectedIndex = 0;

                comboDest.Items.Clear();
                comboDest.Items.Add(@"bridge-csharp");
                comboDest.SelectedIndex = 0;

                checkBoxRegisterDev.Enabled = true;

                textBoxParams.Text = "";
            }
        }

        private void radioStreamToNet_CheckedChanged(object sender, EventArgs e)
        {
            if (radioStreamToNet.Checked)
            {
                labelSource.Text = "Source bridge name";
                labelDest.Text = "Destination URL";

                comboSource.Items.Clear();
                comboSource.Text = "";
                // Inbound bridges are enumerated by index from 0 to count minus 1, each name
                // fetched through a ref argument.
                int iInBridges = 0;
                string strBridgeInName = null;
                m_objMLBridgeMng.GetBridgeInCount(ref iInBridges); 
                for (int i = 0; i < iInBridges; i++)
                {
                    m_objMLBridgeMng.GetBridgeInName(i, ref strBridgeInName);
                    comboSource.Items.Add(strBridgeInName);
                }
                // With no inbound bridges the list is empty, and setting SelectedIndex to 0 would
                // throw ArgumentOutOfRangeException.
                if (comboSource.Items.Count > 0)
                    comboSource.SelectedIndex = 0;

                comboDest.Items.Clear();
                comboDest.Items.Add(@"rtp://127.0.0.1:5004");
                comboDest.Items.Add(@"udp://255.255.255.255:1234");
                comboDest.Items.Add(@"http://:8080/my_path");
                comboDest.Items.Add(@"mms://:8080");
                comboDest.Items.Add(@"rtsp://localhost:5544/test.sdp");
                comboDest.SelectedIndex = 0;

                // Registering a virtual device is offered only when receiving.
                checkBoxRegisterDev.Enabled = false;
                textBoxParams.Text = "";
            }
        }

        // Create bridge task
        private void buttonMakeBridge_Click(object sender, EventArgs e)
        {
            try
            {
                // Seeded with the destination text; MakeBridge takes it by ref, so the preview
                // uses whatever value the call leaves.
                bridgeName = comboDest.Text;
                m_objMLBridgeMng.MakeBridge(comboSource.Text, ref bridgeName, textBoxParams.Text);
                // If MakeBridge throws, the preview and the control lockout are skipped and the
                // form stays editable.
                BeginPreview(bridgeName);
                disableControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bridge creation failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void disableControls()
        {
            radioReceiveStream.Enabled = false;
            radioStreamToNet.Enabled = false;
            comboSource.Enabled = false;
            comboDest.Enabled = false;
            textBoxParams.Enabled = false;
            buttonMakeBridge.Enabled = false;
            checkBoxRegisterDev.Enabled = false;
            buttonDestroyBridge.Enabled = true;
        }
        
        private void BeginPreview(string bridgeURL)
        {
            // Both preview panels share the same location and size, so the visibility flags decide
            // which one is seen.
            if(radioReceiveStream.Checked) 
            {
                panelPreview.Visible = false;
                labelUrlInfo.Visible = false;
                panelPreviewBridge.Visible = true;
                // Receive mode plays the bridge name directly as the player URL.
                WMP.URL = bridgeURL;
            }
            else
            {
                panelPreview.Visible = true;
                labelUrlInfo.Visible = true;
                panelPreviewBridge.Visible = false;
                // Stream mode waits one 3000 ms interval before the tick handler renders the
                // bridge.
                StartTimer.Start();
            }
        }
        
        // Set bridge free task
        private void buttonDestroyBridge_Click(object sender, EventArgs e)
        {
            try
            {
                m_objMLBridgeMng.DestroyBridge(comboSource.Text);
                // The network preview of the freed bridge ends with it, pending or running.
                StartTimer.Stop();
                if (m_objFilterGraph != null)
                    m_objFilterGraph.Stop();
                enableControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to destroy bridge: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void enableControls()
        {
            radioReceiveStream.Enabled = true;
            radioStreamToNet.Enabled = true;
            comboSource.Enabled = true;
            comboDest.Enabled = true;
            textBoxParams.Enabled = true;
            buttonMakeBridge.Enabled = true;
            // Matches the radio handlers: the checkbox is usable only in receive mode.
            checkBoxRegisterDev.Enabled = radioReceiveStream.Checked;
            buttonDestroyBridge.Enabled = false;
        }
        
        private void StartTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so a RenderFile failure does not repeat every 3000 ms.
            StartTimer.Stop();
            labelUrlInfo.Text = "Rendering: " + bridgeName + " ...";
            // A new filter graph is built on every tick, so the earlier graph is stopped first.
            if (m_objFilterGraph != null)
                m_objFilterGraph.Stop();
            m_objFilterGraph = new FilgraphManagerClass();
            m_objFilterGraph.RenderFile(bridgeName);
            // The same COM graph object is cast to its video-window interface to position its
            // output.
            IVideoWindow objVideoWindow = (IVideoWindow)m_objFilterGraph;
            // The video window is parented to the panel by its handle, cast to int as the Owner
            // property requires.
            objVideoWindow.Owner = (int)panelPreview.Handle;
            objVideoWindow.SetWindowPosition(0, 0, panelPreview.Width, panelPreview.Height);
            // Bitwise OR sets the child bit and keeps the renderer's other style bits.
            objVideoWindow.WindowStyle = WS_CHILD | objVideoWindow.WindowStyle;
            m_objFilterGraph.Run();
            labelUrlInfo.Text = "Playing: " + bridgeName + " ...";
        }

        private void checkBoxRegisterDev_CheckedChanged(object sender, EventArgs e)
        {
            // Checking overwrites any text already typed in the params box, and unchecking clears
            // the box entirely.
            if(checkBoxRegisterDev.Checked)
                textBoxParams.Text = @"--create-vdev";
            else
                textBoxParams.Text = "";
        }
    }
}
