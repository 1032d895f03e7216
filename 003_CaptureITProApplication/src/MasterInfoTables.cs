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
