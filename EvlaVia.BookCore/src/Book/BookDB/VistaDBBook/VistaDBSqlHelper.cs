/*
 * Builds the SQL text and command objects that a VistaDB-backed book store runs for its data
 * tables and its system tables (_tables, _fields, _settings, _tags, _patterns, _schedules, _users,
 * _users_table). Most methods return plain strings with values formatted inline. GetInsertDefault,
 * GetUpdateValue, GetDeleteValue and the schedule methods return VistaDBBookCommand objects that
 * carry parameters. Select building can rewrite SQL-expression fields: LOOKUP calls become
 * correlated subqueries, and expressions that contain aggregates are wrapped in a one-row subquery
 * over the owning table. The class keeps no per-call state, and the static Instance can be shared.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
namespace EvlaVia.BookCore.Book.BookDB.VistaDBBook
{
    public class VistaDBSqlHelper: BaseBookDBSqlHelper
    {
        /// <summary>
        /// The class has no instance fields, so a call on this shared instance depends only on its
        /// arguments and the objects they reach.
        /// </summary>
        public static VistaDBSqlHelper Instance = new VistaDBSqlHelper();

        #region +GetIdentity
        /// <summary>
        /// Callers run this statement after an insert built here to read the identity value just
        /// generated. GetCreateTable makes the auto id column an IDENTITY column, so that value is
        /// the new row's auto id.
        /// </summary>
        public override string GetIdentity()
        {
            return "select @@IDENTITY";
        }
        #endregion

        #region +GetInsert
        public override string GetInsert(BaseBookDBCommand pCommand, string pTableName, long pParentAutoID = -1)
        {
            string mSQL = "insert into [{0}] ({1}) values ({2})";
            string mTableName = pTableName;
            // Both queries must keep the same ordering. If one ordering changed without the other,
            // values would land in the wrong columns. Parameters with an empty SourceColumn sort
            // first but are named by GetSourceColumn.
            var _fieldList = from _Parameter in pCommand.ParameterCollection
                         orderby _Parameter.SourceColumn
                             select string.Format("[{0}]", GetSourceColumn(_Parameter));
            var _valueList = from _Parameter in pCommand.ParameterCollection
                             orderby _Parameter.SourceColumn
                             select _Parameter.ParameterName;
            string _Fields = string.Join(",", _fieldList);
            string _Values = string.Join(",", _valueList);
            mSQL = string.Format(mSQL, mTableName, _Fields, _Values);
            return mSQL;
        }
        #endregion

        #region +GetInsertDefault
        public override BaseBookDBCommand GetInsertDefault(List<FieldObject> pFieldCollection, string pTableName, long pParentAutoID = -1,DataRow pDuplicateRow=null,bool pUseAutoIncrement=false,Dictionary<string,string> pMapping=null)
        {
            BaseBookDBCommand _Command = new VistaDBBookCommand();
            string mSQL = "insert into [{0}] ({1}) values ({2})";
            string mTableName = pTableName;
            List<string> _fieldList = new List<string>();
            List<string> _valueList = new List<string>();
            // Parameter names count from 1 (@1, @2, ...). The second pass indexes the collection
            // from 0, which is why its start offset depends on whether a parent parameter exists.
            int mParameterCount = 1;

            //if AutoID
            if (pParentAutoID > -1)
            {
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter(string.Format("@{0}", mParameterCount), pParentAutoID, VistaDB.VistaDBType.BigInt));
                _fieldList.Add(BookObject.FieldNameParentAutoID);
                _valueList.Add(string.Format("@{0}", mParameterCount));
                mParameterCount += 1;
            }

            //Build default field
            foreach (FieldObject _Field in pFieldCollection)
            {
                // Each field's value comes from GetParameterDefaultValue and its type from
                // GetVistaDBType. The value's type therefore follows the field's BaseType.
                _Command.ParameterCollection.Add(new VistaDBBookParameter().GetParameter(string.Format("@{0}", mParameterCount),
                    GetParameterDefaultValue(_Field), GetVistaDBType(_Field)));
                _fieldList.Add(string.Format("[{0}]", _Field.Name));
                _valueList.Add(string.Format("@{0}", mParameterCount));
                mParameterCount += 1;
            }

            string _Fields = string.Join(",", _fieldList);
            string _Values = string.Join(",", _valueList);
            mSQL = string.Format(mSQL, mTableName, _Fields, _Values);
            _Command.CommandText = mSQL;

            // The command text is final at this point. The block below only replaces parameter
            // values at the positions the first loop assigned.
            if (pDuplicateRow != null || pUseAutoIncrement)
            {
                // Slot 0 holds the parent id when one was added. Starting at 1 in that case keeps
                // collection index mParameterCount lined up with the current field, for example
                // fields A and B at indexes 1 and 2.
                if (pParentAutoID > -1) mParameterCount = 1;
                else mParameterCount = 0;
                //Build duplicate row
                foreach (FieldObject _Field in pFieldCollection)
                {
                    if (pDuplicateRow != null)
                    {
                        // With a mapping, a field's source column is the mapping value whose key
                        // equals the field name, ignoring case. A key whose target column is
                        // missing from the row is skipped, so a later key that also matches can
                        // still supply the column.
                        if (pMapping != null)
                        {
                            object _SetValues=null;
                            string _DuplicateRowFieldName="";
                            foreach (string _Key in pMapping.Keys)
                            {
                                if (string.Compare(_Key, _Field.Name, true) == 0)
                                {
                                    if (pDuplicateRow.Table.Columns.Contains(pMapping[_Key]))
                                    {
                                        _DuplicateRowFieldName = pMapping[_Key];
                                        break;
                                    }
                                }
                            }
                            // When no mapping entry resolves, the parameter keeps the default
                            // value that the first loop built.
                            if (!string.IsNullOrEmpty(_DuplicateRowFieldName))
                            {
                                switch (_Field.BaseType)
                                {
                                    // Each branch converts the row's value to match the parameter
                                    // type chosen by GetVistaDBType for that field.
                                    case FieldBaseType.String:
                                        _SetValues = pDuplicateRow[_DuplicateRowFieldName].ToString();
                                       break;
                                    // Text that does not parse as a decimal becomes 0; for example
                                    // "12.5" gives 12.5m and "abc" gives 0.
                                    case FieldBaseType.Number:
                                        decimal _Decimal = 0;
                                        if (decimal.TryParse(pDuplicateRow[_DuplicateRowFieldName].ToString(), out _Decimal)) _SetValues = _Decimal;
                                        else _SetValues = 0;
                                        break;
                                    // A value that does not parse becomes the current date and
                                    // time (DateTime.Now). The Today initializer is overwritten by
                                    // TryParse either way.
                                    case FieldBaseType.DateTime:
                                        DateTime _DateTime = DateTime.Today;
                                        if (DateTime.TryParse(pDuplicateRow[_DuplicateRowFieldName].ToString(), out _DateTime)) _SetValues = _DateTime;
                                        else _SetValues = DateTime.Now;
                                        break;
                                    // bool.TryParse accepts only "True" or "False", in any letter
                                    // case, so a stored "1" or "yes" becomes false.
                                    case FieldBaseType.Boolean:
                                        bool _Bool = false;
                                        if (bool.TryParse(pDuplicateRow[_DuplicateRowFieldName].ToString(), out _Bool)) _SetValues = _Bool;
                                        else _SetValues = false;
                                        break;
                                    // A byte array is used as it is. A System.Drawing.Image is
                                    // re-encoded as PNG bytes. Any other value leaves _SetValues
                                    // null, and null then replaces the default.
                                    case FieldBaseType.Image:
                                        if (pDuplicateRow[_DuplicateRowFieldName] is byte[])
                                        {
                                            _SetValues = pDuplicateRow[_DuplicateRowFieldName];
                                        }
                                        else
                                        {
                                            using (System.IO.MemoryStream _MemoryStream = new System.IO.MemoryStream(1024))
                                            {
                                                System.Drawing.Image _Image = pDuplicateRow[_DuplicateRowFieldName] as System.Drawing.Image;
                                                if (_Image != null)
                                                {
                                                    _Image.Save(_MemoryStream, System.Drawing.Imaging.ImageFormat.Png);
                                                    _SetValues = _MemoryStream.ToArray();
                                                }
                                            }
                                        }
                                        break;
                                    case FieldBaseType.Memo:
                                        _SetValues = pDuplicateRow[_DuplicateRowFieldName].ToString();
                                        break;
                                }
                                // Reached for every mapped field. A BaseType with no case above
                                // writes null over the default.
                                _Command.ParameterCollection[mParameterCount].Value = _SetValues;
                            }
                        }
                        else
                        {
                            // Without a mapping, every field needs a row column with the same
                            // name. DataRow's string indexer throws ArgumentException when the
                            // column is absent.
                            _Command.ParameterCollection[mParameterCount].Value = pDuplicateRow[_Field.Name];
                        }
                    }
                    // Runs after the duplicate copy, so a generated auto-increment value replaces
                    // any copied value for that field.
                    if (pUseAutoIncrement)
                    {
                        UpdateAutoIncrement(_Field, _Command.ParameterCollection[mParameterCount]);
                    }
                    // Advances for every field, whether or not it was mapped, so positions stay
                    // aligned with the first loop.
                    mParameterCount += 1;

                }
            }
            return _Command;
        }

        /// <summary>
        /// Acts only on String fields whose auto-increment is enabled and has a non-empty
        /// DefaultPattern. The generated value replaces the parameter value only when it is
        /// non-empty; otherwise the existing value stays.
        /// </summary>
        private void UpdateAutoIncrement(FieldObject pFieldObject,IDataParameter pParameter)
        {
           if (pFieldObject.BaseType == FieldBaseType.String)
            {
                if (pFieldObject.AutoIncrement.Enabled && !string.IsNullOrEmpty(pFieldObject.AutoIncrement.DefaultPattern))
                {
                    string _Value=pFieldObject.AutoIncrement.GetResult(false);
                    if (!string.IsNullOrEmpty(_Value)) pParameter.Value = _Value;
                }
            }
        }
        #endregion

        #region +GetUpdate
        /// <summary>
        /// Turns the id into the condition "_auto_id = N", for example "_auto_id = 42", and passes
        /// it to the where-clause overload.
        /// </summary>
        public override string GetUpdate(BaseBookDBCommand pCommand, string pTableName, long pAutoID)
        {
            string mWhere = string.Format("{0} = {1}", "_auto_id", pAutoID);
            return GetUpdate(pCommand, pTableName, mWhere);
        }
        public override string GetUpdate(BaseBookDBCommand pCommand, string pTableName, string pWhere)
        {
            string mSQL = "update [{0}] set {1} where {2}";
            string mTableName = pTableName;
            var _updateList = from _Parameter in pCommand.ParameterCollection
                             orderby _Parameter.SourceColumn
                              select string.Format("[{0}]={1}", GetSourceColumn(_Parameter), _Parameter.ParameterName);
            string _Updates = string.Join(",", _updateList);
            mSQL = string.Format(mSQL, mTableName, _Updates, pWhere);
            return mSQL;
        }
        #endregion

        #region +GetUpdateValue
        public override BaseBookDBCommand GetUpdateValue(FieldObject pFieldObject, string pTableName, long pAutoID,object pValue)
        {
            BaseBookDBCommand _Command = new VistaDBBookCommand();
            string mSQL = "update [{0}] set #[{1}]={2} where {3}";
            string mTableName = pTableName;
            string mWhere = string.Format("{0} = {1}", "_auto_id", pAutoID);
            string mUpdateOne = pFieldObject.Name;
            DbType _DbType = GetParameterDBType(pFieldObject);

            IDataParameter _Parameter = _Command.AddNewParameter("@1", pValue, _DbType);
            _Command.CommandText = string.Format(mSQL, new object[] { mTableName, mUpdateOne, "@1", mWhere });
            return _Command;
        }
        #endregion

        #region +GetDelete
        /// <summary>
        /// Builds the condition "_auto_id = N" and passes it to the where-clause overload. The
        /// command argument is not read.
        /// </summary>
        public override string GetDelete(BaseBookDBCommand pCommand, string pTableName, long pAutoID)
        {
            string mWhere = string.Format("{0} = {1}", "_auto_id", pAutoID);
            return GetDelete(pCommand, pTableName, mWhere);
        }
        /// <summary>
        /// pWhere goes into the statement as given, so the caller supplies the whole condition.
        /// </summary>
        public override string GetDelete(BaseBookDBCommand pCommand, string pTableName, string pWhere)
        {
            string mSQL = "delete from [{0}] where {1}";
            string mTableName = pTableName;
            mSQL = string.Format(mSQL, mTableName, pWhere);
            return mSQL;

        }
        #endregion

        #region +GetDeleteValue
        /// <summary>
        /// The ids are joined with commas into an IN list; ids 3 and 9 give "in (3,9)", and an
        /// empty array gives "in ()". The statement has no parameters.
        /// </summary>
        public override BaseBookDBCommand GetDeleteValue(string pTableName, params long[] pAutoIDList)
        {
            BaseBookDBCommand _Command = new VistaDBBookCommand();
            _Command.CommandText = string.Format("delete from [{0}] where {1} in ({2})", pTableName, BookObject.FieldNameAutoID, string.Join<long>(",", pAutoIDList));
            return _Command;
        }
        #endregion

        #region +GetDeleteByParent
        /// <summary>
        /// Removes child rows by parent id in the same IN-list form; parent ids 4 and 8 give "in
        /// (4,8)".
        /// </summary>
        public override string GetDeleteByParent(string pTableName, long[] pParentDataAutoIDList)
        {
            string mSQL = "delete from [{0}] where {1} in ({2})";
            mSQL = string.Format(mSQL, pTableName, BookObject.FieldNameParentAutoID, string.Join<long>(",", pParentDataAutoIDList));
            return mSQL;
        }
        #endregion

        #region +GetSelect
        public override string GetSelect(List<FieldObject> pFieldCollection,string pTableName, long pAutoID)
        {
            // Wraps the single id in a one-element array, so single-id and many-id selects share
            // one path.
            return GetSelect(pFieldCollection, pTableName, new long[] { pAutoID });
        }
        public override string GetSelect(List<FieldObject> pFieldCollection, string pTableName, long[] pAutoIDList)
        {
            // Matches on the literal column "_auto_id", with no ordering and with SQL expressions
            // turned on.
            string _Where = string.Format("{0} in ({1})", "_auto_id", string.Join<long>(",", pAutoIDList));
            return GetSelect(pFieldCollection, pTableName, _Where, "", true);
        }
        public override string GetSelect(List<FieldObject> pFieldCollection, string pTableName, string pWhere,string pOrder,bool pUseExpression)
        {
            // Passes true for pCheckLookupEnquiry and forwards everything else unchanged.
            return GetSelect(pFieldCollection, pTableName, pWhere, pOrder, pUseExpression, true);
        }
        /// <summary>
        /// Builds "select &lt;system columns&gt;,&lt;fields&gt; from [T] left join _tags ..." and
        /// then appends where and order exactly as given. The tag join uses the table id of the
        /// first field's owner. With an empty field list that id is -1, and only the system columns
        /// are selected.
        /// </summary>
        public override string GetSelect(List<FieldObject> pFieldCollection, string pTableName, string pWhere, string pOrder, bool pUseExpression, bool pCheckLookupEnquiry)
        {
            string mSQL = "select {1} from [{0}]";             
            string mTableName = pTableName;

            //Tag
            long mTableID = -1;
            if (pFieldCollection.Count > 0) mTableID = pFieldCollection[0].Owner.ID;
            // A left join keeps rows that have no tag; the tag column then falls back to ''
            // through isnull.
            mSQL += string.Format(" left join _tags on _tags.TAG_TBL_Index = {0} and _tags.TAG_Data_auto_id = {1}", mTableID, BookObject.FieldNameAutoID);

            //Fields
            var _fields=pFieldCollection.Select(_Field => string.Format("{0} as [{1}]", (pUseExpression && _Field.FieldExpression.ExpressionType == FieldExpressType.SQLExpression && !string.IsNullOrEmpty(_Field.FieldExpression.ExpressionString)) ? TransformSQLExpression(_Field.FieldExpression.ExpressionString, _Field) : string.Format("#[{0}]", _Field.Name), _Field.Name));
            // The system columns always come first in this order: a false check column, auto id,
            // parent id, then the tag text.
            var _systemFields=string.Format("false as [{0}]", BookObject.FieldNameCheck) + "," + BookObject.FieldNameAutoID + "," + BookObject.FieldNameParentAutoID + "," + string.Format("isnull(_tags.TAG_Text,'') as [{0}]", BookObject.FieldNameTag);
            string _Fields = _systemFields;
            // The comma is added only when fields exist, so the column list never ends with a
            // dangling separator.
            if (_fields.Count() > 0)
            {
                _Fields += "," + string.Join(",", _fields);
            }
            mSQL = string.Format(mSQL, mTableName, _Fields);

            //Where
            if (!string.IsNullOrEmpty(pWhere)) mSQL += string.Format(" where {0} ", pWhere);

            //Order
            if (!string.IsNullOrEmpty(pOrder)) mSQL += string.Format(" order by {0} ", pOrder);


            return mSQL;
        }
        /// <summary>
        /// For each SQL-expression field of pTable, replaces every "[FieldName]" in pSQL with that
        /// field's transformed expression, in collection order. For example, if Total is
        /// "[Qty]*[Price]", then "[Total] &gt; 10" becomes "[Qty]*[Price] &gt; 10". string.Replace
        /// matches case-sensitively.
        /// </summary>
        public override string TransformSQLExpression(string pSQL, TableObject pTable)
        {
            string _Result = pSQL;
            pTable.FieldCollection.ForEach((_FieldObject) =>
            {
                if (!string.IsNullOrEmpty(_FieldObject.FieldExpression.ExpressionString) && _FieldObject.FieldExpression.ExpressionType == FieldExpressType.SQLExpression)
                {
                    string _ExpressionMatch = string.Format("[{0}]", _FieldObject.Name);
                    string _ExpressionReplace = _FieldObject.FieldExpression.ExpressionString;
                    _ExpressionReplace = TransformSQLExpression(_ExpressionReplace, _FieldObject);
                    _Result = _Result.Replace(_ExpressionMatch, _ExpressionReplace);
                }
            });
            return _Result;
        }
        /// <summary>
        /// Applies constant substitution first. Next it replaces each LOOKUP call with a subquery.
        /// Last, it wraps the whole text in a one-row subquery if any aggregate call remains. Any
        /// exception returns the text as it stood after constant substitution.
        /// </summary>
        private string TransformSQLExpression(string pExpression, FieldObject pField)
        {
            pExpression = pField.Owner.Owner.TransformConstant(pExpression, pField.Owner);
            string _Result = pExpression;
            int _StartIndex = -1;
            int _EndIndex = -1;
            try
            {
                // The start and end indexes are passed by ref, so GetFunctionValue reports through
                // them where the LOOKUP call sits, and GetTransformSql uses them to cut it out.
                string _LookValue = pField.Owner.Owner.GetFunctionValue("LOOKUP", pExpression, ref _StartIndex, ref _EndIndex).Trim();
                int _ErrorCount = 0;
                while (!string.IsNullOrEmpty(_LookValue))
                {
                    _Result = GetTransformSql(_Result, _LookValue, _StartIndex, _EndIndex, pField);
                    // Resets the indexes to the same -1 starting values used for the first search
                    // before looking again in the rewritten text.
                    _StartIndex = -1;
                    _EndIndex = -1;
                    _LookValue = pField.Owner.Owner.GetFunctionValue("LOOKUP", _Result, ref _StartIndex, ref _EndIndex).Trim();
                    // If GetTransformSql cannot resolve a call, it returns the text unchanged, and
                    // the next search runs over the same text. This counter ends the loop after 51
                    // rounds.
                    _ErrorCount++;
                    if (_ErrorCount > 50)
                    {
                        break;
                    }
                }
                // If SUM, MAX, MIN, COUNT or AVG appears followed by parentheses, the whole
                // expression becomes "(select top 1 <expr> from [realtable])".
                if (CheckAggregateExist("SUM", _Result, pField) || CheckAggregateExist("MAX", _Result, pField) || CheckAggregateExist("MIN", _Result, pField) || CheckAggregateExist("COUNT", _Result, pField) || CheckAggregateExist("AVG", _Result, pField))
                {
                    _Result = string.Format("(select top 1 {0} from [{1}])", _Result, pField.Owner.GetRealTableName());
                }
            }
            catch (Exception)
            {
                _Result = pExpression;
            }
            return _Result;

        }

        /// <summary>
        /// Builds a pattern that ignores letter case one letter at a time, then requires optional
        /// spaces and parentheses. For example, "SUM" becomes "[Ss][Uu][Mm]\s*\(.*\)". There is no
        /// word boundary, so the letters can also be the tail of a longer name.
        /// </summary>
        private bool CheckAggregateExist(string pFunctionName, string pExpression, FieldObject pField)
        {
            bool _Result=false;

            string _RegexString = "";
            char[] _Functions = pFunctionName.ToCharArray();
            foreach (char _Function in _Functions)
            {
                _RegexString += "[" + _Function.ToString().ToUpper() + _Function.ToString().ToLower() + "]";
            }
            _RegexString += "\\s*\\(.*\\)";
            System.Text.RegularExpressions.Regex _Regex = new System.Text.RegularExpressions.Regex(_RegexString);
            _Result = _Regex.IsMatch(pExpression);
            return _Result;
        }
        /// <summary>
        /// The pattern allows no parentheses inside the call, so it matches only innermost calls.
        /// Each match is wrapped by GetAggregateValueSql, and the search restarts just past the
        /// inserted text so the same call is not wrapped twice.
        /// </summary>
        private string CheckAggregateValue(string pFunctionName, string pExpression, FieldObject pField)
        {
            string _Result = pExpression;

            string _RegexString = "";
            char[] _Functions = pFunctionName.ToCharArray();
            foreach (char _Function in _Functions)
            {
                _RegexString += "[" + _Function.ToString().ToUpper() + _Function.ToString().ToLower() + "]";
            }
            _RegexString += "\\s*\\([^\\(\\)]*\\)";
            System.Text.RegularExpressions.Regex _Regex = new System.Text.RegularExpressions.Regex(_RegexString);
            System.Text.RegularExpressions.Match _Match= _Regex.Match(_Result);
            int _StartIndex=0;
            while (_Match.Success)
            {
                _StartIndex=0;
                _Result=GetAggregateValueSql(_Result, _Match.Value, _Match.Index, _Match.Index + _Match.Length-1, pField, ref _StartIndex);
                _Match = _Regex.Match(_Result,_StartIndex);
            }
            return _Result;
        }
        /// <summary>
        /// Replaces the inclusive span from pStartIndex to pEndIndex with a one-row subquery over
        /// the field's table and reports the index just past it. For example, "SUM([A])+1" with
        /// span 0 to 7 and table T becomes "(select top 1 SUM([A]) from [T])+1", with next start
        /// 32. Empty input is returned unchanged and leaves pNextStartIndex as it was.
        /// </summary>
        public string GetAggregateValueSql(string pExpression, string pMatchValue, int pStartIndex, int pEndIndex, FieldObject pField, ref int pNextStartIndex)
        {
            string _Result = pExpression;
            if (!string.IsNullOrEmpty(pExpression))
            {
                 string _Update=string.Format("(select top 1 {0} from [{1}])",pMatchValue,pField.Owner.GetRealTableName());
                 _Result = _Result.Remove(pStartIndex, pEndIndex - pStartIndex + 1);
                 _Result = _Result.Insert(pStartIndex, _Update);
                 pNextStartIndex = pStartIndex + _Update.Length;
            }
            return _Result;
        }
        /// <summary>
        /// pLookValue is split on commas. Part one names a lookup field in the current table; part
        /// two names the field to fetch from that lookup's source table. For example, with table
        /// Orders, field Customer looking up Customers by ID, and "[Customer],[Name]", the call
        /// becomes "(select top 1 #[Name] from [Customers] where [Customers].[ID] =
        /// [Orders].[Customer])".
        /// </summary>
        private string GetTransformSql(string pExpression, string pLookValue, int pStartIndex, int pEndIndex, FieldObject pField)
        {
            string _Result = pExpression;
            if (!string.IsNullOrEmpty(pLookValue) && pStartIndex > -1 && pEndIndex > -1)
            {
                string[] _Parameters = pLookValue.Split(',');
                if (_Parameters.Length >= 2)
                {
                    string _SelectPattern = "(select top 1 {0} from [{1}] where [{1}].[{2}] = [{3}].[{4}])";
                    // Brackets are stripped and spaces trimmed, so "[Customer]" and " Customer "
                    // name the same field.
                    string _LookupFieldName = _Parameters[0].Replace("[", "").Replace("]", "").Trim();
                    string _ResultFieldName = _Parameters[1].Replace("[", "").Replace("]", "").Trim();
                    TableObject _Table = pField.Owner;
                    BookObject _Book = _Table.Owner;
                    if (_Table != null)
                    {
                        // The table is fetched again from the book by its id, and the lookup field
                        // is then found on that fetched object.
                        _Table = _Book.GetTableObject(_Book.Connection, _Table.ID, false);
                        FieldObject _LookupField = _Table.GetField(_LookupFieldName);
                        if (_LookupField != null)
                        {
                            // Only internal lookups with a positive TableID, and whose result and
                            // key fields both exist, are rewritten. Every other case returns the
                            // text unchanged.
                            if (_LookupField.Lookup != null && _LookupField.Lookup.SourceType == LookupType.Internal)
                            {
                                if (_LookupField.Lookup.TableID > 0)
                                {
                                    TableObject _LookupTable = _Book.GetTableObject(_Book.Connection, _LookupField.Lookup.TableID, false);
                                    if (_LookupTable != null)
                                    {
                                        FieldObject _ResultField = _LookupTable.GetField(_ResultFieldName);
                                        FieldObject _KeyField = _LookupTable.GetField(_LookupField.Lookup.KeyField);
                                        if (_ResultField != null && _KeyField != null)
                                        {
                                            // If the result field has its own SQL expression, that
                                            // text is used as it is, without running it through
                                            // this transform again; otherwise the field is used as
                                            // #[Name].
                                            string _ResultExpression = string.Format("{0}", (_ResultField.FieldExpression.ExpressionType == FieldExpressType.SQLExpression && !string.IsNullOrEmpty(_ResultField.FieldExpression.ExpressionString)) ? _ResultField.FieldExpression.ExpressionString : "#[" + _ResultField.Name + "]");
                                            string _Update = string.Format(_SelectPattern, new object[] { _ResultExpression, _LookupTable.GetRealTableName(), _KeyField.Name, _Table.GetRealTableName(), _LookupField.Name });
                                            // The inclusive span from pStartIndex to pEndIndex,
                                            // reported by GetFunctionValue, is replaced by the
                                            // subquery.
                                            _Result = _Result.Remove(pStartIndex, pEndIndex - pStartIndex + 1);
                                            _Result = _Result.Insert(pStartIndex, _Update);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return _Result;
        }
        private void CheckFieldLookup(List<FieldObject> pFieldCollection)
        {
        }
        #endregion

        #region +TableAction
        private string GetSourceColumn(IDataParameter pParameter)
        {
            // Falls back to the parameter name with every '@' removed, so "@Qty" with no
            // SourceColumn maps to column "Qty".
            if (string.IsNullOrEmpty(pParameter.SourceColumn)) return pParameter.ParameterName.Replace("@", "");
            else return pParameter.SourceColumn;
        }
        /// <summary>
        /// Returns two statements to run in order. First, the create table: a BigInt IDENTITY(1,1)
        /// auto id, a parent id defaulting to 0, the user fields from GetFieldSql, and a primary
        /// key named "&lt;realname&gt;_pk". Second, an index on the parent column named
        /// "IDX_&lt;realname&gt;_Parent".
        /// </summary>
        public override List<string> GetCreateTable(TableObject pTable)
        {
            List<string> _Result = new List<string>();
            string mSQLCreate = "create table [{0}] ({1})";
            List<string> mFieldList = new List<string>();
            mFieldList.Add(string.Format("[{0}] BigInt IDENTITY (1,1)", BookObject.FieldNameAutoID));
            mFieldList.Add(string.Format("[{0}] BigInt default 0", BookObject.FieldNameParentAutoID));
            var _Fields = pTable.FieldCollection.Select(_Field => GetFieldSql(_Field));
            mFieldList.AddRange(_Fields);

            mFieldList.Add(string.Format("CONSTRAINT {0}_pk PRIMARY KEY ({1})", pTable.GetRealTableName(), BookObject.FieldNameAutoID));
            string _SQLCreateTable = string.Format(mSQLCreate, pTable.GetRealTableName(), string.Join(", ", mFieldList));
            _Result.Add(_SQLCreateTable);
            _Result.Add(string.Format("CREATE INDEX IDX_{0}_Parent on {0} ({1})", pTable.GetRealTableName(), BookObject.FieldNameParentAutoID));
            return _Result;

        }
        /// <summary>
        /// Compares the new table with the original by field ID. Insert-action fields are added,
        /// Update-action fields are altered, IDs missing from the new table are dropped, and
        /// matching IDs whose names differ are renamed. Statements come out in this order: one drop
        /// for all columns, the renames, one alter per field, then one add for all new columns.
        /// </summary>
        public override List<string> GetAlterTable(TableObject pTable, TableObject pOriTable)
        {
            List<string> _Result = new List<string>();
            List<string> _AddFieldList = new List<string>();
            List<string> _AlterFieldList = new List<string>();
            List<string> _DropFieldList = new List<string>();
            List<string> _RenameFieldList = new List<string>();

            string _SqlAdd = "alter table [{0}] add {1}";
            string _SqlAlterPattern = "alter table [{0}] alter column {1}";
            string _SqlDrop = "alter table [{0}] drop {1}";
            string _SqlRenamePattern = "sp_rename('{0}.{1}', '{2}', 'COLUMN')";
            // Field Action alone selects the fields to add and alter; these lists are not checked
            // against the original table.
            _AddFieldList.AddRange(pTable.FieldCollection.Where(_Field => _Field.Action == RequireAction.Insert).Select(_Field => GetFieldSql(_Field)));
            _AlterFieldList.AddRange(pTable.FieldCollection.Where(_Field => _Field.Action == RequireAction.Update).Select(_Field => GetFieldSql(_Field)));
            foreach (var _OriField in pOriTable.FieldCollection)
            {
                var _CheckField = pTable.FieldCollection.Where(_Field => _Field.ID == _OriField.ID);
                // No field with this ID remains in the new table, so the column is dropped under
                // its original name.
                if (_CheckField.Count() == 0)
                {
                    _DropFieldList.Add(string.Format("column [{0}]", _OriField.Name));
                }
            }

            // The name comparison is case-sensitive, so a change only in letter case also produces
            // a rename.
            var _RenameFields = from _Field in pTable.FieldCollection
                                join _OriField in pOriTable.FieldCollection on _Field.ID equals _OriField.ID
                                where string.Compare(_Field.Name, _OriField.Name, false) != 0
                                select new { _Field, _OriField };
            _RenameFieldList.AddRange(_RenameFields.Select(_RenameField => string.Format(_SqlRenamePattern, pTable.GetRealTableName(), _RenameField._OriField.Name, _RenameField._Field.Name)));
            if (_DropFieldList.Count > 0) _Result.Add(string.Format(_SqlDrop, pTable.GetRealTableName(), string.Join(", ", _DropFieldList)));
            // Renames run before the alters because GetFieldSql writes the new name, and that
            // column must already exist under that name.
            if (_RenameFieldList.Count > 0) _Result.AddRange(_RenameFieldList);
            if (_AlterFieldList.Count > 0)
            {
                Array.ForEach(_AlterFieldList.ToArray(), (_FieldItem) =>
                    {
                        _Result.Add(string.Format(_SqlAlterPattern, pTable.GetRealTableName(), _FieldItem));
                    });
            }
            if (_AddFieldList.Count > 0) _Result.Add(string.Format(_SqlAdd, pTable.GetRealTableName(), string.Join(", ", _AddFieldList)));
            return _Result;
        }
        /// <summary>
        /// Drops the physical table, then deletes its registration row in _tables by ID. Field
        /// metadata is removed separately by GetDeleteTableFieldList.
        /// </summary>
        public override List<string> GetDeleteTable(TableObject pTable)
        {
            List<string> _Result = new List<string>();

            string mSQLDelete = "drop table [{0}]";
            _Result.Add(string.Format(mSQLDelete, pTable.GetRealTableName()));
            _Result.Add(string.Format("delete from _tables where TBL_Index = {0}", pTable.ID));

            return _Result;
        }
        public override List<string> GetDeleteTableFieldList(TableObject pTable)
        {
            // Option rows are deleted first because their subquery finds the table's rows in
            // _fields. Running the second statement first would leave the subquery nothing to
            // match.
            return new List<string>()
            {
                string.Format("delete from _fields_options where _fields_options.INO_INF_auto_id in (select _auto_id from _fields where INF_TBL_index = {0})",pTable.ID),
                string.Format("delete from _fields where INF_TBL_Index = {0}",pTable.ID)
             
            };
        }
        /// <summary>
        /// The bool is formatted by its ToString, so the statement contains True or False.
        /// </summary>
        public override string GetRecycleTable(TableObject pTable, bool pEnabled)
        {
            string mSqlUpdate = "update _tables set TBL_Enabled = {0} where TBL_Index = {1}";
            return string.Format(mSqlUpdate, pEnabled, pTable.ID);
        }
        public override string GetChangeParentTable(TableObject pTable, long pParentTableID)
        {
            // Moves the table under another parent by rewriting TBL_ParentIndex for this table's
            // row only.
            string mSqlUpdate = "update _tables set TBL_ParentIndex = {0} where TBL_Index = {1}";
            return string.Format(mSqlUpdate, pParentTableID, pTable.ID);
        }
        #endregion

        #region GetVistaDBType
        /// <summary>
        /// Maps BaseType to the VistaDB type used for default insert parameters. For example,
        /// Number maps to Decimal and Memo to NText. Any other value maps to NVarChar.
        /// </summary>
        private VistaDB.VistaDBType GetVistaDBType(FieldObject _FieldObject)
        {
            switch (_FieldObject.BaseType)
            {
                case  FieldBaseType.String:
                    return VistaDB.VistaDBType.NVarChar;
                case FieldBaseType.Number:
                    return VistaDB.VistaDBType.Decimal;
                case FieldBaseType.DateTime:
                    return VistaDB.VistaDBType.DateTime;
                case FieldBaseType.Boolean:
                    return VistaDB.VistaDBType.Bit;
                case FieldBaseType.Image:
                    return VistaDB.VistaDBType.Image;
                case FieldBaseType.Memo:
                    return VistaDB.VistaDBType.NText;
                    default:
                {
                    return VistaDB.VistaDBType.NVarChar;
                }
            }
        }
        #endregion

        #region GetDBType
        /// <summary>
        /// Maps BaseType to the ADO.NET DbType used by GetUpdateValue. Memo shares String with
        /// String, Image maps to Binary, and an unlisted BaseType keeps the String start value.
        /// </summary>
        private DbType GetParameterDBType(FieldObject pFieldObject)
        {
            DbType _DbType = DbType.String;
            
            switch (pFieldObject.BaseType)
            {
                case FieldBaseType.String:
                    _DbType = DbType.String;
                    break;
                case FieldBaseType.Number:
                    _DbType = DbType.Decimal;
                    break;
                case FieldBaseType.DateTime:
                    _DbType = DbType.DateTime;
                    break;
                case FieldBaseType.Boolean:
                    _DbType = DbType.Boolean;
                    break;
                case FieldBaseType.Image:
                    _DbType = DbType.Binary;
                    break;
                case FieldBaseType.Memo:
                    _DbType = DbType.String;
                    break;

            }
            return _DbType;
        }
        #endregion

        #region GetParameterDefaultValue
        /// <summary>
        /// Runs the field's DefaultValue through the book's constant substitution, then converts it
        /// to the field's BaseType. An unlisted BaseType returns the empty string the method starts
        /// with.
        /// </summary>
        private object GetParameterDefaultValue(FieldObject _FieldObject)
        {
            object _Result = "";
            {
                string _DefaultValue = _FieldObject.Owner.Owner.TransformConstant(_FieldObject.DefaultValue, _FieldObject.Owner);
                switch (_FieldObject.BaseType)
                {
                    case FieldBaseType.String:
                        _Result = _DefaultValue;
                        break;
                    case FieldBaseType.Number:
                        decimal _Decimal = 0;
                        // If parsing fails, TryParse sets the out value to 0, so "abc" gives 0 and
                        // "7.5" gives 7.5m.
                        decimal.TryParse(_DefaultValue, out _Decimal);
                        _Result = _Decimal;
                        break;
                    case FieldBaseType.DateTime:
                        DateTime _DateTime = DateTime.Today;
                        // An empty default gives today's date. A non-empty default that fails to
                        // parse gives DateTime.MinValue, because TryParse overwrites its out value
                        // on failure.
                        if (!string.IsNullOrEmpty(_DefaultValue)) DateTime.TryParse(_DefaultValue, out _DateTime);
                        _Result = _DateTime;
                        break;
                    case FieldBaseType.Boolean:
                        bool _Bool = false;
                        // An empty or unparsable default gives false; only "True" or "False", in
                        // any letter case, parse.
                        if (!string.IsNullOrEmpty(_DefaultValue)) bool.TryParse(_DefaultValue, out _Bool);
                        _Result = _Bool;
                        break;
                    case FieldBaseType.Image:
                        _Result = null;
                        break;
                    case FieldBaseType.Memo:
                        // Memo always starts empty, whatever DefaultValue holds.
                        _Result = "";
                        break;
                }
            }
            return _Result;
        }
        #endregion

        #region -GetFieldSql
        /// <summary>
        /// Produces one column definition "[Name] &lt;type&gt; null". For example, a String field
        /// Title with Size 50 gives "[Title] nvarchar(50) null". Number becomes plain decimal with
        /// no size, and an unlisted BaseType leaves the type empty.
        /// </summary>
        private string GetFieldSql(FieldObject _Field)
        {
            string mValue = "[{0}] {1} null";
            string mType = "";
            switch (_Field.BaseType)
            {
                case FieldBaseType.String:
                    mType = string.Format("{0}({1})", "nvarchar", _Field.Size);
                    break;
                case FieldBaseType.Number:
                    mType = string.Format("{0}", "decimal", _Field.Size);
                    break;
                case FieldBaseType.DateTime:
                    mType = string.Format("{0}", "datetime");
                    break;
                case FieldBaseType.Boolean:
                    mType = string.Format("{0}", "bit");
                    break;
                case FieldBaseType.Image:
                    mType = string.Format("{0}", "image");
                    break;
                case FieldBaseType.Memo:
                    mType = string.Format("{0}", "ntext");
                    break;
            }
            mValue = string.Format(mValue, _Field.Name, mType);
            return mValue;
        }
        #endregion 

        #region -EscapeSqlText
        private string EscapeSqlText(string pValue)
        {
            // Null passes through as null, and string.Format renders a null argument as empty
            // text.
            if (pValue == null) return null;
            // Doubles every single quote so the value can sit inside a quoted SQL literal;
            // "O'Brien" becomes "O''Brien".
            return pValue.Replace("'", "''");
        }
        #endregion

        #region +Setting
        /// <summary>
        /// A setting row is identified by table id and field name. A non-empty pKey narrows the
        /// match to one key; an empty pKey matches every key for that field.
        /// </summary>
        public override string GetSettingSelect(string pFieldName, long pTableID, string pKey)
        {
            string mSqlSelect = "select * from _settings where {0}";
            string mWhere = string.Format("SET_TBL_Index = {0} and SET_FieldName = '{1}'", pTableID, EscapeSqlText(pFieldName));
            if (!string.IsNullOrEmpty(pKey)) mWhere += string.Format(" and SET_Key = '{0}'", EscapeSqlText(pKey));
            return string.Format(mSqlSelect, mWhere);
        }
        public override string GetSettingUpdate(string pFieldName, long pTableID, string pKey, string pStringValue, string pByteParameterName)
        {
            // The string value is written inline. The binary value refers to the parameter name
            // the caller passes, so the caller must add a parameter with that name to the command
            // that runs this text.
            string mSqlUpdate = "update _settings set SET_StringValue = '{1}', SET_BinaryValue = {2} where {0}";
            string mWhere = string.Format("SET_TBL_Index = {0} and SET_FieldName = '{1}'", pTableID, EscapeSqlText(pFieldName));
            if (!string.IsNullOrEmpty(pKey)) mWhere += string.Format(" and SET_Key = '{0}'", EscapeSqlText(pKey));
            return string.Format(mSqlUpdate, mWhere, EscapeSqlText(pStringValue), pByteParameterName);
        }
        public override string GetSettingInsert(string pFieldName, long pTableID, string pKey, string pStringValue, string pByteParameterName)
        {
            // The key is always written. A null key becomes an empty literal through EscapeSqlText
            // and string.Format.
            string mSqlInsert = "insert into _settings (SET_TBL_Index, SET_FieldName, SET_Key, SET_StringValue, SET_BinaryValue) values ({0}, '{1}', '{2}', '{3}', {4})";
            return string.Format(mSqlInsert, pTableID, EscapeSqlText(pFieldName), EscapeSqlText(pKey), EscapeSqlText(pStringValue), pByteParameterName);
        }
        public override string GetSettingDelete(string pFieldName, long pTableID, string pKey)
        {
            string mSqlDelete = "delete from _settings where {0}";
            string mWhere = string.Format("SET_TBL_Index = {0} and SET_FieldName = '{1}'", pTableID, EscapeSqlText(pFieldName));
            if (!string.IsNullOrEmpty(pKey)) mWhere += string.Format(" and SET_Key = '{0}'", EscapeSqlText(pKey));
            return string.Format(mSqlDelete, mWhere);
        }
        #endregion


        #region +Tag
        public override string GetTagSelectAll()
        {
            return "select * from _tags";
        }
        public override string GetTagSelect(long pTableID, long pDataAutoID)
        {
            string mSqlSelect = "select * from _tags where {0}";
            string mWhere="";
            // A data id of -1 selects every tag of the table; any other value selects the tag of
            // that one row.
            if (pDataAutoID==-1)
                mWhere=string.Format("TAG_TBL_Index = {0}", pTableID);
            else
                mWhere=string.Format("TAG_TBL_Index = {0} and TAG_Data_auto_id = {1}", pTableID, pDataAutoID);
            return string.Format(mSqlSelect, mWhere);
        }
        public override string GetTagInsert(long pTableID,long pDataAutoID, string pValue)
        {
            string mSqlInsert = "insert into _tags (TAG_TBL_Index, TAG_Data_auto_id, TAG_Text) values ({0}, {1}, '{2}')";
            // Single quotes are doubled inline. A null pValue throws NullReferenceException at
            // Replace.
            return string.Format(mSqlInsert, pTableID, pDataAutoID, pValue.Replace("'","''"));
        }
        public override string GetTagUpdate(long pTableID,long pDataAutoID,string pValue)
        {
            // The text is updated for the one row matched by table id and data id.
            string mSqlUpdate = "update _tags set TAG_Text = '{1}' where {0}";
            string mWhere = string.Format("TAG_TBL_Index = {0} and TAG_Data_auto_id = {1}", pTableID, pDataAutoID);
            return string.Format(mSqlUpdate, mWhere, pValue.Replace("'","''"));
        }
        public override string GetTagDelete(long pTableID, long pDataAutoID)
        {
            string mSqlDelete = "delete from _tags where {0}";
            string mWhere = "";
            // Same rule as the select: -1 deletes every tag in the table, and any other id deletes
            // one row's tag.
            if (pDataAutoID == -1)
                mWhere = string.Format("TAG_TBL_Index = {0}", pTableID);
            else
                mWhere = string.Format("TAG_TBL_Index = {0} and TAG_Data_auto_id = {1}", pTableID, pDataAutoID);
            return string.Format(mSqlDelete, mWhere);
        }
        #endregion

        #region +Pattern
        public override string GetPatternSelect(long pTableID)
        {
            // Pattern rows are keyed by table id, field name and reset pattern; this overload
            // returns every pattern of the table.
            return string.Format("select * from _patterns where PAT_Table_Index = {0}", pTableID);
        }
        public override string GetPatternSelect(long pTableID, string pFieldName, string pResetPattern)
        {
            return string.Format("select * from _patterns where PAT_Table_Index = {0} and PAT_FieldName = '{1}' and PAT_ResetPattern = '{2}'", pTableID, EscapeSqlText(pFieldName), EscapeSqlText(pResetPattern));

        }
        public override string GetPatternInsert(long pTableID, string pFieldName, string pResetPattern, long pAddValue)
        {
            // Creates the counter row with its starting value set to pAddValue.
            return string.Format("insert into _patterns (PAT_Table_Index,PAT_FieldName,PAT_ResetPattern,PAT_NextValue) values ({0},'{1}','{2}',{3})", pTableID, EscapeSqlText(pFieldName), EscapeSqlText(pResetPattern), pAddValue);

        }
        public override string GetPatternUpdate(long pTableID, string pFieldName, string pResetPattern, long pAddValue)
        {
            // Increments PAT_NextValue by pAddValue; GetPatternReset below sets it to the value
            // instead.
            return string.Format("update _patterns set PAT_NextValue = PAT_NextValue + {3} where PAT_Table_Index = {0} and PAT_FieldName = '{1}' and PAT_ResetPattern = '{2}'", pTableID, EscapeSqlText(pFieldName), EscapeSqlText(pResetPattern), pAddValue);

        }
        public override string GetPatternReset(long pTableID, string pFieldName, string pResetPattern, long pAddValue)
        {
            return string.Format("update _patterns set PAT_NextValue = {3} where PAT_Table_Index = {0} and PAT_FieldName = '{1}' and PAT_ResetPattern = '{2}'", pTableID, EscapeSqlText(pFieldName), EscapeSqlText(pResetPattern), pAddValue);
        }
        public override string GetPatternDelete(long pTableID, string pFieldName, string pResetPattern)
        {
            // Deletes the one counter that matches table, field and reset pattern.
            return string.Format("delete _patterns where PAT_Table_Index = {0} and PAT_FieldName = '{1}' and PAT_ResetPattern = '{2}'", pTableID, EscapeSqlText(pFieldName), EscapeSqlText(pResetPattern));
        }
        public override string GetPatternDelete(long pTableID)
        {
            // Deletes every counter that belongs to the table.
            return string.Format("delete _patterns where PAT_Table_Index = {0}", pTableID);
        }
        #endregion

        #region +Schedule
        /// <summary>
        /// Produces one insert command per row. A parameter named "@"+column is added for every
        /// column of the row's table, typed by its CLR type (string, DateTime, bool or int,
        /// otherwise String). The GUID column, matched ignoring case, gets pGUID instead of the row
        /// value. The row's columns must cover every name in the fixed column list.
        /// </summary>
        public override List<BaseBookDBCommand> GetScheduleInsert(List<DataRow> pDataRowList, string pGUID)
        {
            List<BaseBookDBCommand> _Result = new List<BaseBookDBCommand>();
            pDataRowList.ForEach((_DataRow) =>
            {
                string mSqlInsert = "insert into _schedules (UniqueID,Type,StartDate,EndDate,AllDay,Subject,Location,Description,Status,Label,ResourceID,ReminderInfo,RecurrenceInfo,GUID) values ";
                mSqlInsert += " (@UniqueID,@Type,@StartDate,@EndDate,@AllDay,@Subject,@Location,@Description,@Status,@Label,@ResourceID,@ReminderInfo,@RecurrenceInfo,@GUID) ";
                BaseBookDBCommand _Command = new VistaDBBookCommand(mSqlInsert);

                foreach (DataColumn _Column in _DataRow.Table.Columns)
                {
                    //defult db type: string
                    DbType _Type = DbType.String;
                    if (_Column.DataType == typeof(string)) _Type = DbType.String;
                    else if (_Column.DataType == typeof(DateTime)) _Type = DbType.DateTime;
                    else if (_Column.DataType == typeof(bool)) _Type = DbType.Boolean;
                    else if (_Column.DataType == typeof(int)) _Type = DbType.Int32;
                    else _Type = DbType.String;
                    if (string.Compare("GUID", _Column.ColumnName, true) == 0)
                        _Command.AddNewParameter("@" + _Column.ColumnName, pGUID, DbType.String);
                    else
                        _Command.AddNewParameter("@" + _Column.ColumnName, _DataRow[_Column], _Type);
                }
                _Result.Add(_Command);
            });

            return _Result;
        }
        public override List<BaseBookDBCommand> GetScheduleUpdate(List<DataRow> pDataRowList, string pGUID)
        {
            List<BaseBookDBCommand> _Result = new List<BaseBookDBCommand>();
            // Same parameter building as the insert. The row is matched on UniqueID, and every
            // other listed column, GUID included, is overwritten.
            pDataRowList.ForEach((_DataRow) =>
            {
                string mSqlUpdate = "update _schedules set Type=@Type,StartDate=@StartDate,EndDate=@EndDate,";
                mSqlUpdate += "AllDay=@AllDay,Subject=@Subject,Location=@Location,Description=@Description,Status=@Status,Label=@Label,";
                mSqlUpdate += "ResourceID=@ResourceID,ReminderInfo=@ReminderInfo,RecurrenceInfo=@RecurrenceInfo,GUID=@GUID";
                mSqlUpdate += " where UniqueID=@UniqueID";
                BaseBookDBCommand _Command = new VistaDBBookCommand(mSqlUpdate);

                foreach (DataColumn _Column in _DataRow.Table.Columns)
                {
                    //defult db type: string
                    DbType _Type = DbType.String;
                    if (_Column.DataType == typeof(string)) _Type = DbType.String;
                    else if (_Column.DataType == typeof(DateTime)) _Type = DbType.DateTime;
                    else if (_Column.DataType == typeof(bool)) _Type = DbType.Boolean;
                    else if (_Column.DataType == typeof(int)) _Type = DbType.Int32;
                    else _Type = DbType.String;
                    if (string.Compare("GUID", _Column.ColumnName, true) == 0)
                        _Command.AddNewParameter("@" + _Column.ColumnName, pGUID, DbType.String);
                    else
                        _Command.AddNewParameter("@" + _Column.ColumnName, _DataRow[_Column], _Type);
                }
                _Result.Add(_Command);
            });
            return _Result;
        }
        public override List<BaseBookDBCommand> GetScheduleDelete(List<DataRow> pDataRowList, string pGUID)
        {
            List<BaseBookDBCommand> _Result = new List<BaseBookDBCommand>();
            // Each row yields a delete keyed only on its UniqueID, sent as an Int32 parameter.
            pDataRowList.ForEach((_DataRow) =>
                {
                    string mSqlDelete = "delete _schedules where UniqueID=@UniqueID";
                    BaseBookDBCommand _Command = new VistaDBBookCommand(mSqlDelete);
                    _Command.AddNewParameter("@UniqueID", _DataRow["UniqueID"], DbType.Int32);
                    _Result.Add(_Command);                
                });
            return _Result;
        }
        #endregion

        #region +User
        public override string GetUserInsert(string pLogin, string pDisplayName, string pPassword)
        {
            // A new user gets an empty domain and description and is enabled from the start.
            string mSqlInsert = "insert into _users (USR_Login, USR_DisplayName, USR_Password, USR_Domain, USR_Enabled, USR_Description) values ('{0}','{1}','{2}','',true,'')";
            return string.Format(mSqlInsert, EscapeSqlText(pLogin), EscapeSqlText(pDisplayName), EscapeSqlText(pPassword));
        }
        public override string GetUserUpdate(long pAutoID, string pLogin, string pDisplayName)
        {
            // Changes login and display name only; password and enabled state stay as they are.
            string mSqlUpdate = "update _users set USR_Login = '{1}', USR_DisplayName = '{2}' where _auto_id = {0}";
            return string.Format(mSqlUpdate, pAutoID,EscapeSqlText(pLogin),EscapeSqlText(pDisplayName));
        }
        public override string GetUserDelete(long pAutoID)
        {
            string mSqlDelete = "delete from _users where _auto_id = {0}";
            return string.Format(mSqlDelete, pAutoID);
        }
        public override string GetUserChangePassword(long pAutoID, string pPassword)
        {
            // The password is written inline as given, with only its quotes doubled.
            string mSqlUpdate = "update _users set USR_Password = '{1}' where _auto_id = {0}";
            return string.Format(mSqlUpdate, pAutoID, EscapeSqlText(pPassword));
        }
        public override string GetUserEnabled(long pAutoID, bool pEnabled)
        {
            // The bool is formatted by its ToString, so the statement contains True or False.
            string mSqlUpdate = "update _users set USR_Enabled = {1} where _auto_id = {0}";
            return string.Format(mSqlUpdate, pAutoID, pEnabled);

        }

        public override string GetUserByLogin(string pLogin)
        {
            // Both sides are upper-cased, so the login match ignores letter case.
            string mSqlSelect = "select * from _users where upper(USR_Login) = upper('{0}')";
            return string.Format(mSqlSelect, EscapeSqlText(pLogin));
        }
        #endregion

        #region +UserTable

        public override string GetUserTableSelect(long pUserAutoID, long pTableAutoID, string pObjectKey)
        {
            // A row is identified by user id, table id and object key.
            string mSqlSelect = "select * from _users_table where ust_usr_auto_id = {0} and ust_tbl_auto_id = {1} and ust_object_key = '{2}'";
            return string.Format(mSqlSelect, pUserAutoID, pTableAutoID, EscapeSqlText(pObjectKey));

        }
        public override string GetUserTableInsert(long pUserAutoID, long pTableAutoID, string pObjectKey, AuthenticationObject.AuthenticationRight pRight)
        {
            // The right is written as its Int64 number, and the row starts enabled with 1.
            string mSqlInsert = "insert into _users_table (ust_usr_auto_id, ust_tbl_auto_id, ust_object_key, ust_enabled, ust_right) values ({0},{1},'{2}',1,{3})";
            return string.Format(mSqlInsert, pUserAutoID, pTableAutoID, EscapeSqlText(pObjectKey), Convert.ToInt64(pRight));
        }
        public override string GetUserTableUpdate(long pAutoID, long pUserAutoID, long pTableAutoID, string pObjectKey, AuthenticationObject.AuthenticationRight pRight)
        {
            // Rewrites keys and right for the row with this auto id and leaves ust_enabled
            // unchanged.
            string mSqlInsert = "update _users_table set ust_usr_auto_id = {0}, ust_tbl_auto_id = {1}, ust_object_key = '{2}', ust_right = {3} where _auto_id = {4}";
            return string.Format(mSqlInsert, pUserAutoID, pTableAutoID, EscapeSqlText(pObjectKey), Convert.ToInt64(pRight),pAutoID);
        }
        public override string GetUserTableDelete(long pAutoID)
        {
            string mSqlDelete = "delete from _users_table where _auto_id = {0}";
            return string.Format(mSqlDelete, pAutoID);
        }
        public override string GetUserTableDeleteByUser(long pUserAutoID)
        {
            // Removes every permission row of the user in one statement.
            string mSqlDelete = "delete from _users_table where ust_usr_auto_id = {0}";
            return string.Format(mSqlDelete, pUserAutoID);
        }
        #endregion
    }
}
