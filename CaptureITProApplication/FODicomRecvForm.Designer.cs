namespace CaptureITProApplication
{
    partial class FODicomRecvForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FODicomRecvForm));
            this.SamplesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SamplesTabs = new C1.Win.C1Command.C1DockingTab();
            this.StorageScpTab = new C1.Win.C1Command.C1DockingTabPage();
            this.comboBoxDcmRcvImgSaveAs = new System.Windows.Forms.ComboBox();
            this.comboBoxDcmRcvImgFormat = new System.Windows.Forms.ComboBox();
            this.labelDicomImageFormat = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxRecvdFiles = new System.Windows.Forms.ListBox();
            this.textBoxHost = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this._textBoxStorageScpAeTitle = new System.Windows.Forms.TextBox();
            this._buttonStorageScuSelectStorageLocation = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this._textBoxStorageScpStorageLocation = new System.Windows.Forms.TextBox();
            this._buttonStorageScpStartStop = new System.Windows.Forms.Button();
            this._textBoxStorageScpPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._buttonOutputClearLog = new System.Windows.Forms.Button();
            this.OutputTextBox = new System.Windows.Forms.TextBox();
            this.openFileDialogStorageScu = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogStorageScp = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialogStorageScu = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesSplitContainer)).BeginInit();
            this.SamplesSplitContainer.Panel1.SuspendLayout();
            this.SamplesSplitContainer.Panel2.SuspendLayout();
            this.SamplesSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesTabs)).BeginInit();
            this.SamplesTabs.SuspendLayout();
            this.StorageScpTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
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
            this.SamplesTabs.Controls.Add(this.StorageScpTab);
            this.SamplesTabs.Name = "SamplesTabs";
            this.SamplesTabs.TabsSpacing = 5;
            this.SamplesTabs.TabStyle = (C1.Win.C1Command.TabStyleEnum)6;
            this.SamplesTabs.UIStrings.Content = ((string[])(resources.GetObject("SamplesTabs.UIStrings.Content")));
            this.SamplesTabs.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.SamplesTabs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // StorageScpTab
            // 
            resources.ApplyResources(this.StorageScpTab, "StorageScpTab");
            this.StorageScpTab.Controls.Add(this.comboBoxDcmRcvImgSaveAs);
            this.StorageScpTab.Controls.Add(this.comboBoxDcmRcvImgFormat);
            this.StorageScpTab.Controls.Add(this.labelDicomImageFormat);
            this.StorageScpTab.Controls.Add(this.label1);
            this.StorageScpTab.Controls.Add(this.listBoxRecvdFiles);
            this.StorageScpTab.Controls.Add(this.textBoxHost);
            this.StorageScpTab.Controls.Add(this.label8);
            this.StorageScpTab.Controls.Add(this.label6);
            this.StorageScpTab.Controls.Add(this._textBoxStorageScpAeTitle);
            this.StorageScpTab.Controls.Add(this._buttonStorageScuSelectStorageLocation);
            this.StorageScpTab.Controls.Add(this.label5);
            this.StorageScpTab.Controls.Add(this._textBoxStorageScpStorageLocation);
            this.StorageScpTab.Controls.Add(this._buttonStorageScpStartStop);
            this.StorageScpTab.Controls.Add(this._textBoxStorageScpPort);
            this.StorageScpTab.Controls.Add(this.label4);
            this.StorageScpTab.Name = "StorageScpTab";
            // 
            // comboBoxDcmRcvImgSaveAs
            // 
            resources.ApplyResources(this.comboBoxDcmRcvImgSaveAs, "comboBoxDcmRcvImgSaveAs");
            this.comboBoxDcmRcvImgSaveAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDcmRcvImgSaveAs.FormattingEnabled = true;
            this.comboBoxDcmRcvImgSaveAs.Items.AddRange(new object[] {
            resources.GetString("comboBoxDcmRcvImgSaveAs.Items"),
            resources.GetString("comboBoxDcmRcvImgSaveAs.Items1")});
            this.comboBoxDcmRcvImgSaveAs.Name = "comboBoxDcmRcvImgSaveAs";
            this.comboBoxDcmRcvImgSaveAs.SelectedIndexChanged += new System.EventHandler(this.comboBoxDcmRcvImgSaveAs_SelectedIndexChanged);
            // 
            // comboBoxDcmRcvImgFormat
            // 
            resources.ApplyResources(this.comboBoxDcmRcvImgFormat, "comboBoxDcmRcvImgFormat");
            this.comboBoxDcmRcvImgFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDcmRcvImgFormat.FormattingEnabled = true;
            this.comboBoxDcmRcvImgFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxDcmRcvImgFormat.Items"),
            resources.GetString("comboBoxDcmRcvImgFormat.Items1")});
            this.comboBoxDcmRcvImgFormat.Name = "comboBoxDcmRcvImgFormat";
            this.comboBoxDcmRcvImgFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxDcmRcvImgFormat_SelectedIndexChanged);
            // 
            // labelDicomImageFormat
            // 
            resources.ApplyResources(this.labelDicomImageFormat, "labelDicomImageFormat");
            this.labelDicomImageFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelDicomImageFormat.Name = "labelDicomImageFormat";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // listBoxRecvdFiles
            // 
            resources.ApplyResources(this.listBoxRecvdFiles, "listBoxRecvdFiles");
            this.listBoxRecvdFiles.FormattingEnabled = true;
            this.listBoxRecvdFiles.Name = "listBoxRecvdFiles";
            // 
            // textBoxHost
            // 
            resources.ApplyResources(this.textBoxHost, "textBoxHost");
            this.textBoxHost.Name = "textBoxHost";
            this.textBoxHost.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // _textBoxStorageScpAeTitle
            // 
            resources.ApplyResources(this._textBoxStorageScpAeTitle, "_textBoxStorageScpAeTitle");
            this._textBoxStorageScpAeTitle.Name = "_textBoxStorageScpAeTitle";
            // 
            // _buttonStorageScuSelectStorageLocation
            // 
            resources.ApplyResources(this._buttonStorageScuSelectStorageLocation, "_buttonStorageScuSelectStorageLocation");
            this._buttonStorageScuSelectStorageLocation.Name = "_buttonStorageScuSelectStorageLocation";
            this._buttonStorageScuSelectStorageLocation.UseVisualStyleBackColor = true;
            this._buttonStorageScuSelectStorageLocation.Click += new System.EventHandler(this._buttonStorageScuSelectStorageLocation_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // _textBoxStorageScpStorageLocation
            // 
            resources.ApplyResources(this._textBoxStorageScpStorageLocation, "_textBoxStorageScpStorageLocation");
            this._textBoxStorageScpStorageLocation.Name = "_textBoxStorageScpStorageLocation";
            this._textBoxStorageScpStorageLocation.ReadOnly = true;
            // 
            // _buttonStorageScpStartStop
            // 
            resources.ApplyResources(this._buttonStorageScpStartStop, "_buttonStorageScpStartStop");
            this._buttonStorageScpStartStop.Name = "_buttonStorageScpStartStop";
            this._buttonStorageScpStartStop.UseVisualStyleBackColor = true;
            this._buttonStorageScpStartStop.Click += new System.EventHandler(this.buttonStorageScpStartStop_Click);
            // 
            // _textBoxStorageScpPort
            // 
            resources.ApplyResources(this._textBoxStorageScpPort, "_textBoxStorageScpPort");
            this._textBoxStorageScpPort.Name = "_textBoxStorageScpPort";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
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
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.Filter = "*.dcm";
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Created);
            // 
            // FODicomRecvForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SamplesSplitContainer);
            this.Name = "FODicomRecvForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FODicomRecvForm_FormClosing);
            this.Load += new System.EventHandler(this.FODicomRecvForm_Load);
            this.SamplesSplitContainer.Panel1.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesSplitContainer)).EndInit();
            this.SamplesSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SamplesTabs)).EndInit();
            this.SamplesTabs.ResumeLayout(false);
            this.StorageScpTab.ResumeLayout(false);
            this.StorageScpTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab SamplesTabs;
        private C1.Win.C1Command.C1DockingTabPage StorageScpTab;
        private System.Windows.Forms.TextBox OutputTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialogStorageScu;
        private System.Windows.Forms.Button _buttonStorageScpStartStop;
        private System.Windows.Forms.TextBox _textBoxStorageScpPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _textBoxStorageScpStorageLocation;
        private System.Windows.Forms.Button _buttonStorageScuSelectStorageLocation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStorageScp;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStorageScu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _textBoxStorageScpAeTitle;
        private System.Windows.Forms.Button _buttonOutputClearLog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxHost;
        private System.Windows.Forms.ListBox listBoxRecvdFiles;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.ComboBox comboBoxDcmRcvImgSaveAs;
        private System.Windows.Forms.ComboBox comboBoxDcmRcvImgFormat;
        private System.Windows.Forms.Label labelDicomImageFormat;
        private System.Windows.Forms.Label label1;
    }
}
