/*
 * The main window's patients and visits: the database opens (and is created from the schema the
 * program ships) in ApplicationDBPath, the visit list shows every patient's visits, and the chosen
 * visit is what the patient and visit properties of IPatientVisitDataInterface answer. Every visit
 * has its folder under the data path (the StoragePath setting).
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        /// <summary>
        /// The schema script's file name. It is looked up in a Database folder beside the program's
        /// assembly, and only when the database file does not exist yet.
        /// </summary>
        private const string SchemaFile = "CaptureITProDB.sql";

        /// <summary>
        /// One typed data set holds every table this form reads, and each adapter below fills or
        /// writes its own table in it. A Fill with ClearBeforeFill on empties that table first,
        /// which detaches any row objects taken from it before.
        /// </summary>
        private readonly capitpromasterDataSet2 patientData = new capitpromasterDataSet2();
        private readonly PatientTableAdapter patientTableAdapter = new PatientTableAdapter();
        private readonly VisitTableAdapter visitTableAdapter = new VisitTableAdapter();
        private readonly ImageDataFileTableAdapter imageDataFileTableAdapter = new ImageDataFileTableAdapter();
        private readonly AttendingDrTableAdapter attendingDrTableAdapter = new AttendingDrTableAdapter();
        private readonly ReferenceDrTableAdapter referenceDrTableAdapter = new ReferenceDrTableAdapter();
        private ListView visitListView;
        /// <summary>
        /// The visit chosen in the list, through which every patient and visit property below
        /// reads. It is null before any choice, and during LoadVisitList until a row with the same
        /// visit ID is found again.
        /// </summary>
        private capitpromasterDataSet2.VisitRow currentVisit;
        /// <summary>
        /// Set while LoadVisitList rebuilds the list, so the selection events raised by that
        /// rebuild are not taken as the user choosing a visit.
        /// </summary>
        private bool reloadingVisitList;

        public string ApplicationDBPath
        {
            // Network mode takes the network data path, any other mode the local one. Both the
            // database directory and the DataDirectory value come from this.
            get { return Settings.Default.NetworkMode ? Settings.Default.NetworkDataPath : Settings.Default.LocalDataPath; }
        }

        private void InitializeVisitList()
        {
            this.visitListView = new ListView();
            this.visitListView.Name = "visitListView";
            this.visitListView.Dock = DockStyle.Fill;
            this.visitListView.View = View.Details;
            this.visitListView.FullRowSelect = true;
            this.visitListView.HideSelection = false;
            this.visitListView.MultiSelect = false;
            this.visitListView.Columns.Add("Patient", 220);
            this.visitListView.Columns.Add("ID", 120);
            this.visitListView.Columns.Add("Visit date", 140);
            this.visitListView.Columns.Add("Visit number", 140);
            this.visitListView.SelectedIndexChanged += new EventHandler(this.visitListView_SelectedIndexChanged);
            this.Controls.Add(this.visitListView);
            // Controls at the front of the z-order dock last, so the list fills whatever space the
            // docked strips leave.
            this.visitListView.BringToFront();
        }

        /// <summary>
        /// Opens the database in ApplicationDBPath, creating it from the shipped schema on first start.
        /// </summary>
        private void OpenPatientDatabase()
        {
            // The directory must exist before the database file is looked for or created in it.
            Directory.CreateDirectory(ApplicationDBPath);
            // This is set before the connection is made, so a DataDirectory placeholder in the
            // connection string resolves to this path.
            AppDomain.CurrentDomain.SetData("DataDirectory", ApplicationDBPath);
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Default.capitpromasterConnectionString1))
            {
                // The schema runs only when the database file is missing; an existing file is
                // opened as it is.
                if (!File.Exists(connection.DataSource))
                {
                    // The whole script is read and then run as a single command.
                    string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(MainRibbonForm).Assembly.Location), "Database", SchemaFile));
                    connection.Open();
                    new SqlCeCommand(schema, connection).ExecuteNonQuery();
                }
            }
            // The list loads whether the database was just created or already existed.
            LoadVisitList();
        }

        private void LoadVisitList()
        {
            // The chosen visit's ID is kept because clearing the Visit table detaches its row. The
            // value -1 matches no visit, so nothing is chosen again when nothing was chosen
            // before.
            int currentVisitID = currentVisit == null ? -1 : currentVisit.VisitID;
            currentVisit = null;
            patientData.Visit.Clear();
            patientTableAdapter.Fill(patientData.Patient);
            // Turned off so that each per-patient Fill adds to the Visit table rather than
            // replacing it. For example, patients with 2 and 3 visits leave 5 rows.
            visitTableAdapter.ClearBeforeFill = false;
            foreach (capitpromasterDataSet2.PatientRow patient in patientData.Patient)
            {
                visitTableAdapter.Fill(patientData.Visit, patient.PatientID);
            }
            visitListView.BeginUpdate();
            // the chosen visit stays chosen, without choosing it anew
            reloadingVisitList = true;
            visitListView.Items.Clear();
            // Newest visit first.
            foreach (capitpromasterDataSet2.VisitRow visit in patientData.Visit.OrderByDescending(v => v.VisitDate))
            {
                // The patient is found by key; if no row is found, FullName and ColumnText give
                // empty text for it.
                capitpromasterDataSet2.PatientRow patient = patientData.Patient.FindByPatientID(visit.PatientID);
                ListViewItem item = new ListViewItem(new string[] { FullName(patient), ColumnText(patient, "HospitalID"),
                    visit.VisitDate.ToString("g"), ColumnText(visit, "VisitNumber") });
                // The Tag carries the visit ID, which the selection handler casts back to int and
                // looks up.
                item.Tag = visit.VisitID;
                visitListView.Items.Add(item);
                if (visit.VisitID == currentVisitID)
                {
                    // Setting Selected raises SelectedIndexChanged, which the flag makes the
                    // handler skip, so currentVisit is set here to the reloaded row of the same
                    // ID.
                    item.Selected = true;
                    currentVisit = visit;
                }
            }
            reloadingVisitList = false;
            visitListView.EndUpdate();
        }

        private void visitListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a single selection made outside a reload counts; a deselection leaves
            // currentVisit and the strip as they were.
            if (!reloadingVisitList && visitListView.SelectedItems.Count == 1)
            {
                currentVisit = patientData.Visit.FindByVisitID((int)visitListView.SelectedItems[0].Tag);
                // The strip is refilled for the new visit first, then capture is started.
                RefreshThumbnails();
                StartCaptureChannel();
            }
        }

        /// <summary>A column's text, empty for null.</summary>
        private static string ColumnText(DataRow row, string column)
        {
            // A null row or a DBNull value gives an empty string, so callers never get null.
            return row == null || row.IsNull(column) ? string.Empty : Convert.ToString(row[column]);
        }

        private static string FullName(capitpromasterDataSet2.PatientRow patient)
        {
            string last = ColumnText(patient, "LastName"), first = ColumnText(patient, "FirstName");
            // For example, "Doe" and "Jane" give "Doe, Jane"; with the last name empty only
            // "Jane"; with neither, an empty string.
            return string.IsNullOrEmpty(last) || string.IsNullOrEmpty(first) ? (last + first) : (last + ", " + first);
        }

        private capitpromasterDataSet2.PatientRow CurrentPatient
        {
            // Looked up anew on each read, so it reflects the Patient table as last filled. It is
            // null when no visit is chosen or its patient row is not loaded.
            get { return currentVisit == null ? null : patientData.Patient.FindByPatientID(currentVisit.PatientID); }
        }

        public string PatientID { get { return ColumnText(CurrentPatient, "HospitalID"); } }
        public string PatientName { get { return FullName(CurrentPatient); } }
        public string PatientGender { get { return ColumnText(CurrentPatient, "Sex"); } }
        /// <summary>
        /// 0 stands for both no chosen visit and no stored age.
        /// </summary>
        public int PatientAge { get { return CurrentPatient == null || CurrentPatient.IsAgeNull() ? 0 : CurrentPatient.Age; } }
        public string ReferredDoctor { get { return ColumnText(CurrentPatient, "ReferenceDr"); } }
        public string ContactInformation { get { return ColumnText(CurrentPatient, "ContactNum1"); } }
        public string PatientSSN { get { return ColumnText(CurrentPatient, "SSN"); } }
        /// <summary>
        /// A short date in the current culture, empty when no visit is chosen or no date is stored.
        /// </summary>
        public string PatientDOB { get { return CurrentPatient == null || CurrentPatient.IsDOBNull() ? string.Empty : CurrentPatient.DOB.ToShortDateString(); } }
        public string DiagnosticInfo { get { return ColumnText(CurrentPatient, "DiagnosticInfo"); } }
        public int VisitID { get { return currentVisit == null ? 0 : currentVisit.VisitID; } }
        public string VisitFolder { get { return ColumnText(currentVisit, "VisitFolder"); } }
        public string AttendedDoctor { get { return ColumnText(currentVisit, "AttendedDr"); } }
        /// <summary>
        /// DateTime.MinValue when no visit is chosen.
        /// </summary>
        public DateTime VisitDate { get { return currentVisit == null ? DateTime.MinValue : currentVisit.VisitDate; } }
        public string VisitArchiveVolume { get { return ColumnText(currentVisit, "VisitArchiveVol"); } }
        public string VisitProcedure { get { return ColumnText(currentVisit, "VisitProcedure"); } }
        public string VisitMedication { get { return ColumnText(currentVisit, "VisitMedication"); } }
        public string VisitNumber { get { return ColumnText(currentVisit, "VisitNumber"); } }

        public string VisitComment
        {
            get { return ColumnText(currentVisit, "VisitComments"); }
            set
            {
                // With no chosen visit the value is dropped.
                if (currentVisit != null)
                {
                    // The query also takes the doctor, procedure, medication and number, so their
                    // current values are passed back with the new comments.
                    visitTableAdapter.UpdateVisitCommentsInfo(AttendedDoctor, value, VisitProcedure, VisitMedication, VisitNumber, VisitID);
                    currentVisit.VisitComments = value;
                    // AcceptChanges marks the row unchanged, since the database already holds the
                    // text; otherwise a later adapter Update of the table would write it again.
                    currentVisit.AcceptChanges();
                }
            }
        }

        public string GetCultiveSensitivePatientFullName()
        {
            return PatientName;
        }

        /// <summary>The patient of that hospital ID, or null.</summary>
        private capitpromasterDataSet2.PatientRow FindPatient(string hospitalID)
        {
            // Refilled from the database on each call, so rows added elsewhere are found. This
            // also detaches any PatientRow taken before the call.
            patientTableAdapter.Fill(patientData.Patient);
            // Patients without a hospital ID never match; when several share an ID, the first one
            // is taken.
            return patientData.Patient.FirstOrDefault(p => !p.IsHospitalIDNull() && p.HospitalID == hospitalID);
        }

        /// <summary>
        /// The patient of that hospital ID, added when there is none; the values given replace the stored ones.
        /// </summary>
        private capitpromasterDataSet2.PatientRow StorePatient(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime? visitdate, string consultdr)
        {
            capitpromasterDataSet2.PatientRow patient = FindPatient(id);
            // A new patient gets its hospital ID and creation time once; every other value is set
            // below, as for an existing patient.
            if (patient == null)
            {
                patient = patientData.Patient.NewPatientRow();
                patient.HospitalID = id;
                patient.CreationDate = DateTime.Now;
                patientData.Patient.AddPatientRow(patient);
            }
            // Columns and values pair by position, so both arrays must change together.
            string[] columns = { "FirstName", "LastName", "Sex", "Address1", "Address2", "City", "State", "Country", "ZIPCode", "ContactNum1", "ContactNum2", "SSN", "ReferenceDr", "ConsultingDr" };
            string[] values = { fName, lName, gender, address1, address2, city, state, country, zip, contact1, contact2, ssn, refdr, consultdr };
            for (int i = 0; i < columns.Length; i++)
            {
                // A null leaves the stored value as it is, so callers pass null for details they
                // keep; an empty string does overwrite.
                if (values[i] != null)
                {
                    patient[columns[i]] = values[i];
                }
            }
            if (age.HasValue)
            {
                patient.Age = age.Value;
            }
            if (dob.HasValue)
            {
                patient.DOB = dob.Value;
            }
            // The visit date is kept as the patient's last visit; null leaves it unchanged.
            if (visitdate.HasValue)
            {
                patient.LastVisit = visitdate.Value;
            }
            // Inserts a new patient or writes the changed columns of an existing one.
            patientTableAdapter.Update(patient);
            return patient;
        }

        /// <summary>
        /// Adds a visit of the patient with its folder under the data path; gives the new visit's ID.
        /// </summary>
        private int StoreVisit(int patientID, DateTime visitdate, string attnddr, string visitnum, string procedure, ref string visitfldrPath)
        {
            // Every text column is given a value, empty when none is passed, before the row is
            // inserted.
            capitpromasterDataSet2.VisitRow visit = patientData.Visit.NewVisitRow();
            visit.PatientID = patientID;
            visit.VisitDate = visitdate;
            visit.AttendedDr = attnddr ?? string.Empty;
            visit.VisitNumber = visitnum ?? string.Empty;
            visit.VisitProcedure = procedure ?? string.Empty;
            visit.VisitComments = string.Empty;
            visit.VisitMedication = string.Empty;
            visit.VisitArchiveVol = string.Empty;
            visit.VisitFolder = string.Empty;
            patientData.Visit.AddVisitRow(visit);
            // The row is inserted first because its ID is needed for the folder name.
            visitTableAdapter.Update(visit);
            int visitID = visit.VisitID;
            // For example, StoragePath "D:\Data", patient 12 and visit 40 give D:\Data\P12\V40,
            // and the caller receives this path through ref.
            visitfldrPath = Path.Combine(ReadSettingFromConfigFile(ConfigSettingName.StoragePath), "P" + patientID, "V" + visitID);
            Directory.CreateDirectory(visitfldrPath);
            // The folder goes to the database by query; the local row keeps its empty value until
            // the reload below replaces the Visit table.
            visitTableAdapter.UpdateVisitVolumeAndFolder(string.Empty, visitfldrPath, visitID);
            // The new visit appears in the list, and a visit already chosen stays chosen.
            LoadVisitList();
            return visitID;
        }

        public bool AddPatientToDatabase(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath)
        {
            // Callers of this overload do not get the new visit ID.
            int visitID = 0;
            return AddPatientToDatabaseForXMLMigration(id, fName, lName, age, dob, gender, address1, address2, city, state, country, zip,
                contact1, contact2, ssn, refdr, visitdate, attnddr, visitnum, consultdr, procedure, ref visitfldrPath, ref visitID);
        }

        public bool AddPatientToDatabaseForXMLMigration(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath, ref int visitID)
        {
            // Any error goes to the status bar and gives false. A patient stored before a failing
            // visit stays stored.
            try
            {
                capitpromasterDataSet2.PatientRow patient = StorePatient(id, fName, lName, age, dob, gender, address1, address2, city, state,
                    country, zip, contact1, contact2, ssn, refdr, visitdate, consultdr);
                // visitID is assigned only after the visit is stored; on failure the caller's
                // value stays.
                visitID = StoreVisit(patient.PatientID, visitdate, attnddr, visitnum, procedure, ref visitfldrPath);
                return true;
            }
            catch (Exception exception)
            {
                AddtoMessageLog(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// This overload stores only the patient, with no visit, and gives the PatientID key, or -1
        /// on failure.
        /// </summary>
        public int AddPatientToDatabase(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr)
        {
            try
            {
                int patientID = StorePatient(id, fName, lName, age, dob, gender, address1, address2, city, state,
                    country, zip, contact1, contact2, ssn, refdr, visitdate, consultdr).PatientID;
                // The reload makes the list show the stored names for the patient's existing
                // visits.
                LoadVisitList();
                return patientID;
            }
            catch (Exception exception)
            {
                AddtoMessageLog(exception.Message);
                return -1;
            }
        }

        /// <summary>
        /// pTableID is the patient's PatientID key, not the hospital ID. The result is the new
        /// visit's ID, or -1 on failure.
        /// </summary>
        public int AddPatientDataVisit(int pTableID, string fName, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath)
        {
            try
            {
                return StoreVisit(pTableID, visitdate, attnddr, visitnum, procedure, ref visitfldrPath);
            }
            catch (Exception exception)
            {
                AddtoMessageLog(exception.Message);
                return -1;
            }
        }

        public bool CheckIfVisitPresent(string accessionNumber)
        {
            // True when any visit carries this number.
            return visitTableAdapter.GetDataByVisitNumber(accessionNumber).Count > 0;
        }

        public bool SaveVisitImageData(string imageFileFullName)
        {
            // With no chosen visit nothing is registered and false is returned.
            return currentVisit != null && SaveVisitImageDataForImport(imageFileFullName, currentVisit.VisitID);
        }

        /// <summary>Registers a file of the visit, after the files it has.</summary>
        public bool SaveVisitImageDataForImport(string imageFileFullName, int visitID)
        {
            try
            {
                // Refilled so that the order count below includes files registered since the last
                // fill.
                imageDataFileTableAdapter.Fill(patientData.ImageDataFile);
                capitpromasterDataSet2.ImageDataFileRow image = patientData.ImageDataFile.NewImageDataFileRow();
                image.VisitID = visitID;
                // Only the file name is stored; the full path is rebuilt from the visit folder
                // when shown.
                image.ImageFileName = Path.GetFileName(imageFileFullName);
                image.ImageSelected = false;
                image.ImageComments = string.Empty;
                // For example, a visit with 3 files gets order 4, so RefreshThumbnails places the
                // file last.
                image.ImageOrder = patientData.ImageDataFile.Count(i => i.VisitID == visitID) + 1;
                patientData.ImageDataFile.AddImageDataFileRow(image);
                imageDataFileTableAdapter.Update(image);
                // A clip is added only for the chosen visit, and its path is built the same way
                // RefreshThumbnails builds it.
                if (visitID == VisitID)
                {
                    this.axMIThumbnail1.AddClip(Path.Combine(VisitFolder, image.ImageFileName), image.ImageFileName);
                }
                return true;
            }
            catch (Exception exception)
            {
                AddtoMessageLog(exception.Message);
                return false;
            }
        }

        /// <summary>Moves the visits of the patient with the old hospital ID to the patient with the new one.</summary>
        public bool PerformPatientMerge(string oldid, string newid, string fName, Int16? age, DateTime? dob, string gender)
        {
            capitpromasterDataSet2.PatientRow oldPatient = FindPatient(oldid);
            if (oldPatient == null)
            {
                return false;
            }
            // The ID and values are taken now, because the FindPatient calls below refill the
            // Patient table and detach this row.
            int oldPatientID = oldPatient.PatientID;
            object[] details = oldPatient.ItemArray;
            if (FindPatient(newid) == null)
            {
                // a new ID keeps the old patient's details that the merge does not give
                capitpromasterDataSet2.PatientRow copy = patientData.Patient.NewPatientRow();
                // Every column except the key is copied; the database gives the copy its own key
                // on insert.
                foreach (DataColumn column in patientData.Patient.Columns)
                {
                    if (column != patientData.Patient.PatientIDColumn)
                    {
                        copy[column] = details[column.Ordinal];
                    }
                }
                copy.HospitalID = newid;
                patientData.Patient.AddPatientRow(copy);
                patientTableAdapter.Update(copy);
            }
            // Finds the patient of the new ID, whether the copy or an existing one, and writes the
            // given name, age, DOB and gender. The other arguments are null, so the stored values
            // stay.
            capitpromasterDataSet2.PatientRow newPatient = StorePatient(newid, fName, null, age, dob, gender, null, null, null, null,
                null, null, null, null, null, null, null, null);
            // The old patient's visits are read from the database, moved to the new key and
            // written back in one Update.
            capitpromasterDataSet2.VisitDataTable visits = visitTableAdapter.GetData(oldPatientID);
            foreach (capitpromasterDataSet2.VisitRow visit in visits)
            {
                visit.PatientID = newPatient.PatientID;
            }
            visitTableAdapter.Update(visits);
            // The old patient is found again by key in the refilled table and deleted. Errors here
            // are not caught and pass to the caller.
            patientData.Patient.FindByPatientID(oldPatientID).Delete();
            patientTableAdapter.Update(patientData.Patient);
            LoadVisitList();
            return true;
        }

        public bool PerformPatientUpdate(string hospitalID, string fName, string lName, DateTime? dob, Int16? age, string gender, string ssn,
                                        string address1, string address2, string city, string state, string country, string zip,
                                        string contact1, string contact2, string refdr, DateTime visitdate, string consultdr)
        {
            // An unknown ID gives false and adds no one, whereas StorePatient alone would add a
            // patient.
            if (FindPatient(hospitalID) == null)
            {
                return false;
            }
            StorePatient(hospitalID, fName, lName, age, dob, gender, address1, address2, city, state, country, zip,
                contact1, contact2, ssn, refdr, visitdate, consultdr);
            LoadVisitList();
            return true;
        }

        /// <summary>Cancels the order: the visit of that number goes, unless files were taken for it.</summary>
        private bool CancelOrder(string visitnum, string msgid)
        {
            // A null count from the query is taken as 0.
            if (Convert.ToInt32(visitTableAdapter.GetDataImagesCountForVisitNumber(visitnum) ?? 0) > 0)
            {
                // msgid appears only in the log text.
                AddtoMessageLog(string.Format("Order {0} ({1}) has files and stays.", visitnum, msgid));
                return false;
            }
            // True only when at least one visit was deleted; the list is reloaded either way.
            bool cancelled = visitTableAdapter.DeleteBasedOnVisitNumber(visitnum) > 0;
            LoadVisitList();
            return cancelled;
        }

        public string GetDoctorSignature(string drName)
        {
            attendingDrTableAdapter.Fill(patientData.AttendingDr);
            // The first doctor whose name matches exactly; with no match, ColumnText of null gives
            // an empty string.
            capitpromasterDataSet2.AttendingDrRow doctor = patientData.AttendingDr.FirstOrDefault(d => ColumnText(d, "AttendingDrName") == drName);
            return ColumnText(doctor, "Signature");
        }

        public string GetAttendingDrNameFromCode(string drCode)
        {
            attendingDrTableAdapter.Fill(patientData.AttendingDr);
            // The same lookup in reverse: code to name, empty when no code matches.
            return ColumnText(patientData.AttendingDr.FirstOrDefault(d => ColumnText(d, "Code") == drCode), "AttendingDrName");
        }

        public string GetAttendingDrCodeFromName(string drName)
        {
            attendingDrTableAdapter.Fill(patientData.AttendingDr);
            return ColumnText(patientData.AttendingDr.FirstOrDefault(d => ColumnText(d, "AttendingDrName") == drName), "Code");
        }

        public string GetReferringDrNameFromCode(string drCode)
        {
            referenceDrTableAdapter.Fill(patientData.ReferenceDr);
            // The referring doctors' table is refilled each time and searched by code in the same
            // way.
            return ColumnText(patientData.ReferenceDr.FirstOrDefault(d => ColumnText(d, "Code") == drCode), "ReferenceDrName");
        }
    }
}
