/*
 * Wraps a video file's bytes as encapsulated DICOM pixel data. The constructor takes the image
 * size from the file's Columns and Rows, then loads the whole video file as one fragment through
 * AddFrameFragment, which pads it to an even length. UpdateAttributeCollection writes the image
 * attributes and a fragment sequence built from the stored fragments into a data set, and
 * UpdateMessage applies the same to a message's data set.
 */
using System.Collections.Generic;
using System.IO;
using ClearCanvas.Dicom;
using ClearCanvas.Dicom.Utilities;
using ClearCanvas.Dicom.Iod;
using ClearCanvas.Dicom.IO;
using ClearCanvas.Dicom.Codec;

namespace DICOMVideoSupport {
    public class DicomCompressedPixelDataCP : DicomPixelData
    {
        /// <summary>
        /// Fragments in the order they were added; this class only appends to the list.
        /// </summary>
        private readonly List<DicomFragment> fragments = new List<DicomFragment>();

        /// <summary>
        /// The encapsulated pixel data of a video file (an MPEG-2 stream) for a DICOM file: the
        /// stream is one frame's fragment; the image size starts as the file's data set gives it.
        /// </summary>
        public DicomCompressedPixelDataCP(DicomFile file, string videoFile)
        {
            // ushort.Parse throws if the text is not a whole number from 0 to 65535.
            ImageWidth = ushort.Parse(file.DataSet[DicomTags.Columns].GetString(0, "0"));
            ImageHeight = ushort.Parse(file.DataSet[DicomTags.Rows].GetString(0, "0"));
            AddFrameFragment(File.ReadAllBytes(videoFile));
        }

        #region Public Functions
    
        public override void UpdateAttributeCollection(DicomAttributeCollection dataset)
        {
            dataset[DicomTags.Columns].SetUInt32(0, ImageWidth);
            dataset[DicomTags.Rows].SetUInt32(0, ImageHeight);
            dataset[DicomTags.BitsAllocated].SetUInt32(0, BitsAllocated);
            dataset[DicomTags.BitsStored].SetUInt32(0, BitsStored);
            dataset[DicomTags.HighBit].SetUInt32(0, HighBit);
            dataset[DicomTags.SamplesPerPixel].SetUInt32(0, SamplesPerPixel);
            dataset[DicomTags.PlanarConfiguration].SetUInt32(0, PlanarConfiguration);
            dataset[DicomTags.PixelRepresentation].SetUInt32(0, PixelRepresentation);
            dataset[DicomTags.PhotometricInterpretation].SetStringValue(PhotometricInterpretation);
            // The frame count comes from the base class and is written as an unsigned value.
            dataset[DicomTags.NumberOfFrames].SetUInt32(0, (uint)NumberOfFrames);
            DicomFragmentSequence pixelData = new DicomFragmentSequence(DicomTags.PixelData);
            // Fragments go into the sequence in insertion order, so the video stream keeps its
            // byte order.
            fragments.ForEach(pixelData.AddFragment);
            // Assigning here replaces any Pixel Data element the data set already held.
            dataset[DicomTags.PixelData] = pixelData;
        }
        public override void UpdateMessage(DicomMessageBase message)
        {
            UpdateAttributeCollection(message.DataSet);
        }

        public override byte[] GetFrame(int frame, out string photometricInterpretation)
        {
            photometricInterpretation = null;
            return null;
        }

        /// <summary>Adds a fragment, padded to an even length.</summary>
        public void AddFrameFragment(byte[] data)
        {
            // One spare byte of capacity leaves room for the padding byte.
            ByteBuffer bb = new ByteBuffer(data.Length + 1);
            bb.Append(data, 0, data.Length);
            // For example, 1001 bytes get one zero byte appended, giving 1002; an even length such
            // as 1000 is left as it is.
            if (data.Length % 2 != 0)
            {
                bb.Append(new byte[1], 0, 1);
            }
            AddFrameFragment(bb);
        }

        public void AddFrameFragment(ByteBuffer bb)
        {
            fragments.Add(new DicomFragment(bb));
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
