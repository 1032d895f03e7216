/*
 * Queries a DICOM server for studies, lists them in a grid, and imports the selected ones as local
 * patients, visits and image files. The host passed to the constructor (MainForm) supplies every
 * configuration read and write and every database insert. Load fills the connection fields and
 * filters from configuration, and FormClosing writes them back. The reload handler runs a
 * study-level C-FIND and writes ten columns per study into the grid. The select handler reads
 * those same columns back by index, adds a patient and a visit, then runs a series C-FIND and one
 * C-GET per series, saving each received instance through SaveImage. The reload must run before
 * selection has any rows to work on, and AddLog is the shared log sink for all of these steps,
 * whatever thread calls it.
 */
extern alias fodicom_dotnet;

using fodicom_dotnet::Dicom.Network;
using fodicom_dotnet::Dicom;
using fodicom_dotnet::Dicom.Network.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using FODICOMSupport.Properties;
using System.Threading.Tasks;
using C1.Win.C1TrueDBGrid;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;

namespace CaptureITProApplication
{
    public partial class FODicomQRSCUForm :C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Host interface for settings and database calls. It is set once in the constructor, and
        /// every handler dereferences it without a null check.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        /// <summary>
        /// MainForm is assigned before InitializeComponent, so the handlers wired there (Load,
        /// FormClosing) can already use it. An exception is shown in a message box instead of being
        /// thrown, so the caller still gets a form that may be only partly built.
        /// </summary>
        public FODicomQRSCUForm(IPatientVisitDataInterface parent)
        {
            try
            {
                MainForm = parent;
                InitializeComponent();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Appends one line to the read-only output box. It can be called from any thread: off the
        /// UI thread it re-invokes itself synchronously through Invoke and returns, which matters
        /// because the C-FIND and C-STORE callbacks below call it from library code.
        /// </summary>
        public void AddLog(string line)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action<string>(AddLog), line);
                    return;
                }

                // Each line is prefixed with CRLF, so the log begins with an empty line. Placing
                // the caret at the end and scrolling keeps the newest line in view.
                OutputTextBox.Text += "\r\n" + line;
                OutputTextBox.Select(OutputTextBox.Text.Length - 1, 0);
                OutputTextBox.ScrollToCaret();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Called from Load after the connection settings. AddRange appends, so each further call
        /// would add the whole list again.
        /// </summary>
        public void FillFiltersList()
        {
            try
            {
                // "ALL" sits at index 0. It is the fallback selection, and the reload handler
                // treats it as no modality filter.
                comboBoxModalities.Items.AddRange(new object[] {
            "ALL",
            "AR",
            "BI",
            "BMD",
            "EPS",
            "CR",
            "CT",
            "DMS",
            "DG",
            "DX",
            "ECG",
            "EEG",
            "EMG",
            "EOG",
            "ES",
            "XC",
            "GM",
            "HD",
            "IO",
            "IVOCT",
            "IVUS",
            "KER",
            "LS",
            "LEN",
            "MR",
            "MG",
            "NM",
            "OAM",
            "OPM",
            "OP",
            "OPT",
            "OPTBSV",
            "OPTENF",
            "OPV",
            "OCT",
            "OSS",
            "PX",
            "POS",
            "PT",
            "RF",
            "RG",
            "RESP",
            "RTIMAGE",
            "SM",
            "SRF",
            "TG",
            "US",
            "BDUS",
            "VA",
            "XA"});

                // Flags are stored as the text written by bool.ToString in FormClosing.
                // Convert.ToBoolean accepts "True" or "False" in any case and returns false for
                // null. Other text, including an empty string, throws, which skips the rest of
                // this method.
                string res = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ModalityFilterCheck);
                checkBoxModalityFilter.Checked = System.Convert.ToBoolean(res);

                res = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ModalitiesIndex);
                // The index is stored as SelectedIndex text. For example, "6" selects "CT" (0 ALL,
                // 1 AR, 2 BI, 3 BMD, 4 EPS, 5 CR, 6 CT). A negative value falls back to "ALL".
                short index = System.Convert.ToInt16(res);
                if (index >= 0 && index <= comboBoxModalities.Items.Count)
                    comboBoxModalities.SelectedIndex = index;
                else 
                    comboBoxModalities.SelectedIndex = 0;

                // Mirrors the check box. After this, checkBoxModalityFilter_CheckedChanged keeps
                // the two in step.
                comboBoxModalities.Enabled = checkBoxModalityFilter.Checked;

                res = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DateFilterCheck);
                checkBoxDateFilter.Checked = System.Convert.ToBoolean(res);
                // The date range itself is not persisted. Both pickers reset to today on every
                // load, so an enabled date filter covers only today until the user changes it.
                dateTimePickerStart.Value = System.DateTime.Today;
                dateTimePickerStart.Enabled = checkBoxDateFilter.Checked;
                dateTimePickerToDate.Value = System.DateTime.Today;
                dateTimePickerToDate.Enabled = checkBoxDateFilter.Checked;

                res = MainForm.ReadSettingFromConfigFile(ConfigSettingName.LocalAEFilterCheck);
                checkBoxLocalAEFilter.Checked = System.Convert.ToBoolean(res);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the connection fields, the auto worklist settings and the filters from
        /// configuration when the form first shows.
        /// </summary>
        private void FODicomQRSCUForm_Load(object sender, EventArgs e)
        {
            try
            {
                _textBoxStorageScuLocalAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomSendLocalAeTitle);
                _textBoxStorageScuRemoteAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomSendRemoteAeTitle);
                _textBoxStorageScuRemoteHost.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomSendRemoteHost);
                _textBoxStorageScuRemotePort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomSendRemotePort);

                // Setting Checked can raise checkBoxAutoMWL_CheckedChanged, which writes or clears
                // the time box. The next step then overwrites the text with the stored time.
                string res = MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoMwlCheck);
                checkBoxAutoMWL.Checked = System.Convert.ToBoolean(res);

                res = MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoMwlTime);
                textBoxMWLTime.Text = res;

                // The reload and selection handlers address cells by column index, so the grid's
                // designer layout needs at least ten columns in the order the reload writes them.
                c1TrueDBGrid1.SetDataBinding();

                FillFiltersList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Persists the fields as text when the form closes. An exception only shows a message and
        /// does not cancel closing.
        /// </summary>
        private void FODicomQRSCUForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomSendLocalAeTitle, _textBoxStorageScuLocalAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomSendRemoteAeTitle, _textBoxStorageScuRemoteAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomSendRemoteHost, _textBoxStorageScuRemoteHost.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomSendRemotePort, _textBoxStorageScuRemotePort.Text);

                MainForm.SaveSettingToConfigFile(ConfigSettingName.AutoMwlCheck, checkBoxAutoMWL.Checked.ToString());
                int num;
                // The stored time is replaced only when auto worklist is checked and the text
                // parses as an Int32. Text such as "abc", or the empty box left by unchecking,
                // keeps the previous stored value, which checkBoxAutoMWL_CheckedChanged later
                // reads back.
                var tryanother = Int32.TryParse(textBoxMWLTime.Text, out num);

                if ((checkBoxAutoMWL.Checked && !String.IsNullOrEmpty(textBoxMWLTime.Text)) && tryanother)
                {
                    MainForm.SaveSettingToConfigFile(ConfigSettingName.AutoMwlTime, textBoxMWLTime.Text);
                }

                MainForm.SaveSettingToConfigFile(ConfigSettingName.LocalAEFilterCheck, checkBoxLocalAEFilter.Checked.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.ModalityFilterCheck, checkBoxModalityFilter.Checked.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.ModalitiesIndex, comboBoxModalities.SelectedIndex.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DateFilterCheck, checkBoxDateFilter.Checked.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Checks the fields in this order: local AE, remote AE, port, host. It stops at the first
        /// failure, shows a message box, logs the reason and returns false; it also returns false
        /// after an exception.
        /// </summary>
        private bool ValidateControlsData()
        {
            try
            {
                if (String.IsNullOrEmpty(_textBoxStorageScuLocalAe.Text))
                {
                    System.Windows.Forms.MessageBox.Show(Resources.DicomSendForm_EnterValidAETitle, Resources.DicomSendForm_DicomSendData);
                    AddLog(Resources.DicomSendForm_EnterValidAETitle);
                    return false;
                }

                if (String.IsNullOrEmpty(_textBoxStorageScuRemoteAe.Text))
                {
                    System.Windows.Forms.MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteTitle, Resources.DicomSendForm_DicomSendData);
                    AddLog(Resources.DicomSendForm_EnterValidRemoteTitle);
                    return false;
                }

                int temp;
                // The port must only parse as an Int32, so a value such as 70000 passes this
                // check.
                var success = int.TryParse(_textBoxStorageScuRemotePort.Text, out temp);
                if (String.IsNullOrEmpty(_textBoxStorageScuRemotePort.Text) || !success)
                {
                    System.Windows.Forms.MessageBox.Show(Resources.DicomRecvForm_EnterValidPortNumber, Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text));
                    return false;
                }

                IPAddress temIp = null;
                // The host must be a literal IP address. A host name fails IPAddress.TryParse and
                // is rejected.
                var success1 = System.Net.IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out temIp);
                if (String.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !success1)
                {
                    System.Windows.Forms.MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteHost, Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text));
                    return false;
                }
                
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            return false;
        }

        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            this.OutputTextBox.Text = "";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Imports each selected grid row. It is async void, so exceptions from the awaited network
        /// calls land in this try block and are shown in a message box. The handler does not call
        /// ValidateControlsData and uses whatever the connection boxes hold at click time.
        /// </summary>
        private async void buttonSelectPatient_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                int tempdownloadcount = c1TrueDBGrid1.SelectedRows.Count;
                if (tempdownloadcount <= 0)
                {
                    
                }
                else
                {
                    if (c1TrueDBGrid1.RowCount > 0)
                    {
                        for (int i = 0; i < tempdownloadcount; i++)
                        {
                            List<DicomDataset> serieUids = new List<DicomDataset>();
                            var selectedIndex = c1TrueDBGrid1.SelectedRows[i];

                            // Unfilled cells hold DBNull and become null. Column indexes 0 to 9
                            // must match the order the reload handler writes.
                            string PatientID = c1TrueDBGrid1[selectedIndex, 0] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 0] : null;
                            string FirstName = c1TrueDBGrid1[selectedIndex, 1] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 1] : null;
                            string LastName = c1TrueDBGrid1[selectedIndex, 2] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 2] : null;
                            // When only a last name is present it is moved into FirstName. For
                            // example, first "" and last "DOE" give FirstName "DOE" and LastName
                            // "".
                            if (string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName))
                            {
                                FirstName = LastName;
                                LastName = string.Empty;
                            }
                            string BirthDate = c1TrueDBGrid1[selectedIndex, 3] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 3] : null;
                            string Sex = c1TrueDBGrid1[selectedIndex, 4] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 4] : null;
                            // "M" becomes "Male" and "F" becomes "Female". Anything else,
                            // including null or "O", becomes "Other".
                            if (Sex == "M") { Sex = "Male"; } else if (Sex == "F") { Sex = "Female"; } else { Sex = "Other"; }
                            string AccessionNumber = c1TrueDBGrid1[selectedIndex, 5] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 5] : null;
                            if (c1TrueDBGrid1[selectedIndex, 6] != DBNull.Value) { string ModalitiesInStudy = (string)c1TrueDBGrid1[selectedIndex, 6]; }
                            string StudyInstanceUID = c1TrueDBGrid1[selectedIndex, 7] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 7] : null;
                            string StudyDate = c1TrueDBGrid1[selectedIndex, 8] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 8] : null;
                            string StudyDescription = c1TrueDBGrid1[selectedIndex, 9] != DBNull.Value ? (string)c1TrueDBGrid1[selectedIndex, 9] : null;

                            // The duplicate check runs only when an accession number exists. A row
                            // with an existing visit is skipped, while rows without an accession
                            // are always inserted.
                            if(!string.IsNullOrEmpty(AccessionNumber))
                            {
                                bool checkVisit = MainForm.CheckIfVisitPresent(AccessionNumber);
                                if (checkVisit)
                                {
                                    continue;
                                }
                            }

                            int patIDfromDB = -1, visIDfromDB = -1;
                            string visitfldrPath = String.Empty;
                            // without a birth date the patient is added without one, as the worklist adds it
                            DateTime? bdate = null;
                            short? AgeValue = null;
                            // Age is the difference in years, minus one if this year's birthday
                            // has not come yet. For example, a June birthday checked in March 24
                            // calendar years later gives 24 - 1 = 23.
                            if (!string.IsNullOrEmpty(BirthDate))
                            {

                                // The cell holds ToShortDateString text in the current culture,
                                // and Convert.ToDateTime parses it with the current culture, so
                                // the round trip relies on the culture staying the same.
                                bdate = System.Convert.ToDateTime(BirthDate);


                                AgeValue = (short)(DateTime.Now.Year - bdate.Value.Year);

                                if (DateTime.Now.Month < bdate.Value.Month || (DateTime.Now.Month == bdate.Value.Month && DateTime.Now.Day < bdate.Value.Day))

                                    AgeValue--;
                            }
                            // A positive id means the patient row was created; only then is a
                            // visit added.
                            patIDfromDB = MainForm.AddPatientToDatabase(PatientID, FirstName, LastName, AgeValue, bdate, Sex, null, null, null, null, null, null, null, null, null, null, DateTime.Now, null, AccessionNumber, null);
                            /// Database insert
                            if (patIDfromDB > 0)
                            {
                                DateTime vdate;
                                // StudyDate must be exactly eight digits in yyyyMMdd form. Any
                                // other non-empty text throws and ends the whole loop in the catch
                                // block; an empty value uses today.
                                if (!string.IsNullOrEmpty(StudyDate)) vdate = DateTime.ParseExact(StudyDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture); else vdate = DateTime.Today;
                                // visitfldrPath is filled through ref with the folder that
                                // SaveImage later writes into.
                                visIDfromDB = MainForm.AddPatientDataVisit(patIDfromDB, FirstName, vdate, null, AccessionNumber, null, StudyDescription, ref visitfldrPath);
                            }
                            // without a visit the study's images have no folder to go to
                            if (visIDfromDB <= 0)
                            {
                                AddLog(Resources.DicomMWLForm_Unable_to_add_patient_to_database);
                                continue;
                            }

                            /// connecting with server
                            int port;
                            // A bad port returns from the handler, so later selected rows are not
                            // processed either.
                            if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                            {
                                AddLog(String.Format(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text));
                                return;
                            }
                            string remoteHost = _textBoxStorageScuRemoteHost.Text;
                            int port1 = port;
                            bool useTLS = false;
                            var remoteAe = _textBoxStorageScuRemoteAe.Text;
                            var localAe = _textBoxStorageScuLocalAe.Text;
                            int asynchinvokes = 5000;
                            int asynperformed = 10000;
                            int TableDICOMConnectTimeout = 50;

                            // A new client is created for each row, so each study gets its own
                            // associations.
                            var client = new DicomClient(remoteHost, port1, useTLS, localAe, remoteAe, asynchinvokes, asynperformed, TableDICOMConnectTimeout);
                            client.NegotiateAsyncOps();

                            var studyUid = StudyInstanceUID;

                            // A series-level C-FIND. The empty values are return keys the server
                            // fills in, StudyInstanceUID is the match key, and tag (0008,0005) is
                            // Specific Character Set, set to ISO_IR 100 (Latin-1).
                            var findSerRequest = new DicomCFindRequest(DicomQueryRetrieveLevel.Series);
                            findSerRequest.Dataset.AddOrUpdate(new DicomTag(0x08, 0x05), "ISO_IR 100");
                            findSerRequest.Dataset.AddOrUpdate(DicomTag.SeriesInstanceUID, "");
                            findSerRequest.Dataset.AddOrUpdate(DicomTag.SeriesDescription, "");
                            findSerRequest.Dataset.AddOrUpdate(DicomTag.Modality, "");
                            findSerRequest.Dataset.AddOrUpdate(DicomTag.NumberOfSeriesRelatedInstances, "");
                            findSerRequest.Dataset.AddOrUpdate(DicomTag.StudyInstanceUID, studyUid);

                            // Each pending response carrying a dataset is collected. The final
                            // response without a dataset only logs its status. serieUids is
                            // created per row, so series from different studies never mix.
                            findSerRequest.OnResponseReceived += (req, response) =>
                            {
                                if (response.HasDataset)
                                {
                                    this.AddLog(string.Format("Series UID: {0}", response.Dataset.GetSingleValue<string>(DicomTag.SeriesInstanceUID)));
                                    serieUids.Add(response.Dataset);
                                }
                                else
                                {
                                    this.AddLog(response.Status.ToString());
                                }
                            };

                            // SendAsync is awaited before the retrievals, so serieUids is complete
                            // when the foreach below reads it.
                            await client.AddRequestAsync(findSerRequest);
                            await client.SendAsync();

                            // C-GET returns instances as C-STORE sub-operations on the same
                            // association. SCP-role storage contexts for image classes in these
                            // transfer syntaxes must therefore be offered before the gets are
                            // sent, or the server cannot send the images back.
                            var c = DicomPresentationContext.GetScpRolePresentationContextsFromStorageUids(
                                DicomStorageCategory.None | DicomStorageCategory.Image,
                                DicomTransferSyntax.ExplicitVRLittleEndian,
                                DicomTransferSyntax.ImplicitVRLittleEndian,
                                DicomTransferSyntax.JPEGProcess1,
                                DicomTransferSyntax.JPEGProcess14SV1,
                                DicomTransferSyntax.JPEGProcess14,
                                DicomTransferSyntax.ImplicitVRBigEndian);
                            client.AdditionalPresentationContexts.AddRange(c);

                            // Saves every received dataset into this row's visit folder and
                            // answers Success. The lambda captures visitfldrPath and visIDfromDB
                            // of the current row.
                            client.OnCStoreRequest += (DicomCStoreRequest req) =>
                            {
                                this.AddLog(System.DateTime.Now + " received");
                                SaveImage(req.Dataset, visitfldrPath, visIDfromDB);
                                return Task.FromResult(new DicomCStoreResponse(req, DicomStatus.Success));
                            };

                            
                            // One C-GET per series, each sent and awaited on its own, so the
                            // series are retrieved one after another.
                            foreach (var serie in serieUids)
                            {
                                var tmpSerieUid = serie.GetSingleValue<string>(DicomTag.SeriesInstanceUID);

                                var cstore = new DicomCGetRequest(studyUid, tmpSerieUid);
                                
                                await client.AddRequestAsync(cstore);
                                await client.SendAsync();
                            }
                            
                            // Logged whenever no exception occurred, including when no series were
                            // found.
                            AddLog(String.Format(Resources.DicomMWLForm_Successfully_added_patient_to_database, FirstName));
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
        /// Writes the dataset as a DICOM file named Image_ plus a yyyyMMdd_HHmmss_fff timestamp,
        /// then registers the path with the visit through MainForm. Two instances saved within the
        /// same millisecond would get the same path.
        /// </summary>
        public void SaveImage(DicomDataset dataset, string visitfldrPath, int visitID)
        {
            string fullpath;
            fullpath = System.IO.Path.Combine(visitfldrPath, string.Format("Image_{0}.dcm", DateTime.Now.ToString("yyyyMMdd_HHmmss_fff")));
            var file = new DicomFile(dataset);
            file.Save(fullpath);

            MainForm.SaveVisitImageDataForImport(fullpath, visitID);
        }

        /// <summary>
        /// Validates the fields, clears the grid, builds the filters, runs a study-level C-FIND and
        /// writes one grid row per returned study. The finally block restores the cursor on every
        /// path, including the early returns.
        /// </summary>
        private async void buttonReloadWorklis_Click(object sender, EventArgs e)
        {
           
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!ValidateControlsData())
                    return;

                // Rows are removed before the query, so a failed query leaves the grid empty.
                c1TrueDBGrid1.Delete(0, c1TrueDBGrid1.RowCount);

                int port;
                if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    AddLog(String.Format(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text));
                    return;
                }
                AddLog(Resources.DicomMWLForm_buttonReloadWorklis_Click_Connecting_to_Server);
                //Filters
                bool localAE = checkBoxLocalAEFilter.Checked;
                bool datefilter = checkBoxDateFilter.Checked;
                bool modalityfilter = checkBoxModalityFilter.Checked;
                // "ALL" or an empty item turns the modality filter off even when its box is
                // checked.
                string modality = comboBoxModalities.SelectedItem.ToString();
                if (string.IsNullOrEmpty(modality) || modality == "ALL") modalityfilter = false;
                // The start date is floored to 00:00:00 and the end date extended to 23:59:59, so
                // picking the same day for both covers that whole day.
                DateTime fromdate = new DateTime(dateTimePickerStart.Value.Year, dateTimePickerStart.Value.Month, dateTimePickerStart.Value.Day, 0, 0, 0);
                DateTime todate = new DateTime(dateTimePickerToDate.Value.Year, dateTimePickerToDate.Value.Month, dateTimePickerToDate.Value.Day, 23, 59, 59);

                string remoteHost = _textBoxStorageScuRemoteHost.Text;
                int port1 = port;
                bool useTLS = false;
                var remoteAe = _textBoxStorageScuRemoteAe.Text;
                var localAe = _textBoxStorageScuLocalAe.Text;
                int asynchinvokes = 5000;
                int asynperformed = 10000;
                int TableDICOMConnectTimeout = 50;

                var client = new DicomClient(remoteHost, port1, useTLS, localAe, remoteAe, asynchinvokes, asynperformed, TableDICOMConnectTimeout);
                client.NegotiateAsyncOps();

                // Disabled filters are passed as null to CreateStudyQuery, while the patient ID
                // and name text are passed as typed.
                DicomDateRange datefilter1 = datefilter == true ? new DicomDateRange(fromdate, todate) : null; 
                string modalityfilter1 = modalityfilter == true ? modality : null;

                var request = DicomCFindRequest.CreateStudyQuery(textBoxPatientID.Text, textBoxPatientName.Text, datefilter1, null, null, modalityfilter1);
                List<DicomDataset> studyUids = new List<DicomDataset>();
                // Each study dataset is collected and logged as it arrives; AddLog handles any
                // thread switch.
                request.OnResponseReceived += (DicomCFindRequest req, DicomCFindResponse response) =>
                {
                    if (response.HasDataset)
                    {
                        
                        this.AddLog(string.Format("Study UID: {0}", response.Dataset.GetSingleValue<string>(DicomTag.StudyInstanceUID)));
                        studyUids.Add(response.Dataset);
                    }
                    else
                    {

                        this.AddLog(response.Status.ToString());
                    }
                };

                // Both awaits finish before the grid is filled, so studyUids holds every response
                // by then.
                await client.AddRequestAsync(request);
                await client.SendAsync();

                if (studyUids == null)
                {
                    this.AddLog(Resources.DicomMWLForm_Click_No_modality_worklist_found);
                }
                else
                {
                    this.AddLog(string.Format(Resources.DicomMWLForm_Click_Modality_worklist_found, studyUids.Count));
                    // Rows are added first, then filled by index. The column order 0 to 9 set here
                    // is the order buttonSelectPatient_ClickAsync reads back, so the two handlers
                    // must change together.
                    c1TrueDBGrid1.AddRows(studyUids.Count);

                    int rowIndex = 0;
                    foreach (var sId in studyUids)
                    {
                        c1TrueDBGrid1[rowIndex, 0] = sId.GetSingleValueOrDefault<string>(DicomTag.PatientID, string.Empty);

                        // DICOM person names separate their parts with carets: "DOE^JOHN" gives
                        // Last "DOE" and First "JOHN". A missing name leaves both cells empty.
                        DicomPersonName dicompersonname = sId.GetDicomItem<DicomPersonName>(DicomTag.PatientName);
                        c1TrueDBGrid1[rowIndex, 1] = dicompersonname == null ? string.Empty : dicompersonname.First;
                        c1TrueDBGrid1[rowIndex, 2] = dicompersonname == null ? string.Empty : dicompersonname.Last;

                        // A result equal to DateTime.MinValue is shown as an empty cell, which the
                        // select handler treats as no birth date.
                        DateTime BirthDate = sId.GetDateTime(DicomTag.PatientBirthDate, DicomTag.PatientBirthTime);
                        c1TrueDBGrid1[rowIndex, 3] = BirthDate == DateTime.MinValue ? string.Empty : BirthDate.ToShortDateString();

                        string gender = sId.GetSingleValueOrDefault<string>(DicomTag.PatientSex, string.Empty);
                        c1TrueDBGrid1[rowIndex, 4] = gender;

                        string accession = sId.GetSingleValueOrDefault<string>(DicomTag.AccessionNumber, string.Empty);
                        c1TrueDBGrid1[rowIndex, 5] = accession;

                        string modlaity = sId.GetSingleValueOrDefault<string>(DicomTag.ModalitiesInStudy, string.Empty);
                        c1TrueDBGrid1[rowIndex, 6] = modlaity;

                        string studyuid = sId.GetSingleValueOrDefault<string>(DicomTag.StudyInstanceUID, string.Empty);
                        c1TrueDBGrid1[rowIndex, 7] = studyuid;

                        // The study date is stored as raw DICOM text, which the select handler
                        // parses with the yyyyMMdd pattern.
                        string studydate = sId.GetSingleValueOrDefault<string>(DicomTag.StudyDate, string.Empty);
                        c1TrueDBGrid1[rowIndex, 8] = studydate;

                        string studydescription = sId.GetSingleValueOrDefault<string>(DicomTag.StudyDescription, string.Empty);
                        c1TrueDBGrid1[rowIndex, 9] = studydescription;
                        rowIndex++;
                    }
                    // rowIndex now equals the number of returned studies.
                    this.AddLog(String.Format(Resources.DicomMWLForm_Click_Updated_worklist_with_patients, rowIndex));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown by message only, without the stack trace the other
                // handlers include.
                AddLog(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Checking reloads the stored time into the box; unchecking clears and disables it.
        /// Because the box is then empty, FormClosing keeps the earlier stored time.
        /// </summary>
        private void checkBoxAutoMWL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoMWL.Checked)
            {
                textBoxMWLTime.Enabled = true;
                textBoxMWLTime.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoMwlTime);
            }
            else
            {
                textBoxMWLTime.Text = string.Empty;
                textBoxMWLTime.Enabled = false;
            }
        }

        /// <summary>
        /// The combo's value is still read at query time; only the check box decides whether it is
        /// used.
        /// </summary>
        private void checkBoxModalityFilter_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxModalities.Enabled = checkBoxModalityFilter.Checked;
        }

        /// <summary>
        /// The picker values are read at query time but used only when the date check box is on.
        /// </summary>
        private void checkBoxDateFilter_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerStart.Enabled = checkBoxDateFilter.Checked;
            dateTimePickerToDate.Enabled = checkBoxDateFilter.Checked;
        }

        /// <summary>
        /// Needs a literal IP address, like ValidateControlsData. It sends four echo requests with
        /// a 1000 ms timeout each, synchronously on the UI thread, so the form can block for about
        /// four seconds.
        /// </summary>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                IPAddress temIp = null;
                var success1 = System.Net.IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out temIp);
                if (String.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !success1)
                {
                    System.Windows.Forms.MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteHost, Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text));
                    return;
                }
                long totalTime = 0;
                int timeout = 1000;
                long noofcounters = 0;
                Ping ping = new Ping();
                string remoteHost = _textBoxStorageScuRemoteHost.Text;
                // The using statement disposes the Ping after the four attempts.
                using (ping)
                for (int i = 0; i < 4; i++)
                {
                    PingReply result = ping.Send(remoteHost, timeout);
                    // Every status other than Success is logged as a timeout and left out of the
                    // average.
                    if (result.Status == IPStatus.Success)
                    {
                        AddLog(string.Format("Ping Successful - {0} time {1}", remoteHost, result.RoundtripTime));
                        totalTime += result.RoundtripTime;
                        noofcounters = noofcounters + 1;
                    }
                    else
                    {
                        AddLog("Timeout - ping unsuccessful!");
                    }
                    
                }
                // The average is integer division over successful replies only. For example,
                // replies of 10, 12 and 13 ms give 35 / 3 = 11.
                if (noofcounters > 0)
                    AddLog(string.Format("Ping Successful - {0} Avgtime {1}", remoteHost, totalTime/noofcounters));
                return;
            }
            catch (Exception ex)
            {
                // Exceptions such as an unreachable host are only logged, with no message box.
                AddLog(ex.Message);
            }
        }
    }
}
