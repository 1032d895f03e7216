using System;
using System.Windows.Forms;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    /// <summary>
    /// This class contains main stream of application.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// This is the code that will be executed when
        /// your application starts.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            if (Settings.Default.CallUpgrade)
            {
                Settings.Default.Upgrade();
                Settings.Default.CallUpgrade = false;
                Settings.Default.Save();
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!SingleApplication.Run())
            {
                MessageBox.Show(Resources.Program_AppRunningAlready, Resources.ApplicationName);
                return;
            }
            SingleApplication.Run(new MainRibbonForm());
        }
    }
}
