/*
 * Keeps the application to one running process by means of an OS file lock rather than a named
 * object. The first call of IsAlreadyRunning takes a one-byte lock on a file in the temp folder
 * named after the assembly and keeps the stream in a static field. A later process whose lock
 * attempt fails is reported as a duplicate. Run then brings the other process's main window
 * forward, on Windows only, and returns false; otherwise it runs the given form or leaves the
 * message loop to the caller.
 */
using System ;
using System . Runtime . InteropServices ;
using System . Diagnostics ;
using System . Threading ;
using System . Windows . Forms ;
using System . IO ;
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

        // the lock file held by the running instance; a byte-range lock holds across processes under Mono too
        private static FileStream instanceLock;

        //-----------------------------------------
        // GetCurrentInstanceWindowHandle() method
        //-----------------------------------------
        private static IntPtr GetCurrentInstanceWindowHandle ( )
        {
            Process current = Process.GetCurrentProcess ( );
            // Processes are matched by process name, and the first other process that already has
            // a main window wins. If none has shown a window yet, the result is IntPtr.Zero and
            // nothing is switched.
            foreach ( Process process in Process.GetProcessesByName ( current.ProcessName ) )
            {
                if ( process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero )
                {
                    return process.MainWindowHandle;
                }
            }
            return IntPtr.Zero;
        }

        //-----------------------------------------
        // SwitchToCurrentInstance() method
        //-----------------------------------------
        private static void SwitchToCurrentInstance ( )
        {
            // the user32 calls exist on Windows only
            if ( Environment.OSVersion.Platform != PlatformID.Win32NT )
            {
                return;
            }
            IntPtr hWnd = GetCurrentInstanceWindowHandle ( );
            if ( hWnd != IntPtr.Zero )
            {
                // A minimized window is restored before it is brought to the foreground.
                if ( IsIconic ( hWnd ) != 0 )
                {
                    ShowWindow ( hWnd, 9 ); // SW_RESTORE
                }
                SetForegroundWindow ( hWnd );
            }
        }

        //-----------------------------------------
        // Run() method # 1
        //-----------------------------------------
        public static bool Run ( System.Windows.Forms.Form frmMain )
        {
            if ( IsAlreadyRunning ( ) )
            {
                SwitchToCurrentInstance ( );
                return false;
            }
            // Application.Run blocks until the form closes, so true comes back only after the
            // application has finished.
            Application.Run ( frmMain );
            return true;
        }

        //-----------------------------------------
        // Run() method # 2; overloaded
        //-----------------------------------------
        public static bool Run ( )
        {
            if ( IsAlreadyRunning ( ) )
            {
                SwitchToCurrentInstance ( );
                return false;
            }
            // This overload leaves starting the message loop to the caller.
            return true;
        }

        //-----------------------------------------
        // IsAlreadyRunning() method
        //-----------------------------------------
        public static bool IsAlreadyRunning ( )
        {
            // A non-null stream means this process already holds the lock, so repeated calls
            // report false instead of locking a second time.
            if ( instanceLock != null )
            {
                return false;
            }
            string lockName = Path.GetFileName ( typeof ( SingleApplication ).Assembly.Location ) + ".lock";
            // OpenOrCreate reuses a file left by an earlier run. FileShare.ReadWrite lets a second
            // process open it, so the Lock call decides the outcome and the open does not.
            FileStream stream = new FileStream ( Path.Combine ( Path.GetTempPath ( ), lockName ), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite );
            try
            {
                // Lock throws IOException when another process holds the same byte range.
                stream.Lock ( 0, 1 );
            }
            catch ( IOException )
            {
                // The losing process closes its handle right away and keeps no stream.
                stream.Dispose ( );
                return true;
            }
            // The stream stays referenced for the life of the process, so the lock holds until the
            // process exits and the OS releases it.
            instanceLock = stream;
            return false;
        }
    }
}
