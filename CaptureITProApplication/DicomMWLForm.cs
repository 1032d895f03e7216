/*
 * Queries a DICOM modality worklist server for today's scheduled steps assigned to the local AE
 * title, shows the results in a grid and adds selected rows as patients through the parent
 * interface. On Load the connection fields and auto-worklist options are read from configuration
 * through MainForm, and on FormClosing they are written back. The reload handler validates the
 * fields, clears the grid, sends the query with ModalityWorklistScu and fills columns 0 to 9. The
 * select handler reads the same columns back by index, so both handlers must keep the same column
 * order. A ping button checks that the remote IP answers, and all handlers report to OutputTextBox
 * through Logger.
 */
using ClearCanvas.Dicom;
using ClearCanvas.Dicom.Iod.Iods;
using ClearCanvas.Dicom.Network.Scu;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    public partial class DicomMWLForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Parent interface through which every configuration read and write, visit lookup and
        /// patient insert passes; it must be set before Load runs.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        public DicomMWLForm(IPatientVisitDataInterface parent)
        {
            try
            {
                MainForm = parent;
                InitializeComponent();
                // Registered after InitializeComponent because OutputTextBox exists only once the
                // designer code has run.
                Logger.RegisterLogHandler(OutputTextBox);
            }
            catch (Exception exception)
            {
                // Construction errors are shown but not rethrown, so the caller can still receive
                // a partly initialized form.
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }

        #region Winform events

        private void DicomMWLForm_Load(object sender, EventArgs e)
        {
            try
            {
                _textBoxStorageScuLocalAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_SEND_LOCAL_AE_TITLE);
                _textBoxStorageScuRemoteAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_SEND_REMOTE_AE_TITLE);
                _textBoxStorageScuRemoteHost.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_SEND_REMOTE_HOST);
                _textBoxStorageScuRemotePort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_SEND_REMOTE_PORT);
                var checkMWLvalue = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_MWL_AUTO_Enable);
                // Convert.ToBoolean accepts "True" or "False" in any case and turns null into
                // false; any other text throws, and the catch below then skips the time limit and
                // grid binding. Assigning Checked raises CheckedChanged only when the value
                // changes.
                checkBoxAutoMWL.Checked = Convert.ToBoolean(checkMWLvalue);
                string mwlTime = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_MWL_AUTO_TIME_LIMIT);
                // Overwrites whatever CheckedChanged may have put in the box with the stored time
                // limit.
                textBoxMWLTime.Text = mwlTime;
                c1TrueDBGrid1.SetDataBinding();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }
        private void DicomMWLForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Connection fields are saved as typed, without going through
                // ValidateControlsData.
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOM_SEND_LOCAL_AE_TITLE, _textBoxStorageScuLocalAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOM_SEND_REMOTE_AE_TITLE, _textBoxStorageScuRemoteAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOM_SEND_REMOTE_HOST, _textBoxStorageScuRemoteHost.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOM_SEND_REMOTE_PORT, _textBoxStorageScuRemotePort.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOM_MWL_AUTO_Enable, checkBoxAutoMWL.Checked.ToString());
                int mwlTime;
                // The time limit is saved only when auto mode is on and the text parses as Int32:
                // "15" is stored, while "15m" or an empty box keeps the value already stored.
                var IsmwlTime = Int32.TryParse(textBoxMWLTime.Text, out mwlTime);
                if (checkBoxAutoMWL.Checked == true && string.IsNullOrEmpty(textBoxMWLTime.Text) == false && IsmwlTime == true)
                {
                    MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOM_MWL_AUTO_TIME_LIMIT, textBoxMWLTime.Text);
                }
            }
            catch (Exception exception)
            {
                // The error is shown, but e.Cancel is not set, so the form still closes.
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }
        /// <summary>
        /// Checks local AE, remote AE, port and host in that order and stops at the first failure
        /// with a message box and a log entry. Returns true only when all four checks pass, and
        /// false on any exception.
        /// </summary>
        private bool ValidateControlsData()
        {
            try
            {
                if (string.IsNullOrEmpty(_textBoxStorageScuLocalAe.Text))
                {
                    MessageBox.Show(Properties.Resources.DicomSendForm_EnterValidAETitle, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_EnterValidAETitle);
                    return false;
                }
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteAe.Text))
                {
                    MessageBox.Show(Properties.Resources.DicomSendForm_EnterValidRemoteTitle, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_EnterValidRemoteTitle);
                    return false;
                }

                int port;
                // Only checks that the text parses as Int32; no port range is applied here.
                var success = Int32.TryParse(_textBoxStorageScuRemotePort.Text, out port);
                // Validate port number
                if (string.IsNullOrEmpty(_textBoxStorageScuRemotePort.Text) || (success == false))
                {
                    MessageBox.Show(Properties.Resources.DicomRecvForm_EnterValidPortNumber, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return false;
                }

                // validate remote host
                IPAddress ipAddress;
                // The host must be a literal IPv4 or IPv6 address; a host name is rejected even if
                // it would resolve.
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out ipAddress))
                {
                    MessageBox.Show(Properties.Resources.DicomSendForm_EnterValidRemoteHost, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text);
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
            return false;
        }

        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the visible log text.
            OutputTextBox.Text = "";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Adds each selected grid row as a patient visit, reading columns 0 to 9 in the order
        /// buttonReloadWorklis_Click writes them.
        /// </summary>
        private void buttonSelectPatient_Click(object sender, EventArgs e)
        {
            try
            {
                var cnt = c1TrueDBGrid1.SelectedRows.Count;
                if (cnt <= 0)
                {
                    return;
                }
                if (c1TrueDBGrid1.RowCount <= 0)
                {
                    return;
                }
                for (int rowIndex = 0; rowIndex < cnt; rowIndex++)
                {
                    var row = c1TrueDBGrid1.SelectedRows[rowIndex];
                    // DBNull cells become null. A cell holding a non-string value throws
                    // InvalidCastException, which ends the loop; rows already inserted stay
                    // inserted.
                    string patid = c1TrueDBGrid1[row, 0] != DBNull.Value ? (string)c1TrueDBGrid1[row, 0] : null;
                    string firstName = c1TrueDBGrid1[row, 1] != DBNull.Value ? (string)c1TrueDBGrid1[row, 1] : null;
                    string lastName = c1TrueDBGrid1[row, 2] != DBNull.Value ? (string)c1TrueDBGrid1[row, 2] : null;
                    // When only a last name is present it becomes the first name: ("", "Doe")
                    // turns into ("Doe", "").
                    if (string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName))
                    {
                        firstName = lastName;
                        lastName = string.Empty;
                    }
                    string birthDate = c1TrueDBGrid1[row, 3] != DBNull.Value ? (string)c1TrueDBGrid1[row, 3] : null;
                    string gender = c1TrueDBGrid1[row, 4] != DBNull.Value ? (string)c1TrueDBGrid1[row, 4] : null;
                    // Matching is exact and case-sensitive, so "m", "O" or null all map to
                    // "Other".
                    if (gender == "M")
                    {
                        gender = "Male";
                    }
                    else if (gender == "F")
                    {
                        gender = "Female";
                    }
                    else
                    {
                        gender = "Other";
                    }
                    string accessionNumber = c1TrueDBGrid1[row, 5] != DBNull.Value ? (string)c1TrueDBGrid1[row, 5] : null;
                    string description = c1TrueDBGrid1[row, 6] != DBNull.Value ? (string)c1TrueDBGrid1[row, 6] : null;
                    string addressReceived = c1TrueDBGrid1[row, 7] != DBNull.Value ? (string)c1TrueDBGrid1[row, 7] : null;
                    string phoneNumber = c1TrueDBGrid1[row, 8] != DBNull.Value ? (string)c1TrueDBGrid1[row, 8] : null;
                    string country = c1TrueDBGrid1[row, 9] != DBNull.Value ? (string)c1TrueDBGrid1[row, 9] : null;


                    {
                        // A row whose accession number already exists as a visit is skipped
                        // without a message. A row with no accession number is always inserted,
                        // with no duplicate check.
                        if (string.IsNullOrEmpty(accessionNumber) || (MainForm.CheckIfVisitPresent(accessionNumber) == false))
                        {
                            bool isInserted;
                            string insertedAt = string.Empty;
                            if (string.IsNullOrEmpty(birthDate))
                            {
                                // Without a birth date, age and date of birth are passed as null.
                                isInserted = MainForm.AddPatientToDatabase(patid, firstName, lastName, null, null,
                                    gender, null, addressReceived, null, null, country, null, phoneNumber,
                                    null, null, null, DateTime.Now, null, accessionNumber, null, description, ref insertedAt);
                            }
                            else
                            {
                                // Parsed with the current culture's rules; a format it cannot read
                                // throws and ends the loop.
                                DateTime dateOfBirth = Convert.ToDateTime(birthDate);
                                // Whole years are counted, minus one if this year's birthday has
                                // not come yet. For example, a year difference of 44 with birth in
                                // month 5 and today in month 3 gives age 43.
                                int patientAge = DateTime.Now.Year - dateOfBirth.Year;
                                if (DateTime.Now.Month < dateOfBirth.Month || (DateTime.Now.Month == dateOfBirth.Month && DateTime.Now.Day < dateOfBirth.Day))
                                {
                                    patientAge--;
                                }
                                isInserted = MainForm.AddPatientToDatabase(patid, firstName, lastName, (short)patientAge, dateOfBirth,
                                    gender, null, addressReceived, null, null, country, null, phoneNumber,
                                    null, null, null, DateTime.Now, null, accessionNumber, null, description, ref insertedAt);
                            }
                            // insertedAt is returned by reference but is not used here.
                            if (isInserted)
                            {
                                Logger.LogInfo(Properties.Resources.DicomMWLForm_Successfully_added_patient_to_database, firstName);
                            }
                            else
                            {
                                Logger.LogError(Properties.Resources.DicomMWLForm_Unable_to_add_patient_to_database);
                                MessageBox.Show(Properties.Resources.DicomMWLForm_Unable_to_add_patient_to_database);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }

        /// <summary>
        /// Fetches today's worklist for the local AE and refills the grid. The wait cursor is
        /// restored in finally, including on the early returns.
        /// </summary>
        private void buttonReloadWorklis_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Validation runs before the grid is cleared, so invalid input leaves the old rows
                // visible.
                if (ValidateControlsData() == false)
                {
                    return;
                }
                // All rows are deleted before the query, so a failed or empty query leaves the
                // grid empty.
                c1TrueDBGrid1.Delete(0, (c1TrueDBGrid1.RowCount));
                int port;
                // The port is parsed again because ValidateControlsData does not return it; after
                // validation succeeds this branch is not expected to run.
                var success = Int32.TryParse(_textBoxStorageScuRemotePort.Text, out port);
                // Validate port number
                if (success == false)
                {
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return;
                }
                Logger.LogInfo(Properties.Resources.DicomMWLForm_buttonReloadWorklis_Click_Connecting_to_Server);
                var storageScu = new ModalityWorklistScu();

                ModalityWorklistIod mwlIod = new ModalityWorklistIod();
                mwlIod.SetCommonTags();
                // The query holds one scheduled procedure step item that filters on station AE
                // title and start date, so the server only returns steps for this station dated
                // today.
                DicomAttributeSQ scheduledProcedureStepSequence = mwlIod.DicomAttributeProvider[DicomTags.ScheduledProcedureStepSequence] as DicomAttributeSQ;
                DicomSequenceItem item = new DicomSequenceItem();
                scheduledProcedureStepSequence.Values = item;
                //query only sorresponding ae title
                item[DicomTags.ScheduledStationAeTitle].SetString(0, _textBoxStorageScuLocalAe.Text);
                item[DicomTags.ScheduledProcedureStepStartDate].SetDateTime(0, DateTime.Today);

                // Arguments are local AE, remote AE, host, port and the query dataset.
                var list = storageScu.GetWorkList(_textBoxStorageScuLocalAe.Text,
                    _textBoxStorageScuRemoteAe.Text, _textBoxStorageScuRemoteHost.Text, port, mwlIod);
                if (list == null)
                {
                    Logger.LogInfo(Properties.Resources.DicomMWLForm_Click_No_modality_worklist_found);
                    return;
                }
                int count = 0;
                Logger.LogInfo(Properties.Resources.DicomMWLForm_Click_Modality_worklist_found, list.Count);

                // Rows are added up front and then filled by index; count tracks the row being
                // written.
                c1TrueDBGrid1.AddRows(list.Count);
                foreach (var item1 in list)
                {
                    var row = count;
                    // Column indexes must match those read in buttonSelectPatient_Click.
                    c1TrueDBGrid1[row, 0] = item1.PatientIdentificationModule.PatientId;
                    c1TrueDBGrid1[row, 1] = item1.PatientIdentificationModule.PatientsName.FirstName;
                    c1TrueDBGrid1[row, 2] = item1.PatientIdentificationModule.PatientsName.LastName;
                    c1TrueDBGrid1[row, 3] = item1.PatientIdentificationModule.PatientsBirthDate;
                    c1TrueDBGrid1[row, 4] = item1.PatientIdentificationModule.PatientsSex;
                    c1TrueDBGrid1[row, 5] = item1.ImagingServiceRequestModule.AccessionNumber;
                    c1TrueDBGrid1[row, 6] = item1.RequestedProcedureModule.RequestedProcedureDescription;
                    c1TrueDBGrid1[row, 7] = item1.PatientIdentificationModule.PatientsAddress;
                    c1TrueDBGrid1[row, 8] = item1.PatientIdentificationModule.PatientsTelephoneNumbers;
                    c1TrueDBGrid1[row, 9] = item1.PatientIdentificationModule.CountryOfResidence;
                    count++;
                }
                Logger.LogInfo(Properties.Resources.DicomMWLForm_Click_Updated_worklist_with_patients, count);
            }
            catch (Exception exception)
            {
                // Unlike the other handlers, only the message is shown, without the stack trace.
                Logger.LogError(exception.Message);
                MessageBox.Show(exception.Message);
            }
            finally
            {
                Cursor = DefaultCursor;
            }
        }
        #endregion

        /// <summary>
        /// Turning auto mode on reloads the stored time limit rather than any value typed earlier.
        /// Turning it off clears and disables the box, so FormClosing then leaves the stored limit
        /// unchanged.
        /// </summary>
        private void checkBoxAutoMWL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoMWL.Checked == true)
            {
                textBoxMWLTime.Enabled = true;
                textBoxMWLTime.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOM_MWL_AUTO_TIME_LIMIT);
            }
            else
            {
                textBoxMWLTime.Text = string.Empty;
                textBoxMWLTime.Enabled = false;
            }
        }

        /// <summary>
        /// Sends four echo requests, each with a 1000 ms timeout, to the host IP and logs each
        /// reply and the average round trip.
        /// </summary>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                //validate remote host
                IPAddress ipAddress;
                // Same literal IP rule as ValidateControlsData; the other fields are not needed
                // for a ping.
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out ipAddress))
                {
                    MessageBox.Show(Properties.Resources.DicomSendForm_EnterValidRemoteHost, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text);
                    return;
                }

                //do ping
                long totalTime = 0;
                int timeOut = 1000;
                using (var pingSender = new Ping())
                {
                    string ip = _textBoxStorageScuRemoteHost.Text;
                    int validPings = 0;
                    for (int ctr = 0; ctr < 4; ctr++)
                    {
                        PingReply reply = pingSender.Send(ip, timeOut);
                        // Every non-success status is logged as a timeout, whatever its actual
                        // reason.
                        if (reply.Status == IPStatus.Success)
                        {
                            Logger.LogInfo($"Ping Successful - {ip} time {reply.RoundtripTime}");
                            totalTime = totalTime + reply.RoundtripTime;
                            checked { validPings++; }
                        }
                        else
                        {
                            Logger.LogError("Timeout - ping unsuccessful!");
                        }
                    }
                    // Averages only the successful replies, using integer division: replies of 10
                    // and 13 ms with two failures give a total of 23 over 2, which logs 11. The
                    // guard avoids dividing by zero when all four fail.
                    if (validPings > 0)
                    {
                        Logger.LogInfo($"Ping Successful - {ip} Avgtime {(totalTime / validPings)}");
                    }
                }

            }
            catch (Exception exception)
            {
                // Exceptions such as a failed send are only logged; no message box appears.
                Logger.LogError(exception.Message);
            }
        }
    }
}
