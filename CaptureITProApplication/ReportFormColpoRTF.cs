/*
 * Builds a clinical report for one patient visit with a C1 report and shows it in the form's print
 * preview, then saves or exports it as the command passed in asks. On load, settings from the
 * visit interface choose the report layout: a built-in image grid sized to the clip count, or a
 * named custom layout that can also hold the rich text from the preview window, the vulva and
 * cervix images and a scoring summary. The layout is loaded first, then header, patient, image and
 * comment fields are filled, and only then is the document handed to the preview and the save step
 * run. Saving writes a PDF and/or a DICOM file into the visit folder, plus an optional image
 * export. Every bitmap given to the report is kept in a list and disposed when the form closes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using C1.C1Preview.Export;
using C1.Win.C1Ribbon;
using CaptureITProApplication.Properties;

#endregion

namespace CaptureITProApplication
{
    public partial class ReportFormColpoRTF : C1RibbonForm
    {
        #region Private member variables...

        /// <summary>
        /// Source of every setting, patient value, folder path and file-writing service used here;
        /// it must be set before the form loads.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        /// <summary>
        /// Number of clips the caller has; entries 1..N map to imagesArray and commentsArray at
        /// index N-1, so both arrays need at least as many entries as the layout slots that get
        /// filled.
        /// </summary>
        private int totalClipCount;
        /// <summary>
        /// Holds the caller's own array, not a copy, since arrays are reference types; changes made
        /// by the caller after construction are seen here.
        /// </summary>
        private readonly string[] imagesArray;
        private readonly string[] commentsArray;
        /// <summary>
        /// Decides what MakeCustomRTFReport and MakeImagesReport do once the document is built, and
        /// whether the Load handler closes the form.
        /// </summary>
        private ReportExecuteCmd reportCommand;
        /// <summary>
        /// May be null; only the custom layout reads from it, and only when that layout has an
        /// RTFField.
        /// </summary>
        private ReportPreviewColpoRTF parentPreviewWnd;
        /// <summary>
        /// Path of the last PDF or DICOM file written; it stays empty when nothing was saved, so
        /// callers can read it after the form closes to learn what was produced.
        /// </summary>
        public string ReportFileName;
        private DateTime reportGivenDate;
        /// <summary>
        /// Read from settings in MakeReport and used by GenerateNameAndSaveReport to pick the PDF,
        /// DICOM or PDF plus DICOM path.
        /// </summary>
        private ReportSaveTypeMode reportSaveMode;
        /// <summary>
        /// Progress window shown only while files are written; it is closed in
        /// GenerateNameAndSaveReport's finally block and again on form closing if still open.
        /// </summary>
        private WaitForm waitFormWnd;
        /// <summary>
        /// Filled by the Reid or Swede text builders and copied into the report's
        /// textScoreSelection field; it stays empty when no score file exists.
        /// </summary>
        private string scoreText;
        private int scoreValue;
        /// <summary>
        /// Bitmaps handed to report fields must stay alive as long as the report or preview can
        /// draw them, so they are disposed only in the FormClosing handler.
        /// </summary>
        private List<System.Drawing.Bitmap> bitmapsToDispose = new List<System.Drawing.Bitmap>();

        #endregion

        #region Public Constructor...

        /// <summary>
        /// Only stores the inputs; no report work happens until the Load event, which
        /// InitializeComponent wires to ReportFormColpoRTF_Load.
        /// </summary>
        public ReportFormColpoRTF(IPatientVisitDataInterface parent, int clipCount, ref string[] imagesPath, ref string[] imageComments, ReportExecuteCmd reportCmd, DateTime repDate, ReportPreviewColpoRTF preview, int scoreVal)
        {
            MainForm = parent;
            totalClipCount = clipCount;
            imagesArray = imagesPath;
            commentsArray = imageComments;
            reportCommand = reportCmd;
            reportGivenDate = repDate;
            parentPreviewWnd = preview;
            scoreValue = scoreVal;
            ReportFileName = string.Empty;
            // Runs after the fields are set, so the designer-created report and preview exist
            // before Load can use them together with these values.
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds and handles the report in one go as the form loads, before the user can interact
        /// with the preview.
        /// </summary>
        private void ReportFormColpoRTF_Load(object sender, EventArgs e)
        {
            MakeReport(); 
            // OnlySave writes the files and closes at once, so the preview never stays on screen;
            // SaveOnly takes the same save path but leaves the form open.
            if (reportCommand == ReportExecuteCmd.OnlySave)
                this.Close();
        }

        /// <summary>
        /// Chooses between the built-in image grid and a custom layout; each builder catches its
        /// own errors, so the cursor is normally reset after either call.
        /// </summary>
        private void MakeReport()
        {
            try
            {
                var formatName = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportSaveMode);
                // The setting must be a numeric string; text such as an enum name makes
                // Convert.ToInt16 throw, the catch shows the message and no report is built.
                reportSaveMode = (ReportSaveTypeMode) Convert.ToInt16(formatName);
                formatName = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportFormatName);
                // The match ignores case, so "imagesandcomments" also selects the built-in grid;
                // any other value, including an empty one, is used as a report name inside the
                // custom XML file.
                if (string.Compare(formatName, (string) "ImagesAndComments", true) == 0)
                {
                    Cursor = Cursors.WaitCursor;
                    MakeImagesReport();
                    Cursor = DefaultCursor;
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    MakeCustomRTFReport(formatName);
                    Cursor = DefaultCursor;
                }
            }
            catch (Exception e1)
            {
                // Errors are shown to the user rather than rethrown, so a failed build leaves an
                // open form with an empty preview.
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Must run after c1Report1.Load, because loading a layout replaces the field collection
        /// that these names look up.
        /// </summary>
        private void SetReportHeaderFields()
        {
            try
            {
                // The setting must parse as a boolean string; when true, all six header items are
                // hidden instead of filled.
                var isHidden = Convert.ToBoolean(MainForm.ReadSettingFromConfigFile(ConfigSettingName.IsReportHeaderHide));
                if (isHidden)
                {
                    c1Report1.Fields["textHospitalName"].Visible = false;
                    c1Report1.Fields["textHospAddress"].Visible = false;
                    c1Report1.Fields["textReportHeader"].Visible = false;
                    c1Report1.Fields["textHospDepartment"].Visible = false;
                    c1Report1.Fields["picHospitalLogo"].Visible = false;
                    c1Report1.Fields["textHospContact"].Visible = false;
                }
                else
                {
                    c1Report1.Fields["textHospitalName"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalName);
                    c1Report1.Fields["textHospAddress"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalAddress);
                    c1Report1.Fields["textReportHeader"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalReportHeader);
                    c1Report1.Fields["textHospDepartment"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalDepartment);
                    var imagePath = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalLogoPath);
                    // A missing or blank logo path hides the picture field so the layout shows no
                    // empty frame.
                    if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
                    {
                        // optimize memory consumption while opening large bitmap files
                        var tempBitmap = ImageLoadingHelper.LoadAndResizeImage(imagePath, 1920, 1080);
                        c1Report1.Fields["picHospitalLogo"].Picture = (Image)tempBitmap;
                        // The resized logo is tracked like every other report bitmap and disposed
                        // on closing.
                        this.bitmapsToDispose.Add(tempBitmap);
                    }
                    else
                        c1Report1.Fields["picHospitalLogo"].Visible = false;
                    c1Report1.Fields["textHospContact"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalContact);
                }
                // These patient fields are read without a Contains check, so every layout must
                // define them; a missing one throws, the catch shows it, and all later assignments
                // in this method are skipped.
                c1Report1.Fields["textPatientName"].Text = MainForm.PatientName;
                c1Report1.Fields["textPatientID"].Text = MainForm.PatientID;
                // Age 1 gives "1Yr, " followed by the gender, age 34 gives "34Yrs, " followed by
                // the gender, and an age of 0 or less prints only the gender.
                var ageNoun = (MainForm.PatientAge == 1) ? "Yr" : "Yrs";
                c1Report1.Fields["textAgeGender"].Text = (MainForm.PatientAge > 0) ? $"{MainForm.PatientAge}{ageNoun}, {MainForm.PatientGender}" : MainForm.PatientGender;
                c1Report1.Fields["textContactInfo"].Text = MainForm.ContactInformation;
                c1Report1.Fields["textRefDoc"].Text = MainForm.ReferredDoctor;
                c1Report1.Fields["textAttendedDoc"].Text = MainForm.AttendedDoctor;
                // The attending doctor is written to two fields so a layout can show the name in
                // two places.
                c1Report1.Fields["textAttendedDoc1"].Text = MainForm.AttendedDoctor;
                c1Report1.Fields["textVisitDate"].Text = reportGivenDate.ToShortDateString();
                // The remaining fields are optional and are filled only when the loaded layout
                // contains them.
                if (c1Report1.Fields.Contains("textProcedure"))
                    c1Report1.Fields["textProcedure"].Text = MainForm.VisitProcedure;
                if (c1Report1.Fields.Contains("textMedication"))
                    c1Report1.Fields["textMedication"].Text = MainForm.VisitMedication;
                if (c1Report1.Fields.Contains("diagnosticComments"))
                    c1Report1.Fields["diagnosticComments"].Text = MainForm.VisitComment;

                // The SSN fields are set in a separate method with its own catch, so a failure
                // there does not stop the signature and diagnostic fields that follow.
                SetCustomSSNLabel();
                if (c1Report1.Fields.Contains("textAttendedDocSignature"))
                    c1Report1.Fields["textAttendedDocSignature"].Text = MainForm.GetDoctorSignature(MainForm.AttendedDoctor);
                if (c1Report1.Fields.Contains("textDiagnosticInfo"))
                    c1Report1.Fields["textDiagnosticInfo"].Text = MainForm.DiagnosticInfo;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// The configured label text replaces the layout's label only when it is non-empty;
        /// otherwise the label stays as the layout defines it.
        /// </summary>
        private void SetCustomSSNLabel()
        {
            try
            {
                var customLabel = MainForm.ReadSettingFromConfigFile(ConfigSettingName.SocialSecurityNumberLabel);
                if (!string.IsNullOrEmpty(customLabel) && c1Report1.Fields.Contains("labelSSN"))
                    c1Report1.Fields["labelSSN"].Text = customLabel;
                if (c1Report1.Fields.Contains("textSSN"))
                    c1Report1.Fields["textSSN"].Text = MainForm.PatientSSN;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Reads the visit's Reid values file, a single comma-separated list of true/false flags,
        /// and turns the set flags into text grouped into four headed sections under a "REID INDEX"
        /// line.
        /// </summary>
        private void GenerateReidScoreText()
        {
            try
            {
                // The file sits directly in the visit folder; if it is absent the method returns
                // and scoreText stays empty.
                var reidFileName = $"{MainForm.VisitFolder}\\ReidIndexValues.TXT";
                var strScoreValues = string.Empty;
                if (!File.Exists(reidFileName))
                    return;
                // FileShare.None makes the open fail if another process holds the file; that
                // exception is caught below and shown.
                using (var streamWithData = new FileStream(reidFileName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    using (StreamReader sReader = new StreamReader(streamWithData))
                    {
                        // An empty file leaves strScoreValues empty, so the method returns before
                        // splitting.
                        if (sReader.Peek() >= 0)
                            strScoreValues = sReader.ReadToEnd();
                    }
                    streamWithData.Close();
                }
                if (string.IsNullOrEmpty(strScoreValues))
                    return;

                // Positions up to 34 are read, so the list needs at least 35 values; a shorter
                // list throws part-way through, and scoreText keeps whatever sections were already
                // built.
                var strValues = strScoreValues.Split(new[] { ',' });
                // The score number comes from the caller; the file supplies only the criteria
                // text, and this line resets scoreText so the header is always first.
                scoreText = $"REID INDEX : {scoreValue}";

                //First 6 criteria
                var strTemp = string.Empty;
                // The colour section takes positions 0-5, then 20, then 25-28, so the text order
                // follows this index order rather than the list order. For example, only positions
                // 1 and 27 true gives "Snow White; Oyster White; ".
                for (int ndx = 0; ndx < 6; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 0:
                                strTemp += "Low Intensity Acetowhitening; ";
                                break;
                            case 1:
                                strTemp += "Snow White; ";
                                break;
                            case 2:
                                strTemp += "Shiny AW; ";
                                break;
                            case 3:
                                strTemp += "Indistinct AW; ";
                                break;
                            case 4:
                                strTemp += "Transparent AW; ";
                                break;
                            case 5:
                                strTemp += "AW Beyond Transformation Zone; ";
                                break;
                        }
                    }
                }
                if (Convert.ToBoolean(strValues[20]))
                    strTemp += "Intermediate shade - grey/white color  AW and shiny surface; ";
                for (int ndx = 25; ndx < 29; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 25:
                                strTemp += "Dull; ";
                                break;
                            case 26:
                                strTemp += "Opaque; ";
                                break;
                            case 27:
                                strTemp += "Oyster White; ";
                                break;
                            case 28:
                                strTemp += "Grey; ";
                                break;
                        }
                    }
                }
                // A section heading is added only when at least one of its flags is set, and each
                // entry keeps its trailing "; ".
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Color of Acetowhite (AW) Area: ";
                    scoreText += strTemp;
                }

                //Second 6 criteria
                strTemp = string.Empty;
                // The margin and surface section takes positions 6-12, then 21, then 29-31.
                for (int ndx = 6; ndx < 13; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 6:
                                strTemp += "Feathered Margins; ";
                                break;
                            case 7:
                                strTemp += "Angular Lesions; ";
                                break;
                            case 8:
                                strTemp += "Jagged Lesions; ";
                                break;
                            case 9:
                                strTemp += "Flat Lesions with Indistinct Margins; ";
                                break;
                            case 10:
                                strTemp += "Microcondylomatous Surface; ";
                                break;
                            case 11:
                                strTemp += "Micropapillary Surface; ";
                                break;
                            case 12:
                                strTemp += "Satellite Lesions Beyond the Margin of Transformation Zone; ";
                                break;
                        }
                    }
                }
                if (Convert.ToBoolean(strValues[21]))
                    strTemp += "Regular-shaped, symmetrical lesions with smooth, straight outlines; ";
                for (int ndx = 29; ndx < 32; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 29:
                                strTemp += "Rolled; ";
                                break;
                            case 30:
                                strTemp += "Peeling Edges; ";
                                break;
                            case 31:
                                strTemp += "Internal demarcations (a central area of high-grade change and peripheral area of low-grade change); ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*AW Lesion Margin & Surface Configuration: ";
                    scoreText += strTemp;
                }

                strTemp = string.Empty;
                // The vessels section takes positions 13-16, then 22, then 32-33.
                for (int ndx = 13; ndx < 17; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 13:
                                strTemp += "Fine/Uniform-Calibre Vessels; ";
                                break;
                            case 14:
                                strTemp += "Poorly Formed Patterns of Fine Punctation and/or Fine Mosaic; ";
                                break;
                            case 15:
                                strTemp += "Vessels Beyond the Margin of the Transformation Zone; ";
                                break;
                            case 16:
                                strTemp += "Fine Vessels within Micro- condylomatous or Micropapillary Lesions; ";
                                break;
                        }
                    }
                }
                if (Convert.ToBoolean(strValues[22]))
                    strTemp += "Absent vessels; ";
                for (int ndx = 32; ndx < 34; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 32:
                                strTemp += "Well defined coarse punctation or mosaic; ";
                                break;
                            case 33:
                                strTemp += "Sharply demarcated - and randomly and widely placed; ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Vessels: ";
                    scoreText += strTemp;
                }

                strTemp = string.Empty;
                // The iodine section takes positions 17-19, then 23-24, then 34.
                for (int ndx = 17; ndx < 20; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 17:
                                strTemp += "Positive iodine uptake giving mahogany-brown color; ";
                                break;
                            case 18:
                                strTemp += "Negative uptake of insignificant lesion, i.e., yellow staining by a lesion scoring 3 points or less on the first 3 criteria; ";
                                break;
                            case 19:
                                strTemp += "Areas beyond the margin of the transformation zone, conspicuous on colposcopy, evident as iodine-negative areas; ";
                                break;
                        }
                    }
                }
                for (int ndx = 23; ndx < 25; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 23:
                                strTemp += "Partial iodine uptake by a lesion scoring 4 or more points on above 3 categories - variegated; ";
                                break;
                            case 24:
                                strTemp += "Speckled Appearance; ";
                                break;
                        }
                    }
                }
                if (Convert.ToBoolean(strValues[34]))
                    strTemp += "Negative iodine uptake of significant lesion, i.e., yellow staining by a lesion already scoring four points or more on the first three criteria; ";

                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Iodine Staining: ";
                    scoreText += strTemp;
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Same read and grouping steps as the Reid builder, with a "SWEDE SCORE" header and five
        /// sections of three consecutive flags each, positions 0-14, so the file needs at least 15
        /// values.
        /// </summary>
        private void GenerateSwedeScoreText()
        {
            try
            {
                var swedeFileName = $"{MainForm.VisitFolder}\\SwedeScoreValues.TXT";
                var strScoreValues = string.Empty;
                if (!File.Exists(swedeFileName))
                    return ;
                using (var streamWithData = new FileStream(swedeFileName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    using (StreamReader sReader = new StreamReader(streamWithData))
                    {
                        if (sReader.Peek() >= 0)
                            strScoreValues = sReader.ReadToEnd();
                    }
                    streamWithData.Close();
                }
                if (string.IsNullOrEmpty(strScoreValues))
                    return;

                // Each value is parsed with Convert.ToBoolean, so anything other than a true or
                // false string throws and ends the build at that point.
                var strValues = strScoreValues.Split(new[] { ',' });
                scoreText = $"SWEDE SCORE : {scoreValue}";

                //First 3 criteria
                var strTemp = string.Empty;
                // For example, flags true at positions 1 and 4 only give a density section reading
                // "Shady, milky (not transparent; not opaque); " and a margin section with the
                // jagged-margin text; the other three sections are left out.
                for (int ndx = 0; ndx < 3; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 0:
                                strTemp += "Zero or Transparent; ";
                                break;
                            case 1:
                                strTemp += "Shady, milky (not transparent; not opaque); ";
                                break;
                            case 2:
                                strTemp += "Distinct, opaque white; ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Density of Acetic Acid Uptake: ";
                    scoreText += strTemp;
                }

                //Second 3 criteria
                strTemp = string.Empty;
                for (int ndx = 3; ndx < 6; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 3:
                                strTemp += "Diffuse or no margin; ";
                                break;
                            case 4:
                                strTemp += "Sharp but irregular, jagged, 'geographical', satellites; ";
                                break;
                            case 5:
                                strTemp += "Sharp and even, difference in surface level, including 'cuffing'; ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Margin & Surface of the Lesion: ";
                    scoreText += strTemp;
                }

                //Third 3 criteria
                strTemp = string.Empty;
                for (int ndx = 6; ndx < 9; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 6:
                                strTemp += "Fine, regular; ";
                                break;
                            case 7:
                                strTemp += "Absent; ";
                                break;
                            case 8:
                                strTemp += "Coarse or atypical; ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Characteristic of Blood Vessels: ";
                    scoreText += strTemp;
                }

                //Fourth 3 criteria
                strTemp = string.Empty;
                for (int ndx = 9; ndx < 12; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 9:
                                strTemp += "< 5mm; ";
                                break;
                            case 10:
                                strTemp += "5-15mm or spanning 2 quadrants; ";
                                break;
                            case 11:
                                strTemp += "> 15mm or spanning 3-4 quadrants or endocervically undefined; ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Size of the Lesion: ";
                    scoreText += strTemp;
                }

                //Fifth 3 criteria
                strTemp = string.Empty;
                for (int ndx = 12; ndx < 15; ++ndx)
                {
                    if (Convert.ToBoolean(strValues[ndx]))
                    {
                        switch (ndx)
                        {
                            case 12:
                                strTemp += "Brown; ";
                                break;
                            case 13:
                                strTemp += "Faint or patchy yellow; ";
                                break;
                            case 14:
                                strTemp += "Distinct yellow; ";
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strTemp))
                {
                    scoreText += "\r\n*Result of Application of Lugol's Iodine: ";
                    scoreText += strTemp;
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Fills textScoreSelection with the text of one scoring system; layouts without that field
        /// skip both the settings read and the file read.
        /// </summary>
        private void RenderScoreTextValues()
        {
            try
            {
                if (!c1Report1.Fields.Contains("textScoreSelection"))
                    return;
                // A setting of 0 selects Reid and any other number selects Swede; a non-numeric
                // value throws and the field keeps its layout text.
                var scoreType = Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportScoreType));
                // Cleared first so text from an earlier call is not reused when the chosen builder
                // returns early because its file is missing.
                scoreText = string.Empty;
                if (scoreType == 0)
                    GenerateReidScoreText();
                else
                    GenerateSwedeScoreText();
                // The builders catch their own errors, so this still runs and writes whatever text
                // they managed to build, possibly empty.
                c1Report1.Fields["textScoreSelection"].Text = scoreText;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// reportName selects one report definition inside a shared XML file in the application
        /// database folder.
        /// </summary>
        private void MakeCustomRTFReport(string reportName)
        {
            try
            {
                var tmp = $"{MainForm.ApplicationDBPath}\\CustomRTFReports\\CPCustomReports.xml";
                // A name not found in the file makes Load throw, which the catch shows, and the
                // preview stays empty.
                c1Report1.Load(tmp, reportName);
                SetReportHeaderFields();
                //Images
                var pictureScale = (C1.C1Report.PictureScaleEnum) Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportImageScale));
                var borderStyle = (C1.C1Report.BorderStyleEnum) Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportImageBorderStyle));
                // Pulls the current rich text from the preview window so edits made there appear
                // in the report.
                if (c1Report1.Fields.Contains("RTFField") && parentPreviewWnd != null)
                    c1Report1.Fields["RTFField"].Text = parentPreviewWnd.GetRichTextChanges();
                if (c1Report1.Fields.Contains("imageVulva"))
                {
                    var imgFileName = $"{MainForm.VisitFolder}\\BiopsyPic\\VulvaImage.bmp";
                    if (File.Exists(imgFileName))
                    {
                        // The picture is copied into a new Bitmap and the loaded image disposed,
                        // because Image.FromFile keeps its file locked until disposal; the copy
                        // stays alive for the report.
                        using (var tempPic = System.Drawing.Image.FromFile(imgFileName))
                        {
                            var tempBitmap = new System.Drawing.Bitmap(tempPic);
                            c1Report1.Fields["imageVulva"].Picture = tempBitmap;
                            bitmapsToDispose.Add(tempBitmap);
                        }
                    }
                }
                if (c1Report1.Fields.Contains("imageCervix"))
                {
                    var imgFileName = $"{MainForm.VisitFolder}\\BiopsyPic\\CervixImage.bmp";
                    if (File.Exists(imgFileName))
                    {
                        using (var tempPic = System.Drawing.Image.FromFile(imgFileName))
                        {
                            var tempBitmap = new System.Drawing.Bitmap(tempPic);
                            c1Report1.Fields["imageCervix"].Picture = tempBitmap;
                            bitmapsToDispose.Add(tempBitmap);
                        }
                    }
                }
                // Runs after the header fields are set, so it writes into the loaded layout's
                // textScoreSelection field.
                RenderScoreTextValues();

                const string imagePrefix = "imageField";
                const string commentPrefix = "commentField";
                var maxCount = 0;
                // Counts how many of imageField1..imageField20 exist in the layout. The fill loop
                // then uses 1..count, so the layout must number its image and comment fields from
                // 1 without gaps.
                for (var i = 1; i <= 20; i++)
                {
                    var imageFieldName = $"{imagePrefix}{i}";
                    if (c1Report1.Fields.Contains(imageFieldName))
                        maxCount += 1;
                }
                // Fills min(totalClipCount, maxCount) slots; for example, 7 clips in a layout with
                // 4 image fields fill slots 1-4 and the other clips are left out.
                for (var i = 1; i <= totalClipCount; i++)
                {
                    if (i > maxCount)
                        break;
                    var imageFieldName = $"{imagePrefix}{i}";
                    var commentFieldName = $"{commentPrefix}{i}";
                    // Each image path must point to a readable image; a failure throws, the catch
                    // shows it, and later slots, the preview assignment and the save step are all
                    // skipped.
                    using (var tempPic = System.Drawing.Image.FromFile(imagesArray[i - 1]))
                    {
                        var tempBitmap = new System.Drawing.Bitmap(tempPic);
                        c1Report1.Fields[imageFieldName].Picture = tempBitmap;
                        bitmapsToDispose.Add(tempBitmap);
                        c1Report1.Fields[imageFieldName].PictureScale = pictureScale;
                        c1Report1.Fields[imageFieldName].BorderStyle = borderStyle;
                    }
                    // Each commentFieldN must exist whenever imageFieldN does, since it is looked
                    // up without a Contains check.
                    c1Report1.Fields[commentFieldName].Text = commentsArray[i - 1];
                    c1Report1.Fields[commentFieldName].BorderStyle = borderStyle;
                }
                // The preview gets the document only after every field is filled, so it renders
                // the finished report.
                c1PrintPreviewControl1.Document = c1Report1.Document;
                // SaveOnly and OnlySave both save here and differ only in whether the Load handler
                // closes the form; PreviewPrint saves and then opens printing; PreviewOnly saves
                // no file directly and triggers the preview toolbar's Save action instead.
                switch (reportCommand)
                {
                    case ReportExecuteCmd.SaveOnly:
                        GenerateNameAndSaveReport();
                        break;
                    case ReportExecuteCmd.PreviewPrint:
                        GenerateNameAndSaveReport();
                        c1PrintPreviewControl1.ToolBars.File.Print.PerformClick();
                        break;
                    case ReportExecuteCmd.PreviewOnly:
                        c1PrintPreviewControl1.ToolBars.File.Save.PerformClick();
                        break;
                    case ReportExecuteCmd.OnlySave:
                        GenerateNameAndSaveReport();
                        break;
                    default:
                        // An unlisted command value throws, and the catch below turns it into a
                        // message box.
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Uses a fixed-size grid layout from the built-in report file, picked by how many clips
        /// there are.
        /// </summary>
        private void MakeImagesReport()
        {
            try
            {
                // Trims the startup path at its first "\bin", so a path like X\bin\Debug becomes
                // X\, where the built-in report XML is expected; a path without "\bin" is used as
                // is.
                var usrFolderPath = $"{Application.StartupPath}";
                var getPos = usrFolderPath.IndexOf("\\bin");
                if (getPos > -1)
                    usrFolderPath = usrFolderPath.Substring(0, getPos);
                usrFolderPath = $"{usrFolderPath}\\";

                string repName;
                int imgsCount;
                // Rounds up to the next layout size: 0 or 1 clip uses the 1-image layout, 3 uses
                // the 4-image layout, 10 uses the 12-image layout, and 13 or more use the 18-image
                // layout, which shows only the first 18.
                switch (totalClipCount)
                {
                    case 0:
                    case 1:
                        repName = "Image1Report";
                        imgsCount = 1;
                        break;
                    case 2:
                        repName = "Image2Report";
                        imgsCount = 2;
                        break;
                    case 3:
                    case 4:
                        repName = "Image4Report";
                        imgsCount = 4;
                        break;
                    case 5:
                    case 6:
                        repName = "Image6Report";
                        imgsCount = 6;
                        break;
                    case 7:
                    case 8:
                    case 9:
                        repName = "Image9Report";
                        imgsCount = 9;
                        break;
                    case 10:
                    case 11:
                    case 12:
                        repName = "Image12Report";
                        imgsCount = 12;
                        break;
                    default:
                        repName = "Image18Report";
                        imgsCount = 18;
                        break;
                }
                // Each layout named above must exist in ColpoITProReports.xml and contain
                // imageField and commentField entries up to its imgsCount.
                c1Report1.Load($"{usrFolderPath}ColpoITProReports.xml", repName);
                SetReportHeaderFields();
                //Images
                var pictureScale = (C1.C1Report.PictureScaleEnum)Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportImageScale));
                var borderStyle = (C1.C1Report.BorderStyleEnum)Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportImageBorderStyle));
                const string imagePrefix = "imageField";
                const string commentPrefix = "commentField";
                // With 3 clips and the 4-image layout, slots 1-3 are filled and slot 4 keeps its
                // layout content; with 0 clips the loop does not run.
                for (var i = 1; i <= totalClipCount; i++)
                {
                    if (i > imgsCount)
                        break;
                    var imageFieldName = $"{imagePrefix}{i}";
                    var commentFieldName = $"{commentPrefix}{i}";
                    using (var tempPic = System.Drawing.Image.FromFile(imagesArray[i - 1]))
                    {
                        var tempBitmap = new System.Drawing.Bitmap(tempPic);
                        c1Report1.Fields[imageFieldName].Picture = tempBitmap;
                        bitmapsToDispose.Add(tempBitmap);
                        c1Report1.Fields[imageFieldName].PictureScale = pictureScale;
                        c1Report1.Fields[imageFieldName].BorderStyle = borderStyle;
                    }
                    c1Report1.Fields[commentFieldName].Text = commentsArray[i - 1];
                    c1Report1.Fields[commentFieldName].BorderStyle = borderStyle;
                }
                // As in the custom path, the document reaches the preview only after all fields
                // are set, and the save step comes after that.
                c1PrintPreviewControl1.Document = c1Report1.Document;
                switch (reportCommand)
                {
                    case ReportExecuteCmd.SaveOnly:
                        GenerateNameAndSaveReport();
                        break;
                    case ReportExecuteCmd.PreviewPrint:
                        GenerateNameAndSaveReport();
                        c1PrintPreviewControl1.ToolBars.File.Print.PerformClick();
                        break;
                    case ReportExecuteCmd.PreviewOnly:
                        c1PrintPreviewControl1.ToolBars.File.Save.PerformClick();
                        break;
                    case ReportExecuteCmd.OnlySave:
                        GenerateNameAndSaveReport();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Writes the rendered report as a PDF into the visit folder and registers that path with
        /// the visit.
        /// </summary>
        private void GeneratePDFReportFile(string fileName)
        {
            try
            {
                // Commas in the patient name are replaced with underscores, so a full name written
                // with a comma still gives a single-part file name.
                var repName = MainForm.GetCultiveSensitivePatientFullName().Replace(',', '_');

                // The name has the form {name}_{PatientID}_RP{timestamp}.pdf, and the timestamp
                // keeps repeated saves of the same visit from overwriting each other.
                ReportFileName = $"{MainForm.VisitFolder}\\{repName}_{MainForm.PatientID}_RP{fileName}.pdf";
                c1Report1.RenderToFile(ReportFileName, C1.C1Report.FileFormatEnum.PDF);
                // Runs only after RenderToFile returns; a render failure skips registration and
                // leaves ReportFileName pointing at the unwritten path.
                MainForm.SaveVisitImageData(ReportFileName);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Exports to the configured export folder, creating it if needed, and does nothing when no
        /// folder is configured.
        /// </summary>
        private void GenerateRTFReportFile(string fileName)
        {
            try
            {
                var exportLocation = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportExportPath);
                if (string.IsNullOrEmpty(exportLocation))
                    return;
                if (!Directory.Exists(exportLocation))
                    Directory.CreateDirectory(exportLocation);
                var reportFileName = $"{exportLocation}\\{MainForm.PatientID}_{fileName}.rtf";
                // ShowOptions false runs the export without an options dialog.
                var exporter = new RtfExporter { Document = c1Report1, ShowOptions = false };
                exporter.Export(reportFileName);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Writes a single image of the report into the export folder when both the folder and an
        /// image format are configured.
        /// </summary>
        private void GenerateJPEGReportFile(string fileName)
        {
            try
            {
                var exportLocation = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportExportPath);
                if (string.IsNullOrEmpty(exportLocation))
                    return;
                if (!Directory.Exists(exportLocation))
                    Directory.CreateDirectory(exportLocation);
                var imgFormat = Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportExportImageFormat));
                var format = ImageFormat.Jpeg;
                var fileExt = "jpg";
                // A format setting of 0 turns the image export off; since the save step calls this
                // method on every save, this setting is what keeps it from running.
                if (imgFormat == 0)
                    return;
                // Values 1-5 pick BMP, GIF, JPEG, PNG or TIFF; any other non-zero value keeps the
                // JPEG defaults set above.
                switch (imgFormat)
                {
                    case 1:
                        format = ImageFormat.Bmp;
                        fileExt = "bmp";
                        break;
                    case 2:
                        format = ImageFormat.Gif;
                        fileExt = "gif";
                        break;
                    case 3:
                        format = ImageFormat.Jpeg;
                        fileExt = "jpg";
                        break;
                    case 4:
                        format = ImageFormat.Png;
                        fileExt = "png";
                        break;
                    case 5:
                        format = ImageFormat.Tiff;
                        fileExt = "tiff";
                        break;
                }
                // The file is named only by patient ID and extension, so each export for the same
                // patient and format replaces the previous one in that folder.
                var reportFileName = $"{exportLocation}\\{MainForm.PatientID}.{fileExt}";
                var exporter = new ImageExporter { Document = c1Report1, ImageFormat = format, ShowOptions = false };
                exporter.Export(reportFileName);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Renders page 1 to a BMP, hands it to the visit interface as a bitmap, has that interface
        /// write the DICOM file, then deletes the BMP.
        /// </summary>
        private void GenerateDICOMReportFile(string fileName)
        {
            try
            {
                var resValue = Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOMReportResolution));
                var useHalfImage = Convert.ToBoolean(MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOMUseHalfImage));
                // Only the first page is exported below, so a report of more than one page
                // triggers a message before continuing.
                if (c1Report1.PageImages.Count > 1)
                    MessageBox.Show(Resources.ReportForm_GenerateDICOMReportFileMsg);
                var repName = MainForm.GetCultiveSensitivePatientFullName().Replace(',', '_');
                var genImgName = $"{MainForm.VisitFolder}\\{repName}_{MainForm.PatientID}_RPDICOM{fileName}.BMP";
                var exporter = new ImageExporter();
                int imgWidth, imgHeight;
                // Setting 0, 1 or 2 gives 75, 150 or 300 dpi, with crop sizes scaled in step
                // (620x875 at 75 dpi doubles to 1240x1750 at 150); any other value falls back to
                // 150 dpi.
                switch (resValue)
                {
                    case 0:
                        exporter.Resolution = 75;
                        imgWidth = 620;
                        imgHeight = 875;
                        break;
                    case 1:
                        exporter.Resolution = 150;
                        imgWidth = 1240;
                        imgHeight = 1750;
                        break;
                    case 2:
                        exporter.Resolution = 300;
                        imgWidth = 2480;
                        imgHeight = 3500;
                        break;
                    default:
                        exporter.Resolution = 150;
                        imgWidth = 1240;
                        imgHeight = 1750;
                        break;
                }

                exporter.Document = c1Report1.Document;
                exporter.ImageFormat = ImageFormat.Bmp;
                // The range 1 to 1 limits the export to the first page, so exactly one output file
                // is expected at OutputFiles[0].
                exporter.Range = new C1.C1Preview.OutputRange(1, 1);
                exporter.ShowOptions = false;
                exporter.Export(genImgName);
                // The loaded image is disposed at the end of this block, before File.Delete below,
                // since Image.FromFile holds the file open until then.
                using (var tmpImg = Image.FromFile(exporter.OutputFiles[0]))
                {
                    using (Bitmap ss = new Bitmap(tmpImg))
                    {
                        // With the half-image setting, the top-left imgWidth x imgHeight area is
                        // cloned with the same pixel format and passed on; otherwise the whole
                        // page bitmap is.
                        if (useHalfImage)
                        {
                            Rectangle cropRect = new Rectangle(0, 0, imgWidth, imgHeight);
                            System.Drawing.Imaging.PixelFormat imgFormat = ss.PixelFormat;
                            using (var target = ss.Clone(cropRect, imgFormat))
                                MainForm.SetImageBitmap(target);
                        }
                        else
                            MainForm.SetImageBitmap(ss);
                    }
                }
                // Uses the same base name as the temporary BMP with a .DCM extension; the file is
                // registered with the visit only when WriteDICOMFile reports success.
                ReportFileName = $"{MainForm.VisitFolder}\\{repName}_{MainForm.PatientID}_RPDICOM{fileName}.DCM";
                if (MainForm.WriteDICOMFile(ReportFileName))
                    MainForm.SaveVisitImageData(ReportFileName);
                else
                    MessageBox.Show(Resources.ReportForm_DicomFileErroe);
                // The temporary BMP is deleted whether or not the DICOM write succeeded, but an
                // exception earlier in this method skips the delete.
                File.Delete(exporter.OutputFiles[0]);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
        }

        /// <summary>
        /// Common save step for every command that saves: it checks the archive state, shows a wait
        /// window, writes the files for the configured mode and always tidies up in the finally
        /// block.
        /// </summary>
        private void GenerateNameAndSaveReport()
        {
            try
            {
                // An archived visit gets no files; returning inside the try still runs the finally
                // block, which resets the cursor.
                if (!string.IsNullOrEmpty(MainForm.VisitArchiveVolume))
                {
                    MessageBox.Show(Resources.ReportForm_CantCreatePDFFileDueToArchived, Resources.ReportPreview_ApplicationName);
                    return;
                }
                var repDateTime = DateTime.Now;
                // Any wait window left from an earlier call is closed before a new one is made, so
                // at most one stays open.
                if (waitFormWnd != null)
                    waitFormWnd.Close();
                waitFormWnd = new WaitForm();
                waitFormWnd.Show();
                Cursor = Cursors.WaitCursor;
                // One timestamp of six date digits, an underscore and six time digits is shared by
                // every file from this save, so the PDF and DICOM names match.
                var fileName = repDateTime.ToString("yyMMdd_HHmmss");
                // A save mode outside the three listed writes neither PDF nor DICOM, but the image
                // export below still runs.
                switch (reportSaveMode)
                {
                    case ReportSaveTypeMode.GeneratePDF:
                        GeneratePDFReportFile(fileName);
                        break;
                    case ReportSaveTypeMode.GenerateDICOM:
                        GenerateDICOMReportFile(fileName);
                        break;
                    // DICOM is written before PDF, so after both succeed ReportFileName holds the
                    // PDF path.
                    case ReportSaveTypeMode.GeneratePDFAndDICOM:
                        GenerateDICOMReportFile(fileName);
                        GeneratePDFReportFile(fileName);
                        break;
                }
                // Runs after the mode-specific files for every save mode; it exits on its own when
                // no export folder or image format is set.
                GenerateJPEGReportFile(fileName);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + e1.StackTrace);
            }
            finally
            {
                // Reached on success, on the archive return and after a caught exception alike, so
                // the wait window and cursor never stay behind.
                if (waitFormWnd != null)
                {
                    waitFormWnd.Close();
                    waitFormWnd = null;
                }
                Cursor = DefaultCursor;
            }
        }

        /// <summary>
        /// Releases everything this form created while building the report: the wait window, the
        /// preview's hold on the document and every tracked bitmap.
        /// </summary>
        private void ReportFormColpoRTF_FormClosing(object sender, FormClosingEventArgs e)
        {

            if ((waitFormWnd != null))
            {
                try
                {
                    // A failure while closing the wait window is ignored so that disposal and the
                    // rest of the cleanup still run.
                    waitFormWnd.Close();
                }
                catch
                {
                }
                waitFormWnd.Dispose();
                waitFormWnd = null;
            }

            // The preview lets go of the report document before the bitmaps that document draws
            // are disposed below.
            if (c1PrintPreviewControl1 != null)
            {
                c1PrintPreviewControl1.Document = null;
            }

            // Disposes the logo, vulva, cervix and clip bitmaps, all of which were added only
            // through bitmapsToDispose.
            foreach (var bitmap in bitmapsToDispose)
                bitmap.Dispose();
            bitmapsToDispose.Clear();
            bitmapsToDispose = null;
        }

        #endregion

        #region Dispose...

        /// <summary>
        /// BeingDisposed is raised before any disposal work, so it already reads true while the
        /// container and base form dispose their parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BeingDisposed = true;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
