using System.Collections.Generic;
using ClearCanvas.Dicom;
using ClearCanvas.Dicom.Utilities;
using ClearCanvas.Dicom.Iod;
using ClearCanvas.Dicom.IO;
using ClearCanvas.Dicom.Codec;

namespace DICOMVideoSupport {
    public class DicomCompressedPixelDataCP : DicomPixelData
    {
        #region Public Functions
    
        public override void UpdateAttributeCollection(DicomAttributeCollection dataset)
        {
            
        }
        public override void UpdateMessage(DicomMessageBase message)
        {

        }

        public override byte[] GetFrame(int frame, out string photometricInterpretation)
        {
            photometricInterpretation = null;
            return null;
        }

        public void AddFrameFragment(byte[] data)
        {
           
        }

        public void AddFrameFragment(ByteBuffer bb)
        {
            
        }

        public uint GetCompressedFrameSize(int frame)
        {
            return 0;
        }

        public byte[] GetFrameFragmentData(int frame)
        {
            return null;
        }

        public List<DicomFragment> GetFrameFragments(int frame)
        {
            return null;
        }

        #endregion
    }

}
