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
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;

        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VisitTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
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
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlServerCe.SqlCeTransaction Transaction {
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
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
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
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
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
            this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Visit] WHERE (([VisitID] = @Original_VisitID) AND ([PatientID] = " +
                "@Original_PatientID) AND ([VisitDate] = @Original_VisitDate) AND ([AttendedDr] " +
                "= @Original_AttendedDr) AND ([VisitComments] = @Original_VisitComments) AND " +
                "([VisitFolder] = @Original_VisitFolder) AND ([VisitArchiveVol] = " +
                "@Original_VisitArchiveVol) AND ([VisitProcedure] = @Original_VisitProcedure) " +
                "AND ([VisitMedication] = @Original_VisitMedication) AND ([VisitNumber] = " +
                "@Original_VisitNumber))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_PatientID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "PatientID", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitDate", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_AttendedDr", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "AttendedDr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitComments", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitComments", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitFolder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitFolder", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitArchiveVol", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitArchiveVol", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitProcedure", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitProcedure", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitMedication", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitMedication", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitNumber", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitID", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Visit] ([PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber]) VALUES (@PatientID, @VisitDate, @AttendedDr, @VisitComments, " +
                "@VisitFolder, @VisitArchiveVol, @VisitProcedure, @VisitMedication, " +
                "@VisitNumber); SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], " +
                "[VisitComments], [VisitFolder], [VisitArchiveVol], [VisitProcedure], " +
                "[VisitMedication], [VisitNumber] FROM [Visit] WHERE ([VisitID] = " +
                "last_insert_rowid())";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.Both;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PatientID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "PatientID", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitDate", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@AttendedDr", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "AttendedDr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitComments", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitComments", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitFolder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitFolder", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitArchiveVol", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitArchiveVol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitProcedure", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitProcedure", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitMedication", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitMedication", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitNumber", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [Visit] SET [PatientID] = @PatientID, [VisitDate] = @VisitDate, " +
                "[AttendedDr] = @AttendedDr, [VisitComments] = @VisitComments, [VisitFolder] = " +
                "@VisitFolder, [VisitArchiveVol] = @VisitArchiveVol, [VisitProcedure] = " +
                "@VisitProcedure, [VisitMedication] = @VisitMedication, [VisitNumber] = " +
                "@VisitNumber WHERE (([VisitID] = @Original_VisitID) AND ([PatientID] = " +
                "@Original_PatientID) AND ([VisitDate] = @Original_VisitDate) AND ([AttendedDr] " +
                "= @Original_AttendedDr) AND ([VisitComments] = @Original_VisitComments) AND " +
                "([VisitFolder] = @Original_VisitFolder) AND ([VisitArchiveVol] = " +
                "@Original_VisitArchiveVol) AND ([VisitProcedure] = @Original_VisitProcedure) " +
                "AND ([VisitMedication] = @Original_VisitMedication) AND ([VisitNumber] = " +
                "@Original_VisitNumber)); SELECT [VisitID], [PatientID], [VisitDate], " +
                "[AttendedDr], [VisitComments], [VisitFolder], [VisitArchiveVol], " +
                "[VisitProcedure], [VisitMedication], [VisitNumber] FROM [Visit] WHERE " +
                "([VisitID] = @VisitID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.Both;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PatientID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "PatientID", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitDate", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@AttendedDr", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "AttendedDr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitComments", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitComments", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitFolder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitFolder", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitArchiveVol", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitArchiveVol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitProcedure", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitProcedure", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitMedication", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitMedication", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitNumber", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitID", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_PatientID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "PatientID", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitDate", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_AttendedDr", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "AttendedDr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitComments", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitComments", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitFolder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitFolder", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitArchiveVol", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitArchiveVol", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitProcedure", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitProcedure", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitMedication", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitMedication", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Original_VisitNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitNumber", global::System.Data.DataRowVersion.Original, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitID", global::System.Data.DataRowVersion.Current, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::CaptureITProApplication.Properties.Settings.Default.capitpromasterConnectionString1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[22];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([PatientID] = @patientid)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@patientid", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitID] IN (SELECT MIN([VisitID]) FROM " +
                "[Visit] WHERE (CAST(strftime('%Y', [VisitDate]) AS INTEGER) = CAST(@p1 AS " +
                "INTEGER)) GROUP BY [AttendedDr])) ORDER BY [AttendedDr]";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitID] IN (SELECT MIN([VisitID]) FROM " +
                "[Visit] WHERE (CAST(strftime('%Y', [VisitDate]) AS INTEGER) = CAST(@p1 AS " +
                "INTEGER)) GROUP BY [VisitProcedure])) ORDER BY [VisitProcedure]";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitID] IN (SELECT MIN([VisitID]) FROM " +
                "[Visit] GROUP BY [AttendedDr], [VisitProcedure])) ORDER BY [AttendedDr], " +
                "[VisitProcedure]";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE (CAST(strftime('%Y', [VisitDate]) AS INTEGER) " +
                "= CAST(@p1 AS INTEGER)) AND ([AttendedDr] = @p2) ORDER BY [VisitProcedure], " +
                "[VisitDate]";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE (CAST(strftime('%Y', [VisitDate]) AS INTEGER) " +
                "= CAST(@p1 AS INTEGER)) AND ([VisitProcedure] = @p2) ORDER BY [AttendedDr], " +
                "[VisitDate]";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE (date([VisitDate]) BETWEEN date(@p1) AND " +
                "date(@p2)) ORDER BY [VisitDate]";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p2", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE (CAST(strftime('%Y', [VisitDate]) AS INTEGER) " +
                "= CAST(@p1 AS INTEGER)) AND ([VisitProcedure] = @p2) ORDER BY [VisitDate]";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE (CAST(strftime('%Y', [VisitDate]) AS INTEGER) " +
                "= CAST(@p1 AS INTEGER)) ORDER BY [VisitDate]";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[9] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([PatientID] = @patientid) ORDER BY " +
                "[VisitDate] DESC";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@patientid", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[10] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitNumber] = @visitnum)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@visitnum", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitID] IN (SELECT MIN([VisitID]) FROM " +
                "[Visit] GROUP BY [AttendedDr])) ORDER BY [AttendedDr]";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitID] IN (SELECT MIN([VisitID]) FROM " +
                "[Visit] GROUP BY [VisitMedication])) ORDER BY [VisitMedication]";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([VisitID] IN (SELECT MIN([VisitID]) FROM " +
                "[Visit] GROUP BY [VisitProcedure])) ORDER BY [VisitProcedure]";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "SELECT [VisitID], [PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber] FROM [Visit] WHERE ([PatientID] = @patientid) AND " +
                "(([VisitArchiveVol] IS NULL) OR ([VisitArchiveVol] = '')) ORDER BY [VisitDate]";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@patientid", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "SELECT [PatientID] FROM [Visit] WHERE ([VisitNumber] = @p1) LIMIT 1";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "DELETE FROM [Visit] WHERE ([PatientID] = @patientid)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@patientid", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "DELETE FROM [Visit] WHERE ([VisitNumber] = @pVisitNum)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pVisitNum", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "SELECT COUNT(*) FROM [ImageDataFile] WHERE ([VisitID] IN (SELECT [VisitID] FROM " +
                "[Visit] WHERE ([VisitNumber] = @visitnum)))";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@visitnum", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "INSERT INTO [Visit] ([PatientID], [VisitDate], [AttendedDr], [VisitComments], " +
                "[VisitFolder], [VisitArchiveVol], [VisitProcedure], [VisitMedication], " +
                "[VisitNumber]) VALUES (@PatientID, @VisitDate, @AttendedDr, @VisitComments, " +
                "@VisitFolder, @VisitArchiveVol, @VisitProcedure, @VisitMedication, @VisitNumber)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PatientID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "PatientID", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitDate", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@AttendedDr", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "AttendedDr", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitComments", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitComments", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitFolder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitFolder", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitArchiveVol", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitArchiveVol", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitProcedure", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitProcedure", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitMedication", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitMedication", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitNumber", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "UPDATE [Visit] SET [AttendedDr] = @pAttdDr, [VisitComments] = @pComments, " +
                "[VisitProcedure] = @pProcedure, [VisitMedication] = @pMedication, [VisitNumber] " +
                "= @pNumber WHERE ([VisitID] = @VisitID)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pAttdDr", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pComments", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pProcedure", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pMedication", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitID", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[21] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "UPDATE [Visit] SET [VisitArchiveVol] = @pVolume, [VisitFolder] = @pFolder WHERE " +
                "([VisitID] = @VisitID)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pVolume", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@pFolder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VisitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "VisitID", global::System.Data.DataRowVersion.Original, null));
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
            this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(Original_VisitID));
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
