/*
 * Loads DICOM connection settings and worklist filters from the host through MainForm, queries a
 * remote modality worklist server, and shows one grid row per returned dataset. The user can then
 * import selected rows as patients through the same MainForm interface. The reload handler writes
 * grid columns 0 to 11 in a fixed order, and buttonSelectPatient_Click reads them back by the same
 * positions, so the two must change together. Settings are read in the Load handler and written
 * back in FormClosing. A ping button checks whether the remote host answers before a query is
 * tried.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaptureITProApplication.API;
using Dicom;
using System.Net.NetworkInformation;
using System.Net;
using FODICOMSupport.Properties;

namespace CaptureITProApplication
{
    public partial class FODicomMWLForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Host interface through which every config read and write and every patient database call
        /// goes; it must be set before Load runs.
        /// </summary>
        public IPatientVisitDataInterface MainForm;

        /// <summary>
        /// The parent is stored before InitializeComponent so that handlers wired by the designer
        /// can use MainForm. Any exception is shown in a message box instead of thrown, so the form
        /// can still be returned partly built.
        /// </summary>
        public FODicomMWLForm(IPatientVisitDataInterface parent)
        {
            try
            {
                MainForm = parent;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Each entry is prefixed with CRLF, so the log starts with an empty line. Moving the caret
        /// to the end and calling ScrollToCaret keeps the newest line visible.
        /// </summary>
        public void AddLog(string line)
        {
            try
            {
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
        /// Called once from the Load handler; the items are appended on every call, so a second
        /// call would list each modality twice.
        /// </summary>
        public void FillFiltersList()
        {
            try
            {
                // A saved MWLModalityFilterIndex is a position in this array, not a code. For
                // example, a saved 6 selects "CT" (ALL 0, AR 1, BI 2, BMD 3, EPS 4, CR 5, CT 6),
                // so inserting or reordering entries changes what old settings select. "ALL" must
                // stay first, because the reload handler treats it as no modality filter.
                String[] allModalitiesstring =
                {
                    "ALL" ,
                    "AR" ,
                    "BI" ,
                    "BMD" ,
                    "EPS" ,
                    "CR" ,
                    "CT" ,
                    "DMS" ,
                    "DG" ,
                    "DX" ,
                    "ECG" ,
                    "EEG",
                    "EMG" ,
                    "EOG" ,
                    "ES" ,
                    "XC" ,
                    "GM" ,
                    "HD",
                    "IO" ,
                    "IVOCT" ,
                    "IVUS" ,
                    "KER" ,
                    "LS" ,
                    "LEN" ,
                    "MR" ,
                    "MG" ,
                    "NM" ,
                    "OAM" ,
                    "OPM" ,
                    "OP" ,
                    "OPT" ,
                    "OPTBSV" ,
                    "OPTENF" ,
                    "OPV" ,
                    "OCT" ,
                    "OSS" ,
                    "PX" ,
                    "POS" ,
                    "PT" ,
                    "RF" ,
                    "RG" ,
                    "RESP" ,
                    "RTIMAGE" ,
                    "SM" ,
                    "SRF" ,
                    "TG" ,
                    "US" ,
                    "BDUS" ,
                    "VA" ,
                    "XA"
                };

                comboBoxModalities.Items.AddRange(allModalitiesstring);
                var configValue = MainForm.ReadSettingFromConfigFile(ConfigSettingName.MWLModalityFilterStatus);
                checkBoxModalityFilter.Checked = Convert.ToBoolean(configValue);
                configValue = MainForm.ReadSettingFromConfigFile(ConfigSettingName.MWLModalityFilterIndex);
                // Convert.ToInt16 turns a missing (null) setting into 0. A non-numeric value
                // throws and jumps to the catch, which leaves the date and local AE filters
                // unloaded.
                var index = Convert.ToInt16(configValue);
                // A negative index, such as the -1 that FormClosing saves when nothing was
                // selected, falls back to 0, which is "ALL".
                if ((index >= 0) && (index <= comboBoxModalities.Items.Count))
                    comboBoxModalities.SelectedIndex = index;
                else
                    comboBoxModalities.SelectedIndex = 0;
                comboBoxModalities.Enabled = checkBoxModalityFilter.Checked;

                configValue = MainForm.ReadSettingFromConfigFile(ConfigSettingName.MWLDateFilterStatus);
                checkBoxDateFilter.Checked = Convert.ToBoolean(configValue);
                // Only the on/off state of the date filter is persisted; both pickers always start
                // at today, and their times are widened to a full day when the query is built.
                dateTimePickerStart.Value = DateTime.Today;
                dateTimePickerStart.Enabled = checkBoxDateFilter.Checked;
                dateTimePickerToDate.Value = DateTime.Today;
                dateTimePickerToDate.Enabled = checkBoxDateFilter.Checked;
                configValue = MainForm.ReadSettingFromConfigFile(ConfigSettingName.MWLLocalAEFilterStatus);
                checkBoxLocalAEFilter.Checked = Convert.ToBoolean(configValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Connection fields are filled first, then the auto-worklist checkbox. Setting Checked to
        /// true raises checkBoxAutoMWL_CheckedChanged, which enables the time box and loads the
        /// saved time. Setting it to false on an unchecked box raises no event, so the box keeps
        /// its designer state. The next line then sets the time text in either case.
        /// </summary>
        private void FODicomMWLForm_Load(object sender, EventArgs e)
        {
            try
            {
                _textBoxStorageScuLocalAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomMWLLocalAE);
                _textBoxStorageScuRemoteAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomMWLRemoteAE);
                _textBoxStorageScuRemoteHost.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomMWLRemoteHost);
                _textBoxStorageScuRemotePort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomMWLRemotePort);
                var autoMWLConfig = MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoMWLCheckbox);
                checkBoxAutoMWL.Checked = Convert.ToBoolean(autoMWLConfig);
                var autoMWLTime = MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoMWLTime);
                textBoxMWLTime.Text = autoMWLTime;
                c1TrueDBGrid1.SetDataBinding();
                FillFiltersList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes back every setting that the Load handler and FillFiltersList read. Saving happens
        /// on every close, whether through buttonClose or the window frame, and a failure in any
        /// save skips the remaining ones.
        /// </summary>
        private void FODicomMWLForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomMWLLocalAE, _textBoxStorageScuLocalAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomMWLRemoteAE, _textBoxStorageScuRemoteAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomMWLRemoteHost, _textBoxStorageScuRemoteHost.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomMWLRemotePort, _textBoxStorageScuRemotePort.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.AutoMWLCheckbox, checkBoxAutoMWL.Checked.ToString());
                // The auto time is saved only when auto mode is on and the text parses as an int.
                // For example, "abc", "" or an unchecked box leave the previously stored time in
                // place, which is why re-checking the box can restore it.
                var success = int.TryParse(textBoxMWLTime.Text, out _);
                if ((checkBoxAutoMWL.Checked) && (!string.IsNullOrEmpty(textBoxMWLTime.Text)) && (success))
                    MainForm.SaveSettingToConfigFile(ConfigSettingName.AutoMWLTime, textBoxMWLTime.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.MWLLocalAEFilterStatus, checkBoxLocalAEFilter.Checked.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.MWLModalityFilterStatus, checkBoxModalityFilter.Checked.ToString());
                // Saves the combo position, not the modality text; -1 is saved when nothing is
                // selected.
                MainForm.SaveSettingToConfigFile(ConfigSettingName.MWLModalityFilterIndex, comboBoxModalities.SelectedIndex.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.MWLDateFilterStatus, checkBoxDateFilter.Checked.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order: local AE, remote AE, port, host. It stops at the
        /// first failure, shows a message box and logs the problem, and returns false, also when an
        /// exception occurs.
        /// </summary>
        private bool ValidateControlsData()
        {
            try
            {
                // Validate
                if (string.IsNullOrEmpty(_textBoxStorageScuLocalAe.Text))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidAETitle, Resources.DicomSendForm_DicomSendData);
                    AddLog(Resources.DicomSendForm_EnterValidAETitle);
                    return false;
                }

                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteAe.Text))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteTitle, Resources.DicomSendForm_DicomSendData);
                    AddLog(Resources.DicomSendForm_EnterValidRemoteTitle);
                    return false;
                }

                // Any Int32 is accepted here, so "-5" or "70000" pass; only empty or non-numeric
                // text fails.
                if (string.IsNullOrEmpty(_textBoxStorageScuRemotePort.Text) || !Int32.TryParse(_textBoxStorageScuRemotePort.Text, out _))
                {
                    MessageBox.Show(Resources.DicomRecvForm_EnterValidPortNumber, Resources.DicomSendForm_DicomSendData);
                    AddLog(string.Format(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text));
                    return false;
                }

                // The host must be a literal IP address; a host name such as "pacs.local" fails
                // IPAddress.TryParse and is rejected.
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out _))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteHost, Resources.DicomSendForm_DicomSendData);
                    AddLog(string.Format(Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text));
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
            OutputTextBox.Text = "";
        }
        
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Imports each selected grid row as a patient. Nothing happens when no row is selected or
        /// the grid is empty.
        /// </summary>
        private void buttonSelectPatient_Click(object sender, EventArgs e)
        {
            try
            {
                int nRows = ((System.Collections.CollectionBase)c1TrueDBGrid1.SelectedRows).Count;
                if (nRows <= 0 || c1TrueDBGrid1.RowCount <= 0)
                {
                    return;
                }
                for (int iRow = 0; iRow < nRows; iRow++)
                {
                    int selectedRow = c1TrueDBGrid1.SelectedRows[iRow];
                    // Cells were filled with strings by the reload handler, so each cell is cast
                    // to string, with DBNull mapped to null. Column indexes must match the order
                    // used there.
                    string patientId = c1TrueDBGrid1[selectedRow, 0] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 0] : null;
                    string fName = c1TrueDBGrid1[selectedRow, 1] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 1] : null;
                    string lName = c1TrueDBGrid1[selectedRow, 2] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 2] : null;
                    // When only a last name exists, it is moved into the first name and the last
                    // name becomes empty, so the record always has a first name if any name is
                    // known.
                    if (string.IsNullOrEmpty(fName) && !string.IsNullOrEmpty(lName))
                    {
                        fName = lName;
                        lName = string.Empty;
                    }

                    string birthdate = c1TrueDBGrid1[selectedRow, 3] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 3] : null;
                    string gender = c1TrueDBGrid1[selectedRow, 4] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 4] : null;
                    string patKey = c1TrueDBGrid1[selectedRow, 5] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 5] : null;
                    string comments = c1TrueDBGrid1[selectedRow, 6] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 6] : null;
                    string consultingDr = c1TrueDBGrid1[selectedRow, 7] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 7] : null;
                    string referringDr = c1TrueDBGrid1[selectedRow, 8] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 8] : null;
                    string address = c1TrueDBGrid1[selectedRow, 9] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 9] : null;
                    string phone = c1TrueDBGrid1[selectedRow, 10] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 10] : null;
                    string country = c1TrueDBGrid1[selectedRow, 11] != DBNull.Value ? (string)c1TrueDBGrid1[selectedRow, 11] : null;
                    // Only "M" and "F" are mapped; empty, null or any other sex code becomes
                    // "Other".
                    if (gender == "M")
                    {
                        gender = "Male";
                    }
                    else if (gender == "F")
                    {
                        gender = "Female";
                    }
                    else gender = "Other";
                    // Column 5 holds the accession number. A row is added when that key is empty
                    // or no visit with it exists yet, so rows already imported are skipped without
                    // a log entry.
                    if ((string.IsNullOrEmpty(patKey)) || (!MainForm.CheckIfVisitPresent(patKey)))
                    {
                        bool value = false;
                        string referenceNum = string.Empty;
                        if (string.IsNullOrEmpty(birthdate))
                        {
                            // The positional argument list must match AddPatientToDatabase's
                            // parameter order. Fields this form lacks are passed as null, and the
                            // two calls differ only in age and birth date.
                            value = MainForm.AddPatientToDatabase(patientId, fName, lName, (short?)null, (DateTime?)null, gender, (string)null, address, (String)null, (string)null, country, (string)null, phone, (string)null, (string)null, referringDr, DateTime.Now, consultingDr, patKey, consultingDr, comments, ref referenceNum);

                        }
                        else
                        {
                            // The birth date text came from ToShortDateString in the current
                            // culture, and Convert.ToDateTime parses it in that same culture.
                            DateTime dateoBirth = Convert.ToDateTime(birthdate);
                            int age = DateTime.Now.Year - dateoBirth.Year;
                            // Age drops by one when this year's birthday has not come yet. For
                            // example, someone born on 15 June is 24 on 15 June of the year they
                            // turn 24 but still 23 on 14 June.
                            if (DateTime.Now.Month < dateoBirth.Month || (DateTime.Now.Month == dateoBirth.Month && DateTime.Now.Day < dateoBirth.Day)) { age--; }
                            value = MainForm.AddPatientToDatabase(patientId, fName, lName, (short?)age, (DateTime?)dateoBirth, gender, (string)null, address, (String)null, (string)null, country, (string)null, phone, (string)null, (string)null, referringDr, DateTime.Now, consultingDr, patKey, consultingDr, comments, ref referenceNum);
                        }
                        if (value)
                        {
                            // After the name swap above, fName may hold what the server sent as
                            // the last name.
                            AddLog(string.Format(Resources.DicomMWLForm_Successfully_added_patient_to_database, fName));
                        }
                        else
                        {
                            AddLog(Resources.DicomMWLForm_Unable_to_add_patient_to_database);
                            System.Windows.Forms.MessageBox.Show(Resources.DicomMWLForm_Unable_to_add_patient_to_database);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }

        /// <summary>
        /// Prefers the performing physician from the first scheduled procedure step. It falls back
        /// to RequestingPhysician only when that step exists but has no name. If the sequence is
        /// absent or has no items, it returns empty without looking at RequestingPhysician.
        /// </summary>
        private String GetConsultingDr(DicomDataset ds)
        {
            if (!ds.Contains(DicomTag.ScheduledProcedureStepSequence))
                return String.Empty;

            var items = ds.GetSequence(DicomTag.ScheduledProcedureStepSequence);
            if (items == null || items.Items.Count == 0)
                return String.Empty;

            var consultingDr = String.Empty;
            consultingDr = items.Items[0].GetSingleValueOrDefault<string>(DicomTag.ScheduledPerformingPhysicianName, String.Empty);
            if (!String.IsNullOrEmpty(consultingDr))
                return consultingDr;

            consultingDr = ds.GetSingleValueOrDefault<string>(DicomTag.RequestingPhysician, String.Empty);
            return consultingDr;
        }

        /// <summary>
        /// Declared async void so the worklist query can be awaited from a click handler. The
        /// continuation runs back on the UI thread, so the grid writes below happen there.
        /// </summary>
        private async void buttonReloadWorklis_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before validation, so the finally block restores it even
                // when validation fails and the method returns early.
                Cursor = Cursors.WaitCursor;
                if (!ValidateControlsData())
                {
                    return;
                }
                // Clearing the gird rows befor adding new
                c1TrueDBGrid1.Delete(0, c1TrueDBGrid1.RowCount);

                // The port is parsed again here to obtain the value; ValidateControlsData only
                // checks that it parses.
                int port;
                if (!Int32.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    AddLog(string.Format(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text));
                    return;
                }
                AddLog(Resources.DicomMWLForm_buttonReloadWorklis_Click_Connecting_to_Server);
                bool checkLocalAEFilter = checkBoxLocalAEFilter.Checked;
                bool checkDateFilter = checkBoxDateFilter.Checked;
                bool checkModalityFilter = checkBoxModalityFilter.Checked;
                string selectedModality = comboBoxModalities.SelectedItem.ToString();
                // Picking "ALL" turns the modality filter off even when its checkbox is ticked.
                if (String.IsNullOrEmpty(selectedModality) || (selectedModality == "ALL"))
                {
                    checkModalityFilter = false;
                }
                // The picker values are widened to whole days: the start moves to 00:00:00 and the
                // end to 23:59:59. For example, a start picked at 14:30 becomes midnight of that
                // day, so entries earlier that day are still included.
                DateTime startDate = new DateTime(dateTimePickerStart.Value.Year, dateTimePickerStart.Value.Month, dateTimePickerStart.Value.Day, 0, 0, 0);
                DateTime toDate = new DateTime(dateTimePickerToDate.Value.Year, dateTimePickerToDate.Value.Month, dateTimePickerToDate.Value.Day, 23, 59, 59);
                var items = await FODICOMSupport.FODICOMSupportClass.GetAllItemsFromWorklist(_textBoxStorageScuRemoteHost.Text, port, _textBoxStorageScuRemoteAe.Text, _textBoxStorageScuLocalAe.Text, checkLocalAEFilter, checkModalityFilter, selectedModality, checkDateFilter, startDate, toDate);
                // A null result is reported as no worklist found; the grid stays empty because it
                // was cleared above.
                if (items == null)
                {
                    AddLog(Resources.DicomMWLForm_Click_No_modality_worklist_found);
                    return;
                }
                AddLog(string.Format(Resources.DicomMWLForm_Click_Modality_worklist_found, items.Count));
                // Rows are added first and then filled by index, so row i holds the i-th dataset.
                c1TrueDBGrid1.AddRows(items.Count);
                int row = 0;
                foreach (var ds in items)
                {
                    c1TrueDBGrid1[row, 0] = ds.GetSingleValueOrDefault<string>(DicomTag.PatientID, string.Empty);
                    var patName = ds.GetDicomItem<DicomPersonName>(DicomTag.PatientName);
                    c1TrueDBGrid1[row, 1] = patName.First;
                    c1TrueDBGrid1[row, 2] = patName.Last;
                    // The birth date and time are combined; DateTime.MinValue is shown as an empty
                    // cell, which buttonSelectPatient_Click treats as an unknown birth date and
                    // age.
                    var birthDate = ds.GetDateTime(DicomTag.PatientBirthDate, DicomTag.PatientBirthTime);
                    c1TrueDBGrid1[row, 3] = birthDate == DateTime.MinValue ? string.Empty : birthDate.ToShortDateString();
                    c1TrueDBGrid1[row, 4] = ds.GetSingleValueOrDefault<string>(DicomTag.PatientSex, string.Empty);
                    c1TrueDBGrid1[row, 5] = ds.GetSingleValueOrDefault<string>(DicomTag.AccessionNumber, string.Empty);
                    c1TrueDBGrid1[row, 6] = ds.GetSingleValueOrDefault<string>(DicomTag.RequestedProcedureDescription, string.Empty);
                    c1TrueDBGrid1[row, 7] = GetConsultingDr(ds);
                    c1TrueDBGrid1[row, 8] = ds.GetSingleValueOrDefault<string>(DicomTag.ReferringPhysicianName, string.Empty);
                    c1TrueDBGrid1[row, 9] = ds.GetSingleValueOrDefault<string>(DicomTag.PatientAddress, string.Empty);
                    c1TrueDBGrid1[row, 10] = ds.GetSingleValueOrDefault<string>(DicomTag.PatientTelephoneNumbers, string.Empty);
                    c1TrueDBGrid1[row, 11] = ds.GetSingleValueOrDefault<string>(DicomTag.CountryOfResidence, string.Empty);
                    row++;
                }
                // The logged count equals the number of datasets written to the grid.
                AddLog(string.Format(Resources.DicomMWLForm_Click_Updated_worklist_with_patients, row));
            }
            catch (Exception ex)
            {
                AddLog(ex.Message);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Unchecking clears and disables the time box, which makes FormClosing skip saving the
        /// time. Checking it reloads the stored time rather than keeping what was typed before.
        /// </summary>
        private void checkBoxAutoMWL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoMWL.Checked)
            {
                textBoxMWLTime.Enabled = true;
                textBoxMWLTime.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.AutoMWLTime);
            }
            else
            {
                textBoxMWLTime.Text = string.Empty;
                textBoxMWLTime.Enabled = false;
            }
        }

        private void checkBoxModalityFilter_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxModalities.Enabled = checkBoxModalityFilter.Checked;
        }

        private void checkBoxDateFilter_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerStart.Enabled = checkBoxDateFilter.Checked;
            dateTimePickerToDate.Enabled = checkBoxDateFilter.Checked;
        }

        /// <summary>
        /// Sends four echo requests one after another, each with a 1000 ms timeout, on the UI
        /// thread, so the form can wait up to several seconds. Like ValidateControlsData, it
        /// accepts only a literal IP address.
        /// </summary>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out _))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteHost, Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text));
                    return;
                }
                long roundTripTimeSum = 0;
                int timeout = 1000;
                PingReply reply;
                using (Ping pingSender = new Ping())
                {
                var dest = _textBoxStorageScuRemoteHost.Text;
                var successCount = 0;
                for (int i = 0; i < 4; i++)
                {
                    reply = pingSender.Send(dest, timeout);
                    // Every status other than Success is logged as a timeout, whatever the actual
                    // reason.
                    if (reply.Status == IPStatus.Success)
                    {
                        AddLog(String.Format("Ping Successful - {0} time {1}", dest, reply.RoundtripTime));
                        roundTripTimeSum = roundTripTimeSum + reply.RoundtripTime;
                        successCount++;
                    }
                    else
                    {
                        AddLog("Timeout - ping unsuccessful!");
                    }
                }
                // The average covers successful replies only and uses integer division. For
                // example, times of 10 and 11 ms give 21 / 2 = 10. With no successes, no average
                // is logged, which avoids dividing by zero.
                if (successCount > 0)
                    AddLog(String.Format("Ping Successful - {0} Avgtime {1}", dest, roundTripTimeSum / successCount));
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, such as a ping failure, are only logged, with no message box,
                // unlike the other handlers.
                AddLog(ex.Message);
            }
        }
    }
}
