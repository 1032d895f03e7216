// Stand-in for the VidGrab video capture component (a device library that can't be had here):
// only the two types the program names, so its interface compiles. No capture is done through it.
namespace VidGrab
{
    public enum TMouseButton
    {
        mbLeft,
        mbRight,
        mbMiddle
    }

    public class VideoGrabber : System.Windows.Forms.Control
    {
    }
}
