// Stands in for the ezDICOMax ActiveX viewer: the type-library declarations that the interop sources of
// ezDICOMax/ and AxezDICOMax/ name but do not hold. There is no COM object behind them here, and nothing in the program
// uses the viewer.
namespace stdole
{
    /// <summary>The font dispatch interface of OLE, as the viewer's Font property passes it.</summary>
    public interface IFontDisp
    {
    }
}

namespace ezDICOMax
{
    /// <summary>The viewer's dispatch interface; ezDICOMXClass declares its members itself.</summary>
    public interface IezDICOMX
    {
    }

    /// <summary>
    /// The managed event side of IezDICOMXEvents. It declares no members: ezDICOMXClass implements no
    /// events, so the interface only marks it. Hosts subscribe through AxezDICOMX's events.
    /// </summary>
    public interface IezDICOMXEvents_Event
    {
    }

    /// <summary>The coclass interface of the viewer: its dispatch methods together with its events.</summary>
    public interface ezDICOMX : IezDICOMX, IezDICOMXEvents_Event
    {
    }
}

namespace AxezDICOMax
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The host control of the viewer (the AxHost wrapper that aximp makes), which can't host ActiveX
    /// under Mono: a plain control with the viewer's events, raised through AxezDICOMax's
    /// AxezDICOMXEventMulticaster. It shows nothing.
    /// </summary>
    public class AxezDICOMX : Control
    {
        public event EventHandler OnActivate;
        public event EventHandler OnClick;
        public event EventHandler OnCreate;
        public event EventHandler OnDblClick;
        public event EventHandler OnDestroy;
        public event EventHandler OnDeactivate;
        public event IezDICOMXEvents_OnKeyPressEventHandler OnKeyPress;
        public event EventHandler OnPaint;
        public event IezDICOMXEvents_DCMmouseDownEventHandler DCMmouseDown;
        public event IezDICOMXEvents_DCMmouseMoveEventHandler DCMmouseMove;
        public event IezDICOMXEvents_DCMmouseUpEventHandler DCMmouseUp;
        public event IezDICOMXEvents_DCMmouseMoveIntensityEventHandler DCMmouseMoveIntensity;

        internal void RaiseOnOnActivate(object sender, EventArgs e)
        {
            if (OnActivate != null) OnActivate(sender, e);
        }

        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if (OnClick != null) OnClick(sender, e);
        }

        internal void RaiseOnOnCreate(object sender, EventArgs e)
        {
            if (OnCreate != null) OnCreate(sender, e);
        }

        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if (OnDblClick != null) OnDblClick(sender, e);
        }

        internal void RaiseOnOnDestroy(object sender, EventArgs e)
        {
            if (OnDestroy != null) OnDestroy(sender, e);
        }

        internal void RaiseOnOnDeactivate(object sender, EventArgs e)
        {
            if (OnDeactivate != null) OnDeactivate(sender, e);
        }

        internal void RaiseOnOnKeyPress(object sender, IezDICOMXEvents_OnKeyPressEvent e)
        {
            if (OnKeyPress != null) OnKeyPress(sender, e);
        }

        internal void RaiseOnOnPaint(object sender, EventArgs e)
        {
            if (OnPaint != null) OnPaint(sender, e);
        }

        internal void RaiseOnDCMmouseDown(object sender, IezDICOMXEvents_DCMmouseDownEvent e)
        {
            if (DCMmouseDown != null) DCMmouseDown(sender, e);
        }

        internal void RaiseOnDCMmouseMove(object sender, IezDICOMXEvents_DCMmouseMoveEvent e)
        {
            if (DCMmouseMove != null) DCMmouseMove(sender, e);
        }

        internal void RaiseOnDCMmouseUp(object sender, IezDICOMXEvents_DCMmouseUpEvent e)
        {
            if (DCMmouseUp != null) DCMmouseUp(sender, e);
        }

        internal void RaiseOnDCMmouseMoveIntensity(object sender, IezDICOMXEvents_DCMmouseMoveIntensityEvent e)
        {
            if (DCMmouseMoveIntensity != null) DCMmouseMoveIntensity(sender, e);
        }
    }
}
