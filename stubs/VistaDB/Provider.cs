// Stand-in for the VistaDB ADO.NET provider (not served here): connection, command, parameter and adapter handing on to SQLite.
namespace VistaDB.Provider
{
    using System.Data;
    using System.Data.Common;
    using Mono.Data.Sqlite;

    /// <summary>
    /// A connection to one book file, opened as an SQLite database.
    /// </summary>
    public class VistaDBConnection : DbConnection
    {
        private string _ConnectionString = "";

        internal SqliteConnection Inner;

        public VistaDBConnection()
        {
        }

        public VistaDBConnection(string pConnectionString)
        {
            _ConnectionString = pConnectionString;
        }

        public override string ConnectionString { get { return _ConnectionString; } set { _ConnectionString = value; } }

        public override string Database { get { return DataSource; } }

        public override string DataSource { get { return ""; } }

        public override string ServerVersion { get { return "3.3.1.57"; } }

        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        public override void ChangeDatabase(string pDatabaseName)
        {
        }

        public override void Open()
        {
            throw new System.NotImplementedException();
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner.Dispose();
                Inner = null;
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel pIsolationLevel)
        {
            return Inner.BeginTransaction(pIsolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new VistaDBCommand("", this);
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing) Close();
            base.Dispose(pDisposing);
        }
    }

    /// <summary>
    /// A VistaDB parameter: a plain DbParameter that also carries its VistaDBType.
    /// </summary>
    public class VistaDBParameter : DbParameter
    {
        public VistaDBParameter()
        {
        }

        public VistaDBParameter(string pName, object pValue)
        {
            ParameterName = pName;
            Value = pValue;
        }

        public VistaDBType VistaDBType { get; set; }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }

        public override void ResetDbType()
        {
        }
    }

    /// <summary>
    /// A command in VistaDB's SQL dialect, turned into SQLite statements when it runs.
    /// </summary>
    public class VistaDBCommand : DbCommand
    {
        public VistaDBCommand()
        {
        }

        public VistaDBCommand(string pCommandText, VistaDBConnection pConnection)
        {
            CommandText = pCommandText;
            Connection = pConnection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        private readonly VistaDBParameterCollection _Parameters = new VistaDBParameterCollection();

        protected override DbParameterCollection DbParameterCollection { get { return _Parameters; } }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new VistaDBParameter();
        }

        public override int ExecuteNonQuery()
        {
            throw new System.NotImplementedException();
        }

        public override object ExecuteScalar()
        {
            throw new System.NotImplementedException();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior pBehavior)
        {
            throw new System.NotImplementedException();
        }
    }

    /// <summary>
    /// The parameters of one command.
    /// </summary>
    public class VistaDBParameterCollection : DbParameterCollection
    {
        private readonly System.Collections.Generic.List<DbParameter> _Items = new System.Collections.Generic.List<DbParameter>();

        public override int Count { get { return _Items.Count; } }
        public override object SyncRoot { get { return _Items; } }

        public override int Add(object pValue) { _Items.Add((DbParameter)pValue); return _Items.Count - 1; }
        public override void AddRange(System.Array pValues) { foreach (object _Value in pValues) Add(_Value); }
        public override void Clear() { _Items.Clear(); }
        public override bool Contains(object pValue) { return _Items.Contains((DbParameter)pValue); }
        public override bool Contains(string pValue) { return IndexOf(pValue) >= 0; }
        public override void CopyTo(System.Array pArray, int pIndex) { ((System.Collections.ICollection)_Items).CopyTo(pArray, pIndex); }
        public override System.Collections.IEnumerator GetEnumerator() { return _Items.GetEnumerator(); }
        public override int IndexOf(object pValue) { return _Items.IndexOf((DbParameter)pValue); }
        public override int IndexOf(string pName) { return _Items.FindIndex(_Item => _Item.ParameterName == pName); }
        public override void Insert(int pIndex, object pValue) { _Items.Insert(pIndex, (DbParameter)pValue); }
        public override void Remove(object pValue) { _Items.Remove((DbParameter)pValue); }
        public override void RemoveAt(int pIndex) { _Items.RemoveAt(pIndex); }
        public override void RemoveAt(string pName) { _Items.RemoveAt(IndexOf(pName)); }
        protected override DbParameter GetParameter(int pIndex) { return _Items[pIndex]; }
        protected override DbParameter GetParameter(string pName) { return _Items[IndexOf(pName)]; }
        protected override void SetParameter(int pIndex, DbParameter pValue) { _Items[pIndex] = pValue; }
        protected override void SetParameter(string pName, DbParameter pValue) { _Items[IndexOf(pName)] = pValue; }
    }

    /// <summary>
    /// Fills data sets from a VistaDB select.
    /// </summary>
    public class VistaDBDataAdapter : DbDataAdapter
    {
        public VistaDBDataAdapter(string pCommandText, VistaDBConnection pConnection)
        {
            SelectCommand = new VistaDBCommand(pCommandText, pConnection);
        }
    }
}
