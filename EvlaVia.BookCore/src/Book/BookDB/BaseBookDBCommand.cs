/*
 * Defines the common shape of a database command: the SQL text, how it is to be run, its
 * parameters and a holder for its result. Each provider's subclass supplies the run methods and
 * the way parameters are created. Callers add parameters through AddNewParameter and then run the
 * text against a BaseBookDBConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace EvlaVia.BookCore.Book.BookDB
{
    public abstract class BaseBookDBCommand
    {
        #region *** Properties ***

        public string CommandText { get; set; }

        public CommandExecuteType CommandType { get; set; }

        public bool IsIdentity { get; set; }

        /// <summary>
        /// 傳遞的參數集合
        /// </summary>
        public List<IDataParameter> ParameterCollection { get; set; }

        /// <summary>
        /// 執行命令後的結果集合
        /// </summary>
        public BookDBCommandResult Result { get; set; }

        #endregion

        #region *** Constructors ***

        public BaseBookDBCommand()
        {
            // Both start non-null, so AddNewParameter can append at once and every command has a
            // result holder before any run.
            ParameterCollection = new List<IDataParameter>();
            Result = new BookDBCommandResult();
            // A new command counts as a table query unless the caller sets another type.
            CommandType = CommandExecuteType.DataTable;
        }

        #endregion

        #region *** Functions ***

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>The serialize.</returns>
        public byte[] GetSerialize()
        {
            return null;
        }

        #endregion

        #region 抽象方法

        /// <summary>
        /// In the shown subclasses, rows are visited in table order and the walk stops at the first
        /// row for which pAction returns true.
        /// </summary>
        public abstract void ExecuteDataTableForEach(BaseBookDBConnection pConnection, Func<DataRow, bool> pAction);

        public abstract DataTable ExecuteDataTable(BaseBookDBConnection pConnection);

        public abstract object ExecuteScalar(BaseBookDBConnection pConnection);

        public abstract int ExecuteNonQuery(BaseBookDBConnection pConnection);

        /// <summary>
        /// 在這裡使用的參數一定要符合資料庫的參數型態，不然會有查詢錯誤
        /// </summary>
        /// <param name="pName">参数名称</param>
        /// <param name="pValue">参数值</param>
        /// <param name="pType">参数型态</param>
        public abstract IDataParameter AddNewParameter(string pName, object pValue, DbType pType);

        #endregion
    }
}
