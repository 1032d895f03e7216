/*
 * Fills combo boxes with available report and Word template names, and builds a visit report in
 * Word from a template. PerformWordReporting resolves the template path, copies it into the visit
 * folder under a timestamped name and records the copy through MainForm. PerformWordReportChanges
 * then opens the copy in a hidden Word instance, fills bookmarks and picture placeholders, saves
 * the file and shows it. The header, patient, image and logo helpers all work on that one open
 * Document and take their values from MainForm and its config settings. Each method catches its
 * own exceptions and shows them in a message box instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C1.C1Report;
using Microsoft.Win32;
using System.Globalization;

using Microsoft.Office.Interop.Word;

namespace CaptureITProApplication
{
    public class WordReportHandlerColpo
    {
        /// <summary>
        /// Every patient, visit, folder and setting value is read from this object at the moment
        /// each method runs, so it must be set before any method is called.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        const int MAX_BM_REPEAT = 5;
        public WordReportHandlerColpo(IPatientVisitDataInterface parent)
        {
            MainForm = parent;
        }
        /// <summary>
        /// Clears the list and rebuilds it. An 'ImagesAndComments' entry is added first, but only
        /// when the report definition file sits in the application folder. The report names from a
        /// custom report XML file follow, and the ShowBuiltInRTFReports setting chooses which file.
        /// </summary>
        public void LoadPDFReportTypes(ComboBox comboBoxReportType)
        {
            try
            {
                 comboBoxReportType.Items.Clear();

                 // Cuts the path at the first '\bin', so a startup path such as
                 // ...\App\bin\Release becomes ...\App\. Without '\bin' the startup path is kept
                 // and a backslash is appended.
                 string CaptureITPath = System.Windows.Forms.Application.StartupPath;
                 int i = CaptureITPath.IndexOf(@"\bin");
                 if (i > -1)
                     CaptureITPath = CaptureITPath.Substring(0, i);
                 CaptureITPath += "\\";

                 string localrep = CaptureITPath + "ColpoITProReports.xml";
                 if (File.Exists(localrep))
                     comboBoxReportType.Items.Add("ImagesAndComments");
                //Load custom report names
                 bool BuiltInRTF;
                 // A missing or unparsable setting leaves BuiltInRTF false, which selects the
                 // CustomReports folder; only 'true' in any letter case selects CustomRTFReports.
                 Boolean.TryParse(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ShowBuiltInRTFReports), out BuiltInRTF);
                string configFile;
                if (!BuiltInRTF)
                    configFile = string.Format(@"{0}\CustomReports\CPCustomReports.xml", MainForm.ApplicationDBPath);
                else
                    configFile = string.Format(@"{0}\CustomRTFReports\CPCustomReports.xml", MainForm.ApplicationDBPath);

                if (File.Exists(configFile))
                {
                    // GetReportList returns the names of the report definitions in the XML file;
                    // they are appended after the built-in entry.
                    string[] reportNames = C1.C1Report.C1Report.GetReportList(configFile);
                    comboBoxReportType.Items.AddRange(reportNames);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Appends each matching file name, without extension, to the combo box; it does not clear
        /// the list, so callers clear it first. The pattern goes to Directory.GetFiles. A missing folder throws
        /// inside the try, is shown, and leaves the list as it was.
        /// </summary>
        public void FillDataFromTemplateFolder(string folder, string extn, ComboBox comboBoxReportType)
        {
            try
            {
                string[] filenames = Directory.GetFiles(folder, extn);
                if (filenames.Length > 0)
                {
                    foreach (string file in filenames)
                    {
                        string filenameWitoutExt = Path.GetFileNameWithoutExtension(file);

                        if (!string.IsNullOrEmpty(filenameWitoutExt))
                        {
                            comboBoxReportType.Items.Add(filenameWitoutExt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// The list is cleared before filling, so a missing WordTemplates folder leaves it empty.
        /// </summary>
        public void LoadWordReportTemplateList(ComboBox comboBoxReportType)
        {
            try
            {
                comboBoxReportType.Items.Clear();
                string localPath = string.Format(@"{0}\WordTemplates", MainForm.ApplicationDBPath);
                FillDataFromTemplateFolder(localPath, "*.doc*", comboBoxReportType);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Preselects the template stored as MostUsedReportName. FindString returns the first item
        /// that starts with the stored text, ignoring case, so 'Colpo' selects 'ColpoFull' if that
        /// item comes first. With no match the first item is chosen, and an empty list is left
        /// unselected.
        /// </summary>
        public void SelectReportTemplateName(ComboBox comboBoxReportType)
        {
            try
            {
                string templateName = MainForm.ReadSettingFromConfigFile(ConfigSettingName.MostUsedReportName);
                int index = comboBoxReportType.FindString(templateName);
                if (index >= 0)
                    comboBoxReportType.SelectedIndex = index;
                else if (comboBoxReportType.Items.Count > 0)
                    comboBoxReportType.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Without a template name, the MostUsedReportName setting names a file in WordTemplates,
        /// tried as .doc and then as .docx; an empty setting ends the call with no report. The
        /// template itself is never edited, because all filling happens on the copy.
        /// </summary>
        public void PerformWordReporting(int clipCount, ref string[] imagesPath, ref string[] imageComments, ReportExecuteCmd reportCmd, DateTime repDate, string templateFileName)
        {
            try
            {
                //1. Validate template file exit and get complete path
                string templateFile ;
                if(string.IsNullOrEmpty(templateFileName))
                {
                    string tplatName = MainForm.ReadSettingFromConfigFile(ConfigSettingName.MostUsedReportName);
                    if (string.IsNullOrEmpty(tplatName))
                        return;
                    else
                        templateFile = string.Format(@"{0}\WordTemplates\{1}.doc", MainForm.ApplicationDBPath, tplatName);

                    // If neither file exists, the .docx path is kept and the copy below throws
                    // into the catch.
                    if (!File.Exists(templateFile))
                        templateFile = string.Format(@"{0}\WordTemplates\{1}.docx", MainForm.ApplicationDBPath, tplatName);
                }
                else
                {
                    templateFile = templateFileName;
                }
                //2. Create report file name to save with current date and time
                string perfName = MainForm.GetCultiveSensitivePatientFullName().Replace(',', '_');
                DateTime now = DateTime.Now;
                // The invariant format 'yyMMdd_HHmmss' gives six date digits, an underscore and
                // six time digits on a 24-hour clock; e.g. 3:15:22 PM appears as 151522. The
                // report keeps the template's extension.
                string timeStr = now.ToString("yyMMdd_HHmmss", DateTimeFormatInfo.InvariantInfo);
                string repFile = string.Format(@"{0}\{1}_{2}_RP{3}{4}", MainForm.VisitFolder, perfName, MainForm.PatientID, timeStr, Path.GetExtension(templateFile));

                //3. Call copy 
                File.Copy(templateFile, repFile);

                // File.Copy above does not overwrite, so an existing file with the same name
                // throws and nothing is recorded. The copy is passed to SaveVisitImageData before
                // Word opens it.
                MainForm.SaveVisitImageData(repFile);

                //4. Call worker function
                PerformWordReportChanges(repFile, clipCount, ref imagesPath, ref imageComments, reportCmd, repDate);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Looks for the Word.Application ProgID under HKEY_CLASSES_ROOT: a present key returns
        /// true. A missing key returns false, and so does a registry error, which is also shown in
        /// a message box.
        /// </summary>
        public bool IsWordInstalled()
        {
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("Word.Application"))
                {
                    if (key != null)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Fills the copied report in place. Word starts hidden and opens the document with an
        /// invisible window; it becomes visible only after all replacements and the save, so no
        /// half-filled document is shown. On any exception the document is closed and Word is quit,
        /// each in its own guard so that a failing close does not block the quit.
        /// </summary>
        void PerformWordReportChanges(string wordReportFileName, int clipCount, ref string[] imagesPath, ref string[] imageComments, ReportExecuteCmd reportCmd, DateTime repDate)
        {

            Microsoft.Office.Interop.Word.Application WordApp = null;
            Microsoft.Office.Interop.Word.Document WordDoc = null;
            try
            {
                // Passed for every optional Open argument so Word applies its default.
                object Unit =System.Reflection.Missing.Value;
                object fileName = wordReportFileName;
                WordApp = new ApplicationClass();//Start a new instance

                object readOnly = false;
                object visible = false;
                WordApp.Visible = false;

                WordDoc = WordApp.Documents.Open(ref fileName, ref Unit, ref readOnly, ref Unit, ref Unit, ref Unit, 
                    ref Unit, ref Unit, ref Unit, ref Unit, ref Unit, ref visible, ref Unit, ref Unit, ref Unit, ref Unit);
                
                WordDoc.Activate();

                // Header text and logo are filled unless ReportZeroHospitalDetails is true. A
                // missing setting converts to false; text that is not a Boolean throws and aborts
                // the report through the catch below.
                if (!Convert.ToBoolean(MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportZeroHospitalDetails)))
                {
                    //Hospital details
                    PerformHeaderTextReplacement(WordDoc);
                    string hospLogoPath = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHeaderLeftImageFile);
                    if (!string.IsNullOrEmpty(hospLogoPath) && File.Exists(hospLogoPath))
                    {
                        performLogoReplacement(WordDoc, hospLogoPath);
                    }
                }


                // Patient bookmarks are filled whatever the hospital setting says.
                PerformPatientTextReplacement(WordDoc, repDate);
                //Images and comments
                string imageStr = "imageField";
                string commentStr = "commentField";
                int i;
                string imageName;
                string commentName;
                // Clips are numbered from 1 in the template and from 0 in the arrays: clip 1 fills
                // bookmark commentField1 with imageComments[0] and the shape titled imageField1
                // with imagesPath[0]. Both arrays need at least clipCount entries; a shorter array
                // throws and Word is closed without saving.
                for (i = 1; i <= clipCount; i++)
                {
                    imageName = string.Format("{0}{1}", imageStr, i);
                    commentName = string.Format("{0}{1}", commentStr, i);


                    //Comments
                    foreach (Bookmark bookmarkIterator in WordDoc.Bookmarks)
                    {
                        if (bookmarkIterator.Name == commentName)
                        {
                            bookmarkIterator.Range.Text = imageComments[i - 1];
                        }
                    }
                    //Images
                    performImageReplacement(WordDoc, imageName, imagesPath[i - 1]);
                }

                //Vulva and Cervix images
                string fileNameFullPath = string.Format(@"{0}\BiopsyPic\VulvaImage.bmp", MainForm.VisitFolder);

                // Sketch images come from the visit's BiopsyPic folder; when a file is absent,
                // performImageReplacement returns early and the template placeholder stays.
                performImageReplacement(WordDoc, "imageVulva", fileNameFullPath);

                fileNameFullPath = string.Format(@"{0}\BiopsyPic\CervixImage.bmp", MainForm.VisitFolder);
                performImageReplacement(WordDoc, "imageCervix", fileNameFullPath);


                // Saved before Word is shown, so the filled report is on disk even if the user
                // closes Word without saving.
                WordDoc.Save();
                WordApp.Visible = true;

                WordApp.WindowState = WdWindowState.wdWindowStateNormal;

                WordApp.Activate();
                WordApp.WindowState = WdWindowState.wdWindowStateMaximize;
                WordApp.ShowMe();

                //Print preview if requested
                if (reportCmd == ReportExecuteCmd.ReportPreview)
                    WordDoc.PrintPreview();
            }
            catch (Exception ex)
            {
                // The error is shown first, then the document is closed and the hidden Word
                // instance is quit, so no invisible Word process is left behind. The copied file
                // stays in the visit folder.
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
                try
                {
                    //Unit is an empty value
                    object Unit = System.Type.Missing;
                    if (WordDoc != null)
                        WordDoc.Close(ref Unit, ref Unit, ref Unit);

                }
                catch
                {
                }
                try
                {
                    //Unit is an empty value
                    object Unit = System.Type.Missing;
                    if (WordApp != null)
                        WordApp.Quit(ref Unit, ref Unit, ref Unit);
                }
                catch
                {
                }
            }
            finally
            {

                // Runs on both paths. After success only the .NET wrappers are released, so Word
                // keeps running for the user.
                if (WordDoc != null && System.Runtime.InteropServices.Marshal.IsComObject(WordDoc))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(WordDoc);

                if (WordApp != null && System.Runtime.InteropServices.Marshal.IsComObject(WordApp))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(WordApp);

            }
        }
        /// <summary>
        /// Any bookmark named with a base name alone or with suffix 1 to 5 receives the matching
        /// hospital setting, so a template can repeat a field up to six times. The setting is read
        /// again for each bookmark. Other names are ignored. An error stops the remaining
        /// replacements but not the report.
        /// </summary>
        void PerformHeaderTextReplacement(Document doc)
        {

            try
            {
                foreach (Bookmark bookmarkIterator in doc.Bookmarks)
                {
                    switch (bookmarkIterator.Name)
                    {
                        case "textHospitalName":
                        case "textHospitalName1":
                        case "textHospitalName2":
                        case "textHospitalName3":
                        case "textHospitalName4":
                        case "textHospitalName5":
                            string hospitalName = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalName);
                            bookmarkIterator.Range.Text = hospitalName;
                            break;
                        case "textHospAddress":
                        case "textHospAddress1":
                        case "textHospAddress2":
                        case "textHospAddress3":
                        case "textHospAddress4":
                        case "textHospAddress5":
                            string hospitalAddress = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalAddress);
                            bookmarkIterator.Range.Text = hospitalAddress;
                            break;
                        case "textReportHeader":
                        case "textReportHeader1":
                        case "textReportHeader2":
                        case "textReportHeader3":
                        case "textReportHeader4":
                        case "textReportHeader5":
                            string reportHeaderText = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHeaderText);
                            bookmarkIterator.Range.Text = reportHeaderText;
                            break;
                        case "textHospDepartment":
                        case "textHospDepartment1":
                        case "textHospDepartment2":
                        case "textHospDepartment3":
                        case "textHospDepartment4":
                        case "textHospDepartment5":
                            string hospDepartmentVal = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalDepartment);
                            bookmarkIterator.Range.Text = hospDepartmentVal;
                            break;
                        case "textHospContact":
                        case "textHospContact1":
                        case "textHospContact2":
                        case "textHospContact3":
                        case "textHospContact4":
                        case "textHospContact5":
                            string hospContactNos = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalContacts);
                            bookmarkIterator.Range.Text = hospContactNos;
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }


        /// <summary>
        /// Uses the same naming scheme: a base name, optionally followed by 1 to 5. Values come
        /// from MainForm's current patient and visit properties, except the visit date, which comes
        /// from repDate and is written as a short date in the current culture.
        /// </summary>
        void PerformPatientTextReplacement(Document doc, DateTime repDate)
        {

            try
            {
                foreach (Bookmark bookmarkIterator in doc.Bookmarks)
                {
                    string bkmk = bookmarkIterator.Name;
                    switch (bkmk)
                    {
                        case "textPatientID":
                        case "textPatientID1":
                        case "textPatientID2":
                        case "textPatientID3":
                        case "textPatientID4":
                        case "textPatientID5":
                            bookmarkIterator.Range.Text = MainForm.PatientID;
                            break;
                        case "textPatientName":
                        case "textPatientName1":
                        case "textPatientName2":
                        case "textPatientName3":
                        case "textPatientName4":
                        case "textPatientName5":
                            bookmarkIterator.Range.Text = MainForm.PatientName;
                            break;
                        case "textAgeGender":
                        case "textAgeGender1":
                        case "textAgeGender2":
                        case "textAgeGender3":
                        case "textAgeGender4":
                        case "textAgeGender5":
                            // Age 1 gives '1Yr, ' and age 34 gives '34Yrs, ', each followed by the
                            // gender; a zero or negative age leaves only the gender.
                            string lbl = ((MainForm.PatientAge == 1) ? "Yr" : "Yrs");
                            string patAgeGender = (MainForm.PatientAge <= 0) ? MainForm.PatientGender : string.Format("{0}{1}, {2}", MainForm.PatientAge, lbl, MainForm.PatientGender); ;
                            bookmarkIterator.Range.Text = patAgeGender;
                            break;
                        case "textContactInfo":
                        case "textContactInfo1":
                        case "textContactInfo2":
                        case "textContactInfo3":
                        case "textContactInfo4":
                        case "textContactInfo5":
                            bookmarkIterator.Range.Text = MainForm.ContactInformation;
                            break;

                        case "textRefDoc":
                        case "textRefDoc1":
                        case "textRefDoc2":
                        case "textRefDoc3":
                        case "textRefDoc4":
                        case "textRefDoc5":
                            bookmarkIterator.Range.Text = MainForm.ReferredDoctor;
                            break;
                        case "textAttendedDoc":
                        case "textAttendedDoc1":
                        case "textAttendedDoc2":
                        case "textAttendedDoc3":
                        case "textAttendedDoc4":
                        case "textAttendedDoc5":
                            bookmarkIterator.Range.Text = MainForm.AttendedDoctor;
                            break;
                        case "textMedication":
                        case "textMedication1":
                        case "textMedication2":
                        case "textMedication3":
                        case "textMedication4":
                        case "textMedication5":
                            bookmarkIterator.Range.Text = MainForm.VisitMedication;
                            break;
                        case "textProcedure":
                        case "textProcedure1":
                        case "textProcedure2":
                        case "textProcedure3":
                        case "textProcedure4":
                        case "textProcedure5":
                            bookmarkIterator.Range.Text = MainForm.VisitProcedure;
                            break;
                        case "textVisitDate":
                        case "textVisitDate1":
                        case "textVisitDate2":
                        case "textVisitDate3":
                        case "textVisitDate4":
                        case "textVisitDate5":
                            bookmarkIterator.Range.Text = repDate.ToShortDateString();
                            break;
                        case "diagnosticComments":
                        case "diagnosticComments1":
                        case "diagnosticComments2":
                        case "diagnosticComments3":
                        case "diagnosticComments4":
                        case "diagnosticComments5":
                            bookmarkIterator.Range.Text = MainForm.VisitComment;
                            break;
                        case "textDiagnosticInfo":
                        case "textDiagnosticInfo1":
                        case "textDiagnosticInfo2":
                        case "textDiagnosticInfo3":
                        case "textDiagnosticInfo4":
                        case "textDiagnosticInfo5":
                            bookmarkIterator.Range.Text = MainForm.DiagnosticInfo;
                            break;
                        case "labelSSN":
                        case "labelSSN1":
                        case "labelSSN2":
                        case "labelSSN3":
                        case "labelSSN4":
                        case "labelSSN5":
                            // An empty caption leaves the template's own label text in place.
                            string ssnCaption = MainForm.ReadSettingFromConfigFile(ConfigSettingName.CaptionPatientID);
                            if (string.IsNullOrEmpty(ssnCaption))
                                break;
                            bookmarkIterator.Range.Text = ssnCaption;
                            break;
                        case "textSSN":
                        case "textSSN1":
                        case "textSSN2":
                        case "textSSN3":
                        case "textSSN4":
                        case "textSSN5":
                            bookmarkIterator.Range.Text = MainForm.PatientSSN;
                            break;
                        case "textAttendedDocSignature":
                        case "textAttendedDocSignature1":
                        case "textAttendedDocSignature2":
                        case "textAttendedDocSignature3":
                        case "textAttendedDocSignature4":
                        case "textAttendedDocSignature5":
                            // The value returned for the attending doctor is written as text. An
                            // empty value writes nothing and keeps the template text.
                            string attendedDocPath = MainForm.GetDoctorSignature(MainForm.AttendedDoctor);
                            if (!string.IsNullOrEmpty(attendedDocPath))
                                bookmarkIterator.Range.Text = attendedDocPath;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }
        /// <summary>
        /// Only floating shapes in doc.Shapes are searched, so placeholders must not be inline
        /// pictures. The first shape whose alternative text matches is replaced by the file,
        /// embedded rather than linked, at the placeholder's position, size and anchor. The
        /// placeholder is then deleted and the break ends the loop, so only one shape per name is
        /// replaced. A missing file leaves the placeholder untouched.
        /// </summary>
        void performImageReplacement(Document doc, string picMarkingText, string fileNameFullPath)
        {

            try
            {
                if (!File.Exists(fileNameFullPath))
                    return;

                object objLinkToFile = false;
                object objSaveWithDocument = true;

                foreach (Shape shpIterator in doc.Shapes)
                {
                    if (shpIterator.AlternativeText == picMarkingText)
                    {
                        object objLeft = shpIterator.Left;
                        object objTop = shpIterator.Top;
                        object objwidth = shpIterator.Width;
                        object objHeight = shpIterator.Height;
                        object objAnchor = shpIterator.Anchor;
                        doc.Shapes.AddPicture(fileNameFullPath, ref objLinkToFile, ref objSaveWithDocument, ref objLeft, ref objTop, ref objwidth, ref objHeight, ref objAnchor);
                        shpIterator.Delete();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }

        /// <summary>
        /// Works like performImageReplacement, but matches the first shape titled picHospitalLogo
        /// or picHospitalLogo1 to picHospitalLogo5, so only one logo is placed per report.
        /// </summary>
        void performLogoReplacement(Document doc, string fileNameFullPath)
        {

            try
            {
                if (!File.Exists(fileNameFullPath))
                    return;
                object objLinkToFile = false;
                object objSaveWithDocument = true;

                foreach (Shape shpIterator in doc.Shapes)
                {
                    if ((shpIterator.AlternativeText == "picHospitalLogo")
                        || (shpIterator.AlternativeText == "picHospitalLogo1")
                        || (shpIterator.AlternativeText == "picHospitalLogo2")
                        || (shpIterator.AlternativeText == "picHospitalLogo3")
                        || (shpIterator.AlternativeText == "picHospitalLogo4")
                        || (shpIterator.AlternativeText == "picHospitalLogo5")
                        )
                    {
                        object objLeft = shpIterator.Left;
                        object objTop = shpIterator.Top;
                        object objwidth = shpIterator.Width;
                        object objHeight = shpIterator.Height;
                        object objAnchor = shpIterator.Anchor;
                        doc.Shapes.AddPicture(fileNameFullPath, ref objLinkToFile, ref objSaveWithDocument, ref objLeft, ref objTop, ref objwidth, ref objHeight, ref objAnchor);
                        shpIterator.Delete();
                        break;
                    }

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }


        /// <summary>
        /// Opens an existing Word file in a new Word instance and shows it for editing; nothing is
        /// changed or saved here. On failure the document is closed and Word is quit. In every case
        /// only the COM wrappers are released, so after success the Word window stays open.
        /// </summary>
        public void ShowWordNotes(string filePath)
        {

            Microsoft.Office.Interop.Word.Application WordApp = null;
            Microsoft.Office.Interop.Word.Document WordDoc = null;
            try
            {
                object missing = System.Reflection.Missing.Value;
                object fileName = filePath;
                WordApp = new ApplicationClass();//Start a new instance
                object readOnly = false;
                object visible = false;

                WordApp.Visible = false;

                WordDoc = WordApp.Documents.Open(ref fileName, ref missing, ref readOnly, ref missing, ref missing, ref missing,
                   ref missing, ref missing, ref missing, ref missing, ref missing, ref visible, ref missing, ref missing, ref missing, ref missing);

                if (WordDoc != null)
                    WordDoc.Activate();

                WordApp.Visible = true;

                WordApp.WindowState = WdWindowState.wdWindowStateNormal;

                WordApp.Activate();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
                try
                {
                    object Missing = System.Type.Missing;
                    object Unit = System.Reflection.Missing.Value;
                    if (WordDoc != null)
                        WordDoc.Close(ref Missing, ref Unit, ref Missing);

                }
                catch
                {
                }
                try
                {
                    object Unit = System.Reflection.Missing.Value;
                    if (WordApp != null)
                        WordApp.Quit(ref Unit, ref Unit, ref Unit);
                }
                catch
                {
                }
            }
            finally
            {
                if (WordDoc != null && System.Runtime.InteropServices.Marshal.IsComObject(WordDoc))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(WordDoc);

                if (WordApp != null && System.Runtime.InteropServices.Marshal.IsComObject(WordApp))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(WordApp);
            }
        }
    }
}
