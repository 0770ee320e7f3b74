/*
 * Defines the abstract connection that book storage back ends derive from. Init records the
 * connection settings, and each subclass supplies the IDbConnection and every schema, data,
 * setting, plugin, packing and schedule operation. Execute runs batches of BaseBookDBCommand
 * objects against an open connection, writes each outcome into the command's Result and appends
 * failures to LastDBError. OpenConnection returns a scoped OpenDBConnection that opens the
 * underlying connection only when it is closed and, on Dispose, closes it only if it was the one
 * that opened it.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.IO.Compression;
using EvlaVia.BookCore;
using VistaDB;
using EvlaVia.BookCore.Book.Plugin;
using System.Collections.Generic;

#endregion

namespace EvlaVia.BookCore.Book.BookDB
{
    public abstract class BaseBookDBConnection: IDisposable
	{
        public String Login { get; private set; }
        public Boolean Readonly { get; private set; }
        public String ConnectionString { get; private set; }
        
        public ConnectionType Type { get; set; }
        protected String DBKey { get; set; }
        protected String Password { get; set; }
        public IDbConnection Connection { get; set; }
        /// <summary>
        /// Errors build up here across calls until ClearLastDBError is called. The list exists only
        /// after Init, so AddDBError and ClearLastDBError need Init to have run first.
        /// </summary>
        public List<BookDBError> LastDBError { get; set; }

        #region Public Member

        /// <summary>
        /// Returns a command of the back end's own type for pCommandText, which Execute can then
        /// run against this connection.
        /// </summary>
        public abstract BaseBookDBCommand GetCommand(String pCommandText);
        public abstract BaseBookDBSqlHelper GetHelper();

        public OpenDBConnection OpenConnection()
        {
            return new OpenDBConnection(this);
        }

        #endregion

        /// <summary>
        /// Must run before the object is used. It starts a fresh, empty error list and resets
        /// Connection to null, so the subclass has to assign Connection afterwards.
        /// </summary>
        public void Init(String pConnectionString, String pDBKey, String pLogin, String pPassword, Boolean pReadonly, ConnectionType pType = ConnectionType.BookPath)
        {
            Login = pLogin;
            ConnectionString = pConnectionString;
            Readonly = pReadonly;
            DBKey = pDBKey;
            Password = pPassword;
            Connection = null;
            LastDBError = new List<BookDBError>();
            Type = pType;
        }

        public class PackingFinished:EventArgs
        {
            public PackingFinished()
            {
            }
        }
        /// <summary>
        /// Event data for Pack's progress handler, naming the table being packed and its progress
        /// value.
        /// </summary>
        public class PackingProgress : EventArgs
        {
            public String TableName = "";
            public Int32 Progress = 0;
            public PackingProgress(String pTableName, Int32 pProgress)
            {
                TableName = pTableName;
                Progress = pProgress;
            }
        }

        public abstract BookObject Open();
        public abstract IDbTransaction BeginTransaction();
        public abstract void Commit(IDbTransaction pTransaction);
        public abstract void Rollback(IDbTransaction pTransaction);
        public abstract void Close();
        public abstract Boolean IsOpened();
        public abstract void OpenConnectionOnly();
        public abstract String Upgrade();
        public abstract Boolean IsUpgradeRequired();
        public abstract TableObject ReadTableSchema(BookObject pBookObject, long pTableIndex);
        public abstract Boolean AddNewTableSchema(TableObject pTableObject);
        public abstract Boolean UpdateTableSchema(TableObject pTableObject, TableObject pOriTableObject);
        public abstract Boolean RemoveTableSchema(long pTableIndex);
        public abstract DataTable ReadTableData(TableObject pTableObject);
        public abstract DataTable ReadFieldLookupData(FieldObject pFieldObject, String pExternalBasePath, out TableObject pTableObject);
        public abstract void SaveBookSetting(BookObject pBookObject, String pKey);
        public abstract void SaveTableSetting(TableObject pTableObject, String pKey);
        public abstract void SaveFieldSetting(FieldObject pFieldObject, String pKey);
        public abstract long GetNextTableIndex();
        public abstract long GetIdentity();
        public abstract Boolean CheckActualTableExist(long pTableIndex);
        public abstract TagObject GetTagList();

        public abstract Boolean SavePluginData(BookObject pBookObject, BasePluginObject pPluginData);
        public abstract Boolean IsPluginDataExist(BookObject pBookObject, BasePluginObject pPluginData, String pNewName = "");
        public abstract Boolean DeletePluginData(BookObject pBookObject, BasePluginObject pPluginData);

        public abstract void Pack(EventHandler<BaseBookDBConnection.PackingProgress> pPackProgress, EventHandler<BaseBookDBConnection.PackingFinished> pPackFinished);

        #region DB Adapter
        public abstract DataSet ReadSchedule(BookObject pBookObject, TableObject pTableObject,
            String pResourceNameField, String pResourceImageField, String pResourceColorField,
            String pGUID, String pResourceList, Boolean pHideSharedSchedule, String pResourceWhere);
        public abstract DataSet ReadScheduleEmpty(BookObject pBookObject, TableObject pTableObject,
            String pResourceNameField, String pResourceImageField, String pResourceColorField,
            String pGUID, String pResourceList, Boolean pHideSharedSchedule);
        #endregion

        #region Export Feature
        public abstract DataTable GetSummaryDataTable(TableObject pTableObject, SummaryObject pSummary);
        #endregion

        public void ClearLastDBError()
        {
            LastDBError.Clear();
        }
        public void AddDBError(long pID, String pTitle, String pDescription)
        {
            LastDBError.Add(new BookDBError(pID, pTitle, pDescription));
        }        
        /// <summary>
        /// Records the exception with ID -1, its Source as the title and its Message as the
        /// description.
        /// </summary>
        public void AddDBError(Exception ex)
        {
            this.AddDBError(-1, ex.Source, ex.Message);
        }

        public class OpenDBConnection : IDisposable
        {
            public BaseBookDBConnection Connection = null;
            private Boolean _ShouldClose = false;
            public OpenDBConnection(BaseBookDBConnection pConnection)
            {
                Connection = pConnection;
                if (Connection != null)
                {
                    // Only a connection opened here is marked for closing. A wrapper around an
                    // already open connection therefore leaves it open on Dispose, which is what
                    // nested using blocks need.
                    if (!Connection.IsOpened())
                    {
                        // Calls Open on the underlying IDbConnection, so the subclass must already
                        // have assigned it.
                        Connection.Connection.Open();
                        _ShouldClose = true;
                    }
                }
            }
            public void Close()
            {
                if (_ShouldClose)
                {
                    if (Connection != null)
                    {
                        // Closes through the owning connection's Close, so the subclass's own
                        // closing logic runs.
                        Connection.Close();
                    }
                }
            }
            #region IDisposable Members

            public void Dispose()
            {
                Close();
            }

            #endregion
        }

        #region Extend Member

        public Boolean Execute(BaseBookDBCommand pCommand)
        {
            return Execute(new List<BaseBookDBCommand>() { pCommand });       
        }

        /// <summary>
        /// Does nothing and returns false when the connection is closed. Otherwise the commands run
        /// in list order, and a failure does not stop the rest. With three commands where the
        /// second throws, the first and third end with IsOk true, the second holds IsOk false and
        /// its exception, one error is added to LastDBError, and the method returns false. An empty
        /// list on an open connection returns true.
        /// </summary>
        public Boolean Execute(List<BaseBookDBCommand> pCommandCollection)
        {
            Boolean _Result = false;
            
            if (IsOpened())
            {
                _Result = true;
                Array.ForEach(pCommandCollection.ToArray(), delegate(BaseBookDBCommand _command)
                {
                    // An existing Result object is reused, so only the fields set below change.
                    if (_command.Result == null) _command.Result = new BookDBCommandResult();
                    try
                    {
                        switch (_command.CommandType)
                        {
                            case CommandExecuteType.DataTable:
                                try
                                {
                                    _command.Result.ResultDataTable = _command.ExecuteDataTable(this);
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                                break;
                            case CommandExecuteType.ExecuteScalar:
                                _command.Result.ResultScalar = _command.ExecuteScalar(this);
                                break;
                            case CommandExecuteType.ExecuteNonQuery:
                                _command.Result.AffectedRecord = _command.ExecuteNonQuery(this);
                                break;
                        }
                        // The identity is read right after the command on the same connection; if
                        // that read throws, the command counts as failed.
                        if (_command.IsIdentity)
                        {
                            _command.Result.Identity = this.GetIdentity();
                        }
                        _command.Result.IsOk = true;
                    }
                    catch (Exception ex)
                    {
                        _command.Result.IsOk = false;
                        _command.Result.Exception = ex;
                        this.AddDBError(ex);
                        _Result = false;
                    }                    
                });
            }
            return _Result;
        }
        
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Closes only when open, so disposing a connection that was never opened does not call
        /// Close.
        /// </summary>
        public virtual void Dispose()
        {
            if (IsOpened())
            {
                Close();
            }
        }

        #endregion

    }
	
}
