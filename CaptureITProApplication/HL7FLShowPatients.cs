/*
 * Shows the patients found in the .hl7 files of a hot folder's "in" subfolder and lets the user
 * import or set aside selected ones. On load and on Reload, ProcessHL7Files builds one
 * HL7MessageParser per file into allPatientsList and adds a grid row for each file that parses.
 * The Select and Remove handlers read grid column 0 as a one-based index into that array. They
 * then move the matching file into "done" or "error", first renaming any same-named file there
 * with a ".bak" suffix, and re-read the folder. Selecting also inserts each patient through
 * MainForm and closes the dialog with OK, while Close returns Cancel.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CaptureITProApplication.Properties;
using C1.Win.C1Ribbon;

namespace CaptureITProApplication
{
    /// <summary>
    /// The grid holds only text rows built from the parsers in allPatientsList, so the two are
    /// cleared and refilled together.
    /// </summary>
    public class HL7FLShowPatients : C1RibbonForm
    {
        /// <summary>
        /// Handed to every parser it creates and used by the Select handler for database inserts.
        /// </summary>
        public IPatientVisitDataInterface         MainForm;
        
        /// <summary>
        /// Root of the hot folder; the "in", "done" and "error" subfolders are built under it by
        /// appending backslash-separated names.
        /// </summary>
        private string              hotInputFolder;
        private string              hotOutputFolder;
        /// <summary>
        /// Copied onto each parser before it reads its file.
        /// </summary>
        private int                 hl7Version;
        private int                 hl7InputMessage;

        /// <summary>
        /// One slot per matching file, in GetFiles order; a slot whose file failed to parse keeps
        /// its parser but gets no grid row. It is null after Reload clears it, until
        /// ProcessHL7Files refills it.
        /// </summary>
        private HL7MessageParser[]  allPatientsList;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set to true at the start of Dispose, before the components and the base form are
        /// released.
        /// </summary>
        internal bool               BeingDisposed = false;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonReload;
        private System.Windows.Forms.Button buttonSelectPatient;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonRemovePatient;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;

        /// <summary>
        /// Initializes a new instance of the <see cref="HL7FLShowPatients"/> class.
        /// </summary>
        /// <param name="parent">Reference to the main window.</param>
        /// <param name="inFolder">Hot folder holding the incoming HL7 files.</param>
        /// <param name="outFolder">Hot folder for outgoing HL7 files.</param>
        /// <param name="hl7ver">HL7 version.</param>
        /// <param name="hl7ipmsg">HL7 input message type.</param>
        public HL7FLShowPatients(IPatientVisitDataInterface parent, 
                                            string inFolder, 
                                            string outFolder,
                                            int hl7ver, 
                                            int hl7ipmsg)
        {
            MainForm            = parent;
            hotInputFolder      = inFolder;
            hotOutputFolder     = outFolder;
            hl7Version          = hl7ver;
            hl7InputMessage     = hl7ipmsg;

            // Files are not read here but in the Load handler, so the folders and HL7 settings
            // assigned above must be in place before the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// The form is about to load - take opportunity to set this up
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs.</param>
        private void HL7FLShowPatients_Load(object sender, System.EventArgs e)
        {
            try
            {
                c1TrueDBGrid1.SetDataBinding();
                // Both action buttons follow the result, which is false when "in" is missing,
                // holds no .hl7 files, or reading throws.
                if (ProcessHL7Files())
                {
                    buttonSelectPatient.Enabled = true;
                    buttonRemovePatient.Enabled = true;
                }
                else 
                { 
                    buttonSelectPatient.Enabled = false;
                    buttonRemovePatient.Enabled = false;
                }
            }
            catch (System.Exception excp)
            {
                MessageBox.Show(excp.Message
                                + excp.StackTrace);
            }
        }

        /// <summary>
        /// Read all the HL7 Patient files in the 'in' directory
        /// </summary>
        /// <returns><c>true</c>, if the HL7 files were processed, <c>false</c> otherwise.</returns>
        private bool ProcessHL7Files()
        {
            try
            {
                // For example, a hot folder "C:\Hot" gives "C:\Hot\in".
                string inDir            = hotInputFolder + "\\" + "in";
                DirectoryInfo diIn      = new DirectoryInfo(inDir);
                if ( ! diIn.Exists)
                {
                    MessageBox.Show(Resources.HL7FLShowPatients_INFolderNotPresent);
                    
                    return false;
                }
                // CreateDirectory leaves existing folders alone; "done" and "error" must exist
                // before the handlers move files into them.
                Directory.CreateDirectory(hotInputFolder + "\\done");
                Directory.CreateDirectory(hotInputFolder + "\\error");
                // The extension match ignores case, so "A.HL7" is included, and files with any
                // other extension are skipped.
                FileInfo[] rgFilesIn= Array.FindAll(diIn.GetFiles(), f => f.Extension.Equals(".hl7", StringComparison.OrdinalIgnoreCase));
                int ct = rgFilesIn.Length;
                if (ct <= 0)
                {
                    MessageBox.Show(Resources.HL7FLShowPatients_NoHL7MsgToProcess);
                    
                    return false;
                }

                // Sized to every matching file, not only to those that parse.
                allPatientsList     = new HL7MessageParser[ct];
                for (int x = 0; x < rgFilesIn.Length; x++)
                {
                    string fileToOpen   = inDir + "\\" + rgFilesIn[x].Name;

                    allPatientsList[x]  = new HL7MessageParser(MainForm);
                    allPatientsList[x].HL7Version = hl7Version;
                    allPatientsList[x].HL7InputMessage = hl7InputMessage;

                    // A file that fails to parse adds no row, so row positions and array indices
                    // can drift apart; the handlers therefore use the value stored in column 0,
                    // not the row position.
                    if (allPatientsList[x].ProcessHL7File(fileToOpen))
                    {
                        string patInfo  = string.Empty;
                        // Receives the row's text, which AddRow splits into cells at each '~'; x
                        // is passed so the row can carry its parser's position.
                        allPatientsList[x].AddPatientDetails(x, ref patInfo);
                        try 
                        {
                            // A row that fails to add is reported, and the loop goes on with the
                            // next file.
                            c1TrueDBGrid1.AddRow(patInfo, '~');
                        }
                        catch (System.Exception excp)
                        {
                            MessageBox.Show(excp.Message
                                            + excp.StackTrace);
                        }
                    }
                }
                
                // True even if no file parsed, which leaves the buttons enabled over an empty
                // grid; the handlers return early when RowCount is zero.
                return true;
            }
            catch (System.Exception excp)
            {
                MessageBox.Show(excp.Message
                                + excp.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Handle clicks on the 'Close' buttton
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was imported.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handle clicks on the 'Reload' buttton
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs.</param>
        private void buttonReload_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the grid before it is rebuilt; if ProcessHL7Files then returns early,
                // allPatientsList stays null.
                c1TrueDBGrid1.Delete(0, c1TrueDBGrid1.RowCount);
                allPatientsList         = null;
                if (ProcessHL7Files())
                {
                    buttonSelectPatient.Enabled = true;
                    buttonRemovePatient.Enabled = true;
                }
                else 
                { 
                    buttonSelectPatient.Enabled = false;
                    buttonRemovePatient.Enabled = false;
                }
            }
            catch (System.Exception excp)
            {
                MessageBox.Show(excp.Message
                                + excp.StackTrace);
            }
        }

        /// <summary>
        /// Remove the selected patients from the process
        /// by moving them from the 'in' folder to the 'error' folder
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs.</param>
        private void buttonRemovePatient_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedRows holds grid row positions, not array indices.
                int             cts             = 
                                c1TrueDBGrid1.SelectedRows.Count;
                if (cts <= 0 || c1TrueDBGrid1.RowCount <= 0)
                {
                    return;
                }
                
                for (int inx = 0; inx < cts; inx++)
                {
                    int         selectedRow     = 
                                c1TrueDBGrid1.SelectedRows[inx];
                    int         selectedInx     = 
                                Convert.ToInt32(c1TrueDBGrid1[selectedRow,0]);

                    // Values of zero or below are skipped.
                    if (selectedInx > 0)
                    {
                        selectedInx--;
                    
                        string  hl7FileToProcess= 
                                allPatientsList[selectedInx].GetHL7FileName();

                        if (File.Exists(hl7FileToProcess))
                        {
                            // Every "\in\" in the path is replaced, so "C:\Hot\in\a.hl7" becomes
                            // "C:\Hot\error\a.hl7".
                            string newFileName  = 
                            hl7FileToProcess.Replace("\\in\\", "\\error\\");
                            // File.Move throws when the target exists, so a same-named file is
                            // first renamed with ".bak"; if that ".bak" also exists, the rename
                            // throws and the catch ends the loop.
                            if (File.Exists(newFileName))
                            {
                                File.Move(newFileName, 
                                          newFileName + ".bak");
                            }
                            File.Move(hl7FileToProcess, newFileName);
                        }
                    }
                }
                
                // Rebuilds the grid and the parser list from the files still in "in"; the null
                // EventArgs is never read.
                buttonReload_Click(sender, null);
            }   
            catch (System.Exception excp)
            {
                MessageBox.Show(excp.Message
                                + excp.StackTrace);
            }
        }   

        /// <summary>
        /// Add the selected patients to the database
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs.</param>
        private void buttonSelectPatient_Click(object sender, EventArgs e)
        {
            try
            {
                int             cts             = 
                                c1TrueDBGrid1.SelectedRows.Count;
                if (cts <= 0 || c1TrueDBGrid1.RowCount <= 0)
                {
                    return;
                }
                
                for (int inx = 0; inx < cts; inx++)
                {
                    int         selectedRow     = 
                                c1TrueDBGrid1.SelectedRows[inx];
                    int         selectedInx     = 
                                Convert.ToInt32(c1TrueDBGrid1[selectedRow,0]);

                    // Same one-based convention as in the Remove handler.
                    if (selectedInx > 0)
                    {
                        selectedInx--;
                    
                        string  patientRnumber  =
                                                string.Empty;
                        HL7PatientClass patInfo  = 
                                                allPatientsList[selectedInx].PatientInfo;
                        // patientRnumber is filled through the ref argument, and it is only used
                        // when the call returns true.
                        bool    addedPatient    = 
                                MainForm.AddPatientToDatabase(
                                            patInfo.PatientHospitalID,
                                            patInfo.PatientFirstName,
                                            patInfo.PatientLastName,
                                            patInfo.PatientAge,
                                            patInfo.PatientDOB,
                                            patInfo.PatientGender,
                                            patInfo.PatientAddress1,
                                            patInfo.PatientAddress2,
                                            patInfo.PatientCity,
                                            patInfo.PatientState,
                                            patInfo.PatientCountry,
                                            patInfo.PatientZipcode,
                                            patInfo.PatientContactNum1,
                                            patInfo.PatientContactNum2,
                                            patInfo.PatientSSN,
                                            patInfo.PatientReferenceDr,
                                            patInfo.VisitDate,
                                            patInfo.VisitAttendedDr,
                                            patInfo.VisitNumber,
                                            patInfo.PatientConsultingDr,
                                            patInfo.ProcedureDetails,
                                            ref patientRnumber);
                        if (addedPatient)
                        {
                            // Runs only after a successful insert, using the number it returned; a
                            // failed insert leaves the file in "in" for a later attempt.
                            patInfo.WriteHL7PatientInformation(patientRnumber);

                            string  hl7FileToProcess= 
                                    allPatientsList[selectedInx].GetHL7FileName();

                            if (File.Exists(hl7FileToProcess))
                            {
                                string newFileName  = 
                                hl7FileToProcess.Replace("\\in\\", "\\done\\");
                                if (File.Exists(newFileName))
                                {
                                    File.Move(newFileName, 
                                              newFileName + ".bak");
                                }
                                File.Move(hl7FileToProcess, newFileName);
                            }
                        }
                    }
                }
                
                // Re-reads the folder, then closes with OK whether or not any insert succeeded.
                buttonReload_Click(sender, null);
                
                DialogResult = DialogResult.OK;
                Close();
            }   
            catch (System.Exception excp)
            {
                MessageBox.Show(excp.Message
                                + excp.StackTrace);
            }
        }   

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// always passes the call to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BeingDisposed = true;
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout from the form's resource file, including the grid's print and preview
        /// settings, and wires the four button Click handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HL7FLShowPatients));
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.buttonReload = new System.Windows.Forms.Button();
            this.buttonSelectPatient = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonRemovePatient = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.c1TrueDBGrid1);
            this.panel1.Name = "panel1";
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
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.MaxRowHeight = ((int)(resources.GetObject("c1TrueDBGrid1.PrintInfo.MaxRowHeight")));
            this.c1TrueDBGrid1.PrintInfo.MeasurementDevice = C1.Win.C1TrueDBGrid.PrintInfo.MeasurementDeviceEnum.Printer;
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
            this.c1TrueDBGrid1.RowDivider.Color = ((System.Drawing.Color)(resources.GetObject("c1TrueDBGrid1.RowDivider.Color")));
            this.c1TrueDBGrid1.RowDivider.Style = ((C1.Win.C1TrueDBGrid.LineStyleEnum)(resources.GetObject("c1TrueDBGrid1.RowDivider.Style")));
            this.c1TrueDBGrid1.UseCompatibleTextRendering = false;
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // buttonReload
            // 
            resources.ApplyResources(this.buttonReload, "buttonReload");
            this.buttonReload.Name = "buttonReload";
            this.buttonReload.UseVisualStyleBackColor = true;
            this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
            // 
            // buttonSelectPatient
            // 
            resources.ApplyResources(this.buttonSelectPatient, "buttonSelectPatient");
            this.buttonSelectPatient.Name = "buttonSelectPatient";
            this.buttonSelectPatient.UseVisualStyleBackColor = true;
            this.buttonSelectPatient.Click += new System.EventHandler(this.buttonSelectPatient_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonRemovePatient
            // 
            resources.ApplyResources(this.buttonRemovePatient, "buttonRemovePatient");
            this.buttonRemovePatient.Name = "buttonRemovePatient";
            this.buttonRemovePatient.UseVisualStyleBackColor = true;
            this.buttonRemovePatient.Click += new System.EventHandler(this.buttonRemovePatient_Click);
            // 
            // HL7FLShowPatients
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRemovePatient);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelectPatient);
            this.Controls.Add(this.buttonReload);
            this.Controls.Add(this.panel1);
            this.Name = "HL7FLShowPatients";
            this.Load += new System.EventHandler(this.HL7FLShowPatients_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
