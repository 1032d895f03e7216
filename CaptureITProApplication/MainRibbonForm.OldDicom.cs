/*
 * The main window's old DICOM module (GarlaTiaClass and the Dicom*Form forms, live while
 * UseNewDICOMModule is off): the DICOM files of the current visit, filled by GarlaTiaClass with
 * the patient and visit in their header and saved here; the menu entries that open the send,
 * receive and worklist forms, and the print form (which serves both modules).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureITProApplication.Properties;
using ClearCanvas.Dicom;
using GarlaTia;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private GarlaTiaClass oldDicom;

        /// <summary>The old module's DICOM writer, kept for the run so that a visit's files share its study and series.</summary>
        private GarlaTiaClass OldDicom()
        {
            if (this.oldDicom == null)
            {
                this.oldDicom = new GarlaTiaClass(this) { SeriesNumber = 1 };
            }
            return this.oldDicom;
        }

        private void SetImageBitmapOldModule(Bitmap image)
        {
            OldDicom().CapturedImage = image;
        }

        /// <summary>Saves a file that GarlaTiaClass fills: its data set, its meta information, then the file; false where a step fails.</summary>
        private static bool SaveOldDicomFile(Action<DicomFile> setupData, Action<DicomFile> setupMetaInfo, string fileName)
        {
            try
            {
                DicomFile file = new DicomFile();
                setupData(file);
                setupMetaInfo(file);
                file.Save(fileName);
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Resources.ApplicationName);
                return false;
            }
        }

        private bool WriteDICOMFileOldModule(string fileName)
        {
            GarlaTiaClass dicom = ForVisit(OldDicom());
            return SaveOldDicomFile(file => dicom.SetupEndoscopyData(file.DataSet), dicom.SetupMetaInfo, fileName);
        }

        private bool WriteMultiFrameDICOMFileOldModule(string fileName, ref string[] bitmapFiles)
        {
            GarlaTiaClass dicom = ForVisit(OldDicom());
            string[] files = bitmapFiles;
            return SaveOldDicomFile(file => dicom.SetupMultiFrameEndoscopyData(file.DataSet, ref files), dicom.SetupMetaInfo, fileName);
        }

        private bool WriteDICOMVideoFileOldModule(GarlaTiaClass dicom, string videoFile, string fileName)
        {
            return SaveOldDicomFile(file => dicom.SetupEndoscopyVideoData(videoFile, file.DataSet, file), dicom.SetupVideoMetaInfo, fileName);
        }

        /// <summary>Adds the old module's Send, Receive and Worklist entries, and Print, to the DICOM menu.</summary>
        private void AddOldDicomMenuItems(ToolStripMenuItem dicomMenu)
        {
            dicomMenu.DropDownItems.Add("&Send selected files", null, (s, e) =>
            {
                string[] files = SelectedDicomFiles();
                ShowDicomForm(new DicomSendForm(ref files, this, false));
            });
            dicomMenu.DropDownItems.Add("&Receive", null, (s, e) => ShowDicomForm(currentVisit == null ? null : new DicomRecvForm(this)));
            dicomMenu.DropDownItems.Add("&Worklist", null, (s, e) => ShowDicomForm(new DicomMWLForm(this)));
            AddDicomPrintMenuItem(dicomMenu);
        }

        /// <summary>Adds Print, which serves both modules (the new one has no print of its own).</summary>
        private void AddDicomPrintMenuItem(ToolStripMenuItem dicomMenu)
        {
            dicomMenu.DropDownItems.Add("&Print selected images", null, (s, e) =>
            {
                string[] files = SelectedClipFiles();
                ShowDicomForm(new DicomPrintForm(ref files, this, false));
            });
        }
    }
}
