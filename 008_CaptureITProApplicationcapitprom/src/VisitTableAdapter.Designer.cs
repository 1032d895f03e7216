namespace CaptureITProApplication.capitpromasterDataSet2TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class VisitTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlTransaction _transaction;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VisitTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Visit";
            tableMapping.ColumnMappings.Add("VisitID", "VisitID");
            tableMapping.ColumnMappings.Add("PatientID", "PatientID");
            tableMapping.ColumnMappings.Add("VisitDate", "VisitDate");
            tableMapping.ColumnMappings.Add("AttendedDr", "AttendedDr");
            tableMapping.ColumnMappings.Add("VisitComments", "VisitComments");
            tableMapping.ColumnMappings.Add("VisitFolder", "VisitFolder");
            tableMapping.ColumnMappings.Add("VisitArchiveVol", "VisitArchiveVol");
            tableMapping.ColumnMappings.Add("VisitProcedure", "VisitProcedure");
            tableMapping.ColumnMappings.Add("VisitMedication", "VisitMedication");
            tableMapping.ColumnMappings.Add("VisitNumber", "VisitNumber");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[22];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(capitpromasterDataSet2.VisitDataTable dataTable, int patientid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((patientid.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("patientid");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(patientid));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetData(int patientid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((patientid.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("patientid");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(patientid));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByDistnDrForYear(capitpromasterDataSet2.VisitDataTable dataTable, decimal p1) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByDistnDrForYear(decimal p1) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByDistnVisitProcedureForYear(capitpromasterDataSet2.VisitDataTable dataTable, decimal p1) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByDistnVisitProcedureForYear(decimal p1) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByDrProcedure(capitpromasterDataSet2.VisitDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByDrProcedure() {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByDrProceduresForYear(capitpromasterDataSet2.VisitDataTable dataTable, decimal p1, string p2) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByDrProceduresForYear(decimal p1, string p2) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(p2));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByDrwiseProcedureForYear(capitpromasterDataSet2.VisitDataTable dataTable, decimal p1, string p2) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByDrwiseProcedureForYear(decimal p1, string p2) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(p2));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByProcedurePeriod(capitpromasterDataSet2.VisitDataTable dataTable, System.DateTime p1, System.DateTime p2) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(p1));
            }
            if ((p2.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(p2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByProcedurePeriod(System.DateTime p1, System.DateTime p2) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(p1));
            }
            if ((p2.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(p2));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByProceduresForYear(capitpromasterDataSet2.VisitDataTable dataTable, decimal p1, string p2) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(p2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByProceduresForYear(decimal p1, string p2) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(p2));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByYearwiseCases(capitpromasterDataSet2.VisitDataTable dataTable, decimal p1) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByYearwiseCases(decimal p1) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            if ((p1.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(p1));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByVisitDate(int patientid) {
            this.Adapter.SelectCommand = this.CommandCollection[9];
            if ((patientid.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("patientid");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(patientid));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDataByVisitNumber(string visitnum) {
            this.Adapter.SelectCommand = this.CommandCollection[10];
            if ((visitnum == null)) {
                throw new global::System.ArgumentNullException("visitnum");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(visitnum));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDistinctAttdDoctor() {
            this.Adapter.SelectCommand = this.CommandCollection[11];
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDistinctVisitMedication() {
            this.Adapter.SelectCommand = this.CommandCollection[12];
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetDistinctVisitProcedure() {
            this.Adapter.SelectCommand = this.CommandCollection[13];
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual capitpromasterDataSet2.VisitDataTable GetUnArchivedVisitListForPatient(int patientid) {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            if ((patientid.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("patientid");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(patientid));
            }
            capitpromasterDataSet2.VisitDataTable dataTable = new capitpromasterDataSet2.VisitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(capitpromasterDataSet2.VisitDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(capitpromasterDataSet2 dataSet) {
            return this.Adapter.Update(dataSet, "Visit");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Delete(int Original_VisitID, int Original_PatientID, System.DateTime Original_VisitDate, string Original_AttendedDr, string Original_VisitComments, string Original_VisitFolder, string Original_VisitArchiveVol, string Original_VisitProcedure, string Original_VisitMedication, string Original_VisitNumber) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_PatientID));
            this.Adapter.DeleteCommand.Parameters[1].Value = ((System.DateTime)(Original_VisitDate));
            if ((Original_AttendedDr == null)) {
                throw new global::System.ArgumentNullException("Original_AttendedDr");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_AttendedDr));
            }
            if ((Original_VisitComments == null)) {
                throw new global::System.ArgumentNullException("Original_VisitComments");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((string)(Original_VisitComments));
            }
            if ((Original_VisitFolder == null)) {
                throw new global::System.ArgumentNullException("Original_VisitFolder");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((string)(Original_VisitFolder));
            }
            if ((Original_VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("Original_VisitArchiveVol");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((string)(Original_VisitArchiveVol));
            }
            if ((Original_VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("Original_VisitProcedure");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_VisitProcedure));
            }
            if ((Original_VisitMedication == null)) {
                throw new global::System.ArgumentNullException("Original_VisitMedication");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((string)(Original_VisitMedication));
            }
            if ((Original_VisitNumber == null)) {
                throw new global::System.ArgumentNullException("Original_VisitNumber");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_VisitNumber));
            }
            this.Adapter.DeleteCommand.Parameters[9].Value = ((int)(Original_VisitID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(int PatientID, System.DateTime VisitDate, string AttendedDr, string VisitComments, string VisitFolder, string VisitArchiveVol, string VisitProcedure, string VisitMedication, string VisitNumber) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(PatientID));
            this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(VisitDate));
            if ((AttendedDr == null)) {
                throw new global::System.ArgumentNullException("AttendedDr");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(AttendedDr));
            }
            if ((VisitComments == null)) {
                throw new global::System.ArgumentNullException("VisitComments");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(VisitComments));
            }
            if ((VisitFolder == null)) {
                throw new global::System.ArgumentNullException("VisitFolder");
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(VisitFolder));
            }
            if ((VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("VisitArchiveVol");
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(VisitArchiveVol));
            }
            if ((VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("VisitProcedure");
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(VisitProcedure));
            }
            if ((VisitMedication == null)) {
                throw new global::System.ArgumentNullException("VisitMedication");
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(VisitMedication));
            }
            if ((VisitNumber == null)) {
                throw new global::System.ArgumentNullException("VisitNumber");
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(VisitNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(int PatientID, System.DateTime VisitDate, string AttendedDr, string VisitComments, string VisitFolder, string VisitArchiveVol, string VisitProcedure, string VisitMedication, string VisitNumber, int Original_VisitID, int Original_PatientID, System.DateTime Original_VisitDate, string Original_AttendedDr, string Original_VisitComments, string Original_VisitFolder, string Original_VisitArchiveVol, string Original_VisitProcedure, string Original_VisitMedication, string Original_VisitNumber, int VisitID) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(PatientID));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(VisitDate));
            if ((AttendedDr == null)) {
                throw new global::System.ArgumentNullException("AttendedDr");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(AttendedDr));
            }
            if ((VisitComments == null)) {
                throw new global::System.ArgumentNullException("VisitComments");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(VisitComments));
            }
            if ((VisitFolder == null)) {
                throw new global::System.ArgumentNullException("VisitFolder");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(VisitFolder));
            }
            if ((VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("VisitArchiveVol");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(VisitArchiveVol));
            }
            if ((VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("VisitProcedure");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(VisitProcedure));
            }
            if ((VisitMedication == null)) {
                throw new global::System.ArgumentNullException("VisitMedication");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(VisitMedication));
            }
            if ((VisitNumber == null)) {
                throw new global::System.ArgumentNullException("VisitNumber");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(VisitNumber));
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(Original_VisitID));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(Original_PatientID));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((System.DateTime)(Original_VisitDate));
            if ((Original_AttendedDr == null)) {
                throw new global::System.ArgumentNullException("Original_AttendedDr");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Original_AttendedDr));
            }
            if ((Original_VisitComments == null)) {
                throw new global::System.ArgumentNullException("Original_VisitComments");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(Original_VisitComments));
            }
            if ((Original_VisitFolder == null)) {
                throw new global::System.ArgumentNullException("Original_VisitFolder");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Original_VisitFolder));
            }
            if ((Original_VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("Original_VisitArchiveVol");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(Original_VisitArchiveVol));
            }
            if ((Original_VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("Original_VisitProcedure");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(Original_VisitProcedure));
            }
            if ((Original_VisitMedication == null)) {
                throw new global::System.ArgumentNullException("Original_VisitMedication");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(Original_VisitMedication));
            }
            if ((Original_VisitNumber == null)) {
                throw new global::System.ArgumentNullException("Original_VisitNumber");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(Original_VisitNumber));
            }
            this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(VisitID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(int PatientID, System.DateTime VisitDate, string AttendedDr, string VisitComments, string VisitFolder, string VisitArchiveVol, string VisitProcedure, string VisitMedication, string VisitNumber, int Original_VisitID, int Original_PatientID, System.DateTime Original_VisitDate, string Original_AttendedDr, string Original_VisitComments, string Original_VisitFolder, string Original_VisitArchiveVol, string Original_VisitProcedure, string Original_VisitMedication, string Original_VisitNumber) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(PatientID));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(VisitDate));
            if ((AttendedDr == null)) {
                throw new global::System.ArgumentNullException("AttendedDr");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(AttendedDr));
            }
            if ((VisitComments == null)) {
                throw new global::System.ArgumentNullException("VisitComments");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(VisitComments));
            }
            if ((VisitFolder == null)) {
                throw new global::System.ArgumentNullException("VisitFolder");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(VisitFolder));
            }
            if ((VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("VisitArchiveVol");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(VisitArchiveVol));
            }
            if ((VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("VisitProcedure");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(VisitProcedure));
            }
            if ((VisitMedication == null)) {
                throw new global::System.ArgumentNullException("VisitMedication");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(VisitMedication));
            }
            if ((VisitNumber == null)) {
                throw new global::System.ArgumentNullException("VisitNumber");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(VisitNumber));
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(Original_VisitID));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(Original_PatientID));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((System.DateTime)(Original_VisitDate));
            if ((Original_AttendedDr == null)) {
                throw new global::System.ArgumentNullException("Original_AttendedDr");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Original_AttendedDr));
            }
            if ((Original_VisitComments == null)) {
                throw new global::System.ArgumentNullException("Original_VisitComments");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(Original_VisitComments));
            }
            if ((Original_VisitFolder == null)) {
                throw new global::System.ArgumentNullException("Original_VisitFolder");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Original_VisitFolder));
            }
            if ((Original_VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("Original_VisitArchiveVol");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(Original_VisitArchiveVol));
            }
            if ((Original_VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("Original_VisitProcedure");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(Original_VisitProcedure));
            }
            if ((Original_VisitMedication == null)) {
                throw new global::System.ArgumentNullException("Original_VisitMedication");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(Original_VisitMedication));
            }
            if ((Original_VisitNumber == null)) {
                throw new global::System.ArgumentNullException("Original_VisitNumber");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(Original_VisitNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> CheckVisitNumberAvailable(string p1) {
            if ((p1 == null)) {
                this.CommandCollection[15].Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.CommandCollection[15].Parameters[1].Value = ((string)(p1));
            }
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[15].Connection.State;
            if (((this.CommandCollection[15].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[15].Connection.Open();
            }
            object returnValue;
            try {
                returnValue = this.CommandCollection[15].ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[15].Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int DeleteAllVisitsForPatient(int patientid) {
            if ((patientid.Equals(global::System.DBNull.Value) == true)) {
                throw new global::System.ArgumentNullException("patientid");
            }
            else {
                this.CommandCollection[16].Parameters[1].Value = ((int)(patientid));
            }
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[16].Connection.State;
            if (((this.CommandCollection[16].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[16].Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.CommandCollection[16].ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[16].Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int DeleteBasedOnVisitNumber(string pVisitNum) {
            if ((pVisitNum == null)) {
                throw new global::System.ArgumentNullException("pVisitNum");
            }
            else {
                this.CommandCollection[17].Parameters[1].Value = ((string)(pVisitNum));
            }
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[17].Connection.State;
            if (((this.CommandCollection[17].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[17].Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.CommandCollection[17].ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[17].Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object GetDataImagesCountForVisitNumber(string visitnum) {
            if ((visitnum == null)) {
                this.CommandCollection[18].Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.CommandCollection[18].Parameters[1].Value = ((string)(visitnum));
            }
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[18].Connection.State;
            if (((this.CommandCollection[18].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[18].Connection.Open();
            }
            object returnValue;
            try {
                returnValue = this.CommandCollection[18].ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[18].Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int InsertNewVisit(int PatientID, System.DateTime VisitDate, string AttendedDr, string VisitComments, string VisitFolder, string VisitArchiveVol, string VisitProcedure, string VisitMedication, string VisitNumber) {
            this.CommandCollection[19].Parameters[0].Value = ((int)(PatientID));
            this.CommandCollection[19].Parameters[1].Value = ((System.DateTime)(VisitDate));
            if ((AttendedDr == null)) {
                throw new global::System.ArgumentNullException("AttendedDr");
            }
            else {
                this.CommandCollection[19].Parameters[2].Value = ((string)(AttendedDr));
            }
            if ((VisitComments == null)) {
                throw new global::System.ArgumentNullException("VisitComments");
            }
            else {
                this.CommandCollection[19].Parameters[3].Value = ((string)(VisitComments));
            }
            if ((VisitFolder == null)) {
                throw new global::System.ArgumentNullException("VisitFolder");
            }
            else {
                this.CommandCollection[19].Parameters[4].Value = ((string)(VisitFolder));
            }
            if ((VisitArchiveVol == null)) {
                throw new global::System.ArgumentNullException("VisitArchiveVol");
            }
            else {
                this.CommandCollection[19].Parameters[5].Value = ((string)(VisitArchiveVol));
            }
            if ((VisitProcedure == null)) {
                throw new global::System.ArgumentNullException("VisitProcedure");
            }
            else {
                this.CommandCollection[19].Parameters[6].Value = ((string)(VisitProcedure));
            }
            if ((VisitMedication == null)) {
                throw new global::System.ArgumentNullException("VisitMedication");
            }
            else {
                this.CommandCollection[19].Parameters[7].Value = ((string)(VisitMedication));
            }
            if ((VisitNumber == null)) {
                throw new global::System.ArgumentNullException("VisitNumber");
            }
            else {
                this.CommandCollection[19].Parameters[8].Value = ((string)(VisitNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[19].Connection.State;
            if (((this.CommandCollection[19].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[19].Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.CommandCollection[19].ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[19].Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int UpdateVisitCommentsInfo(string pAttdDr, string pComments, string pProcedure, string pMedication, string pNumber, int VisitID) {
            if ((pAttdDr == null)) {
                throw new global::System.ArgumentNullException("pAttdDr");
            }
            else {
                this.CommandCollection[20].Parameters[0].Value = ((string)(pAttdDr));
            }
            if ((pComments == null)) {
                throw new global::System.ArgumentNullException("pComments");
            }
            else {
                this.CommandCollection[20].Parameters[1].Value = ((string)(pComments));
            }
            if ((pProcedure == null)) {
                throw new global::System.ArgumentNullException("pProcedure");
            }
            else {
                this.CommandCollection[20].Parameters[2].Value = ((string)(pProcedure));
            }
            if ((pMedication == null)) {
                throw new global::System.ArgumentNullException("pMedication");
            }
            else {
                this.CommandCollection[20].Parameters[3].Value = ((string)(pMedication));
            }
            if ((pNumber == null)) {
                throw new global::System.ArgumentNullException("pNumber");
            }
            else {
                this.CommandCollection[20].Parameters[4].Value = ((string)(pNumber));
            }
            this.CommandCollection[20].Parameters[5].Value = ((int)(VisitID));
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[20].Connection.State;
            if (((this.CommandCollection[20].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[20].Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.CommandCollection[20].ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[20].Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int UpdateVisitVolumeAndFolder(string pVolume, string pFolder, int VisitID) {
            if ((pVolume == null)) {
                throw new global::System.ArgumentNullException("pVolume");
            }
            else {
                this.CommandCollection[21].Parameters[0].Value = ((string)(pVolume));
            }
            if ((pFolder == null)) {
                throw new global::System.ArgumentNullException("pFolder");
            }
            else {
                this.CommandCollection[21].Parameters[1].Value = ((string)(pFolder));
            }
            this.CommandCollection[21].Parameters[2].Value = ((int)(VisitID));
            global::System.Data.ConnectionState previousConnectionState = this.CommandCollection[21].Connection.State;
            if (((this.CommandCollection[21].Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.CommandCollection[21].Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.CommandCollection[21].ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.CommandCollection[21].Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
