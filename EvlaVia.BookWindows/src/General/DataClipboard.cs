using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;

namespace EvlaVia.BookWindows.General
{
    /// <summary>
    /// Clipboard for copy/paste TableObject
    /// </summary>
    public class DataClipboard
    {
        // Outside class can access its instance
        public static DataClipboard Instance = new DataClipboard();

        /// <summary>
        /// Display format information
        /// </summary>
        public class DisplayInfo
        {
            /// <summary>
            /// Display format
            /// </summary>
            public string DisplayFormat = "";
            /// <summary>
            /// Use rich edit to display?
            /// </summary>
            public bool IsRichEdit = false;

            public DisplayInfo() { }
            public DisplayInfo(string pDisplayFormat, bool pIsRichEdit) { DisplayFormat = pDisplayFormat; IsRichEdit = pIsRichEdit; }
        }

        #region Property

        private string mMainTableName;
        /// <summary>
        /// Title of main data
        /// </summary>
        public string MainTableName
        {
            get { return mMainTableName; }
            set { mMainTableName = value; }
        }

        private DataTable mClipboardMainDataTable;
        /// <summary>
        /// Main data
        /// </summary>
        public DataTable ClipboardMainDataTable
        {
            get { return mClipboardMainDataTable; }
            set { mClipboardMainDataTable = value; }
        }

        private DataSet mClipboardDetailDataSet;
        /// <summary>
        /// Detail data
        /// </summary>
        public DataSet ClipboardDetailDataSet
        {
            get { return mClipboardDetailDataSet; }
            set { mClipboardDetailDataSet = value; }
        }

        private Dictionary<string, string> mClipboardDetailNameMapping;
        /// <summary>
        /// The relation between table and detail table name
        /// </summary>
        public Dictionary<string, string> ClipboardDetailNameMapping
        {
            get { return mClipboardDetailNameMapping; }
            set { mClipboardDetailNameMapping = value; }
        }

        private Dictionary<string, DisplayInfo> mClipboardDisplayList;
        /// <summary>
        /// The relation between fields and display format
        /// </summary>
        public Dictionary<string, DisplayInfo> ClipboardDisplayList
        {
            get { return mClipboardDisplayList; }
            set { mClipboardDisplayList = value; }
        }

        #endregion

        #region Function

        /// <summary>
        /// Check if clipboard has data to paste
        /// </summary>
        /// <returns>Result</returns>
        public static bool HasPasteData()
        {
            // Reads the shared Instance. A clipboard with zero main rows counts as having nothing
            // to paste.
            return Instance.ClipboardMainDataTable.Rows.Count > 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DataClipboard()
        {
            // Clear all
            Clear();
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public void Clear()
        {
            // Every member gets a new empty object, so later code can read Rows and Tables without
            // null checks.
            MainTableName = "";
            ClipboardDetailDataSet = new DataSet();
            ClipboardMainDataTable = new DataTable();
            ClipboardDetailNameMapping = new Dictionary<string, string>();
            ClipboardDisplayList = new Dictionary<string, DisplayInfo>();
        }

        /// <summary>
        /// Copy display information from table object
        /// </summary>
        /// <param name="pTableObject">Read table</param>
        private void CopyDisplayInfo(TableObject pTableObject)
        {
            // Copy the display format of fields
            pTableObject.FieldCollection.ForEach(_FieldObject =>
                {
                    bool _IsRichEdit = false;
                    // Check if it is RTF
                    _IsRichEdit = (_FieldObject.BaseType == FieldBaseType.Memo);
                    // For table Orders and field Qty the key is "Orders.Qty". GetDisplayInfo
                    // builds the same format, so both must stay identical.
                    string _Key = string.Format("{0}.{1}", pTableObject.GetRealTableName(), _FieldObject.Name);
                    // Record information
                    ClipboardDisplayList[_Key] = new DisplayInfo(_FieldObject.DisplayFormat, _IsRichEdit);
                 });
        }

        /// <summary>
        /// Get display information of field
        /// </summary>
        /// <param name="pReadTableName">Read table</param>
        /// <param name="pFieldName">Field name</param>
        /// <returns>Result</returns>
        public DisplayInfo GetDisplayInfo(string pReadTableName, string pFieldName)
        {
            // An unknown field gets an empty format and no rich edit, so callers never receive
            // null from this method.
            DisplayInfo _Info = new DisplayInfo();
            string _Key = string.Format("{0}.{1}", pReadTableName, pFieldName);
            if (ClipboardDisplayList.ContainsKey(_Key))
                _Info = ClipboardDisplayList[_Key];
            return _Info;
        }

        /// <summary>
        /// Copy table data
        /// </summary>
        /// <param name="pTableObject">Copy table</param>
        /// <param name="pList">Copy rows</param>
        /// <returns>Copy result</returns>
        public bool CopyDataTable(TableObject pTableObject, List<long> pList)
        {
            // Set to true once the reads finish, even when no row matched. An exception from the
            // reads propagates instead of returning false.
            bool _Result = false;
            // Empty all
            MainTableName = "";
            // Everything is reset before reading. A copy that throws or finds no rows therefore
            // leaves the clipboard empty rather than holding the earlier copy.
            ClipboardMainDataTable = new DataTable();
            ClipboardDetailNameMapping = new Dictionary<string, string>();
            // Removing the old tables drops their schemas, so a table left from an earlier copy
            // with other columns cannot clash on the Merge below.
            ClipboardDetailDataSet.Tables.Clear();
            ClipboardDetailDataSet.Clear();
            ClipboardDisplayList = new Dictionary<string, DisplayInfo>();
            // For read data
            string _Where = "";
            // List is not empty
            if (pList != null && pList.Count > 0)
            {
                 // For ids 3 and 7 this yields the AutoID field name followed by "in (3,7)". With
                 // a null or empty list the condition stays empty.
                 _Where = string.Format("{0} in ({1})", BookObject.FieldNameAutoID, string.Join(",", pList.ToArray()));
            }
            // Get connection
            BaseBookDBConnection _Connection = pTableObject.Owner.Connection;
            using (BaseBookDBConnection.OpenDBConnection _OpenConnection = _Connection.OpenConnection())
            {
                // Get SQL for read main data
                string _SQL = _Connection.GetHelper().GetSelect(new List<FieldObject>(pTableObject.FieldCollection.ToArray()),
                    pTableObject.GetRealTableName(), _Where, "", true);
                // Get command
                BaseBookDBCommand _Command = _Connection.GetCommand(_SQL);
                // Read data
                DataTable _DataTable = _Command.ExecuteDataTable(_Connection);
                // If has data
                if (_DataTable.Rows.Count > 0)
                {
                    // Update Expression
                    pTableObject.UpdateExpression(_DataTable);
                    // Copy display related information
                    CopyDisplayInfo(pTableObject);
                    // Set main data information
                    MainTableName = string.Format("{0} - {1}", pTableObject.Caption, pTableObject.Owner.BookName);
                    // Merging into a fresh empty table copies both schema and rows, so the
                    // clipboard keeps its own table separate from the one the command returned.
                    ClipboardMainDataTable.Merge(_DataTable);
                    // Named after the real table so it lines up with the "table.field" keys
                    // recorded for display info.
                    ClipboardMainDataTable.TableName = pTableObject.GetRealTableName();
                    // Foreach each value in main data
                    // Read the detail data by ParentAutoID
                    foreach (DataRow _MainDataRow in _DataTable.Rows)
                    {
                        // Foreach each detail table level by level
                        pTableObject.Owner.TableCollection.Where(_DetailTable => _DetailTable.ParentTableID == pTableObject.ID)
                            .ToList().ForEach(_DetailTableObject =>
                                {
                                    // Get SQL for read detail data
                                    _Where = string.Format("{0} = {1}", BookObject.FieldNameParentAutoID,
                                        _MainDataRow[BookObject.FieldNameAutoID]);
                                    // Get select SQL
                                    // Avoid to read uniqueid field
                                    string _DetailSQL = _Connection.GetHelper().GetSelect(new List<FieldObject>(_DetailTableObject.FieldCollection.ToArray()),
                                        _DetailTableObject.GetRealTableName(), _Where, "", true);
                                    // Get command
                                    BaseBookDBCommand _DetailCommand = _Connection.GetCommand(_DetailSQL);
                                    // Read data
                                    DataTable _DetailDataTable = _DetailCommand.ExecuteDataTable(_Connection);
                                    // Copy display related information
                                    CopyDisplayInfo(_DetailTableObject);
                                    // Update expression
                                    _DetailTableObject.UpdateExpression(_DetailDataTable);
                                    // The table is first added with no columns, and Merge then
                                    // brings in the schema and rows. Only direct children of the
                                    // copied table are read, so grandchild tables are not copied.
                                    string _DetailTableName = _DetailTableObject.GetRealTableName();
                                    // Set informatin
                                    if (!ClipboardDetailDataSet.Tables.Contains(_DetailTableName))
                                        ClipboardDetailDataSet.Tables.Add(_DetailTableName);
                                    // Rows from every main row are merged into one table per
                                    // detail table. The ParentAutoID column is kept so that
                                    // PasteData can split them back by original parent.
                                    ClipboardDetailDataSet.Tables[_DetailTableName].Merge(_DetailDataTable);
                                    // Keyed by real table name, with the caption as value.
                                    // PasteData uses this caption to find the target child table.
                                    ClipboardDetailNameMapping[_DetailTableName] = _DetailTableObject.Caption;
                                });
                    }
                }
                _Result = true;
            }
            return _Result;
        }

        /// <summary>
        /// Get mapping
        /// </summary>
        /// <param name="pTableObject">TableObject</param>
        /// <param name="pDataTable">DataTable</param>
        /// <returns>Result</returns>
        private Dictionary<string, string> GetMapping(TableObject pTableObject, DataTable pDataTable)
        {
            // Only fields present as columns with a compatible type are mapped.
            Dictionary<string, string> _Result = new Dictionary<string, string>();
            // Find mapping field between sort table and DataTable
            pTableObject.FieldCollection.ForEach(_FieldObject =>
                {
                    if (pDataTable.Columns.Contains(_FieldObject.Name))
                    {
                        // Base types without a case below stay unmatched.
                        bool _IsMatch = false;
                        // Get data type
                        Type _FieldType = pDataTable.Columns[_FieldObject.Name].DataType;
                        // Thick it is same type or not
                        switch (_FieldObject.BaseType)
                        {
                            case FieldBaseType.String:
                                _IsMatch = (_FieldType == typeof(string));
                                break;
                            // Only these five CLR types count as numeric. A numeric column of any
                            // other type is left out of the mapping.
                            case FieldBaseType.Number:
                                _IsMatch = (_FieldType == typeof(decimal)
                                    || _FieldType == typeof(short)
                                    || _FieldType == typeof(int)
                                    || _FieldType == typeof(long)
                                    || _FieldType == typeof(float));
                                break;
                            case FieldBaseType.DateTime:
                                _IsMatch = (_FieldType == typeof(DateTime));
                                break;
                            case FieldBaseType.Boolean:
                                _IsMatch = (_FieldType == typeof(Boolean));
                                break;
                            case FieldBaseType.Image:
                                _IsMatch = (_FieldType == typeof(Byte[]));
                                break;
                            // RTF content is held in a string column, so it uses the same test as
                            // String.
                            case FieldBaseType.Memo:
                                _IsMatch = (_FieldType == typeof(string));
                                break;
                        }
                        // Set map
                        if (_IsMatch)
                        {
                            // Source and target names are identical. Fields missing here are left
                            // out of the mapping passed to GetInsertDefault.
                            _Result[_FieldObject.Name] = _FieldObject.Name;
                        }
                    }
                });
            return _Result;
        }

        /// <summary>
        /// Paste the data in clipboard to table
        /// </summary>
        /// <param name="pTableObject">Paste TableObject</param>
        /// <param name="pParentAutoID">Parent id</param>
        /// <returns>Result</returns>
        public int PasteData(TableObject pTableObject, long pParentAutoID = -1)
        {
            // The return value is the sum of affected rows from the main inserts, and it is 0 when
            // the clipboard has no main rows.
            int _Result = 0;
            // If has paste data
            if (ClipboardMainDataTable.Rows.Count > 0)
            {
                // Get connection
                BaseBookDBConnection _Connection = pTableObject.Owner.Connection;
                // All inserts, including the identity reads, run inside this one opened connection
                // scope.
                using (BaseBookDBConnection.OpenDBConnection _OpenConnection = _Connection.OpenConnection())
                {
                    // Get detail paste table
                    IEnumerable<TableObject> _DetailPasteTables = pTableObject.Owner.TableCollection.Where(_ChildTable => _ChildTable.ParentTableID == pTableObject.ID);
                    // Find mapping table between current detail table and clipboard detail table
                    Dictionary<TableObject, DataTable> _DetailTableMapping = new Dictionary<TableObject, DataTable>();
                    // Find mapping field between current detail table and clipboard detail table
                    Dictionary<TableObject, Dictionary<string, string>> _DetailMapping = new Dictionary<TableObject, Dictionary<string, string>>();
                    // Foreach each clipboard detail table to find its mapping current table
                    foreach (DataTable _Table in ClipboardDetailDataSet.Tables)
                    {
                        // The caption lookup goes through the shared Instance. The indexer throws
                        // if a clipboard detail table has no caption entry, so copying must keep
                        // the two collections in step.
                        string _Caption = Instance.ClipboardDetailNameMapping[_Table.TableName];
                        // This query is deferred, so Count and First each enumerate the child
                        // tables again.
                        var _DetailTables = _DetailPasteTables.Where(_ChildTableObject =>
                            {
                                // Target detail tables are matched by caption, ignoring case, not
                                // by real table name. Renaming a caption therefore breaks the
                                // pairing.
                                if (string.Compare(_ChildTableObject.Caption, _Caption, true) == 0)
                                    return true;
                                else
                                    return false;
                            });
                        // If has the same detail table name
                        // It means the clipboard detail table is mapping current detail table
                        if (_DetailTables.Count() > 0)
                        {
                            // When several child tables share the caption, only the first one
                            // receives the data. If two clipboard tables match the same child
                            // table, the later one replaces the earlier.
                            _DetailTableMapping[_DetailTables.First()] = _Table;
                            _DetailMapping[_DetailTables.First()] = GetMapping(_DetailTables.First(), _Table);
                        }
                    }
                    // Create the mapping field
                    Dictionary<string, string> _FieldMapping = GetMapping(pTableObject, ClipboardMainDataTable);
                    // Foreach main data
                    foreach (DataRow _MainRow in ClipboardMainDataTable.Rows)
                    {
                        // Get original id
                        long _OriginalParentAutoID = Convert.ToInt64(_MainRow[BookObject.FieldNameAutoID]);
                        // Stays -1 unless the new identity is read back as Int64.
                        long _NewParentAutoID = -1;
                        // Get insert SQL
                        // If conflict on uniqueid field, it will generate new id automatically
                        BaseBookDBCommand _Command = _Connection.GetHelper().GetInsertDefault(new List<FieldObject>(pTableObject.FieldCollection.ToArray()),
                            pTableObject.GetRealTableName(), pParentAutoID, _MainRow, true, _FieldMapping);
                        // Insert data
                        int _InsertResult = _Command.ExecuteNonQuery(_Connection);
                        // Success to insert
                        if (_InsertResult > 0)
                        {
                            // Get new identity
                            object _NewParentID = _Connection.GetCommand(_Connection.GetHelper().GetIdentity()).ExecuteScalar(_Connection);
                            // If identity is numeric
                            if (_NewParentID is Int64)
                            {
                                // Detail rows are pasted only when the identity comes back as a
                                // boxed Int64. Otherwise the main row stays inserted but none of
                                // its detail rows are pasted.
                                _NewParentAutoID = Convert.ToInt64(_NewParentID);
                                // Foreach each detail table
                                foreach (TableObject _DetailTableObject in _DetailTableMapping.Keys)
                                {
                                    // Get select result
                                    DataTable _DetailTable = _DetailTableMapping[_DetailTableObject];
                                    // Get detail mapping
                                    Dictionary<string, string> _DetailFieldMapping = null;
                                    // Both mappings are filled together, so every key of
                                    // _DetailTableMapping also has a field mapping here.
                                    if (_DetailMapping.ContainsKey(_DetailTableObject))
                                        _DetailFieldMapping = _DetailMapping[_DetailTableObject];
                                    // Filter row
                                    DataView _View = new DataView(_DetailTable);
                                    // Picks the detail rows copied under this main row by its
                                    // original AutoID. For example, a copied main row with AutoID
                                    // 42 brings back only detail rows whose ParentAutoID is 42,
                                    // and they are inserted under the new parent id instead.
                                    _View.RowFilter = string.Format("{0} = {1}", BookObject.FieldNameParentAutoID, _OriginalParentAutoID);
                                    // Foreach row
                                    foreach (DataRowView _Row in _View)
                                    {
                                        // Get insert SQL
                                        BaseBookDBCommand _DetailCommand = _Connection.GetHelper().GetInsertDefault(new List<FieldObject>(_DetailTableObject.FieldCollection.ToArray()),
                                            _DetailTableObject.GetRealTableName(), _NewParentAutoID, _Row.Row, true, _DetailFieldMapping);
                                        // Insert data
                                        int _DetailResult = _DetailCommand.ExecuteNonQuery(_Connection);
                                    }
                                }
                            }
                        }
                        // Only the main-row insert results are counted. Detail inserts do not
                        // change the returned number, and a failed main insert adds its zero.
                        _Result = _Result + _InsertResult;
                    }
                }   
            }
            return _Result;
        }

        #endregion
    }
}
