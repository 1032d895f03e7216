/*
 * Runs a DICOM storage receiver inside a ribbon form and collects the files that land in the
 * current visit folder. Load fills the AE title, port, save-as and format controls from the host's
 * config settings and shows the machine's first IPv4 address. The start/stop button drives the
 * static StorageScp listener and turns on the folder watcher at the same time, which adds each new
 * .dcm path to the list box. On closing, every listed file is handed to the host's
 * SaveVisitImageData, along with an optional BMP or JPEG copy. The four receiver settings are then
 * written back to the config file.
 */
namespace CaptureITProApplication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using ClearCanvas.ImageViewer;
    using ClearCanvas.ImageViewer.StudyManagement;
    using C1.Win.C1Ribbon;
    using System.Drawing.Imaging;
    using System.Net;
    using System.Net.Sockets;

    public partial class DicomRecvForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Private Members
        /// <summary>
        /// Host window supplying config settings, the visit folder path and the SaveVisitImageData
        /// call; it is set once in the constructor and used by every handler.
        /// </summary>
        public IPatientVisitDataInterface MainForm;

        /// <summary>
        /// Index of the save-as combo: 1 means a bitmap copy of each received file is written and
        /// added to the visit on closing, and any other value skips the copy.
        /// </summary>
        private int dicomRecvSaveAs;
        /// <summary>
        /// Index of the format combo: 0 writes a .bmp copy with ImageFormat.Bmp, and any other
        /// value writes a .jpg copy with ImageFormat.Jpeg.
        /// </summary>
        private int dicomRecvImgFormat;
        /// <summary>
        /// Port the listener was started on, used when stopping it.
        /// </summary>
        private int storageScpPort;
        private readonly StorageScu _storageScu = new StorageScu();
        private readonly VerificationScu _verificationScu = new VerificationScu();
        #endregion

        private DicomdirReader _reader = new DicomdirReader("DICOMDIR_READER");

        public DicomRecvForm(IPatientVisitDataInterface parent)
        {
            try
            {
                MainForm = parent;
                InitializeComponent();
                // Must follow InitializeComponent, because OutputTextBox is created there and log
                // messages are routed into it from here on.
                Logger.RegisterLogHandler(OutputTextBox);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void DicomRecvForm_Load(object sender, EventArgs e)
        {
            try
            {
                _textBoxStorageScpAeTitle.Text = MainForm.ReadSettingFromConfigFile( ConfigSettingName.DicomRecvAeTitle);
                _textBoxStorageScpPort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRecvPort);
                _textBoxStorageScpStorageLocation.Text = MainForm.VisitFolder;

                string temp = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRecvSaveAs);
                // A missing setting converts to 0, while non-numeric text throws and jumps to the
                // catch, which leaves the remaining controls unfilled. Setting SelectedIndex
                // raises SelectedIndexChanged, so a stored "1" also enables the format combo.
                dicomRecvSaveAs = Convert.ToInt16(temp);
                comboBoxDcmRcvImgSaveAs.SelectedIndex = dicomRecvSaveAs;

                temp = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRecvImgFormat);
                dicomRecvImgFormat = Convert.ToInt16(temp);
                comboBoxDcmRcvImgFormat.SelectedIndex = dicomRecvImgFormat;

                // Show receiving pc ip address
                string strHostName = Dns.GetHostName();
                // The loop below keeps only the first IPv4 (InterNetwork) address of this host; if
                // there is none, textBoxHost keeps its designer text.
                IPHostEntry iPHostEntry = Dns.GetHostEntry(strHostName);
                // Get the IP  
                foreach (IPAddress ipaddress in iPHostEntry.AddressList)
                {
                    if (ipaddress.AddressFamily == AddressFamily.InterNetwork)
                    {
                        textBoxHost.Text = ipaddress.ToString();
                        break;
                    }
                }

                // The watcher always watches the visit folder, not the storage location text box,
                // so only .dcm files created here reach listBoxRecvdFiles.
                fileSystemWatcher1.Path = MainForm.VisitFolder;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void DicomRecvForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Stop receiving
                if (StorageScp.Started)
                {
                    // Stops using the port the listener was started on.
                    StorageScp.StopListening(storageScpPort);
                }

                int totalItems = listBoxRecvdFiles.Items.Count;
                if (totalItems > 0)
                {
                    for (int i = 0; i < totalItems; i++)
                    {
                        MainForm.SaveVisitImageData(listBoxRecvdFiles.Items[i].ToString());
                        // With save-as set to 1, each file produces two visit entries: for
                        // example, img001.dcm is saved, then img001.jpg (or .bmp when the format
                        // is 0) is written next to it and saved as well.
                        if (dicomRecvSaveAs == 1)
                        {
                            string fileName = listBoxRecvdFiles.Items[i].ToString();
                            string newFileName = (dicomRecvImgFormat == 0) ? Path.ChangeExtension(fileName, "bmp") : Path.ChangeExtension(fileName, "jpg");
                            SaveDicomtoJPG(fileName, newFileName);
                            if (File.Exists(newFileName))
                                MainForm.SaveVisitImageData(newFileName);
                        }
                    }
                }

                // Settings are saved even when the list is empty, but an exception during the
                // import loop skips them, because both share one try block.
                // If validation fails, the settings are not saved; the close itself is not cancelled.
                if (!ValidateControlsData())
                {
                    return;
                }
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRecvAeTitle, _textBoxStorageScpAeTitle.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRecvPort, _textBoxStorageScpPort.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRecvSaveAs, dicomRecvSaveAs.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRecvImgFormat, dicomRecvImgFormat.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Returns true only when the AE title is non-empty and the port text parses as an Int32
        /// ("104" passes, "" or "abc" fails). Each failure shows a message box and logs the same
        /// resource text.
        /// </summary>
        private bool ValidateControlsData()
        {
            try
            {
                if (string.IsNullOrEmpty(_textBoxStorageScpAeTitle.Text))
                {
                    MessageBox.Show(Properties.Resources.DicomRecvForm_EnterValidAETitle, Properties.Resources.DicomRecvForm_DicomModule);
                    Logger.LogError(Properties.Resources.DicomRecvForm_EnterValidAETitle);
                    return false;
                }

                int port;
                bool success = int.TryParse(_textBoxStorageScpPort.Text, out port);

                if (string.IsNullOrEmpty(_textBoxStorageScpPort.Text) || !success)
                {
                    MessageBox.Show(Properties.Resources.DicomRecvForm_EnterValidPortNumber, Properties.Resources.DicomRecvForm_DicomModule);
                    Logger.LogError(Properties.Resources.DicomRecvForm_EnterValidPortNumber);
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

        /// <summary>
        /// Start Storage Scp
        /// </summary>
        private void buttonStorageScpStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Validating first keeps the Int32.Parse below from throwing on bad port
                // text.
                if (!ValidateControlsData())
                {
                    return;
                }

                // Whether the listener is running is read from StorageScp.Started, not from the
                // button caption, so the caption is switched here to match the new state.
                if (StorageScp.Started)
                {
                    _buttonStorageScpStartStop.Text = Properties.Resources.DicomRecvForm__Click_Start;
                    StorageScp.StopListening(storageScpPort);
                    fileSystemWatcher1.EnableRaisingEvents = false;
                }
                else
                {
                    _buttonStorageScpStartStop.Text = Properties.Resources.DicomRecvForm_Click_Stop;
                    // The storage location must be assigned before StartListening, so that the
                    // listener writes incoming files to the folder chosen in the text box.
                    StorageScp.StorageLocation = _textBoxStorageScpStorageLocation.Text;
                    storageScpPort = Int32.Parse(_textBoxStorageScpPort.Text);
                    StorageScp.StartListening(_textBoxStorageScpAeTitle.Text, storageScpPort, this);
                    fileSystemWatcher1.EnableRaisingEvents = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        public void AddReceivedDICOMFileToList(string filename)
        {
        }

        /// <summary>
        /// Open a folder selection dialog
        /// </summary>
        private void _buttonStorageScuSelectStorageLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // A folder chosen in the dialog is copied into the read-only location box; it only
                // takes effect the next time listening starts.
                if (folderBrowserDialogStorageScp.ShowDialog() == DialogResult.OK)
                    _textBoxStorageScpStorageLocation.Text = folderBrowserDialogStorageScp.SelectedPath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Clear the logging screen
        /// </summary>
        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the displayed text; the logger stays registered to this box and keeps
            // appending.
            OutputTextBox.Text = "";
        }

        /// <summary>
        /// Loads the DICOM file through ClearCanvas, renders frame index 1 at its own Columns ×
        /// Rows size, and saves the bitmap in the format picked by dicomRecvImgFormat, not by the
        /// extension of newFileName.
        /// </summary>
        private void SaveDicomtoJPG(string fileName, string newFileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return;

            try
            {
                using (ISopDataSource dataSource = new LocalSopDataSource(fileName))
                using (ImageSop imageSop = new ImageSop(dataSource))
                {
                    // A file with no frames shows a message and writes no copy.
                    if (imageSop.Frames.Count == 0)
                    {
                        MessageBox.Show("No image frames found.");
                        return;
                    }

                    using (IPresentationImage presentationImage = PresentationImageFactory.Create(imageSop.Frames[1]))
                    {
                        int imageWidth = imageSop.Frames[1].Columns;
                        int imageHeight = imageSop.Frames[1].Rows;

                        // The using block disposes the GDI+ bitmap once it has been saved.
                        using (Bitmap bitmap = presentationImage.DrawToBitmap(imageWidth, imageHeight))
                        {
                            if (dicomRecvImgFormat == 0)
                                bitmap.Save(newFileName, ImageFormat.Bmp);
                            else
                                bitmap.Save(newFileName, ImageFormat.Jpeg);
                        }
                    }
                }
            }
            catch (ArgumentException ex)
            {
                Logger.LogError(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the UI thread because SynchronizingObject is this form, so the list box can be
        /// changed directly. The designer filter limits events to *.dcm files.
        /// </summary>
        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                string fileName = e.FullPath;
                listBoxRecvdFiles.Items.Add(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void comboBoxDcmRcvImgSaveAs_SelectedIndexChanged(object sender, EventArgs e)
        {
            dicomRecvSaveAs = comboBoxDcmRcvImgSaveAs.SelectedIndex;
            // Convert.ToBoolean gives false only for index 0, so "save as" index 1 enables the
            // format combo and index 0 disables it.
            comboBoxDcmRcvImgFormat.Enabled = Convert.ToBoolean(dicomRecvSaveAs);
        }

        private void comboBoxDcmRcvImgFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            dicomRecvImgFormat = comboBoxDcmRcvImgFormat.SelectedIndex;
        }

        #region "Visual Studio Interfaces"
        /// <summary>
        /// Disposes the designer component container only during an explicit Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // the folder watcher is in no container; left watching, it keeps Mono from ending the program
                fileSystemWatcher1.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        #region Windows Form Designer generated code

        private SplitContainer SamplesSplitContainer;
        private C1.Win.C1Command.C1DockingTab SamplesTabs;
        private C1.Win.C1Command.C1DockingTabPage StorageScpTab;
        private TextBox OutputTextBox;
        private OpenFileDialog openFileDialogStorageScu;
        private Button _buttonStorageScpStartStop;
        private TextBox _textBoxStorageScpPort;
        private Label label4;
        private TextBox _textBoxStorageScpStorageLocation;
        private Button _buttonStorageScuSelectStorageLocation;
        private Label label5;
        private FolderBrowserDialog folderBrowserDialogStorageScp;
        private FolderBrowserDialog folderBrowserDialogStorageScu;
        private Label label6;
        private TextBox _textBoxStorageScpAeTitle;
        private Button _buttonOutputClearLog;
        private SaveFileDialog saveFileDialog;
        private Label label8;
        private TextBox textBoxHost;
        private ListBox listBoxRecvdFiles;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private ComboBox comboBoxDcmRcvImgSaveAs;
        private ComboBox comboBoxDcmRcvImgFormat;
        private Label labelDicomImageFormat;
        private Label label1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureITProApplication.DicomRecvForm));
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
            this.SamplesTabs.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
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
            // DicomRecvForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SamplesSplitContainer);
            this.Name = "DicomRecvForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DicomRecvForm_FormClosing);
            this.Load += new System.EventHandler(this.DicomRecvForm_Load);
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
        #endregion
        #endregion
    }
}
