using System;
using System.IO;
using System.Linq;
using System.Threading;


namespace CaptureITProApplication
{
    /// <summary>
    /// This class contains functions that are used to interact with joystick.
    /// Joysticks are the Linux joystick devices /dev/input/js*: a thread reads the device's 8-byte
    /// events (time, value, type, number), and those of type 1 (button; 0x80 marks the first state)
    /// set the button states that Poll hands on.
    /// </summary>
    public class JoyStickSupport
    {
        /// <summary>
        /// The handle of the main window.
        /// </summary>
        readonly IntPtr hWnd;

        /// <summary>
        /// Joystick button states.
        /// </summary>
        bool[] buttons;

        /// <summary>
        /// Boolean variable for joystick.
        /// </summary>
        public bool JoyStickPlugged;

        /// <summary>
        /// The system joysticks.
        /// </summary>
        string[] systemJoysticks;

        /// <summary>
        /// The acquired joystick device, and the button states its thread reads.
        /// </summary>
        FileStream device;
        bool[] deviceButtons = new bool[0];

        /// <summary>
        /// Initializes a new instance of the <see cref="JoyStickSupport"/> class.
        /// </summary>
        /// <param name="windowHandle">The window handle of main window.</param>
        public JoyStickSupport(IntPtr windowHandle)
        {
            this.hWnd = windowHandle;
        }

        /// <summary>
        /// Gets the array of joystick button states.
        /// </summary>
        /// <value>
        /// The array of joystick button states.
        /// </value>
        public bool[] Buttons
        {
            get
            {
                return this.buttons;
            }
        }

        /// <summary>
        /// Polls this joystick.
        /// </summary>
        private void Poll()
        {
            lock (this)
            {
                this.buttons = (bool[])this.deviceButtons.Clone();
            }
        }

        /// <summary>
        /// Finds the joysticks.
        /// </summary>
        /// <returns>array of joystick devices.</returns>
        public string[] FindJoysticks()
        {
            this.systemJoysticks = Directory.Exists("/dev/input") ? Directory.GetFiles("/dev/input", "js*").OrderBy(name => name).ToArray() : new string[] { };
            return this.systemJoysticks;
        }

        /// <summary>
        /// Acquires the joystick.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>true, if joystick is exit.</returns>
        public bool AcquireJoystick(string name)
        {
            this.ReleaseJoystick();
            try
            {
                this.device = new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 8);
            }
            catch (Exception)
            {
                return false;
            }
            FileStream stream = this.device;
            new Thread(() => this.ReadEvents(stream)) { IsBackground = true, Name = "joystick " + name }.Start();
            this.JoyStickPlugged = true;
            return true;
        }

        /// <summary>
        /// Reads the device's events until it is closed or unplugged.
        /// </summary>
        private void ReadEvents(FileStream stream)
        {
            byte[] e = new byte[8];
            try
            {
                while (stream.Read(e, 0, 8) == 8)
                {
                    int number = e[7];
                    if ((e[6] & 0x7f) == 1)
                    {
                        lock (this)
                        {
                            if (number >= this.deviceButtons.Length)
                            {
                                Array.Resize(ref this.deviceButtons, number + 1);
                            }
                            this.deviceButtons[number] = BitConverter.ToInt16(e, 4) != 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // closed by ReleaseJoystick, or unplugged
            }
            if (stream == this.device)
            {
                this.JoyStickPlugged = false;
            }
        }

        /// <summary>
        /// Releases the joystick.
        /// </summary>
        public void ReleaseJoystick()
        {
            if (this.device != null)
            {
                this.device.Dispose();
                this.device = null;
            }
            this.JoyStickPlugged = false;
        }

        /// <summary>
        /// Updates the status.
        /// </summary>
        public void UpdateStatus()
        {
            this.Poll();
        }
    }
}
