/*
 * Implements the book connection for SQL Server, where commands are MSSqlCommand objects built
 * from plain SQL text and transactions come straight from the underlying IDbConnection. The table
 * index and identity lookups each run one scalar query through MSSqlCommand.ExecuteScalar with
 * this connection. Each of these checks IsOpened first and returns -1 without touching the
 * database when the connection is closed. Connection must be assigned after Init before any of
 * these calls can reach the database.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO.Compression;
using VistaDB;
using EvlaVia.BookCore.Book.Plugin;

#endregion

namespace EvlaVia.BookCore.Book.BookDB.MSSql
{
    public class MSSqlConnection : BaseBookDBConnection
	{
        /// <summary>
        /// Only wraps the text; nothing runs until the command is passed to Execute or one of its
        /// own execute methods.
        /// </summary>
        public override BaseBookDBCommand GetCommand(string pCommandText)
        {
            return new MSSqlCommand(pCommandText);
        }   
        
        public override BaseBookDBSqlHelper GetHelper()
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Returns null instead of throwing when the connection is not open, so callers must check
        /// the result before they pass it to Commit or Rollback.
        /// </summary>
        public override IDbTransaction BeginTransaction()
        {
            if (IsOpened())
            {
                return Connection.BeginTransaction();
            }
            else return null;
        }
        /// <summary>
        /// Commit and Rollback act on pTransaction alone and leave this object's state unchanged; a
        /// null pTransaction throws NullReferenceException.
        /// </summary>
        public override void Commit(IDbTransaction pTransaction)
        {
            pTransaction.Commit();
        }
        public override void Rollback(IDbTransaction pTransaction)
        {
            pTransaction.Rollback();
        }
        public override void OpenConnectionOnly()
        {
            throw new NotImplementedException();
        }

        public override BookObject Open()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Any exception from closing is caught and dropped, so this method does not throw even
        /// when the underlying close fails.
        /// </summary>
        public override void Close()
        {
            try
            {
                if (IsOpened())
                {
                    Connection.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Open means an assigned IDbConnection whose state is exactly Open; a null connection, or
        /// one in any other state, counts as closed.
        /// </summary>
        public override bool IsOpened()
        {
            return Connection != null && Connection.State == ConnectionState.Open;
        }

        public override String Upgrade()
        {
            throw new NotImplementedException();
        }

        public override bool IsUpgradeRequired()
        {
            throw new NotImplementedException();
        }

        public override TableObject ReadTableSchema(BookObject pBookObject, long pTableIndex)
        {
            throw new NotImplementedException();
        }

        public override Boolean AddNewTableSchema(TableObject pTableObject)
        {
            throw new NotImplementedException();
        }

        public override Boolean UpdateTableSchema(TableObject pTableObject, TableObject pOriTableObject)
        {
            throw new NotImplementedException();
        }

        public override Boolean RemoveTableSchema(long pTableIndex)
        {
            throw new NotImplementedException();
        }

        public override DataTable ReadTableData(TableObject pTableObject)
        {
            throw new NotImplementedException();
        }

        public override DataTable ReadFieldLookupData(FieldObject pFieldObject, String pExternalBasePath, out TableObject pTableObject)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Computes one more than the largest TBL_Index in _tables, so a maximum of 7 gives 8.
        /// isnull turns an empty table's null maximum into 0, which makes the first index 1. A null
        /// scalar also yields 1, and a closed connection yields -1.
        /// </summary>
        public override long GetNextTableIndex()
        {
            long _Index = -1;
            if (IsOpened())
            {
                MSSqlCommand _cmd = new MSSqlCommand("select isnull(max(TBL_Index),0)+1 as NextIndex from _tables");
                object o = _cmd.ExecuteScalar(this);
                if (o != null) _Index = Convert.ToInt64(o);
                else _Index = 1;
            }
            
            return _Index;
        }

        public override TagObject GetTagList()
        {
            throw new NotImplementedException();
        }

        public override Boolean CheckActualTableExist(long pTableIndex)
        {
            throw new NotImplementedException();
        }

        public override long GetIdentity()
        {
            long _ID = -1;
            if (IsOpened())
            {
                MSSqlCommand _cmd = new MSSqlCommand("select @@IDENTITY");
                object o = _cmd.ExecuteScalar(this);
                if (o != null && o != DBNull.Value) _ID = Convert.ToInt64(o);
            }

            return _ID;
        }

        public override void SaveBookSetting(BookObject pBookObject, String pKey)
        {
            throw new NotImplementedException();
        }
        public override void SaveTableSetting(TableObject pTableObject, String pKey)
        {
            throw new NotImplementedException();
        }
        public override void SaveFieldSetting(FieldObject pFieldObject, String pKey)
        {
            throw new NotImplementedException();
        }

        public override Boolean SavePluginData(BookObject pBookObject, BasePluginObject pPluginData)
        {
            throw new NotImplementedException();
        }

        public override Boolean IsPluginDataExist(BookObject pBookObject, BasePluginObject pPluginData, String pNewName = "")
        {
            throw new NotImplementedException();
        }

        public override Boolean DeletePluginData(BookObject pBookObject, BasePluginObject pPluginData)
        {
            throw new NotImplementedException();
        }

        #region Packing Book Database

        public override void Pack(EventHandler<BaseBookDBConnection.PackingProgress> pPackProgress, EventHandler<BaseBookDBConnection.PackingFinished> pPackFinished)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region DB Adapter

        public override DataSet ReadSchedule(BookObject pBookObject, TableObject pTableObject, string pResourceNameField, string pResourceImageField, string pResourceColorField, string pGUID, string pResourceList, Boolean pHideSharedSchedule, string pResourceWhere)
        {
            throw new NotImplementedException();
        }
        #endregion
        #region Schedule ?

        public override DataSet ReadScheduleEmpty(BookObject pBookObject, TableObject pTableObject, String pResourceNameField, String pResourceImageField, String pResourceColorField, String pGUID, String pResourceList, Boolean pHideSharedSchedule)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Export Feature

        public override DataTable GetSummaryDataTable(TableObject pTableObject, SummaryObject pSummary)
        {
            throw new NotImplementedException();
        }

        #endregion
	}
}
