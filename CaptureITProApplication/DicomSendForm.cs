/*
 * Provides the dialog that queues image files and sends them to a remote station. It also verifies
 * the association, pings the host and opens a directory index for viewing. Files enter the
 * _storageScu queue from the constructor's array on load or from the file picker, and
 * listBoxSendFiles is kept in step with that queue. The four connection fields come from
 * MainForm's config on Load and are written back on FormClosing. Verification runs asynchronously:
 * StartVerify and the completion callback toggle the verify button between its Verify and Cancel
 * captions, and the click handler reads that caption to choose what to do. Almost every handler
 * catches every exception and shows its message and stack trace in a message box instead of
 * letting it escape.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Dicom;
using Dicom.Log;
using Dicom.Network;

namespace CaptureITProApplication
{
    using System.ComponentModel;
    using CaptureITProApplication.Properties;
    using C1.Win.C1Command;
    using C1.Win.C1Ribbon;

    public class DicomSendForm : C1RibbonForm
    {
        /// <summary>
        /// Holds the queue of files to send. Every path that adds or clears files here also updates
        /// listBoxSendFiles, so the list box shows what this queue holds.
        /// </summary>
        private readonly StorageScu _storageScu = new StorageScu();
        /// <summary>
        /// A single instance serves every verify and cancel click, so a cancel acts on the
        /// verification that StartVerify began.
        /// </summary>
        private readonly VerificationScu _verificationScu = new VerificationScu();
        /// <summary>
        /// The array reference passed to the constructor. It is read once, in DicomSendForm_Load,
        /// to fill the send queue; null means nothing is queued.
        /// </summary>
        private readonly string[] selectedImages;
        /// <summary>
        /// Supplies the config read and write calls for the connection fields and the VisitFolder
        /// that the file picker opens in.
        /// </summary>
        public IPatientVisitDataInterface MainForm; //reference to the patient visit window.
        /// <summary>
        /// When true, Load runs the connect button's handler after queuing the files, which sends them
        /// without user input.
        /// </summary>
        private bool autoSendClicked;
        /// <summary>
        /// Replaced by a new reader each time a DICOMDIR is browsed, so it holds only the most
        /// recently loaded index.
        /// </summary>
        DicomdirReader _reader = new DicomdirReader("DICOMDIR_READER");

        #region Constructor

        /// <summary>
        ///     Constructor for Dicom send form.
        /// </summary>
        public DicomSendForm(ref string[] selImages, IPatientVisitDataInterface parent, bool callSend)
        {
            try
            {
                // The array is stored here but the files are queued only in Load, after the
                // connection fields have been filled.
                selectedImages = selImages;
                MainForm = parent;
                InitializeComponent();
                // _buttonStorageScuVerify_Click compares the button text with
                // Resources.Dicom_Verify to choose start or cancel, so the caption must start
                // equal to that resource.
                _buttonStorageScuVerify.Text = Resources.Dicom_Verify;
                // This must come after InitializeComponent, because OutputTextBox is created there
                // and would still be null before it.
                Logger.RegisterLogHandler(OutputTextBox);
                autoSendClicked = callSend;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        #endregion Constructor

        #region Form events

        private void DicomSendForm_Load(object sender, EventArgs e)
        {
            try
            {
                //read settings from the config file.
                _textBoxStorageScuLocalAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomLocalAETitleSender);
                _textBoxStorageScuRemoteAe.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRemoteAETitleSender);
                _textBoxStorageScuRemoteHost.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRemoteIPAddressSender);
                _textBoxStorageScuRemotePort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRemotePortSender);
                // Clears both the storage queue and the list box first, so a reused instance never
                // carries over files from an earlier session.
                _buttonStorageScuClearFiles_Click(null, null);
                if (selectedImages != null)
                {
                    foreach (var imageFile in selectedImages)
                    {
                        // Null entries in the array are skipped silently, so a partly filled array
                        // is accepted.
                        if (null != imageFile)
                        {
                            try
                            {
                                // AddFileToSend runs before the list box add, so a file that
                                // throws FileNotFoundException is logged and never shown as
                                // queued.
                                _storageScu.AddFileToSend(imageFile);
                                listBoxSendFiles.Items.Add(imageFile);
                            }
                            catch (System.IO.FileNotFoundException ex)
                            {
                                Logger.LogErrorException(ex, Resources.DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file, imageFile);
                            }
                        }
                    }

                    // Auto-send sits inside the null check, so it is skipped when no array was
                    // given. If every file failed to load, it still fires with an empty queue.
                    if (autoSendClicked)
                    {
                        // The handler is called directly, because the form is not visible yet in
                        // Load and PerformClick would be ignored. It validates the fields loaded
                        // above, so an empty or invalid config stops the send with a message box.
                        buttonStorageScuConnect_Click(_buttonStorageScuConnect, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Saves the field text as typed, even if it would fail ValidateControlsData, and it is
        /// read back as is on the next Load.
        /// </summary>
        private void DicomSendForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Clears the files being sent and saves the settings.
                _buttonStorageScuClearFiles_Click(null, null);

                //Saves the information to the application configuration file.
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomLocalAETitleSender, _textBoxStorageScuLocalAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRemoteAETitleSender, _textBoxStorageScuRemoteAe.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRemoteIPAddressSender, _textBoxStorageScuRemoteHost.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRemotePortSender, _textBoxStorageScuRemotePort.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        #endregion Form events

        #region Methods

        /// <summary>
        ///     Starts a verification task.
        /// </summary>
        private void StartVerify()
        {
            try
            {
                int port;
                // Logs the bad text and returns without touching the button, so the caption stays
                // on Verify.
                if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    Logger.LogError(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return;
                }
                
                // BeginVerify returns at once. VerifyComplete runs when the verification ends, and
                // the null argument means no state object is passed through.
                _verificationScu.BeginVerify(_textBoxStorageScuLocalAe.Text, _textBoxStorageScuRemoteAe.Text, _textBoxStorageScuRemoteHost.Text, port,
                    VerifyComplete, null);
                // Switches the caption to Cancel, so the next click of the same button calls
                // CancelVerify.
                SetVerifyButton(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        ///     Called when a verification task completes.
        /// </summary>
        /// <param name="ar">Verification result.</param>
        private void VerifyComplete(IAsyncResult ar)
        {
            try
            {
                // EndVerify takes the IAsyncResult from the callback and gives the outcome, which
                // is written to the log as text.
                VerificationResult result = _verificationScu.EndVerify(ar);
                Logger.LogInfo(Resources.DicomSendForm_VerifyComplete_Verify_result__ + result);
                // Restores the Verify caption. This may run on a thread other than the UI thread,
                // which SetVerifyButton allows for.
                SetVerifyButton(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        ///     Invoked when a verification task changes the status of the verification button.
        /// </summary>
        /// <param name="running">Indicates whether or not the verification task is running.</param>
        private void SetVerifyButton(bool running)
        {
            try
            {
                // Controls may only be changed on the thread that created them. A call from any
                // other thread is re-posted below, and that second call takes this branch.
                if (!InvokeRequired)
                {
                    _buttonStorageScuVerify.Text = running ? Resources.Dicom_Cancel : Resources.Dicom_Verify;
                }
                else
                {
                    // BeginInvoke queues the call on the UI thread and returns without waiting, so
                    // the callback thread is not blocked.
                    BeginInvoke(new Action<bool>(SetVerifyButton), running);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        ///     Cancels a verification task.
        /// </summary>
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
        ///     Validates IP address, local AE, remote AE and port number.
        /// </summary>
        /// <returns>If all the data was validated or not.</returns>
        private bool ValidateControlsData()
        {
            try
            {
                // The checks run in a fixed order: local title, remote title, port, host. Only the
                // first failure is reported, both as a message box and in the log.
                if ((string.IsNullOrEmpty(_textBoxStorageScuLocalAe.Text)))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidAETitle, Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Resources.DicomSendForm_EnterValidAETitle);
                    return false;
                }

                if ((string.IsNullOrEmpty(_textBoxStorageScuRemoteAe.Text)))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteTitle, Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Resources.DicomSendForm_EnterValidRemoteTitle);
                    return false;
                }

                int Port;
                // The text only has to parse as an Int32. No range is applied here.
                bool portparsed = Int32.TryParse(_textBoxStorageScuRemotePort.Text, out Port);
                if ((string.IsNullOrEmpty(_textBoxStorageScuRemotePort.Text)) || (portparsed == false))
                {
                    MessageBox.Show(Resources.DicomRecvForm_EnterValidPortNumber, Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return false;
                }

                IPAddress ip;
                // IPAddress.TryParse accepts only literal IPv4 or IPv6 addresses, so a host name
                // such as a machine name fails this check.
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || (!IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out ip)))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteHost, Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            // Reached only after an exception has been shown, so any unexpected error counts as
            // invalid input.
            return false;
        }

        /// <summary>
        /// Selects DICOM files to send.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void buttonStorageScuSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // Multiselect and Filter are set on every click because _buttonOpenDicomdir_Click
                // changes them on the same shared dialog.
                openFileDialogStorageScu.Multiselect = true;
                openFileDialogStorageScu.InitialDirectory = MainForm.VisitFolder;
                openFileDialogStorageScu.Filter = "DICOM files|*.dcm|All files|*.*";

                if (openFileDialogStorageScu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (var imageFile in openFileDialogStorageScu.FileNames)
                    {
                        if (null != imageFile)
                        {
                            try
                            {
                                // As in Load, the list box entry is added only if AddFileToSend
                                // did not throw. A missing file is logged and the remaining files
                                // are still processed.
                                _storageScu.AddFileToSend(imageFile);
                                listBoxSendFiles.Items.Add(imageFile);
                            }
                            catch (System.IO.FileNotFoundException ex)
                            {
                                Logger.LogErrorException(ex, Resources.DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file, imageFile);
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

        /// <summary>
        /// Sends the selected files to the remote host.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void buttonStorageScuConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation already proves that the port parses. The second parse below exists to
                // obtain the integer value for Send.
                if (!ValidateControlsData())
                {
                    return;
                }

                int port;
                if (!int.TryParse(_textBoxStorageScuRemotePort.Text, out port))
                {
                    Logger.LogError(Resources.DicomSendForm_Unable_to_parse_port_number, _textBoxStorageScuRemotePort.Text);
                    return;
                }

                // Sends whatever _storageScu has queued from Load and the file picker, using the
                // four field values as they are now.
                _storageScu.Send(_textBoxStorageScuLocalAe.Text, _textBoxStorageScuRemoteAe.Text, _textBoxStorageScuRemoteHost.Text, port);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Selects DICOM files in a directory to send.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void buttonStorageScuSelectDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialogStorageScu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Returns without queuing anything if no path came back. A chosen folder is
                    // given to _storageScu, but listBoxSendFiles is not updated here.
                    if (folderBrowserDialogStorageScu.SelectedPath == null)
                    {
                        return;
                    }
                    _storageScu.AddDirectoryToSend(folderBrowserDialogStorageScu.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Verifies the remote host.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void _buttonStorageScuVerify_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before the caption check, so invalid fields block a cancel as
                // well as a start.
                if (!ValidateControlsData())
                {
                    return;
                }

                if (_buttonStorageScuVerify.Text == Resources.Dicom_Verify)
                {
                    StartVerify();
                }
                else
                {
                    CancelVerify();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Clears the output screen.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            // Only empties the visible log text. Nothing here removes the box from the Logger
            // registration made in the constructor.
            OutputTextBox.Text = "";
        }

        /// <summary>
        /// Clears the list of files to send.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void _buttonStorageScuClearFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the queue before the list so the two stay matched. The load and closing
                // handlers also call this method directly, with null arguments.
                _storageScu.ClearFiles();
                listBoxSendFiles.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles the help request of the folder browser dialog.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void folderBrowserDialogStorageScp_HelpRequest(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Browses a DICOMDIR file.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void _buttonOpenDicomdir_Click(object sender, EventArgs e)
        {
            try
            {
                // The DICOMDIR entry comes first, so it is the default filter. Its *.* pattern is
                // needed because such index files usually have no extension.
                openFileDialogStorageScu.Filter = "DICOMDIR|*.*|DICOM files|*.dcm";
                // FileName is reset so that the name left from the earlier file picking is not
                // offered again.
                openFileDialogStorageScu.FileName = string.Empty;
                openFileDialogStorageScu.Multiselect = false;

                if (openFileDialogStorageScu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Shows the chosen path before loading, so the path is visible even if Load
                    // then throws.
                    MessageBox.Show(openFileDialogStorageScu.FileName);
                    _reader = new DicomdirReader("DICOMDIR_READER");
                    _reader.Load(openFileDialogStorageScu.FileName);

                    DicomdirDisplay displayForm = new DicomdirDisplay();
                    displayForm.Add(_reader.Dicomdir);
                    // Show(this) opens the viewer modelessly and owned by this form, so the user
                    // can keep using the send dialog while it is open.
                    displayForm.Show(this);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Pings the remote host.
        /// </summary>
        /// <param name="sender">Source of call.</param>
        /// <param name="e">Event args.</param>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                IPAddress ip;
                // Uses the same literal IP check as ValidateControlsData but skips the title and
                // port checks, so ping works with only the host filled in.
                if (string.IsNullOrEmpty(_textBoxStorageScuRemoteHost.Text) || (!IPAddress.TryParse(_textBoxStorageScuRemoteHost.Text, out ip)))
                {
                    MessageBox.Show(Resources.DicomSendForm_EnterValidRemoteHost, Resources.DicomSendForm_DicomSendData);
                    Logger.LogError(Resources.DicomSendForm_Unable_to_parse_IP_address, _textBoxStorageScuRemoteHost.Text);
                    return;
                }

                // These are Ping.Send's RoundtripTime values in milliseconds, summed over
                // successful replies only.
                long totalTickCount = 0;
                int timeOut = 1000;
                string ipAddress = _textBoxStorageScuRemoteHost.Text;
                int samples = 0;
                using (Ping pingSender = new Ping())
                {
                    //ping 4 times and get average
                    for (int i = 0; i < 4; i++)
                    {
                        // Ping.Send is synchronous and waits up to the 1000 ms timeout. With four
                        // tries, the loop can hold the UI thread for about four seconds.
                        PingReply reply = pingSender.Send(ipAddress, timeOut);
                        if (reply.Status == IPStatus.Success)
                        {
                            Logger.LogInfo($"Ping Successful - {ipAddress} time {reply.RoundtripTime}");
                            totalTickCount = totalTickCount + reply.RoundtripTime;
                            samples = samples + 1;
                        }
                        else
                        {
                            Logger.LogError("Timeout - ping unsuccessful!");
                        }
                    }
                }
                // The average uses successful replies only. For example, replies of 10 and 11 ms
                // plus two failures give 21 / 2 = 10 under long integer division. If none succeed,
                // no average line is written.
                if (samples > 0)
                {
                    Logger.LogInfo($"Ping Successful - {ipAddress} Avgtime {totalTickCount / samples}");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one logs the error text to the output box
                // instead of showing a message box.
                Logger.LogError(ex.Message);
                return;
            }
        }
       

        #endregion Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called from user code (disposing is
            // true) and the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DicomSendForm));
            this.SamplesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SamplesTabs = new C1.Win.C1Command.C1DockingTab();
            this.StorageScuTab = new C1.Win.C1Command.C1DockingTabPage();
            this.buttonPing = new System.Windows.Forms.Button();
            this.listBoxSendFiles = new System.Windows.Forms.ListBox();
            this._buttonStorageScuClearFiles = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this._textBoxStorageScuLocalAe = new System.Windows.Forms.TextBox();
            this._buttonStorageScuVerify = new System.Windows.Forms.Button();
            this._buttonStorageScuSelectDirectory = new System.Windows.Forms.Button();
            this._buttonOpenDicomdir = new System.Windows.Forms.Button();
            this._buttonStorageScuConnect = new System.Windows.Forms.Button();
            this.buttonStorageScuSelectFiles = new System.Windows.Forms.Button();
            this._textBoxStorageScuRemotePort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._textBoxStorageScuRemoteHost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._textBoxStorageScuRemoteAe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._buttonOutputClearLog = new System.Windows.Forms.Button();
            this.OutputTextBox = new System.Windows.Forms.TextBox();
            this.openFileDialogStorageScu = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogStorageScp = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialogStorageScu = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesSplitContainer)).BeginInit();
            this.SamplesSplitContainer.Panel1.SuspendLayout();
            this.SamplesSplitContainer.Panel2.SuspendLayout();
            this.SamplesSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesTabs)).BeginInit();
            this.SamplesTabs.SuspendLayout();
            this.StorageScuTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // SamplesSplitContainer
            // 
            resources.ApplyResources(this.SamplesSplitContainer, "SamplesSplitContainer");
            this.SamplesSplitContainer.Name = "SamplesSplitContainer";
            // 
            // SamplesSplitContainer.Panel1
            // 
            resources.ApplyResources(this.SamplesSplitContainer.Panel1, "SamplesSplitContainer.Panel1");
            this.SamplesSplitContainer.Panel1.Controls.Add(this.SamplesTabs);
            // 
            // SamplesSplitContainer.Panel2
            // 
            resources.ApplyResources(this.SamplesSplitContainer.Panel2, "SamplesSplitContainer.Panel2");
            this.SamplesSplitContainer.Panel2.Controls.Add(this._buttonOutputClearLog);
            this.SamplesSplitContainer.Panel2.Controls.Add(this.OutputTextBox);
            // 
            // SamplesTabs
            // 
            resources.ApplyResources(this.SamplesTabs, "SamplesTabs");
            this.SamplesTabs.Controls.Add(this.StorageScuTab);
            this.SamplesTabs.Name = "SamplesTabs";
            this.SamplesTabs.TabsSpacing = 5;
            this.SamplesTabs.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.SamplesTabs.UIStrings.Content = ((string[])(resources.GetObject("SamplesTabs.UIStrings.Content")));
            this.SamplesTabs.VisualStyle = C1.Win.C1Command.VisualStyle.Office2013;
            this.SamplesTabs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2013;
            // 
            // StorageScuTab
            // 
            resources.ApplyResources(this.StorageScuTab, "StorageScuTab");
            this.StorageScuTab.Controls.Add(this.buttonPing);
            this.StorageScuTab.Controls.Add(this.listBoxSendFiles);
            this.StorageScuTab.Controls.Add(this._buttonStorageScuClearFiles);
            this.StorageScuTab.Controls.Add(this.label7);
            this.StorageScuTab.Controls.Add(this._textBoxStorageScuLocalAe);
            this.StorageScuTab.Controls.Add(this._buttonStorageScuVerify);
            this.StorageScuTab.Controls.Add(this._buttonStorageScuSelectDirectory);
            this.StorageScuTab.Controls.Add(this._buttonOpenDicomdir);
            this.StorageScuTab.Controls.Add(this._buttonStorageScuConnect);
            this.StorageScuTab.Controls.Add(this.buttonStorageScuSelectFiles);
            this.StorageScuTab.Controls.Add(this._textBoxStorageScuRemotePort);
            this.StorageScuTab.Controls.Add(this.label3);
            this.StorageScuTab.Controls.Add(this._textBoxStorageScuRemoteHost);
            this.StorageScuTab.Controls.Add(this.label2);
            this.StorageScuTab.Controls.Add(this._textBoxStorageScuRemoteAe);
            this.StorageScuTab.Controls.Add(this.label1);
            this.StorageScuTab.Name = "StorageScuTab";
            // 
            // buttonPing
            // 
            resources.ApplyResources(this.buttonPing, "buttonPing");
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.UseVisualStyleBackColor = true;
            this.buttonPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // listBoxSendFiles
            // 
            resources.ApplyResources(this.listBoxSendFiles, "listBoxSendFiles");
            this.listBoxSendFiles.FormattingEnabled = true;
            this.listBoxSendFiles.Name = "listBoxSendFiles";
            // 
            // _buttonStorageScuClearFiles
            // 
            resources.ApplyResources(this._buttonStorageScuClearFiles, "_buttonStorageScuClearFiles");
            this._buttonStorageScuClearFiles.Name = "_buttonStorageScuClearFiles";
            this._buttonStorageScuClearFiles.UseVisualStyleBackColor = true;
            this._buttonStorageScuClearFiles.Click += new System.EventHandler(this._buttonStorageScuClearFiles_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // _textBoxStorageScuLocalAe
            // 
            resources.ApplyResources(this._textBoxStorageScuLocalAe, "_textBoxStorageScuLocalAe");
            this._textBoxStorageScuLocalAe.Name = "_textBoxStorageScuLocalAe";
            // 
            // _buttonStorageScuVerify
            // 
            resources.ApplyResources(this._buttonStorageScuVerify, "_buttonStorageScuVerify");
            this._buttonStorageScuVerify.Name = "_buttonStorageScuVerify";
            this._buttonStorageScuVerify.UseVisualStyleBackColor = true;
            this._buttonStorageScuVerify.Click += new System.EventHandler(this._buttonStorageScuVerify_Click);
            // 
            // _buttonStorageScuSelectDirectory
            // 
            resources.ApplyResources(this._buttonStorageScuSelectDirectory, "_buttonStorageScuSelectDirectory");
            this._buttonStorageScuSelectDirectory.Name = "_buttonStorageScuSelectDirectory";
            this._buttonStorageScuSelectDirectory.UseVisualStyleBackColor = true;
            this._buttonStorageScuSelectDirectory.Click += new System.EventHandler(this.buttonStorageScuSelectDirectory_Click);
            resources.ApplyResources(this._buttonOpenDicomdir, "_buttonOpenDicomdir");
            this._buttonOpenDicomdir.Name = "_buttonOpenDicomdir";
            this._buttonOpenDicomdir.Click += new System.EventHandler(this._buttonOpenDicomdir_Click);
            // 
            // _buttonStorageScuConnect
            // 
            resources.ApplyResources(this._buttonStorageScuConnect, "_buttonStorageScuConnect");
            this._buttonStorageScuConnect.Name = "_buttonStorageScuConnect";
            this._buttonStorageScuConnect.UseVisualStyleBackColor = true;
            this._buttonStorageScuConnect.Click += new System.EventHandler(this.buttonStorageScuConnect_Click);
            // 
            // buttonStorageScuSelectFiles
            // 
            resources.ApplyResources(this.buttonStorageScuSelectFiles, "buttonStorageScuSelectFiles");
            this.buttonStorageScuSelectFiles.Name = "buttonStorageScuSelectFiles";
            this.buttonStorageScuSelectFiles.UseVisualStyleBackColor = true;
            this.buttonStorageScuSelectFiles.Click += new System.EventHandler(this.buttonStorageScuSelectFiles_Click);
            // 
            // _textBoxStorageScuRemotePort
            // 
            resources.ApplyResources(this._textBoxStorageScuRemotePort, "_textBoxStorageScuRemotePort");
            this._textBoxStorageScuRemotePort.Name = "_textBoxStorageScuRemotePort";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // _textBoxStorageScuRemoteHost
            // 
            resources.ApplyResources(this._textBoxStorageScuRemoteHost, "_textBoxStorageScuRemoteHost");
            this._textBoxStorageScuRemoteHost.Name = "_textBoxStorageScuRemoteHost";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // _textBoxStorageScuRemoteAe
            // 
            resources.ApplyResources(this._textBoxStorageScuRemoteAe, "_textBoxStorageScuRemoteAe");
            this._textBoxStorageScuRemoteAe.Name = "_textBoxStorageScuRemoteAe";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // _buttonOutputClearLog
            // 
            resources.ApplyResources(this._buttonOutputClearLog, "_buttonOutputClearLog");
            this._buttonOutputClearLog.Name = "_buttonOutputClearLog";
            this._buttonOutputClearLog.UseVisualStyleBackColor = true;
            this._buttonOutputClearLog.Click += new System.EventHandler(this._buttonOutputClearLog_Click);
            // 
            // OutputTextBox
            // 
            resources.ApplyResources(this.OutputTextBox, "OutputTextBox");
            this.OutputTextBox.Name = "OutputTextBox";
            this.OutputTextBox.ReadOnly = true;
            // 
            // openFileDialogStorageScu
            // 
            this.openFileDialogStorageScu.FileName = "openFileDialogStorageScu";
            resources.ApplyResources(this.openFileDialogStorageScu, "openFileDialogStorageScu");
            // 
            // folderBrowserDialogStorageScp
            // 
            resources.ApplyResources(this.folderBrowserDialogStorageScp, "folderBrowserDialogStorageScp");
            this.folderBrowserDialogStorageScp.HelpRequest += new System.EventHandler(this.folderBrowserDialogStorageScp_HelpRequest);
            // 
            // folderBrowserDialogStorageScu
            // 
            resources.ApplyResources(this.folderBrowserDialogStorageScu, "folderBrowserDialogStorageScu");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "dcm";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SamplesSplitContainer);
            this.Name = "DicomSendForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DicomSendForm_FormClosing);
            this.Load += new System.EventHandler(this.DicomSendForm_Load);
            this.SamplesSplitContainer.Panel1.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesSplitContainer)).EndInit();
            this.SamplesSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SamplesTabs)).EndInit();
            this.SamplesTabs.ResumeLayout(false);
            this.StorageScuTab.ResumeLayout(false);
            this.StorageScuTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private IContainer components;
        private SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab SamplesTabs;
        private C1.Win.C1Command.C1DockingTabPage StorageScuTab;
        private TextBox OutputTextBox;
        /// <summary>
        /// Its click handler is also pressed from code by DicomSendForm_Load when auto-send is set.
        /// </summary>
        private Button _buttonStorageScuConnect;
        private Button buttonStorageScuSelectFiles;
        private TextBox _textBoxStorageScuRemotePort;
        private Label label3;
        private TextBox _textBoxStorageScuRemoteHost;
        private Label label2;
        private TextBox _textBoxStorageScuRemoteAe;
        private Label label1;
        private Button _buttonStorageScuSelectDirectory;
        private Button _buttonOpenDicomdir;
        /// <summary>
        /// Shared by the file picker and the DICOMDIR browser, and each of them sets Filter and
        /// Multiselect before showing it.
        /// </summary>
        private OpenFileDialog openFileDialogStorageScu;
        private FolderBrowserDialog folderBrowserDialogStorageScp;
        private FolderBrowserDialog folderBrowserDialogStorageScu;
        private Button _buttonStorageScuVerify;
        private Button _buttonOutputClearLog;
        private Label label7;
        private TextBox _textBoxStorageScuLocalAe;
        private Button _buttonStorageScuClearFiles;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// Lists only file paths that _storageScu accepted. It is cleared together with the queue
        /// by _buttonStorageScuClearFiles_Click.
        /// </summary>
        private ListBox listBoxSendFiles;
        /// <summary>
        /// Its handler checks only the host field and writes each reply and the average to the log
        /// box.
        /// </summary>
        private Button buttonPing;
        
    }
}
