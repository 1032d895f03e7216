/*
 * Builds a visit report in a maximized print-preview window, filling either a built-in image
 * layout or a named custom layout, and then saves, prints or hands it to the preview's save action
 * depending on the command passed in. Load runs MakeReport, which reads the save mode and report
 * type from configuration and picks MakeImagesReport or MakeCustomReport. Both load a layout into
 * c1Report1, fill header and patient fields through SetReportHeaderFields, place clip images and
 * comments, attach the document to the preview and then dispatch on the command.
 * GenerateNameAndSaveReport writes PDF and/or DICOM output to the visit folder plus an optional
 * image export, and registers the saved files with the parent. Bitmaps placed in the report are
 * collected in one list and disposed when the form closes. The building and export methods each
 * catch their own exceptions and show them in a message box, so a failure in one step lets the
 * later steps run.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using C1.C1Report;
using C1.C1Preview.Export;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    /// <summary>
    /// Ribbon-styled form that owns one report component and one preview control; every piece of
    /// data it shows comes from MainForm or from the arrays passed to the constructor.
    /// </summary>
    public class ReportForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Supplies configuration settings, patient and visit data and the visit folder, and
        /// receives every file this form saves, so all report steps read and write through it.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        /// <summary>
        /// Number of captured clips; it sets how many image/comment pairs are read from the two
        /// arrays and, for the built-in layout, which page layout is chosen.
        /// </summary>
        private int totalClipCount;
        /// <summary>
        /// Image paths and comments are read in parallel by clip number minus one, so both arrays
        /// must hold at least as many entries as the clips that get placed.
        /// </summary>
        private readonly string[] imagesArray;
        private readonly string[] commentsArray;
        /// <summary>
        /// Chooses what happens once the layout is filled: save, save and print, the preview's own
        /// save action, or save and close.
        /// </summary>
        private ReportExecuteCmd reportCommand;
        private CustomInputHandler customHandler;
        /// <summary>
        /// Path of the last report file written; in DICOM-plus-PDF mode the PDF is written second,
        /// so this ends up holding the PDF path.
        /// </summary>
        public string ReportFileName;
        private DateTime reportGivenDate;
        /// <summary>
        /// Set in MakeReport and read in GenerateNameAndSaveReport, so MakeReport must run before
        /// any save.
        /// </summary>
        private ReportSaveTypeMode reportSaveMode;
        /// <summary>
        /// Progress window shown only while files are being written; reset to null once saving
        /// ends.
        /// </summary>
        private WaitForm waitFormWnd;
        /// <summary>
        /// Built by the Reid or Swede text generators and copied into the score field; cleared
        /// before each build so a missing values file yields a blank field.
        /// </summary>
        private string scoreText;
        private int scoreValue;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set at the start of Dispose so other code can tell the form is being torn down.
        /// </summary>
        internal bool BeingDisposed;
        private C1.C1Report.C1Report c1Report1;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        /// <summary>
        /// Every bitmap handed to a report field is added here; they are disposed together in
        /// FormClosing, after the preview lets go of the document.
        /// </summary>
        private List<Bitmap> bitmapsToDispose = new List<Bitmap>();

        /// <summary>
        /// Only stores the arguments; the array arguments are stored as references, so later
        /// changes made by the caller to those arrays are seen here. InitializeComponent runs last
        /// and no report work happens until Load.
        /// </summary>
        public ReportForm(IPatientVisitDataInterface parent, int clipCount,
            ref string[] imagesPath, ref string[] imageComments, ReportExecuteCmd reportCmd, DateTime repDate,
            CustomInputHandler cHanlder, int scoreVal)
        {
            MainForm = parent;
            totalClipCount = clipCount;
            imagesArray = imagesPath;
            commentsArray = imageComments;
            reportCommand = reportCmd;
            reportGivenDate = repDate;
            customHandler = cHanlder;
            scoreValue = scoreVal;
            InitializeComponent();
        }

        /// <summary>
        /// Builds the report as soon as the form loads, before the user sees the preview.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            MakeReport();
            // For Save the report has already been written inside MakeReport, so the form closes
            // right away; the other commands leave the preview open.
            if (reportCommand == ReportExecuteCmd.Save)
            {
                Close();
            }
        }

        /// <summary>
        /// Reads the save mode and the report type, then picks a layout builder; the wait cursor
        /// stays up only while that builder runs.
        /// </summary>
        private void MakeReport()
        {
            try
            {
                var strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.SaveReportMode);
                // The setting text is parsed as a number and cast to the save-mode enum; text that
                // is not a number throws here, and the catch below shows it and skips the whole
                // report.
                reportSaveMode = (ReportSaveTypeMode)Convert.ToInt16(strSetting);
                strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportType);
                // Case-insensitive match for the built-in layout; any other value is taken as the
                // name of a custom layout inside the custom reports file.
                if (string.Compare(strSetting, "ImagesAndComments", true) == 0)
                {
                    Cursor = Cursors.WaitCursor;
                    MakeImagesReport();
                    Cursor = DefaultCursor;
                }
                else if (customHandler != null)
                {
                    Cursor = Cursors.WaitCursor;
                    MakeCustomReport(strSetting);
                    Cursor = DefaultCursor;
                }
                else
                {
                    // A custom layout is configured but no handler was given, so the user is told
                    // and the built-in image layout is used instead.
                    MessageBox.Show(Resources.ReportForm_MissingCustomReportHandler);
                    Cursor = Cursors.WaitCursor;
                    MakeImagesReport();
                    Cursor = DefaultCursor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills header and patient fields in the loaded layout; it has to run after
        /// c1Report1.Load, because loading replaces the field set.
        /// </summary>
        private void SetReportHeaderFields()
        {
            try
            {
                // Convert.ToBoolean reads text such as "True" or "False" and returns false for a
                // null string, so a missing setting leaves the header shown.
                if (Convert.ToBoolean(MainForm.ReadSettingFromConfigFile(ConfigSettingName.DisableReportHeader)))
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
                    c1Report1.Fields["textHospAddress"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospAddress);
                    c1Report1.Fields["textReportHeader"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHeader);
                    c1Report1.Fields["textHospDepartment"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospDepartment);
                    string imagePath = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalLogoFile);
                    // The logo is only loaded when a path is configured and the file exists;
                    // otherwise the picture field is hidden, leaving no empty frame.
                    if (!string.IsNullOrEmpty(imagePath) && System.IO.File.Exists(imagePath))
                    {
                        Bitmap newImage = ImageLoadingHelper.LoadAndResizeImage(imagePath, 1920, 1080);
                        c1Report1.Fields["picHospitalLogo"].Picture = newImage;
                        // The report keeps the bitmap for rendering, so it is disposed later with
                        // the others instead of here.
                        bitmapsToDispose.Add(newImage);
                    }
                    else
                    {
                        c1Report1.Fields["picHospitalLogo"].Visible = false;
                    }

                    c1Report1.Fields["textHospContact"].Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.HospContact);
                }

                // Patient and visit fields are filled whether or not the header is hidden; each of
                // these field names must exist in every layout used, or the indexer fails and the
                // rest of this method is skipped at the catch.
                c1Report1.Fields["textPatientName"].Text = MainForm.PatientName;
                c1Report1.Fields["textPatientID"].Text = MainForm.PatientID;
                var ageIndication = MainForm.PatientAge == 1 ? "Yr" : "Yrs";
                // Age 1 gives "1Yr, " plus the gender, age 34 gives "34Yrs, " plus the gender, and
                // an age of 0 or less shows the gender alone.
                c1Report1.Fields["textAgeGender"].Text = MainForm.PatientAge <= 0 ? MainForm.PatientGender : $@"{MainForm.PatientAge}{ageIndication}, {MainForm.PatientGender}";
                c1Report1.Fields["textContactInfo"].Text = MainForm.ContactInformation;
                c1Report1.Fields["textRefDoc"].Text = MainForm.ReferredDoctor;
                c1Report1.Fields["textAttendedDoc"].Text = MainForm.AttendedDoctor;
                // The attending doctor is written into two separate fields of the layout.
                c1Report1.Fields["textAttendedDoc1"].Text = MainForm.AttendedDoctor;
                c1Report1.Fields["textVisitDate"].Text = reportGivenDate.ToShortDateString();
                c1Report1.Fields["textProcedure"].Text = MainForm.VisitProcedure;
                c1Report1.Fields["textMedication"].Text = MainForm.VisitMedication;
                c1Report1.Fields["diagnosticComments"].Text = MainForm.VisitComment;
                SetCustomSSNLabel();
                // Fields that only some layouts have are checked with Contains first, so layouts
                // without them still fill the rest.
                if (c1Report1.Fields.Contains("textAttendedDocSignature"))
                {
                    c1Report1.Fields["textAttendedDocSignature"].Text = MainForm.GetDoctorSignature(MainForm.AttendedDoctor);
                }
                if (c1Report1.Fields.Contains("textDiagnosticInfo"))
                {
                    c1Report1.Fields["textDiagnosticInfo"].Text = MainForm.DiagnosticInfo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Replaces the registration-ID label text only when a custom label is configured, and
        /// fills the ID value when the layout has that field.
        /// </summary>
        private void SetCustomSSNLabel()
        {
            try
            {
                var strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.CustomRegIDLabel);
                if (!string.IsNullOrEmpty(strSetting) && c1Report1.Fields.Contains("labelSSN"))
                {
                    c1Report1.Fields["labelSSN"].Text = strSetting;
                }
                if (c1Report1.Fields.Contains("textSSN"))
                {
                    c1Report1.Fields["textSSN"].Text = MainForm.PatientSSN;
                }
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Turns the visit's Reid values file into readable text: a header with the score, then up
        /// to four headed groups listing each finding whose flag is true.
        /// </summary>
        private void GenerateReidScoreText()
        {
            try
            {
                // The values file sits in the visit folder; if it is missing, scoreText stays
                // empty as cleared by RenderScoreTextValues.
                string filePath = $@"{MainForm.VisitFolder}\ReidIndexValues.TXT";
                string itemData = string.Empty;
                if (!System.IO.File.Exists(filePath))
                {
                    return;
                }
                // Opened with FileShare.None, so if another process has the file open the open
                // throws and the catch below shows the error.
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                    {
                        // Peek returns -1 on an empty file, leaving itemData empty so the method
                        // returns before any parsing.
                        if (sr.Peek() >= 0)
                        {
                            itemData = sr.ReadToEnd();
                        }
                    }
                    fs.Close();
                }
                if (string.IsNullOrEmpty(itemData))
                {
                    return;
                }

                // The file is one comma-separated line of true/false text; flag position i
                // (counted from 1) is read at index i - 1, and the checks below go up to index 34,
                // so at least 35 values are needed. A shorter file throws partway, and the text
                // built so far is still shown.
                var itemsArray = itemData.Split(',');
                // The score itself comes from the constructor, not from the file; the file only
                // decides which findings are listed.
                scoreText = $@"REID INDEX : {scoreValue}";
                var partialString = string.Empty;

                // Colour group uses positions 1-6, 21 and 26-29. For example, a file starting
                // "False,True,False..." adds only "Snow White; " from this loop.
                for (int i = 1; i < 7; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 1:
                            partialString += @"Low Intensity Acetowhitening; ";
                            break;
                        case 2:
                            partialString += @"Snow White; ";
                            break;
                        case 3:
                            partialString += @"Shiny AW; ";
                            break;
                        case 4:
                            partialString += @"Indistinct AW; ";
                            break;
                        case 5:
                            partialString += @"Transparent AW; ";
                            break;
                        case 6:
                            partialString += @"AW Beyond Transformation Zone; ";
                            break;
                    }
                }
                // Index 20 is position 21, the intermediate-shade flag; it is read outside the
                // loop because its position is out of sequence with the others.
                if (Convert.ToBoolean(itemsArray[20]))
                {
                    partialString += @"Intermediate shade - grey/white color  AW and shiny surface; ";
                }
                for (int i = 26; i < 30; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 26:
                            partialString += @"Dull; ";
                            break;
                        case 27:
                            partialString += @"Opaque; ";
                            break;
                        case 28:
                            partialString += @"Oyster White; ";
                            break;
                        case 29:
                            partialString += @"Grey; ";
                            break;
                    }
                }
                // A group heading is only added when at least one of its flags is true, so groups
                // with no findings leave no empty heading.
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Color of Acetowhite (AW) Area: ";
                    scoreText += partialString;
                }

                // Margin group: positions 7-13, then 22 and 30-32.
                partialString = string.Empty;
                for (int i = 7; i < 14; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 7:
                            partialString += @"Feathered Margins; ";
                            break;
                        case 8:
                            partialString += @"Angular Lesions; ";
                            break;
                        case 9:
                            partialString += @"Jagged Lesions; ";
                            break;
                        case 10:
                            partialString += @"Flat Lesions with Indistinct Margins; ";
                            break;
                        case 11:
                            partialString += @"Microcondylomatous Surface; ";
                            break;
                        case 12:
                            partialString += @"Micropapillary Surface; ";
                            break;
                        case 13:
                            partialString += @"Satellite Lesions Beyond the Margin of Transformation Zone; ";
                            break;
                    }
                }
                // Index 21 is position 22, listed between the two margin loops.
                if (Convert.ToBoolean(itemsArray[21]))
                {
                    partialString += @"Regular-shaped, symmetrical lesions with smooth, straight outlines; ";
                }
                for (int i = 30; i < 33; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 30:
                            partialString += @"Rolled; ";
                            break;
                        case 31:
                            partialString += @"Peeling Edges; ";
                            break;
                        case 32:
                            partialString += @"Internal demarcations (a central area of high-grade change and peripheral area of low-grade change); ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*AW Lesion Margin & Surface Configuration: ";
                    scoreText += partialString;
                }

                // Vessel group: positions 14-17, then 23 and 33-34.
                partialString = string.Empty;
                for (int i = 14; i < 18; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 14:
                            partialString += @"Fine/Uniform-Calibre Vessels; ";
                            break;
                        case 15:
                            partialString += @"Poorly Formed Patterns of Fine Punctation and/or Fine Mosaic; ";
                            break;
                        case 16:
                            partialString += @"Vessels Beyond the Margin of the Transformation Zone; ";
                            break;
                        case 17:
                            partialString += @"Fine Vessels within Micro- condylomatous or Micropapillary Lesions; ";
                            break;
                    }
                }
                // Index 22 is position 23, the absent-vessels flag.
                if (Convert.ToBoolean(itemsArray[22]))
                {
                    partialString += @"Absent vessels; ";
                }
                for (int i = 33; i < 35; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 33:
                            partialString += @"Well defined coarse punctation or mosaic; ";
                            break;
                        case 34:
                            partialString += @"Sharply demarcated - and randomly and widely placed; ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Vessels: ";
                    scoreText += partialString;
                }

                // Iodine group: positions 18-20, 24-25 and 35.
                partialString = string.Empty;
                for (int i = 18; i < 21; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 18:
                            partialString += @"Positive iodine uptake giving mahogany-brown color; ";
                            break;
                        case 19:
                            partialString += @"Negative uptake of insignificant lesion, i.e., yellow staining by a lesion scoring 3 points or less on the first 3 criteria; ";
                            break;
                        case 20:
                            partialString += @"Areas beyond the margin of the transformation zone, conspicuous on colposcopy, evident as iodine-negative areas; ";
                            break;
                    }
                }
                for (int i = 24; i < 26; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 24:
                            partialString += @"Partial iodine uptake by a lesion scoring 4 or more points on above 3 categories - variegated; ";
                            break;
                        case 25:
                            partialString += @"Speckled Appearance; ";
                            break;
                    }
                }
                // Index 34 is position 35, the last value this method reads.
                if (Convert.ToBoolean(itemsArray[34]))
                {
                    partialString += @"Negative iodine uptake of significant lesion, i.e., yellow staining by a lesion already scoring four points or more on the first three criteria; ";
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Iodine Staining: ";
                    scoreText += partialString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same file handling as the Reid version, but reads a Swede values file of at least 15
        /// true/false values in five groups of three: positions 1-3, 4-6, 7-9, 10-12 and 13-15
        /// (indexes 0-14).
        /// </summary>
        private void GenerateSwedeScoreText()
        {
            try
            {
                string filePath = $@"{MainForm.VisitFolder}\SwedeScoreValues.TXT";
                string itemData = string.Empty;
                if (!System.IO.File.Exists(filePath))
                {
                    return;
                }
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                    {
                        if (sr.Peek() >= 0)
                        {
                            itemData = sr.ReadToEnd();
                        }
                    }
                    fs.Close();
                }
                if (string.IsNullOrEmpty(itemData))
                {
                    return;
                }

                // For example, values whose 2nd and 8th entries are "True" produce a density line
                // with "Shady, milky..." and a blood-vessel line with "Absent; ", and no other
                // group headings.
                var itemsArray = itemData.Split(',');
                scoreText = $@"SWEDE SCORE : {scoreValue}";
                var partialString = string.Empty;

                for (int i = 1; i < 4; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 1:
                            partialString += @"Zero or Transparent; ";
                            break;
                        case 2:
                            partialString += @"Shady, milky (not transparent; not opaque); ";
                            break;
                        case 3:
                            partialString += @"Distinct, opaque white; ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Density of Acetic Acid Uptake: ";
                    scoreText += partialString;
                }

                partialString = string.Empty;
                for (int i = 4; i < 7; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 4:
                            partialString += @"Diffuse or no margin; ";
                            break;
                        case 5:
                            partialString += @"Sharp but irregular, jagged, 'geographical', satellites; ";
                            break;
                        case 6:
                            partialString += @"Sharp and even, difference in surface level, including 'cuffing'; ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Margin & Surface of the Lesion: ";
                    scoreText += partialString;
                }

                partialString = string.Empty;
                for (int i = 7; i < 10; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 7:
                            partialString += @"Fine, regular; ";
                            break;
                        case 8:
                            partialString += @"Absent; ";
                            break;
                        case 9:
                            partialString += @"Coarse or atypical; ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Characteristic of Blood Vessels: ";
                    scoreText += partialString;
                }

                partialString = string.Empty;
                for (int i = 10; i < 13; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 10:
                            partialString += @"< 5mm; ";
                            break;
                        case 11:
                            partialString += @"5-15mm or spanning 2 quadrants; ";
                            break;
                        case 12:
                            partialString += @"> 15mm or spanning 3-4 quadrants or endocervically undefined; ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Size of the Lesion: ";
                    scoreText += partialString;
                }

                partialString = string.Empty;
                for (int i = 13; i < 16; i++)
                {
                    if (!Convert.ToBoolean(itemsArray[i - 1]))
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 13:
                            partialString += @"Brown; ";
                            break;
                        case 14:
                            partialString += @"Faint or patchy yellow; ";
                            break;
                        case 15:
                            partialString += @"Distinct yellow; ";
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(partialString))
                {
                    scoreText += "\r\n*Result of Application of Lugol's Iodine: ";
                    scoreText += partialString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the score field only for layouts that have one, choosing the Reid or Swede text
        /// from configuration.
        /// </summary>
        private void RenderScoreTextValues()
        {
            try
            {
                if (!c1Report1.Fields.Contains("textScoreSelection"))
                {
                    return;
                }
                // A configured value of 0 selects Reid text; any other number selects Swede text.
                short sValue = Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ColposcopyScoreType));
                // Cleared first so a missing or empty values file leaves the field blank and text
                // from an earlier build is not reused.
                scoreText = string.Empty;
                if (sValue == 0)
                {
                    GenerateReidScoreText();
                }
                else
                {
                    GenerateSwedeScoreText();
                }
                // Runs even if the generator stopped at its own catch, so whatever text was built
                // before the error is shown.
                c1Report1.Fields["textScoreSelection"].Text = scoreText;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills a named layout from the custom reports file: header fields, handler-supplied text
        /// fields, optional biopsy pictures, score text, then numbered clip images, before
        /// dispatching on the command like MakeImagesReport.
        /// </summary>
        private void MakeCustomReport(string reportName)
        {
            try
            {
                // Custom layouts come from a file under the application database path, not from
                // the startup folder used for the built-in layouts.
                string filePath = $@"{MainForm.ApplicationDBPath}\CustomReports\CPCustomReports.xml";
                // Load replaces the layout and its fields, so every field assignment below depends
                // on it running first.
                c1Report1.Load(filePath, reportName);
                SetReportHeaderFields();
                var strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.PictureScaleMode);
                var scaleMode = (PictureScaleEnum)Convert.ToInt16(strSetting);
                strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ClipBorderMode);
                var borderMode = (BorderStyleEnum)Convert.ToInt16(strSetting);
                // Field CustomFieldN takes handler entry N - 1; handler entries whose field is
                // missing in the layout are skipped.
                int totalCustomFields = customHandler.GetCustomCount();
                int i;
                for (i = 1; i <= totalCustomFields; i++)
                {
                    string colField = $"CustomField{i}";
                    if (c1Report1.Fields.Contains(colField))
                    {
                        c1Report1.Fields[colField].Text = customHandler.GetCustomText(i - 1);
                        c1Report1.Fields[colField].ForeColor = customHandler.ColorValue[i - 1];
                        c1Report1.Fields[colField].Font = customHandler.FontValue[i - 1];
                    }
                }
                // Multi-line fields are numbered the same way, MultiLineField1 taking entry 0.
                int totalMultiLine = customHandler.GetMultiLineCount();
                for (i = 1; i <= totalMultiLine; i++)
                {
                    string colField = $"MultiLineField{i}";
                    if (c1Report1.Fields.Contains(colField))
                    {
                        c1Report1.Fields[colField].Text = customHandler.GetMultiLineText(i - 1);
                        c1Report1.Fields[colField].ForeColor = customHandler.ColorValue[i - 1];
                        c1Report1.Fields[colField].Font = customHandler.FontValue[i - 1];
                    }
                }
                // Label fields take their text, colour and font from the handler's label lists at
                // index N - 1.
                int totalLabelField = customHandler.GetLabelFieldCount();
                for (i = 1; i <= totalLabelField; i++)
                {
                    string colField = $"LabelField{i}";
                    if (c1Report1.Fields.Contains(colField))
                    {
                        c1Report1.Fields[colField].Text = customHandler.GetLabelText(i - 1);
                        c1Report1.Fields[colField].ForeColor = customHandler.LabelColorValue[i - 1];
                        c1Report1.Fields[colField].Font = customHandler.LabelFontValue[i - 1];
                    }
                }
                // Vulva and cervix pictures are optional on both sides: the layout must have the
                // field and the visit's BiopsyPic folder must have the file.
                if (c1Report1.Fields.Contains("imageVulva"))
                {
                    string checkFile = $@"{MainForm.VisitFolder}\BiopsyPic\VulvaImage.bmp";
                    if (System.IO.File.Exists(checkFile))
                    {
                        // Copying into a new Bitmap lets the loaded Image be disposed at once,
                        // which releases the lock Image.FromFile keeps on the file; the copy is
                        // what the report holds.
                        using (Image img = Image.FromFile(checkFile))
                        {
                            Bitmap newImage = new Bitmap(img);
                            c1Report1.Fields["imageVulva"].Picture = newImage;
                            bitmapsToDispose.Add(newImage);
                        }
                    }
                }
                if (c1Report1.Fields.Contains("imageCervix"))
                {
                    string checkFile = $@"{MainForm.VisitFolder}\BiopsyPic\CervixImage.bmp";
                    if (System.IO.File.Exists(checkFile))
                    {
                        using (Image img = Image.FromFile(checkFile))
                        {
                            Bitmap newImage = new Bitmap(img);
                            c1Report1.Fields["imageCervix"].Picture = newImage;
                            bitmapsToDispose.Add(newImage);
                        }
                    }
                }

                // Runs after Load so the score field exists, and before the document is attached
                // to the preview.
                RenderScoreTextValues();

                string picString = "imageField";
                string comString = "commentField";
                int totalImgExpected = 0;
                // Counts how many of imageField1 to imageField20 this layout defines; the fill
                // loop then uses imageField1 up to that count, so the layout should number them
                // from 1 without gaps.
                for (i = 1; i <= 20; i++)
                {
                    string picField = $"{picString}{i}";
                    if (c1Report1.Fields.Contains(picField))
                    {
                        totalImgExpected++;
                    }
                }

                // The number placed is the smaller of the clip count and the layout's picture
                // fields; with 9 clips and 6 fields, clips 1-6 are placed and 7-9 are left out.
                for (i = 1; i <= totalClipCount; i++)
                {
                    if (i > totalImgExpected)
                        break;
                    string picField = $"{picString}{i}";
                    string comField = $"{comString}{i}";
                    // Every placed clip must have a valid path in imagesArray; a missing file
                    // throws here and the catch ends the method before the preview is set.
                    using (Image img = Image.FromFile(imagesArray[i - 1]))
                    {
                        Bitmap newImage = new Bitmap(img);
                        c1Report1.Fields[picField].Picture = newImage;
                        bitmapsToDispose.Add(newImage);
                        c1Report1.Fields[picField].PictureScale = scaleMode;
                        c1Report1.Fields[picField].BorderStyle = borderMode;
                    }
                    c1Report1.Fields[comField].Text = commentsArray[i - 1];
                    c1Report1.Fields[comField].BorderStyle = borderMode;
                }
                // The preview shows the filled document only after every field is set.
                c1PrintPreviewControl1.Document = c1Report1.Document;
                // Print saves a file before printing, PrintLayout only triggers the preview's own
                // save button without writing the visit files, and None and Save both save.
                switch (reportCommand)
                {
                    case ReportExecuteCmd.None:
                        GenerateNameAndSaveReport();
                        break;
                    case ReportExecuteCmd.Print:
                        GenerateNameAndSaveReport();
                        c1PrintPreviewControl1.ToolBars.File.Print.PerformClick();
                        break;
                    case ReportExecuteCmd.PrintLayout:
                        c1PrintPreviewControl1.ToolBars.File.Save.PerformClick();
                        break;
                    case ReportExecuteCmd.Save:
                        GenerateNameAndSaveReport();
                        break;
                    default:
                        // Thrown into the catch below, so an unknown command shows a message
                        // instead of leaving the form.
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Picks a built-in layout sized to the clip count, fills header fields and clips, then
        /// dispatches on the command the same way as the custom builder.
        /// </summary>
        private void MakeImagesReport()
        {
            try
            {
                // Cuts the startup path at its first "\bin" so the layouts file is found from the
                // project folder as well as from the install folder; for example
                // "X:\Tool\bin\Release" becomes "X:\Tool\".
                string filePath = Application.StartupPath;
                int binIndex = filePath.IndexOf("\\bin");
                if (binIndex > -1)
                {
                    filePath = filePath.Substring(0, binIndex);
                }
                filePath += @"\";
                string reportName;
                int maxImgExpected;

                // Each layout holds the next size up: 5 clips use the 6-image layout and leave one
                // slot empty, 0 clips still load the 1-image layout with nothing placed, and 13 or
                // more clips use the 18-image layout with only the first 18 placed.
                switch (totalClipCount)
                {
                    case 0:
                    case 1:
                        reportName = "Image1Report";
                        maxImgExpected = 1;
                        break;
                    case 2:
                        reportName = "Image2Report";
                        maxImgExpected = 2;
                        break;
                    case 3:
                    case 4:
                        reportName = "Image4Report";
                        maxImgExpected = 4;
                        break;
                    case 5:
                    case 6:
                        reportName = "Image6Report";
                        maxImgExpected = 6;
                        break;
                    case 7:
                    case 8:
                    case 9:
                        reportName = "Image9Report";
                        maxImgExpected = 9;
                        break;
                    case 10:
                    case 11:
                    case 12:
                        reportName = "Image12Report";
                        maxImgExpected = 12;
                        break;
                    default:
                        reportName = "Image18Report";
                        maxImgExpected = 18;
                        break;
                }
                // The chosen layout name is looked up inside the layouts file at the folder worked
                // out above.
                c1Report1.Load($@"{filePath}ColpoITProReports.xml", reportName);
                SetReportHeaderFields();
                var strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.PictureScaleMode);
                var scaleMode = (PictureScaleEnum)Convert.ToInt16(strSetting);
                strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ClipBorderMode);
                var borderMode = (BorderStyleEnum)Convert.ToInt16(strSetting);
                string picString = "imageField";
                string comString = "commentField";
                // Clip i goes into imageFieldi and commentFieldi, so the layout must define both
                // fields for every slot up to its size.
                for (int i = 1; i <= totalClipCount; i++)
                {
                    if (i > maxImgExpected)
                        break;
                    string picField = $"{picString}{i}";
                    string comField = $"{comString}{i}";
                    using (Image img = Image.FromFile(imagesArray[i - 1]))
                    {
                        Bitmap newImage = new Bitmap(img);
                        c1Report1.Fields[picField].Picture = newImage;
                        bitmapsToDispose.Add(newImage);
                        c1Report1.Fields[picField].PictureScale = scaleMode;
                        c1Report1.Fields[picField].BorderStyle = borderMode;
                    }
                    c1Report1.Fields[comField].Text = commentsArray[i - 1];
                    c1Report1.Fields[comField].BorderStyle = borderMode;
                }
                c1PrintPreviewControl1.Document = c1Report1.Document;
                switch (reportCommand)
                {
                    case ReportExecuteCmd.None:
                        GenerateNameAndSaveReport();
                        break;
                    case ReportExecuteCmd.Print:
                        GenerateNameAndSaveReport();
                        c1PrintPreviewControl1.ToolBars.File.Print.PerformClick();
                        break;
                    case ReportExecuteCmd.PrintLayout:
                        c1PrintPreviewControl1.ToolBars.File.Save.PerformClick();
                        break;
                    case ReportExecuteCmd.Save:
                        GenerateNameAndSaveReport();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Renders the whole report to a PDF in the visit folder and registers that file with the
        /// parent.
        /// </summary>
        private void GeneratePDFReportFile(string fileName)
        {
            try
            {
                // Commas in the full name are replaced with underscores before it is used in the
                // file name.
                string patName = MainForm.GetCultiveSensitivePatientFullName().Replace(',', '_');
                // Name is full name, patient ID, "RP" and the time stamp, so each save gets a new
                // file.
                ReportFileName = $@"{MainForm.VisitFolder}\{patName}_{MainForm.PatientID}_RP{fileName}.pdf";
                c1Report1.RenderToFile(ReportFileName, FileFormatEnum.PDF);
                // Called only after RenderToFile returns; if rendering throws, the file is not
                // registered and the error is shown.
                MainForm.SaveVisitImageData(ReportFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void GenerateRTFReportFile(string fileName)
        {
            try
            {
                var strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.PrintTextReportPath);
                if (string.IsNullOrEmpty(strSetting))
                {
                    return;
                }
                if (!System.IO.Directory.Exists(strSetting))
                {
                    System.IO.Directory.CreateDirectory(strSetting);
                }
                string filePath = $@"{strSetting}\{MainForm.PatientID}_{fileName}.rtf";
                RtfExporter exportRTF = new RtfExporter();
                exportRTF.Document = c1Report1;
                exportRTF.ShowOptions = false;
                exportRTF.Export(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Optional export of the report as a picture into the configured text-report folder; it
        /// does nothing when that folder is not set or the format setting is 0.
        /// </summary>
        private void GenerateJPEGReportFile(string fileName)
        {
            try
            {
                var strSetting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.PrintTextReportPath);
                if (string.IsNullOrEmpty(strSetting))
                {
                    return;
                }
                // The folder is created on demand so a configured but missing path still works.
                if (!System.IO.Directory.Exists(strSetting))
                {
                    System.IO.Directory.CreateDirectory(strSetting);
                }
                // 1 to 5 select BMP, GIF, JPEG, PNG or TIFF; any other non-zero number keeps the
                // JPEG default set just below.
                var imageFormat = Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportImageFormat));
                ImageFormat imgFormatType = ImageFormat.Jpeg;
                string imageExt = "jpg";
                if (imageFormat == 0)
                {
                    return;
                }
                switch (imageFormat)
                {
                    case 1:
                        imgFormatType = ImageFormat.Bmp;
                        imageExt = "bmp";
                        break;
                    case 2:
                        imgFormatType = ImageFormat.Gif;
                        imageExt = "gif";
                        break;
                    case 3:
                        imgFormatType = ImageFormat.Jpeg;
                        imageExt = "jpg";
                        break;
                    case 4:
                        imgFormatType = ImageFormat.Png;
                        imageExt = "png";
                        break;
                    case 5:
                        imgFormatType = ImageFormat.Tiff;
                        imageExt = "tiff";
                        break;
                }
                // The name holds only the patient ID and extension, so each export for the same
                // patient writes to the same name.
                string filePath = $@"{strSetting}\{MainForm.PatientID}.{imageExt}";
                ImageExporter exportImg = new ImageExporter();
                exportImg.Document = c1Report1;
                exportImg.ImageFormat = imgFormatType;
                exportImg.ShowOptions = false;
                exportImg.Export(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Exports page 1 of the report as a BMP in the visit folder, passes that bitmap
        /// (optionally cropped) to the parent, asks the parent to write a DICOM file from it, then
        /// deletes the BMP.
        /// </summary>
        private void GenerateDICOMReportFile(string fileName)
        {
            try
            {
                var itemValue = Convert.ToInt16(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportDPIMode));
                bool cropImage = Convert.ToBoolean(MainForm.ReadSettingFromConfigFile(ConfigSettingName.CropReportImage));
                // Only the first page goes into the DICOM file, so multi-page reports get a
                // warning but are still exported.
                if (c1Report1.PageImages.Count > 1)
                {
                    MessageBox.Show(Resources.ReportForm_GenerateDICOMReportFileMsg);
                }
                string patName = MainForm.GetCultiveSensitivePatientFullName().Replace(',', '_');
                string bmpFile = $@"{MainForm.VisitFolder}\{patName}_{MainForm.PatientID}_RPDICOM{fileName}.BMP";
                ImageExporter exportImg = new ImageExporter();
                int w;
                int h;
                // Each pixel size scales with the resolution: the 150 dpi pair is twice the 75 dpi
                // pair and the 300 dpi pair is twice that; unknown settings fall back to 150 dpi.
                switch (itemValue)
                {
                    case 0:
                        exportImg.Resolution = 75;
                        w = 620;
                        h = 875;
                        break;
                    case 1:
                        exportImg.Resolution = 150;
                        w = 1240;
                        h = 1750;
                        break;
                    case 2:
                        exportImg.Resolution = 300;
                        w = 2480;
                        h = 3500;
                        break;
                    default:
                        exportImg.Resolution = 150;
                        w = 1240;
                        h = 1750;
                        break;
                }
                exportImg.Document = c1Report1.Document;
                exportImg.ImageFormat = ImageFormat.Bmp;
                // Limits the export to page 1 to page 1, so the exporter writes a single image
                // file.
                exportImg.Range = new C1.C1Preview.OutputRange(1, 1);
                exportImg.ShowOptions = false;
                exportImg.Export(bmpFile);
                // The exporter reports the file it actually wrote, which is read back from
                // OutputFiles rather than from bmpFile.
                using (Image img = Image.FromFile(exportImg.OutputFiles[0]))
                {
                    using (Bitmap outImage = new Bitmap(img))
                    {
                        // Cropping keeps the top-left area of the chosen size; if that area is
                        // larger than the exported bitmap, Clone throws and the catch shows the
                        // error.
                        if (cropImage)
                        {
                            Rectangle cropArea = new Rectangle(0, 0, w, h);
                            System.Drawing.Imaging.PixelFormat imgPixcelFormat = outImage.PixelFormat;
                            using (Bitmap croppedImage = outImage.Clone(cropArea, imgPixcelFormat))
                            {
                                MainForm.SetImageBitmap(croppedImage);
                            }
                        }
                        else
                        {
                            MainForm.SetImageBitmap(outImage);
                        }
                    }
                }
                // The DICOM name uses the same stem as the BMP with a DCM extension.
                ReportFileName = $@"{MainForm.VisitFolder}\{patName}_{MainForm.PatientID}_RPDICOM{fileName}.DCM";
                // The file is registered with the visit only when the parent reports a successful
                // write; otherwise the user gets an error message.
                if (MainForm.WriteDICOMFile(ReportFileName))
                    MainForm.SaveVisitImageData(ReportFileName);
                else
                {
                    MessageBox.Show(Resources.ReportForm_DicomFileErroe);
                }
                // Runs after the DICOM step either way, so the BMP does not stay in the visit
                // folder after a normal run.
                System.IO.File.Delete(exportImg.OutputFiles[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes the report files for the configured save mode under one time stamp, with a wait
        /// window shown during the work.
        /// </summary>
        private void GenerateNameAndSaveReport()
        {
            try
            {
                // An archived visit gets no new files: the user is told and nothing is written.
                if (!string.IsNullOrEmpty(MainForm.VisitArchiveVolume))
                {
                    MessageBox.Show(Resources.ReportForm_CantCreatePDFFileDueToArchived, Resources.ReportPreview_ApplicationName);
                    return;
                }
                DateTime reportDateTime = DateTime.Now;
                // Any earlier wait window is closed so only one is open at a time.
                if (waitFormWnd != null)
                {
                    waitFormWnd.Close();
                }
                waitFormWnd = new WaitForm();
                waitFormWnd.Show();
                Cursor = Cursors.WaitCursor;
                // Two-digit year, month, day, an underscore, then 24-hour hours, minutes and
                // seconds; the PDF and DICOM files of one save share this stamp.
                string strDateTime = reportDateTime.ToString("yyMMdd_HHmmss");
                // For DICOM-plus-PDF the DICOM file is written first, so ReportFileName ends as
                // the PDF path; a mode not listed here writes neither.
                switch (reportSaveMode)
                {
                    case ReportSaveTypeMode.PDF:
                        GeneratePDFReportFile(strDateTime);
                        break;
                    case ReportSaveTypeMode.DICOM:
                        GenerateDICOMReportFile(strDateTime);
                        break;
                    case ReportSaveTypeMode.DICOMPDF:
                        GenerateDICOMReportFile(strDateTime);
                        GeneratePDFReportFile(strDateTime);
                        break;
                }
                // Runs for every save mode; it returns on its own when no export folder or format
                // is configured.
                GenerateJPEGReportFile(strDateTime);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs on every path, including the archived return above, so the wait window and
                // cursor are always reset.
                if (waitFormWnd != null)
                {
                    waitFormWnd.Close();
                    waitFormWnd = null;
                }
                Cursor = DefaultCursor;
            }
        }

        /// <summary>
        /// Detaches the document from the preview before disposing the bitmaps it references, so
        /// the preview does not try to draw disposed images.
        /// </summary>
        private void ReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (c1PrintPreviewControl1 != null)
            {
                c1PrintPreviewControl1.Document = null;
            }

            // Dispose all images created during report rendering
            foreach (var bitmap in bitmapsToDispose)
            {
                bitmap?.Dispose();
            }
            bitmapsToDispose.Clear();
            // The list is dropped after this, so no report building can run once the form has
            // closed.
            bitmapsToDispose = null;
        }

        /// <summary>
        /// Marks the form as being disposed before the designer components and the base form are
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BeingDisposed = true;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the preview control and the report component, applies their resources and
        /// toolbar settings, adds the preview to the form, and hooks up the Load and FormClosing
        /// handlers that drive the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.c1Report1 = new C1.C1Report.C1Report();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.AvailablePreviewActions = ((C1.Win.C1Preview.C1PreviewActionFlags)(1937244018L));
            resources.ApplyResources(this.c1PrintPreviewControl1, "c1PrintPreviewControl1");
            this.c1PrintPreviewControl1.ImageSet = ((C1.Win.C1Preview.ImageSetEnum)(4));
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
                new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", true, true, true)};
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.PrintingLayout = true;
            this.c1PrintPreviewControl1.PreviewPane.PrintOptions.AutoPaperSource = true;
            resources.ApplyResources(this.c1PrintPreviewControl1.PreviewPane, "c1PrintPreviewControl1.PreviewPane");
            this.c1PrintPreviewControl1.PreviewPane.ToolTip.IsBalloon = true;
            this.c1PrintPreviewControl1.PreviewPane.ToolTip.ToolTipTitle = "ColpoITPro - Report";
            this.c1PrintPreviewControl1.PreviewPane.TrackMousePosition = true;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.Custom;
            this.c1PrintPreviewControl1.ToolBars.File.Open.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Open.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Open.Name = "btnFileOpen";
            this.c1PrintPreviewControl1.ToolBars.File.Open.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Open.Tag = "C1PreviewActionEnum.FileOpen";
            this.c1PrintPreviewControl1.ToolBars.File.Open.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Open.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.Open.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.Visible")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Name = "btnParameters";
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Tag = "C1PreviewActionEnum.Parameters";
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Parameters.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.Visible")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Print.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Print.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.Name = "btnPrint";
            this.c1PrintPreviewControl1.ToolBars.File.Print.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Print.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.Tag = "C1PreviewActionEnum.Print";
            this.c1PrintPreviewControl1.ToolBars.File.Print.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Print.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Name = "btnPrintLayout";
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Tag = "C1PreviewActionEnum.PrintLayout";
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.PrintLayout.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.Visible")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Name = "btnStop";
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Tag = "C1PreviewActionEnum.Stop";
            this.c1PrintPreviewControl1.ToolBars.File.Stop.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Stop.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Tag = "C1PreviewActionEnum.GoFirst";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Tag = "C1PreviewActionEnum.GoLast";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Tag = "C1PreviewActionEnum.GoNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Tag = "C1PreviewActionEnum.GoPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Tag = "C1PreviewActionEnum.HistoryNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Tag = "C1PreviewActionEnum.HistoryPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Name = "btnNavigationPane";
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Tag = "C1PreviewActionEnum.NavigationPane";
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Image")));
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Name = "btnCloseSearch";
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Tag = "C1PreviewActionEnum.CloseSearch";
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Name = "btnMatchCase";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchCase.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Tag = "C1PreviewActionEnum.MatchCase";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Text = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchCase.Text");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchCase.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchCase.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Name = "btnMatchWholeWord";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Tag = "C1PreviewActionEnum.MatchWholeWord";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Text = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Text");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Name = "lblSearch";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Tag = "C1PreviewActionEnum.SearchLabel";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Text = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Text");
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchNext.Image")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Name = "btnSearchNext";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchNext.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Tag = "C1PreviewActionEnum.SearchNext";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.SearchNext.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchNext.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Image")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Name = "btnSearchPrevious";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Tag = "C1PreviewActionEnum.SearchPrevious";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Name = "txtSearchText";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchText.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Tag = "C1PreviewActionEnum.SearchText";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchText.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Find.Image")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Find.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Name = "btnFind";
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Find.Size")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Tag = "C1PreviewActionEnum.Find";
            this.c1PrintPreviewControl1.ToolBars.Text.Find.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Text.Find.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Hand.Image")));
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Hand.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Name = "btnHandTool";
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Hand.Size")));
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Tag = "C1PreviewActionEnum.HandTool";
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Text.Hand.ToolTipText");
            // 
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";
            // 
            // ReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1PrintPreviewControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportForm";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportForm_FormClosing);
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
