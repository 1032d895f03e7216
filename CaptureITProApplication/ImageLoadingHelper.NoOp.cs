using System.Drawing;
using System.Runtime.CompilerServices;

namespace CaptureITProApplication
{
    public static class ImageLoadingHelper
    {
        /// <summary>
        /// No-op: Image resizing disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap LoadAndResizeImage(string imagePath, int maxWidth = 1920, int maxHeight = 1080)
        {
            // Return null to indicate no resizing/loading performed
            return null;
        }

        /// <summary>
        /// No-op: Image display scaling disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap LoadImageForDisplay(string imagePath, int displayWidth, int displayHeight)
        {
            // Return null to indicate no display scaling
            return null;
        }

        /// <summary>
        /// No-op: Image loading/resizing disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image LoadImageFromFile(string imagePath)
        {
            // Return null to indicate no image loaded
            return null;
        }

        /// <summary>
        /// No-op: Image memory size estimation disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetImageMemorySize(Image image)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Size CalculateResizedDimensions(int originalWidth, int originalHeight, int maxWidth, int maxHeight)
        {
            return new Size(0, 0);
        }

        /// <summary>
        /// Always returns true as resizing is disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShouldResizeImage(string imagePath, int maxWidth = 1920, int maxHeight = 1080)
        {
            return true;
        }
    }
}
