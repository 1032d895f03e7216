/*
 * Builds DICOM files from captured images, lists of image files and video files, turns DICOM files
 * into BMP or JPEG images, sends files to a storage peer with C-STORE, and imports Modality
 * Worklist entries as patients through the host interface. The caller first fills the patient,
 * study and series properties and then calls one of the Create methods. Each Create method
 * compares StudyID with the one last seen; when it differs, CreateNewDICOMStudy makes new study
 * and series UIDs and a study time, and restarts InstanceNumber at 1. FillDataset or
 * FillVideoDataset then writes the shared header tags, the pixel or video data is added, and
 * fo-dicom saves the dataset. Within one study the instance number grows by one for each file
 * written, and each file gets its own SOP instance UID.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading.Tasks;
using CaptureITProApplication;
using Dicom;
using Dicom.Imaging;
using Dicom.Imaging.Codec;
using Dicom.IO;
using Dicom.IO.Buffer;
using Dicom.IO.Writer;
using Dicom.Network;
using Dicom.Network.Client;
using FODICOMSupport.Properties;
using System.Collections.Generic;
using NLog;

namespace FODICOMSupport
{
    /// <summary>
    /// Keeps the patient and study values as mutable public properties and fields, so one instance
    /// carries the study UIDs and the running instance number from one Create call to the next.
    /// </summary>
    public class FODICOMSupportClass
    {
        #region output properties
        /// <summary>
        /// Single-frame source for CreateDICOMImage. It must be set before that call, because
        /// FillDataset reads its size for Rows and Columns and SetPixelData reads every pixel.
        /// </summary>
        public Bitmap CapturedImage
        {
            get;
            set;
        }

        /// <summary>
        /// Study, series and SOP instance UIDs and the study time are set by CreateNewDICOMStudy
        /// and written into every file of that study. The SOP instance UID is replaced for each
        /// file, so after a call it names the file just built.
        /// </summary>
        public string DICOMStudyId;
        public DateTime DICOMStudyDateTime;
        public string DICOMSeriesId;
        public string DICOMSOPInstanceId;
        /// <summary>
        /// StudyID for which the current UIDs were made. It starts at 0, so a StudyID of 0 matches
        /// it and no new study is made until StudyID changes to another value.
        /// </summary>
        private int storeStudyID = 0;
        #endregion

        #region Private Variables
        /// <summary>
        /// Fixed pixel description for 8-bit RGB with the three samples of a pixel stored side by
        /// side, which matches the byte layout built in SetPixelData and SetMultiFramePixelData.
        /// HighBits is BitsStored minus one.
        /// </summary>
        private const string SamplesPerPixel = "3";
        private const string PhotometricInterpretation = "RGB";
        private const string BitsAllocated = "8";
        private const string BitsStored = "8";
        private const string HighBits = "7";
        private const string PixelRepresentation = "0";
        private const string PlanarConfig = "0";
        /// <summary>
        /// The backslash separates the two values of this multi-valued tag. ISO_IR 100 selects the
        /// Latin-1 character set.
        /// </summary>
        private const string ImageType = "ORIGINAL\\PRIMARY";
        private const string CharSet = "ISO_IR 100";
        #endregion

        /// <summary>
        /// The parent is used only by the worklist import, which asks it whether a visit exists and
        /// adds new patients.
        /// </summary>
        public FODICOMSupportClass(IPatientVisitDataInterface parent)
        {
            mainCaptureForm = parent;
        }

        public string PatientName { get; set; }
        public string PatientID { get; set; }
        public string PatientDOB { get; set; }
        public char PatientGender { get; set; }
        public string PatientAge { get; set; }
        public string ReferringPhysicianName { get; set; }
        public int StudyID { get; set; }
        public string AccessioNumber { get; set; }
        public string StudyDescription { get; set; }
        public int SeriesNumber { get; set; }
        public string SeriesDescription { get; set; }
        public string Manufacturer { get; set; }
        public string InstituionName { get; set; }
        public string InstitutionalDeptName { get; set; }
        public string StationName { get; set; }
        /// <summary>
        /// Written into each file and then raised by one. After CreateNewDICOMStudy sets it to 1,
        /// the files of a study get 1, 2, 3 and so on.
        /// </summary>
        public int InstanceNumber { get; set; }
        public string Modality { get; set; }
        /// <summary>
        /// Video frame size as text, copied unchanged into Rows and Columns by FillVideoDataset.
        /// </summary>
        public string VideoHeight { get; set; }
        public string VideoWidth { get; set; }
        public string FrameCount { get; set; }
        /// <summary>
        /// Time per video frame, written in exponent form by FillVideoDataset.
        /// </summary>
        public double FrameTime { get; set; }
        /// <summary>
        /// Frame size of the last image read by SetMultiFramePixelData, used afterwards for the
        /// multi-frame Rows and Columns.
        /// </summary>
        public int ImageHeight { get; set; }
        public int ImageWidth { get; set; }


        private readonly IPatientVisitDataInterface mainCaptureForm;

        /// <summary>
        /// DICOM date and time formats. The F digits drop trailing zeros, so 14:05:09.250 becomes
        /// 140509.25.
        /// </summary>
        public const string DicomDateFormat = "yyyyMMdd";
        public static readonly string DicomFullTimeFormat = "HHmmss.FFFFFF";

        /// <summary>
        /// Converts a datetime value to its corresponding DICOM date string.
        /// </summary>
        /// <returns>DICOM date string for datetime.</returns>
        public static string ToDicomDateString(DateTime datetime)
        {
            // The invariant culture keeps digits and separators fixed whatever the machine's
            // regional settings.
            return datetime.ToString(DicomDateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a datetime value to its corresponding DICOM time string.
        /// </summary>
        /// <returns>DICOM time string for datetime value.</returns>
        public static string ToDicomTimeString(DateTime datetime)
        {
            return datetime.ToString(DicomFullTimeFormat, CultureInfo.InvariantCulture);
        }

        public static void LogMessage(string message)
        {
            // Gets the NLog logger named after this class and writes the message at Info level.
            var logger = LogManager.GetCurrentClassLogger();
            logger.Info(message);
        }

        #region Write DICOM
        /// <summary>
        /// Creates a DICOM file from an instance of the Image class.
        /// </summary>
        public bool CreateDICOMImage(string dcmfileName)
        {
            try
            {
                // Only a change of StudyID starts a new study. Repeated calls with the same
                // StudyID add more instances to the current study and series.
                if (storeStudyID != StudyID)
                {
                    LogMessage("Creating new Study-Series Instance UID");
                    CreateNewDICOMStudy();
                    storeStudyID = StudyID;
                }
                // Header tags go in before the pixel data because DicomPixelData.Create reads the
                // transfer syntax and BitsAllocated from the dataset to choose the kind of pixel
                // element.
                var dataset = new DicomDataset();
                FillDataset(dataset, false);
                SetPixelData(dataset);
                // The file meta information declares explicit VR little endian, the uncompressed
                // encoding in which the raw RGB bytes were written.
                var file = new CPDicomFile(dataset)
                {   //change transfer syntax
                    FileMetaInfo = { TransferSyntax = DicomTransferSyntax.ExplicitVRLittleEndian }
                };
                file.Save(dcmfileName);
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including one rethrown by SetPixelData, is shown in a message box
                // with its stack trace and reported as false instead of being thrown.
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Joins the lines of CRLF-separated text with single spaces and leaves a trailing space,
        /// so "a\r\nb" gives "a b ". Null or empty input gives an empty string, and a lone "\n" is
        /// not treated as a separator.
        /// </summary>
        public string CrlfDelimitedStringToIList(string crlfString)
        {
            string delimitedString = string.Empty;
            if (!String.IsNullOrEmpty(crlfString))
            {
                string[] stringArray = Regex.Split(crlfString, "\r\n");

                foreach (string tmp in stringArray)
                {
                    delimitedString += tmp;
                    delimitedString += " ";
                }
            }
            return delimitedString;
        }

        /// <summary>
        /// Sets the information for the DICOM header fields.
        /// </summary>
        private void FillDataset(DicomDataset dataset, bool multiframe)
        {
            LogMessage("Adding Study Series UID");

            dataset.Add(DicomTag.StudyInstanceUID, DICOMStudyId);
            dataset.Add(DicomTag.SeriesInstanceUID, DICOMSeriesId);

            LogMessage("Creating new SOPInstance UID");
            // A fresh SOP instance UID is made for each file, replacing the one made by
            // CreateNewDICOMStudy.
            DICOMSOPInstanceId = DicomUID.Generate().UID;
            dataset.Add(DicomTag.SOPInstanceUID, DICOMSOPInstanceId);

            LogMessage("Creating Patient-series Tags");
            dataset.Add(DicomTag.PatientID, PatientID);
            dataset.Add(DicomTag.PatientName, PatientName);
            dataset.Add(DicomTag.PatientBirthDate, PatientDOB);
            dataset.Add(DicomTag.PatientSex, PatientGender.ToString());
            dataset.Add(DicomTag.PatientAge, PatientAge);
            // Study and series date and time both come from DICOMStudyDateTime, the moment the
            // study was created. Content date and time below use the moment this file is built.
            dataset.Add(DicomTag.StudyDate, ToDicomDateString(DICOMStudyDateTime));
            dataset.Add(DicomTag.StudyTime, ToDicomTimeString(DICOMStudyDateTime));
            dataset.Add(DicomTag.StudyDescription, StudyDescription);
            dataset.Add(DicomTag.AccessionNumber, AccessioNumber);
            dataset.Add(DicomTag.ReferringPhysicianName, ReferringPhysicianName);
            dataset.Add(DicomTag.StudyID, StudyID.ToString());
            dataset.Add(DicomTag.SeriesNumber, SeriesNumber.ToString());
            dataset.Add(DicomTag.SeriesDate, ToDicomDateString(DICOMStudyDateTime));
            dataset.Add(DicomTag.SeriesTime, ToDicomTimeString(DICOMStudyDateTime));
            // The series description is flattened from CRLF lines into one space-separated line
            // here, while FillVideoDataset writes it unchanged.
            dataset.Add(DicomTag.SeriesDescription, CrlfDelimitedStringToIList(SeriesDescription));
            dataset.Add(DicomTag.ModalitiesInStudy, Modality);
            dataset.Add(DicomTag.Modality, Modality);
            dataset.Add(DicomTag.Manufacturer, Manufacturer);
            dataset.Add(DicomTag.InstitutionName, InstituionName);
            dataset.Add(DicomTag.InstitutionalDepartmentName, InstitutionalDeptName);
            dataset.Add(DicomTag.StationName, StationName);

            var now = DateTime.Now;
            // The current InstanceNumber is written first and only then raised, so the file holds
            // the value from before the increment.
            dataset.Add(DicomTag.InstanceNumber, InstanceNumber.ToString());
            ++InstanceNumber;

            dataset.Add(DicomTag.ContentDate, ToDicomDateString(now));
            dataset.Add(DicomTag.ContentTime, ToDicomTimeString(now));
            // Multi-frame files leave Rows and Columns out here because the frame size is known
            // only after the image files are read. CreateMultiFrameDICOMImages adds them
            // afterwards.
            if (!multiframe)
            {
                dataset.Add(DicomTag.Rows, CapturedImage.Height.ToString());
                dataset.Add(DicomTag.Columns, CapturedImage.Width.ToString());
            }

            LogMessage("Creating image instance tags");

            dataset.Add(DicomTag.ImageType, ImageType);
            dataset.Add(DicomTag.PhotometricInterpretation, PhotometricInterpretation);
            dataset.Add(DicomTag.BitsAllocated, BitsAllocated);
            dataset.Add(DicomTag.BitsStored, BitsStored);
            dataset.Add(DicomTag.HighBit, HighBits);
            dataset.Add(DicomTag.PixelRepresentation, PixelRepresentation);
            dataset.Add(DicomTag.SamplesPerPixel, SamplesPerPixel);
            dataset.Add(DicomTag.PlanarConfiguration, PlanarConfig);
            // The SOP class, creator UID and character set are added last and mark the file as a
            // secondary capture image.
            SetupCommonSOPSegment(dataset);
        }

        /// <summary>
        /// A new InstanceCreatorUID is generated on every call. Failures are shown and not
        /// rethrown, so FillDataset goes on and the file can be saved without these tags.
        /// </summary>
        public void SetupCommonSOPSegment(DicomDataset dataset)
        {
            try
            {
                dataset.Add(DicomTag.SOPClassUID, DicomUID.SecondaryCaptureImageStorage);
                dataset.Add(DicomTag.InstanceCreatorUID, DicomUID.Generate().UID);
                dataset.Add(DicomTag.SpecificCharacterSet, CharSet);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Sets the image pixel data.
        /// </summary>
        public void SetPixelData(DicomDataset dataset)
        {
            try
            {
                LogMessage("Setting Pixel Data");

                // after conversion to 24bppRgb
                var bytesPerPixel = 3;
                // pixels have their channels stored in R-G-B order
                var pixels = new byte[CapturedImage.Width * CapturedImage.Height * bytesPerPixel];
                // Pixels are written row by row, left to right, three bytes each. A 640 by 480
                // image fills 921,600 bytes, and idx ends equal to the array length.
                var idx = 0;
                for (var y = 0; y < CapturedImage.Height; y++)
                {
                    for (var x = 0; x < CapturedImage.Width; x++)
                    {
                        // GetPixel returns the colour whatever the bitmap's pixel format, so any
                        // source format gives the same R, G, B layout. Alpha is dropped.
                        var px = CapturedImage.GetPixel(x, y);
                        pixels[idx++] = px.R;
                        pixels[idx++] = px.G;
                        pixels[idx++] = px.B;
                    }
                }

                var buffer = new MemoryByteBuffer(pixels);

                // True asks for a new, empty pixel data element, and the buffer becomes its only
                // frame.
                var pixelData = DicomPixelData.Create(dataset, true);
                pixelData.AddFrame(buffer);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
                // The error is shown and then rethrown, so CreateDICOMImage catches it again,
                // shows a second message and returns false without saving.
                throw;
            }
        }

        public void CreateNewDICOMStudy()
        {
            try
            {
                DICOMStudyId = DicomUID.Generate().UID;
                DICOMStudyDateTime = DateTime.Now;
                DICOMSeriesId = DicomUID.Generate().UID;
                DICOMSOPInstanceId = DicomUID.Generate().UID;
                // Restarting at 1 gives the first file of the new study instance number 1.
                InstanceNumber = 1;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        #endregion


        #region Read DICOM
        /// <summary>
        /// Converts the first rendered frame of a DICOM file to BMP when bmpFmt is true and to JPEG
        /// otherwise. It returns false for a missing file, a failed conversion or missing window
        /// values.
        /// </summary>
        public bool SaveDicomtoJPG(string dcmFileName, string imgFileName, bool bmpFmt)
        {
            try
            {
                // An empty name, or a path that does not exist, returns false with no message.
                if (string.IsNullOrEmpty(dcmFileName) || !File.Exists(dcmFileName))
                {
                    return false;
                }

                var file = DicomFile.Open(dcmFileName);
                var dcmImage = new DicomImage(file.Dataset);

                var imageBitmap = dcmImage.RenderImage().As<Bitmap>();

                // Only files that carry both WindowCenter and WindowWidth can take the manual
                // path. Other files keep the image rendered by fo-dicom.
                if (file.Dataset.Contains(DicomTag.WindowCenter) && file.Dataset.Contains(DicomTag.WindowWidth))
                {
                    var windowCenterArray = file.Dataset.GetValues<double>(DicomTag.WindowCenter);
                    var windowWidthArray = file.Dataset.GetValues<double>(DicomTag.WindowWidth);
                    // When both tags have at least one value, or the rendered image came out
                    // black, the image is rebuilt by CreateBitmapFromRawPixels from the first
                    // value of each tag. A missing value becomes 0, and a width of 0 makes that
                    // method pick its own window from the pixel range.
                    if ((windowCenterArray.Length != 0 && windowWidthArray.Length != 0) || IsBitmapBlack(imageBitmap))
                    {
                        // The rendered bitmap is disposed before it is replaced, which releases
                        // its GDI+ resources.
                        imageBitmap.Dispose();
                        double windowCenter = windowCenterArray.Length != 0 ? windowCenterArray[0] : 0;
                        double windowWidth = windowWidthArray.Length != 0 ? windowWidthArray[0] : 0;
                        dcmImage.WindowCenter = windowCenter;
                        dcmImage.WindowWidth = windowWidth;
                        imageBitmap = CreateBitmapFromRawPixels(file.Dataset, windowCenter, windowWidth);
                    }
                    else
                    {
                        // This branch is reached when at least one of the two tags is empty and
                        // the rendered image still has visible content; it ends with a message and
                        // false.
                        System.Windows.Forms.MessageBox.Show("Unable to convert DICOM image due to missing DICOM tags",
                            Resources.DicomRecvForm_DicomModule);
                        return false;
                    }
                }

                switch (bmpFmt)
                {
                    case true:
                        imageBitmap.Save(imgFileName, ImageFormat.Bmp);
                        break;
                    case false:
                        imageBitmap.Save(imgFileName, ImageFormat.Jpeg);
                        break;
                }
                // The bitmap is disposed once it has been written in the chosen format.
                imageBitmap.Dispose();

                return true;
            }
            catch (ArgumentException)
            {

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }

            // Reached after either catch. An ArgumentException is swallowed with no message, while
            // other exceptions were shown above.
            return false;
        }


        /// <summary>
        /// Determines whether the bitmap background color is black. Samples up to 100 pixels.
        /// </summary>
        /// <returns>true if the background of the bitmap is black</returns>
        private static bool IsBitmapBlack(Bitmap bitmap)
        {
            // Takes at most 100 samples, fewer for tiny images. A bitmap with no pixels takes no
            // samples and counts as black.
            var maxSamples = Math.Min(100, bitmap.Width * bitmap.Height);

            for (var sample = 0; sample < maxSamples; sample++)
            {
                // Sample s maps to the linear position s * Width / maxSamples. For a 200 by 100
                // bitmap with 100 samples that is 2s, giving x = 0, 2, …, 198 and y = 0, so the
                // samples run along the first row.
                var x = sample * bitmap.Width / maxSamples % bitmap.Width;
                var y = sample * bitmap.Width / maxSamples / bitmap.Width;

                var c = bitmap.GetPixel(x, y);
                // A pixel counts as dark when each channel is at most 10. The first brighter pixel
                // ends the search with false.
                if (c.R > 10 || c.G > 10 || c.B > 10)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a bitmap image from a raw pixel buffer (necessary for some retired transfer syntaxes)
        /// </summary>
        /// <param name="dataset">The dataset that contains a retired transfer syntax in its file meta information</param>
        /// <returns>The decoded and formatted image.</returns>
        internal static Bitmap CreateBitmapFromRawPixels(DicomDataset dataset, double windowCenter, double windowWidth)
        {
            try
            {
                // Encapsulated, compressed transfer syntaxes are first decoded to explicit VR
                // little endian, so the frame bytes below are raw samples.
                if (dataset.InternalTransferSyntax.IsEncapsulated)
                {
                    dataset = new DicomTranscoder(dataset.InternalTransferSyntax, DicomTransferSyntax.ExplicitVRLittleEndian).Transcode(dataset);
                }
                var pixelData = DicomPixelData.Create(dataset, false);
                // Only the first frame is converted. Each pixel is read as one grayscale sample of
                // BytesAllocated bytes.
                var buffer = pixelData.GetFrame(0);
                var pixelDataWidth = pixelData.Width;
                var pixelDataHeight = pixelData.Height;
                var image = new Bitmap(pixelDataWidth, pixelDataHeight);

                var data = buffer.Data;
                var bytesPerPixel = pixelData.BytesAllocated;

                ushort minval = ushort.MaxValue;
                ushort maxval = ushort.MinValue;
                // A first pass over the whole buffer finds the lowest and highest sample, used
                // only when no window width is given.
                for (int i = 0; i < data.Length; i += bytesPerPixel)
                {
                    // Two-byte samples are read little-endian, low byte first, so bytes 0x34 then
                    // 0x12 give 0x1234.
                    var sample = (ushort)(bytesPerPixel == 1 ? data[i] : (data[i] | (data[i + 1] << 8)));
                    if (sample < minval)
                    {
                        minval = sample;
                    }
                    if (sample > maxval)
                    {
                        maxval = sample;
                    }
                }
                // A window width of 0 is replaced by the full sample range. With samples from 100
                // to 900, the center becomes 500 and the width 800.
                if (windowWidth == 0)
                {
                    windowCenter = (minval + maxval) / 2.0;
                    windowWidth = maxval - minval;
                }

                // The variable maximum holds the lower edge of the window and minimum the upper
                // edge. With center 500 and width 800, they are 100 and 900.
                var maximum = windowCenter - (windowWidth / 2);
                var minimum = windowCenter + (windowWidth / 2);

                for (var y = 0; y < pixelDataHeight; y++)
                {
                    for (var x = 0; x < pixelDataWidth; x++)
                    {
                        var index = (y * pixelDataWidth + x) * bytesPerPixel; // 1 or 2 bytes per pixel, as allocated
                        var sample = (ushort)(bytesPerPixel == 1 ? data[index] : (data[index] | (data[index + 1] << 8)));

                        // Samples outside the window are clamped to black or white
                        double level;
                        // Samples below maximum map to 0 and samples above minimum to 255. With
                        // center 500 and width 800, a sample of 500 gives (400 / 800) * 255 =
                        // 127.5, which the byte cast truncates to 127.
                        if (sample < maximum)
                        {
                            level = 0;
                        }
                        else if (sample > minimum)
                        {
                            level = 255;
                        }
                        else
                        {   // If the sample is inside the window, do a linear interpolation
                            level = ((sample - maximum) / windowWidth) * 255;
                        }

                        // clamp to a discrete byte level
                        var intensity = (byte)Math.Max(0, Math.Min(255, level));
                        // Equal R, G and B values make each output pixel gray.
                        var color = System.Drawing.Color.FromArgb(intensity, intensity, intensity);
                        image.SetPixel(x, y, color);
                    }
                }

                return image;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace, "Error in manual pixel processing of DICOM Image");
                // The error is shown and then rethrown, so SaveDicomtoJPG also sees the failure.
                throw;
            }
        }

        #endregion

        #region MULTIFRAME
        /// <summary>
        /// Writes the files in bitmapFiles as the frames of one DICOM file. It uses the same study
        /// check and header as a single image, but adds the frame size only after the frames are
        /// read.
        /// </summary>
        public bool CreateMultiFrameDICOMImages(string dcmfileName, ref string[] bitmapFiles)
        {
            try
            {
                LogMessage("Writing Multiframe DICOM");
                if (storeStudyID != StudyID)
                {
                    LogMessage("Creating new Study-Series Instance UID");
                    CreateNewDICOMStudy();
                    storeStudyID = StudyID;
                }
                var dataset = new DicomDataset();
                // True leaves Rows and Columns out, since CapturedImage plays no part in this
                // path.
                FillDataset(dataset, true);
                LogMessage("Setting multi frame Pixel Data");
                SetMultiFramePixelData(dataset, ref bitmapFiles);

                // Rows and Columns come from the last frame read, so every file in bitmapFiles is
                // expected to have that frame's size.
                dataset.Add(DicomTag.Rows, ImageHeight.ToString());
                dataset.Add(DicomTag.Columns, ImageWidth.ToString());

                // The file declares the same uncompressed explicit VR little endian encoding as
                // the single-image path.
                var file = new CPDicomFile(dataset)
                {   //change transfer syntax
                    FileMetaInfo = { TransferSyntax = DicomTransferSyntax.ExplicitVRLittleEndian }
                };
                file.Save(dcmfileName);
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including one rethrown from SetMultiFramePixelData, is shown and
                // reported as false.
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }

            return false;
        }

        public void SetMultiFramePixelData(DicomDataset dataset, ref string[] bitmapFiles)
        {
            try
            {
                // NumberOfFrames is the number of file names, and FrameIncrementPointer names
                // FrameTime as the tag that steps from frame to frame. An empty array gives 0
                // frames.
                var frames = (uint)bitmapFiles.Length;
                dataset.Add(DicomTag.NumberOfFrames, frames.ToString());
                dataset.Add(DicomTag.FrameIncrementPointer, DicomTag.FrameTime);

                var pixelData = DicomPixelData.Create(dataset, true);

                foreach (var imgFile in bitmapFiles)
                {
                    // Image.FromFile keeps the file open until it is disposed, so both using
                    // blocks release it before the next file is read. The copy into a new Bitmap
                    // gives a bitmap that GetPixel can read.
                    using (var image = Image.FromFile(imgFile))
                    {
                        using (var image1 = new Bitmap(image))
                        {
                            var rows = image1.Height;
                            var columns = image1.Width;
                            // Each frame overwrites ImageHeight and ImageWidth, so after the loop
                            // they hold the last frame's size.
                            ImageHeight = rows;
                            ImageWidth = columns;
                            // after conversion to 24bppRgb
                            var bytesPerPixel = 3;
                            // pixels have their channels stored in R-G-B order
                            var pixels = new byte[columns * rows * bytesPerPixel];
                            // Same row-major R, G, B layout as SetPixelData, with one buffer added
                            // per frame in the order of bitmapFiles.
                            var idx = 0;
                            for (var y = 0; y < rows; y++)
                            {
                                for (var x = 0; x < columns; x++)
                                {
                                    var px = image1.GetPixel(x, y);
                                    pixels[idx++] = px.R;
                                    pixels[idx++] = px.G;
                                    pixels[idx++] = px.B;
                                }
                            }
                            var buffer = new MemoryByteBuffer(pixels);

                            pixelData.AddFrame(buffer);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
                // The error is shown and rethrown, so CreateMultiFrameDICOMImages shows it again
                // and returns false.
                throw;
            }
        }

        /// <summary>
        /// Returns the bitmap unchanged when it is already 24-bit RGB. Otherwise it draws it into a
        /// new 24-bit RGB bitmap and disposes the one passed in, so the caller must use only the
        /// returned object afterwards.
        /// </summary>
        private static Bitmap GetValidImage(Bitmap bitmap)
        {
            // JPEG loader in MonoDevelop does not return Format24bppRgb, thus we need
            // to make sure that we have a valid image
            if (bitmap.PixelFormat != PixelFormat.Format24bppRgb)
            {
                using (var src = bitmap)
                {
                    bitmap = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb);
                    using (var gr = Graphics.FromImage(bitmap))
                    {
                        gr.DrawImage(src, 0, 0, src.Width, src.Height);
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Copies a 24-bit bitmap into a tightly packed RGB array and drops the padding at the end
        /// of each scan line.
        /// </summary>
        private static byte[] GetPixels(Bitmap image, out int rows, out int columns)
        {
            rows = image.Height;
            columns = image.Width;

            // When both sides are odd, one column is left out, so a 7 by 5 image gives 5 rows of 6
            // columns.
            if ((rows % 2 != 0) && (columns % 2 != 0))
            {
                columns--;
            }

            var bd = image.LockBits(new Rectangle(0, 0, columns, rows), ImageLockMode.ReadOnly, image.PixelFormat);
            var sc0 = bd.Scan0;
            try
            {
                // The variable ct is the packed row length at three bytes per pixel, while Stride
                // may be larger. Each row is copied from Scan0 plus i times Stride, which needs a
                // three-byte pixel format such as the one GetValidImage produces.
                var ct = columns * 3;
                var pixels = new byte[rows * ct];
                for (var i = 0; i < rows; i++)
                {
                    Marshal.Copy(new IntPtr(sc0.ToInt64() + (i * bd.Stride)), pixels, i * ct, ct);
                }

                // GDI+ stores 24-bit pixels as blue, green, red, so the swap yields red, green,
                // blue order.
                SwapRedBlue(pixels);

                return pixels;
            }
            finally
            {
                // UnlockBits runs in finally, so the bitmap is unlocked even if the copy throws.
                image.UnlockBits(bd);
            }
        }

        /// <summary>
        /// Swaps the first and third byte of each three-byte group in place. The array length must
        /// be a multiple of three.
        /// </summary>
        private static void SwapRedBlue(byte[] pixels)
        {
            for (int x = 0; x < pixels.Length; x += 3)
            {
                var b = pixels[x];
                pixels[x] = pixels[x + 2];
                pixels[x + 2] = b;
            }
        }
        #endregion

        #region VIDEO DICOM
        /// <summary>
        /// Adds the same three tags as SetupCommonSOPSegment but with the video endoscopic SOP
        /// class. Failures are shown and not rethrown.
        /// </summary>
        public void SetupVideoSOPSegment(DicomDataset dataset)
        {
            LogMessage("Setting Video SOP Data");
            try
            {
                dataset.Add(DicomTag.SOPClassUID, DicomUID.VideoEndoscopicImageStorage);
                dataset.Add(DicomTag.InstanceCreatorUID, DicomUID.Generate().UID);
                dataset.Add(DicomTag.SpecificCharacterSet, CharSet);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
        }
        /// <summary>
        /// Wraps an existing video file unchanged as the single frame of a DICOM file. An mpeg2Type
        /// of 0 selects H.264 High Profile Level 4.1, 1 selects MPEG-2 Main Profile High Level, and
        /// any other value selects the plain MPEG-2 syntax.
        /// </summary>
        public bool CreateDICOMVideo(string videofile, string dcmfileName, short mpeg2Type)
        {
            try
            {
                LogMessage("Writing VIDEO DICOM");

                if (storeStudyID != StudyID)
                {
                    LogMessage("Creating new Study-Series Instance UID");
                    CreateNewDICOMStudy();
                    storeStudyID = StudyID;
                }

                DicomDataset dataset;
                // The dataset is created with the video transfer syntax so that
                // DicomPixelData.Create makes encapsulated pixel data, which holds the stream as a
                // fragment.
                switch (mpeg2Type)
                {
                    case 0: dataset = new DicomDataset(DicomTransferSyntax.MPEG4AVCH264HighProfileLevel41); break;
                    case 1: dataset = new DicomDataset(DicomTransferSyntax.MPEG2MainProfileHighLevel); break;
                    default: dataset = new DicomDataset(DicomTransferSyntax.MPEG2); break;
                }
                FillVideoDataset(dataset);
                var pixelData = DicomPixelData.Create(dataset, true);
                var videoFileInfo = new FileInfo(videofile);

                var fileLength = (uint)videoFileInfo.Length;
                // DICOM values have even length, so an odd file length is rounded up by one: 1,001
                // bytes become 1,002.
                if (fileLength % 2 == 1)
                {
                    ++fileLength;
                }

                // FileByteBuffer refers to the video file by offset and length instead of reading
                // it here, so the file must still exist when the DICOM file is saved.
                var buffer = new FileByteBuffer(new DesktopFileReference(videofile), 0, fileLength);

                pixelData.AddFrame(buffer);
                var file = new CPDicomFile(dataset);
                // The file meta information is set to the same syntax as the dataset, looked up by
                // UID, so the saved file declares the video encoding.
                switch (mpeg2Type)
                {
                    case 0: file.FileMetaInfo.TransferSyntax = DicomTransferSyntax.Lookup(DicomUID.MPEG4AVCH264HighProfileLevel41); break;
                    case 1: file.FileMetaInfo.TransferSyntax = DicomTransferSyntax.Lookup(DicomUID.MPEG2MainProfileHighLevel); break;
                    default: file.FileMetaInfo.TransferSyntax = DicomTransferSyntax.Lookup(DicomUID.MPEG2); break;

                }
                file.Save(dcmfileName);
                return true;
            }
            catch (Exception e)
            {
                // Failures are shown and reported as false.
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Writes the same patient, study and series tags as FillDataset, with three differences.
        /// SeriesDescription is written unchanged, Rows and Columns come from VideoHeight and
        /// VideoWidth, and the video SOP class and frame timing tags are added.
        /// </summary>
        private void FillVideoDataset(DicomDataset dataset)
        {
            LogMessage("Adding Study Series UID");
            dataset.Add(DicomTag.StudyInstanceUID, DICOMStudyId);
            dataset.Add(DicomTag.SeriesInstanceUID, DICOMSeriesId);


            LogMessage("Creating new SOPInstance UID");
            DICOMSOPInstanceId = DicomUID.Generate().UID;
            dataset.Add(DicomTag.SOPInstanceUID, DICOMSOPInstanceId);

            LogMessage("Creating Patient-series Tags");
            dataset.Add(DicomTag.PatientID, PatientID);
            dataset.Add(DicomTag.PatientName, PatientName);
            dataset.Add(DicomTag.PatientBirthDate, PatientDOB);
            dataset.Add(DicomTag.PatientSex, PatientGender.ToString());
            dataset.Add(DicomTag.PatientAge, PatientAge);
            dataset.Add(DicomTag.StudyDate, ToDicomDateString(DICOMStudyDateTime));
            dataset.Add(DicomTag.StudyTime, ToDicomTimeString(DICOMStudyDateTime));
            dataset.Add(DicomTag.StudyDescription, StudyDescription);
            dataset.Add(DicomTag.AccessionNumber, AccessioNumber);
            dataset.Add(DicomTag.ReferringPhysicianName, ReferringPhysicianName);
            dataset.Add(DicomTag.StudyID, StudyID.ToString());
            dataset.Add(DicomTag.SeriesNumber, SeriesNumber.ToString());
            dataset.Add(DicomTag.SeriesDate, ToDicomDateString(DICOMStudyDateTime));
            dataset.Add(DicomTag.SeriesTime, ToDicomTimeString(DICOMStudyDateTime));
            dataset.Add(DicomTag.SeriesDescription, SeriesDescription);
            dataset.Add(DicomTag.ModalitiesInStudy, Modality);
            dataset.Add(DicomTag.Modality, Modality);
            dataset.Add(DicomTag.Manufacturer, Manufacturer);
            dataset.Add(DicomTag.InstitutionName, InstituionName);
            dataset.Add(DicomTag.InstitutionalDepartmentName, InstitutionalDeptName);
            dataset.Add(DicomTag.StationName, StationName);

            var now = DateTime.Now;
            dataset.Add(DicomTag.InstanceNumber, InstanceNumber.ToString());
            // As in FillDataset, the file keeps the value from before the increment.
            ++InstanceNumber;

            dataset.Add(DicomTag.ContentDate, ToDicomDateString(now));
            dataset.Add(DicomTag.ContentTime, ToDicomTimeString(now));

            LogMessage("Creating image instance tags");

            dataset.Add(DicomTag.ImageType, ImageType);
            dataset.Add(DicomTag.PhotometricInterpretation, PhotometricInterpretation);
            dataset.Add(DicomTag.BitsAllocated, BitsAllocated);
            dataset.Add(DicomTag.BitsStored, BitsStored);
            dataset.Add(DicomTag.HighBit, HighBits);
            dataset.Add(DicomTag.PixelRepresentation, PixelRepresentation);
            dataset.Add(DicomTag.SamplesPerPixel, SamplesPerPixel);
            dataset.Add(DicomTag.PlanarConfiguration, PlanarConfig);
            SetupVideoSOPSegment(dataset);

            dataset.Add(DicomTag.Rows, VideoHeight);
            dataset.Add(DicomTag.Columns, VideoWidth);

            //VIDEO
            dataset.Add(DicomTag.LossyImageCompression, "01");
            // E8 with the invariant culture writes eight decimals and a three-digit exponent, so a
            // FrameTime of 40 becomes 4.00000000E+001, 15 characters.
            dataset.Add(DicomTag.FrameTime, FrameTime.ToString("E8", CultureInfo.InvariantCulture));
            dataset.Add(DicomTag.FrameIncrementPointer, DicomTag.FrameTime);
        }

        #endregion
        #region SEND DICOM

        /// <summary>
        /// Queues a C-STORE request for each path in the list and sends them all over one
        /// association to the remote AE at the given host and port. Because the method is async
        /// void, the caller cannot wait for it, and errors are only logged.
        /// </summary>
        public async void SendAsyncDICOM(ArrayList dcmSendFilesList, string textBoxStorageScuLocalAe,
           string textBoxStorageScuRemoteAe, string textBoxStorageScuRemoteHost, int port)
        {
            var client = new DicomClient(textBoxStorageScuRemoteHost, port, false, textBoxStorageScuLocalAe,
                textBoxStorageScuRemoteAe, 5000, 10000);

            // Asks to negotiate asynchronous operations for the association, so several stores may
            // be outstanding at once.
            client.NegotiateAsyncOps();
            try
            {
                // Each list entry is cast to string. A non-string entry throws, and, like any
                // other failure before SendAsync, it is logged and nothing is sent.
                foreach (string dcmFile in dcmSendFilesList)
                {
                    LogMessage("Auto send DCM file - " + dcmFile);
                    var request = new DicomCStoreRequest(dcmFile);
                    // The status of each response is logged separately for each file.
                    request.OnResponseReceived +=
                        (req, response) => LogMessage("C-Store Response Received, Status: " + response.Status);
                    await client.AddRequestAsync(request);
                }
                await client.SendAsync();
            }
            catch (Exception e)
            {
                LogMessage(e.Message + e.StackTrace);
            }
        }
        #endregion

        #region MWL

        /// <summary>
        /// Imports each worklist entry returned by the server as a new patient visit through the
        /// parent interface, and returns how many were added.
        /// </summary>
        public async Task<int> PerformMWLQuery(string serverIP, int serverPort, string serverAET
                                                , string clientAET)
        {
            try
            {
                // All filters are off, so the server's whole worklist is requested. The two dates
                // are passed but not used while useDateFilter is false.
                var worklistItems = await GetAllItemsFromWorklist(serverIP, serverPort, serverAET, clientAET, false, false, string.Empty, false, DateTime.Now, DateTime.Now);
                if (worklistItems != null)
                {
                    var count = 0;
                    foreach (var item in worklistItems)
                    {
                        var visitId = item.GetSingleValueOrDefault(DicomTag.PatientID, string.Empty);
                        var patientName = item.GetDicomItem<DicomPersonName>(DicomTag.PatientName);
                        // For a name A^B, firstName is B and lastName is A. A name with only a
                        // family part puts it in firstName and leaves lastName empty.
                        var firstName = string.IsNullOrEmpty(patientName.First) ? patientName.Last : patientName.First;
                        var lastName = string.IsNullOrEmpty(patientName.First) ? string.Empty : patientName.Last;
                        var birthDateValue = item.GetSingleValueOrDefault(DicomTag.PatientBirthDate, string.Empty);
                        // The birth date must be exactly yyyyMMdd. Any other form throws, which
                        // ends the loop in the catch below, and the method returns 0 even if
                        // earlier entries were added.
                        System.DateTime? patientBirthDateTime = string.IsNullOrEmpty(birthDateValue) ? (DateTime?)null : DateTime.ParseExact(birthDateValue, DicomDateFormat, CultureInfo.InvariantCulture);
                        var sex = item.GetSingleValueOrDefault(DicomTag.PatientSex, string.Empty);
                        // Only M and F are mapped. Every other code, including an empty one,
                        // becomes Other.
                        if (sex == "M") sex = "Male";
                        else if (sex == "F") sex = "Female";
                        else sex = "Other";
                        var accession = item.GetSingleValueOrDefault(DicomTag.AccessionNumber, string.Empty);
                        var procedure = item.GetSingleValueOrDefault(DicomTag.RequestedProcedureDescription, string.Empty);
                        var patientAddress = item.GetSingleValueOrDefault(DicomTag.PatientAddress, string.Empty);
                        var patientPhone = item.GetSingleValueOrDefault(DicomTag.PatientTelephoneNumbers, string.Empty);
                        var patientCountry = item.GetSingleValueOrDefault(DicomTag.CountryOfResidence, string.Empty);
                        // Entries whose accession number already has a visit are skipped. An entry
                        // without an accession number is always passed on to be added.
                        if (!string.IsNullOrEmpty(accession) && mainCaptureForm.CheckIfVisitPresent(accession))
                            continue;
                        var addNewSuccess = false;
                        var locationName = string.Empty;
                        if (patientBirthDateTime == null)
                        {
                            // Without a birth date, the age and the birth date are passed as null.
                            addNewSuccess = mainCaptureForm.AddPatientToDatabase(visitId, firstName, lastName, null, null, sex, null, patientAddress, null, null, patientCountry, null, patientPhone, null, null, null, DateTime.Now, null, accession, null, procedure, ref locationName);
                        }
                        else
                        {
                            DateTime birthDate = Convert.ToDateTime(patientBirthDateTime);
                            // Age in whole years is the year difference, minus one when this
                            // year's birthday has not yet come. A difference of 24 with birth
                            // month 8 and current month 3 gives 23.
                            int age = DateTime.Now.Year - birthDate.Year;
                            if (DateTime.Now.Month < birthDate.Month || (DateTime.Now.Month == birthDate.Month && DateTime.Now.Day < birthDate.Day))
                                age--;
                            addNewSuccess = mainCaptureForm.AddPatientToDatabase(visitId, firstName, lastName, (short)age, birthDate, sex, null, patientAddress, null, null, patientCountry, null, patientPhone, null, null, null, DateTime.Now, null, accession, null, procedure, ref locationName);
                        }
                        // Only additions that the parent reports as successful are counted.
                        if (addNewSuccess)
                            count++;
                    }
                    return count;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace);
            }
            // Reached after an exception, in which case the count so far is dropped.
            return 0;
        }



        /// <summary>
        /// Sends one Modality Worklist C-FIND and collects every dataset the server returns.
        /// </summary>
        public static async Task<List<DicomDataset>> GetAllItemsFromWorklist(string serverIP, int serverPort, string serverAET, string clientAET, bool useAEFilter, bool useModalityFilter, string modalityFilterType, bool useDateFilter, DateTime initialStartDate, DateTime initialToDate)
        {
            List<DicomDataset> worklistItems = new List<DicomDataset>();
            var req = new DicomCFindRequest(DicomUID.ModalityWorklistInformationModelFIND);
            // Each tag added with an empty value is a return key: it matches any value and asks
            // the server to fill that tag in its responses.
            req.Dataset.Add(DicomTag.PatientID, string.Empty);
            req.Dataset.Add(DicomTag.PatientName, string.Empty);
            req.Dataset.Add(DicomTag.IssuerOfPatientID, string.Empty);
            req.Dataset.Add(DicomTag.PatientSex, string.Empty);
            req.Dataset.Add(DicomTag.PatientWeight, string.Empty);
            req.Dataset.Add(DicomTag.PatientBirthDate, string.Empty);
            req.Dataset.Add(DicomTag.PatientAddress, string.Empty);
            req.Dataset.Add(DicomTag.PatientTelephoneNumbers, string.Empty);
            req.Dataset.Add(DicomTag.CountryOfResidence, string.Empty);
            req.Dataset.Add(DicomTag.MedicalAlerts, string.Empty);
            // PregnancyStatus is added as a numeric tag with no value, the same empty return key
            // for a binary type.
            req.Dataset.Add<ushort>(DicomTag.PregnancyStatus);
            req.Dataset.Add(DicomTag.Allergies, string.Empty);
            req.Dataset.Add(DicomTag.PatientComments, string.Empty);
            req.Dataset.Add(DicomTag.SpecialNeeds, string.Empty);
            req.Dataset.Add(DicomTag.PatientState, string.Empty);
            req.Dataset.Add(DicomTag.CurrentPatientLocation, string.Empty);
            req.Dataset.Add(DicomTag.InstitutionName, string.Empty);
            req.Dataset.Add(DicomTag.AdmissionID, string.Empty);
            req.Dataset.Add(DicomTag.AccessionNumber, string.Empty);
            req.Dataset.Add(DicomTag.ReferringPhysicianName, string.Empty);
            req.Dataset.Add(DicomTag.AdmittingDiagnosesDescription, string.Empty);
            req.Dataset.Add(DicomTag.RequestingPhysician, string.Empty);
            req.Dataset.Add(DicomTag.StudyInstanceUID, string.Empty);
            req.Dataset.Add(DicomTag.StudyDescription, string.Empty);
            req.Dataset.Add(DicomTag.StudyID, string.Empty);
            req.Dataset.Add(DicomTag.ReasonForTheRequestedProcedure, string.Empty);
            req.Dataset.Add(DicomTag.StudyDate, string.Empty);
            req.Dataset.Add(DicomTag.StudyTime, string.Empty);
            req.Dataset.Add(DicomTag.RequestedProcedureID, string.Empty);
            req.Dataset.Add(DicomTag.RequestedProcedureDescription, string.Empty);
            req.Dataset.Add(DicomTag.RequestedProcedurePriority, string.Empty);
            req.Dataset.Add(new DicomSequence(DicomTag.RequestedProcedureCodeSequence));
            req.Dataset.Add(new DicomSequence(DicomTag.ReferencedStudySequence));
            req.Dataset.Add(new DicomSequence(DicomTag.ProcedureCodeSequence));
            DicomDateRange initialDate = new DicomDateRange(initialStartDate, initialToDate);
            // The Scheduled Procedure Step item carries the filters: the station AE title when
            // useAEFilter is set, the modality when useModalityFilter is set, and the start date
            // range only when useDateFilter is set. Empty values leave a field unfiltered.
            var seqItem = new DicomDataset();
            seqItem.Add(DicomTag.ScheduledStationAETitle, useAEFilter ? clientAET : string.Empty);
            seqItem.Add(DicomTag.ScheduledStationName, string.Empty);
            seqItem.Add(DicomTag.Modality, useModalityFilter ? modalityFilterType : string.Empty);
            seqItem.Add(DicomTag.ScheduledPerformingPhysicianName, string.Empty);
            seqItem.Add(DicomTag.ScheduledProcedureStepDescription, string.Empty);
            seqItem.Add(new DicomSequence(DicomTag.ScheduledProtocolCodeSequence));
            seqItem.Add(DicomTag.ScheduledProcedureStepLocation, string.Empty);
            seqItem.Add(DicomTag.ScheduledProcedureStepID, string.Empty);
            seqItem.Add(DicomTag.RequestedContrastAgent, string.Empty);
            seqItem.Add(DicomTag.PreMedication, string.Empty);
            seqItem.Add(DicomTag.AnatomicalOrientationType, string.Empty);
            if (useDateFilter) seqItem.Add(DicomTag.ScheduledProcedureStepStartDate, initialDate);
            req.Dataset.Add(new DicomSequence(DicomTag.ScheduledProcedureStepSequence, seqItem));

            req.OnResponseReceived = (rq, rp) =>
            {
                // Responses with a dataset are the matches and are appended. A response without a
                // dataset, such as the final one, only has its status logged.
                if (rp.HasDataset)
                {
                    LogMessage(string.Format("Study UID: {0}", rp.Dataset.GetSingleValue<string>(DicomTag.StudyInstanceUID)));
                    worklistItems.Add(rp.Dataset);
                }
                else
                {
                    LogMessage(rp.Status.ToString());
                }
            };

            // Unlike SendAsyncDICOM, this client takes the library's default values for its
            // remaining parameters.
            var client = new DicomClient(serverIP, serverPort, false, clientAET, serverAET);
            await client.AddRequestAsync(req);
            await client.SendAsync();
            // The list is returned only after SendAsync completes, so it holds every response
            // received before the association ended.
            return worklistItems;
        }

        #endregion
    }
}
