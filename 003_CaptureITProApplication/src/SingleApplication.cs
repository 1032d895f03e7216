using System ;
using System . Runtime . InteropServices ;
using System . Diagnostics ;
using System . Threading ;
using System . Windows . Forms ;
namespace CaptureITProApplication
{
    public class SingleApplication
{
        [DllImport ( "user32.dll" )]
        private static extern int ShowWindow ( IntPtr hWnd , int nCmdShow );

        [DllImport ( "user32.dll" )]
        private static extern int SetForegroundWindow ( IntPtr hWnd );

        [DllImport ( "user32.dll" )]
        private static extern int IsIconic ( IntPtr hWnd );

        private static Mutex mutex;

        //-----------------------------------------
        // GetCurrentInstanceWindowHandle() method
        //-----------------------------------------
        private static IntPtr GetCurrentInstanceWindowHandle ( )
        {
            return IntPtr.Zero;
        }

        //-----------------------------------------
        // SwitchToCurrentInstance() method
        //-----------------------------------------
        private static void SwitchToCurrentInstance ( )
        {
        }

        //-----------------------------------------
        // Run() method # 1
        //-----------------------------------------
        public static bool Run ( System.Windows.Forms.Form frmMain )
        {
        return true;
        }

        //-----------------------------------------
        // Run() method # 2; overloaded
        //-----------------------------------------
        public static bool Run ( )
        {
        return true;
        }

        //-----------------------------------------
        // IsAlreadyRunning() method
        //-----------------------------------------
        public static bool IsAlreadyRunning ( )
        {
            return true;
        }
    }
}
