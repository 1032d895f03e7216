namespace CaptureITProApplication
{
    partial class DicomPrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DicomPrintForm));
            this.SamplesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.comboBoxFilmSizeID = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.listBoxSendFiles = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBoxFilmOrientation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._textBoxStorageScuLocalAe = new System.Windows.Forms.TextBox();
            this.comboBoxImageFormat = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this._buttonStorageScuVerify = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this._textBoxStorageScuRemotePort = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this._textBoxStorageScuRemoteHost = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this._textBoxStorageScuRemoteAe = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this._buttonOutputClearLog = new System.Windows.Forms.Button();
            this.OutputTextBox = new System.Windows.Forms.TextBox();
            this.openFileDialogStorageScu = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogStorageScp = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialogStorageScu = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SamplesSplitContainer.Panel1.SuspendLayout();
            this.SamplesSplitContainer.Panel2.SuspendLayout();
            this.SamplesSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SamplesSplitContainer
            // 
            this.SamplesSplitContainer.AccessibleDescription = null;
            this.SamplesSplitContainer.AccessibleName = null;
            resources.ApplyResources(this.SamplesSplitContainer, "SamplesSplitContainer");
            this.SamplesSplitContainer.BackgroundImage = null;
            this.SamplesSplitContainer.Font = null;
            this.SamplesSplitContainer.Name = "SamplesSplitContainer";
            // 
            // SamplesSplitContainer.Panel1
            // 
            this.SamplesSplitContainer.Panel1.AccessibleDescription = null;
            this.SamplesSplitContainer.Panel1.AccessibleName = null;
            resources.ApplyResources(this.SamplesSplitContainer.Panel1, "SamplesSplitContainer.Panel1");
            this.SamplesSplitContainer.Panel1.BackgroundImage = null;
            this.SamplesSplitContainer.Panel1.Controls.Add(this.c1DockingTab1);
            this.SamplesSplitContainer.Panel1.Font = null;
            // 
            // SamplesSplitContainer.Panel2
            // 
            this.SamplesSplitContainer.Panel2.AccessibleDescription = null;
            this.SamplesSplitContainer.Panel2.AccessibleName = null;
            resources.ApplyResources(this.SamplesSplitContainer.Panel2, "SamplesSplitContainer.Panel2");
            this.SamplesSplitContainer.Panel2.BackgroundImage = null;
            this.SamplesSplitContainer.Panel2.Controls.Add(this._buttonOutputClearLog);
            this.SamplesSplitContainer.Panel2.Controls.Add(this.OutputTextBox);
            this.SamplesSplitContainer.Panel2.Font = null;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.AccessibleDescription = null;
            this.c1DockingTab1.AccessibleName = null;
            resources.ApplyResources(this.c1DockingTab1, "c1DockingTab1");
            this.c1DockingTab1.BackgroundImage = null;
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Font = null;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.UIStrings.Content = ((string[])(resources.GetObject("c1DockingTab1.UIStrings.Content")));
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.AccessibleDescription = null;
            this.c1DockingTabPage1.AccessibleName = null;
            resources.ApplyResources(this.c1DockingTabPage1, "c1DockingTabPage1");
            this.c1DockingTabPage1.BackgroundImage = null;
            this.c1DockingTabPage1.Controls.Add(this.comboBoxFilmSizeID);
            this.c1DockingTabPage1.Controls.Add(this.label6);
            this.c1DockingTabPage1.Controls.Add(this.listBoxSendFiles);
            this.c1DockingTabPage1.Controls.Add(this.button1);
            this.c1DockingTabPage1.Controls.Add(this.comboBoxFilmOrientation);
            this.c1DockingTabPage1.Controls.Add(this.label5);
            this.c1DockingTabPage1.Controls.Add(this.label8);
            this.c1DockingTabPage1.Controls.Add(this._textBoxStorageScuLocalAe);
            this.c1DockingTabPage1.Controls.Add(this.comboBoxImageFormat);
            this.c1DockingTabPage1.Controls.Add(this.label4);
            this.c1DockingTabPage1.Controls.Add(this._buttonStorageScuVerify);
            this.c1DockingTabPage1.Controls.Add(this.button3);
            this.c1DockingTabPage1.Controls.Add(this.button4);
            this.c1DockingTabPage1.Controls.Add(this.button5);
            this.c1DockingTabPage1.Controls.Add(this._textBoxStorageScuRemotePort);
            this.c1DockingTabPage1.Controls.Add(this.label9);
            this.c1DockingTabPage1.Controls.Add(this._textBoxStorageScuRemoteHost);
            this.c1DockingTabPage1.Controls.Add(this.label10);
            this.c1DockingTabPage1.Controls.Add(this._textBoxStorageScuRemoteAe);
            this.c1DockingTabPage1.Controls.Add(this.label11);
            this.c1DockingTabPage1.Font = null;
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            // 
            // comboBoxFilmSizeID
            // 
            this.comboBoxFilmSizeID.AccessibleDescription = null;
            this.comboBoxFilmSizeID.AccessibleName = null;
            resources.ApplyResources(this.comboBoxFilmSizeID, "comboBoxFilmSizeID");
            this.comboBoxFilmSizeID.BackgroundImage = null;
            this.comboBoxFilmSizeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilmSizeID.Font = null;
            this.comboBoxFilmSizeID.FormattingEnabled = true;
            this.comboBoxFilmSizeID.Items.AddRange(new object[] {
            resources.GetString("comboBoxFilmSizeID.Items"),
            resources.GetString("comboBoxFilmSizeID.Items1"),
            resources.GetString("comboBoxFilmSizeID.Items2"),
            resources.GetString("comboBoxFilmSizeID.Items3"),
            resources.GetString("comboBoxFilmSizeID.Items4"),
            resources.GetString("comboBoxFilmSizeID.Items5"),
            resources.GetString("comboBoxFilmSizeID.Items6"),
            resources.GetString("comboBoxFilmSizeID.Items7"),
            resources.GetString("comboBoxFilmSizeID.Items8"),
            resources.GetString("comboBoxFilmSizeID.Items9"),
            resources.GetString("comboBoxFilmSizeID.Items10"),
            resources.GetString("comboBoxFilmSizeID.Items11")});
            this.comboBoxFilmSizeID.Name = "comboBoxFilmSizeID";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // listBoxSendFiles
            // 
            this.listBoxSendFiles.AccessibleDescription = null;
            this.listBoxSendFiles.AccessibleName = null;
            resources.ApplyResources(this.listBoxSendFiles, "listBoxSendFiles");
            this.listBoxSendFiles.BackgroundImage = null;
            this.listBoxSendFiles.Font = null;
            this.listBoxSendFiles.FormattingEnabled = true;
            this.listBoxSendFiles.Name = "listBoxSendFiles";
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this._buttonStorageScuClearFiles_Click);
            // 
            // comboBoxFilmOrientation
            // 
            this.comboBoxFilmOrientation.AccessibleDescription = null;
            this.comboBoxFilmOrientation.AccessibleName = null;
            resources.ApplyResources(this.comboBoxFilmOrientation, "comboBoxFilmOrientation");
            this.comboBoxFilmOrientation.BackgroundImage = null;
            this.comboBoxFilmOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilmOrientation.Font = null;
            this.comboBoxFilmOrientation.FormattingEnabled = true;
            this.comboBoxFilmOrientation.Items.AddRange(new object[] {
            resources.GetString("comboBoxFilmOrientation.Items"),
            resources.GetString("comboBoxFilmOrientation.Items1")});
            this.comboBoxFilmOrientation.Name = "comboBoxFilmOrientation";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // _textBoxStorageScuLocalAe
            // 
            this._textBoxStorageScuLocalAe.AccessibleDescription = null;
            this._textBoxStorageScuLocalAe.AccessibleName = null;
            resources.ApplyResources(this._textBoxStorageScuLocalAe, "_textBoxStorageScuLocalAe");
            this._textBoxStorageScuLocalAe.BackgroundImage = null;
            this._textBoxStorageScuLocalAe.Font = null;
            this._textBoxStorageScuLocalAe.Name = "_textBoxStorageScuLocalAe";
            // 
            // comboBoxImageFormat
            // 
            this.comboBoxImageFormat.AccessibleDescription = null;
            this.comboBoxImageFormat.AccessibleName = null;
            resources.ApplyResources(this.comboBoxImageFormat, "comboBoxImageFormat");
            this.comboBoxImageFormat.BackgroundImage = null;
            this.comboBoxImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImageFormat.Font = null;
            this.comboBoxImageFormat.FormattingEnabled = true;
            this.comboBoxImageFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxImageFormat.Items"),
            resources.GetString("comboBoxImageFormat.Items1"),
            resources.GetString("comboBoxImageFormat.Items2"),
            resources.GetString("comboBoxImageFormat.Items3"),
            resources.GetString("comboBoxImageFormat.Items4"),
            resources.GetString("comboBoxImageFormat.Items5"),
            resources.GetString("comboBoxImageFormat.Items6"),
            resources.GetString("comboBoxImageFormat.Items7"),
            resources.GetString("comboBoxImageFormat.Items8")});
            this.comboBoxImageFormat.Name = "comboBoxImageFormat";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // _buttonStorageScuVerify
            // 
            this._buttonStorageScuVerify.AccessibleDescription = null;
            this._buttonStorageScuVerify.AccessibleName = null;
            resources.ApplyResources(this._buttonStorageScuVerify, "_buttonStorageScuVerify");
            this._buttonStorageScuVerify.BackgroundImage = null;
            this._buttonStorageScuVerify.Font = null;
            this._buttonStorageScuVerify.Name = "_buttonStorageScuVerify";
            this._buttonStorageScuVerify.UseVisualStyleBackColor = true;
            this._buttonStorageScuVerify.Click += new System.EventHandler(this._buttonStorageScuVerify_Click);
            // 
            // button3
            // 
            this.button3.AccessibleDescription = null;
            this.button3.AccessibleName = null;
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackgroundImage = null;
            this.button3.Font = null;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.AccessibleDescription = null;
            this.button4.AccessibleName = null;
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackgroundImage = null;
            this.button4.Font = null;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.AccessibleDescription = null;
            this.button5.AccessibleName = null;
            resources.ApplyResources(this.button5, "button5");
            this.button5.BackgroundImage = null;
            this.button5.Font = null;
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.buttonStorageScuSelectFiles_Click);
            // 
            // _textBoxStorageScuRemotePort
            // 
            this._textBoxStorageScuRemotePort.AccessibleDescription = null;
            this._textBoxStorageScuRemotePort.AccessibleName = null;
            resources.ApplyResources(this._textBoxStorageScuRemotePort, "_textBoxStorageScuRemotePort");
            this._textBoxStorageScuRemotePort.BackgroundImage = null;
            this._textBoxStorageScuRemotePort.Font = null;
            this._textBoxStorageScuRemotePort.Name = "_textBoxStorageScuRemotePort";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // _textBoxStorageScuRemoteHost
            // 
            this._textBoxStorageScuRemoteHost.AccessibleDescription = null;
            this._textBoxStorageScuRemoteHost.AccessibleName = null;
            resources.ApplyResources(this._textBoxStorageScuRemoteHost, "_textBoxStorageScuRemoteHost");
            this._textBoxStorageScuRemoteHost.BackgroundImage = null;
            this._textBoxStorageScuRemoteHost.Font = null;
            this._textBoxStorageScuRemoteHost.Name = "_textBoxStorageScuRemoteHost";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // _textBoxStorageScuRemoteAe
            // 
            this._textBoxStorageScuRemoteAe.AccessibleDescription = null;
            this._textBoxStorageScuRemoteAe.AccessibleName = null;
            resources.ApplyResources(this._textBoxStorageScuRemoteAe, "_textBoxStorageScuRemoteAe");
            this._textBoxStorageScuRemoteAe.BackgroundImage = null;
            this._textBoxStorageScuRemoteAe.Font = null;
            this._textBoxStorageScuRemoteAe.Name = "_textBoxStorageScuRemoteAe";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // _buttonOutputClearLog
            // 
            this._buttonOutputClearLog.AccessibleDescription = null;
            this._buttonOutputClearLog.AccessibleName = null;
            resources.ApplyResources(this._buttonOutputClearLog, "_buttonOutputClearLog");
            this._buttonOutputClearLog.BackgroundImage = null;
            this._buttonOutputClearLog.Font = null;
            this._buttonOutputClearLog.Name = "_buttonOutputClearLog";
            this._buttonOutputClearLog.UseVisualStyleBackColor = true;
            this._buttonOutputClearLog.Click += new System.EventHandler(this._buttonOutputClearLog_Click);
            // 
            // OutputTextBox
            // 
            this.OutputTextBox.AccessibleDescription = null;
            this.OutputTextBox.AccessibleName = null;
            resources.ApplyResources(this.OutputTextBox, "OutputTextBox");
            this.OutputTextBox.BackgroundImage = null;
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
            // DicomPrintForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CaptionFont = null;
            this.Controls.Add(this.SamplesSplitContainer);
            this.Font = null;
            this.Icon = null;
            this.Name = "DicomPrintForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DicomPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DicomPrintForm_FormClosing);
            this.SamplesSplitContainer.Panel1.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.PerformLayout();
            this.SamplesSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.c1DockingTabPage1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialogStorageScu;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStorageScp;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStorageScu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxImageFormat;
        private System.Windows.Forms.ComboBox comboBoxFilmOrientation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxFilmSizeID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private System.Windows.Forms.ListBox listBoxSendFiles;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox _textBoxStorageScuLocalAe;
        private System.Windows.Forms.Button _buttonStorageScuVerify;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemotePort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemoteHost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemoteAe;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button _buttonOutputClearLog;
        private System.Windows.Forms.TextBox OutputTextBox;
    }
}
