using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.Data.SqlServerCe;
using C1.Win.C1TrueDBGrid;
using System.Data.OleDb;
using System.Data.Common;
using System.IO;
using System.Reflection;
using CaptureITProApplication;
using C1.Win.C1Command;

namespace CaptureITProApplication
{
    public partial class MasterInfoTables : C1RibbonForm
    {
        public MainRibbonForm MainForm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1AttendingDrPage;
        private C1.Win.C1Command.C1DockingTabPage c1ReferringDrPage;
        private C1.Win.C1Command.C1DockingTabPage c1DiagnosticInfoPage;
        private C1.Win.C1Command.C1DockingTabPage c1ImageCommentsPage;
        private C1.Win.C1Command.C1DockingTabPage c1MedicationPage;
        private C1.Win.C1Command.C1DockingTabPage c1ProcedurePage;
        private C1.Win.C1Command.C1DockingTabPage c1VisitCommentsPage;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel1;
        private capitpromasterDataSet2 capitpromasterDataSet2;
        private System.Windows.Forms.BindingSource attendingDrBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.AttendingDrTableAdapter attendingDrTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrAttendingDr;
        private C1.Win.C1InputPanel.InputDataNavigator navAttendingDr;
        private C1.Win.C1InputPanel.InputSeparator sepLine;
        private C1.Win.C1InputPanel.InputLabel lblAttendingDrID;
        private C1.Win.C1InputPanel.InputNumericBox numAttendingDrID;
        private C1.Win.C1InputPanel.InputLabel lblAttendingDrName;
        private C1.Win.C1InputPanel.InputTextBox txtAttendingDrName;
        private C1.Win.C1InputPanel.InputLabel lblAttendingDrSignmature;
        private C1.Win.C1InputPanel.InputTextBox txtAttendingDrSignmature;
        private C1.Win.C1InputPanel.InputLabel lblAttendingDrAddress;
        private C1.Win.C1InputPanel.InputTextBox txtAttendingDrAddress;
        private C1.Win.C1InputPanel.InputLabel lblAttendingDrContact;
        private C1.Win.C1InputPanel.InputTextBox txtAttendingDrContact;
        private C1.Win.C1InputPanel.InputLabel lblAttendingDrEmail;
        private C1.Win.C1InputPanel.InputTextBox txtAttendingDrEmail;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel2;
        private System.Windows.Forms.BindingSource referenceDrBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.ReferenceDrTableAdapter referenceDrTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrReferenceDr;
        private C1.Win.C1InputPanel.InputDataNavigator navReferenceDr;
        private C1.Win.C1InputPanel.InputSeparator sepLine1;
        private C1.Win.C1InputPanel.InputLabel lblReferenceDrID;
        private C1.Win.C1InputPanel.InputNumericBox numReferenceDrID;
        private C1.Win.C1InputPanel.InputLabel lblReferenceDrName;
        private C1.Win.C1InputPanel.InputTextBox txtReferenceDrName;
        private C1.Win.C1InputPanel.InputLabel lblReferenceDrSignature;
        private C1.Win.C1InputPanel.InputTextBox txtReferenceDrSignature;
        private C1.Win.C1InputPanel.InputLabel lblReferenceDrAddress;
        private C1.Win.C1InputPanel.InputTextBox txtReferenceDrAddress;
        private C1.Win.C1InputPanel.InputLabel lblReferenceDrContactNo;
        private C1.Win.C1InputPanel.InputTextBox txtReferenceDrContactNo;
        private C1.Win.C1InputPanel.InputLabel lblReferenceDrEmail;
        private C1.Win.C1InputPanel.InputTextBox txtReferenceDrEmail;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel3;
        private System.Windows.Forms.BindingSource diagnosticInfoBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.DiagnosticInfoTableAdapter diagnosticInfoTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrDiagnosticInfo;
        private C1.Win.C1InputPanel.InputDataNavigator navDiagnosticInfo;
        private C1.Win.C1InputPanel.InputSeparator sepLine2;
        private C1.Win.C1InputPanel.InputLabel lblDiagnosticInfoID;
        private C1.Win.C1InputPanel.InputNumericBox numDiagnosticInfoID;
        private C1.Win.C1InputPanel.InputLabel lblDiagnosticInfo;
        private C1.Win.C1InputPanel.InputTextBox txtDiagnosticInfo;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel4;
        private System.Windows.Forms.BindingSource imageCommentsBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.ImageCommentsTableAdapter imageCommentsTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrImageComments;
        private C1.Win.C1InputPanel.InputDataNavigator navImageComments;
        private C1.Win.C1InputPanel.InputSeparator sepLine3;
        private C1.Win.C1InputPanel.InputLabel lblImageCommentID;
        private C1.Win.C1InputPanel.InputNumericBox numImageCommentID;
        private C1.Win.C1InputPanel.InputLabel lblImageComment;
        private C1.Win.C1InputPanel.InputTextBox txtImageComment;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel5;
        private System.Windows.Forms.BindingSource medicationBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.MedicationTableAdapter medicationTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrMedication;
        private C1.Win.C1InputPanel.InputDataNavigator navMedication;
        private C1.Win.C1InputPanel.InputSeparator sepLine4;
        private C1.Win.C1InputPanel.InputLabel lblMedicationID;
        private C1.Win.C1InputPanel.InputNumericBox numMedicationID;
        private C1.Win.C1InputPanel.InputLabel lblMedication;
        private C1.Win.C1InputPanel.InputTextBox txtMedication;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel6;
        private System.Windows.Forms.BindingSource procedureBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.ProcedureNameTableAdapter procedureTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrProcedure;
        private C1.Win.C1InputPanel.InputDataNavigator navProcedure;
        private C1.Win.C1InputPanel.InputSeparator sepLine5;
        private C1.Win.C1InputPanel.InputLabel lblProcedureID;
        private C1.Win.C1InputPanel.InputNumericBox numProcedureID;
        private C1.Win.C1InputPanel.InputLabel lblProcedure;
        private C1.Win.C1InputPanel.InputTextBox txtProcedure;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel7;
        private System.Windows.Forms.BindingSource visitCommentsBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.VisitCommentsTableAdapter visitCommentsTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrVisitComments;
        private C1.Win.C1InputPanel.InputDataNavigator navVisitComments;
        private C1.Win.C1InputPanel.InputSeparator sepLine6;
        private C1.Win.C1InputPanel.InputLabel lblVisitCommentID;
        private C1.Win.C1InputPanel.InputNumericBox numVisitCommentID;
        private C1.Win.C1InputPanel.InputLabel lblVisitComment;
        private C1.Win.C1InputPanel.InputTextBox txtVisitComment;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid7;
        private C1.Win.C1InputPanel.InputButton importButtonDiag;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private C1.Win.C1InputPanel.InputButton importButtonImageComments;
        private C1.Win.C1InputPanel.InputButton importButtonMedication;
        private C1.Win.C1InputPanel.InputButton importButtonProcedure;
        private C1.Win.C1InputPanel.InputButton importButtonVisitComments;
        private C1.Win.C1Command.C1DockingTabPage c1InstrumentPage;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private C1.Win.C1InputPanel.C1InputPanel c1InputPanel8;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid8;
        private System.Windows.Forms.BindingSource instrumentBindingSource;
        private CaptureITProApplication.capitpromasterDataSet2TableAdapters.InstrumentTableAdapter instrumentTableAdapter;
        private C1.Win.C1InputPanel.InputGroupHeader hdrInstrument;
        private C1.Win.C1InputPanel.InputDataNavigator navInstrument;
        private C1.Win.C1InputPanel.InputSeparator sepLine7;
        private C1.Win.C1InputPanel.InputLabel lblInstrumentID;
        private C1.Win.C1InputPanel.InputNumericBox numInstrumentID;
        private C1.Win.C1InputPanel.InputLabel lblInstrumentName;
        private C1.Win.C1InputPanel.InputTextBox txtInstrumentName;
        private C1.Win.C1InputPanel.InputLabel lblSerialNumber;
        private C1.Win.C1InputPanel.InputTextBox txtSerialNumber;

        public MasterInfoTables(MainRibbonForm mainApp)
        {
            InitializeComponent();
            MainForm = mainApp;
        }

        private void MasterInfoTables_Load(object sender, EventArgs e)
        {
            this.attendingDrTableAdapter.Fill(this.capitpromasterDataSet2.AttendingDr);
            this.referenceDrTableAdapter.Fill(this.capitpromasterDataSet2.ReferenceDr);
            this.diagnosticInfoTableAdapter.Fill(this.capitpromasterDataSet2.DiagnosticInfo);
            this.imageCommentsTableAdapter.Fill(this.capitpromasterDataSet2.ImageComments);
            this.medicationTableAdapter.Fill(this.capitpromasterDataSet2.Medication);
            this.procedureTableAdapter.Fill(this.capitpromasterDataSet2.ProcedureName);
            this.visitCommentsTableAdapter.Fill(this.capitpromasterDataSet2.VisitComments);
            this.instrumentTableAdapter.Fill(this.capitpromasterDataSet2.Instrument);
        }

        #region "helper functions"
        private enum DataTypeName
        {
            DiagnosticInfo,
            ImageComments,
            Medication,
            ProcedureType,
            VisitComments
        }
        #endregion

        #region "Save Methods"
        private void navDiagnosticInfo_SaveData(object sender, EventArgs e)
        {
            this.diagnosticInfoBindingSource.EndEdit();
            this.diagnosticInfoTableAdapter.Update(this.capitpromasterDataSet2.DiagnosticInfo);
        }

        private void navAttendingDr_SaveData(object sender, EventArgs e)
        {
            this.attendingDrBindingSource.EndEdit();
            this.attendingDrTableAdapter.Update(this.capitpromasterDataSet2.AttendingDr);
        }

        private void navAttendingDr_ReloadData(object sender, EventArgs e)
        {
            this.attendingDrTableAdapter.Fill(this.capitpromasterDataSet2.AttendingDr);
        }

        private void navReferenceDr_SaveData(object sender, EventArgs e)
        {
            this.referenceDrBindingSource.EndEdit();
            this.referenceDrTableAdapter.Update(this.capitpromasterDataSet2.ReferenceDr);
        }

        private void navImageComments_SaveData(object sender, EventArgs e)
        {
            this.imageCommentsBindingSource.EndEdit();
            this.imageCommentsTableAdapter.Update(this.capitpromasterDataSet2.ImageComments);
        }

        private void navMedication_SaveData(object sender, EventArgs e)
        {
            this.medicationBindingSource.EndEdit();
            this.medicationTableAdapter.Update(this.capitpromasterDataSet2.Medication);
        }

        private void navProcedure_SaveData(object sender, EventArgs e)
        {
            this.procedureBindingSource.EndEdit();
            this.procedureTableAdapter.Update(this.capitpromasterDataSet2.ProcedureName);
        }

        private void navVisitComments_SaveData(object sender, EventArgs e)
        {
            this.visitCommentsBindingSource.EndEdit();
            this.visitCommentsTableAdapter.Update(this.capitpromasterDataSet2.VisitComments);
        }

        private void navInstrument_SaveData(object sender, EventArgs e)
        {
            this.instrumentBindingSource.EndEdit();
            this.instrumentTableAdapter.Update(this.capitpromasterDataSet2.Instrument);
        }
        #endregion

        #region "Reload Methods"
        private void navReferenceDr_ReloadData(object sender, EventArgs e)
        {
            this.referenceDrTableAdapter.Fill(this.capitpromasterDataSet2.ReferenceDr);
        }
        private void navDiagnosticInfo_ReloadData(object sender, EventArgs e)
        {
            this.diagnosticInfoTableAdapter.Fill(this.capitpromasterDataSet2.DiagnosticInfo);
        }
        private void navImageComments_ReloadData(object sender, EventArgs e)
        {
            this.imageCommentsTableAdapter.Fill(this.capitpromasterDataSet2.ImageComments);
        }
        private void navMedication_ReloadData(object sender, EventArgs e)
        {
            this.medicationTableAdapter.Fill(this.capitpromasterDataSet2.Medication);
        }
        private void navProcedure_ReloadData(object sender, EventArgs e)
        {
            this.procedureTableAdapter.Fill(this.capitpromasterDataSet2.ProcedureName);
        }
        private void navVisitComments_ReloadData(object sender, EventArgs e)
        {
            this.visitCommentsTableAdapter.Fill(this.capitpromasterDataSet2.VisitComments);
        }
        private void navInstrument_ReloadData(object sender, EventArgs e)
        {
            this.instrumentTableAdapter.Fill(this.capitpromasterDataSet2.Instrument);
        }
        #endregion

        #region "Button Click Methods"
        private void navAttendingDr_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.Attended);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.attendingDrBindingSource.AddNew();
                            txtAttendingDrName.Text = masterDataList.SelectedData;
                        }
                        this.Focus();
                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void navReferenceDr_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.Referred);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.referenceDrBindingSource.AddNew();
                            txtReferenceDrName.Text = masterDataList.SelectedData;
                        }
                        this.Focus();
                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void navDiagnosticInfo_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.Diagnosis);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.diagnosticInfoBindingSource.AddNew();
                            txtDiagnosticInfo.Text = masterDataList.SelectedData;
                        }
                        this.Focus();
                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void navImageComments_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.ImageComments);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.imageCommentsBindingSource.AddNew();
                            txtImageComment.Text = masterDataList.SelectedData;
                        }
                        this.Focus();
                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void navMedication_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.Medication);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.medicationBindingSource.AddNew();
                            txtMedication.Text = masterDataList.SelectedData;
                        }
                        this.Focus();
                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void navProcedure_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.Procedure);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.procedureBindingSource.AddNew();
                            txtProcedure.Text = masterDataList.SelectedData;
                        }
                        this.Focus();
                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void navVisitComments_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.VisitComments);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.visitCommentsBindingSource.AddNew();
                            txtVisitComment.Text = masterDataList.SelectedData;
                        }
                        this.Focus();


                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


        private void navInstrument_ButtonClick(object sender, C1.Win.C1InputPanel.InputNavigatorClickEventArgs e)
        {
            switch (e.Button)
            {
                case C1.Win.C1InputPanel.ButtonType.ListTrue:
                    {
                        // Create a new instance of your list selector form   
                        MasterDataList masterDataList = new MasterDataList(MasterListName.Instrument);
                        masterDataList.StartPosition = FormStartPosition.CenterScreen;
                        // Show your selector as a dialog box and check for the result value 
                        if (masterDataList.ShowDialog(this) != DialogResult.OK)
                        {
                            // The Cancel button was clicked !!!   
                        }
                        else
                        {
                            this.instrumentBindingSource.AddNew();
                            txtInstrumentName.Text = masterDataList.SelectedData;
                        }
                        this.Focus();


                        break;
                    }
                case C1.Win.C1InputPanel.ButtonType.ListFalse:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        #endregion

        #region "Import Data Methods"
        private void ImportDataFromTextFile(DataTypeName data)
        {
            SqlCeConnection nConnectionForBulkData = new SqlCeConnection();
            nConnectionForBulkData.ConnectionString = this.diagnosticInfoTableAdapter.Connection.ConnectionString;
            string tableName;
            switch (data)
            {
                case DataTypeName.DiagnosticInfo:
                    {
                        tableName = "DiagnosticInfo";
                        break;
                    }
                case DataTypeName.ImageComments:
                    {
                        tableName = "ImageComments";
                        break;
                    }
                case DataTypeName.Medication:
                    {
                        tableName = "Medication";
                        break;
                    }
                case DataTypeName.ProcedureType:
                    {
                        tableName = "ProcedureType";
                        break;
                    }
                case DataTypeName.VisitComments:
                    {
                        tableName = "VisitComments";
                        break;
                    }
                default:
                    {
                        tableName = "DiagnosticInfo";
                        break;
                    }
            }
            string queryString = "Insert into " + tableName + " (" + tableName + "Name) values(@value0);";
            SqlCeCommand cmd = new SqlCeCommand(queryString, nConnectionForBulkData);
            try
            {
            cmd.Parameters.Add(new SqlCeParameter("@value0", System.Data.SqlDbType.NVarChar));

            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                //Read the contents of the file into a stream
                var fileStream = openFileDialog1.OpenFile();

                using (StreamReader reader = new StreamReader(fileStream))
                {
                    string strData;
                    while ((strData = reader.ReadLine()) != null)
                    {
                        cmd.Parameters["@value0"].Value = strData;
                        nConnectionForBulkData.Open();
                        int r = cmd.ExecuteNonQuery();
                        nConnectionForBulkData.Close();
                    }
                }
                switch (data)
                {
                    case DataTypeName.DiagnosticInfo:
                        {
                            this.diagnosticInfoTableAdapter.Fill(this.capitpromasterDataSet2.DiagnosticInfo);
                            break;
                        }
                    case DataTypeName.ImageComments:
                        {
                            this.imageCommentsTableAdapter.Fill(this.capitpromasterDataSet2.ImageComments);
                            break;
                        }
                    case DataTypeName.Medication:
                        {
                            this.medicationTableAdapter.Fill(this.capitpromasterDataSet2.Medication);
                            break;
                        }
                    case DataTypeName.ProcedureType:
                        {
                            this.procedureTableAdapter.Fill(this.capitpromasterDataSet2.ProcedureName);
                            break;
                        }
                    case DataTypeName.VisitComments:
                        {
                            this.visitCommentsTableAdapter.Fill(this.capitpromasterDataSet2.VisitComments);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

            }
            }
            finally
            {
                cmd.Dispose();
                nConnectionForBulkData.Dispose();
            }
        }

        private void importButtonDiag_Click(object sender, EventArgs e)
        {
            ImportDataFromTextFile(DataTypeName.DiagnosticInfo);
        }

        private void importButtonImageComments_Click(object sender, EventArgs e)
        {
            ImportDataFromTextFile(DataTypeName.ImageComments);
        }

        private void importButtonMedication_Click(object sender, EventArgs e)
        {
            ImportDataFromTextFile(DataTypeName.Medication);
        }

        private void importButtonProcedure_Click(object sender, EventArgs e)
        {
            ImportDataFromTextFile(DataTypeName.ProcedureType);
        }

        private void importButtonVisitComments_Click(object sender, EventArgs e)
        {
            ImportDataFromTextFile(DataTypeName.VisitComments);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.capitpromasterDataSet2 = new CaptureITProApplication.capitpromasterDataSet2();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1AttendingDrPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel1 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.attendingDrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.attendingDrTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.AttendingDrTableAdapter();
            this.hdrAttendingDr = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navAttendingDr = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine = new C1.Win.C1InputPanel.InputSeparator();
            this.lblAttendingDrID = new C1.Win.C1InputPanel.InputLabel();
            this.numAttendingDrID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblAttendingDrName = new C1.Win.C1InputPanel.InputLabel();
            this.txtAttendingDrName = new C1.Win.C1InputPanel.InputTextBox();
            this.lblAttendingDrSignmature = new C1.Win.C1InputPanel.InputLabel();
            this.txtAttendingDrSignmature = new C1.Win.C1InputPanel.InputTextBox();
            this.lblAttendingDrAddress = new C1.Win.C1InputPanel.InputLabel();
            this.txtAttendingDrAddress = new C1.Win.C1InputPanel.InputTextBox();
            this.lblAttendingDrContact = new C1.Win.C1InputPanel.InputLabel();
            this.txtAttendingDrContact = new C1.Win.C1InputPanel.InputTextBox();
            this.lblAttendingDrEmail = new C1.Win.C1InputPanel.InputLabel();
            this.txtAttendingDrEmail = new C1.Win.C1InputPanel.InputTextBox();
            this.c1ReferringDrPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel2 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid2 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.referenceDrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.referenceDrTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.ReferenceDrTableAdapter();
            this.hdrReferenceDr = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navReferenceDr = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine1 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblReferenceDrID = new C1.Win.C1InputPanel.InputLabel();
            this.numReferenceDrID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblReferenceDrName = new C1.Win.C1InputPanel.InputLabel();
            this.txtReferenceDrName = new C1.Win.C1InputPanel.InputTextBox();
            this.lblReferenceDrSignature = new C1.Win.C1InputPanel.InputLabel();
            this.txtReferenceDrSignature = new C1.Win.C1InputPanel.InputTextBox();
            this.lblReferenceDrAddress = new C1.Win.C1InputPanel.InputLabel();
            this.txtReferenceDrAddress = new C1.Win.C1InputPanel.InputTextBox();
            this.lblReferenceDrContactNo = new C1.Win.C1InputPanel.InputLabel();
            this.txtReferenceDrContactNo = new C1.Win.C1InputPanel.InputTextBox();
            this.lblReferenceDrEmail = new C1.Win.C1InputPanel.InputLabel();
            this.txtReferenceDrEmail = new C1.Win.C1InputPanel.InputTextBox();
            this.c1DiagnosticInfoPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel3 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid3 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.diagnosticInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.diagnosticInfoTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.DiagnosticInfoTableAdapter();
            this.hdrDiagnosticInfo = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navDiagnosticInfo = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine2 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblDiagnosticInfoID = new C1.Win.C1InputPanel.InputLabel();
            this.numDiagnosticInfoID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblDiagnosticInfo = new C1.Win.C1InputPanel.InputLabel();
            this.txtDiagnosticInfo = new C1.Win.C1InputPanel.InputTextBox();
            this.importButtonDiag = new C1.Win.C1InputPanel.InputButton();
            this.c1ImageCommentsPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel4 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid4 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.imageCommentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageCommentsTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.ImageCommentsTableAdapter();
            this.hdrImageComments = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navImageComments = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine3 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblImageCommentID = new C1.Win.C1InputPanel.InputLabel();
            this.numImageCommentID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblImageComment = new C1.Win.C1InputPanel.InputLabel();
            this.txtImageComment = new C1.Win.C1InputPanel.InputTextBox();
            this.importButtonImageComments = new C1.Win.C1InputPanel.InputButton();
            this.c1MedicationPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel5 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid5 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.medicationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.medicationTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.MedicationTableAdapter();
            this.hdrMedication = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navMedication = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine4 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblMedicationID = new C1.Win.C1InputPanel.InputLabel();
            this.numMedicationID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblMedication = new C1.Win.C1InputPanel.InputLabel();
            this.txtMedication = new C1.Win.C1InputPanel.InputTextBox();
            this.importButtonMedication = new C1.Win.C1InputPanel.InputButton();
            this.c1ProcedurePage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel6 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid6 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.procedureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.procedureTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.ProcedureNameTableAdapter();
            this.hdrProcedure = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navProcedure = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine5 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblProcedureID = new C1.Win.C1InputPanel.InputLabel();
            this.numProcedureID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblProcedure = new C1.Win.C1InputPanel.InputLabel();
            this.txtProcedure = new C1.Win.C1InputPanel.InputTextBox();
            this.importButtonProcedure = new C1.Win.C1InputPanel.InputButton();
            this.c1VisitCommentsPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel7 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid7 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.visitCommentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visitCommentsTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.VisitCommentsTableAdapter();
            this.hdrVisitComments = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navVisitComments = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine6 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblVisitCommentID = new C1.Win.C1InputPanel.InputLabel();
            this.numVisitCommentID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblVisitComment = new C1.Win.C1InputPanel.InputLabel();
            this.txtVisitComment = new C1.Win.C1InputPanel.InputTextBox();
            this.importButtonVisitComments = new C1.Win.C1InputPanel.InputButton();
            this.c1InstrumentPage = new C1.Win.C1Command.C1DockingTabPage();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.c1InputPanel8 = new C1.Win.C1InputPanel.C1InputPanel();
            this.c1TrueDBGrid8 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.instrumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.instrumentTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.InstrumentTableAdapter();
            this.hdrInstrument = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navInstrument = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine7 = new C1.Win.C1InputPanel.InputSeparator();
            this.lblInstrumentID = new C1.Win.C1InputPanel.InputLabel();
            this.numInstrumentID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblInstrumentName = new C1.Win.C1InputPanel.InputLabel();
            this.txtInstrumentName = new C1.Win.C1InputPanel.InputTextBox();
            this.lblSerialNumber = new C1.Win.C1InputPanel.InputLabel();
            this.txtSerialNumber = new C1.Win.C1InputPanel.InputTextBox();
            this.panel2.SuspendLayout();
            this.c1DockingTab1.SuspendLayout();
            this.c1AttendingDrPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attendingDrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.c1ReferringDrPage.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceDrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid2)).BeginInit();
            this.c1DiagnosticInfoPage.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosticInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid3)).BeginInit();
            this.c1ImageCommentsPage.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCommentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid4)).BeginInit();
            this.c1MedicationPage.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medicationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid5)).BeginInit();
            this.c1ProcedurePage.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procedureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid6)).BeginInit();
            this.c1VisitCommentsPage.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitCommentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid7)).BeginInit();
            this.c1InstrumentPage.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capitpromasterDataSet2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.c1DockingTab1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(984, 601);
            this.panel2.TabIndex = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.c1AttendingDrPage);
            this.c1DockingTab1.Controls.Add(this.c1ReferringDrPage);
            this.c1DockingTab1.Controls.Add(this.c1DiagnosticInfoPage);
            this.c1DockingTab1.Controls.Add(this.c1ImageCommentsPage);
            this.c1DockingTab1.Controls.Add(this.c1MedicationPage);
            this.c1DockingTab1.Controls.Add(this.c1ProcedurePage);
            this.c1DockingTab1.Controls.Add(this.c1VisitCommentsPage);
            this.c1DockingTab1.Controls.Add(this.c1InstrumentPage);
            this.c1DockingTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.SelectedIndex = 0;
            this.c1DockingTab1.Size = new System.Drawing.Size(976, 593);
            this.c1DockingTab1.TabIndex = 0;
            // 
            // capitpromasterDataSet2
            // 
            this.capitpromasterDataSet2.DataSetName = "capitpromasterDataSet2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Title = "Import";
            // 
            // c1AttendingDrPage
            // 
            this.c1AttendingDrPage.Controls.Add(this.splitContainer1);
            this.c1AttendingDrPage.Name = "c1AttendingDrPage";
            this.c1AttendingDrPage.Size = new System.Drawing.Size(968, 567);
            this.c1AttendingDrPage.TabIndex = 0;
            this.c1AttendingDrPage.Text = "Attending Dr.";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.c1InputPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(968, 567);
            this.splitContainer1.SplitterDistance = 470;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.c1TrueDBGrid1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 567);
            this.panel1.TabIndex = 0;
            // 
            // attendingDrBindingSource
            // 
            this.attendingDrBindingSource.DataMember = "AttendingDr";
            this.attendingDrBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // attendingDrTableAdapter
            // 
            this.attendingDrTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel1
            // 
            this.c1InputPanel1.DataSource = this.attendingDrBindingSource;
            this.c1InputPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel1.Items.Add(this.hdrAttendingDr);
            this.c1InputPanel1.Items.Add(this.navAttendingDr);
            this.c1InputPanel1.Items.Add(this.sepLine);
            this.c1InputPanel1.Items.Add(this.lblAttendingDrID);
            this.c1InputPanel1.Items.Add(this.numAttendingDrID);
            this.c1InputPanel1.Items.Add(this.lblAttendingDrName);
            this.c1InputPanel1.Items.Add(this.txtAttendingDrName);
            this.c1InputPanel1.Items.Add(this.lblAttendingDrSignmature);
            this.c1InputPanel1.Items.Add(this.txtAttendingDrSignmature);
            this.c1InputPanel1.Items.Add(this.lblAttendingDrAddress);
            this.c1InputPanel1.Items.Add(this.txtAttendingDrAddress);
            this.c1InputPanel1.Items.Add(this.lblAttendingDrContact);
            this.c1InputPanel1.Items.Add(this.txtAttendingDrContact);
            this.c1InputPanel1.Items.Add(this.lblAttendingDrEmail);
            this.c1InputPanel1.Items.Add(this.txtAttendingDrEmail);
            this.c1InputPanel1.Name = "c1InputPanel1";
            this.c1InputPanel1.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel1.TabIndex = 0;
            // 
            // hdrAttendingDr
            // 
            this.hdrAttendingDr.Name = "hdrAttendingDr";
            this.hdrAttendingDr.Text = "Attending Doctors";
            // 
            // navAttendingDr
            // 
            this.navAttendingDr.Name = "navAttendingDr";
            this.navAttendingDr.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navAttendingDr_ButtonClick);
            this.navAttendingDr.SaveData += new System.EventHandler(this.navAttendingDr_SaveData);
            this.navAttendingDr.ReloadData += new System.EventHandler(this.navAttendingDr_ReloadData);
            // 
            // sepLine
            // 
            this.sepLine.Name = "sepLine";
            // 
            // lblAttendingDrID
            // 
            this.lblAttendingDrID.Name = "lblAttendingDrID";
            this.lblAttendingDrID.Text = "ID";
            // 
            // numAttendingDrID
            // 
            this.numAttendingDrID.DataMember = "AttendingDrID";
            this.numAttendingDrID.Name = "numAttendingDrID";
            this.numAttendingDrID.ReadOnly = true;
            // 
            // lblAttendingDrName
            // 
            this.lblAttendingDrName.Name = "lblAttendingDrName";
            this.lblAttendingDrName.Text = "Name";
            // 
            // txtAttendingDrName
            // 
            this.txtAttendingDrName.DataMember = "AttendingDrName";
            this.txtAttendingDrName.Name = "txtAttendingDrName";
            this.txtAttendingDrName.Width = 300;
            // 
            // lblAttendingDrSignmature
            // 
            this.lblAttendingDrSignmature.Name = "lblAttendingDrSignmature";
            this.lblAttendingDrSignmature.Text = "Signature";
            // 
            // txtAttendingDrSignmature
            // 
            this.txtAttendingDrSignmature.DataMember = "Signature";
            this.txtAttendingDrSignmature.Name = "txtAttendingDrSignmature";
            this.txtAttendingDrSignmature.Width = 300;
            // 
            // lblAttendingDrAddress
            // 
            this.lblAttendingDrAddress.Name = "lblAttendingDrAddress";
            this.lblAttendingDrAddress.Text = "Address";
            // 
            // txtAttendingDrAddress
            // 
            this.txtAttendingDrAddress.DataMember = "Address";
            this.txtAttendingDrAddress.Name = "txtAttendingDrAddress";
            this.txtAttendingDrAddress.Width = 300;
            // 
            // lblAttendingDrContact
            // 
            this.lblAttendingDrContact.Name = "lblAttendingDrContact";
            this.lblAttendingDrContact.Text = "Contact No.";
            // 
            // txtAttendingDrContact
            // 
            this.txtAttendingDrContact.DataMember = "ContactNo";
            this.txtAttendingDrContact.Name = "txtAttendingDrContact";
            // 
            // lblAttendingDrEmail
            // 
            this.lblAttendingDrEmail.Name = "lblAttendingDrEmail";
            this.lblAttendingDrEmail.Text = "E-mail";
            // 
            // txtAttendingDrEmail
            // 
            this.txtAttendingDrEmail.DataMember = "Email";
            this.txtAttendingDrEmail.Name = "txtAttendingDrEmail";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUserToAddRows = false;
            this.c1TrueDBGrid1.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid1.DataSource = this.attendingDrBindingSource;
            this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid1.MultiSelect = false;
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.ReadOnly = true;
            this.c1TrueDBGrid1.RowHeadersVisible = false;
            this.c1TrueDBGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // c1ReferringDrPage
            // 
            this.c1ReferringDrPage.Controls.Add(this.splitContainer2);
            this.c1ReferringDrPage.Name = "c1ReferringDrPage";
            this.c1ReferringDrPage.Size = new System.Drawing.Size(968, 567);
            this.c1ReferringDrPage.TabIndex = 1;
            this.c1ReferringDrPage.Text = "Referring Dr.";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.c1InputPanel2);
            this.splitContainer2.Panel2.Controls.Add(this.c1TrueDBGrid2);
            this.splitContainer2.Size = new System.Drawing.Size(968, 567);
            this.splitContainer2.SplitterDistance = 470;
            this.splitContainer2.TabIndex = 0;
            // 
            // referenceDrBindingSource
            // 
            this.referenceDrBindingSource.DataMember = "ReferenceDr";
            this.referenceDrBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // referenceDrTableAdapter
            // 
            this.referenceDrTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel2
            // 
            this.c1InputPanel2.DataSource = this.referenceDrBindingSource;
            this.c1InputPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel2.Items.Add(this.hdrReferenceDr);
            this.c1InputPanel2.Items.Add(this.navReferenceDr);
            this.c1InputPanel2.Items.Add(this.sepLine1);
            this.c1InputPanel2.Items.Add(this.lblReferenceDrID);
            this.c1InputPanel2.Items.Add(this.numReferenceDrID);
            this.c1InputPanel2.Items.Add(this.lblReferenceDrName);
            this.c1InputPanel2.Items.Add(this.txtReferenceDrName);
            this.c1InputPanel2.Items.Add(this.lblReferenceDrSignature);
            this.c1InputPanel2.Items.Add(this.txtReferenceDrSignature);
            this.c1InputPanel2.Items.Add(this.lblReferenceDrAddress);
            this.c1InputPanel2.Items.Add(this.txtReferenceDrAddress);
            this.c1InputPanel2.Items.Add(this.lblReferenceDrContactNo);
            this.c1InputPanel2.Items.Add(this.txtReferenceDrContactNo);
            this.c1InputPanel2.Items.Add(this.lblReferenceDrEmail);
            this.c1InputPanel2.Items.Add(this.txtReferenceDrEmail);
            this.c1InputPanel2.Name = "c1InputPanel2";
            this.c1InputPanel2.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel2.TabIndex = 0;
            // 
            // hdrReferenceDr
            // 
            this.hdrReferenceDr.Name = "hdrReferenceDr";
            this.hdrReferenceDr.Text = "Referring Doctors";
            // 
            // navReferenceDr
            // 
            this.navReferenceDr.Name = "navReferenceDr";
            this.navReferenceDr.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navReferenceDr_ButtonClick);
            this.navReferenceDr.SaveData += new System.EventHandler(this.navReferenceDr_SaveData);
            this.navReferenceDr.ReloadData += new System.EventHandler(this.navReferenceDr_ReloadData);
            // 
            // sepLine1
            // 
            this.sepLine1.Name = "sepLine1";
            // 
            // lblReferenceDrID
            // 
            this.lblReferenceDrID.Name = "lblReferenceDrID";
            this.lblReferenceDrID.Text = "ID";
            // 
            // numReferenceDrID
            // 
            this.numReferenceDrID.DataMember = "ReferenceDrID";
            this.numReferenceDrID.Name = "numReferenceDrID";
            this.numReferenceDrID.ReadOnly = true;
            // 
            // lblReferenceDrName
            // 
            this.lblReferenceDrName.Name = "lblReferenceDrName";
            this.lblReferenceDrName.Text = "Name";
            // 
            // txtReferenceDrName
            // 
            this.txtReferenceDrName.DataMember = "ReferenceDrName";
            this.txtReferenceDrName.Name = "txtReferenceDrName";
            this.txtReferenceDrName.Width = 300;
            // 
            // lblReferenceDrSignature
            // 
            this.lblReferenceDrSignature.Name = "lblReferenceDrSignature";
            this.lblReferenceDrSignature.Text = "Signature";
            // 
            // txtReferenceDrSignature
            // 
            this.txtReferenceDrSignature.DataMember = "Signature";
            this.txtReferenceDrSignature.Name = "txtReferenceDrSignature";
            this.txtReferenceDrSignature.Width = 300;
            // 
            // lblReferenceDrAddress
            // 
            this.lblReferenceDrAddress.Name = "lblReferenceDrAddress";
            this.lblReferenceDrAddress.Text = "Address";
            // 
            // txtReferenceDrAddress
            // 
            this.txtReferenceDrAddress.DataMember = "Address";
            this.txtReferenceDrAddress.Name = "txtReferenceDrAddress";
            this.txtReferenceDrAddress.Width = 300;
            // 
            // lblReferenceDrContactNo
            // 
            this.lblReferenceDrContactNo.Name = "lblReferenceDrContactNo";
            this.lblReferenceDrContactNo.Text = "Contact No.";
            // 
            // txtReferenceDrContactNo
            // 
            this.txtReferenceDrContactNo.DataMember = "ContactNo";
            this.txtReferenceDrContactNo.Name = "txtReferenceDrContactNo";
            // 
            // lblReferenceDrEmail
            // 
            this.lblReferenceDrEmail.Name = "lblReferenceDrEmail";
            this.lblReferenceDrEmail.Text = "E-mail";
            // 
            // txtReferenceDrEmail
            // 
            this.txtReferenceDrEmail.DataMember = "Email";
            this.txtReferenceDrEmail.Name = "txtReferenceDrEmail";
            // 
            // c1TrueDBGrid2
            // 
            this.c1TrueDBGrid2.AllowUserToAddRows = false;
            this.c1TrueDBGrid2.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid2.DataSource = this.referenceDrBindingSource;
            this.c1TrueDBGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid2.MultiSelect = false;
            this.c1TrueDBGrid2.Name = "c1TrueDBGrid2";
            this.c1TrueDBGrid2.ReadOnly = true;
            this.c1TrueDBGrid2.RowHeadersVisible = false;
            this.c1TrueDBGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid2.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid2.TabIndex = 0;
            // 
            // c1DiagnosticInfoPage
            // 
            this.c1DiagnosticInfoPage.Controls.Add(this.splitContainer3);
            this.c1DiagnosticInfoPage.Name = "c1DiagnosticInfoPage";
            this.c1DiagnosticInfoPage.Size = new System.Drawing.Size(968, 567);
            this.c1DiagnosticInfoPage.TabIndex = 2;
            this.c1DiagnosticInfoPage.Text = "Diagnostic Info";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.c1InputPanel3);
            this.splitContainer3.Panel2.Controls.Add(this.c1TrueDBGrid3);
            this.splitContainer3.Size = new System.Drawing.Size(968, 567);
            this.splitContainer3.SplitterDistance = 470;
            this.splitContainer3.TabIndex = 0;
            // 
            // diagnosticInfoBindingSource
            // 
            this.diagnosticInfoBindingSource.DataMember = "DiagnosticInfo";
            this.diagnosticInfoBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // diagnosticInfoTableAdapter
            // 
            this.diagnosticInfoTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel3
            // 
            this.c1InputPanel3.DataSource = this.diagnosticInfoBindingSource;
            this.c1InputPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel3.Items.Add(this.hdrDiagnosticInfo);
            this.c1InputPanel3.Items.Add(this.navDiagnosticInfo);
            this.c1InputPanel3.Items.Add(this.sepLine2);
            this.c1InputPanel3.Items.Add(this.lblDiagnosticInfoID);
            this.c1InputPanel3.Items.Add(this.numDiagnosticInfoID);
            this.c1InputPanel3.Items.Add(this.lblDiagnosticInfo);
            this.c1InputPanel3.Items.Add(this.txtDiagnosticInfo);
            this.c1InputPanel3.Items.Add(this.importButtonDiag);
            this.c1InputPanel3.Name = "c1InputPanel3";
            this.c1InputPanel3.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel3.TabIndex = 0;
            // 
            // hdrDiagnosticInfo
            // 
            this.hdrDiagnosticInfo.Name = "hdrDiagnosticInfo";
            this.hdrDiagnosticInfo.Text = "Diagnostic Info";
            // 
            // navDiagnosticInfo
            // 
            this.navDiagnosticInfo.Name = "navDiagnosticInfo";
            this.navDiagnosticInfo.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navDiagnosticInfo_ButtonClick);
            this.navDiagnosticInfo.SaveData += new System.EventHandler(this.navDiagnosticInfo_SaveData);
            this.navDiagnosticInfo.ReloadData += new System.EventHandler(this.navDiagnosticInfo_ReloadData);
            // 
            // sepLine2
            // 
            this.sepLine2.Name = "sepLine2";
            // 
            // lblDiagnosticInfoID
            // 
            this.lblDiagnosticInfoID.Name = "lblDiagnosticInfoID";
            this.lblDiagnosticInfoID.Text = "ID";
            // 
            // numDiagnosticInfoID
            // 
            this.numDiagnosticInfoID.DataMember = "DiagnosticInfoID";
            this.numDiagnosticInfoID.Name = "numDiagnosticInfoID";
            this.numDiagnosticInfoID.ReadOnly = true;
            // 
            // lblDiagnosticInfo
            // 
            this.lblDiagnosticInfo.Name = "lblDiagnosticInfo";
            this.lblDiagnosticInfo.Text = "Diagnostic Info";
            // 
            // txtDiagnosticInfo
            // 
            this.txtDiagnosticInfo.DataMember = "DiagnosticInfo";
            this.txtDiagnosticInfo.Name = "txtDiagnosticInfo";
            this.txtDiagnosticInfo.Width = 300;
            // 
            // importButtonDiag
            // 
            this.importButtonDiag.Name = "importButtonDiag";
            this.importButtonDiag.Text = "Import from file...";
            this.importButtonDiag.Click += new System.EventHandler(this.importButtonDiag_Click);
            // 
            // c1TrueDBGrid3
            // 
            this.c1TrueDBGrid3.AllowUserToAddRows = false;
            this.c1TrueDBGrid3.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid3.DataSource = this.diagnosticInfoBindingSource;
            this.c1TrueDBGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid3.MultiSelect = false;
            this.c1TrueDBGrid3.Name = "c1TrueDBGrid3";
            this.c1TrueDBGrid3.ReadOnly = true;
            this.c1TrueDBGrid3.RowHeadersVisible = false;
            this.c1TrueDBGrid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid3.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid3.TabIndex = 0;
            // 
            // c1ImageCommentsPage
            // 
            this.c1ImageCommentsPage.Controls.Add(this.splitContainer4);
            this.c1ImageCommentsPage.Name = "c1ImageCommentsPage";
            this.c1ImageCommentsPage.Size = new System.Drawing.Size(968, 567);
            this.c1ImageCommentsPage.TabIndex = 3;
            this.c1ImageCommentsPage.Text = "Image Comments";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.c1InputPanel4);
            this.splitContainer4.Panel2.Controls.Add(this.c1TrueDBGrid4);
            this.splitContainer4.Size = new System.Drawing.Size(968, 567);
            this.splitContainer4.SplitterDistance = 470;
            this.splitContainer4.TabIndex = 0;
            // 
            // imageCommentsBindingSource
            // 
            this.imageCommentsBindingSource.DataMember = "ImageComments";
            this.imageCommentsBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // imageCommentsTableAdapter
            // 
            this.imageCommentsTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel4
            // 
            this.c1InputPanel4.DataSource = this.imageCommentsBindingSource;
            this.c1InputPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel4.Items.Add(this.hdrImageComments);
            this.c1InputPanel4.Items.Add(this.navImageComments);
            this.c1InputPanel4.Items.Add(this.sepLine3);
            this.c1InputPanel4.Items.Add(this.lblImageCommentID);
            this.c1InputPanel4.Items.Add(this.numImageCommentID);
            this.c1InputPanel4.Items.Add(this.lblImageComment);
            this.c1InputPanel4.Items.Add(this.txtImageComment);
            this.c1InputPanel4.Items.Add(this.importButtonImageComments);
            this.c1InputPanel4.Name = "c1InputPanel4";
            this.c1InputPanel4.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel4.TabIndex = 0;
            // 
            // hdrImageComments
            // 
            this.hdrImageComments.Name = "hdrImageComments";
            this.hdrImageComments.Text = "Image Comments";
            // 
            // navImageComments
            // 
            this.navImageComments.Name = "navImageComments";
            this.navImageComments.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navImageComments_ButtonClick);
            this.navImageComments.SaveData += new System.EventHandler(this.navImageComments_SaveData);
            this.navImageComments.ReloadData += new System.EventHandler(this.navImageComments_ReloadData);
            // 
            // sepLine3
            // 
            this.sepLine3.Name = "sepLine3";
            // 
            // lblImageCommentID
            // 
            this.lblImageCommentID.Name = "lblImageCommentID";
            this.lblImageCommentID.Text = "ID";
            // 
            // numImageCommentID
            // 
            this.numImageCommentID.DataMember = "ImageCommentID";
            this.numImageCommentID.Name = "numImageCommentID";
            this.numImageCommentID.ReadOnly = true;
            // 
            // lblImageComment
            // 
            this.lblImageComment.Name = "lblImageComment";
            this.lblImageComment.Text = "Image Comment";
            // 
            // txtImageComment
            // 
            this.txtImageComment.DataMember = "ImageComment";
            this.txtImageComment.Name = "txtImageComment";
            this.txtImageComment.Width = 300;
            // 
            // importButtonImageComments
            // 
            this.importButtonImageComments.Name = "importButtonImageComments";
            this.importButtonImageComments.Text = "Import from file...";
            this.importButtonImageComments.Click += new System.EventHandler(this.importButtonImageComments_Click);
            // 
            // c1TrueDBGrid4
            // 
            this.c1TrueDBGrid4.AllowUserToAddRows = false;
            this.c1TrueDBGrid4.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid4.DataSource = this.imageCommentsBindingSource;
            this.c1TrueDBGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid4.MultiSelect = false;
            this.c1TrueDBGrid4.Name = "c1TrueDBGrid4";
            this.c1TrueDBGrid4.ReadOnly = true;
            this.c1TrueDBGrid4.RowHeadersVisible = false;
            this.c1TrueDBGrid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid4.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid4.TabIndex = 0;
            // 
            // c1MedicationPage
            // 
            this.c1MedicationPage.Controls.Add(this.splitContainer5);
            this.c1MedicationPage.Name = "c1MedicationPage";
            this.c1MedicationPage.Size = new System.Drawing.Size(968, 567);
            this.c1MedicationPage.TabIndex = 4;
            this.c1MedicationPage.Text = "Medication";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.c1InputPanel5);
            this.splitContainer5.Panel2.Controls.Add(this.c1TrueDBGrid5);
            this.splitContainer5.Size = new System.Drawing.Size(968, 567);
            this.splitContainer5.SplitterDistance = 470;
            this.splitContainer5.TabIndex = 0;
            // 
            // medicationBindingSource
            // 
            this.medicationBindingSource.DataMember = "Medication";
            this.medicationBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // medicationTableAdapter
            // 
            this.medicationTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel5
            // 
            this.c1InputPanel5.DataSource = this.medicationBindingSource;
            this.c1InputPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel5.Items.Add(this.hdrMedication);
            this.c1InputPanel5.Items.Add(this.navMedication);
            this.c1InputPanel5.Items.Add(this.sepLine4);
            this.c1InputPanel5.Items.Add(this.lblMedicationID);
            this.c1InputPanel5.Items.Add(this.numMedicationID);
            this.c1InputPanel5.Items.Add(this.lblMedication);
            this.c1InputPanel5.Items.Add(this.txtMedication);
            this.c1InputPanel5.Items.Add(this.importButtonMedication);
            this.c1InputPanel5.Name = "c1InputPanel5";
            this.c1InputPanel5.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel5.TabIndex = 0;
            // 
            // hdrMedication
            // 
            this.hdrMedication.Name = "hdrMedication";
            this.hdrMedication.Text = "Medication";
            // 
            // navMedication
            // 
            this.navMedication.Name = "navMedication";
            this.navMedication.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navMedication_ButtonClick);
            this.navMedication.SaveData += new System.EventHandler(this.navMedication_SaveData);
            this.navMedication.ReloadData += new System.EventHandler(this.navMedication_ReloadData);
            // 
            // sepLine4
            // 
            this.sepLine4.Name = "sepLine4";
            // 
            // lblMedicationID
            // 
            this.lblMedicationID.Name = "lblMedicationID";
            this.lblMedicationID.Text = "ID";
            // 
            // numMedicationID
            // 
            this.numMedicationID.DataMember = "MedicationID";
            this.numMedicationID.Name = "numMedicationID";
            this.numMedicationID.ReadOnly = true;
            // 
            // lblMedication
            // 
            this.lblMedication.Name = "lblMedication";
            this.lblMedication.Text = "Medication";
            // 
            // txtMedication
            // 
            this.txtMedication.DataMember = "Medication";
            this.txtMedication.Name = "txtMedication";
            this.txtMedication.Width = 300;
            // 
            // importButtonMedication
            // 
            this.importButtonMedication.Name = "importButtonMedication";
            this.importButtonMedication.Text = "Import from file...";
            this.importButtonMedication.Click += new System.EventHandler(this.importButtonMedication_Click);
            // 
            // c1TrueDBGrid5
            // 
            this.c1TrueDBGrid5.AllowUserToAddRows = false;
            this.c1TrueDBGrid5.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid5.DataSource = this.medicationBindingSource;
            this.c1TrueDBGrid5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid5.MultiSelect = false;
            this.c1TrueDBGrid5.Name = "c1TrueDBGrid5";
            this.c1TrueDBGrid5.ReadOnly = true;
            this.c1TrueDBGrid5.RowHeadersVisible = false;
            this.c1TrueDBGrid5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid5.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid5.TabIndex = 0;
            // 
            // c1ProcedurePage
            // 
            this.c1ProcedurePage.Controls.Add(this.splitContainer6);
            this.c1ProcedurePage.Name = "c1ProcedurePage";
            this.c1ProcedurePage.Size = new System.Drawing.Size(968, 567);
            this.c1ProcedurePage.TabIndex = 5;
            this.c1ProcedurePage.Text = "Procedure";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.c1InputPanel6);
            this.splitContainer6.Panel2.Controls.Add(this.c1TrueDBGrid6);
            this.splitContainer6.Size = new System.Drawing.Size(968, 567);
            this.splitContainer6.SplitterDistance = 470;
            this.splitContainer6.TabIndex = 0;
            // 
            // procedureBindingSource
            // 
            this.procedureBindingSource.DataMember = "ProcedureName";
            this.procedureBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // procedureTableAdapter
            // 
            this.procedureTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel6
            // 
            this.c1InputPanel6.DataSource = this.procedureBindingSource;
            this.c1InputPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel6.Items.Add(this.hdrProcedure);
            this.c1InputPanel6.Items.Add(this.navProcedure);
            this.c1InputPanel6.Items.Add(this.sepLine5);
            this.c1InputPanel6.Items.Add(this.lblProcedureID);
            this.c1InputPanel6.Items.Add(this.numProcedureID);
            this.c1InputPanel6.Items.Add(this.lblProcedure);
            this.c1InputPanel6.Items.Add(this.txtProcedure);
            this.c1InputPanel6.Items.Add(this.importButtonProcedure);
            this.c1InputPanel6.Name = "c1InputPanel6";
            this.c1InputPanel6.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel6.TabIndex = 0;
            // 
            // hdrProcedure
            // 
            this.hdrProcedure.Name = "hdrProcedure";
            this.hdrProcedure.Text = "Procedure";
            // 
            // navProcedure
            // 
            this.navProcedure.Name = "navProcedure";
            this.navProcedure.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navProcedure_ButtonClick);
            this.navProcedure.SaveData += new System.EventHandler(this.navProcedure_SaveData);
            this.navProcedure.ReloadData += new System.EventHandler(this.navProcedure_ReloadData);
            // 
            // sepLine5
            // 
            this.sepLine5.Name = "sepLine5";
            // 
            // lblProcedureID
            // 
            this.lblProcedureID.Name = "lblProcedureID";
            this.lblProcedureID.Text = "ID";
            // 
            // numProcedureID
            // 
            this.numProcedureID.DataMember = "ProcedureID";
            this.numProcedureID.Name = "numProcedureID";
            this.numProcedureID.ReadOnly = true;
            // 
            // lblProcedure
            // 
            this.lblProcedure.Name = "lblProcedure";
            this.lblProcedure.Text = "Procedure";
            // 
            // txtProcedure
            // 
            this.txtProcedure.DataMember = "ProcedureName";
            this.txtProcedure.Name = "txtProcedure";
            this.txtProcedure.Width = 300;
            // 
            // importButtonProcedure
            // 
            this.importButtonProcedure.Name = "importButtonProcedure";
            this.importButtonProcedure.Text = "Import from file...";
            this.importButtonProcedure.Click += new System.EventHandler(this.importButtonProcedure_Click);
            // 
            // c1TrueDBGrid6
            // 
            this.c1TrueDBGrid6.AllowUserToAddRows = false;
            this.c1TrueDBGrid6.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid6.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid6.DataSource = this.procedureBindingSource;
            this.c1TrueDBGrid6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid6.MultiSelect = false;
            this.c1TrueDBGrid6.Name = "c1TrueDBGrid6";
            this.c1TrueDBGrid6.ReadOnly = true;
            this.c1TrueDBGrid6.RowHeadersVisible = false;
            this.c1TrueDBGrid6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid6.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid6.TabIndex = 0;
            // 
            // c1VisitCommentsPage
            // 
            this.c1VisitCommentsPage.Controls.Add(this.splitContainer7);
            this.c1VisitCommentsPage.Name = "c1VisitCommentsPage";
            this.c1VisitCommentsPage.Size = new System.Drawing.Size(968, 567);
            this.c1VisitCommentsPage.TabIndex = 6;
            this.c1VisitCommentsPage.Text = "Visit Comments";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.c1InputPanel7);
            this.splitContainer7.Panel2.Controls.Add(this.c1TrueDBGrid7);
            this.splitContainer7.Size = new System.Drawing.Size(968, 567);
            this.splitContainer7.SplitterDistance = 470;
            this.splitContainer7.TabIndex = 0;
            // 
            // visitCommentsBindingSource
            // 
            this.visitCommentsBindingSource.DataMember = "VisitComments";
            this.visitCommentsBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // visitCommentsTableAdapter
            // 
            this.visitCommentsTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel7
            // 
            this.c1InputPanel7.DataSource = this.visitCommentsBindingSource;
            this.c1InputPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel7.Items.Add(this.hdrVisitComments);
            this.c1InputPanel7.Items.Add(this.navVisitComments);
            this.c1InputPanel7.Items.Add(this.sepLine6);
            this.c1InputPanel7.Items.Add(this.lblVisitCommentID);
            this.c1InputPanel7.Items.Add(this.numVisitCommentID);
            this.c1InputPanel7.Items.Add(this.lblVisitComment);
            this.c1InputPanel7.Items.Add(this.txtVisitComment);
            this.c1InputPanel7.Items.Add(this.importButtonVisitComments);
            this.c1InputPanel7.Name = "c1InputPanel7";
            this.c1InputPanel7.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel7.TabIndex = 0;
            // 
            // hdrVisitComments
            // 
            this.hdrVisitComments.Name = "hdrVisitComments";
            this.hdrVisitComments.Text = "Visit Comments";
            // 
            // navVisitComments
            // 
            this.navVisitComments.Name = "navVisitComments";
            this.navVisitComments.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navVisitComments_ButtonClick);
            this.navVisitComments.SaveData += new System.EventHandler(this.navVisitComments_SaveData);
            this.navVisitComments.ReloadData += new System.EventHandler(this.navVisitComments_ReloadData);
            // 
            // sepLine6
            // 
            this.sepLine6.Name = "sepLine6";
            // 
            // lblVisitCommentID
            // 
            this.lblVisitCommentID.Name = "lblVisitCommentID";
            this.lblVisitCommentID.Text = "ID";
            // 
            // numVisitCommentID
            // 
            this.numVisitCommentID.DataMember = "VisitCommentID";
            this.numVisitCommentID.Name = "numVisitCommentID";
            this.numVisitCommentID.ReadOnly = true;
            // 
            // lblVisitComment
            // 
            this.lblVisitComment.Name = "lblVisitComment";
            this.lblVisitComment.Text = "Visit Comment";
            // 
            // txtVisitComment
            // 
            this.txtVisitComment.DataMember = "VisitComment";
            this.txtVisitComment.Name = "txtVisitComment";
            this.txtVisitComment.Width = 300;
            // 
            // importButtonVisitComments
            // 
            this.importButtonVisitComments.Name = "importButtonVisitComments";
            this.importButtonVisitComments.Text = "Import from file...";
            this.importButtonVisitComments.Click += new System.EventHandler(this.importButtonVisitComments_Click);
            // 
            // c1TrueDBGrid7
            // 
            this.c1TrueDBGrid7.AllowUserToAddRows = false;
            this.c1TrueDBGrid7.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid7.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid7.DataSource = this.visitCommentsBindingSource;
            this.c1TrueDBGrid7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid7.MultiSelect = false;
            this.c1TrueDBGrid7.Name = "c1TrueDBGrid7";
            this.c1TrueDBGrid7.ReadOnly = true;
            this.c1TrueDBGrid7.RowHeadersVisible = false;
            this.c1TrueDBGrid7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid7.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid7.TabIndex = 0;
            // 
            // c1InstrumentPage
            // 
            this.c1InstrumentPage.Controls.Add(this.splitContainer8);
            this.c1InstrumentPage.Name = "c1InstrumentPage";
            this.c1InstrumentPage.Size = new System.Drawing.Size(968, 567);
            this.c1InstrumentPage.TabIndex = 7;
            this.c1InstrumentPage.Text = "Instrument";
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Panel1.Controls.Add(this.c1InputPanel8);
            this.splitContainer8.Panel2.Controls.Add(this.c1TrueDBGrid8);
            this.splitContainer8.Size = new System.Drawing.Size(968, 567);
            this.splitContainer8.SplitterDistance = 470;
            this.splitContainer8.TabIndex = 0;
            // 
            // instrumentBindingSource
            // 
            this.instrumentBindingSource.DataMember = "Instrument";
            this.instrumentBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // instrumentTableAdapter
            // 
            this.instrumentTableAdapter.ClearBeforeFill = true;
            // 
            // c1InputPanel8
            // 
            this.c1InputPanel8.DataSource = this.instrumentBindingSource;
            this.c1InputPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel8.Items.Add(this.hdrInstrument);
            this.c1InputPanel8.Items.Add(this.navInstrument);
            this.c1InputPanel8.Items.Add(this.sepLine7);
            this.c1InputPanel8.Items.Add(this.lblInstrumentID);
            this.c1InputPanel8.Items.Add(this.numInstrumentID);
            this.c1InputPanel8.Items.Add(this.lblInstrumentName);
            this.c1InputPanel8.Items.Add(this.txtInstrumentName);
            this.c1InputPanel8.Items.Add(this.lblSerialNumber);
            this.c1InputPanel8.Items.Add(this.txtSerialNumber);
            this.c1InputPanel8.Name = "c1InputPanel8";
            this.c1InputPanel8.Size = new System.Drawing.Size(470, 567);
            this.c1InputPanel8.TabIndex = 0;
            // 
            // hdrInstrument
            // 
            this.hdrInstrument.Name = "hdrInstrument";
            this.hdrInstrument.Text = "Instruments";
            // 
            // navInstrument
            // 
            this.navInstrument.Name = "navInstrument";
            this.navInstrument.ButtonClick += new C1.Win.C1InputPanel.InputNavigatorClickEventHandler(this.navInstrument_ButtonClick);
            this.navInstrument.SaveData += new System.EventHandler(this.navInstrument_SaveData);
            this.navInstrument.ReloadData += new System.EventHandler(this.navInstrument_ReloadData);
            // 
            // sepLine7
            // 
            this.sepLine7.Name = "sepLine7";
            // 
            // lblInstrumentID
            // 
            this.lblInstrumentID.Name = "lblInstrumentID";
            this.lblInstrumentID.Text = "ID";
            // 
            // numInstrumentID
            // 
            this.numInstrumentID.DataMember = "InstrumentID";
            this.numInstrumentID.Name = "numInstrumentID";
            this.numInstrumentID.ReadOnly = true;
            // 
            // lblInstrumentName
            // 
            this.lblInstrumentName.Name = "lblInstrumentName";
            this.lblInstrumentName.Text = "Instrument";
            // 
            // txtInstrumentName
            // 
            this.txtInstrumentName.DataMember = "InstrumentName";
            this.txtInstrumentName.Name = "txtInstrumentName";
            this.txtInstrumentName.Width = 300;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.DataMember = "SerialNumber";
            this.txtSerialNumber.Name = "txtSerialNumber";
            // 
            // c1TrueDBGrid8
            // 
            this.c1TrueDBGrid8.AllowUserToAddRows = false;
            this.c1TrueDBGrid8.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid8.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid8.DataSource = this.instrumentBindingSource;
            this.c1TrueDBGrid8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid8.MultiSelect = false;
            this.c1TrueDBGrid8.Name = "c1TrueDBGrid8";
            this.c1TrueDBGrid8.ReadOnly = true;
            this.c1TrueDBGrid8.RowHeadersVisible = false;
            this.c1TrueDBGrid8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid8.Size = new System.Drawing.Size(494, 567);
            this.c1TrueDBGrid8.TabIndex = 0;
            // 
            // MasterInfoTables
            // 
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.panel2);
            this.MinimumSize = new System.Drawing.Size(700, 420);
            this.Name = "MasterInfoTables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Master Tables";
            this.Load += new System.EventHandler(this.MasterInfoTables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attendingDrBindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.c1AttendingDrPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceDrBindingSource)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.c1ReferringDrPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosticInfoBindingSource)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.c1DiagnosticInfoPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCommentsBindingSource)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.c1ImageCommentsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medicationBindingSource)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.c1MedicationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedureBindingSource)).EndInit();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.c1ProcedurePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitCommentsBindingSource)).EndInit();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.c1VisitCommentsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instrumentBindingSource)).EndInit();
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.ResumeLayout(false);
            this.c1InstrumentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.capitpromasterDataSet2)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
