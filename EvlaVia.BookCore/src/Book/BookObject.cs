/*
 * Models a book: its tables, recycle-bin tables, users, options and plugin data, serialized
 * together with the object. The same object also does work on the book's database. Constants are
 * loaded from the serialized "Constant_Options" property and cached per book under the static
 * GlobalConstantList, and TransformConstant uses them to replace "__Name__" and "_Name_" tokens in
 * text. Table operations (delete, re-parent, recycle, schema load) take a BaseBookDBConnection,
 * build SQL through its helper and change the in-memory collections only as each method describes.
 * Tables loaded by GetTableObject get their auto-increment fields wired to
 * OnAutoIncrementNumberRequest, which uses the Connection property to draw numbers from a pattern
 * table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvlaVia.BookCore.Common;
using System.Text.RegularExpressions;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookCore.Book
{
    /// <summary>
    /// 物件描述了一個書本物件
    /// </summary>
    [Serializable()]
    public class BookObject : BaseObject<string>
    {
        //===============================================================================================
        public static string               FieldNameAutoID = "_auto_id";
        /// <summary>
        /// The parent record ID column; IsSystemField matches this name and FieldNameAutoID
        /// case-insensitively.
        /// </summary>
        public static string               FieldNameParentAutoID = "_auto_id_parent";
        /// <summary>
        /// Starts with "$__", so IsSystemField treats it as a system column through its "$_" prefix
        /// test; the same holds for FieldNameTag.
        /// </summary>
        public static string               FieldNameCheck = "$__checked";
        public static string               FieldNameTag = "$__tag";
        /// <summary>
        /// Composite format string with one placeholder, filled in with string.Format.
        /// </summary>
        public static string               DefaultTableName = "Table{0}";
        [NonSerialized]
        public static List<ConstantObject> GlobalConstantList = null;
        [NonSerialized]
        public static Dictionary<long, List<ConstantObject>> TableConstantList = new Dictionary<long, List<ConstantObject>>();
        //===============================================================================================
        /// <summary>
        /// 書本名稱
        /// </summary>
        private string                              BookName_ = "";
        /// <summary>
        /// 書本檔案儲存路徑
        /// </summary>
        private string                              SourcePath_ = "";
        /// <summary>
        /// 書本檔案的唯讀屬性
        /// </summary>
        private bool                                Readonly_ = false;
        /// <summary>
        /// 驗證物件列表
        /// </summary>
        private List<AuthenticationObject> Authentication_;
        /// <summary>
        /// 管理員驗證物件
        /// </summary>
        private AuthenticationObject AdminAuthentication_;
        /// <summary>
        /// 資料表集合
        /// </summary>
        private List<TableObject>          TableCollection_;
        /// <summary>
        /// 回收桶集合資料表
        /// </summary>
        private List<TableObject> RecycleTableCollection_;
        /// <summary>
        /// Book 屬性儲存位置
        /// </summary>
        private Dictionary<string, string> Options_;
        /// <summary>
        /// 資料庫連線物件
        /// </summary>
        [NonSerialized()]
        private BaseBookDBConnection                _Connection = null;
        /// <summary>
        /// 本書本的常數物件清單
        /// </summary>
        [NonSerialized()]
        private List<ConstantObject>                ConstantList_ = null;
        /// <summary>
        /// The GlobalConstantList that ConstantList_ was loaded under
        /// </summary>
        [NonSerialized()]
        private List<ConstantObject>                ConstantListGlobal_ = null;
        /// <summary>
        /// 附加元件使用資料物件集合
        /// </summary>
        private List<BasePluginObject>     PluginDataCollection_;
        //===============================================================================================
        #region "屬性"
        /// <summary>
        /// 書本識別名稱
        /// </summary>
        public string BookName
        {
            get { return BookName_; }
            set { BookName_ = value; }
        }
        /// <summary>
        /// 書本檔案儲存路徑
        /// </summary>
        public string SourcePath
        {
            get { return SourcePath_; }
            set { SourcePath_ = value; }
        }
        /// <summary>
        /// 書本檔案的唯讀屬性
        /// </summary>
        public bool Readonly
        {
            get { return Readonly_; }
            set { Readonly_ = value; }
        }
        /// <summary>
        /// 書本使用者認證清單
        /// </summary>
        public List<AuthenticationObject> Authentication
        {
            get { return Authentication_; }
            set { Authentication_ = value; }
        }
        /// <summary>
        /// 管理員認證
        /// </summary>
        public AuthenticationObject AdminAuthentication
        {
            get { return AdminAuthentication_; }
            set { AdminAuthentication_ = value; }
        }
        /// <summary>
        /// 資料表集合
        /// </summary>
        public List<TableObject> TableCollection
        {
            get { return TableCollection_; }
            set { TableCollection_ = value; }
        }
        /// <summary>
        /// 回收桶集合資料表
        /// </summary>
        public List<TableObject> RecycleTableCollection
        {
            get { return RecycleTableCollection_; }
            set { RecycleTableCollection_ = value; }
        }
        /// <summary>
        /// Book 屬性儲存位置
        /// </summary>
        public Dictionary<string, string> Options
        {
            get { return Options_; }
            set { Options_ = value; }
        }
        /// <summary>
        /// 資料庫連線物件
        /// </summary>
        public BaseBookDBConnection Connection
        {
            get { return _Connection; }
            set { _Connection = value; }
        }
        /// <summary>
        /// 附加元件使用資料物件集合
        /// </summary>
        public List<BasePluginObject> PluginDataCollection
        {
            get { return PluginDataCollection_; }
            set { PluginDataCollection_ = value; }
        }
        /// <summary>
        /// The book file's full path (SourcePath).
        /// </summary>
        public string FileFullName
        {
            get { return SourcePath; }
            set { SourcePath = value; }
        }
        /// <summary>
        /// TableCollection by table ID.
        /// </summary>
        public KeyedList<long, TableObject> Tables
        {
            // A new KeyedList is built over TableCollection on every read, keyed by each table's
            // ID.
            get { return new KeyedList<long, TableObject>(TableCollection, _Table => _Table.ID); }
        }
        /// <summary>
        /// The book's description, a book setting.
        /// </summary>
        public string Description
        {
            // Stored through the base-class property store under "book_description", so it is
            // serialized with the other book properties.
            get { return GetProperty("book_description", ""); }
            set { AddProperty("book_description", value); }
        }
        /// <summary>
        /// Name of the record ID column (FieldNameAutoID).
        /// </summary>
        public static string AutoIDFieldName
        {
            get { return FieldNameAutoID; }
        }
        /// <summary>
        /// Name of the parent record ID column (FieldNameParentAutoID).
        /// </summary>
        public static string AutoIDParentFieldName
        {
            get { return FieldNameParentAutoID; }
        }

        #endregion
        //===============================================================================================

        //===============================================================================================
        /// <summary>
        /// 建構函式
        /// </summary>
        public BookObject()
        {
            // Every collection starts non-null, so callers can add to them at once. Connection
            // stays null until assigned, and OnAutoIncrementNumberRequest does nothing while it is
            // null.
            AdminAuthentication = new AuthenticationObject();
            Authentication = new List<AuthenticationObject>();
            TableCollection = new List<TableObject>();
            RecycleTableCollection = new List<TableObject>();
            Options = new Dictionary<string, string>();
            PluginDataCollection = new List<BasePluginObject>();
        }
        //===============================================================================================
        /// <summary>
        /// 回傳空字串
        /// </summary>
        /// <returns></returns>
        public static string GetBookKey()
        {
            string vReturnValue = "";
            return vReturnValue;
        }
        /// <summary>
        /// Whether pFieldName is a column the book adds itself: the record IDs, or a "$_" check/tag column.
        /// </summary>
        public static bool IsSystemField(string pFieldName)
        {
            // A null name fails both case-insensitive comparisons and becomes "" for the prefix
            // test, so null returns false. "_AUTO_ID" matches, but "x$_" does not, because the
            // "$_" test is on the start of the name only.
            return string.Compare(pFieldName, FieldNameAutoID, true) == 0 || string.Compare(pFieldName, FieldNameParentAutoID, true) == 0 || (pFieldName ?? "").StartsWith("$_");
        }
        /// <summary>
        /// The title shown for the book: its name.
        /// </summary>
        public string GetTitle()
        {
            return BookName;
        }
        //===============================================================================================
        /// <summary>
        /// 將內容中常數字串轉換成常數
        /// </summary>
        /// <param name="pContent">欲處理的內容</param>
        /// <param name="pTableObject">table物件主要用來找所用的常數有哪些</param>
        /// <returns>處理後的結果</returns>
        public string TransformConstant(string pContent, TableObject pTableObject)
        {
            // The table's own constant list from the static TableConstantList wins. Otherwise null
            // is passed on, which makes the other overload fall back to this book's list.
            if (pTableObject != null)
            {
                if (TableConstantList.ContainsKey(pTableObject.ID))
                    return TransformConstant(pContent, TableConstantList[pTableObject.ID]);
                else
                    return TransformConstant(pContent, (List<ConstantObject>)null);
            }
            else
                return TransformConstant(pContent, (List<ConstantObject>)null);
        }
        //===============================================================================================
        /// <summary>
        /// 將內容中常數字串轉換成常數
        /// </summary>
        /// <param name="pContent">欲處理的內容</param>
        /// <param name="pConstantList">常數集合</param>
        /// <returns>處理後的結果</returns>
        public string TransformConstant(string pContent, List<ConstantObject> pConstantList = null)
        {
            // Blank or whitespace-only content is returned as it is, with no constant lookup.
            string _Result = pContent;
            //------------------------------------------------------
            if (string.IsNullOrEmpty(_Result.Trim()))
                return _Result;
            //------------------------------------------------------
            if (pConstantList == null)
                pConstantList = GetConstantList();
            //------------------------------------------------------
            pConstantList.ForEach(delegate(ConstantObject _Constant)
            {
                // The double-underscore form is replaced first. With constant PI valued 3.14,
                // "a__PI__b" becomes "a3.14b"; in the other order, "_PI_" inside "__PI__" would be
                // replaced first and leave "a_3.14_b".
                string _DoubleUnderline = string.Format("__{0}__", _Constant.Name);
                string _Underline = string.Format("_{0}_", _Constant.Name);
                // string.Replace is ordinal and case-sensitive, so "__pi__" is not replaced for a
                // constant named PI. GetValue is read again for each form.
                _Result = _Result.Replace(_DoubleUnderline, _Constant.GetValue().ToString());
                _Result = _Result.Replace(_Underline, _Constant.GetValue().ToString());
            });
            return _Result;
        }
        //===============================================================================================
        /// <summary>
        /// 依照指定的資料表取得常數清單
        /// </summary>
        /// <param name="pTableObject">表格物件</param>
        /// <returns>常數物件清單</returns>
        public List<ConstantObject> GetConstantList(TableObject pTableObject)
        {
            // Falls back to the book's own list when the table is null or has no entry in
            // TableConstantList.
            if (pTableObject != null)
            {
                if (TableConstantList.ContainsKey(pTableObject.ID))
                {
                    return TableConstantList[pTableObject.ID];
                }
            }
            return GetConstantList();
        }
        //===============================================================================================
        /// <summary>
        /// 取得常數物件清單
        /// </summary>
        /// <returns></returns>
        public List<ConstantObject> GetConstantList()
        {
            // Each book caches its own constants under the GlobalConstantList of that time (the
            // list first loaded after it was last null); setting it back to null makes every book
            // reload its constants.
            List<ConstantObject> _Result = (GlobalConstantList != null && GlobalConstantList == ConstantListGlobal_) ? ConstantList_ : null;
            //------------------------------------------------------
            //檢查常數集合是否有值，否則重新建立
            if (_Result == null)
            {
                // Any exception while reading or deserializing leaves an empty list, and that
                // empty list is cached like a loaded one until GlobalConstantList changes.
                try
                {
                    // The constants live serialized as a byte array in the book property
                    // "Constant_Options". With no such property the list is empty.
                    byte[] vByteArray = GetProperty<byte[]>("Constant_Options", null);
                    if (vByteArray != null)
                    {
                        _Result = Common.Utilities.Deserialize<List<ConstantObject>>(vByteArray, new List<ConstantObject>(), false);
                        if (_Result == null)
                        {
                            _Result = new List<ConstantObject>();
                        }
                    }
                    //-----清除物件的執行值-----
                    if (_Result != null)
                    {
                        // A freshly loaded list has each constant's runtime value cleared, so a
                        // reload never carries values over from an earlier run.
                        _Result.ForEach(delegate(ConstantObject _Constant)
                        {
                            _Constant.ClearRuntimeValue();
                        });
                    }//if
                    //-----清除物件的執行值-----
                    if( _Result == null )
                        _Result = new List<ConstantObject>();
                }
                catch (Exception)
                {
                    _Result = new List<ConstantObject>();
                }
                //
                ConstantList_ = _Result;
                // The first book to load while GlobalConstantList is null installs its own list as
                // the global one. For example, book A loads first and the global list becomes A's.
                // Book B then sees its ConstantListGlobal_ (null) differ from the global list,
                // loads its own list and records A's list as the one it was loaded under.
                if (GlobalConstantList == null) GlobalConstantList = _Result;
                ConstantListGlobal_ = GlobalConstantList;
            }
            //------------------------------------------------------
            return ConstantList_;
        }
        //===============================================================================================
        /// <summary>
        /// 取得函式內容值
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="pStartIndex"></param>
        /// <param name="pEndIndex"></param>
        public string GetFunctionValue(string pFunctionName, string pText, ref int pStartIndex, ref int pEndIndex)
        {
            // Returns the text between a case-insensitive function name plus "(" and the next ")".
            // For "x=SUM (a,b)+1" and name "sum" the pattern is "[Ss][Uu][Mm]\s*\(", which matches
            // at 2 with length 5. The ")" is at 10, so it returns "a,b" with pStartIndex 2 and
            // pEndIndex 10.
            string _Return = "";
            string _SearchPattern = "";
            foreach (char _Char in pFunctionName.ToCharArray())
            {
                _SearchPattern += string.Format("[{0}{1}]", _Char.ToString().ToUpper(), _Char.ToString().ToLower());
            }
            _SearchPattern += @"\s*\(";
            //--------------------------------------------------------------------
            Regex _Regex = new Regex(_SearchPattern);
            Match _Match = _Regex.Match(pText);
            // With no match or no closing ")", the result is "" and both ref indices keep the
            // caller's values.
            if (_Match.Success)
            {
                int _StartIndex = _Match.Index + _Match.Length;
                //取出 ) 結束位置的文字
                Match _Match2 = new Regex(@"\)").Match(pText, _StartIndex);
                if (_Match2.Success)
                {
                    _Return = pText.Substring(_StartIndex, _Match2.Index - _StartIndex);
                    pStartIndex = _Match.Index;
                    pEndIndex = _Match2.Index;
                }
            }
            return _Return;
        }
        //===============================================================================================
        /// <summary>
        /// 取回附加模組資料庫存放路徑
        /// </summary>
        /// <returns></returns>
        public string GetPluginDataPath() 
        {
            // The plugin folder sits beside the book file and is named after BookName, not the
            // file name. A book named Sales whose file is in directory D gives D/Sales.data.
            FileInfo _BookInfo = new FileInfo(SourcePath);
            DirectoryInfo _BookDir = _BookInfo.Directory;
            return Path.Combine(_BookDir.FullName, string.Format("{0}.{1}", BookName, "data"));
        }
        //===============================================================================================
        /// <summary>
        /// 取回附加模組資料庫存放路徑
        /// </summary>
        /// <returns></returns>
        public string GetPluginFilePath(PluginKind pKind, string pFileName = "")
        {
            string _PluginRootPath = GetPluginDataPath();
            // A kind named Report, for example, maps to the subfolder "reports". An empty or null
            // file name returns the folder path itself.
            string _PluginFilePath = Path.Combine(_PluginRootPath, pKind.ToString().ToLower() + "s"); //因為目錄名稱使用類型加上一個 s 作為結尾，所以使用同樣的方式取目錄名稱
            if (!string.IsNullOrEmpty(pFileName)) _PluginFilePath = Path.Combine(_PluginFilePath, pFileName);
            return _PluginFilePath;
        }
        //===============================================================================================
        /// <summary>
        /// 刪除表格
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pConnection"></param>
        public bool DeleteTable(BaseBookDBConnection pConnection, TableObject pTableObject)
        {
            // Returns true only when every statement ran without throwing. If the helper gives no
            // delete-table statements, nothing is run and the result is false.
            bool _Result = false;
            int _RevisionOfTableInfo = 0;
            List<string> _SqlStatementList = pConnection.GetHelper().GetDeleteTable(pTableObject);
            //刪除所有欄位
            //刪除表格
            //清除編號產生器
            if (_SqlStatementList.Count > 0)
            {
                try
                {
                    // Runs in order: the table's delete statements, then the field-list deletes,
                    // then the table's tags (passing -1L) and finally its auto-increment patterns,
                    // the rows that OnAutoIncrementNumberRequest reads. Any exception stops the
                    // run and the method returns false.
                    _SqlStatementList.ForEach(delegate(string _Sql)
                    {
                        BaseBookDBCommand vCommand = pConnection.GetCommand(_Sql);
                        vCommand.ExecuteNonQuery(pConnection);
                    });
                    //--------------------------------------------------------------------------
                    _SqlStatementList = pConnection.GetHelper().GetDeleteTableFieldList(pTableObject);
                    _SqlStatementList.ForEach(delegate(string _Sql)
                    {
                        BaseBookDBCommand vCommand = pConnection.GetCommand(_Sql);
                        vCommand.ExecuteNonQuery(pConnection);
                    });
                    _RevisionOfTableInfo = pConnection.GetCommand(pConnection.GetHelper().GetTagDelete(pTableObject.ID, -1L)).ExecuteNonQuery(pConnection);
                    _RevisionOfTableInfo = pConnection.GetCommand(pConnection.GetHelper().GetPatternDelete(pTableObject.ID)).ExecuteNonQuery(pConnection);
                    // TableCollection and RecycleTableCollection are not touched here, so callers
                    // remove the table from memory themselves.
                    _Result = true;
                    return _Result;
                }
                catch (Exception)
                {
                }
            }
            //--------------------------------------------------------------------------
            return _Result;
        }
        //===============================================================================================
        /// <summary>
        /// 改變父層
        /// </summary>
        /// <param name="pTableIndex"></param>
        /// <param name="pParentTableID"></param>
        /// <returns></returns>
        public bool ChangeParentTable(BaseBookDBConnection pConnection, long pTableIndex, long pParentTableID)
        {
            bool _Result = false;
            try
            {
                // Only live tables in TableCollection are searched, not the recycle bin.
                // pTableIndex is compared with the table ID, not with a list position.
                IEnumerable<TableObject> _TableCollection = TableCollection.Where(delegate(TableObject _TableObjectItem)
                {
                    if (_TableObjectItem.ID == pTableIndex) return true;
                    return false;
                });
                if (_TableCollection.Count() > 0)
                {
                    string _Sql = pConnection.GetHelper().GetChangeParentTable(_TableCollection.First(), pParentTableID);
                    // True only when the update affects at least one row. Any exception, or an ID
                    // not found, gives false.
                    _Result = pConnection.GetCommand(_Sql).ExecuteNonQuery(pConnection) > 0;
                }
            }
            catch (Exception)
            {
            }
            return _Result;
        }
        //===============================================================================================
        /// <summary>
        /// 改變表格在回收桶內的狀態，表格若在回收桶保持 False，否則為 True
        /// </summary>
        /// <param name="pConnection"></param>
        /// <param name="pTableIndex"></param>
        /// <param name="pEnabled"></param>
        /// <returns></returns>
        public bool ChangeRecycleTableObject(BaseBookDBConnection pConnection, long pTableIndex, bool pEnabled)
        {
            // pEnabled true restores a table from the recycle bin, and false moves a live table
            // into it. The table is looked up only in the list it is leaving.
            string _Sql = "";
            bool _Result = false;
            TableObject _Table = null;
            //---------------------------------------------------------------
            if (pEnabled)
            {
                IEnumerable<TableObject> _RecycleTableCollection = RecycleTableCollection.Where(delegate(TableObject _TableObjectItem){
                    if (_TableObjectItem.ID == pTableIndex) return true;
                    return false;
                });
                if (_RecycleTableCollection.Count() > 0)
                {
                    _Table = _RecycleTableCollection.First();
                    _Sql = pConnection.GetHelper().GetRecycleTable(_RecycleTableCollection.First(), pEnabled);
                }
            }
            else
            {
                IEnumerable<TableObject> _TableCollection = TableCollection.Where(delegate(TableObject _TableObjectItem){
                    if (_TableObjectItem.ID == pTableIndex) return true;
                    return false;
                });
                if (_TableCollection.Count() > 0)
                {
                    _Table = _TableCollection.First();
                    _Sql = pConnection.GetHelper().GetRecycleTable(_TableCollection.First(), pEnabled);
                }
            }
            //---------------------------------------------------------------
            if (string.IsNullOrEmpty(_Sql) == false)
            {
                // The in-memory lists change only after the SQL affects at least one row, so a
                // failed update leaves both lists as they were. Exceptions from the command are
                // not caught here.
                if (pConnection.GetCommand(_Sql).ExecuteNonQuery(pConnection) > 0)
                {
                    if (pEnabled)
                    {
                        RecycleTableCollection.Remove(_Table);
                        // The moved table is appended, so it ends up last in the target list.
                        TableCollection.Add(_Table); //加回正式表格集合中
                    }
                    else
                    {
                        TableCollection.Remove(_Table);//由正式集合中移除
                        RecycleTableCollection.Add(_Table);
                    }
                    _Result = true;
                }
            }//if (string.IsNullOrEmpty(_Sql) == false)
            //---------------------------------------------------------------
            return _Result;
        }
        //===============================================================================================
        /// <summary>
        /// 取得指定的 TableObject 物件
        /// </summary>
        /// <param name="pTableIndex"></param>
        /// <returns></returns>
        public TableObject GetTableObject(BaseBookDBConnection pConnection, long pTableIndex, bool pReloadTableInfo = false)
        {
            // Returns null when no live table has the ID; recycle-bin tables are not searched and
            // no schema is read.
            TableObject _Result = null;
            IEnumerable<TableObject> _TableObject = 
            from _Table 
            in TableCollection 
            where _Table.ID == pTableIndex 
            select _Table;
            //---------------------------------------------------------------------
            if (_TableObject.Count() > 0)
            {
                if (pReloadTableInfo)
                {
                    // Clearing the fields forces the schema read below, which is how
                    // pReloadTableInfo refreshes a table that is already loaded.
                    _TableObject.First().FieldCollection.Clear();
                }
                if (_TableObject.First().FieldCollection.Count <= 0)
                {
                    // The schema is read only for a table with no fields. A read that throws is
                    // ignored, and the table is then returned with its empty field list.
                    try
                    {
                        _Result = pConnection.ReadTableSchema(this, pTableIndex);
                    }
                    catch (Exception ){ }
                    //取得出資料表的 FIELD 資訊
                    if (_Result != null)
                    {
                        if (pReloadTableInfo)
                        {
                            // Caption, Description, Author and CreatedTime are copied only on a
                            // forced reload; a first load keeps the values already on the table.
                            _TableObject.First().Caption = _Result.Caption;
                            _TableObject.First().Description = _Result.Description;
                            _TableObject.First().Author = _Result.Author;
                            _TableObject.First().CreatedTime = _Result.CreatedTime;
                        }

                        // The fields read from the schema are moved onto the existing table
                        // object, so references to it held elsewhere stay valid.
                        foreach (FieldObject _Field in _Result.FieldCollection)
                        {
                            _Field.Owner = _TableObject.First();
                            _TableObject.First().AddField(_Field);
                            //
                            _Field.AutoIncrement.NumberRequest += new EventHandler<FieldObject.AutoIncrementObject.NumberRequestArgs>(OnAutoIncrementNumberRequest);
                            _Field.AutoIncrement.FieldRequest += new EventHandler<FieldObject.AutoIncrementObject.FieldRequestArgs>(OnAutoIncrementFieldRequest);
                        }
                        //--------------------------------------------------------
                        _TableObject.First().ClearAllProperties();
                        _TableObject.First().CopyProperties(_Result);
                    }
                }
                //
                _Result = _TableObject.First();
             }

            return _Result;
        }
        //===============================================================================================
        void OnAutoIncrementFieldRequest(object sender, FieldObject.AutoIncrementObject.FieldRequestArgs e)
        {
        }
        //===============================================================================================
        void OnAutoIncrementNumberRequest(object sender, FieldObject.AutoIncrementObject.NumberRequestArgs e)
        {
            // With no Connection set, e.Number is left untouched.
            if (Connection == null)
                return;
            decimal vResult = new decimal(1);
            int _RowEffect = 0;
            using (var _OpenConnection = Connection.OpenConnection())
            {
                //取出所有設定值
                BaseBookDBCommand vSelectCommand = Connection.GetCommand(Connection.GetHelper().GetPatternSelect(e.Table.ID, e.Field.Name, e.ResetPattern));
                // Looks up the pattern row for this table, field and reset pattern.
                System.Data.DataTable vDtResult = vSelectCommand.ExecuteDataTable(Connection);
                if (vDtResult.Rows.Count > 0)
                {
                    // An existing row hands out PAT_NextValue, or 1 if that column is null, and
                    // then runs the pattern update with 1L. For a row holding 5, e.Number is 5
                    // once the update affects a row.
                    if (!vDtResult.Rows[0].IsNull("PAT_NextValue"))
                    {
                        vResult = Convert.ToDecimal(vDtResult.Rows[0]["PAT_NextValue"]);
                    }
                    //
                    BaseBookDBCommand vUpdateCommand = Connection.GetCommand(Connection.GetHelper().GetPatternUpdate(e.Table.ID, e.Field.Name, e.ResetPattern, 1L));
                    _RowEffect = vUpdateCommand.ExecuteNonQuery(Connection);
                }
                else
                {
                    /*不存在時重新登入一筆*/
                    BaseBookDBCommand vInsertCommand = Connection.GetCommand(Connection.GetHelper().GetPatternInsert(e.Table.ID, e.Field.Name, e.ResetPattern, 2L));
                    _RowEffect = vInsertCommand.ExecuteNonQuery(Connection);
                }
            }
            // If the update or insert affected no row, the number falls back to 1 whatever was
            // read.
            if (_RowEffect > 0)
                e.Number = vResult;
            else
                e.Number = new decimal(1);
        }
    }
}
