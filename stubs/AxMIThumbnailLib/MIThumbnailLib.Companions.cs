// Stands in for the MIThumbnail ActiveX control: the two type-library declarations that the interop
// sources of MIThumbnailLib/ name but do not hold (the coclass interface MIThumbnail and the event interface
// _DMIThumbnailEvents_Event). There is no COM object behind them here; the working control is the
// managed AxMIThumbnailLib.AxMIThumbnail.
namespace MIThumbnailLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface of the control: its dispatch methods (from _DMIThumbnail) together with
    /// its events (from _DMIThumbnailEvents_Event). CoClass names the class that <c>new MIThumbnail()</c>
    /// would create, as type-library import declares it.
    /// </summary>
    [ComImport, Guid("B2B0B574-8D86-457C-A12A-5706E1FEB597"), CoClass(typeof(MIThumbnailClass))]
    public interface MIThumbnail : _DMIThumbnail, _DMIThumbnailEvents_Event
    {
    }

    /// <summary>
    /// The managed event side of _DMIThumbnailEvents, served by _DMIThumbnailEvents_EventProvider.
    /// It declares no members: the provider implements the nine events as plain add_/remove_ method
    /// pairs and MIThumbnailClass as none at all, which C# cannot bind to declared events, so the
    /// interface only marks the implementers. Hosts subscribe through AxMIThumbnail's events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden),
     ComEventInterface(typeof(_DMIThumbnailEvents), typeof(_DMIThumbnailEvents_EventProvider))]
    public interface _DMIThumbnailEvents_Event
    {
    }
}
