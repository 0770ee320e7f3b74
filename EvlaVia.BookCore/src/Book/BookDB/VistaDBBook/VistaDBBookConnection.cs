/*
 * Keeps a book in a VistaDB database file and reads it back. Open loads the tables, settings,
 * logins, access rights and plugin files into a BookObject; the other methods read and change
 * table schemas, per-field options, settings, tags, schedules and summaries. Open and
 * OpenConnectionOnly do nothing without License.IsOk, and Open closes the connection again before
 * it returns, so the later methods wrap their work in OpenConnection scopes that nest when they
 * call one another. Schema changes write the _tables and _fields catalogue rows first and the
 * per-field option rows in _fields_options after them, keyed by the field's _auto_id. Settings
 * rows are scoped by field name and table ID (-1 for the book), and plugin data lives in
 * serialized files outside the database.
 */
namespace EvlaVia.BookCore.Book.BookDB.VistaDBBook
{
    #region Include Library

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using EvlaVia.BookCore.Book.Plugin;
    using EvlaVia.BookCore.Common;
    using VistaDB;
    using VistaDB.DDA;
    using VistaDB.Provider;

    #endregion

    /// <summary>
    /// VistaDB book database connection
    /// </summary>
    /// <remarks></remarks>
    public class VistaDBBookConnection : BaseBookDBConnection
    {
        #region Book file

        /// <summary>
        /// A connection to be set up by Init.
        /// </summary>
        public VistaDBBookConnection()
        {
        }

        /// <summary>
        /// A connection to the book file pFileFullName, opened with pPassword, read-only when pReadonly.
        /// </summary>
        public VistaDBBookConnection(string pFileFullName, string pPassword, bool pReadonly)
        {
            this.Init(pFileFullName, "", "", pPassword, pReadonly);
        }

        /// <summary>
        /// The book file's full path (ConnectionString).
        /// </summary>
        public string FileFullName
        {
            // ConnectionString holds a plain file path in this class, not a provider string.
            // OpenConnectionOnly and Open read it through FileInfo and only wrap it into "Data
            // Source = ...; Open Mode = ..." when they connect, and Pack hands it to the DDA
            // packer as the file to pack.
            get { return this.ConnectionString; }
        }

        /// <summary>
        /// Whether the licence allows opening books (License.IsOk).
        /// </summary>
        public static bool IsOk()
        {
            return License.IsOk();
        }

        /// <summary>
        /// The connection opened for a batch of commands. pOpen opens the book file first when it is
        /// not open yet, and it then stays open: disposing closes only what OpenConnection opened.
        /// </summary>
        public OpenDBConnection GetBookSql(bool pOpen)
        {
            // When pOpen is false, or the connection is already open, nothing is reopened, so an
            // open connection is not dropped by the Close that OpenConnectionOnly starts with. If
            // the licence check fails or the file is missing, OpenConnectionOnly leaves the
            // connection closed and OpenConnection is still returned.
            if (pOpen && !this.IsOpened())
            {
                this.OpenConnectionOnly();
            }
            return this.OpenConnection();
        }

        /// <summary>
        /// Whether the book has an admin login, so opening it asks for a password.
        /// </summary>
        public bool IsProtectedBook()
        {
            // Open does a full load here, with settings, logins and plugin files, only to read
            // AdminAuthentication. It returns null when the licence fails, the file is missing or
            // loading throws, and each of these gives false; a DatabaseUpgradeRequireException
            // from Open passes through to the caller. An admin entry with an empty login also
            // counts as unprotected.
            BookObject _Book = this.Open();
            return _Book != null && _Book.AdminAuthentication != null && !string.IsNullOrEmpty(_Book.AdminAuthentication.Login);
        }

        /// <summary>
        /// Whether pPassword opens the book for pLogin ("default" stands for the admin login); an unprotected book needs none.
        /// </summary>
        public bool CheckPassword(string pLogin, string pPassword)
        {
            BookObject _Book = this.Open();
            if (_Book == null)
            {
                return false;
            }
            // A book without an admin login accepts any login and any password, including a login
            // that is in no list.
            if (_Book.AdminAuthentication == null || string.IsNullOrEmpty(_Book.AdminAuthentication.Login))
            {
                return true;
            }
            // "default", in any letter case, picks the admin entry directly. Any other login is
            // searched in the user list with the admin entry appended last, compared without case,
            // so a user entry with the admin's login is found before the admin. Example: users
            // clerk and viewer plus admin admin; pLogin ADMIN finds the admin entry, and pLogin
            // guest finds nothing and returns false.
            AuthenticationObject _Login = string.Compare(pLogin, "default", true) == 0 ? _Book.AdminAuthentication : _Book.Authentication.Concat(new[] { _Book.AdminAuthentication }).FirstOrDefault(_Item => string.Compare(_Item.Login, pLogin, true) == 0);
            // A null pPassword is checked as an empty string.
            return _Login != null && _Login.CheckPassword(pPassword ?? "");
        }

        #endregion

        #region Overrides Base class

        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <param name="pCommandText">The P command text.</param>
        /// <returns>BaseBookDBCommand.</returns>
        /// <remarks></remarks>
        public override BaseBookDBCommand GetCommand(string pCommandText)
        {
            // Commands carry only their text; every Execute call in this class passes the
            // connection to run on, usually this instance, so one command could be run against
            // another connection.
            return new VistaDBBookCommand(pCommandText);
        }

        /// <summary>
        /// Gets the helper.
        /// </summary>
        /// <returns>BaseBookDBSqlHelper.</returns>
        /// <remarks></remarks>
        public override BaseBookDBSqlHelper GetHelper()
        {
            // One shared helper instance supplies the setting, tag, insert, update, delete, create
            // and alter SQL used throughout this class.
            return VistaDBSqlHelper.Instance;
        }

        /// <summary>
        /// Begins the transaction.
        /// </summary>
        /// <returns>IDbTransaction.</returns>
        /// <remarks></remarks>
        public override IDbTransaction BeginTransaction()
        {
            if (this.IsOpened())
            {
                // On a closed connection the method returns null, so callers must open first, for
                // example through GetBookSql, and must handle a null transaction.
                return this.Connection.BeginTransaction();
            }

            return null;
        }

        /// <summary>
        /// Commits the specified P transaction.
        /// </summary>
        /// <param name="pTransaction">The P transaction.</param>
        /// <remarks></remarks>
        public override void Commit(IDbTransaction pTransaction)
        {
            // The transaction is used as passed. BeginTransaction returns null on a closed
            // connection, and a null that reaches here throws NullReferenceException; Rollback
            // behaves the same way.
            pTransaction.Commit();
        }

        /// <summary>
        /// Rollbacks the specified P transaction.
        /// </summary>
        /// <param name="pTransaction">The P transaction.</param>
        /// <remarks></remarks>
        public override void Rollback(IDbTransaction pTransaction)
        {
            pTransaction.Rollback();
        }

        /// <summary>
        /// Opens the connection only.
        /// </summary>
        /// <remarks></remarks>
        public override void OpenConnectionOnly()
        {
            // Unlike Open, this only opens the connection: there is no upgrade check and nothing
            // is loaded. Without a licence it returns before Close, so a connection that was
            // already open stays open.
            if (License.IsOk() == false)
            {
                return;
            }

            // Close connection first
            this.Close();

            // Both open modes are nonexclusive, so other connections may open the same file at the
            // same time; Readonly only chooses the read-only variant.
            string _OpenMode = "NonexclusiveReadWrite";
            if (this.Readonly)
            {
                _OpenMode = "NonexclusiveReadonly";
            }

            var _Info = new FileInfo(this.ConnectionString);

            // When the file is missing, Connection keeps the object that Close has just closed, or
            // null, so IsOpened stays false and callers get that state rather than an exception.
            if (_Info.Exists)
            {
                // Example: the path Books/main.esb on a read-only connection gives "Data Source =
                // Books/main.esb; Open Mode = NonexclusiveReadonly".
                string _ConnectionString = string.Format("Data Source = {0}; Open Mode = {1}", this.ConnectionString, _OpenMode);
                this.Connection = new VistaDBConnection(_ConnectionString);
                this.Connection.Open();
            }
        }

        /// <summary>
        /// Opens this instance.
        /// </summary>
        /// <returns>BookObject.</returns>
        /// <remarks></remarks>
        public override BookObject Open()
        {
            // Without a licence this returns null before closing anything, and no BookObject is
            // built.
            if (License.IsOk() == false)
            {
                return null;
            }

            // Close connection first
            this.Close();

            string _OpenMode = "NonexclusiveReadWrite";

            BookObject _Result = null;

            if (this.Readonly)
            {
                _OpenMode = "NonexclusiveReadonly";
            }

            var _Info = new FileInfo(this.ConnectionString);

            // A missing file returns null without raising anything, as the licence failure does.
            if (_Info.Exists)
            {
                // BookName is taken from the file name through Utilities.GetFileNameOnly, not from
                // anything stored inside the database.
                string _BookName = Utilities.GetFileNameOnly(_Info.Name);
                string _ConnectionString = string.Format("Data Source = {0}; Open Mode = {1}", this.ConnectionString, _OpenMode);
                try
                {
                    this.Connection = new VistaDBConnection(_ConnectionString);

                    this.Connection.Open();

                    // Check first is that need upgrade?
                    if (this.IsUpgradeRequired())
                    {
                        // IsUpgradeRequired probes the _users, _users_table and _fields_options
                        // tables on the connection just opened. This exception is caught below,
                        // where the connection is closed and the exception rethrown, so the caller
                        // gets it instead of the null that other failures give.
                        throw new DatabaseUpgradeRequireException();
                    }

                    _Result = new BookObject();
                    _Result.BookName = _BookName;
                    _Result.Readonly = this.Readonly;
                    _Result.SourcePath = this.ConnectionString;

                    // The book keeps this connection object, so code that holds the book comes
                    // back through it later, for example GetSummaryDataTable through
                    // Owner.Connection, after Open has closed the connection.
                    _Result.Connection = this;

                    // Tables load in TBL_Index order. The row callback returns false for every
                    // row, as the callbacks that walk a whole result do throughout this class.
                    var _TableCommand = new VistaDBBookCommand("select * from _tables order by TBL_Index");
                    _TableCommand.ExecuteDataTableForEach(this, _DataRow =>
                    {
                        // TBL_Caption, TBL_Description and TBL_Author are cast directly to string
                        // and TBL_CreatedTime to DateTime, so a NULL in any of them throws
                        // InvalidCastException, and the outer catch turns that into a null result
                        // for the whole Open.
                        var _TableObject = new TableObject(_Result, Convert.ToInt64(_DataRow["TBL_Index"]), Convert.ToInt64(_DataRow["TBL_ParentIndex"]), (string)_DataRow["TBL_Caption"], (string)_DataRow["TBL_Description"], (string)_DataRow["TBL_Author"], (DateTime)_DataRow["TBL_CreatedTime"]);

                        // Only an explicit false is copied. A NULL or true TBL_Enabled leaves
                        // Enabled as the TableObject constructor set it.
                        if (!_DataRow.IsNull("TBL_Enabled"))
                        {
                            if ((bool)_DataRow["TBL_Enabled"] == false)
                            {
                                _TableObject.Enabled = (bool)_DataRow["TBL_Enabled"];
                            }
                        }

                        // Disabled tables go to RecycleTableCollection. LoadPluginData later
                        // searches only TableCollection, so plugin files that belong to recycled
                        // tables are not attached to anything.
                        if (_TableObject.Enabled == true) _Result.TableCollection.Add(_TableObject);
                        else _Result.RecycleTableCollection.Add(_TableObject);

                        return false;
                    });

                    // Settings must load before the admin login, because authentication_admin is
                    // read from the byte[] properties that LoadBookSetting adds. A settings row
                    // only becomes a byte[] property when its string value is empty, which is how
                    // Upgrade stores this key.
                    this.LoadBookSetting(_Result);

                    // Load admin authentication
                    try
                    {
                        // A missing key gives null and no admin entry. A blob that fails to
                        // deserialize is swallowed by the empty catch, and IsProtectedBook then
                        // treats the book as unprotected.
                        var _SettingObject = _Result.GetProperty<byte[]>("authentication_admin", null);
                        if (_SettingObject != null)
                        {
                            var _Object = Utilities.Deserialize<AuthenticationObject>(_SettingObject, null, false);
                            if (_Object != null)
                            {
                                _Result.AdminAuthentication = _Object;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // Load authentication
                    try
                    {
                        // Users load in login order. Each user triggers its own rights query
                        // inside the callback, so loading costs one extra query per user.
                        var _UserCommand = new VistaDBBookCommand("select * from _users order by USR_Login");
                        _UserCommand.ExecuteDataTableForEach(this, _DataRow =>
                        {
                            var _AuthenticationObject = new AuthenticationObject();
                            // The row's _auto_id becomes the user's ID, and
                            // _users_table.UST_USR_auto_id refers to it. The other USR_* columns
                            // are cast directly to string and bool.
                            _AuthenticationObject.ID = Convert.ToInt64(_DataRow["_auto_id"]);
                            _AuthenticationObject.Login = (string)_DataRow["USR_Login"];
                            _AuthenticationObject.Password = (string)_DataRow["USR_Password"];
                            _AuthenticationObject.DisplayName = (string)_DataRow["USR_DisplayName"];
                            _AuthenticationObject.Domain = (string)_DataRow["USR_Domain"];
                            _AuthenticationObject.Hint = (string)_DataRow["USR_Description"];
                            _AuthenticationObject.Enabled = (bool)_DataRow["USR_Enabled"];

                            _Result.Authentication.Add(_AuthenticationObject);

                            // The user ID is taken from the row as a number and formatted into the
                            // SQL text.
                            var _RightCommand = new VistaDBBookCommand(string.Format("select * from _users_table where ust_usr_auto_id = {0}", _DataRow["_auto_id"]));
                            _RightCommand.ExecuteDataTableForEach(this, _RightDataRow =>
                            {
                                // UST_Right is stored as BIGINT and narrowed to int before the
                                // cast to AuthenticationRight. The right row's own _auto_id, the
                                // table column and the object key are passed along with it.
                                _AuthenticationObject.AddTableRight(Convert.ToInt64(_RightDataRow["_auto_id"]), Convert.ToInt64(_RightDataRow["UST_TBL_auto_id"]), (string)_RightDataRow["UST_Object_Key"], (AuthenticationObject.AuthenticationRight)Convert.ToInt32(_RightDataRow["UST_Right"]));
                                return false;
                            });

                            return false;
                        });
                    }
                    catch (Exception)
                    {
                        // No "_users" table exist
                    }

                    // Plugins are read after the tables so they can be attached to the loaded
                    // TableObjects by their TableIndex.
                    this.LoadPluginData(_Result);

                    // The connection is closed on success too; the returned book holds a closed
                    // connection object.
                    this.Close();
                }
                catch (DatabaseUpgradeRequireException)
                {
                    this.Close();

                    // Make escalation to upper class handle
                    throw;
                }
                catch (Exception)
                {
                    // Any other failure, such as a NULL in a directly cast column or a failed
                    // plugin file read, gives null with the connection closed.
                    this.Close();
                    _Result = null;
                }
            }

            return _Result;
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        /// <remarks></remarks>
        public override void Close()
        {
            try
            {
                // Errors while closing are swallowed, so Open and OpenConnectionOnly can call
                // Close first without checking the state; IsOpened skips a null or already closed
                // connection.
                if (this.IsOpened())
                {
                    this.Connection.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Upgrades this instance.
        /// </summary>
        /// <returns>System.String.</returns>
        public override string Upgrade()
        {
            string _Error = "";

            // All steps share one OpenConnection scope. A step whose test query succeeds is
            // skipped, so running Upgrade on a book that is already upgraded leaves the schema as
            // it is.
            using (this.OpenConnection())
            {
                // Upgrade form previous database version
                this.UpgradeStatement("select top 1 INF_Type from _fields", "alter table _fields add INF_Type NVarChar(255)");

                // The identity on _fields_options is seeded at 1266 by this script, so new option
                // rows get IDs counting up from that value.
                this.UpgradeStatement("select top 1 * from _fields_options", @"
CREATE TABLE [_fields_options]
(
[_auto_id] BIGINT NOT NULL,
[INO_INF_auto_id] BIGINT NOT NULL,
[INO_Type] NVARCHAR (255) NOT NULL,
[INO_Key] NVARCHAR (255) NOT NULL,
[INO_Value] NTEXT,
[INO_Data] IMAGE
);

CREATE INDEX [IDX_INO_Key] ON [_fields_options] ([INO_Key]);

CREATE INDEX [IDX_INO_Type] ON [_fields_options] ([INO_Type]);

CREATE INDEX [IDX_INO_INF_auto_id] ON [_fields_options] ([INO_INF_auto_id]);

ALTER TABLE [_fields_options]
ADD
CONSTRAINT [Primary Key] PRIMARY KEY ([_auto_id]);

ALTER TABLE [_fields_options]
ALTER COLUMN [_auto_id] BIGINT NOT NULL IDENTITY (1266, 1);
                ");

                // USR_Login has a unique index, so the database refuses a second user with the
                // same login. CheckPassword's lookup, which ignores case, takes the first match
                // either way.
                this.UpgradeStatement("select top 1 * from _users", @"
CREATE TABLE [_users]
(
[_auto_id] BIGINT NOT NULL,
[USR_Login] NVARCHAR (50) NOT NULL,
[USR_Password] NVARCHAR (50) NOT NULL,
[USR_DisplayName] NVARCHAR (1024) NOT NULL,
[USR_Enabled] BIT NOT NULL,
[USR_Domain] NVARCHAR (1024) NOT NULL,
[USR_Description] NVARCHAR (1024) NOT NULL
);

CREATE UNIQUE INDEX [IDX_USR_Login] ON [_users] ([USR_Login]);

ALTER TABLE [_users]
ADD
CONSTRAINT [Primary Key] PRIMARY KEY ([_auto_id]);

ALTER TABLE [_users]
ALTER COLUMN [_auto_id] BIGINT NOT NULL IDENTITY (1, 1);
");

                // Each rights row ties a user (UST_USR_auto_id) to a table (UST_TBL_auto_id) and
                // an object key; Open reads UST_Right from here for every user.
                this.UpgradeStatement("select top 1 * from _users_table", @"
CREATE TABLE [_users_table]
(
[_auto_id] BIGINT NOT NULL,
[UST_USR_auto_id] BIGINT NOT NULL,
[UST_TBL_auto_id] BIGINT NOT NULL,
[UST_Object_Key] NVARCHAR (255) NOT NULL,
[UST_Enabled] BIT NOT NULL,
[UST_Right] BIGINT NOT NULL
);

CREATE INDEX [IDX_UST_USR_auto_id] ON [_users_table] ([UST_USR_auto_id]);

CREATE INDEX [IDX_UST_TBL_auto_id] ON [_users_table] ([UST_TBL_auto_id]);

CREATE INDEX [IDX_UST_Object_Key] ON [_users_table] ([UST_Object_Key]);

ALTER TABLE [_users_table]
ADD
CONSTRAINT [Primary Key] PRIMARY KEY ([_auto_id]);

ALTER TABLE [_users_table]
ALTER COLUMN [_auto_id] BIGINT NOT NULL IDENTITY (1, 1);
");

                // Convert admin password into new format
                try
                {
                    // This step runs on every Upgrade call while a $_pass settings row with a
                    // binary value exists. Each run replaces the authentication_admin book setting
                    // with a new admin entry built from that value, and the $_pass row itself is
                    // left in place.
                    var _DataTable = this.GetCommand("select * from _settings where SET_Key='$_pass'").ExecuteDataTable(this);
                    if (_DataTable.Rows.Count > 0)
                    {
                        if (!_DataTable.Rows[0].IsNull("SET_BinaryValue"))
                        {
                            // The stored bytes become the Password text through Base64, so the new
                            // entry holds the same bytes as text; for example the bytes 01 02
                            // become "AQI=".
                            var _Password = Convert.ToBase64String((byte[])_DataTable.Rows[0]["SET_BinaryValue"]);
                            var _AuthenticationObject = new AuthenticationObject()
                            {
                                DisplayName = "Administrator",
                                Login = "admin",
                                Password = _Password,
                                Enabled = true
                            };
                            // If Serialize returns null, nothing is saved. An empty field name
                            // with table ID -1 writes at book scope, where LoadBookSetting reads
                            // the row back during Open.
                            var _NewSetting = Utilities.Serialize<AuthenticationObject>(_AuthenticationObject, false);
                            if (_NewSetting != null)
                            {
                                this.SaveSetting("", -1, "authentication_admin", "", _NewSetting);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return _Error;
        }

        /// <summary>
        /// Upgrades the statement.
        /// </summary>
        /// <param name="pTestSql">The P test SQL.</param>
        /// <param name="pExecuteSql">The P execute SQL.</param>
        /// <remarks></remarks>
        private void UpgradeStatement(string pTestSql, string pExecuteSql)
        {
            try
            {
                // Failure of the test query is read from LastDBError rather than caught as an
                // exception. Example: "select top 1 INF_Type from _fields" fails on a book without
                // that column, the error count becomes 1, and the alter statement runs.
                this.Execute(this.GetCommand(pTestSql));

                if (this.LastDBError.Count > 0)
                {
                    this.Execute(this.GetCommand(pExecuteSql));
                }

                // Errors are cleared on both branches, so the expected failure of the test and any
                // errors from the script do not stay visible to later calls. An exception skips
                // this clearing and is swallowed.
                this.ClearLastDBError();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Determines whether [is upgrade required].
        /// </summary>
        /// <returns><c>true</c> If upgrade require</returns>
        public override bool IsUpgradeRequired()
        {
            bool _Result = false;

            // Open calls this while its own connection is already open, and the OpenConnection
            // scope then nests inside it.
            using (this.OpenConnection())
            {
                try
                {
                    VistaDBBookCommand _Command;
                    // Use old update structure first
                    _Command = new VistaDBBookCommand("select top 1 * from _users where 1=0");
                    // Each probe uses where 1=0, so only the existence of the table is checked and
                    // no rows come back. Unlike UpgradeStatement, the result here depends on an
                    // exception: the first exception ends the probes and the method returns true.
                    DataTable _Dt = _Command.ExecuteDataTable(this);

                    // Check authentication user
                    _Command = new VistaDBBookCommand("select top 1 * from _users_table where 1=0");
                    _Dt = _Command.ExecuteDataTable(this);

                    // Use old update structure first
                    _Command = new VistaDBBookCommand("select top 1 * from _fields_options where 1=0");
                    _Dt = _Command.ExecuteDataTable(this);

                    // Upgrade no require
                    _Result = false;
                }
                catch (Exception)
                {
                    _Result = true;
                }
            }

            return _Result;
        }

        /// <summary>
        /// Reads the table schema.
        /// </summary>
        /// <param name="pBookObject">The P book object.</param>
        /// <param name="pTableIndex">Index of the P table.</param>
        /// <returns>The table object</returns>
        /// <remarks></remarks>
        public override TableObject ReadTableSchema(BookObject pBookObject, long pTableIndex)
        {
            TableObject _TableObject = null;
            VistaDBBookCommand _Command;
            using (this.OpenConnection())
            {
                // Null comes back both when the connection cannot open and, further down, when no
                // _tables row has this index.
                if (this.IsOpened() == false)
                {
                    return null;
                }

                _TableObject = null;

                _Command = new VistaDBBookCommand(string.Format("select * from _tables where TBL_Index = {0}", pTableIndex));
                _Command.ExecuteDataTableForEach(this, _DataRow =>
                {
                    // This callback returns true, the only row callback in this class that does;
                    // the others return false. CreatedTime goes through Convert.ToDateTime here,
                    // whereas Open uses a direct cast.
                    _TableObject = new TableObject(pBookObject, Convert.ToInt64(_DataRow["TBL_Index"]), Convert.ToInt64(_DataRow["TBL_ParentIndex"]), (string)_DataRow["TBL_Caption"], (string)_DataRow["TBL_Description"], (string)_DataRow["TBL_Author"], Convert.ToDateTime(_DataRow["TBL_CreatedTime"]));

                    // authorization_list is read as a byte[] property and deserialized into a
                    // list. A missing blob, or one that does not deserialize, keeps the collection
                    // the constructor made.
                    var _TableOption = _TableObject.GetProperty<byte[]>("authorization_list", null);

                    if (_TableOption != null)
                    {
                        var _AuthorizationList = Utilities.Deserialize<List<TableAuthorizationObject>>(_TableOption, null, false);
                        if (_AuthorizationList != null) _TableObject.AuthorizationCollection = _AuthorizationList;
                    }

                    return true;
                });

                // Check all object exist
                if (_TableObject == null)
                {
                    return _TableObject;
                }

                // The field list starts empty and is filled only from _fields, so nothing already
                // held by a TableObject is merged in.
                _TableObject.FieldCollection = new List<FieldObject>();

                // Table settings load before the fields, and each field then loads its own
                // settings through LoadFieldSetting.
                this.LoadTableSetting(_TableObject);

                // Check all field exist
                int _FieldOrder = 0;

                _Command = new VistaDBBookCommand(string.Format("select * from _fields where INF_TBL_Index = {0} order by INF_Order", pTableIndex));
                _Command.ExecuteDataTableForEach(this, _DataRow =>
                {
                    // INF_Type is parsed by name into FieldBaseType; a name that is not a member
                    // of the enum throws ArgumentException out of this method.
                    var _Field = new FieldObject(_TableObject, Convert.ToInt64(_DataRow["_auto_id"]), (string)_DataRow["INF_FieldName"], (string)_DataRow["INF_Caption"], (FieldBaseType)Enum.Parse(typeof(FieldBaseType), (string)_DataRow["INF_Type"]), Convert.ToDecimal(_DataRow["INF_Size"]), (string)_DataRow["INF_Description"], (string)_DataRow["INF_DisplayFormat"], (string)_DataRow["INF_InputMask"], (string)_DataRow["INF_DefaultValue"], (string)_DataRow["INF_Group"]);
                    // Order is renumbered from 0 in INF_Order sequence, which closes gaps: stored
                    // orders 3, 7 and 10 become 0, 1 and 2.
                    _Field.Order = _FieldOrder++;
                    // Fields just read carry no pending action, so UpdateTableFieldCollection
                    // later acts only on what the caller marks.
                    _Field.Action = RequireAction.None;

                    this.LoadFieldSetting(_Field);

                    _TableObject.FieldCollection.Add(_Field);

                    // Options are read per field, ordered by _auto_id, and passed whole to
                    // LoadFieldInfo, which picks rows by INO_Type and INO_Key in memory.
                    var _Command2 = new VistaDBBookCommand(string.Format("select * from _fields_options where INO_INF_auto_id = {0} order by _auto_id", _DataRow["_auto_id"]));

                    this.LoadFieldInfo(_Field, _Command2.ExecuteDataTable(this));

                    return false;
                });
            }

            return _TableObject;
        }

        /// <summary>
        /// Adds the new table schema.
        /// </summary>
        /// <param name="pTableObject">The table object.</param>
        /// <returns>System.Boolean.</returns>
        /// <remarks></remarks>
        public override bool AddNewTableSchema(TableObject pTableObject)
        {
            bool _Result = false;
            using (this.OpenConnection())
            {
                // Readonly is checked inside the scope; a read-only book returns false without
                // writing anything.
                if (this.Readonly)
                {
                    return false;
                }

                if (this.IsOpened() == false)
                {
                    return false;
                }

                // Add object record in _tables
                var _Command = new VistaDBBookCommand();
                // The table's own ID is written as TBL_Index, so the caller must choose it
                // beforehand, for example with GetNextTableIndex.
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Index", pTableObject.ID, VistaDBType.BigInt));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_ParentIndex", pTableObject.ParentTableID, VistaDBType.BigInt));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Caption", pTableObject.Caption));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Description", pTableObject.Description));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Author", pTableObject.Author));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_CreatedTime", pTableObject.CreatedTime, VistaDBType.DBTimeStamp));
                // Order, Enabled, Private, Group and Tag get fixed values here and are not taken
                // from pTableObject.
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Order", 0, VistaDBType.Int));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Enabled", true, VistaDBType.Bit));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Private", false, VistaDBType.Bit));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Group", ""));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Tag", ""));

                // The helper builds the INSERT into _tables from the parameter names added above.
                _Command.CommandText = VistaDBSqlHelper.Instance.GetInsert(_Command, "_tables", -1);
                _Command.ExecuteNonQuery(this);

                // Add table field collection
                bool _Return = false;
                // GetCreateTable turns the TableObject into a list of statements. They run
                // together through Execute, and its bool decides whether the field rows are
                // written to _fields.
                var _StrList = VistaDBSqlHelper.Instance.GetCreateTable(pTableObject);
                if (_StrList.Count > 0)
                {
                    var _CmdList = _StrList.Select(_CommandText => new VistaDBBookCommand(_CommandText));
                    var _List = _CmdList.ToList<BaseBookDBCommand>();
                    foreach (var _Item in _List)
                    {
                        // Each command is marked as a non-query before the list is run.
                        _Item.CommandType = CommandExecuteType.ExecuteNonQuery;
                    }

                    _Return = this.Execute(_List);
                }

                // Field rows reach _fields only after the table statements succeed. With no
                // statements, or a failed run, the result is false and _fields is untouched, while
                // the _tables row inserted above stays written.
                if (_Return) this.UpdateTableFieldCollection(pTableObject);

                _Result = _Return;
            }

            return _Result;
        }

        /// <summary>
        /// Updates the table schema.
        /// </summary>
        /// <param name="pTableObject">The table object.</param>
        /// <param name="pOriTableObject">The ori table object.</param>
        /// <returns>System.Boolean.</returns>
        /// <remarks></remarks>
        public override bool UpdateTableSchema(TableObject pTableObject, TableObject pOriTableObject)
        {
            bool _Result = false;

            using (this.OpenConnection())
            {
                if (this.Readonly)
                {
                    return false;
                }

                if (this.IsOpened() == false)
                {
                    return false;
                }

                // Add object record in _tables
                var _Command = new VistaDBBookCommand();
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Index", pTableObject.ID, VistaDBType.BigInt));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_ParentIndex", pTableObject.ParentTableID, VistaDBType.BigInt));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Caption", pTableObject.Caption));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Description", pTableObject.Description));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Author", pTableObject.Author));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_CreatedTime", pTableObject.CreatedTime, VistaDBType.DBTimeStamp));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Order", 0, VistaDBType.Int));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Enabled", true, VistaDBType.Bit));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Private", false, VistaDBType.Bit));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Group", ""));
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@TBL_Tag", ""));

                // The same columns as in AddNewTableSchema are written, keyed by TBL_Index, so
                // every update resets Order, Enabled, Private, Group and Tag to their fixed
                // values. Because Enabled is written as true, a table that sat in the recycle
                // collection is listed among the normal tables at the next Open.
                _Command.CommandText = VistaDBSqlHelper.Instance.GetUpdate(_Command, "_tables", string.Format("TBL_Index = {0}", pTableObject.ID));
                _Command.ExecuteNonQuery(this);

                // Add table field collection
                bool _Return = false;
                // GetAlterTable compares the new object with the original. An empty list means no
                // physical change and counts as success, so the _fields rows are still updated.
                var _StrList = VistaDBSqlHelper.Instance.GetAlterTable(pTableObject, pOriTableObject);
                if (_StrList.Count > 0)
                {
                    var _CmdList = _StrList.Select(_CommandText => new VistaDBBookCommand(_CommandText));
                    var _List = new List<BaseBookDBCommand>();
                    foreach (var _Item in _CmdList)
                    {
                        _Item.CommandType = CommandExecuteType.ExecuteNonQuery;
                        _List.Add(_Item);
                    }

                    _Return = this.Execute(_List);
                }
                else
                {
                    _Return = true;
                }

                if (_Return)
                {
                    // With pOriTableObject given, fields that exist in the original but are absent
                    // from the new collection are removed from _fields as well.
                    this.UpdateTableFieldCollection(pTableObject, pOriTableObject);
                }

                _Result = _Return;
            }

            return _Result;
        }

        /// <summary>
        /// Removes the table schema.
        /// </summary>
        /// <param name="pTableIndex">Index of the P table.</param>
        /// <returns>System.Boolean.</returns>
        /// <remarks></remarks>
        public override bool RemoveTableSchema(long pTableIndex)
        {
            using (this.OpenConnection())
            {
                if (this.Readonly)
                {
                    return false;
                }

                if (this.IsOpened() == false)
                {
                    return false;
                }

                // Both statements are built from the numeric index and run as one list; the bool
                // returned is Execute's result for that list.
                var _Command = new VistaDBBookCommand(string.Format("delete from _fields where INF_TBL_Index = {0}", pTableIndex));
                var _Command2 = new VistaDBBookCommand(string.Format("delete from _fields_options where INO_INF_auto_id in (select _auto_id from _fields where INF_TBL_index = {0})", pTableIndex));

                _Command.CommandType = CommandExecuteType.ExecuteNonQuery;
                _Command2.CommandType = CommandExecuteType.ExecuteNonQuery;

                return this.Execute(new List<BaseBookDBCommand>() { _Command, _Command2 });
            }
        }

        /// <summary>
        /// Reads the table data.
        /// </summary>
        /// <param name="pTableObject">The table object.</param>
        /// <returns>System.Data.DataTable.</returns>
        /// <remarks></remarks>
        public override DataTable ReadTableData(TableObject pTableObject)
        {
            DataTable _Result = null;
            using (this.OpenConnection())
            {
                if (this.IsOpened() == false)
                {
                    return null;
                }

                // Table relation use case-sensitive, use # to escape in brackets
                _Result = new DataTable();
                var _CommandText = "select {0} from {1}";
                var _Fiellist = new List<string>();
                // The select list is a constant false check column, the auto ID and parent auto ID
                // columns, then the fields sorted by Order. Example: fields Name (Order 1) and Age
                // (Order 0) give "select false as [<FieldNameCheck>], <FieldNameAutoID>,
                // <FieldNameParentAutoID>, #[Age], #[Name] from <real table name>".
                _Fiellist.Add(string.Format("false as [{0}]", BookObject.FieldNameCheck));
                _Fiellist.Add(BookObject.FieldNameAutoID);
                _Fiellist.Add(BookObject.FieldNameParentAutoID);
                _Fiellist.AddRange(pTableObject.FieldCollection.OrderBy(_Field => _Field.Order).Select(_Field => string.Format("#[{0}]", _Field.Name)));
                var _Command = string.Format(_CommandText, string.Join(", ", _Fiellist.ToArray()), pTableObject.GetRealTableName());

                var _DbCommand = new VistaDBBookCommand(_Command);
                _Result = _DbCommand.ExecuteDataTable(this);
            }

            return _Result;
        }

        /// <summary>
        /// Read field lookup data as DataTable
        /// </summary>
        /// <param name="pFieldObject">Field object</param>
        /// <param name="pExternalBasePath">External base path</param>
        /// <param name="pTableObject">In-Out: Table object</param>
        /// <returns>DataTable, or null if not found</returns>
        /// <remarks></remarks>
        public override DataTable ReadFieldLookupData(FieldObject pFieldObject, string pExternalBasePath, out TableObject pTableObject)
        {
            DataTable _Result = null;
            using (this.OpenConnection())
            {
                // The out table is reset first, so every return path assigns it; on a closed
                // connection it stays null and the method returns null.
                pTableObject = null;

                if (this.IsOpened() == false)
                {
                    return null;
                }

                // The result starts as an empty DataTable, so a field without a lookup, a lookup
                // table that is not found or an external file that is missing all return an empty
                // table rather than null.
                _Result = new DataTable();

                TableObject _LookupTableObject = null;

                if (pFieldObject.Lookup != null)
                {
                    if (pFieldObject.Lookup.SourceType == LookupType.Internal)
                    {
                        // An internal lookup reads another table of the same book through this
                        // connection; Owner.Owner goes from the field to its table and then to its
                        // book.
                        _LookupTableObject = pFieldObject.Owner.Owner.GetTableObject(this, pFieldObject.Lookup.TableID, false);

                        if (_LookupTableObject != null) _Result = this.ReadTableData(_LookupTableObject);
                    }
                    else if (pFieldObject.Lookup.SourceType == LookupType.External)
                    {
                        if (string.IsNullOrEmpty(pFieldObject.Lookup.SourceLocation) == false)
                        {
                            // External path
                            var _OriPathInfo = new FileInfo(pFieldObject.Owner.Owner.SourcePath);
                            var _ExtPath = "";

                            // The external book is looked for under pExternalBasePath when that is
                            // given, else in the folder of this book's file, and ".esb" is
                            // appended to SourceLocation. Example: SourceLocation parts with an
                            // empty base path opens parts.esb beside this book.
                            if (string.IsNullOrEmpty(pExternalBasePath)) _ExtPath = Path.Combine(_OriPathInfo.DirectoryName, pFieldObject.Lookup.SourceLocation);
                            else _ExtPath = Path.Combine(pExternalBasePath, pFieldObject.Lookup.SourceLocation);

                            _ExtPath += ".esb";

                            if (File.Exists(_ExtPath))
                            {
                                using (var _ExtConn = new VistaDBBookConnection())
                                {
                                    // The external book opens read-only on its own connection,
                                    // which the using block disposes. Its Open closes the
                                    // connection again before ReadTableData reopens it inside its
                                    // own scope.
                                    _ExtConn.Init(_ExtPath, "", "", "", true, ConnectionType.BookPath);
                                    var _BookObject = _ExtConn.Open();
                                    if (_BookObject != null)
                                    {
                                        _LookupTableObject = _BookObject.GetTableObject(_ExtConn, pFieldObject.Lookup.TableID, false);

                                        if (_LookupTableObject != null) _Result = _ExtConn.ReadTableData(_LookupTableObject);
                                    }
                                }
                            }
                        }
                    }
                }

                // pTableObject tells the caller which table the rows came from; it is null when no
                // lookup table was found.
                pTableObject = _LookupTableObject;
            }

            return _Result;
        }

        /// <summary>
        /// Gets the table ID.
        /// </summary>
        /// <returns>System.Int64.</returns>
        /// <remarks></remarks>
        public override long GetNextTableIndex()
        {
            long _Result = -1;

            using (this.OpenConnection())
            {
                if (this.IsOpened() == false)
                {
                    return _Result;
                }

                VistaDBBookCommand _Command;
                // isnull covers an empty _tables: no rows give 0 + 1 = 1, and a highest index of 7
                // gives 8. Gaps below the highest index are not reused.
                _Command = new VistaDBBookCommand("select isnull(max(TBL_Index),0)+1 as NextIndex from _tables");
                object _Object = _Command.ExecuteScalar(this);
                // A null scalar also falls back to 1; a closed connection returned -1 above.
                if (_Object != null) return Convert.ToInt64(_Object);
                else return 1;
            }
        }

        /// <summary>
        /// Gets the tag list.
        /// </summary>
        /// <returns>TagObject.</returns>
        /// <remarks></remarks>
        public override TagObject GetTagList()
        {
            var _TagList = new TagObject();

            using (this.OpenConnection())
            {
                string _Sql = this.GetHelper().GetTagSelectAll();

                // Each row's Tag_Text is split on spaces with empty entries dropped, so "red
                // blue" adds the two tags red and blue, each with that row's table index and auto
                // ID. Rows whose Tag_Text is NULL or empty add nothing.
                this.GetCommand(_Sql).ExecuteDataTableForEach(this, _DataRow =>
                {
                    if (_DataRow.IsNull("Tag_Text") == false)
                    {
                        var _TagStr = (string)_DataRow["Tag_Text"];
                        // The direct casts need Tag_TBL_Index to come back as int and
                        // Tag_Data_auto_id as long; any other column type throws
                        // InvalidCastException out of the method.
                        var _TableIndex = (int)_DataRow["Tag_TBL_Index"];
                        var _AutoID = (long)_DataRow["Tag_Data_auto_id"];

                        if (string.IsNullOrEmpty(_TagStr) == false)
                        {
                            var _TagArray = _TagStr.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                            foreach (var _Tag in _TagArray)
                            {
                                _TagList.AddItem(_Tag, _TableIndex, _AutoID);
                            }
                        }
                    }

                    return false;
                });
            }

            return _TagList;
        }

        /// <summary>
        /// Checks the actual table exist.
        /// </summary>
        /// <param name="pTableIndex">Index of the P table.</param>
        /// <returns>System.Boolean.</returns>
        /// <remarks></remarks>
        public override bool CheckActualTableExist(long pTableIndex)
        {
            bool _Result = false;

            try
            {
                VistaDBBookCommand _Command;
                // The physical table name comes from BookObject.DefaultTableName formatted with
                // the index, and where 1=0 makes the query return only the schema. Any exception,
                // whatever its cause, counts as a missing table. Unlike its neighbours, this probe
                // runs without an OpenConnection scope.
                _Command = new VistaDBBookCommand(string.Format("select * from {0} where 1=0", string.Format(BookObject.DefaultTableName, pTableIndex)));
                DataTable _Dt = _Command.ExecuteDataTable(this);

                _Result = true;
            }
            catch (Exception)
            {
                _Result = false;
            }

            return _Result;
        }

        /// <summary>
        /// Gets the last identity value(Auto-increment).
        /// </summary>
        /// <returns>System.Int64.</returns>
        /// <remarks></remarks>
        public override long GetIdentity()
        {
            long _Result;

            using (this.OpenConnection())
            {
                if (this.IsOpened() == false)
                {
                    return -1;
                }

                _Result = -1;

                // @@IDENTITY gives the last identity value generated on this connection, so it has
                // to run on the same connection right after the insert; ExecuteFieldCommand calls
                // it inside its own scope for that reason. The result is -1 when the connection is
                // closed or the scalar is null.
                VistaDBBookCommand _Command = new VistaDBBookCommand("select @@IDENTITY");
                object _Object = _Command.ExecuteScalar(this);
                if (_Object != null) _Result = Convert.ToInt64(_Object);

                return _Result;
            }
        }

        /// <summary>
        /// Determines whether this instance is opened.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        /// <remarks></remarks>
        public override bool IsOpened()
        {
            // Connection is null until the first open attempt creates it, which is why it is
            // checked before State.
            return this.Connection != null && this.Connection.State == ConnectionState.Open;
        }

        /// <summary>
        /// Saves the book setting.
        /// </summary>
        /// <param name="pBookObject">The P book object.</param>
        /// <param name="pKey">The P key.</param>
        /// <remarks></remarks>
        public override void SaveBookSetting(BookObject pBookObject, string pKey)
        {
            // A named key writes one row at book scope (empty field name, table ID -1) holding
            // that key's string and byte[] values. An empty key instead rewrites all of the book's
            // string and byte[] properties through the dictionary overload.
            if (string.IsNullOrEmpty(pKey) == false)
            {
                this.SaveSetting("", -1, pKey, pBookObject.GetProperty(pKey, ""), pBookObject.GetProperty<byte[]>(pKey, null));
            }
            else
            {
                this.SaveSetting("", -1, pKey, pBookObject.GetPropertyType<string>(), pBookObject.GetPropertyType<byte[]>());
            }
        }

        /// <summary>
        /// Saves the table setting.
        /// </summary>
        /// <param name="pTableObject">The P table object.</param>
        /// <param name="pKey">The P key.</param>
        /// <remarks></remarks>
        public override void SaveTableSetting(TableObject pTableObject, string pKey)
        {
            if (string.IsNullOrEmpty(pKey) == false)
            {
                // Table settings use the same rule, scoped by an empty field name and the table's
                // ID.
                this.SaveSetting("", pTableObject.ID, pKey, pTableObject.GetProperty(pKey, ""), pTableObject.GetProperty<byte[]>(pKey, null));
            }
            else
            {
                this.SaveSetting("", pTableObject.ID, pKey, pTableObject.GetPropertyType<string>(), pTableObject.GetPropertyType<byte[]>());
            }
        }

        /// <summary>
        /// Saves the field setting.
        /// </summary>
        /// <param name="pFieldObject">The P field object.</param>
        /// <param name="pKey">The P key.</param>
        /// <remarks></remarks>
        public override void SaveFieldSetting(FieldObject pFieldObject, string pKey)
        {
            if (string.IsNullOrEmpty(pKey) == false)
            {
                // Field settings are scoped by the field name together with the ID of the table
                // that owns the field.
                this.SaveSetting(pFieldObject.Name, pFieldObject.Owner.ID, pKey, pFieldObject.GetProperty(pKey, ""), pFieldObject.GetProperty<byte[]>(pKey, null));
            }
            else
            {
                this.SaveSetting(pFieldObject.Name, pFieldObject.Owner.ID, pKey, pFieldObject.GetPropertyType<string>(), pFieldObject.GetPropertyType<byte[]>());
            }
        }

        /// <summary>
        /// Saves the setting.
        /// </summary>
        /// <param name="pFieldName">Name of the P field.</param>
        /// <param name="pTableID">The P table ID.</param>
        /// <param name="pKey">The P key.</param>
        /// <param name="pStringValueList">The P string value list.</param>
        /// <param name="pBinaryValueList">The P binary value list.</param>
        /// <remarks></remarks>
        private void SaveSetting(string pFieldName, long pTableID, string pKey, Dictionary<string, string> pStringValueList, Dictionary<string, byte[]> pBinaryValueList)
        {
            using (this.OpenConnection())
            {
                VistaDBBookCommand _Command;
                // The scope is cleared first by passing an empty key, the same empty key the Load
                // methods pass to GetSettingSelect when they read every key of a scope. Every
                // property is then inserted again.
                _Command = new VistaDBBookCommand(this.GetHelper().GetSettingDelete(pFieldName, pTableID, ""));
                _Command.ExecuteNonQuery(this);

                // Save all string output
                foreach (string _Key in pStringValueList.Keys)
                {
                    string _Item = _Key;
                    // String properties are inserted with the literal null as their binary value,
                    // so the Load methods read them back as strings. A string property whose value
                    // is empty is stored here, but on the next load neither branch matches and it
                    // is not read back.
                    _Command = new VistaDBBookCommand(this.GetHelper().GetSettingInsert(pFieldName, pTableID, _Item, pStringValueList[_Item], "null"));
                    _Command.ExecuteNonQuery(this);
                }

                // Save all byte output
                foreach (string _Key in pBinaryValueList.Keys)
                {
                    string _Item = _Key;

                    // Binary properties get an empty string value and pass their bytes through the
                    // @Data parameter, which makes the Load methods read them back as byte[].
                    _Command = new VistaDBBookCommand(this.GetHelper().GetSettingInsert(pFieldName, pTableID, _Item, "", "@Data"));
                    _Command.AddNewParameter("@Data", pBinaryValueList[_Item], DbType.Binary);

                    _Command.ExecuteNonQuery(this);
                }
            }
        }

        /// <summary>
        /// Saves the setting.
        /// </summary>
        /// <param name="pFieldName">Name of the P field.</param>
        /// <param name="pTableID">The P table ID.</param>
        /// <param name="pKey">The P key.</param>
        /// <param name="pStringValue">The P string value.</param>
        /// <param name="pBinaryValue">The P binary value.</param>
        /// <remarks></remarks>
        private void SaveSetting(string pFieldName, long pTableID, string pKey, string pStringValue, byte[] pBinaryValue)
        {
            // An empty key writes nothing at all.
            if (string.IsNullOrEmpty(pKey) == false)
            {
                using (this.OpenConnection())
                {
                    string _StringValue = pStringValue;
                    byte[] _BinaryValue = pBinaryValue;

                    VistaDBBookCommand _Command = null;
                    var _SelectCommand = new VistaDBBookCommand(this.GetHelper().GetSettingSelect(pFieldName, pTableID, pKey));

                    var _Dt = _SelectCommand.ExecuteDataTable(this);
                    // An existing row for this field name, table ID and key is updated, otherwise
                    // one is inserted. Both paths write the string and the binary value together,
                    // so each call replaces both stored values of that key.
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        _Command = new VistaDBBookCommand(this.GetHelper().GetSettingUpdate(pFieldName, pTableID, pKey, _StringValue, "@Data"));
                        _Command.AddNewParameter("@Data", _BinaryValue, DbType.Binary);

                        _Command.ExecuteNonQuery(this);
                    }
                    else
                    {
                        _Command = new VistaDBBookCommand(this.GetHelper().GetSettingInsert(pFieldName, pTableID, pKey, _StringValue, "@Data"));
                        _Command.AddNewParameter("@Data", _BinaryValue, DbType.Binary);

                        _Command.ExecuteNonQuery(this);
                    }
                }
            }
        }

        #region Update field collection schema

        /// <summary>
        /// Updates the table field collection.
        /// </summary>
        /// <param name="pTableObject">The table object.</param>
        /// <param name="pOriTableObject">The ori table object.</param>
        /// <remarks></remarks>
        private void UpdateTableFieldCollection(TableObject pTableObject, TableObject pOriTableObject = null)
        {
            using (this.OpenConnection())
            {
                IEnumerable<FieldObject> _Query;

                // Add newly field
                _Query = from _FieldObject in pTableObject.FieldCollection
                         where _FieldObject.Action == RequireAction.Insert
                         select _FieldObject;
                // Inserts run first, so new fields get their _auto_id from GetIdentity before the
                // updates, removals and option writes that follow.
                this.ExecuteFieldCommand(_Query.ToArray(), RequireAction.Insert);

                // Update field
                // Has core change: Update
                // No core change: UpdatetNoneCore
                _Query = from _FieldObject in pTableObject.FieldCollection
                         where _FieldObject.Action == RequireAction.Update || _FieldObject.Action == RequireAction.UpdateNoneCore
                         select _FieldObject;
                // Fields marked Update and fields marked UpdateNoneCore both go through the Update
                // command. The field's own Action still tells them apart, and GetFieldInfo uses it
                // to choose which option groups to write.
                this.ExecuteFieldCommand(_Query.ToArray(), RequireAction.Update);

                // Remove field
                _Query = from _FieldObject in pTableObject.FieldCollection
                         where _FieldObject.Action == RequireAction.Remove
                         select _FieldObject;
                // Fields marked Remove lose their _fields row and all their option rows.
                this.ExecuteFieldCommand(_Query.ToArray(), RequireAction.Remove);

                // Check is there any missing field from original
                // Remove those missing fields
                if (pOriTableObject != null)
                {
                    var _RemoveList = new List<FieldObject>();

                    // Example: original fields 1, 2 and 3 and a new collection holding 1 (Update),
                    // 3 (Remove) and a new field (Insert). The new field is inserted and gets its
                    // ID, 1 is updated and 3 removed in the steps above, and 2, absent from the
                    // new collection, is removed by this loop.
                    foreach (var _Ori in pOriTableObject.FieldCollection)
                    {
                        _Query = from _Field in pTableObject.FieldCollection
                                 where _Field.ID == _Ori.ID
                                 select _Field;

                        if (_Query.Count() <= 0)
                        {
                            _RemoveList.Add(_Ori);
                        }
                    }

                    this.ExecuteFieldCommand(_RemoveList.ToArray(), RequireAction.Remove);
                }

                // Update table field collection
                var _NewCollection = new List<FieldObject>();

                // The collection is rebuilt without the removed fields, sorted by Order, with
                // every Action reset to None, so another call on the same object finds nothing
                // pending.
                var _Result = from _TableField in pTableObject.FieldCollection
                              where _TableField.Action != RequireAction.Remove
                              orderby _TableField.Order
                              select _TableField;

                foreach (var _Field in _Result)
                {
                    _Field.Action = RequireAction.None;
                    _NewCollection.Add(_Field);
                }

                pTableObject.FieldCollection = _NewCollection;
            }
        }

        /// <summary>
        /// Executes the field command.
        /// </summary>
        /// <param name="pFieldList">The field list.</param>
        /// <param name="pRequireAction">The require action.</param>
        /// <remarks></remarks>
        private void ExecuteFieldCommand(FieldObject[] pFieldList, RequireAction pRequireAction)
        {
            using (this.OpenConnection())
            {
                Array.ForEach(pFieldList, _FieldObject =>
                {
                    // The full parameter set is added for every action, Remove included, and the
                    // helper's GetInsert, GetUpdate and GetDelete each receive the same command.
                    // INF_Private is always written as false.
                    VistaDBBookCommand _Command = new VistaDBBookCommand();
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_TBL_Index", _FieldObject.Owner.ID));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_FieldName", _FieldObject.Name));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Caption", _FieldObject.Caption));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Type", _FieldObject.BaseType.ToString()));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Size", _FieldObject.Size, VistaDBType.Decimal));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Description", _FieldObject.Description));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_DisplayFormat", _FieldObject.DisplayFormat));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_InputMask", _FieldObject.InputMask));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_DefaultValue", _FieldObject.DefaultValue));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Group", _FieldObject.Group));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Order", _FieldObject.Order));
                    _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INF_Private", false, VistaDBType.Bit));

                    switch (pRequireAction)
                    {
                        case RequireAction.None:
                            // Returning from the lambda skips only this field; Array.ForEach goes
                            // on with the next one. Any action other than Insert, Update and
                            // Remove writes nothing.
                            return;
                        case RequireAction.Insert:
                            _Command.CommandText = VistaDBSqlHelper.Instance.GetInsert(_Command, "_fields", -1);
                            break;
                        case RequireAction.Update:
                            // Update and Remove address the _fields row by the field's ID, so that
                            // ID must already be the stored _auto_id.
                            _Command.CommandText = VistaDBSqlHelper.Instance.GetUpdate(_Command, "_fields", _FieldObject.ID);
                            break;
                        case RequireAction.Remove:
                            _Command.CommandText = VistaDBSqlHelper.Instance.GetDelete(_Command, "_fields", _FieldObject.ID);
                            break;
                        default:
                            return;
                    }

                    int _Id = _Command.ExecuteNonQuery(this);

                    switch (pRequireAction)
                    {
                        case RequireAction.None:
                            break;
                        case RequireAction.Insert:
                            // The new _auto_id is copied to the field before the option rows below
                            // are written, because they are keyed by INO_INF_auto_id = ID. A -1
                            // from GetIdentity leaves the old ID in place.
                            long _NewField = this.GetIdentity();
                            if (_NewField != -1)
                            {
                                _FieldObject.ID = _NewField;
                            }

                            break;
                        case RequireAction.Update:
                            {
                                break;
                            }

                        case RequireAction.Remove:
                            break;
                    }

                    // Remote all field info
                    if (pRequireAction == RequireAction.Remove)
                    {
                        // Removing a field deletes all of its option rows by field ID; no options
                        // are written for it.
                        VistaDBBookCommand _RemoveCommand = new VistaDBBookCommand(string.Format("delete from _fields_options where INO_INF_auto_id = {0}", _FieldObject.ID));
                        _RemoveCommand.ExecuteNonQuery(this);
                    }
                    else
                    {
                        // Add all attribute
                        var _FieldOption = this.GetFieldInfo(_FieldObject);
                        if (_FieldOption != null)
                        {
                            foreach (var _Item in _FieldOption)
                            {
                                long _InfoID = -1;

                                // Each option is looked up by field ID, type and key. A row that
                                // is found is updated by its _auto_id, otherwise a new row is
                                // inserted, so repeated saves keep one row per option.
                                var _FieldCommand = new VistaDBBookCommand(string.Format("select _auto_id from _fields_options where INO_INF_auto_id = {0} and INO_Type = '{1}' and INO_Key = '{2}'", _FieldObject.ID, _Item.Item1, _Item.Item2));
                                var _FieldDt = _FieldCommand.ExecuteDataTable(this);
                                if (_FieldDt != null && _FieldDt.Rows.Count > 0)
                                {
                                    _InfoID = Convert.ToInt64(_FieldDt.Rows[0]["_auto_id"]);
                                }

                                var _Command2 = new VistaDBBookCommand();
                                _Command2.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INO_INF_auto_id", _FieldObject.ID));
                                _Command2.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INO_Type", _Item.Item1));
                                _Command2.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INO_Key", _Item.Item2));
                                _Command2.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INO_Value", _Item.Item3));
                                // The text and the byte value are both written on every save: text
                                // options carry a null byte value, and byte options an empty text.
                                _Command2.ParameterCollection.Add(new VistaDBBookParameter().GetParameter("@INO_Data", _Item.Item4, VistaDBType.Image));

                                if (_InfoID == -1)
                                {
                                    _Command2.CommandText = VistaDBSqlHelper.Instance.GetInsert(_Command2, "_fields_options", -1);
                                }
                                else
                                {
                                    _Command2.CommandText = VistaDBSqlHelper.Instance.GetUpdate(_Command2, "_fields_options", _InfoID);
                                }

                                _Command2.ExecuteNonQuery(this);
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Loads the field information.
        /// </summary>
        /// <param name="pField">The field.</param>
        /// <param name="pFieldCollectionTable">The field option table.</param>
        /// <remarks></remarks>
        private void LoadFieldInfo(FieldObject pField, DataTable pFieldCollectionTable)
        {
            // Without option rows, every option keeps the value the FieldObject already has.
            if (pFieldCollectionTable == null || pFieldCollectionTable.Rows.Count == 0)
            {
                return;
            }

            var _DataView = new DataView(pFieldCollectionTable);

            PropertyInfo[] _ClassProperty = typeof(FieldObject).GetProperties();

            Array.ForEach(_ClassProperty, _PropertyItem =>
            {
                string _PropertyItemName = _PropertyItem.Name;

                // Only public FieldObject properties carrying the FieldObject.FieldInfo attribute,
                // inherited ones included, count as option groups. FieldInfoCollection lists, per
                // property type, which sub-properties are stored and how they are converted.
                if (_PropertyItem.IsDefined(typeof(FieldObject.FieldInfo), true))
                {
                    var _ClassField = _PropertyItem.GetValue(pField, null);

                    foreach (var _ClassAttribute in from _FieldInfo in FieldObject.FieldInfoCollection where _FieldInfo.Item1 == _PropertyItem.PropertyType select _FieldInfo)
                    {
                        PropertyInfo _SubProperty = _PropertyItem.PropertyType.GetProperty(_ClassAttribute.Item2.Name);
                        string _SubPropertyName = _SubProperty.Name;

                        // The filter matches what GetFieldInfo writes: INO_Type is the group
                        // property's name and INO_Key the sub-property's name. If Lookup were such
                        // a group, its TableID would sit in the row with INO_Type Lookup and
                        // INO_Key TableID. Only the first matching row is used.
                        _DataView.RowFilter = string.Format("INO_Type = '{0}' and INO_Key = '{1}'", _PropertyItemName, _SubPropertyName);
                        if (_DataView.Count > 0)
                        {
                            object _ActualValue = null;

                            // Text options are converted from INO_Value and byte options from
                            // INO_Data; FieldInfoType.None reads nothing.
                            switch (_ClassAttribute.Item3.InfoType)
                            {
                                case FieldInfoType.None:
                                    break;
                                case FieldInfoType.Text:
                                    _ActualValue = FieldObject.Convertion.ToActualText(_ClassAttribute.Item3.ActualType, (string)_DataView[0]["INO_Value"]);
                                    break;
                                case FieldInfoType.Byte:
                                    _ActualValue = FieldObject.Convertion.ToActualByte(_ClassAttribute.Item3.ActualType, _DataView[0]["INO_Data"] as byte[]);
                                    break;
                            }

                            try
                            {
                                // A null conversion keeps the current value, and a setter that
                                // throws is ignored, so one bad option does not stop the others
                                // from loading. The value is set on the object that the group
                                // property returns.
                                if (_ActualValue != null) _SubProperty.SetValue(_ClassField, _ActualValue, null);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Gets the field information.
        /// </summary>
        /// <param name="pField">The field.</param>
        /// <returns>List&lt;Tuple&lt;System.String, System.String, System.String, System.Byte[]&gt;&gt;.</returns>
        /// <remarks></remarks>
        private List<Tuple<string, string, string, byte[]>> GetFieldInfo(FieldObject pField)
        {
            var _Return = new List<Tuple<string, string, string, byte[]>>();

            PropertyInfo[] _ClassProperty = typeof(FieldObject).GetProperties();

            Array.ForEach(_ClassProperty, _PropertyItem =>
            {
                string _PropertyItemName = _PropertyItem.Name;

                if (_PropertyItem.IsDefined(typeof(FieldObject.FieldInfo), true))
                {
                    var _ClassField = _PropertyItem.GetValue(pField, null);

                    var _ClassObject = _ClassField as BaseObject<FieldObject>;
                    if (_ClassObject != null)
                    {
                        // For a field being updated, option groups of the five listed kinds are
                        // written only when the matching UpdateActionType flag is set in
                        // ActionType. Returning from the lambda skips just that group. Other
                        // kinds, and every group of a field being inserted, get no such check.
                        if (pField.Action == RequireAction.Update || pField.Action == RequireAction.UpdateNoneCore)
                        {
                            if ((_ClassField is FieldObject.AdvanceControlObject) && !pField.ActionType.HasFlag(UpdateActionType.AdvanceControl)) return;
                            if ((_ClassField is FieldObject.AutoIncrementObject) && !pField.ActionType.HasFlag(UpdateActionType.AutoIncrement)) return;
                            if ((_ClassField is FieldObject.DetailAggregateObject) && !pField.ActionType.HasFlag(UpdateActionType.DetailAggregate)) return;
                            if ((_ClassField is FieldObject.FieldExpressionObject) && !pField.ActionType.HasFlag(UpdateActionType.FieldExpression)) return;
                            if ((_ClassField is FieldObject.LookupObject) && !pField.ActionType.HasFlag(UpdateActionType.Lookup)) return;
                        }
                    }

                    foreach (var _ClassAttribute in from _FieldInfo in FieldObject.FieldInfoCollection where _FieldInfo.Item1 == _PropertyItem.PropertyType select _FieldInfo)
                    {
                        PropertyInfo _SubProperty = _PropertyItem.PropertyType.GetProperty(_ClassAttribute.Item2.Name);
                        string _SubPropertyName = _SubProperty.Name;

                        object _SubPropertyObject = _SubProperty.GetValue(_ClassField, null);

                        Tuple<string, string, string, byte[]> _ReadResult = null;
                        switch (_ClassAttribute.Item3.InfoType)
                        {
                            case FieldInfoType.None:
                                break;
                            case FieldInfoType.Text:
                                // Text options are turned into a string by FromActualText and
                                // carry a null byte value, byte options go through FromActualByte
                                // with an empty text, and FieldInfoType.None yields no tuple.
                                _ReadResult = new Tuple<string, string, string, byte[]>(_PropertyItemName, _SubPropertyName, FieldObject.Convertion.FromActualText(_ClassAttribute.Item3.ActualType, _SubPropertyObject), null);
                                break;
                            case FieldInfoType.Byte:
                                _ReadResult = new Tuple<string, string, string, byte[]>(_PropertyItemName, _SubPropertyName, "", FieldObject.Convertion.FromActualByte(_ClassAttribute.Item3.ActualType, _SubPropertyObject));
                                break;
                        }

                        if (_ReadResult != null) _Return.Add(_ReadResult);
                    }
                }
            });

            return _Return;
        }

        /// <summary>
        /// Loads the field setting.
        /// </summary>
        /// <param name="pField">The field.</param>
        /// <remarks></remarks>
        private void LoadFieldSetting(FieldObject pField)
        {
            using (this.OpenConnection())
            {
                VistaDBBookCommand _Command;
                // Field settings are read by field name and owning table ID, with an empty key so
                // that every key of the field comes back.
                string _CmdText = this.GetHelper().GetSettingSelect(pField.Name, pField.Owner.ID, "");
                _Command = new VistaDBBookCommand(_CmdText);

                _Command.ExecuteDataTableForEach(this, _DataRow =>
                {
                    // A non-empty string value wins, otherwise a non-null binary value is added as
                    // byte[], and a row with neither is skipped. The string cast needs
                    // SET_StringValue not to be NULL; SaveSetting stores an empty string there for
                    // binary rows.
                    if (string.IsNullOrEmpty((string)_DataRow["SET_StringValue"]) == false) pField.AddProperty<string>((string)_DataRow["SET_Key"], (string)_DataRow["SET_StringValue"]);
                    else
                    if (_DataRow.IsNull("SET_BinaryValue") == false) pField.AddProperty<byte[]>((string)_DataRow["SET_Key"], _DataRow["SET_BinaryValue"] as byte[]);

                    return false;
                });
            }
        }

        /// <summary>
        /// Loads the table setting.
        /// </summary>
        /// <param name="pTable">The table.</param>
        /// <remarks></remarks>
        private void LoadTableSetting(TableObject pTable)
        {
            using (this.OpenConnection())
            {
                VistaDBBookCommand _Command;
                // Table scope means an empty field name with the table's ID; rows are read by the
                // same string-before-binary rule as field settings.
                string _CmdText = this.GetHelper().GetSettingSelect("", pTable.ID, "");
                _Command = new VistaDBBookCommand(_CmdText);

                _Command.ExecuteDataTableForEach(this, _DataRow =>
                {
                    if (string.IsNullOrEmpty((string)_DataRow["SET_StringValue"]) == false) pTable.AddProperty<string>((string)_DataRow["SET_Key"], (string)_DataRow["SET_StringValue"]);
                    else
                    if (_DataRow.IsNull("SET_BinaryValue") == false) pTable.AddProperty<byte[]>((string)_DataRow["SET_Key"], _DataRow["SET_BinaryValue"] as byte[]);

                    return false;
                });
            }
        }

        /// <summary>
        /// Loads the book setting.
        /// </summary>
        /// <param name="pBook">The P book.</param>
        /// <remarks></remarks>
        private void LoadBookSetting(BookObject pBook)
        {
            using (this.OpenConnection())
            {
                VistaDBBookCommand _Command;
                // Book scope uses table ID -1, the scope that SaveBookSetting and the password
                // step in Upgrade write to.
                string _CmdText = this.GetHelper().GetSettingSelect("", -1, "");
                _Command = new VistaDBBookCommand(_CmdText);

                _Command.ExecuteDataTableForEach(this, _DataRow =>
                {
                    if (string.IsNullOrEmpty((string)_DataRow["SET_StringValue"]) == false) pBook.AddProperty<string>((string)_DataRow["SET_Key"], (string)_DataRow["SET_StringValue"]);
                    else
                    if (_DataRow.IsNull("SET_BinaryValue") == false) pBook.AddProperty<byte[]>((string)_DataRow["SET_Key"], _DataRow["SET_BinaryValue"] as byte[]);

                    return false;
                });
            }
        }

        #endregion

        #region Plugin Data

        /// <summary>
        /// Determines whether [is plugin data exist] [the specified pluginDataObject].
        /// </summary>
        /// <param name="pBookObject">The book object.</param>
        /// <param name="pPluginData">The plugin data object.</param>
        /// <param name="pNewName">The new name.</param>
        /// <returns><c>true</c> if [is plugin data exist] [the specified pluginDataObject]; otherwise, <c>false</c>.</returns>
        /// <remarks></remarks>
        public override bool IsPluginDataExist(BookObject pBookObject, BasePluginObject pPluginData, string pNewName = "")
        {
            // Check plugin file
            string _Name = "";
            string _FilePath = "";

            if (string.IsNullOrEmpty(pPluginData.SourcePath) == true)
            {
                // Without a stored path, the file name is pNewName, or else Caption, plus the kind
                // in lower case, placed where GetPluginFilePath puts that kind. Example: Caption
                // Sales of kind Unknown gives Sales.unknown.
                _Name = string.Format("{0}.{1}", (string.IsNullOrEmpty(pNewName)) ? pPluginData.Caption : pNewName, pPluginData.Kind.ToString().ToLower());
                _FilePath = pBookObject.GetPluginFilePath(pPluginData.Kind, _Name);
            }
            else
            {
                // A stored SourcePath is the starting point. A rename is detected by comparing it,
                // ignoring case, with the path that the new name would give.
                _FilePath = pPluginData.SourcePath;

                // Check if update action required a rename
                string _NewName = string.Format("{0}.{1}", (string.IsNullOrEmpty(pNewName)) ? pPluginData.Caption : pNewName, pPluginData.Kind.ToString().ToLower());
                string _NewFilePath = pBookObject.GetPluginFilePath(pPluginData.Kind, _NewName);

                if (string.Compare(_NewFilePath, _FilePath, true) != 0)
                {
                    _FilePath = pBookObject.GetPluginFilePath(pPluginData.Kind, _NewFilePath);
                }
            }

            // The result only tells whether a file exists at the chosen path; nothing is read or
            // created.
            bool _Exist = File.Exists(_FilePath);

            return _Exist;
        }

        /// <summary>
        /// Deletes the plugin data.
        /// </summary>
        /// <param name="pBookObject">The book object.</param>
        /// <param name="pPluginData">The plugin data object.</param>
        /// <returns><c>true</c> if the plugin file was deleted or has no file, <c>false</c> otherwise</returns>
        /// <remarks></remarks>
        public override bool DeletePluginData(BookObject pBookObject, BasePluginObject pPluginData)
        {
            bool _Result = false;
            string _FilePath = "";

            _FilePath = pPluginData.SourcePath;

            // An empty SourcePath means no file is recorded, so there is nothing to delete and the
            // result is true. A recorded path whose file is already gone returns false, and so
            // does a delete that throws.
            if (string.IsNullOrEmpty(_FilePath) == true)
            {
                _Result = true;
            }
            else
            {
                if (File.Exists(_FilePath))
                {
                    try
                    {
                        File.Delete(_FilePath);
                        _Result = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return _Result;
        }

        /// <summary>
        /// Saves the plugin data.
        /// </summary>
        /// <param name="pBookObject">The book object.</param>
        /// <param name="pPluginData">The plugin data object.</param>
        /// <returns><c>true</c> if the plugin file was written, <c>false</c> otherwise</returns>
        /// <remarks></remarks>
        public override bool SavePluginData(BookObject pBookObject, BasePluginObject pPluginData)
        {
            bool _Result = false;
            string _Name = "";
            string _FilePath = "";

            if (string.IsNullOrEmpty(pPluginData.SourcePath) == true)
            {
                // A new plugin's file is named from Caption plus the lower-case kind, as in
                // IsPluginDataExist, inside that kind's plugin folder.
                _Name = string.Format("{0}.{1}", pPluginData.Caption, pPluginData.Kind.ToString().ToLower());
                _FilePath = pBookObject.GetPluginFilePath(pPluginData.Kind, _Name);
            }
            else
            {
                _FilePath = pPluginData.SourcePath;

                // Check if update action required a rename
                string _NewName = string.Format("{0}.{1}", pPluginData.Caption, pPluginData.Kind.ToString().ToLower());
                string _NewFilePath = pBookObject.GetPluginFilePath(pPluginData.Kind, _NewName);

                // When Caption has changed, the existing file is renamed first and the new path
                // recorded. If the move throws, for instance because the target already exists,
                // nothing is written and the result is false.
                if (string.Compare(_NewFilePath, _FilePath, true) != 0)
                {
                    try
                    {
                        File.Move(_FilePath, _NewFilePath);
                        _FilePath = _NewFilePath;
                        pPluginData.SourcePath = _NewFilePath;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }

            // A file already at the target path is deleted before writing, so the new content
            // never mixes with the old; if that delete fails the result is false.
            if (File.Exists(_FilePath))
            {
                try
                {
                    File.Delete(_FilePath);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            // Check directory exist
            if (new FileInfo(_FilePath).Directory.Exists == false)
            {
                // The plugin folder is created when it is missing. A failure here is ignored; the
                // write below then throws and the catch leaves the result false.
                try
                {
                    new FileInfo(_FilePath).Directory.Create();
                }
                catch (Exception)
                {
                }
            }

            try
            {
                // The whole plugin object is serialized. A null result writes no file and leaves
                // the result false, though SourcePath is still set to the target path; when
                // serialization or the write throws, SourcePath is left unchanged.
                byte[] _SerializeStream = Utilities.Serialize<BasePluginObject>(pPluginData, false);
                if (_SerializeStream != null)
                {
                    // Write to file
                    File.WriteAllBytes(_FilePath, _SerializeStream);

                    // Save ok
                    _Result = true;
                }

                pPluginData.SourcePath = _FilePath;
            }
            catch (Exception)
            {
            }

            return _Result;
        }

        /// <summary>
        /// Loads the plugin data.
        /// </summary>
        private void LoadPluginData(BookObject pBook)
        {
            // Every PluginKind name also serves as a file extension. Each kind's folder, from
            // GetPluginFilePath with an empty name, is scanned for "*." plus the name in lower
            // case, so kind Unknown looks for *.unknown. TryParse cannot fail on names taken from
            // GetNames.
            string[] _PluginExt = Enum.GetNames(typeof(PluginKind));

            foreach (var _PluginExtItem in _PluginExt)
            {
                PluginKind _PluginKind = PluginKind.Unknown;
                Enum.TryParse(_PluginExtItem, out _PluginKind);

                var _Path = pBook.GetPluginFilePath(_PluginKind, "");

                if (Directory.Exists(_Path))
                {
                    string[] _PluginFileArray = Directory.GetFiles(_Path, "*." + _PluginExtItem.ToLower());
                    foreach (var _Plugin in _PluginFileArray)
                    {
                        var _File = new FileInfo(_Plugin);

                        var _Name = Utilities.GetFileNameOnly(_File.Name);

                        var _SerializedStream = File.ReadAllBytes(_Plugin);

                        if (_SerializedStream != null)
                        {
                            IEnumerable<TableObject> _TableObject;

                            // A file that deserializes to null is skipped. Caption and SourcePath
                            // are set from the file itself, not from the serialized content, so
                            // renaming a file renames the plugin.
                            var _PluginDataList = Utilities.Deserialize<BasePluginObject>(_SerializedStream, null, false);
                            if (_PluginDataList != null)
                            {
                                _PluginDataList.Caption = _Name;
                                _PluginDataList.SourcePath = _Plugin;

                                // Check plugin is belong to table or book
                                _TableObject = from _Item in pBook.TableCollection where _Item.ID == _PluginDataList.TableIndex select _Item;
                                // A plugin whose TableIndex matches a loaded table joins that
                                // table and points back to it, and TableIndex -1 makes it a book
                                // plugin. Any other index, including that of a table in the
                                // recycle collection, leaves the plugin out of the book.
                                if (_TableObject.Count() > 0)
                                {
                                    _PluginDataList.Table = _TableObject.First<TableObject>();
                                    _TableObject.First<TableObject>().PluginDataCollection.Add(_PluginDataList);
                                }
                                else
                                if (_PluginDataList.TableIndex == -1)
                                {
                                    pBook.PluginDataCollection.Add(_PluginDataList);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Packs the specified database.
        /// </summary>
        /// <param name="pPackProgress">The packing progress.</param>
        /// <param name="pPackFinished">The packing finished.</param>
        /// <remarks></remarks>
        public override void Pack(EventHandler<PackingProgress> pPackProgress, EventHandler<PackingFinished> pPackFinished)
        {
            // The progress handler is parked in a field, where the DDA callback OnGaugeHookInfo
            // reads it, and is cleared after packing. If PackDatabase throws, pPackFinished is not
            // raised and the field keeps the handler.
            this._TempPackProgress = pPackProgress;

            using (IVistaDBDDA _Dda = VistaDBEngine.Connections.OpenDDA())
            {
                // The book file is packed through a DDA session opened for this call and disposed
                // by the using block; ConnectionString is used as the file path.
                _Dda.PackDatabase(this.ConnectionString, "", false, OnGaugeHookInfo);
            }

            if (pPackFinished != null) pPackFinished(this, new PackingFinished());

            this._TempPackProgress = null;
        }

        /// <summary>
        /// The _Temp pack progress
        /// </summary>
        /// <remarks></remarks>
        private EventHandler<PackingProgress> _TempPackProgress = null;
        
        /// <summary>
        /// On the gauge hook information.
        /// </summary>
        /// <param name="pHookInfo">The Hook information.</param>
        /// <remarks></remarks>
        private void OnGaugeHookInfo(IVistaDBHookInfo pHookInfo)
        {
            // Each hook call is forwarded with the table name and progress value it carries; with
            // no handler stored, the hook does nothing.
            if (this._TempPackProgress != null) this._TempPackProgress(this, new PackingProgress(pHookInfo.TableName, pHookInfo.Progress));
        }

        /// <summary>
        /// Read table schedule data from book database
        /// </summary>
        /// <param name="pBookObject">Book object</param>
        /// <param name="pTableObject">Table object</param>
        /// <param name="pResourceNameField">Resource name field</param>
        /// <param name="pResourceImageField">Resource image field</param>
        /// <param name="pResourceColorField">Resource color field</param>
        /// <param name="pGUID">Used for data filtering</param>
        /// <param name="pResourceList">Resource list</param>
        /// <param name="pHideSharedSchedule">Hide shared schedule</param>
        /// <param name="pResourceWhere">Resource filter, refer [pResourceList]</param>
        /// <returns>DataSet</returns>
        public override DataSet ReadSchedule(BookObject pBookObject, TableObject pTableObject, string pResourceNameField, string pResourceImageField, string pResourceColorField, string pGUID, string pResourceList, bool pHideSharedSchedule, string pResourceWhere)
        {
            var _Ds = new DataSet();
            // The data set is named after the book and gets two tables, Schedules and Resources,
            // whose columns come from the queries merged into them through
            // MissingSchemaAction.Add.
            _Ds.DataSetName = pBookObject.BookName;

            using (this.OpenConnection())
            {
                VistaDBBookCommand _Command = null;
                string _Sql = "";

                // If table exist then will update the _resource first
                if (pTableObject != null)
                {
                    _Sql = "insert into _resources ";
                    // Before reading, every row of the data table that has no _resources entry
                    // gets one, with TBL_Index set to the table's ID and Data_auto_id to the row's
                    // _auto_id. Repeated calls add nothing for rows that already have an entry,
                    // because of the not exists test.
                    _Sql += string.Format("select 0,0,'',null,null,'',{1},[{0}]._auto_id from [{0}] where not exists (select _resources.UniqueID from _resources where _resources.Data_auto_id = [{0}]._auto_id and _resources.TBL_Index = {1})", pTableObject.GetRealTableName(), pTableObject.ID);
                    _Command = new VistaDBBookCommand(_Sql);
                    _Command.ExecuteNonQuery(this);
                }

                DataTable _SchedulesTable = new DataTable();
                _SchedulesTable.TableName = "Schedules";
                _Ds.Tables.Add(_SchedulesTable);

                _Sql = "select _schedules.UniqueID,Type,StartDate,EndDate,AllDay,Subject,Location,Description,Status,Label,_schedules.ResourceID,_schedules.ResourceID2,ReminderInfo,RecurrenceInfo,GUID from _schedules";

                if (pTableObject != null)
                {
                    // With a table given, schedules are joined to resources that are either shared
                    // (TBL_Index -1) or belong to this table with a GUID equal to @GUID.
                    _Sql += string.Format(" inner join _resources on _schedules.ResourceID = _resources.ResourceID and (TBL_Index = -1 or (TBL_Index = {0} and GUID = @GUID))", pTableObject.ID);
                    if (string.IsNullOrEmpty(pResourceList) == false)
                    {
                        // pResourceList narrows the table's resources to the listed data IDs while
                        // keeping shared ones; ToIdList rewrites it as plain numbers, so " 4,9,"
                        // becomes "4,9".
                        _Sql += string.Format(" and (TBL_Index = -1 or _resources.Data_auto_id in ({0}))", ToIdList(pResourceList));
                    }
                }
                else
                {
                    _Sql += " inner join _resources on _schedules.ResourceID = _resources.ResourceID and (TBL_Index = -1 or GUID = @GUID)";
                }

                _Command = new VistaDBBookCommand(_Sql);
                // @GUID is always bound for this query, with a null pGUID turned into an empty
                // string.
                _Command.AddNewParameter("@GUID", pGUID ?? "", DbType.String);
                var _CommandDt = _Command.ExecuteDataTable(this);
                _SchedulesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);

                // A second query adds schedules that have no resource. The GUID filter applies
                // only when pGUID is non-empty, so an empty GUID brings in every unassigned
                // schedule.
                _Sql = "select _schedules.UniqueID,Type,StartDate,EndDate,AllDay,Subject,Location,Description,Status,Label,_schedules.ResourceID,_schedules.ResourceID2,ReminderInfo,RecurrenceInfo,GUID from _schedules where ResourceID is null";
                if (string.IsNullOrEmpty(pGUID) == false)
                {
                    _Sql += " and GUID = @GUID";
                }

                _Command = new VistaDBBookCommand(_Sql);
                if (string.IsNullOrEmpty(pGUID) == false)
                {
                    _Command.AddNewParameter("@GUID", pGUID, DbType.String);
                }

                _CommandDt = _Command.ExecuteDataTable(this);
                _SchedulesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);

                DataTable _ResourcesTable = new DataTable();
                _ResourcesTable.TableName = "Resources";
                _Ds.Tables.Add(_ResourcesTable);

                if (pHideSharedSchedule == false)
                {
                    // The default for shared by all schedule
                    _Sql = "select UniqueID,ResourceID,'Default Schedule' as ResourceName,Color,Image,BookFullName,TBL_Index,Data_auto_id from _resources where TBL_Index=-1 and Data_auto_id=-1";
                    _Command = new VistaDBBookCommand(_Sql);
                    _CommandDt = _Command.ExecuteDataTable(this);
                    _ResourcesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);

                    // Unless hidden, the shared resource row (TBL_Index -1, Data_auto_id -1) is
                    // read, created when missing and read again, so after this block it exists in
                    // the book. Its name is shown as Default Schedule whatever is stored in
                    // ResourceName.
                    if (_ResourcesTable.Rows.Count <= 0)
                    {
                        // Insert shared by all data
                        var _InsertSql = "insert into _resources (ResourceName,BookFullName,TBL_Index,Data_auto_id) values ('Default Schedule','',-1,-1)";
                        _Command = new VistaDBBookCommand(_InsertSql);
                        _Command.ExecuteNonQuery(this);

                        _Command = new VistaDBBookCommand(_Sql);
                        _CommandDt = _Command.ExecuteDataTable(this);
                        _ResourcesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);
                    }
                }

                // "[Not Set]", in any letter case, counts as no column chosen, which makes the
                // query fall back to the _resources column.
                if (string.Compare(pResourceImageField, "[Not Set]", true) == 0) pResourceImageField = "";
                if (string.Compare(pResourceNameField, "[Not Set]", true) == 0) pResourceNameField = "";
                if (string.Compare(pResourceColorField, "[Not Set]", true) == 0) pResourceColorField = "";

                if (pTableObject != null)
                {
                    _Sql = @"select _resources.UniqueID,_resources.ResourceID,{0} as ResourceName,case {2} when 0 then null else {2} end  as Color,{1} as Image,_resources.BookFullName,_resources.TBL_Index,_resources.Data_auto_id from _resources";
                    // A chosen column is read from the data table through the join, with any ]
                    // doubled by EscapeBracketName; an unset one falls back to the _resources
                    // column. Color is cast to int when taken from the data table, and a 0 becomes
                    // NULL through the case expression. Example: pResourceNameField Name gives
                    // [<real table>].[Name] as ResourceName.
                    _Sql = string.Format(_Sql, (string.IsNullOrEmpty(pResourceNameField) == false ? ("[" + pTableObject.GetRealTableName() + "].[" + EscapeBracketName(pResourceNameField) + "]") : ("_resources.ResourceName")), (string.IsNullOrEmpty(pResourceImageField) == false ? ("[" + pTableObject.GetRealTableName() + "].[" + EscapeBracketName(pResourceImageField) + "]") : ("_resources.Image")), (string.IsNullOrEmpty(pResourceColorField) == false ? ("Cast([" + pTableObject.GetRealTableName() + "].[" + EscapeBracketName(pResourceColorField) + "] as int)") : ("_resources.Color")));
                    _Sql += string.Format(" inner join [{0}] on [{0}]._auto_id = _resources.Data_auto_id", pTableObject.GetRealTableName());
                    // Only resources of this table are returned by this query; the shared row was
                    // added above.
                    _Sql += string.Format(" where _resources.TBL_Index = {0}", pTableObject.ID);
                    if (string.IsNullOrEmpty(pResourceList) == false)
                    {
                        _Sql += string.Format(" and _resources.Data_auto_id in ({0})", ToIdList(pResourceList));
                    }
                }
                else
                {
                    _Sql = string.Format(@"select _resources.UniqueID,_resources.ResourceID,_resources.ResourceName,_resources.Color,_resources.Image,_resources.BookFullName,_resources.TBL_Index,_resources.Data_auto_id from _resources", "_resources", (string.IsNullOrEmpty(pResourceNameField) == false ? pResourceNameField : "ResourceName"), (string.IsNullOrEmpty(pResourceImageField) == false ? pResourceImageField : "Image"));
                    // Without a table the query has where 1=0, so it adds only columns and
                    // Resources holds at most the shared row.
                    _Sql += @" where 1=0";
                }

                _Command = new VistaDBBookCommand(_Sql);
                _CommandDt = _Command.ExecuteDataTable(this);

                _ResourcesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);
            }

            return _Ds;
        }

        /// <summary>
        /// Read empty schedule data from book database
        /// </summary>
        /// <param name="pBookObject">Book object</param>
        /// <param name="pTableObject">Table object</param>
        /// <param name="pResourceNameField">Resource name field</param>
        /// <param name="pResourceImageField">Resource image field</param>
        /// <param name="pResourceColorField">Resource color field</param>
        /// <param name="pGUID">Used for filtering</param>
        /// <param name="pResourceList">Resource list</param>
        /// <param name="pHideSharedSchedule">Hide shared schedule</param>
        /// <returns>DataSet</returns>
        public override DataSet ReadScheduleEmpty(BookObject pBookObject, TableObject pTableObject, string pResourceNameField, string pResourceImageField, string pResourceColorField, string pGUID, string pResourceList, bool pHideSharedSchedule)
        {
            var _Ds = new DataSet();
            _Ds.DataSetName = pBookObject.BookName;

            using (this.OpenConnection())
            {
                VistaDBBookCommand _Command = null;
                string _Sql = "";

                DataTable _SchedulesTable = new DataTable();
                _SchedulesTable.TableName = "Schedules";
                _Ds.Tables.Add(_SchedulesTable);

                // Schedules gets its columns from a where 1=0 query and stays empty. Unlike
                // ReadSchedule, no _resources rows are added for data records first.
                _Sql = "select _schedules.UniqueID,Type,StartDate,EndDate,AllDay,Subject,Location,Description,Status,Label,_schedules.ResourceID,_schedules.ResourceID2,ReminderInfo,RecurrenceInfo,GUID from _schedules where 1=0";
                _Command = new VistaDBBookCommand(_Sql);
                var _CommandDt = _Command.ExecuteDataTable(this);
                _SchedulesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);

                DataTable _ResourcesTable = new DataTable();
                _ResourcesTable.TableName = "Resources";
                _Ds.Tables.Add(_ResourcesTable);

                // The shared resource is still created when missing, so this method can write to
                // the book even though it returns no schedules.
                if (pHideSharedSchedule == false)
                {
                    // The default for shared by all schedule
                    _Sql = "select UniqueID,ResourceID,'Default Schedule' as ResourceName,Color,Image,BookFullName,TBL_Index,Data_auto_id from _resources where TBL_Index=-1 and Data_auto_id=-1";
                    _Command = new VistaDBBookCommand(_Sql);
                    _CommandDt = _Command.ExecuteDataTable(this);
                    _ResourcesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);

                    if (_ResourcesTable.Rows.Count <= 0)
                    {
                        // Insert shared by all data
                        var _InsertSql = "insert into _resources (ResourceName,BookFullName,TBL_Index,Data_auto_id) values ('Default Schedule','',-1,-1)";
                        _Command = new VistaDBBookCommand(_InsertSql);
                        _Command.ExecuteNonQuery(this);

                        _Command = new VistaDBBookCommand(_Sql);
                        _CommandDt = _Command.ExecuteDataTable(this);
                        _ResourcesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);
                    }
                }
                if (string.Compare(pResourceImageField, "[Not Set]", true) == 0) pResourceImageField = "";
                if (string.Compare(pResourceNameField, "[Not Set]", true) == 0) pResourceNameField = "";
                if (string.Compare(pResourceColorField, "[Not Set]", true) == 0) pResourceColorField = "";

                // Resources are listed as in ReadSchedule, but only data rows that already have a
                // _resources entry appear, since none were added here.
                if (pTableObject != null)
                {
                    _Sql = @"select _resources.UniqueID,_resources.ResourceID,{0} as ResourceName,case {2} when 0 then null else {2} end  as Color,{1} as Image,_resources.BookFullName,_resources.TBL_Index,_resources.Data_auto_id from _resources";
                    _Sql = string.Format(_Sql, (string.IsNullOrEmpty(pResourceNameField) == false ? ("[" + pTableObject.GetRealTableName() + "].[" + EscapeBracketName(pResourceNameField) + "]") : ("_resources.ResourceName")), (string.IsNullOrEmpty(pResourceImageField) == false ? ("[" + pTableObject.GetRealTableName() + "].[" + EscapeBracketName(pResourceImageField) + "]") : ("_resources.Image")), (string.IsNullOrEmpty(pResourceColorField) == false ? ("Cast([" + pTableObject.GetRealTableName() + "].[" + EscapeBracketName(pResourceColorField) + "] as int)") : ("_resources.Color")));
                    _Sql += string.Format(" inner join [{0}] on [{0}]._auto_id = _resources.Data_auto_id", pTableObject.GetRealTableName());
                    _Sql += string.Format(" where _resources.TBL_Index = {0}", pTableObject.ID);
                    if (string.IsNullOrEmpty(pResourceList) == false)
                    {
                        _Sql += string.Format(" and _resources.Data_auto_id in ({0})", ToIdList(pResourceList));
                    }
                }
                else
                {
                    _Sql = string.Format(@"select _resources.UniqueID,_resources.ResourceID,_resources.ResourceName,_resources.Color,_resources.Image,_resources.BookFullName,_resources.TBL_Index,_resources.Data_auto_id from _resources", "_resources", (string.IsNullOrEmpty(pResourceNameField) == false ? pResourceNameField : "ResourceName"), (string.IsNullOrEmpty(pResourceImageField) == false ? pResourceImageField : "Image"));
                    _Sql += @" where 1=0";
                }

                _Command = new VistaDBBookCommand(_Sql);
                _CommandDt = _Command.ExecuteDataTable(this);

                _ResourcesTable.Merge(_CommandDt, true, MissingSchemaAction.Add);
            }

            return _Ds;
        }

        /// <summary>
        /// Escapes a column name for use inside square brackets.
        /// </summary>
        /// <param name="pName">Column name</param>
        /// <returns>Escaped column name</returns>
        private static string EscapeBracketName(string pName)
        {
            // Doubling ] keeps a name usable inside square brackets: Size]x becomes Size]]x, which
            // the database reads back as the column Size]x.
            return pName.Replace("]", "]]");
        }

        /// <summary>
        /// Converts a comma separated id list into a numeric list.
        /// </summary>
        /// <param name="pIdList">Comma separated id list</param>
        /// <returns>Numeric id list</returns>
        private static string ToIdList(string pIdList)
        {
            // Each comma-separated part is trimmed and parsed as a long in the invariant culture,
            // and empty parts are dropped, so " 3, ,12" gives "3,12". A part that is not an
            // integer makes long.Parse throw FormatException, which ends the calling schedule
            // read.
            return string.Join(",", pIdList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(_Id => long.Parse(_Id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).ToArray());
        }

        /// <summary>
        /// Get summary table as DataTable
        /// </summary>
        /// <param name="pTableObject">Table object</param>
        /// <param name="pSummary">Summary object</param>
        /// <returns>DataTable</returns>
        public override DataTable GetSummaryDataTable(TableObject pTableObject, SummaryObject pSummary)
        {
            // Each summary item that succeeds adds one row: Name holds the caption and Value the
            // decimal result.
            DataTable _Result = new DataTable();
            _Result.Columns.Add("Name");
            _Result.Columns.Add("Value", typeof(decimal));

            pSummary.Items.ForEach(_Item =>
            {
                // top 1 keeps a single row per item, and isnull turns a NULL result into 0. The
                // caption goes in as a quoted literal with single quotes doubled, so Q1's total
                // becomes 'Q1''s total'.
                string _Sql = @"select top 1 '{3}' as [$__SumName], isnull(({0}),0) as [$__SumValue] from [{1}] {2}";
                string _Expr = "";

                // Condition and Expression are rewritten into SQL by the helper of the book's own
                // connection, which need not be this object.
                if (string.IsNullOrEmpty(_Item.Condition) == false) _Expr = " where " + pTableObject.Owner.Connection.GetHelper().TransformSQLExpression(_Item.Condition, pTableObject);
                string _Sum = pTableObject.Owner.Connection.GetHelper().TransformSQLExpression(_Item.Expression, pTableObject);
                _Sql = string.Format(_Sql, _Sum, pTableObject.GetRealTableName(), _Expr, _Item.Caption.Replace("'", "''"));

                try
                {
                    // Transform constant
                    _Sql = pTableObject.Owner.TransformConstant(_Sql, pTableObject);

                    // The query runs on the book's connection, not necessarily on this instance.
                    // An item whose SQL fails is left out of the result by the catch, and the
                    // remaining items still run.
                    var _DbCommand = this.GetCommand(_Sql);
                    var _DataTable = _DbCommand.ExecuteDataTable(pTableObject.Owner.Connection);
                    if (_DataTable != null)
                    {
                        foreach (DataRow _Row in _DataTable.Rows)
                        {
                            _Result.Rows.Add(_Row[0], _Row[1]);
                        }
                    }
                }
                catch (Exception)
                {
                }
            });

            return _Result;
        }

        #endregion
    }
}
