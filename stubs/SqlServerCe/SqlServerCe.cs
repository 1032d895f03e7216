// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe), which can't be had here:
// the connection, command, parameter, data adapter and transaction types the program uses, handing
// every statement on to SQLite through Mono.Data.Sqlite. A connection string's Data Source names the
// database file; |DataDirectory| in it stands for the AppDomain's "DataDirectory", as with SQL CE.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Passes SQL Server Compact calls through to SQLite: a connection opens a SQLite database at
    /// the file its Data Source names, and each command execution builds a fresh SQLite command
    /// from the text, transaction and current parameter values; parameters carry a DbType derived
    /// from the SqlDbType they are given.
    /// </summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SqliteConnection connection;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }

        /// <summary>The database file the connection string names.</summary>
        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object source;
                if (!builder.TryGetValue("Data Source", out source))
                {
                    return string.Empty;
                }
                string directory = Convert.ToString(AppDomain.CurrentDomain.GetData("DataDirectory")) ?? string.Empty;
                return Convert.ToString(source).Replace("|DataDirectory|", directory);
            }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string ServerVersion
        {
            // Gives the SQLite engine's version string, not a SQL Server Compact version.
            get { return connection == null ? string.Empty : connection.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return connection == null ? ConnectionState.Closed : connection.State; }
        }

        internal SqliteConnection Sqlite
        {
            get { return connection; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            // SQLite creates a missing database file here by default, whereas SQL Server Compact
            // fails to open a file that does not exist.
            connection = new SqliteConnection("Data Source=" + DataSource + ";Version=3;");
            connection.Open();
        }

        public override void Close()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The requested isolation level is ignored, so the SQLite default applies, unlike SQL
            // Server Compact, which honours the level passed. With the connection never opened
            // this fails on a null reference rather than with SQL Server Compact's
            // InvalidOperationException.
            return new SqlCeTransaction(this, connection.BeginTransaction());
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction transaction)
        {
            this.connection = connection;
            Sqlite = transaction;
        }

        internal SqliteTransaction Sqlite { get; private set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Sqlite.IsolationLevel; }
        }

        public override void Commit()
        {
            Sqlite.Commit();
        }

        public override void Rollback()
        {
            Sqlite.Rollback();
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
            CommandText = string.Empty;
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public SqlCeCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }

        public new SqlCeParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing in this stub, unlike SQL Server Compact, which prepares a compiled form of
        /// the command. Here the statement is sent to SQLite afresh on every execution.
        /// </summary>
        public override void Prepare()
        {
        }

        /// <summary>The same statement as a SQLite command, with the parameters' current values.</summary>
        private SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
            if (Transaction != null)
            {
                command.Transaction = Transaction.Sqlite;
            }
            foreach (SqlCeParameter parameter in parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.DbType) { Value = parameter.Value ?? DBNull.Value });
            }
            return command;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteScalar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ToSqlite().ExecuteReader(behavior);
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        private SqlDbType sqlDbType = SqlDbType.NVarChar;
        private DbType dbType = DbType.String;
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;

        public SqlCeParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType) : this()
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType)
        {
            Size = size;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
                              byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public SqlDbType SqlDbType
        {
            get { return sqlDbType; }
            set
            {
                sqlDbType = value;
                dbType = ToDbType(value);
            }
        }

        public override DbType DbType
        {
            get { return dbType; }
            set { dbType = value; }
        }

        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? string.Empty; }
        }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? string.Empty; }
        }

        public override void ResetDbType()
        {
            SqlDbType = SqlDbType.NVarChar;
        }

        private static DbType ToDbType(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.BigInt: return DbType.Int64;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.SmallInt: return DbType.Int16;
                case SqlDbType.TinyInt: return DbType.Byte;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return DbType.Decimal;
                case SqlDbType.Float: return DbType.Double;
                case SqlDbType.Real: return DbType.Single;
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return DbType.DateTime;
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp: return DbType.Binary;
                default: return DbType.String;
            }
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public new SqlCeParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new SqlCeParameter this[string parameterName]
        {
            get { return items[IndexOf(parameterName)]; }
            set { items[IndexOf(parameterName)] = value; }
        }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            items.Add((SqlCeParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SqlCeParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SqlCeParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SqlCeParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as SqlCeParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return this[parameterName];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SqlCeParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (SqlCeParameter)value;
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter()
        {
        }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
