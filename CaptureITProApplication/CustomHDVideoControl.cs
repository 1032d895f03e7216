/*
 * The video surfaces of the capture channels: the window whose handle the capture card draws its
 * preview into. A key let go and a left click on it go to the channel form that made it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    /// <summary>The HD channel's video surface (CaptureHDForm).</summary>
    public class CustomHDVideoControl : Control
    {
        private readonly Action<int> keyUp;
        private readonly Action<uint> leftButtonDown;
        private readonly uint channelNumber;
        private Keys pressed;

        public CustomHDVideoControl(Action<int> keyUp, Action<uint> leftButtonDown, uint channelNumber)
        {
            this.keyUp = keyUp;
            this.leftButtonDown = leftButtonDown;
            this.channelNumber = channelNumber;
            // the card paints every pixel
            SetStyle(ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            BackColor = Color.Black;
            TabStop = true;
            Name = "videoControl";
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            pressed = e.KeyCode;
        }

        /// <summary>Hands on a key pressed here; one that a menu took when pressed is not handed on.</summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == pressed)
            {
                pressed = Keys.None;
                keyUp((int)e.KeyCode);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                leftButtonDown(channelNumber);
            }
        }
    }
}

namespace RecordFourK
{
    /// <summary>The 4K channel's video surface (CaptureFourKForm).</summary>
    public class MyChannelControl : CaptureITProApplication.CustomHDVideoControl
    {
        public MyChannelControl(Action<int> keyUp, Action<uint> leftButtonDown, uint channelNumber)
            : base(keyUp, leftButtonDown, channelNumber)
        {
        }
    }
}
