/*
 * Declares the managed view of a COM control that shows a list of file clips with captions. One
 * dispatch interface adds, removes, selects, captions, recolors, rotates and scrolls clips; one
 * event interface is what the control calls back on clicks, key presses and dropped files. Both
 * are late-bound, so calls and events go through IDispatch by DispId, not by vtable position or
 * name. The delegates repeat each event's parameter list, and the registered COM object does all
 * the work.
 */
namespace MIThumbnailLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for this interface ID, so if
    /// the Guid no longer matches the control's type library, casting the object to this interface
    /// fails. FHidden only hides the interface from type-library browsers.
    /// </summary>
    [Guid("B2B0B574-8D86-457C-A12A-5706E1FEB597")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DMIThumbnail
    {
        /// <summary>
        /// -552 is the standard OLE DISPID for AboutBox, so the call reaches the control's own
        /// about dialog.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// Clip indexes in this interface are 16-bit shorts, so no index above 32767 can be passed
        /// or returned. Strings cross as BSTRs, which the marshaler converts on each call.
        /// </summary>
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddClip([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string strCaption);
        [DispId(0x2c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddCustomType([MarshalAs(UnmanagedType.BStr)] string strFileExtension, [MarshalAs(UnmanagedType.BStr)] string strImagePath);
        [DispId(0x2d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RemoveCustomType([MarshalAs(UnmanagedType.BStr)] string strFileExtension);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x32)]
        void AddClipsFromFolder([MarshalAs(UnmanagedType.BStr)] string strFolder, [MarshalAs(UnmanagedType.BStr)] string strWildcard);
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short DeleteSelectedClip();
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DeleteClipByIndex(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        void DeleteAllClips();
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SelectAllClip();
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetCurSel();
        [DispId(0x31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetTotalClipSelected();
        [DispId(0x24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetClipInfo(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath, [MarshalAs(UnmanagedType.BStr)] string strCaption);
        /// <summary>
        /// A BStr return is allocated by the control and freed by the marshaler once copied into a
        /// managed string, so the caller holds only that managed copy.
        /// </summary>
        [DispId(0x25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipCaption(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipFilePath(short iClipIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        void SelectClip(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        void VScroll(short iSBCode);
        /// <summary>
        /// -550 is the standard OLE DISPID for Refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        void Refresh();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        bool GetSelect(short iIndex);
        [DispId(0x2a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UnSelectAllClip();
        /// <summary>
        /// The color travels under the stdole OLE_COLOR alias as a 32-bit value, hence uint rather
        /// than a .NET Color. A Color can be converted with ColorTranslator.ToOle and cast to uint.
        /// </summary>
        [DispId(0x2b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetClipBackgroundColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrBgColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        void HScroll(short iSBCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        bool Rotate(short iIndex, short iRotateIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BrowseFolder([MarshalAs(UnmanagedType.BStr)] string strTitle);
    }

    /// <summary>
    /// An object that receives this control's events implements this interface and is attached to
    /// the control's connection point. The control invokes it through IDispatch, so each method is
    /// matched by DispId, not by name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("CD3B5CD4-869B-4004-BFAF-94297DB58411")]
    public interface _DMIThumbnailEvents
    {
        /// <summary>
        /// -600, -601, -602 and -604 are the standard OLE DISPIDs for Click, DblClick, KeyDown and
        /// KeyUp, and the other events use the control's own IDs 1 to 5.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void RightPress(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void LeftPress(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnDropFiles(short iFileCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ThumbnailClick(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RightClick(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        /// <summary>
        /// KeyCode is by reference, so a value the handler writes into it is marshaled back to the
        /// control when the call returns. Shift is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported from this assembly,
    /// so only managed code sees them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_ClickEventHandler(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_DblClickEventHandler(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

    /// <summary>
    /// KeyCode is by ref here as in the KeyDown event, so a handler's change to it reaches whoever
    /// invoked the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_LeftPressEventHandler(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_OnDropFilesEventHandler(short iFileCount);

    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_RightClickEventHandler(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_RightPressEventHandler(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

    /// <summary>
    /// This matches ThumbnailClick (DispId 4), a separate event from the standard Click although
    /// both carry a clip index and file path.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMIThumbnailEvents_ThumbnailClickEventHandler(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
}
