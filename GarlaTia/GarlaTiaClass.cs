/*
 * Builds DICOM datasets for endoscopy captures in three forms: a single RGB still taken from an
 * in-memory bitmap, a multi-frame RGB image assembled from a list of image files, and an MPEG-2
 * video whose file bytes become the pixel data. The caller fills the public patient, study,
 * equipment and video properties, then calls one of the SetupEndoscopy entry points, which run the
 * segment setters in a fixed order and write pixel data last. The meta-info setters copy SOP UIDs
 * out of the dataset, so they give useful values only after a SOP segment setter has run. Study
 * and series UIDs are shared state that the entry points regenerate when StudyID differs from the
 * last one seen, while InstanceNumber counts up for each dataset built within that study. The
 * class also renders a stored DICOM file to BMP or JPEG, and pulls a modality worklist from a
 * remote server, handing each new entry to the host application through
 * IPatientVisitDataInterface.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using System.Collections.Generic;
using ClearCanvas.Dicom;
using ClearCanvas.Dicom.IO;
using ClearCanvas.Dicom.Iod;
using ClearCanvas.Dicom.Utilities;

using ClearCanvas.Dicom.Network;
using ClearCanvas.Dicom.Network.Scu;
using ClearCanvas.Dicom.Iod.Iods;
using ClearCanvas.ImageViewer;
using ClearCanvas.ImageViewer.StudyManagement;
using ClearCanvas.ImageViewer.PresentationStates.Gsps;
using ClearCanvas.ImageViewer.Rendering;
using CaptureITProApplication;
using DICOMVideoSupport;

namespace GarlaTia
{

    /// <summary>
    /// Holds the capture values as settable properties and writes them into a caller-supplied
    /// DicomAttributeCollection. Most setters catch any exception, show it in a message box and
    /// return normally. SetPixelData, SetMultiFramePixelData and the two image entry points show
    /// the message and then rethrow, so their callers still see the failure.
    /// </summary>
    public class GarlaTiaClass
    {
        #region Public Members

        /// <summary>
        /// Source of the single-frame pixel data: SetupImagePixelSegment reads its size and
        /// SetPixelData reads every pixel, so it must be assigned before SetupEndoscopyData runs.
        /// </summary>
        public Bitmap CapturedImage
        {
            get;
            set;
        }


        /// <summary>
        /// Written unconverted into the dataset by SetupPatientSegment, so it must already hold
        /// text in the form the DICOM attribute expects.
        /// </summary>
        public string PatientName
        {
            get;
            set;
        }
        public string PatientID
        {
            get;
            set;
        }
        /// <summary>
        /// Written as-is to Patient's Birth Date with no conversion, so it must already be in DICOM
        /// date form (YYYYMMDD).
        /// </summary>
        public string PatientDOB
        {
            get;
            set;
        }
        /// <summary>
        /// Written as the single character produced by ToString, so 'F' becomes the one-character
        /// value "F".
        /// </summary>
        public char PatientGender
        {
            get;
            set;
        }

        public string PatientAge
        {
            get;
            set;
        }
        public string ReferringPhysicianName
        {
            get;
            set;
        }

        /// <summary>
        /// Compared with storeStudyID by each entry point; a change triggers CreateNewDICOMStudy,
        /// so all captures with the same StudyID share one study and series UID.
        /// </summary>
        public int StudyID
        {
            get;
            set;
        }
        public string AccessioNumber
        {
            get;
            set;
        }
        public string StudyDescription
        {
            get;
            set;
        }

        public int SeriesNumber
        {
            get;
            set;
        }
        public string SeriesDescription
        {
            get;
            set;
        }

        public string Manufacturer
        {
            get;
            set;
        }
        public string InstituionName
        {
            get;
            set;
        }
        public string InstitutionalDeptName
        {
            get;
            set;
        }
        public string StationName
        {
            get;
            set;
        }
        /// <summary>
        /// Reset to 1 by CreateNewDICOMStudy and post-incremented by SetupGeneralImageSegment, so
        /// it always holds the number the next dataset will get.
        /// </summary>
        public int InstanceNumber
        {
            get;
            set;
        }
        public string Modality
        {
            get;
            set;
        }
        /// <summary>
        /// Copied verbatim into Rows by SetupEndoscopyVideoData and also parsed to UInt16 for the
        /// compressed pixel item, so it must be numeric text or empty.
        /// </summary>
        public string VideoHeight
        {
            get;
            set;
        }
        /// <summary>
        /// Same use as VideoHeight, but for Columns and the item's ImageWidth.
        /// </summary>
        public string VideoWidth
        {
            get;
            set;
        }
        /// <summary>
        /// Parsed to UInt16 for the compressed item's NumberOfFrames when non-empty; an empty value
        /// leaves that item field untouched.
        /// </summary>
        public string FrameCount
        {
            get;
            set;
        }
        /// <summary>
        /// Written to Frame Time with the "E8" format in the current culture; for example 40.0
        /// becomes "4.00000000E+001".
        /// </summary>
        public double FrameTime
        {
            get;
            set;
        }


        #endregion
        /// <summary>
        /// The StudyID last seen by an entry point. With its default of 0, a StudyID of 0 leaves
        /// the study UIDs as they are until CreateNewDICOMStudy is called directly.
        /// </summary>
        private int storeStudyID;
        #region Public Data Members
        /// <summary>
        /// Set by CreateNewDICOMStudy and written to Study Instance UID by SetupStudySeriesSegment.
        /// </summary>
        public string DICOMStudyId;
        /// <summary>
        /// One timestamp supplies both the study and the series date and time in
        /// SetupStudySeriesSegment.
        /// </summary>
        public DateTime DICOMStudyDateTime;
        /// <summary>
        /// Generated together with the study UID, so each study gets exactly one series.
        /// </summary>
        public string DICOMSeriesId;
        #endregion

        #region Constants
        /// <summary>
        /// Written as Implementation Version Name in the file meta header by both meta-info
        /// setters.
        /// </summary>
        private const string ImplementationVersion = "COLPOPRO 2.0";
        /// <summary>
        /// These values describe 8-bit unsigned RGB with three samples per pixel and the high bit
        /// at 7, matching the three bytes per pixel that SetPixelData and SetMultiFramePixelData
        /// write.
        /// </summary>
        private const string SamplesPerPixel = "3";
        private const string PhotometricInterpretation = "RGB";
        private const string BitsAllocated = "8";
        private const string BitsStored = "8";
        private const string HighBits = "7";
        private const string PixelRepresentation = "0";
        /// <summary>
        /// A value of 0 means colour-by-pixel (R,G,B,R,G,B...), which is the byte order the pixel
        /// loops produce.
        /// </summary>
        private const string PlanarConfig = "0";
        /// <summary>
        /// The escaped backslash yields a single backslash, which DICOM uses to separate the two
        /// values ORIGINAL and PRIMARY.
        /// </summary>
        private const string ImageType = "ORIGINAL\\PRIMARY";
        /// <summary>
        /// Declares the ISO 8859-1 (Latin-1) character set for the dataset's text values.
        /// </summary>
        private const string CharSet = "ISO_IR 100";
        #endregion


        #region reference  the Main form in CaptureIt

        /// <summary>
        /// The host interface, used only by PerformMWLQuery to check for existing visits and to add
        /// patients.
        /// </summary>
        private readonly IPatientVisitDataInterface mainCaptureForm;
        public GarlaTiaClass(IPatientVisitDataInterface parent)
        {


            mainCaptureForm = parent;



        }
        #endregion

        #region Private Members

        #endregion

        #region Public Methods
        /// <summary>
        /// Starts a new study by generating fresh study and series UIDs, stamping the current time
        /// and restarting instance numbering at 1. Errors are shown and swallowed, so the previous
        /// UIDs would remain in place.
        /// </summary>
        public void CreateNewDICOMStudy()
        {
            try
            {
                DICOMStudyId = DicomUid.GenerateUid().UID;
                DICOMStudyDateTime = DateTime.Now;
                DICOMSeriesId = DicomUid.GenerateUid().UID;
                InstanceNumber = 1;

            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }


        }
        #endregion

        #region private methods

        /// <summary>
        /// This method is used to set the Meta Info for the DCM file
        /// </summary>
        /// <param name="theFile">the DICOM File object</param>
        public void SetupMetaInfo(DicomFile theFile)
        {
            try
            {
                // Copies the dataset's SOP class and instance UIDs into the meta header, so this
                // must run after SetupCommonSOPSegment; otherwise the GetString default of "" is
                // copied.
                DicomAttributeCollection loMetaInfo = theFile.MetaInfo;
                //Now add a few necessary tags
                loMetaInfo[DicomTags.MediaStorageSopClassUid].SetStringValue(theFile.DataSet[DicomTags.SopClassUid].GetString(0, ""));
                loMetaInfo[DicomTags.MediaStorageSopInstanceUid].SetStringValue(theFile.DataSet[DicomTags.SopInstanceUid].GetString(0, ""));
                // Explicit VR little endian is uncompressed, which fits the raw interleaved RGB
                // bytes written by the still and multi-frame paths.
                theFile.TransferSyntax = ClearCanvas.Dicom.TransferSyntax.ExplicitVrLittleEndian;
                // The implementation class UID and version name are the same for still and video
                // files.
                loMetaInfo[DicomTags.ImplementationClassUid].SetStringValue("1.3.6.1.4.1.25403.1.1.1");
                loMetaInfo[DicomTags.ImplementationVersionName].SetStringValue(ImplementationVersion);


            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        public void SetupVideoMetaInfo(DicomFile theFile)
        {
            try
            {
                // Same meta copy as SetupMetaInfo, so it must follow SetupVideoSOPSegment to pick
                // up the video SOP UIDs.
                DicomAttributeCollection loMetaInfo = theFile.MetaInfo;
                //Now add a few necessary tags
                loMetaInfo[DicomTags.MediaStorageSopClassUid].SetStringValue(theFile.DataSet[DicomTags.SopClassUid].GetString(0, ""));
                loMetaInfo[DicomTags.MediaStorageSopInstanceUid].SetStringValue(theFile.DataSet[DicomTags.SopInstanceUid].GetString(0, ""));
                // Declares MPEG-2 Main Profile at Main Level, so the pixel data must be an MPEG-2
                // stream as read from the video file, not decoded frames.
                theFile.TransferSyntax = ClearCanvas.Dicom.TransferSyntax.Mpeg2MainProfileMainLevel;
                loMetaInfo[DicomTags.ImplementationClassUid].SetStringValue("1.3.6.1.4.1.25403.1.1.1");
                loMetaInfo[DicomTags.ImplementationVersionName].SetStringValue(ImplementationVersion);


            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }

        /// <summary>
        /// Copies the five patient properties straight into the dataset; null or badly formatted
        /// values are not checked here.
        /// </summary>
        public void SetupPatientSegment(DicomAttributeCollection theSet)
        {
            try
            {
                theSet[DicomTags.PatientsName].SetStringValue(PatientName);
                theSet[DicomTags.PatientId].SetStringValue(PatientID);
                theSet[DicomTags.PatientsBirthDate].SetStringValue(PatientDOB);
                theSet[DicomTags.PatientsSex].SetStringValue(PatientGender.ToString());
                theSet[DicomTags.PatientsAge].SetStringValue(PatientAge);



            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }

        public void SetupStudySeriesSegment(DicomAttributeCollection theSet)
        {
            try
            {

                // Requires CreateNewDICOMStudy to have run at least once; otherwise the study UID
                // field is still null.
                theSet[DicomTags.StudyInstanceUid].SetStringValue(DICOMStudyId);
                // DateParser and TimeParser turn the stored timestamp into DICOM DA and TM text.
                theSet[DicomTags.StudyDate].SetStringValue(DateParser.ToDicomString(DICOMStudyDateTime));
                theSet[DicomTags.StudyTime].SetStringValue(TimeParser.ToDicomString(DICOMStudyDateTime));
                theSet[DicomTags.ReferringPhysiciansName].SetStringValue(ReferringPhysicianName);
                // The integer StudyID is written as decimal text, so 42 becomes "42".
                theSet[DicomTags.StudyId].SetStringValue(StudyID.ToString());
                theSet[DicomTags.AccessionNumber].SetStringValue(AccessioNumber);
                theSet[DicomTags.StudyDescription].SetStringValue(StudyDescription);
                theSet[DicomTags.Modality].SetStringValue(Modality);
                theSet[DicomTags.SeriesInstanceUid].SetStringValue(DICOMSeriesId);
                theSet[DicomTags.SeriesNumber].SetStringValue(SeriesNumber.ToString());

                // Series date and time reuse the study timestamp, so the two are always equal for
                // files from this class.
                theSet[DicomTags.SeriesDate].SetStringValue(DateParser.ToDicomString(DICOMStudyDateTime));
                theSet[DicomTags.SeriesTime].SetStringValue(TimeParser.ToDicomString(DICOMStudyDateTime));
                theSet[DicomTags.SeriesDescription].SetStringValue(SeriesDescription);


            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }

        public void SetupEquipmentSegment(DicomAttributeCollection theSet)
        {
            try
            {
                theSet[DicomTags.Manufacturer].SetStringValue(Manufacturer);
                theSet[DicomTags.InstitutionName].SetStringValue(InstituionName);
                theSet[DicomTags.InstitutionalDepartmentName].SetStringValue(InstitutionalDeptName);
                theSet[DicomTags.StationName].SetStringValue(StationName);


            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        /// <summary>
        /// Gives each dataset its instance number plus the content date and time; every call uses
        /// up one instance number.
        /// </summary>
        public void SetupGeneralImageSegment(DicomAttributeCollection theSet)
        {
            try
            {

                // Content date and time take the moment the dataset is built, not the study start
                // time.
                DateTime moment = System.DateTime.Now;

                // Post-increment: after a new study the first dataset gets "1", the next gets "2",
                // and the property is left one ahead.
                theSet[DicomTags.InstanceNumber].SetStringValue((InstanceNumber++).ToString());
                theSet[DicomTags.ContentDate].SetStringValue(DateParser.ToDicomString(moment));
                theSet[DicomTags.ContentTime].SetStringValue(TimeParser.ToDicomString(moment));




            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        /// <summary>
        /// Sets the pixel description for a single still, taking Rows from the bitmap height and
        /// Columns from its width; for example, a 640×480 capture gives Rows 480 and Columns 640.
        /// </summary>
        public void SetupImagePixelSegment(DicomAttributeCollection theSet)
        {
            try
            {
                theSet[DicomTags.SamplesPerPixel].SetStringValue(SamplesPerPixel);
                theSet[DicomTags.PhotometricInterpretation].SetStringValue(PhotometricInterpretation);

                theSet[DicomTags.Rows].SetStringValue(CapturedImage.Height.ToString());
                theSet[DicomTags.Columns].SetStringValue(CapturedImage.Width.ToString());

                theSet[DicomTags.BitsAllocated].SetStringValue(BitsAllocated);
                theSet[DicomTags.BitsStored].SetStringValue(BitsStored);
                theSet[DicomTags.HighBit].SetStringValue(HighBits);
                theSet[DicomTags.PixelRepresentation].SetStringValue(PixelRepresentation);
                theSet[DicomTags.PlanarConfiguration].SetStringValue(PlanarConfig);

            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        /// <summary>
        /// Same as SetupImagePixelSegment except that Rows and Columns are left out, because the
        /// multi-frame and video paths set them later from their own sources.
        /// </summary>
        public void SetupImagePixelSegmentForMultiFrame(DicomAttributeCollection theSet)
        {
            try
            {
                theSet[DicomTags.SamplesPerPixel].SetStringValue(SamplesPerPixel);
                theSet[DicomTags.PhotometricInterpretation].SetStringValue(PhotometricInterpretation);



                theSet[DicomTags.BitsAllocated].SetStringValue(BitsAllocated);
                theSet[DicomTags.BitsStored].SetStringValue(BitsStored);
                theSet[DicomTags.HighBit].SetStringValue(HighBits);
                theSet[DicomTags.PixelRepresentation].SetStringValue(PixelRepresentation);
                theSet[DicomTags.PlanarConfiguration].SetStringValue(PlanarConfig);

            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }

        /// <summary>
        /// Repeats several pixel attributes already set by the pixel-segment setters and adds Image
        /// Type. It has no try/catch, so any exception reaches the calling entry point's handler.
        /// </summary>
        public void SetupVLImageSegment(DicomAttributeCollection theSet)
        {
            theSet[DicomTags.ImageType].SetStringValue(ImageType);
            theSet[DicomTags.PhotometricInterpretation].SetStringValue(PhotometricInterpretation);

            theSet[DicomTags.BitsAllocated].SetStringValue(BitsAllocated);
            theSet[DicomTags.BitsStored].SetStringValue(BitsStored);
            theSet[DicomTags.HighBit].SetStringValue(HighBits);
            theSet[DicomTags.PixelRepresentation].SetStringValue(PixelRepresentation);

            theSet[DicomTags.SamplesPerPixel].SetStringValue(SamplesPerPixel);
            theSet[DicomTags.PlanarConfiguration].SetStringValue(PlanarConfig);

        }

        /// <summary>
        /// Marks the dataset as Secondary Capture Image Storage. A new SOP instance UID is
        /// generated on every call, so each built dataset is a distinct instance even within one
        /// series.
        /// </summary>
        public void SetupCommonSOPSegment(DicomAttributeCollection theSet)
        {
            try
            {
                theSet[DicomTags.SopClassUid].SetStringValue(ClearCanvas.Dicom.SopClass.SecondaryCaptureImageStorageUid);
                theSet[DicomTags.SopInstanceUid].SetStringValue(DicomUid.GenerateUid().UID);
                // The instance creator UID is also freshly generated on each call rather than kept
                // per study.
                theSet[DicomTags.InstanceCreatorUid].SetStringValue(DicomUid.GenerateUid().UID);
                theSet[DicomTags.SpecificCharacterSet].SetStringValue(CharSet);

            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }

        /// <summary>
        /// Same as SetupCommonSOPSegment but with the Video Endoscopic Image Storage SOP class,
        /// used by the video path.
        /// </summary>
        public void SetupVideoSOPSegment(DicomAttributeCollection theSet)
        {
            try
            {
                theSet[DicomTags.SopClassUid].SetStringValue(ClearCanvas.Dicom.SopClass.VideoEndoscopicImageStorageUid);
                theSet[DicomTags.SopInstanceUid].SetStringValue(DicomUid.GenerateUid().UID);
                theSet[DicomTags.InstanceCreatorUid].SetStringValue(DicomUid.GenerateUid().UID);
                theSet[DicomTags.SpecificCharacterSet].SetStringValue(CharSet);

            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        /// <summary>
        /// Loads a whole file into memory and stores its bytes as the Pixel Data value, with no
        /// padding to even length.
        /// </summary>
        public void SetVideoPixelData(string srcFileName, DicomAttributeCollection theSet)
        {
            try
            {


                DicomAttributeOW potherPixelData = new DicomAttributeOW(DicomTags.PixelData);
                DicomTag pData = DicomTagDictionary.GetDicomTag(DicomTags.PixelData);
                // Copies the dictionary Pixel Data tag with its VR replaced by OB, and this copy,
                // not the dictionary tag, is what indexes the collection below.
                pData = new DicomTag(pData.TagValue, pData.Name, pData.VariableName, DicomVr.OBvr, pData.MultiVR,
                                     pData.VMLow, pData.VMHigh, pData.Retired);
                FileInfo info1 = new FileInfo(srcFileName);

                byte[] imgByteArray = new byte[info1.Length];

                //read the frame bytes into a byte array from the file
                imgByteArray = File.ReadAllBytes(srcFileName);
                // The stored length is the file's length, so an odd-sized file gives an odd-length
                // value here, unlike the streaming overload below.
                theSet[pData].Values = imgByteArray;
            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        /// <summary>
        /// Converts CapturedImage into interleaved 8-bit RGB bytes and stores them as Pixel Data.
        /// The alpha channel is dropped.
        /// </summary>
        public void SetPixelData(DicomAttributeCollection theSet)
        {
            try
            {
                // Three bytes per pixel; for example, a 640×480 image needs 640 × 480 × 3 =
                // 921,600 bytes.
                int totalBytesRequired = this.CapturedImage.Width * this.CapturedImage.Height * 3;

                DicomAttributeOW pixelData = new DicomAttributeOW(DicomTags.PixelData);

                byte[] byteData = new byte[totalBytesRequired];

                Color color;
                int byteIndex = 0;
                // Rows are the outer loop and columns the inner one, so the bytes are in
                // top-to-bottom, left-to-right order, as DICOM pixel data requires.
                for (int row = 0; row < this.CapturedImage.Height; row++)
                {
                    for (int col = 0; col < this.CapturedImage.Width; col++)
                    {
                        color = CapturedImage.GetPixel(col, row);
                        byteData[byteIndex++] = color.R;
                        byteData[byteIndex++] = color.G;
                        byteData[byteIndex++] = color.B;
                    }
                }

                // Replaces any existing Pixel Data attribute in the collection with this new OW
                // attribute.
                pixelData.Values = byteData;
                theSet[DicomTags.PixelData] = pixelData;
            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// Builds multi-frame pixel data from image files, one frame per file in array order, and
        /// sets Number of Frames, Frame Increment Pointer, Rows and Columns. An empty array throws
        /// at bitmapFiles[0], which is shown and rethrown.
        /// </summary>
        public void SetMultiFramePixelData(DicomAttributeCollection theSet, ref string[] bitmapFiles)
        {
            try
            {
                //Following this tag value for each frame set the pixel value
                UInt32 NumberOfFrames = (uint)bitmapFiles.Length;
                theSet[DicomTags.NumberOfFrames].SetUInt32(0, NumberOfFrames);//no.of frames (one per image file)
                // Frame Increment Pointer holds the Frame Time tag number, so viewers read frame
                // spacing from Frame Time.
                theSet[DicomTags.FrameIncrementPointer].SetUInt32(0, DicomTags.FrameTime);
                //calculate the bytes to be set in pixel data
                int imgHeight = 0;
                int imgWidth = 0;
                // The frame size comes only from the first file. Every later file is read with
                // that width and height, so a smaller file throws from GetPixel and a larger one
                // contributes only its top-left region.
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(bitmapFiles[0]))
                {
                    using (Bitmap imgTemp = new Bitmap(img))
                    {
                        imgHeight = imgTemp.Height;
                        imgWidth = imgTemp.Width;
                    }
                }
                theSet[DicomTags.Rows].SetStringValue(imgHeight.ToString());
                theSet[DicomTags.Columns].SetStringValue(imgWidth.ToString());

                // The multiplication is done in long before narrowing; for example, 640 × 480 × 3
                // × 10 frames = 9,216,000 bytes.
                UInt32 TotalBytes = (uint)((long)imgWidth * (long)imgHeight * 3 * NumberOfFrames);

                DicomAttributeOW pixelData = new DicomAttributeOW(DicomTags.PixelData);// Create a new byte array to store data from the image files
                byte[] byteData = new byte[TotalBytes];
                byteData[TotalBytes - 1] = 0x00;
                // Run the loop to access all image files and set their individual image pixel data one by one in required byte array
                // until its size reaches TotalBytes
                UInt32 index = 0;
                for (uint i = 0; i < NumberOfFrames; i++)
                {

                    // Load the ith image file.
                    using (Image imageTemp = Image.FromFile(bitmapFiles[i]))
                    {

                        // Create a new bitmap from the ith image file.
                        using (Bitmap imageResult = new Bitmap(imageTemp))
                        {
                            // Copy the bits from the ith image into the byte array
                            for (int row = 0; row < imgHeight; row++)
                            {
                                for (int col = 0; col < imgWidth; col++)
                                {
                                    Color color = imageResult.GetPixel(col, row);
                                    byteData[index++] = color.R;
                                    byteData[index++] = color.G;
                                    byteData[index++] = color.B;

                                }
                            }

                        }
                    }
                }


                pixelData.Values = byteData;
                theSet[DicomTags.PixelData] = pixelData;
            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
                throw;
            }
        }
        public void SetupMultiFrameEndoscopyData(DicomAttributeCollection theSet, ref string[] bitmapFiles)
        {
            try
            {
                // Starts a new study only when StudyID has changed since the last entry-point
                // call, then records the new value.
                if (storeStudyID != StudyID)
                {
                    CreateNewDICOMStudy();
                    storeStudyID = StudyID;
                }


                // The order matters: the multi-frame pixel segment leaves Rows and Columns for
                // SetMultiFramePixelData to fill from the first file, and SetupGeneralImageSegment
                // consumes one instance number for the whole multi-frame dataset.
                SetupPatientSegment(theSet);
                SetupStudySeriesSegment(theSet);
                SetupEquipmentSegment(theSet);
                SetupGeneralImageSegment(theSet);
                SetupImagePixelSegmentForMultiFrame(theSet);
                SetupVLImageSegment(theSet);
                // The multi-frame path reuses the Secondary Capture SOP class from the still path.
                SetupCommonSOPSegment(theSet);
                SetMultiFramePixelData(theSet, ref bitmapFiles);
            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// Builds a complete single-frame dataset from CapturedImage, running the same study check
        /// and segment order as the multi-frame path but sizing from the bitmap. SetupMetaInfo
        /// reads the SOP UIDs set here, so it belongs after this call.
        /// </summary>
        public void SetupEndoscopyData(DicomAttributeCollection theSet)
        {
            try
            {
                if (storeStudyID != StudyID)
                {
                    CreateNewDICOMStudy();
                    storeStudyID = StudyID;
                }

                SetupPatientSegment(theSet);
                SetupStudySeriesSegment(theSet);
                SetupEquipmentSegment(theSet);
                SetupGeneralImageSegment(theSet);
                SetupImagePixelSegment(theSet);
                SetupVLImageSegment(theSet);
                SetupCommonSOPSegment(theSet);
                SetPixelData(theSet);
            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
                throw;
            }
        }


        /// <summary>
        /// Reads a whole file into a buffer rounded up to even length; the extra byte stays zero
        /// because new arrays are zero-filled. For example, a 1,001-byte file gives a 1,002-byte
        /// buffer.
        /// </summary>
        public static byte[] ReadFile(string filePath)
        {
            byte[] buffer;
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try
            {
                // The cast to int limits this method to files under 2 GiB.
                int length = (int)fileStream.Length;  // get file length
                if (length % 2 != 0)
                {
                    length++;                         // pad to even length
                }
                buffer = new byte[length];            // create buffer

                int count;                            // actual number of bytes read
                int sum = 0;                          // total number of bytes read

                // read until Read method returns 0 (end of the stream has been reached)
                while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                {
                    sum += count;  // sum is a buffer offset for next reading
                }
            }
            finally
            {
                // The finally block closes the stream even when a read throws, and the exception
                // still propagates to the caller.
                fileStream.Close();
            }
            return buffer;
        }
        /// <summary>
        /// Streams the video file into a ByteBuffer in chunks and stores the result as the value of
        /// the dataset's existing Pixel Data attribute, padded to even length. Failures are shown
        /// and swallowed.
        /// </summary>
        public void SetVideoPixelData(string srcVideoFile, DicomAttributeCollection theSet, DicomFile theFile)
        {
            try
            {
                ByteBuffer buffer = new ByteBuffer(int.MaxValue);
                using (FileStream pixelStream = new FileStream(srcVideoFile, FileMode.Open, FileAccess.Read))
                {
                    pixelStream.Seek(0, SeekOrigin.Begin);

                    long length = pixelStream.Length;
                    // Rounds the target up to even, so reads may ask for one byte past the end of
                    // the file; Read then returns what is left.
                    if (length % 2 != 0)
                    {
                        length++; //pad to even length
                    }

                    int bytesRead;
                    long total = 0;
                    long amount;
                    // The chunk size is 4 MiB (4 × 1024 × 1024 bytes), so large videos are copied
                    // in pieces rather than with one large read.
                    byte[] frameBuffer = new byte[4194304];
                    while (total < length && (bytesRead = pixelStream.Read(frameBuffer, 0, (int)System.Math.Min(frameBuffer.Length, (length - total)))) > 0)
                    {
                        amount = System.Math.Min(frameBuffer.Length, (length - total));
                        buffer.Append(frameBuffer, 0, bytesRead);
                        total += bytesRead;
                    }
                    // Makes the value length even by appending one zero byte when the file size is
                    // odd; for example, 1,000,001 bytes read become 1,000,002.
                    if (total % 2 != 0)
                    {
                        buffer.Append(new byte[1], 0, 1);
                    }
                    pixelStream.Close();
                }
                theSet[DicomTags.PixelData].Values = buffer.ToBytes();

            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }
        /// <summary>
        /// Builds a video endoscopy dataset. It runs the segment chain with the video SOP class,
        /// then overrides the pixel attributes with the video properties and fills a compressed
        /// pixel item that is applied to theFile. Pixel data is not read here, and errors are shown
        /// and swallowed.
        /// </summary>
        public void SetupEndoscopyVideoData(string srcVideoFile, DicomAttributeCollection theSet, DicomFile theFile)
        {
            try
            {
                if (storeStudyID != StudyID)
                {
                    CreateNewDICOMStudy();
                    storeStudyID = StudyID;
                }


                SetupPatientSegment(theSet);
                SetupStudySeriesSegment(theSet);
                SetupEquipmentSegment(theSet);
                SetupGeneralImageSegment(theSet);
                SetupImagePixelSegmentForMultiFrame(theSet);
                SetupVLImageSegment(theSet);
                SetupVideoSOPSegment(theSet);
                // Rows and Columns come from the video properties as written, since the
                // multi-frame pixel segment left them unset.
                theSet[DicomTags.PhotometricInterpretation].SetStringValue(PhotometricInterpretation);//"RGB"
                theSet[DicomTags.Rows].SetStringValue(VideoHeight);
                theSet[DicomTags.Columns].SetStringValue(VideoWidth);
                // The DICOM value "01" states that the pixel data has undergone lossy compression,
                // which fits the MPEG-2 transfer syntax.
                theSet[DicomTags.LossyImageCompression].SetStringValue("01");
                theSet[DicomTags.FrameTime].SetStringValue(FrameTime.ToString("E8"));


                // As in the multi-frame still path, frame spacing is taken from the Frame Time
                // value set just above.
                theSet[DicomTags.FrameIncrementPointer].SetUInt32(0, DicomTags.FrameTime);
                DicomCompressedPixelDataCP item = new DicomCompressedPixelDataCP(theFile, srcVideoFile);
                // An empty value leaves the item's width unset. Non-numeric text throws
                // FormatException, and values above 65535 wrap when cast, so 70000 becomes 4464.
                if (!string.IsNullOrEmpty(VideoWidth))
                {
                    item.ImageWidth = (UInt16)Convert.ToInt32(VideoWidth);
                }
                if (!string.IsNullOrEmpty(VideoHeight))
                {
                    item.ImageHeight = (UInt16)Convert.ToInt32(VideoHeight);
                }
                // These item fields mirror the pixel constants written to the dataset as strings:
                // 8 bits, high bit 7, three unsigned samples, interleaved RGB.
                item.BitsStored = 8;
                item.BitsAllocated = 8;
                item.HighBit = 7;
                item.SamplesPerPixel = 3;
                item.PlanarConfiguration = 0;
                item.PixelRepresentation = 0;
                item.PhotometricInterpretation = PhotometricInterpretation;
                if (!string.IsNullOrEmpty(FrameCount))
                {
                    item.NumberOfFrames = (UInt16)Convert.ToInt32(FrameCount);
                }

                // Called last, so the item carries all the sizes and pixel settings when it is
                // applied to the file.
                item.UpdateMessage(theFile);


            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
        }

        /// <summary>
        /// Renders frame 1 of a DICOM file at its native Rows × Columns and saves it as BMP when
        /// bmpFormat is true, otherwise as JPEG. Returns true only after a successful save. An
        /// empty path or an ArgumentException returns false silently, and any other error is shown
        /// and also returns false.
        /// </summary>
        public bool SaveDicomtoJPG(string dcmFileName, string imgFileName, bool bmpFormat)
        {

            try
            {
                if (string.IsNullOrEmpty(dcmFileName))
                {
                    return false;
                }
                using (ImageSop sop = new ImageSop(new LocalSopDataSource(dcmFileName)))
                {
                    using (IPresentationImage image = PresentationImageFactory.Create(sop.Frames[1]))
                    {
                        int width = sop.Frames[1].Columns;
                        int height = sop.Frames[1].Rows;

                        // DrawToBitmap renders through the presentation image, so the saved
                        // picture is the displayed rendering rather than a raw copy of the pixel
                        // bytes.
                        using (Bitmap bitmap = image.DrawToBitmap(width, height))
                        {
                            if (bmpFormat)
                            {
                                bitmap.Save(imgFileName, System.Drawing.Imaging.ImageFormat.Bmp);
                            }
                            else
                            {
                                bitmap.Save(imgFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }
                    }
                }
                return true;
            }
            catch (ArgumentException)
            {
                //file is not a dicom file
            }
            catch (Exception loException)
            {
                MessageBox.Show(loException.Message + loException.StackTrace);
            }
            return false;
        }


        #endregion
        /// <summary>
        /// Queries a modality worklist server and offers each scheduled item to the host as a new
        /// patient and visit. Returns how many items were added; it returns 0 when the server
        /// returns a null list or any exception is caught and shown.
        /// </summary>
        public int PerformMWLQuery(string serverIP, int serverPort, string serverAET, string clientAET)
        {


            try
            {
                using (ModalityWorklistScu mwlSCU = new ModalityWorklistScu())
                {


                    ModalityWorklistIod result = new ModalityWorklistIod();
                    // SetCommonTags fills the query template with the attributes to match and
                    // return. The same object is passed to GetWorkList as the request.
                    result.SetCommonTags();




                    IList<ModalityWorklistIod> list = mwlSCU.GetWorkList(clientAET, serverAET, serverIP, serverPort, result);

                    if (list != null)
                    {
                        int count = 0;
                        foreach (ModalityWorklistIod scheduledworkItem in list)
                        {

                            string PID = scheduledworkItem.PatientIdentificationModule.PatientId;
                            string PName = scheduledworkItem.PatientIdentificationModule.PatientsName.FirstName;
                            string PLast = scheduledworkItem.PatientIdentificationModule.PatientsName.LastName;
                            // When only the last name is present, it is moved into the first name
                            // and the last name is cleared.
                            if (string.IsNullOrEmpty(PName) && !string.IsNullOrEmpty(PLast))
                            {
                                PName = PLast;
                                PLast = string.Empty;
                            }


                            Nullable<DateTime> dob = scheduledworkItem.PatientIdentificationModule.PatientsBirthDate;
                            // The text "M" maps to Male and "F" to Female; every other value,
                            // including an empty one, becomes Other.
                            string sex = scheduledworkItem.PatientIdentificationModule.PatientsSex.ToString();
                            if (sex == "M")
                            {
                                sex = "Male";
                            }
                            else if (sex == "F")
                            {
                                sex = "Female";
                            }
                            else
                            {
                                sex = "Other";
                            }
                            string AccessionNo = scheduledworkItem.ImagingServiceRequestModule.AccessionNumber;
                            string StudyDescription = scheduledworkItem.RequestedProcedureModule.RequestedProcedureDescription;


                            string address = scheduledworkItem.PatientIdentificationModule.PatientsAddress;
                            string phone = scheduledworkItem.PatientIdentificationModule.PatientsTelephoneNumbers;
                            string country = scheduledworkItem.PatientIdentificationModule.CountryOfResidence;

							// An item is added when it has no accession number or the host has no
							// visit with that accession number, so re-running the query skips
							// items already imported under their accession number.
							if (string.IsNullOrEmpty(AccessionNo) || !mainCaptureForm.CheckIfVisitPresent(AccessionNo))
							{
								bool success = false;
								string msg = string.Empty;


								// Without a birth date, the host is called with null in the age
								// and birth-date positions and the rest of the values unchanged.
								if (!dob.HasValue)
								{

									success = mainCaptureForm.AddPatientToDatabase(PID, PName, PLast, null, null,
														sex,
														null,
														address, null, null, country, null,
														phone, null, null, null,
														DateTime.Now, null, AccessionNo, null, StudyDescription,
														ref msg);
								}
								else
								{

									DateTime dobTime = Convert.ToDateTime(dob);
									// Age is the difference in years, minus one if this year's
									// birthday has not yet come; a birthday five days ahead in the
									// current month turns a difference of 24 into 23.
									int age = DateTime.Now.Year - dobTime.Year;
									if (DateTime.Now.Month < dobTime.Month ||
										(DateTime.Now.Month == dobTime.Month && DateTime.Now.Day < dobTime.Day))
										age--;
									success = mainCaptureForm.AddPatientToDatabase(PID, PName, PLast, Convert.ToInt16(age), dobTime,
														sex,
														null,
														address, null, null, country, null,
														phone, null, null, null,
														DateTime.Now, null, AccessionNo, null, StudyDescription,
														ref msg);
								}
								// Only calls the host reports as successful are counted; msg from
								// a failed call is not used here.
								if (success)
									count++;
							}

                        }
                        return count;
                    }
                }
            }
            catch (Exception exception)
            {
               
                MessageBox.Show(exception.Message + exception.StackTrace);
            }

            return 0;
        }


    }

}
