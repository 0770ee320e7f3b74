/*
 * Declares, for each database provider, the SQL builders the book store relies on. They cover
 * inserting, updating, deleting and selecting rows; creating, altering and deleting tables; and
 * statements for settings, tags, patterns, schedules and users. Every member is abstract, so the
 * base holds no state and each subclass decides the SQL dialect. Most builders return a statement
 * as a string for a command to run. Some also write into a BaseBookDBCommand they are given, and a
 * few build whole commands or return lists of statements or commands.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace EvlaVia.BookCore.Book.BookDB
{
    /// <summary>
    /// The class has no fields and no constructor logic, so all behaviour listed below comes from
    /// the provider subclass.
    /// </summary>
    public abstract class BaseBookDBSqlHelper
    {
        #region *** Functions ***

        #region 共用方法

        /// <summary>
        /// 取得自動編號
        /// </summary>
        /// <returns></returns>
        public abstract String GetIdentity();

        #endregion

        #region 一般方法

        /// <summary>
        /// 產生新增一筆資料的語法，并寫入pCommand
        /// </summary>
        /// <param name="pCommand"></param>
        /// <param name="pTableName"></param>
        /// <param name="pParentAutoID"></param>
        /// <returns></returns>
        public abstract String GetInsert(BaseBookDBCommand pCommand, String pTableName, Int64 pParentAutoID = -1);

        /// <summary>
        /// Unlike GetInsert, this builds and returns a whole command from the field list. When the
        /// caller leaves them out, pDuplicateRow and pMapping arrive as null, pUseAutoIncrement as
        /// false and pParentAutoID as -1, so a subclass must accept these defaults.
        /// </summary>
        public abstract BaseBookDBCommand GetInsertDefault(List<FieldObject> pFieldCollection, String pTableName, Int64 pParentAutoID = -1, DataRow pDuplicateRow = null, Boolean pUseAutoIncrement = false, Dictionary<String, String> pMapping = null);

        /// <summary>
        /// 產生普通修改的語法，修改pAutoID那筆資料的值，並寫入pCommand
        /// </summary>
        /// <param name="pCommand"></param>
        /// <param name="pTableName"></param>
        /// <param name="pAutoID"></param>
        /// <returns></returns>
        public abstract String GetUpdate(BaseBookDBCommand pCommand, String pTableName, Int64 pAutoID);

        /// <summary>
        /// 產生以where條件的修改語法，並寫入pCommand
        /// </summary>
        /// <param name="pCommand"></param>
        /// <param name="pTableName"></param>
        /// <param name="pWhere"></param>
        /// <returns></returns>
        public abstract String GetUpdate(BaseBookDBCommand pCommand, String pTableName, String pWhere);

        /// <summary>
        /// Targets one field of row pAutoID and returns a ready command rather than text. Since
        /// pValue is typed Object, converting it to the column's type is left to the subclass.
        /// </summary>
        public abstract BaseBookDBCommand GetUpdateValue(FieldObject pFieldObject, String pTableName, Int64 pAutoID, Object pValue);

        /// <summary>
        /// 產生普通刪除的語法，刪除pAutoID指定的那筆資料
        /// </summary>
        /// <param name="pCommand"></param>
        /// <param name="pTableName"></param>
        /// <param name="pAutoID"></param>
        /// <returns></returns>
        public abstract String GetDelete(BaseBookDBCommand pCommand, String pTableName, Int64 pAutoID);

        /// <summary>
        /// 產生以where條件的刪除語法
        /// </summary>
        /// <param name="pCommand"></param>
        /// <param name="pTableName"></param>
        /// <param name="pWhere"></param>
        /// <returns></returns>
        public abstract String GetDelete(BaseBookDBCommand pCommand, String pTableName, String pWhere);

        /// <summary>
        /// With params, callers can pass ids one by one or as an array. A call with no ids gives an
        /// empty array, which the subclass has to handle.
        /// </summary>
        public abstract BaseBookDBCommand GetDeleteValue(String pTableName, params Int64[] pAutoIDList);

        /// <summary>
        /// 取得查詢的語法
        /// </summary>
        /// <param name="pFieldCollection"></param>
        /// <param name="pTableName"></param>
        /// <param name="pAutoID"></param>
        /// <returns></returns>
        public abstract String GetSelect(List<FieldObject> pFieldCollection, String pTableName, Int64 pAutoID);

        /// <summary>
        /// 取得查詢的語法
        /// </summary>
        /// <param name="pFieldCollection"></param>
        /// <param name="pTableName"></param>
        /// <param name="pAutoIDList"></param>
        /// <returns></returns>
        public abstract String GetSelect(List<FieldObject> pFieldCollection, String pTableName, Int64[] pAutoIDList);

        /// <summary>
        /// 以where條件取得查詢的語法
        /// </summary>
        /// <param name="pFieldCollection"></param>
        /// <param name="pTableName"></param>
        /// <param name="pWhere"></param>
        /// <param name="pOrder"></param>
        /// <param name="pUseExpression"></param>
        /// <returns></returns>
        public abstract String GetSelect(List<FieldObject> pFieldCollection, String pTableName, String pWhere, String pOrder, Boolean pUseExpression);

        /// <summary>
        /// 以where條件取得查詢的語法
        /// </summary>
        /// <param name="pFieldCollection"></param>
        /// <param name="pTableName"></param>
        /// <param name="pWhere"></param>
        /// <param name="pOrder"></param>
        /// <param name="pUseExpression"></param>
        /// <param name="pCheckLookupEnquiry">如果下的是Lookup查詢條件則設為true，否則為false</param>
        /// <returns></returns>
        public abstract String GetSelect(List<FieldObject> pFieldCollection, String pTableName, String pWhere, String pOrder, Boolean pUseExpression, Boolean pCheckLookupEnquiry);
        #endregion

        #region 資料表方法

        /// <summary>
        /// 產生新增一個資料表的語法
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public abstract List<String> GetCreateTable(TableObject pTable);

        /// <summary>
        /// 產生異動一個資料表的語法
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pOriTable"></param>
        /// <returns></returns>
        public abstract List<String> GetAlterTable(TableObject pTable, TableObject pOriTable);

        /// <summary>
        /// 產生刪除一個資料表的語法
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public abstract List<String> GetDeleteTable(TableObject pTable);

        /// <summary>
        /// 產生修改資料表Recycle狀態
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pEnabled"></param>
        /// <returns></returns>
        public abstract String GetRecycleTable(TableObject pTable, Boolean pEnabled);

        /// <summary>
        /// 產生修改資料表的上層資料表
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pParentTableID"></param>
        /// <returns></returns>
        public abstract String GetChangeParentTable(TableObject pTable, Int64 pParentTableID);

        /// <summary>
        /// 取得刪除該資料表的語法
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public abstract List<String> GetDeleteTableFieldList(TableObject pTable);

        /// <summary>
        /// All parent ids come in one array and one string is returned, so a single statement
        /// covers several parents. An empty array can arrive and is left to the subclass.
        /// </summary>
        public abstract String GetDeleteByParent(String pTableName, Int64[] pParentDataAutoIDList);
        #endregion

        #region Setting相關方法
        /// <summary>
        /// All four Setting builders take the same pFieldName, pTableID and pKey, so a caller
        /// passes identical values to read, write or remove one entry.
        /// </summary>
        public abstract String GetSettingSelect(String pFieldName, Int64 pTableID, String pKey);

        /// <summary>
        /// pByteParameterName only names a parameter inside the returned text. No byte data is
        /// passed here, so the caller must bind that parameter's value on the command that runs the
        /// text.
        /// </summary>
        public abstract String GetSettingUpdate(String pFieldName, Int64 pTableID, String pKey, String pStringValue, String pByteParameterName);

        /// <summary>
        /// Takes the same arguments as GetSettingUpdate, including the name of the byte parameter
        /// to be bound later.
        /// </summary>
        public abstract String GetSettingInsert(String pFieldName, Int64 pTableID, String pKey, String pStringValue, String pByteParameterName);

        public abstract String GetSettingDelete(String pFieldName, Int64 pTableID, String pKey);

        #endregion

        #region Tag方法

        /// <summary>
        /// This is the only Tag builder without arguments; the others address one row by pTableID
        /// and pDataAutoID.
        /// </summary>
        public abstract String GetTagSelectAll();

        public abstract String GetTagSelect(Int64 pTableID, Int64 pDataAutoID);

        /// <summary>
        /// GetTagInsert and GetTagUpdate take identical arguments, and the caller chooses which one
        /// applies.
        /// </summary>
        public abstract String GetTagInsert(Int64 pTableID, Int64 pDataAutoID, String pValue);

        public abstract String GetTagUpdate(Int64 pTableID, Int64 pDataAutoID, String pValue);

        public abstract String GetTagDelete(Int64 pTableID, Int64 pDataAutoID);

        #endregion

        #region Pattern方法

        /// <summary>
        /// C# chooses between the two GetPatternSelect overloads, and between the two
        /// GetPatternDelete overloads, by argument count. A call with a single Int64 goes to the
        /// form that takes only the table id.
        /// </summary>
        public abstract String GetPatternSelect(Int64 pTableID, String pFieldName, String pResetPattern);

        public abstract String GetPatternSelect(Int64 pTableID);

        public abstract String GetPatternInsert(Int64 pTableID, String pFieldName, String pResetPattern, Int64 pAddValue);

        public abstract String GetPatternUpdate(Int64 pTableID, String pFieldName, String pResetPattern, Int64 pAddValue);

        public abstract String GetPatternDelete(Int64 pTableID, String pFieldName, String pResetPattern);

        public abstract String GetPatternReset(Int64 pTableID, String pFieldName, String pResetPattern, Int64 pAddValue);

        public abstract String GetPatternDelete(Int64 pTableID);

        #endregion

        #region Schedule方法
        /// <summary>
        /// The three Schedule builders take a list of rows plus a GUID string and return a list of
        /// commands, so a subclass can build one command per row. An empty row list can yield an
        /// empty list.
        /// </summary>
        public abstract List<BaseBookDBCommand> GetScheduleInsert(List<DataRow> pDataRowList, String pGUID);

        public abstract List<BaseBookDBCommand> GetScheduleUpdate(List<DataRow> pDataRowList, String pGUID);

        public abstract List<BaseBookDBCommand> GetScheduleDelete(List<DataRow> pDataRowList, String pGUID);
        #endregion

        #region 使用者相關方法
        /// <summary>
        /// Users are created from a login, a display name and a password. Later calls address a
        /// user by pAutoID, except GetUserByLogin, which finds one by login.
        /// </summary>
        public abstract String GetUserInsert(String pLogin, String pDisplayName, String pPassword);

        public abstract String GetUserUpdate(Int64 pAutoID, String pLogin, String pDisplayName);

        public abstract String GetUserDelete(Int64 pAutoID);

        public abstract String GetUserChangePassword(Int64 pAutoID, String pPassword);

        /// <summary>
        /// One builder handles both enabling and disabling, chosen by pEnabled.
        /// </summary>
        public abstract String GetUserEnabled(Int64 pAutoID, Boolean pEnabled);

        public abstract String GetUserByLogin(String pLogin);

        /// <summary>
        /// User-table entries are addressed by user, table and pObjectKey; insert and update also
        /// carry an AuthenticationObject.AuthenticationRight value.
        /// </summary>
        public abstract String GetUserTableSelect(Int64 pUserAutoID, Int64 pTableAutoID, String pObjectKey);

        public abstract String GetUserTableInsert(Int64 pUserAutoID, Int64 pTableAutoID, String pObjectKey, AuthenticationObject.AuthenticationRight pRight);

        /// <summary>
        /// Besides the user, table and key it sets, update takes pAutoID to pick the entry being
        /// changed.
        /// </summary>
        public abstract String GetUserTableUpdate(Int64 pAutoID, Int64 pUserAutoID, Int64 pTableAutoID, String pObjectKey, AuthenticationObject.AuthenticationRight pRight);

        public abstract String GetUserTableDelete(Int64 pAutoID);

        /// <summary>
        /// Entries are deleted either by their own pAutoID or, here, by user, so all of one user's
        /// entries go in a single statement.
        /// </summary>
        public abstract String GetUserTableDeleteByUser(Int64 pUserAutoID);

        #endregion

        /// <summary>
        /// Takes SQL text and the TableObject it concerns and returns rewritten text; the subclass
        /// defines the rewrite rules.
        /// </summary>
        public abstract String TransformSQLExpression(String pSQL, TableObject pTable);

        #endregion

    }
}
