/*
 * The part of WordReportHandlerColpo (022) that the report settings (ReportConfigColpo) call, for as
 * long as 022's WordReportHandlerColpo.cs stays out of the build: it waits for the Word stand-in
 * (see README), and this file goes when it comes in. It lists the report types the way the handler
 * does; the Word templates are listed only where Word is installed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CaptureITProApplication
{
    public class WordReportHandlerColpo
    {
        public IPatientVisitDataInterface MainForm;

        public WordReportHandlerColpo(IPatientVisitDataInterface parent)
        {
            MainForm = parent;
        }

        /// <summary>"ImagesAndComments" when its layouts lie beside the program, then the custom reports (RTF ones with ShowBuiltInRTFReports).</summary>
        public void LoadPDFReportTypes(ComboBox comboBoxReportType)
        {
            comboBoxReportType.Items.Clear();
            if (File.Exists(Path.Combine(Application.StartupPath, "ColpoITProReports.xml")))
            {
                comboBoxReportType.Items.Add("ImagesAndComments");
            }
            bool rtfReports;
            bool.TryParse(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ShowBuiltInRTFReports), out rtfReports);
            string file = Path.Combine(MainForm.ApplicationDBPath, rtfReports ? "CustomRTFReports" : "CustomReports", "CPCustomReports.xml");
            if (File.Exists(file))
            {
                comboBoxReportType.Items.AddRange(C1.C1Report.C1Report.GetReportList(file));
            }
        }

        public void LoadWordReportTemplateList(ComboBox comboBoxReportType)
        {
            comboBoxReportType.Items.Clear();
            string folder = Path.Combine(MainForm.ApplicationDBPath, "WordTemplates");
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.doc*"))
                {
                    comboBoxReportType.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
        }

        /// <summary>Selects the report named by MostUsedReportName, else the first.</summary>
        public void SelectReportTemplateName(ComboBox comboBoxReportType)
        {
            int index = comboBoxReportType.FindString(MainForm.ReadSettingFromConfigFile(ConfigSettingName.MostUsedReportName));
            if (index >= 0 || comboBoxReportType.Items.Count > 0)
            {
                comboBoxReportType.SelectedIndex = Math.Max(index, 0);
            }
        }

        public bool IsWordInstalled()
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("Word.Application"))
            {
                return key != null;
            }
        }
    }
}
