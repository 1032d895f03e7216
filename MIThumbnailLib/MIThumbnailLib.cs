/*
 * Connects .NET delegates to a COM control's outgoing event interface, and declares the control's
 * dispatch methods and two option enums. A host subscribes through an add_ method on the event
 * provider. The provider finds the control's connection point the first time a handler is added,
 * creates a new sink helper for each subscription, advises it and keeps the returned cookie with
 * the delegate. When the control raises an event it calls that method on every advised sink, and
 * each sink forwards only if its own delegate for that event is set. A remove_ method unadvises
 * the first sink with an equal delegate and releases the connection point once the last sink is
 * gone.
 */
namespace MIThumbnailLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each instance is advised on its own and carries exactly one non-null delegate, assigned by
    /// the add_ method that created it; the other eight stay null. ClassInterfaceType.None means
    /// COM sees only the members of the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DMIThumbnailEvents_SinkHelper : _DMIThumbnailEvents
    {
        // Public Fields
        public _DMIThumbnailEvents_ClickEventHandler m_ClickDelegate;
        public _DMIThumbnailEvents_DblClickEventHandler m_DblClickDelegate;
        public _DMIThumbnailEvents_RightPressEventHandler m_RightPressDelegate;
        public _DMIThumbnailEvents_LeftPressEventHandler m_LeftPressDelegate;
        public _DMIThumbnailEvents_OnDropFilesEventHandler m_OnDropFilesDelegate;
        public _DMIThumbnailEvents_ThumbnailClickEventHandler m_ThumbnailClickDelegate;
        public _DMIThumbnailEvents_RightClickEventHandler m_RightClickDelegate;
        public _DMIThumbnailEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DMIThumbnailEvents_KeyUpEventHandler m_KeyUpDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink; the remove_ methods pass it to Unadvise to
        /// disconnect exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;

        // Public Methods
        public void Click(short index, string text)
        {
            // Every sink on the connection point receives every event, so this null check is what
            // filters them. Example: with one Click subscriber and one KeyDown subscriber there
            // are two sinks, and the control calls Click on both; only the first forwards, because
            // the second has a null m_ClickDelegate.
            if (m_ClickDelegate != null)
                m_ClickDelegate(index, text);
        }

        /// <summary>
        /// Same filter as Click: only the sink created by add_DblClick forwards.
        /// </summary>
        public void DblClick(short index, string text)
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate(index, text);
        }

        public void RightPress(short index, string text)
        {
            if (m_RightPressDelegate != null)
                m_RightPressDelegate(index, text);
        }

        public void LeftPress(short index, string text)
        {
            if (m_LeftPressDelegate != null)
                m_LeftPressDelegate(index, text);
        }

        /// <summary>
        /// Unlike the other events, this one carries only the number of dropped files, with no
        /// index or text.
        /// </summary>
        public void OnDropFiles(short count)
        {
            if (m_OnDropFilesDelegate != null)
                m_OnDropFilesDelegate(count);
        }

        /// <summary>
        /// Forwards only on the sink created by add_ThumbnailClick; sinks made for Click or
        /// RightClick ignore this call.
        /// </summary>
        public void ThumbnailClick(short index, string text)
        {
            if (m_ThumbnailClickDelegate != null)
                m_ThumbnailClickDelegate(index, text);
        }

        public void RightClick(short index, string text)
        {
            if (m_RightClickDelegate != null)
                m_RightClickDelegate(index, text);
        }

        /// <summary>
        /// keyCode is passed by ref through the delegate, so a value the handler assigns to it goes
        /// back through this parameter to the control that raised the event.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref keyCode, shift);
        }

        /// <summary>
        /// Same ref pass-through of keyCode as KeyDown; shift is passed by value.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref keyCode, shift);
        }

        /// <summary>
        /// Internal, so only code in this assembly such as the event provider creates sinks; the
        /// fields set here are the same as their defaults.
        /// </summary>
        internal _DMIThumbnailEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_RightPressDelegate = null;
            m_LeftPressDelegate = null;
            m_OnDropFilesDelegate = null;
            m_ThumbnailClickDelegate = null;
            m_RightClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyUpDelegate = null;
        }
    }

    /// <summary>
    /// Implements the add_/remove_ pairs for all nine events on one container object. The
    /// connection point and the sink list are both null until the first add and are set back to
    /// null together when the last sink is removed, so the next add runs Init again. Every add and
    /// remove locks this instance, so list changes and Advise or Unadvise calls happen as one step.
    /// </summary>
    sealed class _DMIThumbnailEvents_EventProvider : _DMIThumbnailEvents_Event, IDisposable
    {
        /// <summary>
        /// Container object given to the constructor; it is used only by Init to look up the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks in subscription order. Duplicates are allowed: adding the same delegate twice
        /// makes two sinks and two Advise calls, and each remove takes out only the first match.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs from an add_ method under the lock whenever m_ConnectionPoint is null: it looks up
        /// the connection point for the event interface given by the GUID below and starts an empty
        /// sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The interface identifier is built from its 16 raw bytes and passed by ref, as
            // FindConnectionPoint requires.
            Guid tmp2 = new Guid(new byte[] { 212, 0x5c, 0x3b, 0xcd, 0x9b, 0x86, 4, 0x40, 0xbf, 0xaf, 0x94, 0x29, 0x7d, 0xb5, 0x84, 0x11 });
            // A failing HRESULT here surfaces as an exception before the next line runs, so
            // m_ConnectionPoint stays null and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates its own sink, so n Click handlers mean n advised sinks and n separate
        /// calls from the control for each click.
        /// </summary>
        public void add_Click(_DMIThumbnailEvents_ClickEventHandler value)
        {
            lock (this)
            {
                // Lazy setup: the first add of any of the nine events finds the connection point
                // and creates the list that every later add shares.
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the sink and returns its cookie; if Advise throws, the sink is
                // never added to the list, and the list stays as it was.
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_ClickDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Only a sink whose m_ClickDelegate is set can match, so a handler added for another event
        /// is never removed here even if it is the same delegate object.
        /// </summary>
        public void remove_Click(_DMIThumbnailEvents_ClickEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing has been added since construction or since the last
                // sink was removed; the call then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // count is taken before removal. The loop stops right after RemoveAt, so the
                    // stale count never indexes past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate that wraps
                        // the same method on the same object still matches.
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. Example: with one sink left, removing it releases the
                            // connection point and drops the list; with three sinks, two remain
                            // and the connection point is kept.
                            if (count <= 1)
                            {
                                // Releases this wrapper's reference to the connection point; Init
                                // fetches a fresh one on the next add.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_DblClickDelegate.
        /// </summary>
        public void add_DblClick(_DMIThumbnailEvents_DblClickEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_DblClickDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks created by add_DblClick; releases the connection point on the last
        /// sink, as remove_Click does.
        /// </summary>
        public void remove_DblClick(_DMIThumbnailEvents_DblClickEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_RightPressDelegate.
        /// </summary>
        public void add_RightPress(_DMIThumbnailEvents_RightPressEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_RightPressDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks whose m_RightPressDelegate equals the value; otherwise the same as
        /// remove_Click.
        /// </summary>
        public void remove_RightPress(_DMIThumbnailEvents_RightPressEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_RightPressDelegate != null) && helper.m_RightPressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_LeftPressDelegate.
        /// </summary>
        public void add_LeftPress(_DMIThumbnailEvents_LeftPressEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_LeftPressDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks created by add_LeftPress; the list is empty and the connection point
        /// is released when count was 1.
        /// </summary>
        public void remove_LeftPress(_DMIThumbnailEvents_LeftPressEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_LeftPressDelegate != null) && helper.m_LeftPressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_OnDropFilesDelegate.
        /// </summary>
        public void add_OnDropFiles(_DMIThumbnailEvents_OnDropFilesEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnDropFilesDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks whose m_OnDropFilesDelegate equals the value; otherwise the same as
        /// remove_Click.
        /// </summary>
        public void remove_OnDropFiles(_DMIThumbnailEvents_OnDropFilesEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnDropFilesDelegate != null) && helper.m_OnDropFilesDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_ThumbnailClickDelegate.
        /// </summary>
        public void add_ThumbnailClick(_DMIThumbnailEvents_ThumbnailClickEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_ThumbnailClickDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks created by add_ThumbnailClick; otherwise the same as remove_Click.
        /// </summary>
        public void remove_ThumbnailClick(_DMIThumbnailEvents_ThumbnailClickEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_ThumbnailClickDelegate != null) && helper.m_ThumbnailClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_RightClickDelegate.
        /// </summary>
        public void add_RightClick(_DMIThumbnailEvents_RightClickEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_RightClickDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks whose m_RightClickDelegate equals the value; otherwise the same as
        /// remove_Click.
        /// </summary>
        public void remove_RightClick(_DMIThumbnailEvents_RightClickEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_RightClickDelegate != null) && helper.m_RightClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_KeyDownDelegate.
        /// </summary>
        public void add_KeyDown(_DMIThumbnailEvents_KeyDownEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_KeyDownDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Matches only sinks created by add_KeyDown; otherwise the same as remove_Click.
        /// </summary>
        public void remove_KeyDown(_DMIThumbnailEvents_KeyDownEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, with the delegate stored in m_KeyUpDelegate.
        /// </summary>
        public void add_KeyUp(_DMIThumbnailEvents_KeyUpEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DMIThumbnailEvents_SinkHelper item = new _DMIThumbnailEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_KeyUpDelegate = value;
                m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Last of the nine remove methods; it matches only sinks whose m_KeyUpDelegate equals the
        /// value.
        /// </summary>
        public void remove_KeyUp(_DMIThumbnailEvents_KeyUpEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _DMIThumbnailEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, so a later
        /// add runs Init again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (_DMIThumbnailEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A COM class imported by its class Guid, so creating it with new creates the COM object.
    /// ComSourceInterfaces names the outgoing event interface, and the doubled null ends that list.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("MIThumbnailLib._DMIThumbnailEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("797D023E-E647-45DD-8B81-2F574238FE8F")]
    public class MIThumbnailClass : _DMIThumbnail, MIThumbnail, _DMIThumbnailEvents_Event
    {
        /// <summary>
        /// None of these members has a managed body: the runtime forwards each call to the COM
        /// object, and DispId gives the dispatch identifier it uses. BStr strings are converted to
        /// and from COM BSTRs at the boundary.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddClip([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// Clip indices are 16-bit shorts throughout this class, so the highest index that can be
        /// passed or returned is 32767.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetCurSel();

        [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short DeleteSelectedClip();

        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SelectAllClip();

        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteClipByIndex(short iIndex);

        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetClipInfo(short iClipIndex, [MarshalAs(UnmanagedType.BStr)] string strFilePath, [MarshalAs(UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// The returned BSTR is converted to a managed string.
        /// </summary>
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipCaption(short iIndex);

        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipFilePath(short iClipIndex);

        [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectClip(short iIndex);

        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VScroll(short iSBCode);

        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetSelect(short iIndex);

        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool UnSelectAllClip();

        /// <summary>
        /// clrBgColor is a stdole.OLE_COLOR, carried here as a 32-bit unsigned integer.
        /// </summary>
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetClipBackgroundColor(short iIndex, [ComAliasName("stdole.OLE_COLOR")] uint clrBgColor);

        /// <summary>
        /// -550 is the standard OLE dispatch identifier for Refresh, so this uses the stock member
        /// rather than one of the control's numbered methods.
        /// </summary>
        [DispId(-550), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddCustomType([MarshalAs(UnmanagedType.BStr)] string strFileExtension, [MarshalAs(UnmanagedType.BStr)] string strImagePath);

        [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RemoveCustomType([MarshalAs(UnmanagedType.BStr)] string strFileExtension);

        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void HScroll(short iSBCode);

        /// <summary>
        /// The DispIds continue the same sequence in hex: 0x2f is 47, 0x30 is 48, 0x31 is 49 and
        /// 0x33 is 51, so identifiers 31 through 51 run without gaps.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Rotate(short iIndex, short iRotateIndex);

        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllClips();

        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetTotalClipSelected();

        /// <summary>
        /// Takes a folder and a wildcard string as separate BSTR arguments and returns nothing to
        /// the caller.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddClipsFromFolder([MarshalAs(UnmanagedType.BStr)] string strFolder, [MarshalAs(UnmanagedType.BStr)] string strWildcard);

        /// <summary>
        /// Returns a BSTR that is converted to a managed string.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BrowseFolder([MarshalAs(UnmanagedType.BStr)] string strTitle);

        /// <summary>
        /// -552 is the standard OLE dispatch identifier for AboutBox.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Explicit values 0 to 3; each name pairs a speed with a matching quality level, running from
    /// fastest to slowest.
    /// </summary>
    public enum MYDISPLAYMODE
    {
        Fast_Speed_poor_quality = 0,
        Normal_Speed_normal_quality = 1,
        Slow_Speed_high_quality = 2,
        VerySlow_Speed_best_quality = 3
    }

    /// <summary>
    /// No explicit values, so Moving_inside is 0 and Drag_outside is 1.
    /// </summary>
    public enum MYDRAGMODE
    {
        Moving_inside,
        Drag_outside
    }
}
