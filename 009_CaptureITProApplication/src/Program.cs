using System;
using System.Windows.Forms;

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
        }
    }
}
