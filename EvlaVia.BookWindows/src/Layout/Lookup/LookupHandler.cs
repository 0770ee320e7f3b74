/*
 * Fills placeholder tokens in lookup expressions with values taken from three data rows or from a
 * small set of named functions. The rows are a lookup row, an owner row and a master row. Curly
 * tokens such as {#Name}, {@Name}, {~Name} and {$Name} become values, while square tokens such as
 * [#Name] become plain column references [Name]. GetReplacementCommand builds one parameterized
 * assignment text per replacement field and appends the parameter values to a list the caller
 * supplies, while GetViewRowFilter writes the values into the text as literals. Both run the
 * private RegexCheck once per pattern in a fixed order, sharing one counter so parameter names
 * stay unique within a call.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraDataLayout;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace EvlaVia.BookWindows.Layout.Lookup
{
    /// <summary>
    /// Rows and tables may be left null; a token whose row is null gets no value and is then
    /// handled like a missing column.
    /// </summary>
    public class LookupHandler
    {
        public BookCore.Book.TableObject LookupTableObject = null;
        public BookCore.Book.TableObject OwnerTableObject = null;
        public BookCore.Book.TableObject MasterTableObject = null;

        public DataRow LookupDataRow = null;
        public DataRow OwnerDataRow = null;
        public DataRow MasterDataRow = null;

        public BookCore.Book.FieldObject LookupField = null;


        /// <summary>
        /// Each value pattern matches an opening brace, one marker character and everything up to
        /// the next closing brace, with no nested braces, so {#Code} matches whole and the name is
        /// the text between the marker and the closing brace.
        /// </summary>
        string _LookupValueReg = @"[\{][#][^\{\}]*[\}]";
        string _OwnerValueReg = @"[\{][@][^\{\}]*[\}]";
        string _MasterValueReg = @"[\{][~][^\{\}]*[\}]";
        string _FunctionReg = @"[\{][$][^\{\}]*[\}]";

        /// <summary>
        /// The field patterns do the same with square brackets; RegexCheck turns their matches into
        /// column references rather than values.
        /// </summary>
        string _LookupFieldReg = @"[\[][#][^\[\]]*[\]]";
        string _OwnerFieldReg = @"[\[][@][^\[\]]*[\]]";
        string _MasterFieldReg = @"[\[][~][^\[\]]*[\]]";

        public LookupHandler()
        {
        }
        
        
        /// <summary>
        /// Only stores the references, so the rows are read later, at the time RegexCheck runs, and
        /// any change made to them before then is seen.
        /// </summary>
        public LookupHandler(BookCore.Book.FieldObject pLookupField, DataRow pLookupDataRow, DataRow pOwnerDataRow, DataRow pMasterDataRow, BookCore.Book.TableObject pLookupTableObject, BookCore.Book.TableObject pOwnerTableObject, BookCore.Book.TableObject pMasterTableObject)
        {
            LookupField = pLookupField;
            LookupDataRow = pLookupDataRow;
            OwnerDataRow = pOwnerDataRow;
            MasterDataRow = pMasterDataRow;
            LookupTableObject = pLookupTableObject;
            OwnerTableObject = pOwnerTableObject;
            MasterTableObject = pMasterTableObject;
        }

        //----------------------------------------------------------------------------------------
        //  {@Field}    Owner Value 取代   
        //  {#Field}    Lookup Value 取代
        //  {~Field}    Master Value 取代
        //  
        //  [@Field]    Owner Field 取代
        //  [#Field]    Lookup Field 取代
        //  [~Field]    Master Field 取代

        public static Dictionary<string, Function> FunctionList = new Dictionary<string, Function>()
        {
            {"{$CurrentDateTime}", new Function.SECurrentDateTime("CurrentDateTime")},
            {"{$CurrentDate}", new Function.SECurrentDate("CurrentDate")},
            {"{$CurrentTime}", new Function.SECurrentTime("CurrentTime")},
        };

        /// <summary>
        /// Base for the functions reached through {$...} tokens; subclasses override GetValue and
        /// receive the handler, though the three shown functions read only the clock.
        /// </summary>
        public abstract class Function
        {
            public string Name = "";
            public List<Type> Args = new List<Type>();
            public string Description = "";

            public Function(string pName)
            {
                Name = pName;
            }
            public Function(string pName, List<Type> pArgs, string pDescription)
            {
                Name = pName;
                Args = pArgs;
                Description = pDescription;
            }
            
            /// <summary>
            /// The default null is treated like a missing value: DBNull as a parameter, or removal
            /// of the token in a literal filter.
            /// </summary>
            public virtual object GetValue(LookupHandler pHandler)
            {
                return null;
            }

            public class SECurrentDateTime : Function
            {
                public SECurrentDateTime(string pName)
                    : base(pName)
                {
                }

                public override object GetValue(LookupHandler pHandler)
                {
                    return DateTime.Now;
                }
            }

            public class SECurrentDate : Function
            {
                public SECurrentDate(string pName) : base(pName)
                {
                }

                public override object GetValue(LookupHandler pHandler)
                {
                    // Midnight of today, which the literal filter writes as 'yyyy/MM/dd' with no
                    // time part.
                    return DateTime.Now.Date;
                }
            }

            public class SECurrentTime : Function
            {
                public SECurrentTime(string pName) : base(pName)
                {
                }

                public override object GetValue(LookupHandler pHandler)
                {
                    // A TimeSpan since midnight, e.g. 14:05:30.1234567; as a literal it is quoted
                    // in its default ToString form.
                    return DateTime.Now.TimeOfDay;
                }
            }
        }

        public Dictionary<string, string> GetReplacementCommand(BookCore.Book.FieldObject pField, List<Tuple<string, object, string>> pResultList)
        {
            Dictionary<string, string> _ResultDictionary = new Dictionary<string, string>();
            
            Dictionary<string, string> _ReplacementList = new Dictionary<string,string>();
            Dictionary<string, object> _ParameterList = new Dictionary<string, object>();
            
            // Shared by constants and by every pass for all fields, so names never repeat within
            // one call, e.g. @P1 and @P2 for the first field and @P3 onward for the next.
            int _ParameterCounter = 1;

            // With no lookup, replacement turned off or a null collection, nothing is built: an
            // empty dictionary is returned and pResultList is left unchanged.
            if (pField.Lookup != null && pField.Lookup.ReplacementCollectionEnabled && pField.Lookup.ReplacementCollection != null)
            {
                pField.Lookup.ReplacementCollection.ForEach(_LookupReplacement => 
                {
                    string _FieldName = _LookupReplacement.FieldName;
                    
                    //  沒有判斷lookupFilter時(限制同樣主檔代號)，可能會造成Exception
                    if (String.Compare(pField.Name, _FieldName, true) == 0)
                        return;

                    // Entries with an empty expression are skipped, and a later entry with the
                    // same field name overwrites an earlier one in the dictionary.
                    if (!String.IsNullOrEmpty(_LookupReplacement.Expression))
                    {
                        // The owner field token on the left side is later rewritten by the owner
                        // field pass into a plain [Field] column reference.
                        _ReplacementList[_LookupReplacement.FieldName] = "[@" + _LookupReplacement.FieldName + "] = " + _LookupReplacement.Expression;
                    }
                });
            }

            if (_ReplacementList.Count > 0)
            {
                var _ConstantList = pField.Owner.Owner.GetConstantList();
                foreach (string _FieldName in _ReplacementList.Keys)
                {
                    string _ResultFilter = _ReplacementList[_FieldName];

                    _ConstantList.ForEach(_Constant =>
                    {
                        string _ConstantName = _Constant.GetName();

                        // Constants are handled before any regex pass; each constant whose name
                        // appears gets one parameter, and String.Replace swaps every occurrence of
                        // that name for it.
                        if (_ResultFilter.Contains(_ConstantName))
                        {
                            string _ParameterName = "@P" + _ParameterCounter++;
                            Tuple<string, object, string> _ResultValue = new Tuple<string, object, string>(_ParameterName, _Constant.GetValue(), _FieldName);
                            pResultList.Add(_ResultValue);

                            _ResultFilter = _ResultFilter.Replace(_ConstantName, _ParameterName);
                        }
                    });

                    // Passes run in a fixed order: function tokens first, then lookup, owner and
                    // master values, then the three field forms. Numbering follows this order
                    // rather than where a token sits in the text.
                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _FunctionReg, true, ref _ParameterCounter, _FieldName));

                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _LookupValueReg, true, ref _ParameterCounter, _FieldName));
                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _OwnerValueReg, true, ref _ParameterCounter, _FieldName));
                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _MasterValueReg, true, ref _ParameterCounter, _FieldName));
                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _LookupFieldReg, true, ref _ParameterCounter, _FieldName));
                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _OwnerFieldReg, true, ref _ParameterCounter, _FieldName));
                    pResultList.AddRange(RegexCheck(ref _ResultFilter, _MasterFieldReg, true, ref _ParameterCounter, _FieldName));

                    // Stored only after all passes, so the text holds no remaining tokens of the
                    // seven forms, unless a pattern had more than 100 matches.
                    _ResultDictionary[_FieldName] = _ResultFilter;
                }
            }
            return _ResultDictionary;
        }

        public string GetViewRowFilter(string pExpression)
        {
            string _RowFilter = pExpression;
            int _ParameterCounter = 1;

            RegexCheck(ref _RowFilter, _FunctionReg, false, ref _ParameterCounter);
            RegexCheck(ref _RowFilter, _LookupValueReg, false, ref _ParameterCounter);
            RegexCheck(ref _RowFilter, _OwnerValueReg, false, ref _ParameterCounter);
            RegexCheck(ref _RowFilter, _MasterValueReg, false, ref _ParameterCounter);
            RegexCheck(ref _RowFilter, _LookupFieldReg, false, ref _ParameterCounter);
            RegexCheck(ref _RowFilter, _OwnerFieldReg, false, ref _ParameterCounter);
            RegexCheck(ref _RowFilter, _MasterFieldReg, false, ref _ParameterCounter);

            return _RowFilter;
        }

        /// <summary>
        /// Handles every match of one pattern, rewriting _CheckExpression in place and returning
        /// the parameter entries it created, which stay empty when pUseParameters is false. Each
        /// round matches the first token from the start of the text, and Replace with count 1
        /// rewrites that same first match, so tokens are consumed left to right.
        /// </summary>
        List<Tuple<string, object, string>> RegexCheck(ref string _CheckExpression, string pPattern, bool pUseParameters, ref int pParameterCounter, string pCurrentFieldName = "")
        {
            List<Tuple<string, object, string>> _ResultList = new List<Tuple<string, object, string>>();

            // Bounds the loop to at most 100 tokens of this pattern per call, which also ends it
            // if inserted text matches the pattern again.
            int c = 1;
            Regex _CheckRegex = new Regex(pPattern);
            Match _CheckMatch = _CheckRegex.Match(_CheckExpression);
            while (_CheckMatch.Success)
            {
                if (_CheckMatch.Length > 1)
                {
                    string _Operator = "";
                    string _Symbol = _CheckMatch.Value;
                    if (_CheckMatch.Value[0] == '{' || _CheckMatch.Value[0] == '[')
                    {
                        _Operator = "";
                        _Symbol = _CheckMatch.Value;
                    }
                    else
                    {
                        _Operator = _CheckMatch.Value.Substring(0, 1);
                        _Symbol = _CheckMatch.Value.Substring(1);
                    }

                    // Strips the two-character opening and the closing character, e.g. {@Qty}
                    // gives Qty, and {#} gives an empty name.
                    string _FieldName = _Symbol.Substring(2, _Symbol.Length - 3);

                    object _Result = null;
                    string _Format = "";
                    object _NullValue = null;

                    bool _IsLookupMainField = false;

                    //  Check Function
                    if (FunctionList.ContainsKey(_Symbol))
                    {
                        _Result = FunctionList[_Symbol].GetValue(this);
                    }
                    else
                    {
                        DataRow _CurrentDataRow = null;
                        
                        if      (_Symbol.StartsWith("{#")) _CurrentDataRow = LookupDataRow;
                        else if (_Symbol.StartsWith("{@")) _CurrentDataRow = OwnerDataRow;
                        else if (_Symbol.StartsWith("{~")) _CurrentDataRow = MasterDataRow;

                        else if (_Symbol.StartsWith("[#") || _Symbol.StartsWith("[@") || _Symbol.StartsWith("[~"))
                        {
                            // Field tokens take no value; they are only rewritten below.
                            _IsLookupMainField = true;
                        }

                        //  有該Row，Check Data
                        if (!_IsLookupMainField && _CurrentDataRow != null)
                        {
                            try
                            {
                                // A DBNull value is turned into an exception so it takes the same
                                // path as a missing column, which IsNull also reports by throwing.
                                if (_CurrentDataRow.IsNull(_FieldName))
                                    throw new Exception();

                                _Result = _CurrentDataRow[_FieldName];
                            }
                            catch (Exception)
                            {
                                // Only a column that exists but holds DBNull gets a type default;
                                // a missing column leaves both _Result and _NullValue null.
                                if (_CurrentDataRow.Table != null && _CurrentDataRow.Table.Columns.Contains(_FieldName))
                                {
                                    Type _Type = _CurrentDataRow.Table.Columns[_FieldName].DataType;

                                    if      (_Type == typeof(string))       _NullValue = "";
                                    else if (_Type == typeof(DateTime))     _NullValue = DateTime.Now;
                                    else if (_Type == typeof(bool))         _NullValue = false;
                                    else if (_Type == typeof(byte[]))       _NullValue = new byte[0];
                                    else _NullValue = 0;
                                }
                            }
                        }
                    }

                    if (_IsLookupMainField)
                    {
                        // E.g. [#Code] becomes [Code]; no parameter is made and the counter is not
                        // advanced.
                        _CheckExpression = _CheckRegex.Replace(_CheckExpression, _Operator + "[" + _FieldName + "]", 1);
                    }
                    else
                    {
                        // Every parameter name written into the text gets a value, DBNull when
                        // the row or column gives none.
                        if (pUseParameters)
                        {
                            string _ParameterName = String.Format("@P{0}", pParameterCounter++);

                            if (_Result != null)
                            {
                                _ResultList.Add(new Tuple<string, object, string>(_ParameterName, _Result, pCurrentFieldName));
                            }
                            else if (_NullValue != null)
                            {
                                _ResultList.Add(new Tuple<string, object, string>(_ParameterName, _NullValue, pCurrentFieldName));
                            }
                            else
                            {
                                _ResultList.Add(new Tuple<string, object, string>(_ParameterName, DBNull.Value, pCurrentFieldName));
                            }

                            // E.g. {@Qty} becomes @P3 in the text, matching the entry just added.
                            _CheckExpression = _CheckRegex.Replace(_CheckExpression, _Operator + _ParameterName, 1);
                        }
                        else
                        {
                            if (_Result != null)
                            {
                                // Single quotes are doubled, so O'Neil is written 'O''Neil'; a
                                // bool is written by ToString as True or False.
                                if (_Result is string)
                                {
                                    _Format = "'{0}'";
                                    _Result = _Result.ToString().Replace("'", "''");
                                }
                                else if (_Result is DateTime)   _Format = "'{0:yyyy/MM/dd}'";
                                else if (_Result is bool)       _Format = "{0}";
                                else if (_Result is byte[])     _Format = "";
                                else if (_Result is TimeSpan)   _Format = "'{0}'";
                                else _Format = "{0}";
                            }
                            else
                            {
                                // Defaults for a null column are written directly, so a null
                                // DateTime becomes '' and not the current time held in _NullValue.
                                if (_NullValue != null)
                                {
                                    if (_NullValue is string)          _Format = "''";
                                    else if (_NullValue is DateTime)   _Format = "''";
                                    else if (_NullValue is bool)       _Format = "false";
                                    else if (_NullValue is byte[])     _Format = "";
                                    else _Format = "0";
                                }
                            }

                            // With an empty format, e.g. for byte[] or an unknown token, the token
                            // is removed and nothing takes its place. A TimeSpan from
                            // {$CurrentTime} is written quoted. A DateTime keeps only its date.
                            _CheckExpression = _CheckRegex.Replace(_CheckExpression, _Operator + String.Format(_Format, _Result), 1);
                        }
                    }
                }
                else
                {
                    break;
                }

                ++c;
                if (c > 100)
                {
                    break;
                }
                _CheckMatch = _CheckRegex.Match(_CheckExpression);
            }

            return _ResultList;
        }
    }
}
