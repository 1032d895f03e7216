/*
 * Plain holder of free-hand drawing state: an enable flag, a Rectangle array with a counter, a
 * capacity field, and no behavior of its own.
 */
namespace CaptureITProApplication
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class FreeHandDrawing
    {
        public int MAXCOORDINATESARRAY = 0;
        public bool DrawingEnabled = false;
        public int iArrayCoordinates = 0;
        public Rectangle[] ArrayCoordinates;


        public FreeHandDrawing()
        {
        }
    }
}
