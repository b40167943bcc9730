using System;
using System.Windows.Forms;

namespace MultimediaBridge
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Visual styles and text rendering must be set before the first form is created, so
            // these calls come first.
            Application.Run(new FormMultimediaBridge());
        }
    }
}
