/*
 * The main window's DICOM part (the new module of FODICOMSupport while UseNewDICOMModule is set, else the old
 * one of MainRibbonForm.OldDicom.cs): the DICOM files of the current visit, written by
 * FODICOMSupportClass with the patient and visit in their header; the DICOM menu (send the selected
 * DICOM files, receive into the visit, the worklist, query/retrieve, print, a selected DICOM file to
 * BMP or JPG, the selected images and videos as DICOM, each under a name not yet in the visit's
 * folder); and the automatic worklist import every AutoMWLInterval seconds while AutoMWL is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureITProApplication.Properties;
using FODICOMSupport;
using QCAP.NET;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private FODICOMSupportClass dicomSupport;
        private Timer autoMWLTimer;

        public short Mpeg2Video
        {
            get { return Settings.Default.Mpeg2Video; }
        }

        public bool NewDicomModule
        {
            get { return Settings.Default.UseNewDICOMModule; }
        }

        private ToolStripMenuItem CreateDicomMenu()
        {
            ToolStripMenuItem dicomMenu = new ToolStripMenuItem("DI&COM");
            FillDicomMenu(dicomMenu);
            dicomMenu.DropDownOpening += (s, e) => FillDicomMenu(dicomMenu);
            StartAutoMWLTimer();
            return dicomMenu;
        }

        /// <summary>The entries of the module that the settings choose now; Print serves both.</summary>
        private void FillDicomMenu(ToolStripMenuItem dicomMenu)
        {
            dicomMenu.DropDownItems.Clear();
            if (NewDicomModule)
            {
                dicomMenu.DropDownItems.Add("&Send selected files", null, (s, e) => SendSelectedFiles());
                dicomMenu.DropDownItems.Add("&Receive", null, (s, e) => ShowDicomForm(currentVisit == null ? null : new FODicomRecvForm(this)));
                dicomMenu.DropDownItems.Add("&Worklist", null, (s, e) => ShowDicomForm(new FODicomMWLForm(this)));
                dicomMenu.DropDownItems.Add("&Query/Retrieve", null, (s, e) => ShowDicomForm(new FODicomQRSCUForm(this)));
                AddDicomPrintMenuItem(dicomMenu);
            }
            else
            {
                AddOldDicomMenuItems(dicomMenu);
            }
            dicomMenu.DropDownItems.Add("Selected DICOM file to &BMP", null, (s, e) => ConvertSelectedDicomFiles(true));
            dicomMenu.DropDownItems.Add("Selected DICOM file to &JPG", null, (s, e) => ConvertSelectedDicomFiles(false));
            dicomMenu.DropDownItems.Add("Selected files as &DICOM", null, (s, e) => WriteSelectedFilesAsDicom());
        }

        private void ShowDicomForm(Form form)
        {
            if (form == null)
            {
                return;
            }
            using (form)
            {
                form.ShowDialog(this);
            }
            StartAutoMWLTimer();
        }

        private void SendSelectedFiles()
        {
            string[] files = SelectedDicomFiles();
            ShowDicomForm(new FODicomSendForm(ref files, this, false));
        }

        private string[] SelectedDicomFiles()
        {
            return SelectedClipFiles().Where(f => string.Equals(Path.GetExtension(f), ".dcm", StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        /// <summary>The file's name with another extension, numbered where the folder already holds that name.</summary>
        private static string FreeFileName(string file, string extension)
        {
            string name = Path.ChangeExtension(file, extension);
            for (int i = 1; File.Exists(name); i++)
            {
                name = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + "_" + i + extension);
            }
            return name;
        }

        private void ConvertSelectedDicomFiles(bool bmp)
        {
            foreach (string file in SelectedDicomFiles())
            {
                string image = FreeFileName(file, bmp ? ".bmp" : ".jpg");
                if (NewDicomModule ? DicomSupport().SaveDicomtoJPG(file, image, bmp) : OldDicom().SaveDicomtoJPG(file, image, bmp))
                {
                    SaveVisitImageData(image);
                }
            }
        }

        /// <summary>The selected images become DICOM images, the selected videos DICOM videos, of the visit.</summary>
        private void WriteSelectedFilesAsDicom()
        {
            foreach (string file in SelectedClipFiles().Except(SelectedDicomFiles()))
            {
                string dicomFile = FreeFileName(file, ".dcm");
                Bitmap image;
                try
                {
                    image = (Bitmap)ImageLoadingHelper.LoadImageFromFile(file);
                }
                catch (ArgumentException)
                {
                    if (WriteDICOMVideoFile(file, dicomFile)) // not an image
                    {
                        SaveVisitImageData(dicomFile);
                    }
                    continue;
                }
                using (image)
                {
                    SetImageBitmap(image);
                    if (WriteDICOMFile(dicomFile))
                    {
                        SaveVisitImageData(dicomFile);
                    }
                }
            }
        }

        /// <summary>The DICOM writer, kept for the run so that a visit's files share its study and series.</summary>
        private FODICOMSupportClass DicomSupport()
        {
            if (this.dicomSupport == null)
            {
                this.dicomSupport = new FODICOMSupportClass(this) { SeriesNumber = 1 };
            }
            return this.dicomSupport;
        }

        /// <summary>
        /// Puts the current patient and visit, and the institution of the settings, and any further values,
        /// into the DICOM writer of either module (their properties have the same names and types).
        /// </summary>
        private T ForVisit<T>(T dicom, Dictionary<string, object> more = null)
        {
            capitpromasterDataSet2.PatientRow patient = CurrentPatient;
            string sex = PatientGender.Trim();
            Dictionary<string, object> values = new Dictionary<string, object>
            {
                { "PatientName", ColumnText(patient, "LastName") + "^" + ColumnText(patient, "FirstName") },
                { "PatientID", PatientID },
                { "PatientDOB", patient == null || patient.IsDOBNull() ? string.Empty : FODICOMSupportClass.ToDicomDateString(patient.DOB) },
                { "PatientGender", sex.Length == 0 ? 'O' : char.ToUpperInvariant(sex[0]) },
                { "PatientAge", PatientAge > 0 ? PatientAge.ToString("000", CultureInfo.InvariantCulture) + "Y" : string.Empty },
                { "ReferringPhysicianName", ReferredDoctor },
                { "StudyID", VisitID },
                { "AccessioNumber", VisitNumber },
                { "StudyDescription", VisitProcedure },
                { "SeriesDescription", VisitComment },
                { "Modality", Settings.Default.DICOMModality },
                { "Manufacturer", Resources.ApplicationName },
                { "InstituionName", Settings.Default.HospitalName },
                { "InstitutionalDeptName", Settings.Default.DeptHeader },
                { "StationName", new string(Environment.MachineName.Take(16).ToArray()) },
            };
            foreach (KeyValuePair<string, object> value in more == null ? values : values.Concat(more))
            {
                typeof(T).GetProperty(value.Key).SetValue(dicom, value.Value);
            }
            return dicom;
        }

        public void SetImageBitmap(Bitmap image)
        {
            if (NewDicomModule)
            {
                DicomSupport().CapturedImage = image;
            }
            else
            {
                SetImageBitmapOldModule(image);
            }
        }

        public bool WriteDICOMFile(string fileName)
        {
            return NewDicomModule ? ForVisit(DicomSupport()).CreateDICOMImage(fileName) : WriteDICOMFileOldModule(fileName);
        }

        public bool WriteMultiFrameDICOMFile(string fileName, ref string[] bitmapFiles)
        {
            return NewDicomModule ? ForVisit(DicomSupport()).CreateMultiFrameDICOMImages(fileName, ref bitmapFiles)
                : WriteMultiFrameDICOMFileOldModule(fileName, ref bitmapFiles);
        }

        /// <summary>
        /// Writes a video as a DICOM video through the module of the settings, with its size, frames and
        /// frame time as QCAP reads them; false where QCAP opens no video.
        /// </summary>
        private bool WriteDICOMVideoFile(string videoFile, string fileName)
        {
            uint file = 0, format = 0, width = 0, height = 0, frames = 0, none = 0;
            double frameRate = 0, duration = 0;
            string source = videoFile, key = null;
            if (EXPORTS.QCAP_OPEN_FILE_EX(ref source, ref file, 0, ref format, ref width, ref height, ref frameRate, ref none, ref none, ref none,
                ref none, ref duration, ref frames, ref none, ref none, 0, 0, 0, ref key, 0) != EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                return false;
            }
            EXPORTS.QCAP_DESTROY_FILE(file);
            Dictionary<string, object> video = new Dictionary<string, object>
            {
                { "VideoWidth", width.ToString(CultureInfo.InvariantCulture) },
                { "VideoHeight", height.ToString(CultureInfo.InvariantCulture) },
                { "FrameCount", frames.ToString(CultureInfo.InvariantCulture) },
                { "FrameTime", 1000 / frameRate },
            };
            return NewDicomModule ? ForVisit(DicomSupport(), video).CreateDICOMVideo(videoFile, fileName, Mpeg2Video)
                : WriteDICOMVideoFileOldModule(ForVisit(OldDicom(), video), videoFile, fileName);
        }

        /// <summary>(Re)starts the automatic worklist import as the settings now ask.</summary>
        private void StartAutoMWLTimer()
        {
            if (this.autoMWLTimer == null)
            {
                this.autoMWLTimer = new Timer();
                this.autoMWLTimer.Tick += new EventHandler(this.autoMWLTimer_Tick);
            }
            this.autoMWLTimer.Stop();
            if (Settings.Default.AutoMWL && Settings.Default.AutoMWLInterval > 0)
            {
                this.autoMWLTimer.Interval = Settings.Default.AutoMWLInterval * 1000;
                this.autoMWLTimer.Start();
            }
        }

        private async void autoMWLTimer_Tick(object sender, EventArgs e)
        {
            int port;
            this.autoMWLTimer.Stop();
            if (int.TryParse(Settings.Default.MwlRemotePort, out port))
            {
                string host = Settings.Default.MwlRemoteHost, remoteAE = Settings.Default.MwlRemoteAETitle, localAE = Settings.Default.MwlLocalAETitle;
                int added = NewDicomModule ? await DicomSupport().PerformMWLQuery(host, port, remoteAE, localAE)
                    : OldDicom().PerformMWLQuery(host, port, remoteAE, localAE);
                AddtoMessageLog(Resources.DicomMWLForm_Click_Updated_worklist_with_patients + " " + added);
            }
            StartAutoMWLTimer();
        }
    }
}

namespace CaptureITProApplication.API
{
    /// <summary>The worklist form imports this namespace and uses nothing of it.</summary>
    internal static class WorklistNamespace
    {
    }
}
