using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;

namespace EvlaVia.BookCore.VistaDBBook
{
    /// <summary>
    /// Reads a book's schema through its VistaDBBookConnection.
    /// </summary>
    public static class BookSchema
    {
        /// <summary>
        /// The book with every table's fields read.
        /// </summary>
        public static BookObject ReadBook(VistaDBBookConnection pDB)
        {
            return ReadBook(pDB, true);
        }

        /// <summary>
        /// The book (VistaDBBookConnection.Open); pReadFields also reads every table's fields. Null when the file can't be opened.
        /// </summary>
        public static BookObject ReadBook(VistaDBBookConnection pDB, bool pReadFields)
        {
            BookObject _Book = pDB.Open();
            if (_Book != null && pReadFields)
            {
                foreach (TableObject _Table in _Book.TableCollection.ToList())
                {
                    _Book.GetTableObject(pDB, _Table.ID);
                }
            }
            return _Book;
        }
    }

    /// <summary>
    /// Table settings and named custom settings of a book. A custom setting is a list of pairs kept in the
    /// settings table under table index -1 with the setting's name in place of a field name.
    /// </summary>
    public static class BookSettings
    {
        /// <summary>
        /// One pair of a custom setting.
        /// </summary>
        public class SettingKeyPair
        {
            /// <summary>
            /// The pair's name or text.
            /// </summary>
            public string StringValue { get; set; }

            /// <summary>
            /// The pair's data.
            /// </summary>
            public byte[] BinaryValue { get; set; }

            /// <summary>
            /// A pair of pStringValue and pBinaryValue.
            /// </summary>
            public SettingKeyPair(string pStringValue, byte[] pBinaryValue)
            {
                StringValue = pStringValue;
                BinaryValue = pBinaryValue;
            }
        }

        /// <summary>
        /// Writes all of pTable's settings (SaveTableSetting) on the open connection pSql.
        /// </summary>
        public static void SaveTableSettings(TableObject pTable, BaseBookDBConnection.OpenDBConnection pSql)
        {
            pSql.Connection.SaveTableSetting(pTable, "");
        }

        /// <summary>
        /// The custom settings whose names match pPattern ('%' matches any text), by name.
        /// </summary>
        public static Dictionary<string, List<SettingKeyPair>> LoadCustomPatternSettings(VistaDBBookConnection pDB, string pPattern)
        {
            var _Result = new Dictionary<string, List<SettingKeyPair>>();
            var _Match = new Regex("^" + string.Join(".*", pPattern.Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase);
            using (pDB.GetBookSql(true))
            {
                new VistaDBBookCommand("select * from _settings where SET_TBL_Index = -1").ExecuteDataTableForEach(pDB, _Row =>
                {
                    string _Name = Convert.ToString(_Row["SET_FieldName"]);
                    if (_Name != "" && _Match.IsMatch(_Name))
                    {
                        if (!_Result.ContainsKey(_Name))
                        {
                            _Result[_Name] = new List<SettingKeyPair>();
                        }
                        _Result[_Name].Add(new SettingKeyPair(Convert.ToString(_Row["SET_StringValue"]), _Row["SET_BinaryValue"] as byte[]));
                    }
                    return false;
                });
            }
            return _Result;
        }

        /// <summary>
        /// Adds the pairs of pSettings to the custom setting pName.
        /// </summary>
        public static void SaveCustomSettings(VistaDBBookConnection pDB, string pName, List<SettingKeyPair> pSettings)
        {
            using (pDB.GetBookSql(true))
            {
                foreach (SettingKeyPair _Pair in pSettings)
                {
                    var _Command = new VistaDBBookCommand(pDB.GetHelper().GetSettingInsert(pName, -1, _Pair.StringValue, _Pair.StringValue, "@Data"));
                    _Command.AddNewParameter("@Data", _Pair.BinaryValue, DbType.Binary);
                    _Command.ExecuteNonQuery(pDB);
                }
            }
        }

        /// <summary>
        /// Removes every pair of the custom setting pName.
        /// </summary>
        public static void RemoveCustomSettings(VistaDBBookConnection pDB, string pName)
        {
            using (pDB.GetBookSql(true))
            {
                new VistaDBBookCommand(pDB.GetHelper().GetSettingDelete(pName, -1, "")).ExecuteNonQuery(pDB);
            }
        }
    }

    /// <summary>
    /// Reads and writes records, tags and schedules of a book through its connection and VistaDBSqlHelper.
    /// </summary>
    public static class BookData
    {
        /// <summary>
        /// The increment numbers taken by each connection's last WriteEmptyRecord, for RollbackDefaultValue.
        /// </summary>
        private static System.Runtime.CompilerServices.ConditionalWeakTable<VistaDBBookConnection, List<FieldObject.AutoIncrementObject.NumberRequestArgs>> _LastNumbers = new System.Runtime.CompilerServices.ConditionalWeakTable<VistaDBBookConnection, List<FieldObject.AutoIncrementObject.NumberRequestArgs>>();

        /// <summary>
        /// Gives back the increment numbers taken by pDB's last WriteEmptyRecord (a cancelled new record),
        /// so the next record gets them again.
        /// </summary>
        public static void RollbackDefaultValue(VistaDBBookConnection pDB)
        {
            List<FieldObject.AutoIncrementObject.NumberRequestArgs> _Numbers;
            if (_LastNumbers.TryGetValue(pDB, out _Numbers))
            {
                _LastNumbers.Remove(pDB);
                using (pDB.GetBookSql(true))
                {
                    foreach (var _Number in _Numbers.Where(_Item => !_Item.IsPeek))
                    {
                        pDB.GetCommand(pDB.GetHelper().GetPatternUpdate(_Number.Table.ID, _Number.Field.Name, _Number.ResetPattern, -1L)).ExecuteNonQuery(pDB);
                    }
                }
            }
        }

        /// <summary>
        /// The records of pTable with a value containing pText (case ignored) in a field of a searched kind:
        /// text and memo (pString), number (pNumber), date and time (pDateTime), yes/no (pBoolean).
        /// </summary>
        public static DataTable SearchTable(VistaDBBookConnection pDB, TableObject pTable, string pText, bool pString, bool pNumber, bool pDateTime, bool pBoolean)
        {
            var _Fields = pTable.FieldCollection.Where(_Field => (_Field.BaseType == FieldBaseType.String || _Field.BaseType == FieldBaseType.Memo) ? pString
                : _Field.BaseType == FieldBaseType.Number ? pNumber : _Field.BaseType == FieldBaseType.DateTime ? pDateTime : _Field.BaseType == FieldBaseType.Boolean && pBoolean).ToList();
            DataTable _Result = ReadTable(pDB, pTable, "", "");
            foreach (DataRow _Row in _Result.Rows.Cast<DataRow>().ToList())
            {
                if (!_Fields.Any(_Field => _Result.Columns.Contains(_Field.Name) && !_Row.IsNull(_Field.Name) && Convert.ToString(_Row[_Field.Name]).IndexOf(pText ?? "", StringComparison.CurrentCultureIgnoreCase) >= 0))
                {
                    _Result.Rows.Remove(_Row);
                }
            }
            return _Result;
        }

        /// <summary>
        /// The records of pTable matching pFilter (SQL where clause, empty for all) in pSort order, with the
        /// check, ID and tag columns (VistaDBSqlHelper.GetSelect).
        /// </summary>
        public static DataTable ReadTable(VistaDBBookConnection pDB, TableObject pTable, string pFilter, string pSort)
        {
            using (pDB.GetBookSql(true))
            {
                return new VistaDBBookCommand(pDB.GetHelper().GetSelect(pTable.FieldCollection, pTable.GetRealTableName(), pFilter, pSort, true)).ExecuteDataTable(pDB);
            }
        }

        /// <summary>
        /// The records of the view's table matching pFilter, sorted as the view's fields say.
        /// </summary>
        public static DataTable ReadTable(VistaDBBookConnection pDB, Book.View.View pView, string pFilter)
        {
            string _Sort = string.Join(", ", pView.TableView.Fields.Values.Where(_Field => _Field.SortOrder != SortDirection.None)
                .Select(_Field => string.Format("[{0}] {1}", _Field.FieldName, _Field.SortOrder == SortDirection.Ascending ? "asc" : "desc")));
            return ReadTable(pDB, pView.TableView.Table, pFilter, _Sort);
        }

        /// <summary>
        /// Whether pTable has a record with ID pAutoID.
        /// </summary>
        public static bool CheckRecordExist(VistaDBBookConnection pDB, TableObject pTable, long pAutoID)
        {
            using (pDB.GetBookSql(true))
            {
                var _Command = new VistaDBBookCommand(string.Format("select count(*) from [{0}] where {1} = @AutoID", pTable.GetRealTableName(), BookObject.FieldNameAutoID));
                _Command.AddNewParameter("@AutoID", pAutoID, DbType.Int64);
                return Convert.ToInt64(_Command.ExecuteScalar(pDB)) > 0;
            }
        }

        /// <summary>
        /// Adds a record to pTable with the fields' defaults (or pDuplicateRow's values; pMapping maps the
        /// table's field names to pDuplicateRow's columns), under parent record pParentAutoID, and returns it
        /// read back (no rows when the insert failed).
        /// </summary>
        public static DataTable WriteEmptyRecord(VistaDBBookConnection pDB, TableObject pTable, long pParentAutoID, DataRow pDuplicateRow = null, bool pUseAutoIncrement = true, Dictionary<string, string> pMapping = null)
        {
            var _Numbers = new List<FieldObject.AutoIncrementObject.NumberRequestArgs>();
            EventHandler<FieldObject.AutoIncrementObject.NumberRequestArgs> _Taken = (_Sender, _Args) => _Numbers.Add(_Args);
            pTable.FieldCollection.ForEach(_Field => _Field.AutoIncrement.NumberRequest += _Taken);
            using (pDB.GetBookSql(true))
            {
                BaseBookDBCommand _Command;
                try
                {
                    _Command = pDB.GetHelper().GetInsertDefault(new List<FieldObject>(pTable.FieldCollection), pTable.GetRealTableName(), pParentAutoID, pDuplicateRow, pUseAutoIncrement, pMapping);
                }
                finally
                {
                    pTable.FieldCollection.ForEach(_Field => _Field.AutoIncrement.NumberRequest -= _Taken);
                }
                _LastNumbers.Remove(pDB);
                _LastNumbers.Add(pDB, _Numbers);
                long _AutoID = -1;
                if (_Command.ExecuteNonQuery(pDB) > 0)
                {
                    _AutoID = pDB.GetIdentity();
                }
                return pDB.GetCommand(pDB.GetHelper().GetSelect(pTable.FieldCollection, pTable.GetRealTableName(), _AutoID)).ExecuteDataTable(pDB);
            }
        }

        /// <summary>
        /// Deletes the record pRow of pTable.
        /// </summary>
        public static void DeleteRecord(VistaDBBookConnection pDB, TableObject pTable, DataRow pRow)
        {
            using (pDB.GetBookSql(true))
            {
                pDB.GetHelper().GetDeleteValue(pTable.GetRealTableName(), Convert.ToInt64(pRow[BookObject.FieldNameAutoID])).ExecuteNonQuery(pDB);
            }
        }

        /// <summary>
        /// Writes pValue to pField of the record pRow.
        /// </summary>
        public static void UpdateField(VistaDBBookConnection pDB, FieldObject pField, object pValue, DataRow pRow)
        {
            using (pDB.GetBookSql(true))
            {
                pDB.GetHelper().GetUpdateValue(pField, pField.Owner.GetRealTableName(), Convert.ToInt64(pRow[BookObject.FieldNameAutoID]), pValue).ExecuteNonQuery(pDB);
            }
        }

        /// <summary>
        /// Writes pValues (column name to value) to the record pRow of the table named pTableName.
        /// </summary>
        public static void UpdateFieldList(VistaDBBookConnection pDB, string pTableName, Dictionary<string, object> pValues, DataRow pRow)
        {
            var _Parameters = new Dictionary<string, object>();
            var _Sets = new List<string>();
            foreach (string _Column in pValues.Keys)
            {
                _Parameters["@V" + _Sets.Count] = pValues[_Column];
                _Sets.Add(string.Format("[{0}] = @V{1}", _Column, _Sets.Count));
            }
            if (_Sets.Count > 0)
            {
                UpdateFieldList(pDB, pTableName, string.Join(", ", _Sets), _Parameters, pRow);
            }
        }

        /// <summary>
        /// Runs the assignments pSetCommand ("[A] = @P1 , ...") with the parameter values pParameters on the
        /// record pRow of the table named pTableName.
        /// </summary>
        public static void UpdateFieldList(VistaDBBookConnection pDB, string pTableName, string pSetCommand, Dictionary<string, object> pParameters, DataRow pRow)
        {
            using (pDB.GetBookSql(true))
            {
                var _Command = new VistaDBBookCommand(string.Format("update [{0}] set {1} where {2} = @AutoID", pTableName, pSetCommand, BookObject.FieldNameAutoID));
                foreach (string _Name in pParameters.Keys)
                {
                    _Command.ParameterCollection.Add(_Command.GetDataParameter(_Name, pParameters[_Name] ?? DBNull.Value));
                }
                _Command.ParameterCollection.Add(_Command.GetDataParameter("@AutoID", Convert.ToInt64(pRow[BookObject.FieldNameAutoID])));
                _Command.ExecuteNonQuery(pDB);
            }
        }

        /// <summary>
        /// Writes every stored field of pTable (those without an SQL expression) from the record pRow.
        /// </summary>
        public static void UpdateRow(VistaDBBookConnection pDB, TableObject pTable, DataRow pRow)
        {
            foreach (FieldObject _Field in pTable.FieldCollection.Where(_Field => _Field.ExpressionType != FieldExpressType.SQLExpression && pRow.Table.Columns.Contains(_Field.Name)))
            {
                UpdateField(pDB, _Field, pRow[_Field.Name], pRow);
            }
        }

        /// <summary>
        /// The tag text of the record pRow of pTable, "" when it has none.
        /// </summary>
        public static string ReadTag(VistaDBBookConnection pDB, TableObject pTable, DataRow pRow)
        {
            using (pDB.GetBookSql(true))
            {
                DataTable _Tags = pDB.GetCommand(pDB.GetHelper().GetTagSelect(pTable.ID, Convert.ToInt64(pRow[BookObject.FieldNameAutoID]))).ExecuteDataTable(pDB);
                return _Tags.Rows.Count > 0 ? Convert.ToString(_Tags.Rows[0]["TAG_Text"]) : "";
            }
        }

        /// <summary>
        /// Sets the tag text of the record pRow of pTable.
        /// </summary>
        public static void WriteTag(VistaDBBookConnection pDB, TableObject pTable, DataRow pRow, string pTag)
        {
            long _AutoID = Convert.ToInt64(pRow[BookObject.FieldNameAutoID]);
            using (pDB.GetBookSql(true))
            {
                bool _Exists = pDB.GetCommand(pDB.GetHelper().GetTagSelect(pTable.ID, _AutoID)).ExecuteDataTable(pDB).Rows.Count > 0;
                pDB.GetCommand(_Exists ? pDB.GetHelper().GetTagUpdate(pTable.ID, _AutoID, pTag ?? "") : pDB.GetHelper().GetTagInsert(pTable.ID, _AutoID, pTag ?? "")).ExecuteNonQuery(pDB);
            }
        }

        /// <summary>
        /// Every tag of the book.
        /// </summary>
        public static DataTable ReadTagAll(VistaDBBookConnection pDB)
        {
            using (pDB.GetBookSql(true))
            {
                return pDB.GetCommand(pDB.GetHelper().GetTagSelectAll()).ExecuteDataTable(pDB);
            }
        }

        /// <summary>
        /// Every tag of pTable's records.
        /// </summary>
        public static DataTable ReadTagTableAll(VistaDBBookConnection pDB, TableObject pTable)
        {
            using (pDB.GetBookSql(true))
            {
                return pDB.GetCommand(pDB.GetHelper().GetTagSelect(pTable.ID, -1)).ExecuteDataTable(pDB);
            }
        }

        /// <summary>
        /// The schedules of pGUID with their resources from pTable (VistaDBBookConnection.ReadSchedule);
        /// pFilterTable is not used by the core's reader.
        /// </summary>
        public static DataSet ReadSchedules(VistaDBBookConnection pDB, TableObject pTable, string pNameField, string pImageField, string pColorField, TableObject pFilterTable, string pGUID, string pResourceList, string pResourceWhere, bool pHideShared)
        {
            using (pDB.GetBookSql(true))
            {
                return pDB.ReadSchedule(pTable.Owner, pTable, pNameField, pImageField, pColorField, pGUID, pResourceList, pHideShared, pResourceWhere);
            }
        }

        /// <summary>
        /// Adds ("add"), updates ("update") or deletes ("delete") the schedule rows pRows of pGUID; one result
        /// a row command, with the new ID in Identity for "add".
        /// </summary>
        public static List<BookDBCommandResult> WriteSchedule(VistaDBBookConnection pDB, List<DataRow> pRows, string pAction, string pGUID)
        {
            BaseBookDBSqlHelper _Helper = pDB.GetHelper();
            List<BaseBookDBCommand> _Commands = pAction == "add" ? _Helper.GetScheduleInsert(pRows, pGUID) : pAction == "update" ? _Helper.GetScheduleUpdate(pRows, pGUID) : _Helper.GetScheduleDelete(pRows, pGUID);
            foreach (BaseBookDBCommand _Command in _Commands)
            {
                _Command.CommandType = CommandExecuteType.ExecuteNonQuery;
                _Command.IsIdentity = pAction == "add";
            }
            using (pDB.GetBookSql(true))
            {
                pDB.Execute(_Commands);
            }
            return _Commands.Select(_Command => _Command.Result).ToList();
        }

        /// <summary>
        /// Deletes every schedule of pGUID.
        /// </summary>
        public static void DeleteSchedule(VistaDBBookConnection pDB, string pGUID)
        {
            using (pDB.GetBookSql(true))
            {
                var _Command = new VistaDBBookCommand("delete from _schedules where GUID = @GUID");
                _Command.AddNewParameter("@GUID", pGUID, DbType.String);
                _Command.ExecuteNonQuery(pDB);
            }
        }
    }
}
