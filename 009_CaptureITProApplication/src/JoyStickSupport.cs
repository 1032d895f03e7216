using System;


namespace CaptureITProApplication
{
    /// <summary>
    /// This class contains functions that are used to interact with joystick.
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

        }

        /// <summary>
        /// Finds the joysticks.
        /// </summary>
        /// <returns>array of joystick devices.</returns>
        public string[] FindJoysticks()
        {
            return new string[] { };
        }

        /// <summary>
        /// Acquires the joystick.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>true, if joystick is exit.</returns>
        public bool AcquireJoystick(string name)
        {
            return true;
        }

        /// <summary>
        /// Releases the joystick.
        /// </summary>
        public void ReleaseJoystick()
        {

        }

        /// <summary>
        /// Updates the status.
        /// </summary>
        public void UpdateStatus()
        {

        }
    }
}
