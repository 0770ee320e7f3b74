/*
 * Defines a connection type that derives from VistaDBBookConnection and overrides its open,
 * transaction, schema, settings, plugin, schedule and maintenance members. Every override shown
 * forwards its arguments unchanged to the base and returns the base result, so a
 * ServerBookConnection behaves exactly as its parent does. Changing one override alters only that
 * operation for instances of this class and leaves VistaDBBookConnection itself untouched.
 */
using System;
using System.Data;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book.BookDB.Server
{
    public class ServerBookConnection : EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection
    {
        /// <summary>
        /// All initial state comes from the base constructor; this class adds no fields.
        /// </summary>
        public ServerBookConnection(): base()
        {
            
        }

        public override BookObject Open()
        {
            return base.Open();
        }

        public override void OpenConnectionOnly()
        {
            base.OpenConnectionOnly();
        }

        public override void Close()
        {
            base.Close();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// The IDbTransaction returned here is the one to hand back to Commit or Rollback below,
        /// and all three go straight to the base.
        /// </summary>
        public override IDbTransaction BeginTransaction()
        {
            return base.BeginTransaction();
        }

        public override void Commit(IDbTransaction pTransaction)
        {
            base.Commit(pTransaction);
        }

        public override void Rollback(IDbTransaction pTransaction)
        {
            base.Rollback(pTransaction);
        }

        public override bool IsOpened()
        {
            return base.IsOpened ();
        }

        /// <summary>
        /// C# takes a default argument from the type the call is made through, so pNewName defaults
        /// to "" here only when called through a ServerBookConnection reference; through a base
        /// reference the base's default applies.
        /// </summary>
        public override bool IsPluginDataExist(BookObject pBookObject, EvlaVia.BookCore.Book.Plugin.BasePluginObject pPluginData, string pNewName = "")
        {
            return base.IsPluginDataExist(pBookObject, pPluginData, pNewName);
        }

        public override bool IsUpgradeRequired()
        {
            return base.IsUpgradeRequired();
        }

        public override BaseBookDBCommand GetCommand(string pCommandText)
        {
            return base.GetCommand(pCommandText);
        }

        /// <summary>
        /// Forwarding leaves hashing exactly as the base defines it; Equals is not overridden in
        /// this class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override BaseBookDBSqlHelper GetHelper()
        {
            return base.GetHelper();
        }

        public override long GetIdentity()
        {
            return base.GetIdentity();
        }

        public override long GetNextTableIndex()
        {
            return base.GetNextTableIndex();
        }

        public override TagObject GetTagList()
        {
            return base.GetTagList();
        }

        /// <summary>
        /// Both the progress and the completion handler go straight to the base, which decides when
        /// they are raised.
        /// </summary>
        public override void Pack(EventHandler<PackingProgress> pPackProgress, EventHandler<PackingFinished> pPackFinished)
        {
            base.Pack(pPackProgress, pPackFinished);
        }

        public override bool CheckActualTableExist(long pTableIndex)
        {
            return base.CheckActualTableExist(pTableIndex);
        }

        public override bool AddNewTableSchema(TableObject pTableObject)
        {
            return base.AddNewTableSchema(pTableObject);
        }

        public override bool DeletePluginData(BookObject pBookObject, EvlaVia.BookCore.Book.Plugin.BasePluginObject pPluginData)
        {
            return base.DeletePluginData(pBookObject, pPluginData);
        }

        /// <summary>
        /// The base call fills the out parameter, and it reaches the caller untouched.
        /// </summary>
        public override DataTable ReadFieldLookupData(FieldObject pFieldObject, string pExternalBasePath, out TableObject pTableObject)
        {
            return base.ReadFieldLookupData(pFieldObject, pExternalBasePath, out pTableObject);
        }

        /// <summary>
        /// Forwards all nine schedule arguments in the same order; ReadScheduleEmpty below takes
        /// the same list without pResourceWhere.
        /// </summary>
        public override DataSet ReadSchedule(BookObject pBookObject, TableObject pTableObject, string pResourceNameField, string pResourceImageField, string pResourceColorField, string pGUID, string pResourceList, bool pHideSharedSchedule, string pResourceWhere)
        {
            return base.ReadSchedule(pBookObject, pTableObject, pResourceNameField, pResourceImageField, pResourceColorField, pGUID, pResourceList, pHideSharedSchedule, pResourceWhere);
        }

        public override DataSet ReadScheduleEmpty(BookObject pBookObject, TableObject pTableObject, string pResourceNameField, string pResourceImageField, string pResourceColorField, string pGUID, string pResourceList, bool pHideSharedSchedule)
        {
            return base.ReadScheduleEmpty(pBookObject, pTableObject, pResourceNameField, pResourceImageField, pResourceColorField, pGUID, pResourceList, pHideSharedSchedule);
        }

        public override DataTable ReadTableData(TableObject pTableObject)
        {
            return base.ReadTableData(pTableObject);
        }

        public override TableObject ReadTableSchema(BookObject pBookObject, long pTableIndex)
        {
            return base.ReadTableSchema(pBookObject, pTableIndex);
        }

        public override bool RemoveTableSchema(long pTableIndex)
        {
            return base.RemoveTableSchema(pTableIndex);
        }

        public override void SaveBookSetting(BookObject pBookObject, string pKey)
        {
            base.SaveBookSetting(pBookObject, pKey);
        }

        public override void SaveFieldSetting(FieldObject pFieldObject, string pKey)
        {
            base.SaveFieldSetting(pFieldObject,pKey);
        }

        public override bool SavePluginData(BookObject pBookObject, EvlaVia.BookCore.Book.Plugin.BasePluginObject pPluginData)
        {
            return base.SavePluginData(pBookObject, pPluginData);
        }

        public override void SaveTableSetting(TableObject pTableObject, string pKey)
        {
            base.SaveTableSetting(pTableObject, pKey);
        }

        /// <summary>
        /// Arguments pass in the same order, with the new schema first and pOriTableObject second.
        /// </summary>
        public override bool UpdateTableSchema(TableObject pTableObject, TableObject pOriTableObject)
        {
            return base.UpdateTableSchema(pTableObject, pOriTableObject);
        }

        /// <summary>
        /// Pairs with IsUpgradeRequired above; both defer to the base.
        /// </summary>
        public override string Upgrade()
        {
            return base.Upgrade();
        }
    }
}
