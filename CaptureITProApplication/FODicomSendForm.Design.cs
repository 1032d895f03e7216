/*
 * Sends a list of DICOM files to a remote storage service and tests the link to it, all from one
 * window. The constructor keeps the caller's image paths and an auto-send flag. The Load handler
 * restores the saved AE titles, host and port through MainForm, fills dcmSendFilesList and
 * listBoxSendFiles in step, and may press the send button itself. The send and verify handlers
 * first run ValidateControlsData, then build a fo-dicom DicomClient from the text boxes and queue
 * C-STORE or C-ECHO requests on it. Every message, from any thread, goes through AddLog into the
 * read-only OutputTextBox, and FormClosing writes the four settings back for the next session.
 */
using System;

using System.Windows.Forms;
using System.Threading;
using Dicom;
using Dicom.Network;
using Dicom.Log;
using System.Drawing;
using System.Net.NetworkInformation;

namespace CaptureITProApplication
{
    /// <summary>
    /// A ribbon-styled form with one tab of connection fields and file buttons, and a log panel
    /// below it; all behaviour hangs off the event handlers wired in InitializeComponent.
    /// </summary>
    public class FODicomSendForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls added to the form, including the split
            // container and everything under it.
            base.Dispose(disposing);
        } 

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FODicomSendForm));
            this.SamplesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SamplesTabs = new C1.Win.C1Command.C1DockingTab();
            this.StorageScuTab = new C1.Win.C1Command.C1DockingTabPage();
            this.buttonPing = new System.Windows.Forms.Button();
            this.listBoxSendFiles = new System.Windows.Forms.ListBox();
            this._buttonStorageScuClearFiles = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this._textBoxStorageScuLocalAe = new System.Windows.Forms.TextBox();
            this._buttonStorageScuVerify = new System.Windows.Forms.Button();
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
            this.SamplesTabs.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Black;
            this.SamplesTabs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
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
            // _buttonStorageScuConnect
            // 
            resources.ApplyResources(this._buttonStorageScuConnect, "_buttonStorageScuConnect");
            this._buttonStorageScuConnect.Name = "_buttonStorageScuConnect";
            this._buttonStorageScuConnect.UseVisualStyleBackColor = true;
            this._buttonStorageScuConnect.Click += new System.EventHandler(this.buttonStorageScuConnect_ClickAsync);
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
            // DicomSendForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SamplesSplitContainer);
            this.Name = "FODicomSendForm";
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

        /// <summary>
        /// Caller's array of image paths, read once in the Load handler; null entries are skipped
        /// and a null array means no files are preloaded.
        /// </summary>
        private readonly String[] selectedImages;
        /// <summary>
        /// Supplies the persisted settings and the starting folder for the file picker; it must be
        /// non-null before the Load handler runs, or every settings read fails into the catch.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        /// <summary>
        /// When true, the Load handler starts a send as soon as the file list is filled, without
        /// the user pressing the button.
        /// </summary>
        private bool autoSendClicked;
        /// <summary>
        /// Null until the Load handler creates it, and kept item-for-item in step with
        /// listBoxSendFiles; the send loop reads paths from here, not from the list box.
        /// </summary>
        public System.Collections.ArrayList dcmSendFilesList;

        public FODicomSendForm(ref String[] selImages, IPatientVisitDataInterface parent, bool callSend)
        {
            try
            {
                this.selectedImages = selImages;
                this.MainForm = parent;
                InitializeComponent();
                this._buttonStorageScuVerify.Text = FODICOMSupport.Properties.Resources.Dicom_Verify;
                this.autoSendClicked = callSend;
            }
            catch (Exception ex)
            {
                // Errors in these handlers are shown to the user rather than rethrown, so a
                // failure leaves the form open in whatever state it reached.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        public void AddLog(String line)
        {
            try
            {
                // fo-dicom can raise response and association callbacks on its own worker threads,
                // and WinForms controls may only be touched on the UI thread, so such calls are
                // re-run through Invoke. Invoke blocks the caller until the UI thread has appended
                // the line.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<String>(this.AddLog), new object[] { line });
                    return;
                }

                // Each entry is prefixed with a line break, so the log always begins with an empty
                // line.
                this.OutputTextBox.Text = this.OutputTextBox.Text + "\r\n" + line;
                // Puts the caret near the end so ScrollToCaret brings the newest line into view.
                // The text always holds at least the two-character break, so the start index is
                // never negative; logging an empty string gives length 2 and a caret at 1.
                this.OutputTextBox.Select(this.OutputTextBox.Text.Length - 1, 0);
                this.OutputTextBox.ScrollToCaret();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void DicomSendForm_Load(object sender, EventArgs e)
        {
            try
            {
                // retrieve last setting
                this._textBoxStorageScuLocalAe.Text = MainForm.ReadSettingFromConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDAET);
                this._textBoxStorageScuRemoteAe.Text = MainForm.ReadSettingFromConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDREMOTEAET);
                this._textBoxStorageScuRemoteHost.Text = MainForm.ReadSettingFromConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDHOST);
                this._textBoxStorageScuRemotePort.Text = MainForm.ReadSettingFromConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDPORT);

                // create the list of files to send
                dcmSendFilesList = new System.Collections.ArrayList();

                // clear selections
                this._buttonStorageScuClearFiles_Click(null, null);

                // With no preselected images the method returns here, so auto-send is never
                // triggered.
                if (selectedImages == null) return;

                foreach (String file in selectedImages)
                {
                    if (file != null)
                    {
                        try
                        {
                            // Both collections get the same entry so the displayed list matches
                            // what will be sent.
                            this.dcmSendFilesList.Add(file);
                            this.listBoxSendFiles.Items.Add(file);
                        }
                        catch (System.IO.FileNotFoundException)
                        {
                            AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file, file));
                        }
                    }
                }

                // The send handler is async, so it runs until its first await and then returns,
                // which lets Load finish while the transfer continues.
                if (this.autoSendClicked) this.buttonStorageScuConnect_ClickAsync(this._buttonStorageScuConnect, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs while the text boxes still hold their values, so the current connection fields can
        /// be persisted; the file list is not persisted and is emptied first.
        /// </summary>
        private void DicomSendForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // clear selections
                this._buttonStorageScuClearFiles_Click(null, null);

                // save for next startup
                this.MainForm.SaveSettingToConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDAET, this._textBoxStorageScuLocalAe.Text);
                this.MainForm.SaveSettingToConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDREMOTEAET, this._textBoxStorageScuRemoteAe.Text);
                this.MainForm.SaveSettingToConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDHOST, this._textBoxStorageScuRemoteHost.Text);
                this.MainForm.SaveSettingToConfigFile(CaptureITProApplication.ConfigSettingName.DICOMSENDPORT, this._textBoxStorageScuRemotePort.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }


        /// <summary>
        /// Declared async void so the verify button handler can fire it without waiting. Exceptions
        /// are caught inside, because an escaped one would have no caller to receive it.
        /// </summary>
        private async void StartVerify()
        {
            try
            {
                int port;
                if (!Int32.TryParse(this._textBoxStorageScuRemotePort.Text, out port))
                {
                    AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_Unable_to_parse_port_number, this._textBoxStorageScuRemotePort.Text));
                    return;
                }

                // Arguments are host, port, no TLS, the calling AE title (local) and the called AE
                // title (remote).
                var client = new Dicom.Network.Client.DicomClient(this._textBoxStorageScuRemoteHost.Text, port, false,
                    this._textBoxStorageScuLocalAe.Text, this._textBoxStorageScuRemoteAe.Text);

                DicomCEchoRequest request = new DicomCEchoRequest();
                // The C-ECHO reply status is logged from this callback, which may run off the UI
                // thread; AddLog copes with that.
                request.OnResponseReceived = (rq, rp) =>
                {
                    AddLog(FODICOMSupport.Properties.Resources.DicomSendForm_VerifyComplete_Verify_result__ + rp.Status);
                };

                // The same three handlers serve both the echo and the store clients, so their log
                // lines look the same for either operation.
                client.AssociationRejected += OnAssociationRejected;
                client.AssociationAccepted += OnAssociationAccepted;
                client.AssociationReleased += OnAssociationReleased;

                await client.AddRequestAsync(request);
                // The await resumes on the UI thread because it began there, so the completion
                // line below is logged only after the whole exchange has ended.
                await client.SendAsync();

                AddLog("DICOM ping operation completed");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private bool ValidateControlsData()
        {
            try
            {
                if (String.IsNullOrEmpty(this._textBoxStorageScuLocalAe.Text))
                {
                    MessageBox.Show(FODICOMSupport.Properties.Resources.DicomSendForm_EnterValidAETitle, FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendData);
                    AddLog(FODICOMSupport.Properties.Resources.DicomSendForm_EnterValidAETitle);
                    return false;
                }

                if (String.IsNullOrEmpty(this._textBoxStorageScuRemoteAe.Text))
                {
                    MessageBox.Show(FODICOMSupport.Properties.Resources.DicomSendForm_EnterValidRemoteTitle, FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendData);
                    AddLog(FODICOMSupport.Properties.Resources.DicomSendForm_EnterValidRemoteTitle);
                    return false;
                }

                int port;
                bool parsed = Int32.TryParse(this._textBoxStorageScuRemotePort.Text, out port);
                if (String.IsNullOrEmpty(this._textBoxStorageScuRemotePort.Text) || !parsed)
                {
                    MessageBox.Show(FODICOMSupport.Properties.Resources.DicomRecvForm_EnterValidPortNumber, FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_Unable_to_parse_port_number, this._textBoxStorageScuRemotePort.Text));
                    return false;
                }

                System.Net.IPAddress ip;
                if (String.IsNullOrEmpty(this._textBoxStorageScuRemoteHost.Text) || !System.Net.IPAddress.TryParse(this._textBoxStorageScuRemoteHost.Text, out ip))
                {
                    MessageBox.Show(FODICOMSupport.Properties.Resources.DicomSendForm_EnterValidRemoteHost, FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_Unable_to_parse_IP_address, this._textBoxStorageScuRemoteHost.Text));
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            // Reached only when the catch ran, so an exception during validation blocks the
            // operation.
            return false;
        }

        /// <summary>
        /// Appends the chosen files to both lists without checking for duplicates, so a file picked
        /// twice is sent twice. Cancelling the dialog leaves the lists unchanged.
        /// </summary>
        private void buttonStorageScuSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // file selector
                openFileDialogStorageScu.Multiselect = true;
                // The picker opens in the current visit's folder so its images are at hand.
                openFileDialogStorageScu.InitialDirectory = this.MainForm.VisitFolder;
                openFileDialogStorageScu.Filter = "DICOM files|*.dcm" + "|All files|*.*";
                if (System.Windows.Forms.DialogResult.OK == openFileDialogStorageScu.ShowDialog())
                {
                    foreach (String file in openFileDialogStorageScu.FileNames)
                    {
                        if (file != null)
                        {

                            try
                            {
                                this.dcmSendFilesList.Add(file);
                                this.listBoxSendFiles.Items.Add(file);
                            }
                            catch (System.IO.FileNotFoundException)
                            {
                                AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file, file));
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
        /// After validation the port text is parsed again to get its number; the first check
        /// already passed, so this branch only matters if the text could change in between.
        /// </summary>
        private async void buttonStorageScuConnect_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                // check if the control's data is valid before proceeding
                if (!ValidateControlsData()) return;

                // connect to remote host and start sending the files asynchronously.
                int port;
                if (!Int32.TryParse(this._textBoxStorageScuRemotePort.Text, out port))
                {
                    AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_Unable_to_parse_port_number, this._textBoxStorageScuRemotePort.Text));
                    return;
                }

                var client = new Dicom.Network.Client.DicomClient(this._textBoxStorageScuRemoteHost.Text, port, false,
                    this._textBoxStorageScuLocalAe.Text, this._textBoxStorageScuRemoteAe.Text);

                // Under the DICOM asynchronous operations window, a value of 0 for invoked and
                // performed means no limit is proposed.
                client.NegotiateAsyncOps(0, 0);
                client.AssociationRejected += OnAssociationRejected;
                client.AssociationAccepted += OnAssociationAccepted;
                client.AssociationReleased += OnAssociationReleased;

                // add files for storage to the client
                try
                {
                    // Files go one at a time: each gets its own request, is queued, and is sent
                    // before the next file is read. An empty list sends nothing and no connection
                    // is made. If the list is cleared or extended during an await, the next loop
                    // step throws. The inner catch logs that, or any send failure, and the
                    // remaining files are not sent.
                    foreach (String file in dcmSendFilesList)
                    {
                        AddLog("sending DCM file - " + file);
                        DicomCStoreRequest request = new DicomCStoreRequest(file); // parameter can be filepath or DicomDataset
                        request.OnResponseReceived +=
                                (DicomCStoreRequest req, DicomCStoreResponse response) =>
                                {
                                    AddLog("C-Store Response Received, Status: " + response.Status);
                                };

                        // add the request to the client
                        await client.AddRequestAsync(request);

                        // now send the request
                        await client.SendAsync();
                    }

                    // Returning here skips both catch blocks, so a completed run ends silently
                    // apart from the per-file log lines.
                    return;
                }
                catch (Exception ex)
                {
                    this.AddLog(ex.Message + ex.StackTrace);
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
                // check if the control's data is valid before proceeding
                if (!ValidateControlsData()) return;

                //start validating connection
                if (this._buttonStorageScuVerify.Text == FODICOMSupport.Properties.Resources.Dicom_Verify)
                {
                    StartVerify();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            OutputTextBox.Text = "";
        }

        /// <summary>
        /// Also called with null arguments from Load and FormClosing. Before Load has created
        /// dcmSendFilesList, the call ends in the catch.
        /// </summary>
        private void _buttonStorageScuClearFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // empty send file list
                dcmSendFilesList.Clear();
                this.listBoxSendFiles.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void OnStoreResponseReceivedFromRemoteHost(DicomCStoreRequest request, DicomCStoreResponse response)
        {
            this.AddLog("DICOM Store request was received by remote host for storage...");
            this.AddLog("DICOM Store request was received by remote host for SOP instance transmitted for storage:" + request.SOPInstanceUID);
            this.AddLog("Store operation response status returned was: " + response.Status);
        }

        /// <summary>
        /// Logs the host reported by the accepted association, which confirms which endpoint
        /// answered.
        /// </summary>
        private void OnAssociationAccepted(object sender, Dicom.Network.Client.EventArguments.AssociationAcceptedEventArgs e)
        {
            this.AddLog(String.Format("Association was accepted by: {0}", e.Association.RemoteHost));
        }

        private void OnAssociationRejected(object sender, Dicom.Network.Client.EventArguments.AssociationRejectedEventArgs e)
        {
            // The reason comes from the remote side's rejection and is logged as is.
            this.AddLog("Association was rejected. Rejected Reason:" + e.Reason);
        }

        private void OnAssociationReleased(object sender, EventArgs e)
        {
            this.AddLog("Association was released.");
        }

        /// <summary>
        /// Sends four ICMP echoes one after another on the UI thread, each waiting up to 1000 ms,
        /// so the window can freeze for about four seconds. The host must be a literal IP address,
        /// checked as in ValidateControlsData, but the AE titles and port are not needed.
        /// </summary>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                System.Net.IPAddress ip;
                if (String.IsNullOrEmpty(this._textBoxStorageScuRemoteHost.Text) || !System.Net.IPAddress.TryParse(this._textBoxStorageScuRemoteHost.Text, out ip))
                {
                    MessageBox.Show(FODICOMSupport.Properties.Resources.DicomSendForm_EnterValidRemoteHost, FODICOMSupport.Properties.Resources.DicomSendForm_DicomSendData);
                    AddLog(String.Format(FODICOMSupport.Properties.Resources.DicomSendForm_Unable_to_parse_IP_address, this._textBoxStorageScuRemoteHost.Text));
                    return;
                }

                long avgTime = 0;
                int timeout = 1000;
                Ping pingSender = new Ping();
                string hostAddr = this._textBoxStorageScuRemoteHost.Text;
                int count = 0;
                using (pingSender)
                for (int i = 0; i < 4; i++)
                {
                    PingReply reply = pingSender.Send(hostAddr, timeout);
                    // Any status other than Success is logged as a timeout, whatever the actual
                    // cause was.
                    if (reply.Status == IPStatus.Success)
                    {
                        AddLog(String.Format("Ping Successful - {0} time {1}", hostAddr, reply.RoundtripTime));
                        avgTime += reply.RoundtripTime;
                        count++;
                    }
                    else
                    {
                        AddLog("Timeout - ping unsuccessful!");
                    }
                }
                // The average uses integer division over successful replies only; replies of 10,
                // 12 and 15 ms with one failure give 37 / 3 = 12. If no reply succeeds, no average
                // is logged, which also avoids dividing by zero.
                if (count > 0)
                {
                    AddLog(String.Format("Ping Successful - {0} Avgtime {1}", hostAddr, (avgTime / count)));
                }
            }
            catch (Exception ex)
            {
                // Errors here go only to the log, not to a message box as in the other handlers.
                AddLog(ex.Message);
            }
        }

        private System.Windows.Forms.SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab SamplesTabs;
        private C1.Win.C1Command.C1DockingTabPage StorageScuTab;
        /// <summary>
        /// Read-only log panel that only AddLog appends to and the clear-log button empties.
        /// </summary>
        private System.Windows.Forms.TextBox OutputTextBox;
        private System.Windows.Forms.Button _buttonStorageScuConnect;
        private System.Windows.Forms.Button buttonStorageScuSelectFiles;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemotePort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemoteHost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemoteAe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialogStorageScu;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStorageScp;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStorageScu;
        private System.Windows.Forms.Button _buttonStorageScuVerify;
        private System.Windows.Forms.Button _buttonOutputClearLog;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox _textBoxStorageScuLocalAe;
        private System.Windows.Forms.Button _buttonStorageScuClearFiles;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// Display copy of dcmSendFilesList; the two are cleared and filled together.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxSendFiles;
        private System.Windows.Forms.Button buttonPing;
    }
}
