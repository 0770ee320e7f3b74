// Stand-in for the VistaDB ADO.NET provider (not served here): connection, command, parameter and adapter handing on to SQLite.
namespace VistaDB.Provider
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using Mono.Data.Sqlite;

    /// <summary>
    /// A connection to one book file, opened as an SQLite database.
    /// </summary>
    public class VistaDBConnection : DbConnection
    {
        private string _ConnectionString = "";

        internal SqliteConnection Inner;

        /// <summary>
        /// The identity value made by this connection's last insert (VistaDB's @@IDENTITY).
        /// </summary>
        internal long? LastIdentity;

        /// <summary>
        /// A closed connection; a CREATE DATABASE command can still run on it.
        /// </summary>
        public VistaDBConnection()
        {
        }

        /// <summary>
        /// A connection for "Data Source = file; Open Mode = NonexclusiveReadWrite|NonexclusiveReadonly".
        /// </summary>
        public VistaDBConnection(string pConnectionString)
        {
            _ConnectionString = pConnectionString;
        }

        /// <summary>
        /// The connection string.
        /// </summary>
        public override string ConnectionString { get { return _ConnectionString; } set { _ConnectionString = value; } }

        /// <summary>
        /// The database: its file.
        /// </summary>
        public override string Database { get { return DataSource; } }

        /// <summary>
        /// The book file named by the connection string.
        /// </summary>
        public override string DataSource { get { return Setting("Data Source"); } }

        /// <summary>
        /// The engine version.
        /// </summary>
        public override string ServerVersion { get { return "3.3.1.57"; } }

        /// <summary>
        /// Open or closed.
        /// </summary>
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        private string Setting(string pKey)
        {
            foreach (string _Part in (_ConnectionString ?? "").Split(';'))
            {
                int _Equal = _Part.IndexOf('=');
                if (_Equal > 0 && string.Equals(_Part.Substring(0, _Equal).Trim(), pKey, StringComparison.OrdinalIgnoreCase)) return _Part.Substring(_Equal + 1).Trim();
            }
            return "";
        }

        /// <summary>
        /// Nothing to change: one connection is one file.
        /// </summary>
        public override void ChangeDatabase(string pDatabaseName)
        {
        }

        /// <summary>
        /// Opens the book file, which must exist; a readonly open mode opens it read-only.
        /// </summary>
        public override void Open()
        {
            if (State == ConnectionState.Open) return;
            string _Path = DataSource;
            if (string.IsNullOrEmpty(_Path)) throw new InvalidOperationException("The connection string names no Data Source.");
            if (!File.Exists(_Path)) throw new FileNotFoundException("The database file does not exist: " + _Path, _Path);
            bool _Readonly = Setting("Open Mode").IndexOf("readonly", StringComparison.OrdinalIgnoreCase) >= 0;
            // The file is opened as an SQLite database, and FailIfMissing makes a missing file
            // fail here as well as in the check above. VistaDB's own engine reads its own file
            // format rather than SQLite's.
            Inner = new SqliteConnection(string.Format("Data Source={0};FailIfMissing=True;Read Only={1}", _Path, _Readonly));
            Inner.Open();
            RunSql("PRAGMA busy_timeout = 5000");
        }

        /// <summary>
        /// Closes the file.
        /// </summary>
        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner.Dispose();
                Inner = null;
            }
        }

        /// <summary>
        /// CREATE DATABASE: makes a new, empty book file (pages of pPageSize KB) and opens this connection on it.
        /// </summary>
        internal void CreateDatabase(string pPath, int pPageSize)
        {
            string _Path = Path.GetFullPath(pPath);
            if (File.Exists(_Path)) throw new IOException("The database file already exists: " + _Path);
            Close();
            _ConnectionString = string.Format("Data Source = {0}; Open Mode = NonexclusiveReadWrite", _Path);
            Inner = new SqliteConnection("Data Source=" + _Path);
            Inner.Open();
            RunSql(string.Format(CultureInfo.InvariantCulture, "PRAGMA page_size = {0}", Math.Max(1, Math.Min(64, pPageSize)) * 1024));
            EnsureIdentityTable();
        }

        internal SqliteCommand Command(string pSql, params object[] pValues)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            var _Command = Inner.CreateCommand();
            _Command.CommandText = pSql;
            for (int i = 0; i < pValues.Length; i++) _Command.Parameters.Add(new SqliteParameter("@p" + i, pValues[i]));
            return _Command;
        }

        internal int RunSql(string pSql, params object[] pValues)
        {
            using (var _Command = Command(pSql, pValues)) return _Command.ExecuteNonQuery();
        }

        internal List<object[]> Rows(string pSql, params object[] pValues)
        {
            var _Rows = new List<object[]>();
            using (var _Command = Command(pSql, pValues))
            using (var _Reader = _Command.ExecuteReader())
            {
                while (_Reader.Read())
                {
                    var _Row = new object[_Reader.FieldCount];
                    for (int i = 0; i < _Row.Length; i++) _Row[i] = _Reader.IsDBNull(i) ? null : _Reader.GetValue(i);
                    _Rows.Add(_Row);
                }
            }
            return _Rows;
        }

        internal void EnsureIdentityTable()
        {
            RunSql("CREATE TABLE IF NOT EXISTS " + SqlDialect.IdentityTable + " (tbl TEXT COLLATE NOCASE NOT NULL, col TEXT COLLATE NOCASE NOT NULL, step INTEGER NOT NULL, next INTEGER NOT NULL, PRIMARY KEY (tbl, col))");
        }

        /// <summary>
        /// The IDENTITY columns registered for pTable, in the order they were registered.
        /// </summary>
        internal List<string> IdentityColumns(string pTable)
        {
            return Rows("SELECT col FROM " + SqlDialect.IdentityTable + " WHERE tbl = @p0 ORDER BY rowid", pTable).Select(_Row => (string)_Row[0]).ToList();
        }

        /// <summary>
        /// Registers IDENTITY (seed, step) columns of a table and (re)makes the trigger that numbers them on every insert.
        /// </summary>
        internal void SetIdentity(string pTable, List<Tuple<string, long, long>> pIdentities)
        {
            EnsureIdentityTable();
            foreach (var _Identity in pIdentities ?? new List<Tuple<string, long, long>>())
            {
                // VistaDB numbers IDENTITY columns in its engine; here a side table keeps each
                // column's step and next value, and an AFTER INSERT trigger overwrites the column
                // with next. The first next value is the seed or the table's current maximum plus
                // step, whichever is larger. For example, with seed 1 and step 1, an empty table
                // gives max(1, ifnull(NULL + 1, 1)) = 1, and a table whose maximum is 41 gives
                // max(1, 42) = 42.
                RunSql(string.Format("INSERT OR REPLACE INTO {0} (tbl, col, step, next) VALUES (@p0, @p1, @p2, max(@p3, ifnull((SELECT max({1}) FROM {2}) + @p2, @p3)))", SqlDialect.IdentityTable, SqlDialect.Quote(_Identity.Item1), SqlDialect.Quote(pTable)), pTable, _Identity.Item1, _Identity.Item3, _Identity.Item2);
            }
            string _Trigger = SqlDialect.Quote("__vdb_identity_" + pTable);
            RunSql("DROP TRIGGER IF EXISTS " + _Trigger);
            var _Columns = IdentityColumns(pTable);
            if (_Columns.Count == 0) return;
            string _Body = string.Concat(_Columns.Select(_Column =>
            {
                string _Where = string.Format("WHERE tbl = {0} AND col = {1}", SqlDialect.Literal(pTable), SqlDialect.Literal(_Column));
                // For each identity column, the trigger writes the stored next value into the new
                // row (found by NEW.rowid) and then advances next by step. The value is therefore
                // set after the row exists.
                return string.Format("UPDATE {0} SET {1} = (SELECT next FROM {2} {3}) WHERE rowid = NEW.rowid; UPDATE {2} SET next = next + step {3}; ", SqlDialect.Quote(pTable), SqlDialect.Quote(_Column), SqlDialect.IdentityTable, _Where);
            }));
            RunSql(string.Format("CREATE TRIGGER {0} AFTER INSERT ON {1} FOR EACH ROW BEGIN {2}END", _Trigger, SqlDialect.Quote(pTable), _Body));
        }

        /// <summary>
        /// After an insert into pTable: keeps the identity value of the new row for @@IDENTITY.
        /// </summary>
        internal void CaptureIdentity(string pTable)
        {
            if (Rows("SELECT 1 FROM sqlite_master WHERE name = @p0", SqlDialect.IdentityTable).Count == 0) return;
            string _Column = IdentityColumns(pTable).FirstOrDefault();
            if (_Column == null) return;
            var _Value = Rows(string.Format("SELECT {0} FROM {1} WHERE rowid = last_insert_rowid()", SqlDialect.Quote(_Column), SqlDialect.Quote(pTable)));
            if (_Value.Count > 0 && _Value[0][0] != null) LastIdentity = Convert.ToInt64(_Value[0][0], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// What SQLite's ALTER TABLE cannot do (ALTER COLUMN, DROP, ADD PRIMARY KEY): the table is made anew with its rows, indexes and identity.
        /// </summary>
        internal void Rebuild(string pTable, Dictionary<string, string> pAlter, List<string> pDrop, List<string> pKeys, List<Tuple<string, long, long>> pIdentities)
        {
            var _Columns = Rows("PRAGMA table_info(" + SqlDialect.Quote(pTable) + ")");
            if (_Columns.Count == 0) throw new InvalidOperationException("Table not found: " + pTable);
            EnsureIdentityTable();
            var _Drop = new HashSet<string>(pDrop ?? new List<string>(), StringComparer.OrdinalIgnoreCase);
            var _Identity = new HashSet<string>(IdentityColumns(pTable), StringComparer.OrdinalIgnoreCase);
            _Identity.UnionWith((pIdentities ?? new List<Tuple<string, long, long>>()).Select(_Item => _Item.Item1));
            foreach (string _Name in _Drop) RunSql("DELETE FROM " + SqlDialect.IdentityTable + " WHERE tbl = @p0 AND col = @p1", pTable, _Name);
            var _Keep = new List<string>();
            var _Definitions = new List<string>();
            foreach (var _Column in _Columns)
            {
                string _Name = (string)_Column[1], _Default = _Column[4] as string, _Definition;
                if (_Drop.Contains(_Name)) continue;
                _Keep.Add(SqlDialect.Quote(_Name));
                if (pAlter != null && pAlter.TryGetValue(_Name, out _Definition))
                {
                    if (_Default != null && _Definition.IndexOf("default", StringComparison.OrdinalIgnoreCase) < 0) _Definition += " DEFAULT " + _Default;
                }
                else
                {
                    _Definition = _Column[2] + (Convert.ToInt64(_Column[3]) != 0 ? " NOT NULL" : "") + (_Default != null ? " DEFAULT " + _Default : "");
                }
                // NOT NULL is removed from identity columns because the insert first stores the
                // row without a value there, and the AFTER INSERT trigger fills it only
                // afterwards.
                if (_Identity.Contains(_Name)) _Definition = System.Text.RegularExpressions.Regex.Replace(_Definition, @"\bnot\s+null\b", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                _Definitions.Add(SqlDialect.Quote(_Name) + " " + _Definition);
            }
            var _Keys = pKeys ?? _Columns.Where(_Column => Convert.ToInt64(_Column[5]) > 0 && !_Drop.Contains((string)_Column[1])).OrderBy(_Column => Convert.ToInt64(_Column[5])).Select(_Column => (string)_Column[1]).ToList();
            if (_Keys.Count > 0) _Definitions.Add("PRIMARY KEY (" + string.Join(", ", _Keys.Select(SqlDialect.Quote)) + ")");
            var _Indexes = Rows("SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = @p0 AND sql IS NOT NULL", pTable).Select(_Row => (string)_Row[0]).ToList();
            RunSql("SAVEPOINT vdb_rebuild");
            try
            {
                RunSql("CREATE TABLE \"__vdb_rebuild\" (" + string.Join(", ", _Definitions) + ")");
                RunSql(string.Format("INSERT INTO \"__vdb_rebuild\" ({0}) SELECT {0} FROM {1}", string.Join(", ", _Keep), SqlDialect.Quote(pTable)));
                RunSql("DROP TABLE " + SqlDialect.Quote(pTable));
                RunSql("ALTER TABLE \"__vdb_rebuild\" RENAME TO " + SqlDialect.Quote(pTable));
                foreach (string _Index in _Indexes)
                {
                    try { RunSql(_Index); }
                    catch (SqliteException) { }
                }
                RunSql("RELEASE vdb_rebuild");
            }
            catch
            {
                RunSql("ROLLBACK TO vdb_rebuild");
                RunSql("RELEASE vdb_rebuild");
                throw;
            }
            SetIdentity(pTable, pIdentities);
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
        /// <summary>
        /// An unnamed parameter.
        /// </summary>
        public VistaDBParameter()
        {
        }

        /// <summary>
        /// The parameter pName (as written in the SQL, e.g. "@Name") with pValue.
        /// </summary>
        public VistaDBParameter(string pName, object pValue)
        {
            ParameterName = pName;
            Value = pValue;
        }

        /// <summary>
        /// The declared VistaDB type; the value is stored as SQLite takes it, the column's declared type decides how it reads back.
        /// </summary>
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
        /// <summary>
        /// An empty command.
        /// </summary>
        public VistaDBCommand()
        {
        }

        /// <summary>
        /// pCommandText (one or more statements) on pConnection.
        /// </summary>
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

        private VistaDBConnection Owner
        {
            get
            {
                var _Connection = Connection as VistaDBConnection;
                if (_Connection == null) throw new InvalidOperationException("The command has no VistaDB connection.");
                return _Connection;
            }
        }

        /// <summary>
        /// Runs a step that returns no rows; gives the rows it changed.
        /// </summary>
        private int Run(SqlStep pStep)
        {
            if (pStep.Action != null)
            {
                pStep.Action(Owner);
                return 0;
            }
            using (var _Command = Sqlite(pStep))
            {
                int _Count = _Command.ExecuteNonQuery();
                if (pStep.InsertTable != null && _Count > 0) Owner.CaptureIdentity(pStep.InsertTable);
                return Math.Max(_Count, 0);
            }
        }

        private SqliteCommand Sqlite(SqlStep pStep)
        {
            var _Command = Owner.Command(pStep.Sql);
            foreach (string _Name in pStep.Parameters)
            {
                // A placeholder named in the translated SQL is matched to a command parameter by
                // name, with any leading '@' dropped and case ignored. A placeholder with no
                // matching parameter is bound as DBNull.
                var _Parameter = _Parameters.Cast<DbParameter>().FirstOrDefault(_Item => string.Equals(_Item.ParameterName.TrimStart('@'), _Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
                _Command.Parameters.Add(new SqliteParameter(_Name, Bind(_Parameter == null ? null : _Parameter.Value)));
            }
            return _Command;
        }

        /// <summary>
        /// A parameter value as SQLite stores it: bool as 0/1, dates as ISO text, decimals as reals.
        /// </summary>
        private static object Bind(object pValue)
        {
            if (pValue == null || pValue is DBNull) return DBNull.Value;
            if (pValue is bool) return (bool)pValue ? 1L : 0L;
            // SQLite has no boolean, date or decimal storage class, so true becomes 1, false
            // becomes 0, a DateTime becomes sortable invariant text, and 1.1m becomes the double
            // 1.1.
            if (pValue is DateTime) return ((DateTime)pValue).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            if (pValue is decimal) return (double)(decimal)pValue;
            if (pValue is Enum) return Convert.ToInt64(pValue, CultureInfo.InvariantCulture);
            if (pValue is Guid || pValue is char) return pValue.ToString();
            return pValue;
        }

        /// <summary>
        /// Runs every statement of the command text; gives the rows changed.
        /// </summary>
        public override int ExecuteNonQuery()
        {
            int _Count = 0;
            foreach (var _Statement in SqlDialect.Statements(CommandText))
            {
                foreach (var _Step in SqlDialect.TranslateStatement(_Statement, Owner).ToList()) _Count += Run(_Step);
            }
            return _Count;
        }

        /// <summary>
        /// The first column of the first row of the last statement, or null.
        /// </summary>
        public override object ExecuteScalar()
        {
            using (var _Reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return _Reader.Read() && _Reader.FieldCount > 0 ? _Reader.GetValue(0) : null;
            }
        }

        /// <summary>
        /// Runs the statements before the last one, then reads the last one, its columns typed as declared.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior pBehavior)
        {
            var _Statements = SqlDialect.Statements(CommandText);
            SqlStep _Last = null;
            for (int i = 0; i < _Statements.Count; i++)
            {
                var _Steps = SqlDialect.TranslateStatement(_Statements[i], Owner).ToList();
                for (int j = 0; j < _Steps.Count; j++)
                {
                    // Every step runs at once except the final step of the final statement, which
                    // is kept back to be read. A final step that is an Action has no rows to read,
                    // so it is run instead.
                    if (i == _Statements.Count - 1 && j == _Steps.Count - 1 && _Steps[j].Action == null) _Last = _Steps[j];
                    else Run(_Steps[j]);
                }
            }
            // When nothing is left to read, this select returns no rows, so the reader is empty
            // and ExecuteScalar gives null.
            if (_Last == null) _Last = new SqlStep { Sql = "SELECT 0 WHERE 0" };
            var _Command = Sqlite(_Last);
            Func<string, string, Type> _ColumnType = (_Table, _Column) =>
            {
                foreach (string _Name in _Table != null ? new List<string> { _Table } : _Last.Tables)
                {
                    var _Row = Owner.Rows("PRAGMA table_info(" + SqlDialect.Quote(_Name) + ")").FirstOrDefault(_Info => string.Equals((string)_Info[1], _Column, StringComparison.OrdinalIgnoreCase));
                    if (_Row != null) return VistaDBDataReader.TypeOf(_Row[2] as string);
                }
                return null;
            };
            Func<string, Type> _ComputedType = _Name =>
            {
                List<SqlToken> _Expression;
                return _Last.Expressions.TryGetValue(_Name, out _Expression) ? SqlDialect.TypeOf(_Expression, _ColumnType) : null;
            };
            return new VistaDBDataReader(_Command, _Command.ExecuteReader(pBehavior & ~CommandBehavior.CloseConnection), _ComputedType);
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
        /// <summary>
        /// An adapter whose select command is pCommandText on pConnection.
        /// </summary>
        public VistaDBDataAdapter(string pCommandText, VistaDBConnection pConnection)
        {
            SelectCommand = new VistaDBCommand(pCommandText, pConnection);
        }
    }
}
