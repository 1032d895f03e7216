/*
 * A settings form for report options that reads each value from the config store exposed by
 * MainForm when it loads, and writes each change back at once from the controls' change handlers.
 * On Load, RefreshControls fills the fixed lists and loads most values, then
 * UpdateReportListAndSelectCurrentReportType builds the save-format list for the current license
 * and selects the stored format. Selecting a format fires comboBoxReportSave_SelectedIndexChanged,
 * which saves it and has WordReportHelper refill and select the report template list. Assigning a
 * loaded value to a control usually fires its change handler too, so the loaded value is written
 * back unchanged; isLoadingRtfSetting stops this for the RTF check box only.
 */
namespace CaptureITProApplication {
    using CaptureITProApplication.Properties;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public class ReportConfigColpo : C1.Win.C1Ribbon.C1RibbonForm {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source of every setting read and written here, and of the license type that decides
        /// which save formats and controls are offered.
        /// </summary>
        public IPatientVisitDataInterface MainForm;
        public WordReportHandlerColpo WordReportHelper;

        public ReportConfigColpo(IPatientVisitDataInterface parent) {
            this.MainForm = parent;
            // Built from the same parent, so template lists and the Word check use the same data
            // source as the settings.
            this.WordReportHelper = new WordReportHandlerColpo(parent);
            this.InitializeComponent();
        }
        /// <summary>
        /// Items are appended to the lists without clearing them first, and Load calls this once
        /// per form. Any parse or range exception jumps to the catch, which shows the error;
        /// settings after the failing one are then left unloaded.
        /// </summary>
        private void RefreshControls() {
            try {
                this.comboBox1.Items.Add(Resources.ReportConfigForm_RefreshControls_Clip);
                this.comboBox1.Items.Add(Resources.ReportConfigForm_RefreshControls_Stretch);
                this.comboBox1.Items.Add(Resources.ReportConfigForm_RefreshControls_Scale);
                this.comboBox1.Items.Add(Resources.ReportConfigForm_RefreshControls_Tile);
                this.comboBox1.Items.Add(Resources.ReportConfigForm_RefreshControls_Hide);
                this.comboBoxBorder.Items.Add(Resources.ReportConfigForm_RefreshControls_Transparent);
                this.comboBoxBorder.Items.Add(Resources.ReportConfigForm_RefreshControls_Solid_Line);
                string setting = null;
                setting = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportsShowHospitalInfo);
                // Convert.ToBoolean returns false for a null string, so a missing setting leaves
                // the box unchecked and the hospital group enabled.
                this.checkBox1.Checked = Convert.ToBoolean(setting);
                this.groupBox1.Enabled = !this.checkBox1.Checked;
                this.textBoxHospitalName.Text = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalName);
                this.textBoxHospitalAddress.Text = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalAddress);
                this.textBoxHospitalLogo.Text = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportLogoFileName);
                this.textBoxReportHeader.Text = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHeader);
                this.textBoxReportDept.Text = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportConsultingDept);
                this.textBoxHospitalContact.Text = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportHospitalContact);
                setting = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportDisplayType);
                short num = Convert.ToInt16(setting);
                // Five display items exist, so valid indexes are 0 to 4; a stored "7" or "-1"
                // falls back to index 2. Convert.ToInt16 of a null setting gives 0.
                if ((num >= 0) && (num < this.comboBox1.Items.Count)) {
                    this.comboBox1.SelectedIndex = num;
                } else {
                    this.comboBox1.SelectedIndex = 2;
                }
                setting = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ColposoReportScore);
                num = Convert.ToInt16(setting);
                if ((num >= 0) && (num < this.comboBoxScore.Items.Count)) {
                    this.comboBoxScore.SelectedIndex = num;
                } else {
                    this.comboBoxScore.SelectedIndex = 0;
                }
                setting = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.RtfReportMode);
                bool flag = false;
                // If parsing fails, TryParse leaves flag false, so the box is unchecked.
                bool.TryParse(setting, out flag);
                // The guard keeps checkBoxRTFModel_CheckedChanged from saving the value and
                // refilling the report list while loading. The finally block clears the guard even
                // if the assignment throws.
                isLoadingRtfSetting = true;
                try {
                    this.checkBoxRTFModel.Checked = flag;
                } finally {
                    isLoadingRtfSetting = false;
                }
                setting = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportSelectedPrintMode);
                num = Convert.ToInt16(setting);
                if ((num >= 0) && (num < this.comboBoxBorder.Items.Count)) {
                    this.comboBoxBorder.SelectedIndex = num;
                } else {
                    this.comboBoxBorder.SelectedIndex = 0;
                }
            } catch (Exception exception) {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }
        /// <summary>
        /// True only while RefreshControls assigns the loaded RTF value; checked by
        /// checkBoxRTFModel_CheckedChanged.
        /// </summary>
        private bool isLoadingRtfSetting;

        /// <summary>
        /// Replaces the designer's items with PDF at index 0 and Word at index 1, which the
        /// handlers rely on. DICOM (2) and PDF+DICOM (3) are added only when the license is neither
        /// Freeware nor QuaritiaOEM.
        /// </summary>
        private void LoadReportSaveOptions() {
            try {
                this.comboBoxReportSave.Items.Clear();
                this.comboBoxReportSave.Items.Add("PDF");
                this.comboBoxReportSave.Items.Add("Word");
                if ((this.MainForm.GetAvailableLicense() != LicenseUtil.LicenseType.Freeware) && (this.MainForm.GetAvailableLicense() != LicenseUtil.LicenseType.QuaritiaOEM)) {
                    this.comboBoxReportSave.Items.Add("DICOM");
                    this.comboBoxReportSave.Items.Add("PDF+DICOM");
                }
            } catch (Exception exception) {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }
        /// <summary>
        /// Index 1 means Word, and every other index, including -1, loads the PDF report types. If
        /// Word is missing, setting index 0 re-enters comboBoxReportSave_SelectedIndexChanged,
        /// which saves 0 and loads the PDF list, so the early return skips a second template
        /// selection.
        /// </summary>
        private void RefillReportListBasedonTypeSelection() {
            try {
                if (comboBoxReportSave.SelectedIndex == 1) {
                    if (!WordReportHelper.IsWordInstalled()) {
                        MessageBox.Show("MS Word is not installed.");
                        comboBoxReportSave.SelectedIndex = 0;
                        return;
                    }
                    WordReportHelper.LoadWordReportTemplateList(this.comboBoxReportType);
                } else {
                    WordReportHelper.LoadPDFReportTypes(this.comboBoxReportType);
                }
                WordReportHelper.SelectReportTemplateName(this.comboBoxReportType);
            } catch (Exception exception) {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }
        private void UpdateReportListAndSelectCurrentReportType() {
            try {
                this.LoadReportSaveOptions();
                string setting = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportSaveOption);
                short saveIndex = Convert.ToInt16(setting);
                // Only the upper bound is checked: a stored 3 under a Freeware license (two items)
                // becomes 0, while a negative value goes straight to SelectedIndex.
                if (saveIndex < this.comboBoxReportSave.Items.Count) {
                    this.comboBoxReportSave.SelectedIndex = saveIndex;
                } else {
                    this.comboBoxReportSave.SelectedIndex = 0;
                }
                // Runs after the selection above because the selection's handler also sets these
                // controls' visibility; for these licenses, this leaves them hidden.
                if ((this.MainForm.GetAvailableLicense() == LicenseUtil.LicenseType.Freeware) || (this.MainForm.GetAvailableLicense() == LicenseUtil.LicenseType.QuaritiaOEM)) {
                    this.labelReportResolution.Visible = false;
                    this.comboBoxReportResolution.Visible = false;
                }
                string str2 = this.MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportPictureResolution);
                // Not range-checked; a value outside the three resource items throws, and the
                // catch shows it.
                this.comboBoxReportResolution.SelectedIndex = Convert.ToInt16(str2);
            } catch (Exception exception) {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }

        private void ReportConfigForm_Load(object sender, EventArgs e) {
            this.RefreshControls();
            this.UpdateReportListAndSelectCurrentReportType();
        }

        /// <summary>
        /// Checking the box disables the hospital group and unchecking enables it, the same rule
        /// RefreshControls applies on load.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            this.groupBox1.Enabled = !this.checkBox1.Checked;
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportsShowHospitalInfo, this.checkBox1.Checked.ToString());
        }

        /// <summary>
        /// TextChanged fires on every edit, so the setting is saved after each keystroke, not when
        /// the form closes.
        /// </summary>
        private void textBoxHospitalName_TextChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportHospitalName, this.textBoxHospitalName.Text);
        }

        private void textBoxHospitalAddress_TextChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportHospitalAddress, this.textBoxHospitalAddress.Text);
        }

        private void textBoxHospitalContact_TextChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportHospitalContact, this.textBoxHospitalContact.Text);
        }

        private void textBoxReportHeader_TextChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportHeader, this.textBoxReportHeader.Text);
        }

        private void textBoxReportDept_TextChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportConsultingDept, this.textBoxReportDept.Text);
        }

        private void buttonBrowse_Click(object sender, EventArgs e) {
            try {
                // The logo text box is read-only and has no TextChanged handler, so this method
                // alone saves the logo setting.
                this.openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                this.openFileDialog1.Filter = "JPEG Images (*.jpg;*jpe;*.jpeg)|*.jpg;*.jpe;*.jpeg|TIFF Images(*.tif,*.tiff,*.cpt)|*.tif;*.tiff;*.cpt|Bitmaps (*.bmp;*.dib)|*.bmp;*.dib|GIF Images (*.gif)|*.gif|PNG Images (*.png)|*.png";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK) {
                    if (this.openFileDialog1.FileName.Length > 3) {
                        if (File.Exists(this.openFileDialog1.FileName)) {
                            this.textBoxHospitalLogo.Text = this.openFileDialog1.FileName;
                            // The chosen image is copied into the CustomReports folder under
                            // ApplicationDBPath, keeping its file name, and overwriting any file
                            // of the same name. The setting stores the copy's path, while the text
                            // box shows the path the user picked.
                            string str = string.Format("{0}\\CustomReports\\{1}", this.MainForm.ApplicationDBPath, Path.GetFileName(this.openFileDialog1.FileName));
                            // The case-insensitive comparison skips the copy when the user picks
                            // the file already in CustomReports, because File.Copy cannot copy a
                            // file onto itself.
                            if (string.Compare(this.openFileDialog1.FileName, str, true) != 0) {
                                File.Copy(this.openFileDialog1.FileName, str, true);
                            }
                            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportLogoFileName, str);
                        } else {
                            MessageBox.Show(Resources.ReportConfigForm_FileDoesnotExist);
                        }
                    } else {
                        MessageBox.Show(Resources.ReportConfigForm_SelectValidLogoFile);
                    }
                } else {
                    // Cancelling the dialog clears the logo setting rather than keeping the
                    // previous one.
                    this.textBoxHospitalLogo.Text = string.Empty;
                    this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportLogoFileName, string.Empty);
                }
            } catch (Exception exception) {
                MessageBox.Show(exception.Message + exception.StackTrace);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportDisplayType, this.comboBox1.SelectedIndex.ToString());
        }

        private void comboBoxScore_SelectedIndexChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ColposoReportScore, this.comboBoxScore.SelectedIndex.ToString());
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void comboBoxBorder_SelectedIndexChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportSelectedPrintMode, this.comboBoxBorder.SelectedIndex.ToString());
        }

        /// <summary>
        /// Saves the item's displayed text rather than its index, unlike the other lists here.
        /// </summary>
        private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e) {
            string str = this.comboBoxReportType.SelectedItem.ToString();
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportSelectedVisitType, str);
        }

        private void comboBoxReportSave_SelectedIndexChanged(object sender, EventArgs e) {
            // Resolution controls show only for index 2 or 3, the DICOM formats. For example,
            // index 3 (PDF+DICOM) shows them, and index 1 (Word) hides them.
            bool flag = !(this.comboBoxReportSave.SelectedIndex == 0) && !(this.comboBoxReportSave.SelectedIndex == 1);
            this.labelReportResolution.Visible = flag;
            this.comboBoxReportResolution.Visible = flag;
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportSaveOption, this.comboBoxReportSave.SelectedIndex.ToString());
            this.RefillReportListBasedonTypeSelection();
        }

        /// <summary>
        /// Outside of loading, a change is saved and the template list is rebuilt for the current
        /// save format.
        /// </summary>
        private void checkBoxRTFModel_CheckedChanged(object sender, EventArgs e) {
            if (isLoadingRtfSetting) {
                return;
            }
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.RtfReportMode, this.checkBoxRTFModel.Checked.ToString());
            RefillReportListBasedonTypeSelection();
        }

        private void comboBoxReportResolution_SelectedIndexChanged(object sender, EventArgs e) {
            this.MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportPictureResolution, this.comboBoxReportResolution.SelectedIndex.ToString());
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls, applies the localized layout and texts from the form's resources,
        /// and wires every change handler. The designer items of comboBoxReportSave are replaced at
        /// load by LoadReportSaveOptions, while comboBoxScore and comboBoxReportResolution keep
        /// their two and three resource items.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportConfigColpo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxHospitalContact = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxHospitalLogo = new System.Windows.Forms.TextBox();
            this.textBoxReportDept = new System.Windows.Forms.TextBox();
            this.textBoxReportHeader = new System.Windows.Forms.TextBox();
            this.textBoxHospitalAddress = new System.Windows.Forms.TextBox();
            this.textBoxHospitalName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxBorder = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxScore = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.labelReportResolution = new System.Windows.Forms.Label();
            this.comboBoxReportResolution = new System.Windows.Forms.ComboBox();
            this.comboBoxReportSave = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxRTFModel = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.textBoxHospitalContact);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.buttonBrowse);
            this.groupBox1.Controls.Add(this.textBoxHospitalLogo);
            this.groupBox1.Controls.Add(this.textBoxReportDept);
            this.groupBox1.Controls.Add(this.textBoxReportHeader);
            this.groupBox1.Controls.Add(this.textBoxHospitalAddress);
            this.groupBox1.Controls.Add(this.textBoxHospitalName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxHospitalContact
            // 
            resources.ApplyResources(this.textBoxHospitalContact, "textBoxHospitalContact");
            this.textBoxHospitalContact.Name = "textBoxHospitalContact";
            this.textBoxHospitalContact.TextChanged += new System.EventHandler(this.textBoxHospitalContact_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxHospitalLogo
            // 
            resources.ApplyResources(this.textBoxHospitalLogo, "textBoxHospitalLogo");
            this.textBoxHospitalLogo.Name = "textBoxHospitalLogo";
            this.textBoxHospitalLogo.ReadOnly = true;
            // 
            // textBoxReportDept
            // 
            resources.ApplyResources(this.textBoxReportDept, "textBoxReportDept");
            this.textBoxReportDept.Name = "textBoxReportDept";
            this.textBoxReportDept.TextChanged += new System.EventHandler(this.textBoxReportDept_TextChanged);
            // 
            // textBoxReportHeader
            // 
            resources.ApplyResources(this.textBoxReportHeader, "textBoxReportHeader");
            this.textBoxReportHeader.Name = "textBoxReportHeader";
            this.textBoxReportHeader.TextChanged += new System.EventHandler(this.textBoxReportHeader_TextChanged);
            // 
            // textBoxHospitalAddress
            // 
            resources.ApplyResources(this.textBoxHospitalAddress, "textBoxHospitalAddress");
            this.textBoxHospitalAddress.Name = "textBoxHospitalAddress";
            this.textBoxHospitalAddress.TextChanged += new System.EventHandler(this.textBoxHospitalAddress_TextChanged);
            // 
            // textBoxHospitalName
            // 
            resources.ApplyResources(this.textBoxHospitalName, "textBoxHospitalName");
            this.textBoxHospitalName.Name = "textBoxHospitalName";
            this.textBoxHospitalName.TextChanged += new System.EventHandler(this.textBoxHospitalName_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.comboBoxBorder);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // comboBoxBorder
            // 
            this.comboBoxBorder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBorder.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBorder, "comboBoxBorder");
            this.comboBoxBorder.Name = "comboBoxBorder";
            this.comboBoxBorder.SelectedIndexChanged += new System.EventHandler(this.comboBoxBorder_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.comboBoxScore);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.labelReportResolution);
            this.groupBox3.Controls.Add(this.comboBoxReportResolution);
            this.groupBox3.Controls.Add(this.comboBoxReportSave);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.comboBoxReportType);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.checkBoxRTFModel);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBoxRTFModel
            // 
            resources.ApplyResources(this.checkBoxRTFModel, "checkBoxRTFModel");
            this.checkBoxRTFModel.Name = "checkBoxRTFModel";
            this.checkBoxRTFModel.UseVisualStyleBackColor = true;
            this.checkBoxRTFModel.CheckedChanged += new System.EventHandler(this.checkBoxRTFModel_CheckedChanged);
            // 
            // comboBoxScore
            // 
            this.comboBoxScore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScore.FormattingEnabled = true;
            this.comboBoxScore.Items.AddRange(new object[] {
            resources.GetString("comboBoxScore.Items"),
            resources.GetString("comboBoxScore.Items1")});
            resources.ApplyResources(this.comboBoxScore, "comboBoxScore");
            this.comboBoxScore.Name = "comboBoxScore";
            this.comboBoxScore.SelectedIndexChanged += new System.EventHandler(this.comboBoxScore_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelReportResolution
            // 
            resources.ApplyResources(this.labelReportResolution, "labelReportResolution");
            this.labelReportResolution.Name = "labelReportResolution";
            // 
            // comboBoxReportResolution
            // 
            this.comboBoxReportResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportResolution.FormattingEnabled = true;
            this.comboBoxReportResolution.Items.AddRange(new object[] {
            resources.GetString("comboBoxReportResolution.Items"),
            resources.GetString("comboBoxReportResolution.Items1"),
            resources.GetString("comboBoxReportResolution.Items2")});
            resources.ApplyResources(this.comboBoxReportResolution, "comboBoxReportResolution");
            this.comboBoxReportResolution.Name = "comboBoxReportResolution";
            this.comboBoxReportResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportResolution_SelectedIndexChanged);
            // 
            // comboBoxReportSave
            // 
            this.comboBoxReportSave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportSave.FormattingEnabled = true;
            this.comboBoxReportSave.Items.AddRange(new object[] {
            resources.GetString("comboBoxReportSave.Items"),
            resources.GetString("comboBoxReportSave.Items1"),
            resources.GetString("comboBoxReportSave.Items2")});
            resources.ApplyResources(this.comboBoxReportSave, "comboBoxReportSave");
            this.comboBoxReportSave.Name = "comboBoxReportSave";
            this.comboBoxReportSave.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportSave_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxReportType, "comboBoxReportType");
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportType_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // ReportConfigColpo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportConfigColpo";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ReportConfigForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private GroupBox groupBox1;
        private Button buttonBrowse;
        private OpenFileDialog openFileDialog1;
        private CheckBox checkBox1;
        private TextBox textBoxHospitalLogo;
        private TextBox textBoxReportDept;
        private TextBox textBoxReportHeader;
        private TextBox textBoxHospitalAddress;
        private TextBox textBoxHospitalName;
        private TextBox textBoxHospitalContact;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label7;
        private Label label6;
        private GroupBox groupBox2;
        /// <summary>
        /// Display type list holding the five items added by RefreshControls; its index is saved as
        /// ReportDisplayType.
        /// </summary>
        private ComboBox comboBox1;
        private Button buttonClose;
        /// <summary>
        /// Holds the two border items added by RefreshControls; its index is saved as
        /// ReportSelectedPrintMode.
        /// </summary>
        private ComboBox comboBoxBorder;
        private Label label8;
        private GroupBox groupBox3;
        private ComboBox comboBoxReportType;
        private Label label9;
        private ComboBox comboBoxReportResolution;
        private ComboBox comboBoxReportSave;
        private Label label10;
        private Label labelReportResolution;
        /// <summary>
        /// Two resource items; its index is saved as ColposoReportScore, and any out-of-range value
        /// loads as 0.
        /// </summary>
        private ComboBox comboBoxScore;
        private Label label11;
        private CheckBox checkBoxRTFModel;
    }
}
