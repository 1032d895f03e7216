namespace CaptureITProApplication
{
    partial class FODicomQRSCUForm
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

        #region C1 Controls Initialization

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FODicomQRSCUForm));
            this.SamplesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SamplesTabs = new C1.Win.C1Command.C1DockingTab();
            this.StorageScuTab = new C1.Win.C1Command.C1DockingTabPage();
            this.buttonPing = new System.Windows.Forms.Button();
            this.Filters = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxPatientID = new System.Windows.Forms.TextBox();
            this.textBoxPatientName = new System.Windows.Forms.TextBox();
            this.checkBoxDateFilter = new System.Windows.Forms.CheckBox();
            this.dateTimePickerToDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxModalities = new System.Windows.Forms.ComboBox();
            this.checkBoxModalityFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxLocalAEFilter = new System.Windows.Forms.CheckBox();
            this.groupBoxAutoMWL = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMWLTime = new System.Windows.Forms.TextBox();
            this.checkBoxAutoMWL = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this._buttonOutputClearLog = new System.Windows.Forms.Button();
            this.buttonReloadWorklis = new System.Windows.Forms.Button();
            this.OutputTextBox = new System.Windows.Forms.TextBox();
            this.buttonSelectPatient = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this._textBoxStorageScuLocalAe = new System.Windows.Forms.TextBox();
            this._textBoxStorageScuRemotePort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._textBoxStorageScuRemoteHost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._textBoxStorageScuRemoteAe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesSplitContainer)).BeginInit();
            this.SamplesSplitContainer.Panel1.SuspendLayout();
            this.SamplesSplitContainer.Panel2.SuspendLayout();
            this.SamplesSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesTabs)).BeginInit();
            this.SamplesTabs.SuspendLayout();
            this.StorageScuTab.SuspendLayout();
            this.Filters.SuspendLayout();
            this.groupBoxAutoMWL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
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
            this.SamplesSplitContainer.Panel2.Controls.Add(this.c1TrueDBGrid1);
            // 
            // SamplesTabs
            // 
            resources.ApplyResources(this.SamplesTabs, "SamplesTabs");
            this.SamplesTabs.Controls.Add(this.StorageScuTab);
            this.SamplesTabs.Name = "SamplesTabs";
            this.SamplesTabs.TabsSpacing = 5;
            this.SamplesTabs.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.SamplesTabs.UIStrings.Content = ((string[])(resources.GetObject("SamplesTabs.UIStrings.Content")));
            this.SamplesTabs.VisualStyle = C1.Win.C1Command.VisualStyle.Classic;
            this.SamplesTabs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Classic;
            // 
            // StorageScuTab
            // 
            resources.ApplyResources(this.StorageScuTab, "StorageScuTab");
            this.StorageScuTab.Controls.Add(this.buttonPing);
            this.StorageScuTab.Controls.Add(this.Filters);
            this.StorageScuTab.Controls.Add(this.groupBoxAutoMWL);
            this.StorageScuTab.Controls.Add(this.buttonClose);
            this.StorageScuTab.Controls.Add(this._buttonOutputClearLog);
            this.StorageScuTab.Controls.Add(this.buttonReloadWorklis);
            this.StorageScuTab.Controls.Add(this.OutputTextBox);
            this.StorageScuTab.Controls.Add(this.buttonSelectPatient);
            this.StorageScuTab.Controls.Add(this.label7);
            this.StorageScuTab.Controls.Add(this._textBoxStorageScuLocalAe);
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
            // Filters
            // 
            resources.ApplyResources(this.Filters, "Filters");
            this.Filters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.Filters.Controls.Add(this.label9);
            this.Filters.Controls.Add(this.label8);
            this.Filters.Controls.Add(this.textBoxPatientID);
            this.Filters.Controls.Add(this.textBoxPatientName);
            this.Filters.Controls.Add(this.checkBoxDateFilter);
            this.Filters.Controls.Add(this.dateTimePickerToDate);
            this.Filters.Controls.Add(this.label6);
            this.Filters.Controls.Add(this.dateTimePickerStart);
            this.Filters.Controls.Add(this.label5);
            this.Filters.Controls.Add(this.comboBoxModalities);
            this.Filters.Controls.Add(this.checkBoxModalityFilter);
            this.Filters.Controls.Add(this.checkBoxLocalAEFilter);
            this.Filters.Name = "Filters";
            this.Filters.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBoxPatientID
            // 
            resources.ApplyResources(this.textBoxPatientID, "textBoxPatientID");
            this.textBoxPatientID.Name = "textBoxPatientID";
            // 
            // textBoxPatientName
            // 
            resources.ApplyResources(this.textBoxPatientName, "textBoxPatientName");
            this.textBoxPatientName.Name = "textBoxPatientName";
            // 
            // checkBoxDateFilter
            // 
            resources.ApplyResources(this.checkBoxDateFilter, "checkBoxDateFilter");
            this.checkBoxDateFilter.Name = "checkBoxDateFilter";
            this.checkBoxDateFilter.UseVisualStyleBackColor = true;
            this.checkBoxDateFilter.CheckedChanged += new System.EventHandler(this.checkBoxDateFilter_CheckedChanged);
            // 
            // dateTimePickerToDate
            // 
            resources.ApplyResources(this.dateTimePickerToDate, "dateTimePickerToDate");
            this.dateTimePickerToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerToDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateTimePickerToDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerToDate.Name = "dateTimePickerToDate";
            this.dateTimePickerToDate.Value = new System.DateTime(2022, 3, 2, 19, 40, 37, 0);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // dateTimePickerStart
            // 
            resources.ApplyResources(this.dateTimePickerStart, "dateTimePickerStart");
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateTimePickerStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Value = new System.DateTime(2022, 3, 2, 0, 0, 0, 0);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // comboBoxModalities
            // 
            resources.ApplyResources(this.comboBoxModalities, "comboBoxModalities");
            this.comboBoxModalities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModalities.FormattingEnabled = true;
            this.comboBoxModalities.Name = "comboBoxModalities";
            // 
            // checkBoxModalityFilter
            // 
            resources.ApplyResources(this.checkBoxModalityFilter, "checkBoxModalityFilter");
            this.checkBoxModalityFilter.Name = "checkBoxModalityFilter";
            this.checkBoxModalityFilter.UseVisualStyleBackColor = true;
            this.checkBoxModalityFilter.CheckedChanged += new System.EventHandler(this.checkBoxModalityFilter_CheckedChanged);
            // 
            // checkBoxLocalAEFilter
            // 
            resources.ApplyResources(this.checkBoxLocalAEFilter, "checkBoxLocalAEFilter");
            this.checkBoxLocalAEFilter.Name = "checkBoxLocalAEFilter";
            this.checkBoxLocalAEFilter.UseVisualStyleBackColor = true;
            // 
            // groupBoxAutoMWL
            // 
            resources.ApplyResources(this.groupBoxAutoMWL, "groupBoxAutoMWL");
            this.groupBoxAutoMWL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.groupBoxAutoMWL.Controls.Add(this.label4);
            this.groupBoxAutoMWL.Controls.Add(this.textBoxMWLTime);
            this.groupBoxAutoMWL.Controls.Add(this.checkBoxAutoMWL);
            this.groupBoxAutoMWL.Name = "groupBoxAutoMWL";
            this.groupBoxAutoMWL.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBoxMWLTime
            // 
            resources.ApplyResources(this.textBoxMWLTime, "textBoxMWLTime");
            this.textBoxMWLTime.Name = "textBoxMWLTime";
            // 
            // checkBoxAutoMWL
            // 
            resources.ApplyResources(this.checkBoxAutoMWL, "checkBoxAutoMWL");
            this.checkBoxAutoMWL.Name = "checkBoxAutoMWL";
            this.checkBoxAutoMWL.UseVisualStyleBackColor = true;
            this.checkBoxAutoMWL.CheckedChanged += new System.EventHandler(this.checkBoxAutoMWL_CheckedChanged);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // _buttonOutputClearLog
            // 
            resources.ApplyResources(this._buttonOutputClearLog, "_buttonOutputClearLog");
            this._buttonOutputClearLog.Name = "_buttonOutputClearLog";
            this._buttonOutputClearLog.UseVisualStyleBackColor = true;
            this._buttonOutputClearLog.Click += new System.EventHandler(this._buttonOutputClearLog_Click);
            // 
            // buttonReloadWorklis
            // 
            resources.ApplyResources(this.buttonReloadWorklis, "buttonReloadWorklis");
            this.buttonReloadWorklis.Name = "buttonReloadWorklis";
            this.buttonReloadWorklis.UseVisualStyleBackColor = true;
            this.buttonReloadWorklis.Click += new System.EventHandler(this.buttonReloadWorklis_Click);
            // 
            // OutputTextBox
            // 
            resources.ApplyResources(this.OutputTextBox, "OutputTextBox");
            this.OutputTextBox.Name = "OutputTextBox";
            this.OutputTextBox.ReadOnly = true;
            // 
            // buttonSelectPatient
            // 
            resources.ApplyResources(this.buttonSelectPatient, "buttonSelectPatient");
            this.buttonSelectPatient.Name = "buttonSelectPatient";
            this.buttonSelectPatient.UseVisualStyleBackColor = true;
            this.buttonSelectPatient.Click += new System.EventHandler(this.buttonSelectPatient_ClickAsync);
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
            // c1TrueDBGrid1
            // 
            resources.ApplyResources(this.c1TrueDBGrid1, "c1TrueDBGrid1");
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.AllowSizing = ((bool)(resources.GetObject("c1TrueDBGrid1.PreviewInfo.AllowSizing")));
            this.c1TrueDBGrid1.PreviewInfo.Caption = resources.GetString("c1TrueDBGrid1.PreviewInfo.Caption");
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ToolBars = ((bool)(resources.GetObject("c1TrueDBGrid1.PreviewInfo.ToolBars")));
            this.c1TrueDBGrid1.PreviewInfo.UIStrings.Content = ((string[])(resources.GetObject("c1TrueDBGrid1.PreviewInfo.UIStrings.Content")));
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.MaxRowHeight = ((int)(resources.GetObject("c1TrueDBGrid1.PrintInfo.MaxRowHeight")));
            this.c1TrueDBGrid1.PrintInfo.MeasurementDevice = C1.Win.C1TrueDBGrid.PrintInfo.MeasurementDeviceEnum.PrinterMetrics;
            this.c1TrueDBGrid1.PrintInfo.MeasurementPrinterName = null;
            this.c1TrueDBGrid1.PrintInfo.OneFormPerPage = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.OneFormPerPage")));
            this.c1TrueDBGrid1.PrintInfo.OwnerDrawPageFooter = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.OwnerDrawPageFooter")));
            this.c1TrueDBGrid1.PrintInfo.OwnerDrawPageHeader = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.OwnerDrawPageHeader")));
            this.c1TrueDBGrid1.PrintInfo.PageFooter = resources.GetString("c1TrueDBGrid1.PrintInfo.PageFooter");
            this.c1TrueDBGrid1.PrintInfo.PageFooterHeight = ((int)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageFooterHeight")));
            this.c1TrueDBGrid1.PrintInfo.PageHeader = resources.GetString("c1TrueDBGrid1.PrintInfo.PageHeader");
            this.c1TrueDBGrid1.PrintInfo.PageHeaderHeight = ((int)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageHeaderHeight")));
            this.c1TrueDBGrid1.PrintInfo.PrintHorizontalSplits = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PrintHorizontalSplits")));
            this.c1TrueDBGrid1.PrintInfo.ProgressCaption = resources.GetString("c1TrueDBGrid1.PrintInfo.ProgressCaption");
            this.c1TrueDBGrid1.PrintInfo.RepeatColumnFooters = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.RepeatColumnFooters")));
            this.c1TrueDBGrid1.PrintInfo.RepeatColumnHeaders = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.RepeatColumnHeaders")));
            this.c1TrueDBGrid1.PrintInfo.RepeatGridHeader = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.RepeatGridHeader")));
            this.c1TrueDBGrid1.PrintInfo.RepeatSplitHeaders = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.RepeatSplitHeaders")));
            this.c1TrueDBGrid1.PrintInfo.ShowOptionsDialog = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.ShowOptionsDialog")));
            this.c1TrueDBGrid1.PrintInfo.ShowProgressForm = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.ShowProgressForm")));
            this.c1TrueDBGrid1.PrintInfo.ShowSelection = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.ShowSelection")));
            this.c1TrueDBGrid1.PrintInfo.UseGridColors = ((bool)(resources.GetObject("c1TrueDBGrid1.PrintInfo.UseGridColors")));
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            this.c1TrueDBGrid1.RowDivider.Color = ((System.Drawing.Color)(resources.GetObject("c1TrueDBGrid1.RowDivider.Color")));
            this.c1TrueDBGrid1.RowDivider.Style = ((C1.Win.C1TrueDBGrid.LineStyleEnum)(resources.GetObject("c1TrueDBGrid1.RowDivider.Style")));
            this.c1TrueDBGrid1.UseCompatibleTextRendering = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SamplesSplitContainer);
            this.Name = "FODicomQRSCUForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FODicomQRSCUForm_FormClosing);
            this.Load += new System.EventHandler(this.FODicomQRSCUForm_Load);
            this.SamplesSplitContainer.Panel1.ResumeLayout(false);
            this.SamplesSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SamplesSplitContainer)).EndInit();
            this.SamplesSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SamplesTabs)).EndInit();
            this.SamplesTabs.ResumeLayout(false);
            this.StorageScuTab.ResumeLayout(false);
            this.StorageScuTab.PerformLayout();
            this.Filters.ResumeLayout(false);
            this.Filters.PerformLayout();
            this.groupBoxAutoMWL.ResumeLayout(false);
            this.groupBoxAutoMWL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab SamplesTabs;
        private C1.Win.C1Command.C1DockingTabPage StorageScuTab;
        private System.Windows.Forms.TextBox OutputTextBox;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemotePort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemoteHost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _textBoxStorageScuRemoteAe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button _buttonOutputClearLog;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox _textBoxStorageScuLocalAe;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonReloadWorklis;
        private System.Windows.Forms.Button buttonSelectPatient;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private System.Windows.Forms.GroupBox groupBoxAutoMWL;
        private System.Windows.Forms.CheckBox checkBoxAutoMWL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxMWLTime;
        private System.Windows.Forms.GroupBox Filters;
        private System.Windows.Forms.CheckBox checkBoxLocalAEFilter;
        private System.Windows.Forms.CheckBox checkBoxModalityFilter;
        private System.Windows.Forms.ComboBox comboBoxModalities;
        private System.Windows.Forms.CheckBox checkBoxDateFilter;
        private System.Windows.Forms.DateTimePicker dateTimePickerToDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxPatientID;
        private System.Windows.Forms.TextBox textBoxPatientName;
        private System.Windows.Forms.Button buttonPing;
    }
}
