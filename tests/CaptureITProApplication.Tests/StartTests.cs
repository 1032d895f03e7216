/*
 * Tests the program's start: a first instance is launched under mono and must hold a POSIX lock on
 * a lock file in the temp folder, which this process finds through /proc/locks, so the test needs
 * Linux. While that lock is held, SingleApplication.Run in the test process must refuse. Once the
 * first instance is killed, the assembly's entry point is called in process, and an Idle handler
 * records and closes the first visible form, so that the run loop ends and the call returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CaptureITProApplication;
using Xunit;

namespace CaptureITProApplication.Tests
{
    public class StartTests
    {
        private static string LockFile
        {
            // Named after the assembly file plus .lock, so each instance of the same program looks
            // at the same file.
            get { return Path.Combine(Path.GetTempPath(), Path.GetFileName(typeof(SingleApplication).Assembly.Location) + ".lock"); }
        }

        // true once the given process holds a POSIX lock on the single-instance lock file
        private static bool HoldsLock(Process process)
        {
            if (!File.Exists(LockFile))
            {
                return false;
            }
            // A line of /proc/locks is split on spaces and matched by the process id among its
            // fields; the file must also exist, though its inode is not compared.
            return File.ReadAllLines("/proc/locks").Any(l => l.Contains(" POSIX ") && l.Split(' ').Contains(process.Id.ToString()));
        }

        [Fact]
        public void StartShowsMainWindowAndASecondStartIsRefused()
        {
            string exe = typeof(MainRibbonForm).Assembly.Location;
            using (Process first = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                try
                {
                    // Polls every 100 ms for at most 600 rounds, about 60 seconds, stopping early
                    // if the lock appears or the process exits.
                    for (int i = 0; i < 600 && !HoldsLock(first) && !first.HasExited; i++)
                    {
                        Thread.Sleep(100);
                    }
                    Assert.False(first.HasExited);
                    Assert.True(HoldsLock(first));
                    // the second start's own check
                    Assert.False(SingleApplication.Run());
                }
                finally
                {
                    if (!first.HasExited)
                    {
                        // Killing the first instance releases its lock, which the in-process start
                        // below needs.
                        first.Kill();
                        first.WaitForExit();
                    }
                }
            }

            // with the first instance gone, Main opens the main window
            Form shown = null;
            EventHandler idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (form != null && form.Visible)
                {
                    shown = form;
                    form.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                // Invoke passes no arguments, so Main takes no parameters; the call runs the
                // window's message loop and returns after the Idle handler closes the form.
                typeof(MainRibbonForm).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                Application.Idle -= idle;
            }
            Assert.IsType<MainRibbonForm>(shown);
            Assert.NotNull(shown.MainMenuStrip);
        }
    }
}
