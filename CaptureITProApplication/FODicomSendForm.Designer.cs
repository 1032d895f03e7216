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

        private readonly String[] selectedImages;
        public IPatientVisitDataInterface MainForm;
        private bool autoSendClicked;
        // ArrayList of images selected for real-time storage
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
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        public void AddLog(String line)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<String>(this.AddLog), new object[] { line });
                    return;
                }

                this.OutputTextBox.Text = this.OutputTextBox.Text + "\r\n" + line;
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

                if (selectedImages == null) return;

                foreach (String file in selectedImages)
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

                if (this.autoSendClicked) this._buttonStorageScuConnect.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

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

                var client = new Dicom.Network.Client.DicomClient(this._textBoxStorageScuRemoteHost.Text, port, false,
                    this._textBoxStorageScuLocalAe.Text, this._textBoxStorageScuRemoteAe.Text);

                DicomCEchoRequest request = new DicomCEchoRequest();
                request.OnResponseReceived = (rq, rp) =>
                {
                    AddLog(FODICOMSupport.Properties.Resources.DicomSendForm_VerifyComplete_Verify_result__ + rp.Status);
                };

                client.AssociationRejected += OnAssociationRejected;
                client.AssociationAccepted += OnAssociationAccepted;
                client.AssociationReleased += OnAssociationReleased;

                await client.AddRequestAsync(request);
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
            return false;
        }

        private void buttonStorageScuSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // file selector
                openFileDialogStorageScu.Multiselect = true;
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

                client.NegotiateAsyncOps(0, 0);
                client.AssociationRejected += OnAssociationRejected;
                client.AssociationAccepted += OnAssociationAccepted;
                client.AssociationReleased += OnAssociationReleased;

                // add files for storage to the client
                try
                {
                    foreach (String file in dcmSendFilesList)
                    {
                        AddLog("sending DCM file - " + file);
                        DicomCStoreRequest request = new DicomCStoreRequest(file); // parameter can be filepath or DicomDataset

                        // result of transmitting a store operation can be recorded in a callback handler.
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
                // check if the control's data is valid before proceeding. 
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

        private void OnAssociationAccepted(object sender, Dicom.Network.Client.EventArguments.AssociationAcceptedEventArgs e)
        {
            this.AddLog(String.Format("Association was accepted by: {0}", e.Association.RemoteHost));
        }

        private void OnAssociationRejected(object sender, Dicom.Network.Client.EventArguments.AssociationRejectedEventArgs e)
        {
            this.AddLog("Association was rejected. Rejected Reason:" + e.Reason);
        }

        private void OnAssociationReleased(object sender, EventArgs e)
        {
            this.AddLog("Association was released.");
        }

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
                for (int i = 0; i < 4; i++)
                {
                    PingReply reply = pingSender.Send(hostAddr, timeout);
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

                if (count > 0)
                {
                    AddLog(String.Format("Ping Successful - {0} Avgtime {1}", hostAddr, (avgTime / count)));
                }

            }
            catch (Exception ex)
            {
                AddLog(ex.Message);
            }

        }

        private System.Windows.Forms.SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab SamplesTabs;
        private C1.Win.C1Command.C1DockingTabPage StorageScuTab;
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
        private System.Windows.Forms.ListBox listBoxSendFiles;
        private System.Windows.Forms.Button buttonPing;
    }
}
