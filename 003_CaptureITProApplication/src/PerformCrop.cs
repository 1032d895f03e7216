using System.Xml.Serialization;

using System.Drawing;
using System.Drawing.Imaging;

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
                CropOnZoom =true; 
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

        public void LoadCropInfoFromSettignsFile()
        {
        }
        public bool SaveCropInfoToSettingsFile()
        {
            return true;
        }
        public System.Drawing.Bitmap CropImage(ref Bitmap srcBitmap)
        {
	        return null;
        }
        public bool CropImageFile(string srcFileName)
        {
	        return(true);
	    } 
	    public bool CropImageDuringCapture(string srcFileName, int zoomFactor, int zoomCoeff)
        {
	        return(true);
        } 
	    public bool CropImagesDuringPrint(ref string[] srcFiles, int reportClipCount, string tempFolder)
        {
	        return(true);
	    } 
	    public void ClearTempImages(ref string[] srcFiles, int reportClipCount, string tempFolder)
        {
	    }
        #endregion
    }
}
