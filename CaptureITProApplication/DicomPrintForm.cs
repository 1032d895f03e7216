/*
 * Collects DICOM print settings and a list of image files, checks the connection with a
 * verification request, and sends the files to a remote print server through PrintClient. On Load
 * the four connection fields are read from the parent's config and the three film drop-downs are
 * set to their first entry. On FormClosing those fields are written back. The Verify button's
 * caption doubles as its state, switching between starting and cancelling an asynchronous
 * verification. The print button validates the fields, builds a PrintClient from them and the
 * listed files, and logs the outcome to the output box.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Dicom.Network;
using Dicom;
using Dicom.Network.Client;

namespace CaptureITProApplication
{
    public partial class DicomPrintForm : C1RibbonForm
    {
        /// <summary>
        /// Shared by StartVerify, VerifyComplete and CancelVerify, so all three act on the same
        /// verification request.
        /// </summary>
        readonly VerificationScu _verificationScu = new VerificationScu();
        DicomdirReader _reader = new DicomdirReader("DICOMDIR_READER");
        /// <summary>
        /// Holds the caller's array reference; it is read only during Load to fill the file list.
        /// </summary>
        private readonly string[] selectedImages;
        /// <summary>
        /// Supplies the config settings read on Load and saved on close, and the visit folder the
        /// file dialog opens in.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        private bool autoSendClicked;

        public DicomPrintForm(ref string[] selImages, IPatientVisitDataInterface parent, bool callSend)
        {
            try
            {
                selectedImages = selImages;
                MainForm = parent;

                // Must run before the next two lines, because the verify button and the output box
                // are created here.
                InitializeComponent();

                // The caption is compared against Dicom_Verify in _buttonStorageScuVerify_Click,
                // so it must start with that exact text for the first click to start a
                // verification.
                _buttonStorageScuVerify.Text = Properties.Resources.Dicom_Verify;
                // Log calls made later in this form are shown in OutputTextBox.
                Logger.RegisterLogHandler(OutputTextBox);
                autoSendClicked = callSend;
             }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void DicomPrintForm_Load(object sender, EventArgs e)
        {
            try
            {
                _textBoxStorageScuLocalAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOMLocAET);
                _textBoxStorageScuRemoteAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOMRemAET);
                _textBoxStorageScuRemoteHost.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOMRemAETHost);
                _textBoxStorageScuRemotePort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DICOMRemAETPort);
                // Each drop-down is a DropDownList, so choosing index 0 ensures button4_Click
                // reads a non-null SelectedItem even if the user never touches them.
                comboBoxFilmOrientation.SelectedIndex = 0;
                comboBoxFilmSizeID.SelectedIndex = 0;
                comboBoxImageFormat.SelectedIndex = 0;
                // Reuses the clear handler, which ignores its arguments, so the list is empty
                // before the caller's files are added.
                _buttonStorageScuClearFiles_Click(null, null);

                // A null array opens the form with an empty list. Null entries inside the array
                // are skipped one by one below.
                if (selectedImages == null)
                    return;
                foreach (string f in selectedImages)
                {
                    if (f != null)
                    {
                        try
                        {
                            // Only the path text is stored. The files are read later, when
                            // button4_Click hands the list to PrintClient.
                            listBoxSendFiles.Items.Add(f);

                        }
                        catch (FileNotFoundException ex)
                        {
                            Logger.LogErrorException(ex, Properties.Resources.DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file, f);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void DicomPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Field values are saved whether or not they would pass ValidateControlsData, so
                // the next Load shows exactly what was typed.
                _buttonStorageScuClearFiles_Click(null, null);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOMLocAET, _textBoxStorageScuLocalAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOMRemAET, _textBoxStorageScuRemoteAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOMRemAETHost, _textBoxStorageScuRemoteHost.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DICOMRemAETPort, _textBoxStorageScuRemotePort.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void StartVerify()
        {
            try
            {
                int port;
                // The port is parsed again here because StartVerify does not receive the value
                // ValidateControlsData parsed.
                if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return;
                }
                // The call returns at once. VerifyComplete is passed as the callback and receives
                // the result when the request finishes.
                _verificationScu.BeginVerify(
                    _textBoxStorageScuLocalAe.Text,
                    _textBoxStorageScuRemoteAe.Text,
                    _textBoxStorageScuRemoteHost.Text,
                    port,
                    VerifyComplete,
                    null);
                // After this the caption reads Dicom_Cancel, so the next click of the button calls
                // CancelVerify instead.
                SetVerifyButton(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void VerifyComplete(IAsyncResult ar)
        {
            try
            {
                // EndVerify returns the outcome. Any exception it throws is shown in a message
                // box, and the caption is then not restored.
                VerificationResult result = _verificationScu.EndVerify(ar);
                Logger.LogInfo(Properties.Resources.DicomSendForm_VerifyComplete_Verify_result__ + result);
                SetVerifyButton(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void SetVerifyButton(bool running)
        {
            try
            {
                // The callback may run off the UI thread. In that case the call is posted back to
                // the UI thread with the same argument and runs the else branch there.
                if (InvokeRequired)
                    BeginInvoke(new Action<bool>(SetVerifyButton), running);
                else
                    _buttonStorageScuVerify.Text = running ? Properties.Resources.Dicom_Cancel : Properties.Resources.Dicom_Verify;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void CancelVerify()
        {
            try
            {
                _verificationScu.Cancel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Checks the fields in order: local AE, remote AE, port, host. It stops at the first
        /// failure, shows a message box, logs the error and returns false.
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
                bool ret = int.TryParse(_textBoxStorageScuRemotePort.Text, out port);
                if (string.IsNullOrEmpty(_textBoxStorageScuRemotePort.Text) || !ret)
                {
                    MessageBox.Show(Properties.Resources.DicomRecvForm_EnterValidPortNumber, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return false;
                }

                IPAddress remoteHost;
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || !IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out remoteHost))
                {
                    MessageBox.Show(Properties.Resources.DicomSendForm_EnterValidRemoteHost, Properties.Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
                return false;
            }
        }

        private void buttonStorageScuSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is reconfigured on each click. Chosen files are added after the
                // existing entries, and duplicates are not filtered.
                openFileDialogStorageScu.Multiselect = true;
                openFileDialogStorageScu.InitialDirectory = MainForm.VisitFolder;
                // The DICOM filter comes first, so it is the filter selected when the dialog
                // opens.
                openFileDialogStorageScu.Filter = "DICOM files|*.dcm|All files|*.*";
                if (DialogResult.OK == openFileDialogStorageScu.ShowDialog())
                {
                    foreach (string f in openFileDialogStorageScu.FileNames)
                    {
                        if (f != null)
                        {
                            try
                            {
                                listBoxSendFiles.Items.Add(f);
                            }
                            catch (FileNotFoundException ex)
                            {
                                Logger.LogErrorException(ex, Properties.Resources.DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file, f);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void buttonStorageScuConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControlsData())
                {
                    return;
                }
                int port;
                // ValidateControlsData has already checked this text, but it does not return the
                // parsed number, so it is parsed again here.
                if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void _buttonStorageScuVerify_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControlsData())
                {
                    return;
                }
                // The caption is the only record of whether a verification is running:
                // Dicom_Verify starts one, and any other text cancels it.
                if (_buttonStorageScuVerify.Text == Properties.Resources.Dicom_Verify)
                    StartVerify();
                else
                    CancelVerify();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        // Clears the log output.
        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            OutputTextBox.Text = "";
        }

        private void _buttonStorageScuClearFiles_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxSendFiles.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControlsData())
                {
                    return;
                }
                int port;
                // The port is parsed again because ValidateControlsData keeps no parsed value.
                if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    Logger.LogError(Properties.Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return;
                }

                PrintClient client = new PrintClient();

                client.CalledAE = _textBoxStorageScuRemoteAe.Text;
                client.CallingAE = _textBoxStorageScuLocalAe.Text;
                // Timeouts, PDU size, copies, priority, medium, destination, label, owner and
                // magnification are fixed values. Only the AE titles and the three drop-downs come
                // from the form.
                client.DimseTimeout = 200;
                client.SocketTimeout = 200;
                client.ConnectTimeout = 200;
                client.MaxPduSize = 65536;

                client.NumberOfCopies = 1;
                client.PrintPriority = "HIGH";
                client.MediumType = "PAPER";
                client.FilmDestination = "MAGAZINE";
                client.FilmSessionLabel = "DICOM PRINT";
                client.OwnerID = "Capture Software";
                // These casts rely on the string items loaded into the drop-downs and on Load
                // having selected an entry.
                client.ImageDisplayFormat = (string)comboBoxImageFormat.SelectedItem;
                client.FilmOrientation = (string)comboBoxFilmOrientation.SelectedItem;
                client.FilmSizeID = (string)comboBoxFilmSizeID.SelectedItem;

                client.MagnificationType = "BILINEAR";

                // Files go to the client in the order they appear in the list box.
                foreach (string file in listBoxSendFiles.Items)
                {
                    client.Files.Add(file);

                }

                try
                {
                    Logger.LogInfo(Properties.Resources.StorageScu_Send_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__and_sending__3__images_, 
                    client.CalledAE, _textBoxStorageScuRemoteHost.Text, port, listBoxSendFiles.Items.Count);

                    // The host text is passed as typed, after ValidateControlsData has confirmed
                    // it parses as an IP address.
                    client.Connect(_textBoxStorageScuRemoteHost.Text, port, DcmSocketType.TCP);
                    // A false result from Wait means the print did not succeed. The client's
                    // ErrorMessage is logged, and the client is closed before returning.
                    if (!client.Wait())
                    {
                        string err = client.ErrorMessage;

                        Logger.LogInfo(Properties.Resources.DicomPrintForm_button4_Click_DICOM_Print_Failed, 
                        err);
                        client.Close();
                        return;
                    }
                    Logger.LogInfo(Properties.Resources.DicomPrintForm_Print_Success);

                }
                catch (Exception ex)
                {

                    // Failures during connect or print are written to the log instead of a message
                    // box. Execution then continues to the Close call below.
                    Logger.LogInfo(Properties.Resources.DicomPrintForm_button4_Click_DICOM_Print_Failed, ex.Message);
                }
                // Reached on success and after a caught exception. The Wait failure path has
                // already closed the client and returned.
                client.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
    }
}
