/*
 * The main window's office work: the Word report (which the Report menu makes when the settings save
 * reports as Word files) and the visit's Word files opened for notes (WordReportHandlerColpo), the
 * Tools menu's selected images sent to
 * PowerPoint (SendToTools), and cropping (PerformCrop): its settings, during capture and around
 * a report's images.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private WordReportHandlerColpo wordReportHandler;
        private PerformCrop imageCrop;

        private void InitializeOfficeMenu()
        {
            ToolStripMenuItem officeMenu = new ToolStripMenuItem("&Tools");
            officeMenu.DropDownItems.Add("Send to &PowerPoint", null, (s, e) => SendSelectedToPowerPoint());
            officeMenu.DropDownItems.Add("&Crop settings", null, (s, e) => CallCropSettingsDialog());
            this.mainMenu.Items.Insert(this.mainMenu.Items.Count - 1, officeMenu);
        }

        private WordReportHandlerColpo WordReportHandler
        {
            get { return wordReportHandler ?? (wordReportHandler = new WordReportHandlerColpo(this)); }
        }

        /// <summary>The visit's report from the Word template that the report settings name.</summary>
        private void MakeWordReport(string[] images, string[] comments, ReportExecuteCmd reportCmd)
        {
            if (!WordReportHandler.IsWordInstalled())
            {
                MessageBox.Show(this, Resources.WordWindow_WordWindowNotInstalled, Resources.ApplicationName);
                return;
            }
            WordReportHandler.PerformWordReporting(images.Length, ref images, ref comments, reportCmd, VisitDate, null);
        }

        /// <summary>Opens the Word file selected in the strip for editing.</summary>
        private void OpenWordNotes()
        {
            string[] files = SelectedClipFiles();
            if (files.Length != 1 || !Path.GetExtension(files[0]).StartsWith(".doc", StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(this, Resources.MainRibbonForm_SelectOneDataToSendTo, Resources.ApplicationName);
                return;
            }
            if (!WordReportHandler.IsWordInstalled())
            {
                MessageBox.Show(this, Resources.WordWindow_WordWindowNotInstalled, Resources.ApplicationName);
                return;
            }
            WordReportHandler.ShowWordNotes(files[0]);
        }

        /// <summary>Makes a PowerPoint presentation of the files selected in the strip.</summary>
        private void SendSelectedToPowerPoint()
        {
            string[] files = SelectedClipFiles();
            if (files.Length == 0)
            {
                MessageBox.Show(this, Resources.MainRibbonForm_SelectAtleastOneDataToSendTo, Resources.ApplicationName);
                return;
            }
            if (!SendToTools.SendToPowerPoint(ref files, files.Length))
            {
                MessageBox.Show(this, Resources.MainRibbonForm_ErrorSendingPowerpoint, Resources.ApplicationName);
            }
        }

        /// <summary>The crop, with the values of the Crop settings.</summary>
        private PerformCrop ImageCrop
        {
            get
            {
                if (imageCrop == null)
                {
                    imageCrop = new PerformCrop();
                    imageCrop.LoadCropInfoFromSettignsFile();
                }
                return imageCrop;
            }
        }

        /// <summary>The folder of the cropped copies of a report's images.</summary>
        private static string CropTempFolder
        {
            get { return Path.Combine(Path.GetTempPath(), "CaptureITProCrop"); }
        }

        /// <summary>
        /// Crops an image file just captured, in place, when the crop applies during capture; it was
        /// captured zoomed zoomFactor / zoomCoeff times (1 or less: not zoomed). True when cropped.
        /// </summary>
        public bool PerformCropActionFunction(string fileName, int zoomFactor, int zoomCoeff)
        {
            return ImageCrop.CropApplySetting == CropApply.DuringCapture && ImageCrop.CropImageDuringCapture(fileName, zoomFactor, zoomCoeff);
        }

        /// <summary>
        /// When the crop applies during print, puts cropped copies of a report's first images in place
        /// of them, for CallClearTempImages to remove after the report; true when it did.
        /// </summary>
        public bool CallCropImagesDuringPrint(ref string[] imagesPath, int selectedImagesCount)
        {
            return ImageCrop.CropApplySetting == CropApply.DuringPrint && ImageCrop.CropImagesDuringPrint(ref imagesPath, selectedImagesCount, CropTempFolder);
        }

        public void CallClearTempImages(ref string[] imagesPath, int selectedImagesCount)
        {
            ImageCrop.ClearTempImages(ref imagesPath, selectedImagesCount, CropTempFolder);
        }

        public void CallCropSettingsDialog()
        {
            using (CropSettings dialog = new CropSettings(ImageCrop))
            {
                dialog.ShowDialog(this);
            }
        }
    }
}
