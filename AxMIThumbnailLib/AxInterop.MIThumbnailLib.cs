/*
 * Turns calls from the thumbnail control's COM event interface into .NET events raised through an
 * AxMIThumbnail instance. The control calls a method on AxMIThumbnailEventMulticaster. That method
 * packs the call's arguments into the matching event class and passes the class to one of the
 * parent's raise methods, with the parent as sender. The event classes expose plain public fields,
 * so handlers can read them and also change them. Only the key methods copy a field back to the
 * control after handlers return.
 */
namespace AxMIThumbnailLib
{
    using System.Runtime.InteropServices;
    using AxHost = System.Windows.Forms.AxHost;




    /// <summary>
    /// Carries a click's clip index and file path. The other clip event classes below have the same
    /// shape.
    /// </summary>
    public class _DMIThumbnailEvents_ClickEvent
    {
        
        /// <summary>
        /// Public and writable, but only the multicaster reads it, and it never reads it back after
        /// raising, so changes a handler makes here stay on the .NET side.
        /// </summary>
        public short iClipIndex;
        
        public string strFilePath;
        
        public _DMIThumbnailEvents_ClickEvent(short iClipIndex, string strFilePath)
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
        }
    }

    public class _DMIThumbnailEvents_DblClickEvent
    {
        
        public short iClipIndex;
        
        public string strFilePath;
        
        public _DMIThumbnailEvents_DblClickEvent(short iClipIndex, string strFilePath)
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
        }
    }

    public class _DMIThumbnailEvents_RightPressEvent
    {
        
        public short iClipIndex;
        
        public string strFilePath;
        
        public _DMIThumbnailEvents_RightPressEvent(short iClipIndex, string strFilePath)
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
        }
    }

    public class _DMIThumbnailEvents_LeftPressEvent
    {
        
        public short iClipIndex;
        
        public string strFilePath;
        
        public _DMIThumbnailEvents_LeftPressEvent(short iClipIndex, string strFilePath)
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
        }
    }

    /// <summary>
    /// Carries only how many files were dropped, not their paths.
    /// </summary>
    public class _DMIThumbnailEvents_OnDropFilesEvent
    {
        
        public short iFileCount;
        
        public _DMIThumbnailEvents_OnDropFilesEvent(short iFileCount)
        {
            this.iFileCount = iFileCount;
        }
    }

    public class _DMIThumbnailEvents_ThumbnailClickEvent
    {
        
        public short iClipIndex;
        
        public string strFilePath;
        
        public _DMIThumbnailEvents_ThumbnailClickEvent(short iClipIndex, string strFilePath)
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
        }
    }

    public class _DMIThumbnailEvents_RightClickEvent
    {
        
        public short iClipIndex;
        
        public string strFilePath;
        
        public _DMIThumbnailEvents_RightClickEvent(short iClipIndex, string strFilePath)
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
        }
    }

    /// <summary>
    /// The multicaster reads this object again after raising the event, so handlers can use it to
    /// answer the control.
    /// </summary>
    public class _DMIThumbnailEvents_KeyDownEvent
    {
        
        /// <summary>
        /// Copied back to the control's ref parameter once handlers return, so a new value set here
        /// replaces the pressed key.
        /// </summary>
        public short keyCode;
        
        /// <summary>
        /// Never copied back, so a handler's change to it stays local.
        /// </summary>
        public short shift;
        
        public _DMIThumbnailEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Shaped like the key-down class and used the same way: keyCode goes back to the control and
    /// shift does not.
    /// </summary>
    public class _DMIThumbnailEvents_KeyUpEvent
    {
        
        public short keyCode;
        
        public short shift;
        
        public _DMIThumbnailEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM gets no generated class interface, so the control sees
    /// this object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMIThumbnailEventMulticaster : MIThumbnailLib._DMIThumbnailEvents
    {
        
        /// <summary>
        /// Used both as the target of every raise call and as the sender passed to handlers. If it
        /// is null, each event method throws when it raises.
        /// </summary>
        private AxMIThumbnail parent;
        
        public AxMIThumbnailEventMulticaster(AxMIThumbnail parent)
        {
            this.parent = parent;
        }

        
        /// <summary>
        /// A new event object is created for every call, so handlers never share argument instances
        /// between events.
        /// </summary>
        public virtual void Click(short iClipIndex, string strFilePath)
        {
            _DMIThumbnailEvents_ClickEvent e = new _DMIThumbnailEvents_ClickEvent(iClipIndex, strFilePath);
            this.parent.RaiseOnClickEvent(parent, e);
        }

        
        public virtual void DblClick(short iClipIndex, string strFilePath)
        {
            _DMIThumbnailEvents_DblClickEvent e = new _DMIThumbnailEvents_DblClickEvent(iClipIndex, strFilePath);
            this.parent.RaiseOnDblClick(parent, e);
        }

        
        public virtual void RightPress(short iClipIndex, string strFilePath)
        {
            _DMIThumbnailEvents_RightPressEvent e = new _DMIThumbnailEvents_RightPressEvent(iClipIndex, strFilePath);
            this.parent.RaiseOnRightPress(parent, e);
        }

        
        public virtual void LeftPress(short iClipIndex, string strFilePath)
        {
            _DMIThumbnailEvents_LeftPressEvent e = new _DMIThumbnailEvents_LeftPressEvent(iClipIndex, strFilePath);
            this.parent.RaiseOnLeftPress(parent, e);
        }

        
        /// <summary>
        /// Passes on only the count, so handlers must get the dropped file names some other way.
        /// </summary>
        public virtual void OnDropFiles(short iFileCount)
        {
            _DMIThumbnailEvents_OnDropFilesEvent e = new _DMIThumbnailEvents_OnDropFilesEvent(iFileCount);
            this.parent.RaiseOnOnDropFiles(parent, e);
        }

        
        public virtual void ThumbnailClick(short iClipIndex, string strFilePath)
        {
            _DMIThumbnailEvents_ThumbnailClickEvent e = new _DMIThumbnailEvents_ThumbnailClickEvent(iClipIndex, strFilePath);
            this.parent.RaiseOnThumbnailClick(parent, e);
        }

        
        public virtual void RightClick(short iClipIndex, string strFilePath)
        {
            _DMIThumbnailEvents_RightClickEvent e = new _DMIThumbnailEvents_RightClickEvent(iClipIndex, strFilePath);
            this.parent.RaiseOnRightClick(parent, e);
        }

        
        /// <summary>
        /// Builds the event from the incoming key code, raises it, then writes e.keyCode back
        /// through the ref parameter. For example, the control passes 65, a handler sets e.keyCode
        /// = 0, and the control receives 0.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DMIThumbnailEvents_KeyDownEvent e = new _DMIThumbnailEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            // Has to run after the raise call. Earlier, the handlers' change would not yet exist
            // and the control would get back its original code.
            keyCode = e.keyCode;
        }

        
        /// <summary>
        /// Same round trip as KeyDown, so a key-up handler can also replace the code the control
        /// sees.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DMIThumbnailEvents_KeyUpEvent e = new _DMIThumbnailEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
    }

    /// <summary>
    /// For every delegate below, sender is the AxMIThumbnail that raised the event, not the
    /// multicaster.
    /// </summary>
    public delegate void _DMIThumbnailEvents_ClickEventHandler(object sender, _DMIThumbnailEvents_ClickEvent e);

    public delegate void _DMIThumbnailEvents_DblClickEventHandler(object sender, _DMIThumbnailEvents_DblClickEvent e);

    public delegate void _DMIThumbnailEvents_KeyDownEventHandler(object sender, _DMIThumbnailEvents_KeyDownEvent e);

    public delegate void _DMIThumbnailEvents_KeyUpEventHandler(object sender, _DMIThumbnailEvents_KeyUpEvent e);

    public delegate void _DMIThumbnailEvents_LeftPressEventHandler(object sender, _DMIThumbnailEvents_LeftPressEvent e);

    public delegate void _DMIThumbnailEvents_OnDropFilesEventHandler(object sender, _DMIThumbnailEvents_OnDropFilesEvent e);

    public delegate void _DMIThumbnailEvents_RightClickEventHandler(object sender, _DMIThumbnailEvents_RightClickEvent e);

    public delegate void _DMIThumbnailEvents_RightPressEventHandler(object sender, _DMIThumbnailEvents_RightPressEvent e);

    public delegate void _DMIThumbnailEvents_ThumbnailClickEventHandler(object sender, _DMIThumbnailEvents_ThumbnailClickEvent e);
}
