/*
 * Reports presses on three switch inputs read from a serial port's status lines as Down/Up events:
 * DSR drives CentralPedal, CD drives LeftPedal and CTS drives RightPedal. OpenPort configures and
 * opens the port and enables the three "wait for down" timers. From then on each pedal alternates
 * between its down timer and its up timer, so one detected press yields one Down and then one Up.
 * Each tick polls its line, swaps the pair's timers on a change and passes a two-letter code to
 * ShowStatus, which raises the matching event. Any failure stores the exception message for
 * LastErrorMessage and raises ErrorOccured; a failure inside a tick also closes the port, stopping
 * all polling until OpenPort is called again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootPedalControl
{
    /// <summary>
    /// All pedal state lives in the timers' Enabled flags: for each pedal, the Down timer enabled
    /// means the pedal is taken to be up, the Up timer enabled means it is taken to be down, and
    /// both off means the port is closed or was never opened.
    /// </summary>
    public class FootPedal : Component
    {

        // Component overrides dispose to clean up the component list.
        [DebuggerNonUserCode()] protected override void Dispose(bool disposing)
        {
            // The finally makes base.Dispose run even if disposing the container throws.
            try
            {
                // Disposing the container disposes the six timers and the SerialPort, because
                // InitializeComponent created each of them with this container; disposing the
                // SerialPort also closes it if it is still open.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Component Designer

        private IContainer components;

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()] private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrWaitForRightDown = new System.Windows.Forms.Timer(this.components);
            this.tmrWaitForLeftUp = new System.Windows.Forms.Timer(this.components);
            this.tmrWaitForCentralUp = new System.Windows.Forms.Timer(this.components);
            this.tmrWaitForLeftDown = new System.Windows.Forms.Timer(this.components);
            this.tmrWaitForCentralDown = new System.Windows.Forms.Timer(this.components);
            this.tmrWaitForRightUp = new System.Windows.Forms.Timer(this.components);
            this.SP = new System.IO.Ports.SerialPort(this.components);
        }
        private Timer _tmrWaitForRightDown;

        /// <summary>
        /// The setter moves the Tick handler from the old timer to the new one, so whatever timer
        /// is assigned here, including the one from InitializeComponent, drives
        /// tmrWaitForRightDown_Tick; assigning null only unhooks the old timer.
        /// </summary>
        internal virtual Timer tmrWaitForRightDown
        {
            [DebuggerNonUserCode()] get
            {
                return _tmrWaitForRightDown;
            }
            // Synchronized locks on this instance, serializing the swap with the other property
            // setters and with the event add/remove accessors.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                // A fresh delegate still removes the earlier subscription because delegates with
                // the same target and method compare equal.
                EventHandler value_tick = new EventHandler(tmrWaitForRightDown_Tick);
                if (_tmrWaitForRightDown != null)
                {
                    _tmrWaitForRightDown.Tick -= value_tick;
                }

                _tmrWaitForRightDown = value;
                if (_tmrWaitForRightDown != null)
                {
                    _tmrWaitForRightDown.Tick += value_tick;
                }
            }
        }

        private Timer _tmrWaitForLeftUp;

        /// <summary>
        /// Same handler-moving setter as tmrWaitForRightDown, bound to tmrWaitForLeftUp_Tick.
        /// </summary>
        internal virtual Timer tmrWaitForLeftUp
        {
            [DebuggerNonUserCode()] get
            {
                return _tmrWaitForLeftUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                EventHandler value_tick = new EventHandler(tmrWaitForLeftUp_Tick);
                if (_tmrWaitForLeftUp != null)
                {
                    _tmrWaitForLeftUp.Tick -= value_tick;
                }

                _tmrWaitForLeftUp = value;
                if (_tmrWaitForLeftUp != null)
                {
                    _tmrWaitForLeftUp.Tick += value_tick;
                }
            }
        }

        private Timer _tmrWaitForCentralUp;

        /// <summary>
        /// Same handler-moving setter, bound to tmrWaitForCentralUp_Tick.
        /// </summary>
        internal virtual Timer tmrWaitForCentralUp
        {
            [DebuggerNonUserCode()] get
            {
                return _tmrWaitForCentralUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                EventHandler value_tick = new EventHandler(tmrWaitForCentralUp_Tick);
                if (_tmrWaitForCentralUp != null)
                {
                    _tmrWaitForCentralUp.Tick -= value_tick;
                }

                _tmrWaitForCentralUp = value;
                if (_tmrWaitForCentralUp != null)
                {
                    _tmrWaitForCentralUp.Tick += value_tick;
                }
            }
        }

        private Timer _tmrWaitForLeftDown;

        /// <summary>
        /// Same handler-moving setter, bound to tmrWaitForLeftDown_Tick.
        /// </summary>
        internal virtual Timer tmrWaitForLeftDown
        {
            [DebuggerNonUserCode()] get
            {
                return _tmrWaitForLeftDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                EventHandler value_tick = new EventHandler(tmrWaitForLeftDown_Tick);
                if (_tmrWaitForLeftDown != null)
                {
                    _tmrWaitForLeftDown.Tick -= value_tick;
                }

                _tmrWaitForLeftDown = value;
                if (_tmrWaitForLeftDown != null)
                {
                    _tmrWaitForLeftDown.Tick += value_tick;
                }
            }
        }

        private Timer _tmrWaitForCentralDown;

        /// <summary>
        /// Same handler-moving setter, bound to tmrWaitForCentralDown_Tick.
        /// </summary>
        internal virtual Timer tmrWaitForCentralDown
        {
            [DebuggerNonUserCode()] get
            {
                return _tmrWaitForCentralDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                EventHandler value_tick = new EventHandler(tmrWaitForCentralDown_Tick);
                if (_tmrWaitForCentralDown != null)
                {
                    _tmrWaitForCentralDown.Tick -= value_tick;
                }

                _tmrWaitForCentralDown = value;
                if (_tmrWaitForCentralDown != null)
                {
                    _tmrWaitForCentralDown.Tick += value_tick;
                }
            }
        }

        private Timer _tmrWaitForRightUp;

        /// <summary>
        /// Same handler-moving setter, bound to tmrWaitForRightUp_Tick.
        /// </summary>
        internal virtual Timer tmrWaitForRightUp
        {
            [DebuggerNonUserCode()] get
            {
                return _tmrWaitForRightUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                EventHandler value_tick = new EventHandler(tmrWaitForRightUp_Tick);
                if (_tmrWaitForRightUp != null)
                {
                    _tmrWaitForRightUp.Tick -= value_tick;
                }

                _tmrWaitForRightUp = value;
                if (_tmrWaitForRightUp != null)
                {
                    _tmrWaitForRightUp.Tick += value_tick;
                }
            }
        }
        private System.IO.Ports.SerialPort _SP;

        /// <summary>
        /// Plain setter: unlike the timer properties it hooks no events, since the class handles
        /// nothing the port raises and only polls its lines from the ticks.
        /// </summary>
        internal virtual System.IO.Ports.SerialPort SP
        {
            [DebuggerNonUserCode()] get
            {
                return _SP;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                _SP = value;
            }
        }

        /// <summary>
        /// Backing delegates for the four events; each raise site checks for null first, because
        /// the field is null while there are no subscribers.
        /// </summary>
        private ErrorOccuredEventHandler ErrorOccuredEvent;

        private CentralPedalEventHandler CentralPedalEvent;

        private LeftPedalEventHandler LeftPedalEvent;

        private RightPedalEventHandler RightPedalEvent;

        /// <summary>
        /// The custom accessors lock this instance while combining or removing handlers.
        /// </summary>
        public event ErrorOccuredEventHandler ErrorOccured
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add
            {
                ErrorOccuredEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] remove
            {
                ErrorOccuredEvent -= value;
            }
        }

        public event CentralPedalEventHandler CentralPedal
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add
            {
                CentralPedalEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] remove
            {
                CentralPedalEvent -= value;
            }
        }

        public event LeftPedalEventHandler LeftPedal
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add
            {
                LeftPedalEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] remove
            {
                LeftPedalEvent -= value;
            }
        }

        public event RightPedalEventHandler RightPedal
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add
            {
                RightPedalEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)] remove
            {
                RightPedalEvent -= value;
            }
        }
        /// <summary>
        /// Null until OpenPort or ClosePort first runs, an empty string after the most recent of
        /// them succeeded, otherwise the message of the most recently caught exception, including
        /// one caught in a tick.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return this.ErrMsg;
            }
        }
        private string ErrMsg;

        #region " Methods "
        /// <summary>
        /// Only the three Down timers are enabled, so a pedal already held when the port opens is
        /// reported as Down on the first tick of its timer.
        /// </summary>
        public void OpenPort(string PortName)
        {
            try
            {
                var _SP = this.SP;
                // Setting PortName on an open port throws, so a second OpenPort without ClosePort
                // goes straight to the catch and leaves the running timers as they were.
                _SP.PortName = PortName;
                _SP.BaudRate = 9600;
                _SP.DataBits = 8;
                // DTR and RTS are asserted while the port is open; the class never reads data,
                // only the DSR, CD and CTS input lines.
                _SP.DtrEnable = true;
                _SP.Parity = System.IO.Ports.Parity.None;
                _SP.StopBits = System.IO.Ports.StopBits.One;
                _SP.Handshake = System.IO.Ports.Handshake.None;
                // -1 is SerialPort.InfiniteTimeout; no reads or writes happen in this class, so
                // these values do not affect polling.
                _SP.ReadTimeout = -1;
                _SP.WriteTimeout = -1;
                _SP.RtsEnable = true;
                // If Open throws, for example because the port is missing or in use, the timers
                // below are not enabled and ErrMsg gets the exception text.
                _SP.Open();
                this.tmrWaitForCentralDown.Enabled = true;
                this.tmrWaitForLeftDown.Enabled = true;
                this.tmrWaitForRightDown.Enabled = true;
                // Cleared only after every step succeeded, so LastErrorMessage reads empty after a
                // good open.
                this.ErrMsg = "";
            }
            catch (Exception ex)
            {
                // The message is stored before ErrorOccured fires, so handlers can read
                // LastErrorMessage as well as the exception.
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }

        /// <summary>
        /// After this the pedals report nothing until OpenPort runs again.
        /// </summary>
        public void ClosePort()
        {
            try
            {
                this.SP.Close();
                // Both the Down and the Up timer of each pair are cleared, because which one is
                // enabled depends on whether that pedal was held at the time.
                this.tmrWaitForCentralDown.Enabled = false;
                this.tmrWaitForLeftDown.Enabled = false;
                this.tmrWaitForRightDown.Enabled = false;
                this.tmrWaitForCentralUp.Enabled = false;
                this.tmrWaitForLeftUp.Enabled = false;
                this.tmrWaitForRightUp.Enabled = false;
                this.ErrMsg = "";
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }
        #endregion

        #region " Timer Exec "
        /// <summary>
        /// Central press: while DSR is low nothing happens. Example: DSR goes high between ticks;
        /// the next tick (the Interval stays at the Timer default of 100 ms) disables this timer,
        /// enables tmrWaitForCentralUp and raises CentralPedal(Down).
        /// </summary>
        private void tmrWaitForCentralDown_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.SP.DsrHolding == true)
                {
                    // Disabling this timer before enabling the Up one keeps a single timer active
                    // per pedal, so a held pedal raises Down once rather than on every tick.
                    this.tmrWaitForCentralDown.Enabled = false;
                    this.tmrWaitForCentralUp.Enabled = true;
                    this.ShowStatus("CD");
                }
            }
            catch (Exception ex)
            {
                // Reading a status line on a closed or removed port throws; ClosePort stops all
                // six timers so this handler does not keep failing on each tick.
                this.ClosePort();
                // Assigned after ClosePort, which clears ErrMsg when it succeeds, so
                // LastErrorMessage returns the tick's own error.
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }

        /// <summary>
        /// Central release mirrors the press: it waits for DSR to drop, then hands back to
        /// tmrWaitForCentralDown and reports Up. A press and release that both fall between two
        /// ticks are seen by neither timer.
        /// </summary>
        private void tmrWaitForCentralUp_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.SP.DsrHolding == false)
                {
                    this.tmrWaitForCentralUp.Enabled = false;
                    this.tmrWaitForCentralDown.Enabled = true;
                    this.ShowStatus("CU");
                }
            }
            catch (Exception ex)
            {
                this.ClosePort();
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }

        /// <summary>
        /// The left pedal uses the CD line with the same Down/Up hand-off as the central pedal.
        /// </summary>
        private void tmrWaitForLeftDown_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.SP.CDHolding == true)
                {
                    this.tmrWaitForLeftDown.Enabled = false;
                    this.tmrWaitForLeftUp.Enabled = true;
                    this.ShowStatus("LD");
                }
            }
            catch (Exception ex)
            {
                this.ClosePort();
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }

        /// <summary>
        /// Left release: CD low hands back to tmrWaitForLeftDown and raises LeftPedal(Up).
        /// </summary>
        private void tmrWaitForLeftUp_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.SP.CDHolding == false)
                {
                    this.tmrWaitForLeftUp.Enabled = false;
                    this.tmrWaitForLeftDown.Enabled = true;
                    this.ShowStatus("LU");
                }
            }
            catch (Exception ex)
            {
                this.ClosePort();
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }

        /// <summary>
        /// The right pedal uses the CTS line with the same hand-off.
        /// </summary>
        private void tmrWaitForRightDown_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.SP.CtsHolding == true)
                {
                    this.tmrWaitForRightDown.Enabled = false;
                    this.tmrWaitForRightUp.Enabled = true;
                    this.ShowStatus("RD");
                }
            }
            catch (Exception ex)
            {
                this.ClosePort();
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }

        /// <summary>
        /// Right release: CTS low hands back to tmrWaitForRightDown and raises RightPedal(Up).
        /// </summary>
        private void tmrWaitForRightUp_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.SP.CtsHolding == false)
                {
                    this.tmrWaitForRightUp.Enabled = false;
                    this.tmrWaitForRightDown.Enabled = true;
                    this.ShowStatus("RU");
                }
            }
            catch (Exception ex)
            {
                this.ClosePort();
                this.ErrMsg = ex.Message;
                if (this.ErrorOccuredEvent != null)
                {
                    this.ErrorOccuredEvent(ex);
                }
            }
        }
        #endregion

        #region " Proc. Events via input data"
        /// <summary>
        /// The first letter of the code picks the pedal (C, L, R) and the second the status (D
        /// down, U up); an unknown code raises nothing, and a pedal with no subscribers is skipped.
        /// </summary>
        private void ShowStatus(string Status)
        {
            string str = Status;
            if ((str == "CD"))
            {
                if ((this.CentralPedalEvent != null))
                {
                    this.CentralPedalEvent(PedalStatus.Down);
                }
            }
            else if ((str == "CU"))
            {
                if ((this.CentralPedalEvent != null))
                {
                    this.CentralPedalEvent(PedalStatus.Up);
                }
            }
            else if ((str == "LD"))
            {
                if ((this.LeftPedalEvent != null))
                {
                    this.LeftPedalEvent(PedalStatus.Down);
                }
            }
            else if ((str == "LU"))
            {
                if ((this.LeftPedalEvent != null))
                {
                    this.LeftPedalEvent(PedalStatus.Up);
                }
            }
            else if ((str == "RD"))
            {
                if ((this.RightPedalEvent != null))
                {
                    this.RightPedalEvent(PedalStatus.Down);
                }
            }
            else if ((str == "RU"))
            {
                if ((this.RightPedalEvent != null))
                {
                    this.RightPedalEvent(PedalStatus.Up);
                }
            }
        }
        #endregion
        #region " Public Members "
        /// <summary>
        /// The pedal events pass only the new status and no sender, so a handler shared by several
        /// pedals has to be subscribed to each event separately to tell them apart.
        /// </summary>
        public delegate void CentralPedalEventHandler(PedalStatus Status);

        public delegate void ErrorOccuredEventHandler(Exception ex);

        public delegate void LeftPedalEventHandler(PedalStatus Status);

        public delegate void RightPedalEventHandler(PedalStatus Status);

        /// <summary>
        /// Down is 1 and Up is 2; no member is zero, so a default PedalStatus matches neither.
        /// </summary>
        public enum PedalStatus : int
        {
            Down = 1,
            Up = 2
        }
        #endregion

        #region " Construction and Destruction "
        /// <summary>
        /// Chains to the parameterless constructor first, so the timers and port exist before the
        /// component joins the container; a null container is skipped.
        /// </summary>
        [DebuggerNonUserCode()] public FootPedal(IContainer container) : this()
        {

            // Required to support the Component Designer
            // This call is required by the Component Designer.
            if ((container != null))
            {
                // Once added, disposing the container disposes this FootPedal and, through
                // Dispose, its port and timers.
                container.Add(this);
            }
        }

        /// <summary>
        /// InitializeComponent assigns every timer through its property, which hooks up the Tick
        /// handlers; the timers start disabled until OpenPort.
        /// </summary>
        [DebuggerNonUserCode()] public FootPedal() : base()
        {

            // This call is required by the Component Designer.
            this.InitializeComponent();
        }
        #endregion
    }
}
