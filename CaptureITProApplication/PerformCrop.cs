using System;
using System.IO;
using System.Xml.Serialization;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public class PerformCrop
    {
        #region Member elements
        private CropApply CropApplyMode;
        private CropType CropTypeMode;
        private bool CropOnZoom;
        private short CropScale;
        public Rectangle CropBounds;
        private bool CropFill;
        private bool CropBorder;
        public Size ImageSize;
        private bool StretchImage;
        private string strCropImage;
        #endregion

        #region Properties
        public CropApply CropApplySetting
        {   set
            {
                 CropApplyMode = value;
            }
            get
            {
                return CropApplyMode;
            }
        }
        public CropType CropTypeSetting
        {
            set
            {
                CropTypeMode = value;
            }
            get
            {
                return CropTypeMode;
            }
        }
        public bool CropDuringZoom
        {
            set 
            { 
                CropOnZoom = value; 
            }
            get 
            { 
                return CropOnZoom; 
            }
        }
        public short ScaleCropping
        {
            set
            {
                CropScale = value;
            }
            get
            {
                return CropScale;
            }
        }
        public bool WhiteFill
        {
            set
            {
                CropFill = value;
            }
            get
            {
                return CropFill;
            }
        }
        public bool BorderLine
        {
            set
            {
                CropBorder = value;
            }
            get
            {
                return CropBorder;
            }
        }
        public bool StretchCropImage
        {
            set
            {
                StretchImage = value;
            }
            get
            {
                return StretchImage;
            }
        }
        public string CropSrcImage
        {
            set
            {
                strCropImage  = value;
            }
            get
            {
                return strCropImage;
            }
        }
        #endregion

        #region Methods
        public PerformCrop()
        {
            CropApplyMode = CropApply.CropWhileCapture;
            CropTypeMode = CropType.Crop_8_9;
            CropOnZoom = true;
            CropScale = 0;
            CropFill = true;
            CropBorder = true;
            StretchImage = true;
            ImageSize = new Size(768, 576);
            CropBounds = new Rectangle(64, 39, 640, 480);
            strCropImage = "c:\\CaptureIt\\Reports\\CropImg.jpg";
        }

        /// <summary>Takes the values of the Crop settings.</summary>
        public void LoadCropInfoFromSettignsFile()
        {
            Settings settings = Settings.Default;
            CropApplyMode = (CropApply)settings.CropApplySetting;
            CropTypeMode = (CropType)settings.CropTypeSetting;
            CropOnZoom = settings.CropDuringZoom;
            CropScale = settings.ScaleCropping;
            ImageSize = new Size(settings.ReferenceImageWidth, settings.ReferenceImageHeigth);
            CropBounds = new Rectangle(settings.CropRectX, settings.CropRectY, settings.CropRectWidth, settings.CropRectHeight);
            CropFill = settings.WhiteFill;
            CropBorder = settings.CropBorderLine;
            StretchImage = settings.StrechCropImage;
            strCropImage = settings.CropSrcImage;
        }
        /// <summary>Stores the values in the Crop settings; false when they could not be saved.</summary>
        public bool SaveCropInfoToSettingsFile()
        {
            try
            {
                Settings settings = Settings.Default;
                settings.CropApplySetting = (short)CropApplyMode;
                settings.CropTypeSetting = (short)CropTypeMode;
                settings.CropDuringZoom = CropOnZoom;
                settings.ScaleCropping = CropScale;
                settings.ReferenceImageWidth = (short)ImageSize.Width;
                settings.ReferenceImageHeigth = (short)ImageSize.Height;
                settings.CropRectX = (short)CropBounds.X;
                settings.CropRectY = (short)CropBounds.Y;
                settings.CropRectWidth = (short)CropBounds.Width;
                settings.CropRectHeight = (short)CropBounds.Height;
                settings.WhiteFill = CropFill;
                settings.CropBorderLine = CropBorder;
                settings.StrechCropImage = StretchImage;
                settings.CropSrcImage = strCropImage;
                settings.Save();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The image cropped to CropBounds, which are given on an image of ImageSize (an empty size takes
        /// them as they are) and grow with a zoom about the image's centre: a rectangle, or the ellipse
        /// within it for a circular crop. The result has the image's size; outside the crop it is white
        /// (WhiteFill) or black; the crop is stretched over the whole result (StretchCropImage) or stays
        /// in place, and is outlined (BorderLine).
        /// </summary>
        public System.Drawing.Bitmap CropImage(ref Bitmap srcBitmap)
        {
            return Crop(srcBitmap, 1f);
        }
        private Bitmap Crop(Bitmap srcBitmap, float zoom)
        {
            RectangleF bounds = CropBounds;
            if (!ImageSize.IsEmpty)
            {
                float scaleX = (float)srcBitmap.Width / ImageSize.Width;
                float scaleY = (float)srcBitmap.Height / ImageSize.Height;
                bounds = new RectangleF(bounds.X * scaleX, bounds.Y * scaleY, bounds.Width * scaleX, bounds.Height * scaleY);
            }
            float centreX = srcBitmap.Width / 2f;
            float centreY = srcBitmap.Height / 2f;
            bounds = new RectangleF(centreX + (bounds.X - centreX) * zoom, centreY + (bounds.Y - centreY) * zoom, bounds.Width * zoom, bounds.Height * zoom);

            Bitmap cropped = new Bitmap(srcBitmap.Width, srcBitmap.Height, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(cropped))
            using (GraphicsPath outline = new GraphicsPath())
            {
                graphics.Clear(CropFill ? Color.White : Color.Black);
                RectangleF target = StretchImage ? new RectangleF(0, 0, cropped.Width, cropped.Height) : bounds;
                if (CropTypeMode == CropType.Circular)
                    outline.AddEllipse(target);
                else
                    outline.AddRectangle(target);
                graphics.SetClip(outline);
                graphics.DrawImage(srcBitmap, target, bounds, GraphicsUnit.Pixel);
                graphics.ResetClip();
                if (CropBorder)
                {
                    using (Pen pen = new Pen(CropFill ? Color.Black : Color.White, 2))
                        graphics.DrawPath(pen, outline);
                }
            }
            return cropped;
        }
        /// <summary>Crops an image file in place, keeping its format; false when it is no image.</summary>
        public bool CropImageFile(string srcFileName)
        {
            return CropFile(srcFileName, 1f);
        }
        private bool CropFile(string srcFileName, float zoom)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(srcFileName)))
                using (Bitmap source = new Bitmap(stream))
                using (Bitmap cropped = Crop(source, zoom))
                {
                    cropped.Save(srcFileName, source.RawFormat);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Crops an image file just captured. It was zoomed zoomFactor / zoomCoeff times (no zoom when
        /// that is 1 or less): a zoomed image is cropped only with CropDuringZoom, and its crop grows with
        /// the zoom when ScaleCropping is set. True when the file was cropped.
        /// </summary>
        public bool CropImageDuringCapture(string srcFileName, int zoomFactor, int zoomCoeff)
        {
            bool zoomed = zoomCoeff > 0 && zoomFactor > zoomCoeff;
            if (zoomed && !CropOnZoom)
                return false;
            return CropFile(srcFileName, zoomed && CropScale != 0 ? (float)zoomFactor / zoomCoeff : 1f);
        }
        /// <summary>
        /// Puts cropped copies of the first reportClipCount files in tempFolder and their paths in
        /// srcFiles in place of the originals; a file that is no image keeps its path.
        /// </summary>
        public bool CropImagesDuringPrint(ref string[] srcFiles, int reportClipCount, string tempFolder)
        {
            try
            {
                Directory.CreateDirectory(tempFolder);
                for (int i = 0; i < reportClipCount; i++)
                {
                    string tempFile = Path.Combine(tempFolder, Path.GetFileName(srcFiles[i]));
                    File.Copy(srcFiles[i], tempFile, true);
                    if (CropImageFile(tempFile))
                        srcFiles[i] = tempFile;
                    else
                        File.Delete(tempFile);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>Deletes the cropped copies that CropImagesDuringPrint put in tempFolder.</summary>
        public void ClearTempImages(ref string[] srcFiles, int reportClipCount, string tempFolder)
        {
            string folder = Path.GetFullPath(tempFolder);
            for (int i = 0; i < reportClipCount; i++)
            {
                if (Path.GetDirectoryName(Path.GetFullPath(srcFiles[i])) == folder)
                    File.Delete(srcFiles[i]);
            }
        }
        #endregion
    }
}
