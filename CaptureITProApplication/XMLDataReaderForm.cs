/*
 * Imports exported treatments from a network folder into the main application's database. Each
 * subfolder that holds TreatmentInfo.xml and has no MigrationDone.Txt is deserialized into
 * patient, visit and doctor fields. These go to MainForm, which adds the visit and returns its
 * folder, and the matching files are then copied there and registered. The fields
 * patientFolderWorkDone and migrationInformation carry per-folder state across
 * ProcessMigrationXMLFile, DoMultipleFileCopy and PerformUnCompressedCopy. The marker file is
 * written last, from the collected text, only when every step for that folder succeeded. The form
 * can also run unattended: Load performs one pass and closes itself.
 */
namespace CaptureITProApplication
{
    using C1.Win.C1Ribbon;
    using C1.Win.C1Input;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using CaptureITProApplication.Properties;

    public class XMLDataReaderForm : C1RibbonForm
    {
        /// <summary>
        /// When true, Load runs one import pass and closes the form, and ValidateDataEntries logs
        /// problems without showing a message box.
        /// </summary>
        private bool autoLaunchedFromParent = false;
        /// <summary>
        /// Per-folder success flag. The Start loop resets it, ProcessMigrationXMLFile sets it once
        /// the visit exists, and any failed file copy clears it. The marker file is written only if
        /// it is still true at the end.
        /// </summary>
        private bool patientFolderWorkDone = false;
        public MainRibbonForm MainForm;
        public string DataSrcNetworkFolderPath;
        public string DataSrcFileTypes;
        public bool DataSrcRenameWithDate;
        public const string MigrationDoneFile = "MigrationDone.Txt";
        public const string PatientDetailsXMLFile = "TreatmentInfo.xml";
        public const string PatientReportPDFFile = "TreatmentInfo.pdf";
        public const string MessageLogFile = "XMLDataReaderLog.txt";
        /// <summary>
        /// Text of the marker file for the folder being processed. ProcessMigrationXMLFile empties
        /// it and adds header lines, each successful copy appends a line, and
        /// WriteMigrationPatientInformation writes it out.
        /// </summary>
        private readonly StringBuilder migrationInformation = new StringBuilder();

        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private TextBox textBoxMessages;
        private C1Button c1ButtonBrowse;
        private TextBox textBoxNetworkPath;
        private Label labelNetworkPath;
        private Label label2;
        private TextBox textBoxFileTypes;
        private Label label1;
        private CheckBox checkBoxRenameWithDate;
        private C1Button ClearLogButton;
        private C1Button c1Button1;
        private C1Button c1ButtonStartProcess;
        private FolderBrowserDialog folderBrowserDialog1;
        private CheckBox checkBoxAutoXMLReader;
        private Label label4;
        private NumericUpDown numericUpDownScanInterval;


        /// <summary>
        /// MainForm must not be null, because Load reads every setting through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XMLDataReaderForm(MainRibbonForm mainform, bool autoLaunched)
        {
            InitializeComponent();
            this.MainForm = mainform;
            this.autoLaunchedFromParent = autoLaunched;
        }

        /// <summary>
        /// Settings that are missing or fail to parse fall back to false, and the interval falls
        /// back to 10. A stored interval is clamped to the spinner's 1 to 1440 range: "5000" shows
        /// as 1440, while "70000" does not fit a short and becomes 10.
        /// </summary>
        private void XMLDataReaderForm_Load(object sender, EventArgs e)
        {
            bool renameWithDate;
            bool autoReader;
            bool readerInUse;
            short interval;

            DataSrcNetworkFolderPath = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DataSrcNetworkFolderPath);
            DataSrcFileTypes = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DataSrcFileTypes);
            DataSrcRenameWithDate = bool.TryParse(MainForm.ReadSettingFromConfigFile(ConfigSettingName.DataSrcRenameWithDate), out renameWithDate) && renameWithDate;
            autoReader = bool.TryParse(MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoXMLReader), out autoReader) && autoReader;
            readerInUse = bool.TryParse(MainForm.ReadSettingFromConfigFile(ConfigSettingName.XMLDataReader), out readerInUse) && readerInUse;
            if (!short.TryParse(MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoXMLInterval), NumberStyles.Integer, CultureInfo.InvariantCulture, out interval))
                interval = 10;

            textBoxNetworkPath.Text = DataSrcNetworkFolderPath;
            textBoxFileTypes.Text = DataSrcFileTypes;
            checkBoxRenameWithDate.Checked = DataSrcRenameWithDate;
            checkBoxAutoXMLReader.Checked = autoReader;
            numericUpDownScanInterval.Value = Math.Max(numericUpDownScanInterval.Minimum, Math.Min(numericUpDownScanInterval.Maximum, interval));
            // Called by hand because setting Checked to a value it already has raises no
            // CheckedChanged event, which would leave the interval controls enabled.
            checkBoxAutoXMLReader_CheckedChanged(this, EventArgs.Empty);

            if (autoLaunchedFromParent)
            {
                // started by the main window's timer: read the folder once and close again
                if (readerInUse && autoReader)
                    c1ButtonStartProcess_Click(this, EventArgs.Empty);
                // The pass above has already finished synchronously. BeginInvoke defers Close
                // until Load has returned, and closing then triggers FormClosing, which saves the
                // log.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Trims both inputs and requires an existing folder and a non-empty, printable-ASCII type
        /// list. The form's fields are overwritten only on success, so later steps always use the
        /// last values that passed validation.
        /// </summary>
        private bool ValidateDataEntries()
        {
            string message = null;
            string networkPath = textBoxNetworkPath.Text.Trim();
            string fileTypes = textBoxFileTypes.Text.Trim();

            if (networkPath.Length == 0 || !Directory.Exists(networkPath))
                message = Resources.OptionForm_SelectFolderPathCorrectly;
            else if (fileTypes.Length == 0 || !IsEnglishLanguageChars(fileTypes))
                message = "Please enter the file types as a list such as *.jpg,*.mp4,*.pdf.";

            if (message != null)
            {
                AddLog(message);
                if (!autoLaunchedFromParent)
                    MessageBox.Show(this, message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            DataSrcNetworkFolderPath = networkPath;
            DataSrcFileTypes = fileTypes;
            DataSrcRenameWithDate = checkBoxRenameWithDate.Checked;
            return true;
        }


        private void XMLDataReaderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveMessageLogs();
        }

        /// <summary>
        /// Accepts only characters from space (0x20) through tilde (0x7E). For example,
        /// "*.jpg,*.mp4" passes, while a tab or an accented letter fails. Null or empty input fails
        /// as well.
        /// </summary>
        private bool IsEnglishLanguageChars(string checkString)
        {
            if (string.IsNullOrEmpty(checkString))
                return false;
            foreach (char c in checkString)
            {
                if (c < ' ' || c > '~')
                    return false;
            }
            return true;
        }

        private void c1ButtonBrowse_Click(object sender, EventArgs e)
        {
            // Starts the dialog in the typed folder only if that folder exists. A Cancel leaves
            // the text unchanged.
            if (Directory.Exists(textBoxNetworkPath.Text))
                folderBrowserDialog1.SelectedPath = textBoxNetworkPath.Text;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                textBoxNetworkPath.Text = folderBrowserDialog1.SelectedPath;
        }    

        /// <summary>
        /// Saves only validated values. The &amp;= operator does not short-circuit, so every
        /// setting is attempted even after one fails, and "Settings saved." appears only if all six
        /// succeed.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            if (!ValidateDataEntries())
                return;

            bool saved = MainForm.SaveSettingToConfigFile(ConfigSettingName.DataSrcNetworkFolderPath, DataSrcNetworkFolderPath);
            saved &= MainForm.SaveSettingToConfigFile(ConfigSettingName.DataSrcFileTypes, DataSrcFileTypes);
            saved &= MainForm.SaveSettingToConfigFile(ConfigSettingName.DataSrcRenameWithDate, DataSrcRenameWithDate.ToString());
            saved &= MainForm.SaveSettingToConfigFile(ConfigSettingName.AutoXMLReader, checkBoxAutoXMLReader.Checked.ToString());
            saved &= MainForm.SaveSettingToConfigFile(ConfigSettingName.AutoXMLInterval, ((short)numericUpDownScanInterval.Value).ToString(CultureInfo.InvariantCulture));
            // Load requires this flag to be true, along with AutoXMLReader, before an automatic
            // launch will import anything.
            saved &= MainForm.SaveSettingToConfigFile(ConfigSettingName.XMLDataReader, bool.TrueString);
            AddLog(saved ? "Settings saved." : "Unable to save the settings.");
        }

        /// <summary>
        /// Appends the current text to the log file first, so clearing loses nothing. A later close
        /// then saves only lines added after the clear.
        /// </summary>
        private void ClearLogButton_Click(object sender, EventArgs e)
        {
            SaveMessageLogs();
            textBoxMessages.Clear();
        }
        /// <summary>
        /// Runs on the UI thread and checks only the folder's immediate subdirectories, sorted
        /// case-insensitively. A folder is skipped if its XML is missing or its marker already
        /// exists, which makes repeated runs pass over finished folders. An exception from listing
        /// the folder or from an unguarded step ends the whole pass; it is logged, and the finally
        /// block re-enables the button.
        /// </summary>
        private void c1ButtonStartProcess_Click(object sender, EventArgs e)
        {
            if (!ValidateDataEntries())
                return;

            int found = 0;
            int migrated = 0;
            Cursor previousCursor = Cursor.Current;
            c1ButtonStartProcess.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AddLog(Resources.ImportVisit_SelectedPathIs + DataSrcNetworkFolderPath);
                string[] folders = Directory.GetDirectories(DataSrcNetworkFolderPath);
                Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
                foreach (string dirName in folders)
                {
                    if (!File.Exists(Path.Combine(dirName, PatientDetailsXMLFile)) || File.Exists(Path.Combine(dirName, MigrationDoneFile)))
                        continue;

                    found++;
                    AddLog("Reading " + Path.Combine(dirName, PatientDetailsXMLFile));
                    // Must be reset before each folder, because a value left over from the
                    // previous folder would let a failed folder be marked as done.
                    patientFolderWorkDone = false;
                    // The return value says the XML was read and a visit exists. The flag adds
                    // that every selected file was copied and registered. The marker is written
                    // only when both hold.
                    if (ProcessMigrationXMLFile(dirName) && patientFolderWorkDone)
                    {
                        WriteMigrationPatientInformation(dirName);
                        migrated++;
                    }
                    else
                        AddLog("Folder " + dirName + " is left as it is.");
                }
                if (found == 0)
                    AddLog("No exported treatments to migrate.");
                else
                    AddLog(string.Format("Migration finished: {0} of {1} exported treatments migrated.", migrated, found));
            }
            catch (Exception ex)
            {
                AddLog(ex.Message);
            }
            finally
            {
                Cursor.Current = previousCursor;
                c1ButtonStartProcess.Enabled = true;
            }
        }

        /// <summary>
        /// Appends rather than overwrites, in the LocalDataPath setting's folder or else the
        /// startup folder. CreateDirectory does nothing if the folder already exists. Any failure
        /// is swallowed so that closing the form never fails.
        /// </summary>
        private void SaveMessageLogs()
        {
            if (textBoxMessages.TextLength == 0)
                return;
            try
            {
                string logFolder = MainForm.ReadSettingFromConfigFile(ConfigSettingName.LocalDataPath);
                if (string.IsNullOrEmpty(logFolder))
                    logFolder = Application.StartupPath;
                Directory.CreateDirectory(logFolder);
                File.AppendAllText(Path.Combine(logFolder, MessageLogFile), textBoxMessages.Text);
            }
            catch (Exception)
            {
                // the log stays in the window
            }
        }

        /// <summary>
        /// Returns null for DateTime.MinValue or a future date. Otherwise it subtracts the years
        /// and takes one off if this year's birthday is still ahead. For example, someone born in
        /// mid-June, checked in early March of a year 24 later, gives 24 - 1 = 23.
        /// </summary>
        private Nullable<short> CalculatePatientAge(DateTime birthdate)
        {
            DateTime today = DateTime.Today;
            if (birthdate == DateTime.MinValue || birthdate.Date > today)
                return null;

            int age = today.Year - birthdate.Year;
            // birthday not yet reached this year
            if (birthdate.Date > today.AddYears(-age))
                age--;
            return (short)age;
        }

        /// <summary>
        /// Writes the collected text as the marker, replacing any existing file. If the write
        /// fails, the error is only logged and no marker exists, so the folder is read again on the
        /// next pass.
        /// </summary>
        public void WriteMigrationPatientInformation(string dirName)
        {
            try
            {
                File.WriteAllText(Path.Combine(dirName, MigrationDoneFile), migrationInformation.ToString());
                AddLog("Migration done: " + Path.Combine(dirName, MigrationDoneFile));
            }
            catch (Exception ex)
            {
                AddLog("Unable to write " + Path.Combine(dirName, MigrationDoneFile) + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false, leaving the folder untouched, if the XML cannot be read, has no patient
        /// ID, or the database add fails. Missing Study or Series elements are replaced by empty
        /// objects, so the property reads below need no null checks.
        /// </summary>
        private bool ProcessMigrationXMLFile(string dirName)
        {
            ExportedTreatment treatment;
            try
            {
                using (StreamReader reader = new StreamReader(Path.Combine(dirName, PatientDetailsXMLFile)))
                    treatment = (ExportedTreatment)new XmlSerializer(typeof(ExportedTreatment)).Deserialize(reader);
            }
            catch (Exception ex)
            {
                AddLog(string.Format("Unable to read {0}: {1}", Path.Combine(dirName, PatientDetailsXMLFile),
                    ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message));
                return false;
            }

            Patient patient = treatment.Patient;
            if (patient == null || string.IsNullOrWhiteSpace(patient.IDNumber))
            {
                AddLog(PatientDetailsXMLFile + " names no patient ID.");
                return false;
            }
            Study study = treatment.Study ?? new Study();
            Series series = treatment.Series ?? new Series();

            string patientID = patient.IDNumber.Trim();
            string firstName = JoinNames(patient.GivenName, patient.MiddleName);
            // The Study accession number is used if present; otherwise the treatment Id is used.
            // It may end up empty, and then the duplicate-visit check below is skipped.
            string accessionNumber = !string.IsNullOrWhiteSpace(study.AccessionNumber) ? study.AccessionNumber.Trim() : (treatment.Id ?? string.Empty).Trim();
            DateTime? birthDate = patient.BirthdayAsDate > DateTime.MinValue ? patient.BirthdayAsDate : (DateTime?)null;
            Nullable<short> age = birthDate.HasValue ? CalculatePatientAge(birthDate.Value) : null;
            // Keeps the first letter, uppercased: "male" gives "M", while "Unknown" gives "U",
            // which the next check turns into an empty string.
            string gender = string.IsNullOrWhiteSpace(patient.Sex) ? string.Empty : patient.Sex.Trim().Substring(0, 1).ToUpperInvariant();
            if (gender != "M" && gender != "F" && gender != "O")
                gender = string.Empty;
            ReferringPhysician referring = study.ReferringPhysician;
            // The attending doctor comes from Attendee. Only when that is blank is the first
            // performing team member's name used instead.
            string referringDoctor = referring == null ? null : JoinNames(referring.Prefix, referring.GivenName, referring.MiddleName, referring.FamilyName, referring.Suffix);
            string attendingDoctor = treatment.Attendee;
            if (string.IsNullOrWhiteSpace(attendingDoctor) && treatment.PerformingTeam != null && treatment.PerformingTeam.Members != null
                && treatment.PerformingTeam.Members.TeamMember != null && treatment.PerformingTeam.Members.TeamMember.Count > 0)
            {
                TeamMember member = treatment.PerformingTeam.Members.TeamMember[0];
                attendingDoctor = JoinNames(member.Prefix, member.GivenName, member.MiddleName, member.FamilyName, member.Suffix);
            }
            string procedure = !string.IsNullOrWhiteSpace(series.ProcedureName) ? series.ProcedureName : study.ProcedureDescription;
            // Falls back to the current time when Series has no procedure time.
            DateTime visitDate = series.ProcedureDateTime > DateTime.MinValue ? series.ProcedureDateTime : DateTime.Now;

            // Clears the previous folder's text before any lines are added, so each marker
            // describes only its own folder.
            migrationInformation.Length = 0;
            migrationInformation.AppendLine("Migrated: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            migrationInformation.AppendLine("Treatment: " + treatment.Id);
            migrationInformation.AppendLine("Patient ID: " + patientID);
            migrationInformation.AppendLine("Patient name: " + JoinNames(firstName, patient.FamilyName));
            migrationInformation.AppendLine("Accession number: " + accessionNumber);

            // An existing visit with the same accession number counts as done. The flag is set and
            // true is returned, so the folder receives a marker without any files being copied.
            if (accessionNumber.Length > 0 && MainForm.CheckIfVisitPresent(accessionNumber))
            {
                AddLog(string.Format("The visit {0} of patient {1} is already present: skipped.", accessionNumber, patientID));
                migrationInformation.AppendLine("The visit was already present: nothing migrated.");
                patientFolderWorkDone = true;
                return true;
            }

            string visitFolder = null;
            int visitId = 0;
            AddLog(string.Format("{0} Patient {1} ({2}), visit {3} of {4:yyyy-MM-dd HH:mm}", Resources.ImportVisit_AddVisitToDatabase, patientID,
                JoinNames(firstName, patient.FamilyName), accessionNumber, visitDate));
            // The call fills visitFolder and visitId by reference. An empty folder counts as
            // failure even when the call returns true, because the files would have nowhere to go.
            if (!MainForm.AddPatientToDatabaseForXMLMigration(patientID, firstName, patient.FamilyName, age, birthDate, gender, null, null, null, null, null, null,
                    null, null, null, referringDoctor, visitDate, attendingDoctor, accessionNumber, null, procedure, ref visitFolder, ref visitId)
                || string.IsNullOrEmpty(visitFolder))
            {
                AddLog(Resources.ImportVisit_UnabletoAddVisit + ": " + patientID);
                return false;
            }
            AddLog(string.Format("Visit {0} added, folder {1}", visitId, visitFolder));
            migrationInformation.AppendLine("Visit ID: " + visitId.ToString(CultureInfo.InvariantCulture));
            migrationInformation.AppendLine("Visit folder: " + visitFolder);

            // Set before copying so that DoMultipleFileCopy can clear it on any failed file.
            patientFolderWorkDone = true;
            DoMultipleFileCopy(dirName, visitFolder, visitId);
            return true;
        }

        /// <summary>
        /// Drops null or blank parts and trims the rest before joining with single spaces: ("Dr",
        /// null, " Ann ", "", "Lee") gives "Dr Ann Lee", and all-blank input gives "".
        /// </summary>
        private static string JoinNames(params string[] names)
        {
            return string.Join(" ", names.Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim()));
        }

        /// <summary>
        /// Compares extensions case-insensitively against DataSrcFileTypes, split on commas,
        /// semicolons, bars or spaces. "*" or "*.*" matches anything. For example, "*.JPG" becomes
        /// ".JPG" and matches "a.jpg", and a bare "mp4" becomes ".mp4". A name with no extension is
        /// treated as an extension itself, so "jpg" is compared as ".jpg".
        /// </summary>
        public bool ProcessFileAsPerGivenFilter(string fileextn)
        {
            if (string.IsNullOrEmpty(fileextn) || string.IsNullOrEmpty(DataSrcFileTypes))
                return false;

            string extension = Path.GetExtension(fileextn);
            if (extension.Length == 0)
                extension = "." + fileextn.TrimStart('.');
            foreach (string fileType in DataSrcFileTypes.Split(new char[] { ',', ';', '|', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string pattern = fileType.Trim();
                if (pattern == "*" || pattern == "*.*")
                    return true;
                int dot = pattern.LastIndexOf('.');
                string patternExtension = dot >= 0 ? pattern.Substring(dot) : "." + pattern;
                if (string.Equals(patternExtension, extension, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Copies without overwriting, so an existing target fails here; GenerateDestnFileName
        /// picks a free name to avoid that. If database registration fails, the copied file stays
        /// in place but the method still returns false. Only a full success adds a line to the
        /// marker text.
        /// </summary>
        public bool PerformUnCompressedCopy(string srcFileName, string destFileName, int visitId)
        {
            try
            {
                File.Copy(srcFileName, destFileName, false);
            }
            catch (Exception ex)
            {
                AddLog(string.Format("{0}: {1} ({2})", Resources.ImportVisit_UnableToCopyFile, srcFileName, ex.Message));
                return false;
            }
            if (!MainForm.SaveVisitImageDataForImport(destFileName, visitId))
            {
                AddLog("Unable to add " + destFileName + " to the database.");
                return false;
            }
            AddLog(string.Format("Copied {0} to {1}", Path.GetFileName(srcFileName), destFileName));
            migrationInformation.AppendLine("File: " + Path.GetFileName(srcFileName) + " -> " + destFileName);
            return true;
        }

        /// <summary>
        /// Handles top-level files only, in case-insensitive name order. The XML and the marker are
        /// never copied. TreatmentInfo.pdf is always copied, whatever the type filter says. Every
        /// other file must pass ProcessFileAsPerGivenFilter.
        /// </summary>
        public void DoMultipleFileCopy(string dataSrcPath, string dataDestPath, int visitId)
        {
            int copied = 0;
            string[] files = Directory.GetFiles(dataSrcPath);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            AddLog(Resources.ImportVisit_StartFileCopy);
            foreach (string srcFileName in files)
            {
                string fileName = Path.GetFileName(srcFileName);
                if (string.Equals(fileName, PatientDetailsXMLFile, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(fileName, MigrationDoneFile, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (!string.Equals(fileName, PatientReportPDFFile, StringComparison.OrdinalIgnoreCase) && !ProcessFileAsPerGivenFilter(fileName))
                    continue;

                if (PerformUnCompressedCopy(srcFileName, GenerateDestnFileName(srcFileName, dataDestPath), visitId))
                    copied++;
                else
                    patientFolderWorkDone = false;
            }
            AddLog(string.Format("{0}: {1} files copied.", Resources.ImportVisit_CopyingDone, copied));
        }

        /// <summary>
        /// Optionally appends the source file's last-write time as _yyyyMMdd_HHmmss. It then adds
        /// _1, _2 and so on until the name is free: scan.jpg becomes scan_1.jpg if scan.jpg already
        /// exists in the visit folder.
        /// </summary>
        private string GenerateDestnFileName(string srcFileName, string visitFolder)
        {
            string name = Path.GetFileNameWithoutExtension(srcFileName);
            string extension = Path.GetExtension(srcFileName);
            if (DataSrcRenameWithDate)
                name += "_" + File.GetLastWriteTime(srcFileName).ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);

            string destFileName = Path.Combine(visitFolder, name + extension);
            for (int count = 1; File.Exists(destFileName); count++)
                destFileName = Path.Combine(visitFolder, string.Format("{0}_{1}{2}", name, count, extension));
            return destFileName;
        }


        /// <summary>
        /// Prefixes each line with a timestamp. Update repaints the box at once, because the import
        /// runs on the UI thread and would otherwise show nothing until it finished.
        /// </summary>
        public void AddLog(string line)
        {
            textBoxMessages.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "  " + line + Environment.NewLine);
            textBoxMessages.Update();
        }

        /// <summary>
        /// The interval can be edited only while automatic reading is checked.
        /// </summary>
        private void checkBoxAutoXMLReader_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownScanInterval.Enabled = checkBoxAutoXMLReader.Checked;
            label4.Enabled = checkBoxAutoXMLReader.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring. The spinner's 1 to 1440 range set here is what
        /// Load clamps the stored interval to, and Load and FormClosing are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNetworkPath = new System.Windows.Forms.Label();
            this.textBoxNetworkPath = new System.Windows.Forms.TextBox();
            this.c1ButtonBrowse = new C1.Win.C1Input.C1Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFileTypes = new System.Windows.Forms.TextBox();
            this.checkBoxRenameWithDate = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoXMLReader = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownScanInterval = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.c1ButtonStartProcess = new C1.Win.C1Input.C1Button();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.ClearLogButton = new C1.Win.C1Input.C1Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxMessages = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScanInterval)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelNetworkPath);
            this.panel1.Controls.Add(this.textBoxNetworkPath);
            this.panel1.Controls.Add(this.c1ButtonBrowse);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBoxFileTypes);
            this.panel1.Controls.Add(this.checkBoxRenameWithDate);
            this.panel1.Controls.Add(this.checkBoxAutoXMLReader);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numericUpDownScanInterval);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.c1ButtonStartProcess);
            this.panel1.Controls.Add(this.c1Button1);
            this.panel1.Controls.Add(this.ClearLogButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 172);
            this.panel1.TabIndex = 0;
            // 
            // labelNetworkPath
            // 
            this.labelNetworkPath.AutoSize = true;
            this.labelNetworkPath.Location = new System.Drawing.Point(12, 17);
            this.labelNetworkPath.Name = "labelNetworkPath";
            this.labelNetworkPath.Size = new System.Drawing.Size(90, 13);
            this.labelNetworkPath.TabIndex = 0;
            this.labelNetworkPath.Text = "Network folder";
            // 
            // textBoxNetworkPath
            // 
            this.textBoxNetworkPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNetworkPath.Location = new System.Drawing.Point(140, 14);
            this.textBoxNetworkPath.Name = "textBoxNetworkPath";
            this.textBoxNetworkPath.Size = new System.Drawing.Size(380, 20);
            this.textBoxNetworkPath.TabIndex = 1;
            // 
            // c1ButtonBrowse
            // 
            this.c1ButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.c1ButtonBrowse.Location = new System.Drawing.Point(530, 12);
            this.c1ButtonBrowse.Name = "c1ButtonBrowse";
            this.c1ButtonBrowse.Size = new System.Drawing.Size(98, 24);
            this.c1ButtonBrowse.TabIndex = 2;
            this.c1ButtonBrowse.Text = "Browse...";
            this.c1ButtonBrowse.UseVisualStyleBackColor = true;
            this.c1ButtonBrowse.Click += new System.EventHandler(this.c1ButtonBrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "File types";
            // 
            // textBoxFileTypes
            // 
            this.textBoxFileTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileTypes.Location = new System.Drawing.Point(140, 46);
            this.textBoxFileTypes.Name = "textBoxFileTypes";
            this.textBoxFileTypes.Size = new System.Drawing.Size(380, 20);
            this.textBoxFileTypes.TabIndex = 4;
            // 
            // checkBoxRenameWithDate
            // 
            this.checkBoxRenameWithDate.AutoSize = true;
            this.checkBoxRenameWithDate.Location = new System.Drawing.Point(140, 76);
            this.checkBoxRenameWithDate.Name = "checkBoxRenameWithDate";
            this.checkBoxRenameWithDate.Size = new System.Drawing.Size(160, 17);
            this.checkBoxRenameWithDate.TabIndex = 5;
            this.checkBoxRenameWithDate.Text = "Rename files with the date";
            this.checkBoxRenameWithDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoXMLReader
            // 
            this.checkBoxAutoXMLReader.AutoSize = true;
            this.checkBoxAutoXMLReader.Location = new System.Drawing.Point(140, 104);
            this.checkBoxAutoXMLReader.Name = "checkBoxAutoXMLReader";
            this.checkBoxAutoXMLReader.Size = new System.Drawing.Size(140, 17);
            this.checkBoxAutoXMLReader.TabIndex = 6;
            this.checkBoxAutoXMLReader.Text = "Read automatically";
            this.checkBoxAutoXMLReader.UseVisualStyleBackColor = true;
            this.checkBoxAutoXMLReader.CheckedChanged += new System.EventHandler(this.checkBoxAutoXMLReader_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "every (minutes)";
            // 
            // numericUpDownScanInterval
            // 
            this.numericUpDownScanInterval.Location = new System.Drawing.Point(420, 103);
            this.numericUpDownScanInterval.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numericUpDownScanInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownScanInterval.Name = "numericUpDownScanInterval";
            this.numericUpDownScanInterval.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownScanInterval.TabIndex = 8;
            this.numericUpDownScanInterval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Messages";
            // 
            // c1ButtonStartProcess
            // 
            this.c1ButtonStartProcess.Location = new System.Drawing.Point(140, 136);
            this.c1ButtonStartProcess.Name = "c1ButtonStartProcess";
            this.c1ButtonStartProcess.Size = new System.Drawing.Size(98, 26);
            this.c1ButtonStartProcess.TabIndex = 10;
            this.c1ButtonStartProcess.Text = "Start";
            this.c1ButtonStartProcess.UseVisualStyleBackColor = true;
            this.c1ButtonStartProcess.Click += new System.EventHandler(this.c1ButtonStartProcess_Click);
            // 
            // c1Button1
            // 
            this.c1Button1.Location = new System.Drawing.Point(246, 136);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(98, 26);
            this.c1Button1.TabIndex = 11;
            this.c1Button1.Text = "Save settings";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // ClearLogButton
            // 
            this.ClearLogButton.Location = new System.Drawing.Point(352, 136);
            this.ClearLogButton.Name = "ClearLogButton";
            this.ClearLogButton.Size = new System.Drawing.Size(98, 26);
            this.ClearLogButton.TabIndex = 12;
            this.ClearLogButton.Text = "Clear log";
            this.ClearLogButton.UseVisualStyleBackColor = true;
            this.ClearLogButton.Click += new System.EventHandler(this.ClearLogButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxMessages);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 172);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12, 0, 12, 12);
            this.panel2.Size = new System.Drawing.Size(640, 308);
            this.panel2.TabIndex = 1;
            // 
            // textBoxMessages
            // 
            this.textBoxMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMessages.Location = new System.Drawing.Point(12, 0);
            this.textBoxMessages.Multiline = true;
            this.textBoxMessages.Name = "textBoxMessages";
            this.textBoxMessages.ReadOnly = true;
            this.textBoxMessages.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMessages.Size = new System.Drawing.Size(616, 296);
            this.textBoxMessages.TabIndex = 0;
            this.textBoxMessages.WordWrap = false;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // XMLDataReaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(560, 400);
            this.Name = "XMLDataReaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XML Data Reader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XMLDataReaderForm_FormClosing);
            this.Load += new System.EventHandler(this.XMLDataReaderForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScanInterval)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
