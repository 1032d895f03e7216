/*
 * The main window's Report menu: the report of the images selected in the thumbnail strip, with their
 * comments, for the chosen visit. ReportForm makes it from the ReportType setting: the images and
 * comments layouts, or a custom report whose texts CustomInputForm asks for; with RTFReporting the
 * RTF report window comes first; with ReportSaveType Word, a Word report. The visit's Word files open
 * for notes. The report settings open in ReportConfigColpo. The report layouts
 * the program ships beside itself are put into the database folder when they are missing there.
 * While a preview is made, ProgressBarForm shows until the preview window opens.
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
        private static readonly string[] ImageExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tif", ".tiff" };

        private ToolStripMenuItem CreateReportMenu()
        {
            ToolStripMenuItem reportMenu = new ToolStripMenuItem("&Report");
            reportMenu.DropDownItems.Add("&Preview", null, (s, e) => MakeReport(ReportExecuteCmd.Preview));
            reportMenu.DropDownItems.Add("P&rint", null, (s, e) => MakeReport(ReportExecuteCmd.Print));
            reportMenu.DropDownItems.Add("Print &layout", null, (s, e) => MakeReport(ReportExecuteCmd.PrintLayout));
            reportMenu.DropDownItems.Add("&Save into the visit", null, (s, e) => MakeReport(ReportExecuteCmd.Save));
            reportMenu.DropDownItems.Add(Resources.MainRibbonForm_WordNotes, null, (s, e) => OpenWordNotes());
            reportMenu.DropDownItems.Add("Report s&ettings", null, (s, e) => CallReportConfigDialog());
            return reportMenu;
        }

        public void CallReportConfigDialog()
        {
            CopyShippedReportLayouts();
            using (ReportConfigColpo form = new ReportConfigColpo(this))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>Copies the custom report layouts the program ships into the database folder, where none are.</summary>
        private void CopyShippedReportLayouts()
        {
            foreach (string folder in new[] { "CustomReports", "CustomRTFReports" })
            {
                string target = Path.Combine(ApplicationDBPath, folder, "CPCustomReports.xml");
                if (!File.Exists(target))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(Path.Combine(Application.StartupPath, folder, "CPCustomReports.xml"), target);
                }
            }
        }

        /// <summary>
        /// The report of the selected images in the format of the settings: a Word file (ReportSaveType
        /// Word), the RTF report window (RTFReporting) or ReportForm; while the crop applies during
        /// print, on cropped copies of the images.
        /// </summary>
        private void MakeReport(ReportExecuteCmd command)
        {
            if (currentVisit == null)
            {
                return;
            }
            CopyShippedReportLayouts();
            string[] images = SelectedClipFiles().Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())).ToArray();
            imageDataFileTableAdapter.Fill(patientData.ImageDataFile);
            string[] comments = images.Select(image => ColumnText(patientData.ImageDataFile.FirstOrDefault(f => f.VisitID == VisitID
                && f.ImageFileName == Path.GetFileName(image)), "ImageComments")).ToArray();
            CallCropImagesDuringPrint(ref images, images.Length);
            try
            {
                if (Convert.ToInt16(ReadSettingFromConfigFile(ConfigSettingName.ReportSaveType)) == (short)ReportSaveTypeMode.WordType)
                {
                    MakeWordReport(images, comments, command);
                }
                else if (Convert.ToBoolean(ReadSettingFromConfigFile(ConfigSettingName.RTFReporting)))
                {
                    using (ReportPreviewColpoRTF preview = new ReportPreviewColpoRTF(this, images.Length, ref images, ref comments, command, VisitDate, 0))
                    {
                        ShowPreviewProgress(command, preview);
                        preview.ShowDialog(this);
                    }
                }
                else
                {
                    string reportType = ReadSettingFromConfigFile(ConfigSettingName.ReportType);
                    CustomInputHandler customTexts = string.Compare(reportType, "ImagesAndComments", true) == 0 ? null : AskCustomTexts(reportType);
                    using (ReportForm form = new ReportForm(this, images.Length, ref images, ref comments, command, VisitDate, customTexts, 0))
                    {
                        ShowPreviewProgress(command, form);
                        form.ShowDialog(this);
                    }
                    if (customTexts != null)
                    {
                        customTexts.Dispose();
                    }
                }
            }
            finally
            {
                CallClearTempImages(ref images, images.Length);
            }
        }

        /// <summary>For a preview, shows ProgressBarForm while the report window makes the report, until it opens.</summary>
        private void ShowPreviewProgress(ReportExecuteCmd command, Form reportWindow)
        {
            if (command != ReportExecuteCmd.Preview)
            {
                return;
            }
            ProgressBarForm progress = new ProgressBarForm();
            progress.Show(this);
            Application.DoEvents(); // paints it before the report is made
            reportWindow.Shown += (s, e) => progress.Dispose(); // Mono closes no window that a dialog disabled
            reportWindow.Disposed += (s, e) => progress.Dispose();
        }

        /// <summary>The texts of the custom report's custom fields, as the user edits them.</summary>
        private CustomInputHandler AskCustomTexts(string reportName)
        {
            string layoutFile = Path.Combine(ApplicationDBPath, "CustomReports", "CPCustomReports.xml");
            CustomInputHandler customTexts = new CustomInputHandler(new C1.C1Report.C1Report(), reportName, layoutFile);
            customTexts.LoadReportData(Application.StartupPath);
            using (CustomInputForm form = new CustomInputForm(reportName, layoutFile))
            {
                form.ShowDialog(this);
                for (int i = 0; i < form.GetCustomCount(); i++)
                {
                    customTexts.SetCustomText(i, form.GetCustomText(i));
                }
            }
            return customTexts;
        }
    }
}
