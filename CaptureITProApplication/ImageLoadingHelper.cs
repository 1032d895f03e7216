/*
 * Static helpers that open image files through a read-only shared stream and copy the decoded
 * picture into a new Bitmap. Because GDI+ needs the source stream alive for an image's lifetime,
 * this copy lets the result outlive the stream. Large images are shrunk to fit a bounding box
 * while keeping their aspect ratio. LoadImageForDisplay derives a box from display size and
 * delegates to LoadAndResizeImage, while CalculateResizedDimensions applies the same ratio rule
 * without loading anything. ShouldResizeImage and GetImageMemorySize report whether an image
 * exceeds limits and its approximate 24-bit size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CaptureITProApplication
{
    /// <summary>
    /// Helper class for optimized image loading and memory management
    /// </summary>
    public static class ImageLoadingHelper
    {
        /// <summary>
        /// Loads and resizes an image to reduce memory usage
        /// </summary>
        /// <param name="imagePath">Path to the image file</param>
        /// <param name="maxWidth">Maximum width for the resized image</param>
        /// <param name="maxHeight">Maximum height for the resized image</param>
        /// <returns>Resized bitmap with reduced memory footprint</returns>
        public static Bitmap LoadAndResizeImage(string imagePath, int maxWidth = 1920, int maxHeight = 1080)
        {
            // Null, empty or nonexistent paths throw FileNotFoundException before any stream is
            // opened.
            if (string.IsNullOrEmpty(imagePath) || !File.Exists(imagePath))
            {
                throw new FileNotFoundException("Image file not found", imagePath);
            }

            using (FileStream fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (Image originalImage = Image.FromStream(fileStream))
                {
                    // Calculate aspect ratio preserving dimensions
                    float ratioX = (float)maxWidth / originalImage.Width;
                    // The smaller of the two ratios is the tighter constraint. For 4000x3000 into
                    // 1920x1080, ratioX is 0.48 and ratioY is 0.36, so 0.36 is used and the result
                    // is 1440x1080.
                    float ratioY = (float)maxHeight / originalImage.Height;
                    // A ratio of 1 or more means the image already fits, so a copy is returned at
                    // its original size; images are never enlarged.
                    float ratio = Math.Min(ratioX, ratioY);

                    // Only resize if image is larger than max dimensions
                    if (ratio >= 1.0f)
                    {
                        // Image is already smaller, return original
                        return new Bitmap(originalImage);
                    }

                    // Casting to int truncates, so a scaled size of 1439.9 becomes 1439.
                    int newWidth = (int)(originalImage.Width * ratio);
                    int newHeight = (int)(originalImage.Height * ratio);

                    // Create resized bitmap with optimized pixel format
                    Bitmap resizedBitmap = new Bitmap(newWidth, newHeight, PixelFormat.Format24bppRgb);
                    
                    // The target format has no alpha channel, so transparent areas of the source
                    // are not preserved in the resized copy.
                    using (Graphics graphics = Graphics.FromImage(resizedBitmap))
                    {
                        // Use high-quality scaling
                        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                        // The whole source is drawn into the full target rectangle, which already
                        // has the source's proportions.
                        graphics.DrawImage(originalImage, 0, 0, newWidth, newHeight);
                    }

                    // The caller owns the returned bitmap and must dispose it.
                    return resizedBitmap;
                }
            }
        }

        /// <summary>
        /// Loads thumbnail with specific dimensions for display purposes
        /// </summary>
        /// <param name="imagePath">Path to the image file</param>
        /// <param name="displayWidth">Target display width</param>
        /// <param name="displayHeight">Target display height</param>
        /// <returns>Optimized bitmap for display</returns>
        public static Bitmap LoadImageForDisplay(string imagePath, int displayWidth, int displayHeight)
        {
            // Load at 2x display size for quality
            int loadWidth = displayWidth * 2;
            // The doubled size gives headroom for sharper display. For a 300x200 display, this
            // gives 600x400, which the floor below raises to 800x600.
            int loadHeight = displayHeight * 2;

            // Enforce minimum load dimensions
            loadWidth = Math.Max(loadWidth, 800);  // Minimum 800px wide
            // Each dimension is raised independently, so the box can have a different shape from
            // the display area; the image's own aspect ratio is still kept.
            loadHeight = Math.Max(loadHeight, 600); // Minimum 600px high

            // Exceptions from loading, including FileNotFoundException, pass straight through to
            // the caller.
            return LoadAndResizeImage(imagePath, loadWidth, loadHeight);
        }

        /// <summary>
        /// Loads an image from file path, similar to Image.FromFile
        /// </summary>
        /// <param name="imagePath">Path to the image file</param>
        /// <returns>Image object loaded from file</returns>
        public static Image LoadImageFromFile(string imagePath)
        {
            // Uses the same path check as LoadAndResizeImage, with no resizing afterwards.
            if (string.IsNullOrEmpty(imagePath) || !File.Exists(imagePath))
            {
                throw new FileNotFoundException("Image file not found", imagePath);
            }

            using (FileStream fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (Image image = Image.FromStream(fileStream))
                {
                    // The copy is made while the stream is still open, so the returned image does
                    // not depend on the file.
                    return new Bitmap(image);
                }
            }
        }

        /// <summary>
        /// Calculates memory usage of an image in MB, assuming 24-bit color
        /// </summary>
        /// <param name="image">The image to calculate</param>
        /// <returns>Memory usage in MB</returns>
        public static double GetImageMemorySize(Image image)
        {
            // A null image counts as zero megabytes rather than raising an error.
            if (image == null)
                return 0;

            // The long cast before multiplying avoids int overflow. For example, 4000x3000x3 is
            // 36,000,000 bytes, which is about 34.33 MB, whatever the image's real pixel format.
            long totalBytes = (long)image.Width * image.Height * 3;
            return totalBytes / (1024.0 * 1024.0); // Convert to MB
        }

        /// <summary>
        /// Calculates the new dimensions for resizing while preserving aspect ratio
        /// </summary>
        /// <param name="originalWidth">Original image width</param>
        /// <param name="originalHeight">Original image height</param>
        /// <param name="maxWidth">Maximum allowed width</param>
        /// <param name="maxHeight">Maximum allowed height</param>
        /// <returns>New dimensions that preserve aspect ratio</returns>
        public static Size CalculateResizedDimensions(int originalWidth, int originalHeight, int maxWidth, int maxHeight)
        {
            // Uses the same minimum-ratio rule as LoadAndResizeImage, so it predicts that method's
            // output size for the same limits.
            float ratioX = (float)maxWidth / originalWidth;
            float ratioY = (float)maxHeight / originalHeight;
            float ratio = Math.Min(ratioX, ratioY);

            // Don't upscale beyond original size
            if (ratio >= 1.0f)
            {
                // Images that already fit keep their size; this method never scales up.
                return new Size(originalWidth, originalHeight);
            }

            // Both products are truncated toward zero, as in LoadAndResizeImage.
            return new Size((int)(originalWidth * ratio), (int)(originalHeight * ratio));
        }

        /// <summary>
        /// Checks if an image needs resizing based on size thresholds
        /// </summary>
        /// <param name="imagePath">Path to the image</param>
        /// <param name="maxWidth">Maximum allowed width</param>
        /// <param name="maxHeight">Maximum allowed height</param>
        /// <returns>True if image needs resizing</returns>
        public static bool ShouldResizeImage(string imagePath, int maxWidth = 1920, int maxHeight = 1080)
        {
            try
            {
                // The whole image is decoded just to read its width and height.
                using (FileStream fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (Image image = Image.FromStream(fileStream))
                    {
                        // The image needs resizing if either dimension exceeds its limit.
                        return image.Width > maxWidth || image.Height > maxHeight;
                    }
                }
            }
            catch
            {
                // Any failure, such as a missing or undecodable file, reports false, which callers
                // cannot tell apart from an image that fits.
                return false;
            }
        }
    }
}
