/*
 * Rewrites script expressions written in the bracket and brace syntax described below into text
 * that a DataTable filter or a parameterized command can use. Each public Transform method runs
 * RegexCheck once per token pattern, in a fixed order: {$ functions first, then {#, {@ and {~
 * values, then [#, [@ and [~ field references. Values come from the built-in functions in the
 * static FunctionList, or from the lookup, owner or master DataRow carried by SEExpressionArgs.
 * Field references are only rewritten to a plain [Name]. In parameter mode values are collected
 * under @P1, @P2 and so on; otherwise they are written into the text as literals.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;

using DevExpress.Utils;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.ScriptEngine
{
    using LookupReplacement = EvlaVia.BookCore.Book.FieldObject.LookupObject.LookupReplacement;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    /// <summary>
    /// 代表腳本引擎的表達式.
    /// 作用在配置修改小幫手時，會自動把表達式中的語法轉換掉.
    /// 語法說明： 
    /// 一般欄位的位址：       ex: [X] 就是明指是取得一個叫做X的欄位.
    /// 不同結構的一般欄位：   ex: [#X] 代表X所屬於目前表格的參考表格.
    ///                        ex: [@Y] 代表所屬於目前行的Owner行.
    ///                        ex: [~Z] 代表所屬於目前行的主視格對應行.
    /// 函數或特殊值欄位的位址:  ex: 計算目前時間： {$CurrentDateTime}.
    /// 不同結構中的特殊值欄位
    ///                        ex: {#0} 是參考表格的主索引值.
    ///                        ex: {@1} 是Owner行的編號欄位.
    ///                        ex: {~1} 是主視格的編號欄位.
    /// 注意： 若是Master、Owner或Lookup所指向的在編輯器進行瀏覽或修改的行不存在(甚至已唯一的單一行)，
    ///        該筆語句將直接被回覆所屬欄位型態的Empty值，也就是數值為0，日期類別為DateTime.Empty，字串類別為空白.
    /// 此外若要特別表示字串型態的方式：統一使用'來表示字串，若要表示'字元就輸入兩個''，
    ///        例如 [欄位1] = 'Hello' or [欄位2] ='It''s me' 就是正確表示方式：
    ///        但若是不屬於系統代表字串的像：欄位1 , 欄位2, 欄位中文一等，不需任何符號的表達，直接用欄位名稱就可以表達該欄位，
    ///        例如 欄位1 like '%Pro_name%' , 此時欄位名稱只能用英文、數字、中文與_組成，並且不能數字開頭
    /// </summary>
    public class SEExpression
    { 
        #region 函數集合.
        /// <summary>
        /// 內建的函數集合.
        /// </summary>
        public static Dictionary<string, Function> FunctionList;
        /// <summary>
        /// 初始化內建函數集合.
        /// </summary>
        static SEExpression()
        {
            // The static constructor fills FunctionList once for the type. Keys are the full token
            // text, braces included, and RegexCheck looks tokens up by that exact, case-sensitive
            // text, so {$CurrentDate} matches but {$currentdate} does not.
            FunctionList = new Dictionary<string, Function>();

            FunctionList["{$CurrentDateTime}"] = new Function.SECurrentDateTime("CurrentDateTime");
            FunctionList["{$CurrentDate}"] = new Function.SECurrentDate("CurrentDate");
            FunctionList["{$CurrentTime}"] = new Function.SECurrentTime("CurrentTime");
        }
        #endregion

        #region 檢查型態值運算式 私用成員.
        /// <summary>
        /// 檢查特殊欄位值是否含有這個運算式(各語法前面的符號，可能是沒有的情況).
        /// </summary>
        private String _LookupValueReg = @"[\{][#][^\{\}]*[\}]";
        private String _OwnerValueReg = @"[\{][@][^\{\}]*[\}]";
        private String _MasterValueReg = @"[\{][~][^\{\}]*[\}]";
        private String _FunctionReg = @"[\{][$][^\{\}]*[\}]";

        /// <summary>
        /// The field patterns do the same with square brackets, matching references such as [#Name]
        /// rather than values.
        /// </summary>
        private String _LookupFieldReg = @"[\[][#][^\[\]]*[\]]";
        private String _OwnerFieldReg = @"[\[][@][^\[\]]*[\]]";
        private String _MasterFieldReg = @"[\[][~][^\[\]]*[\]]";
        #endregion

        #region 建構式.
        /// <summary>
        /// 建構式.
        /// </summary>
        public SEExpression()
        { 
        }
        #endregion

        #region 表達式處理.
        /// <summary>
        /// 設定目前關聯的參考表格.
        /// </summary>
        public Table LookupTable
        {
            get { return _LookupTable; } set { _LookupTable = value; }
        }
        /// <summary>
        /// 設定目前的表格.
        /// </summary>
        public Table CurrentTable
        {
            get { return _CurrentTable; } set { _CurrentTable = value; }
        }
        /// <summary>
        /// 是否要進行全部測試.
        /// </summary>
        public Boolean UseExtend
        {
            get { return _UseExtend; } set { _UseExtend = value; }
        }
        private Table _CurrentTable = null;
        /// <summary>
        /// 參考的表格.
        /// </summary>
        private Table _LookupTable = null;
        /// <summary>
        /// 是否要進行全部測試.
        /// </summary>
        private Boolean _UseExtend = false;

        /// <summary>
        /// 轉換置換表格的運算式.
        /// 回覆.
        /// </summary>
        /// <param name="pField">轉換的表格.</param>
        /// <param name="pArgs">	.</param>
        /// <param name="pResultList">運算結果.</param>
        public String TransformReplacementCommand(Field pField, SEExpressionArgs pArgs, List<Dictionary<string, Object>> pResultList)
        {
            String rCommandText = "";
            Dictionary<string, Object> rDictionary = new Dictionary<string, Object>();

            List<String> rExpressionList = new List<string>();
            int rParameterCounter = 1;

            // Each replacement entry becomes one assignment "[@Source] = Expression". The entry
            // keyed by the field's own name (compared ignoring case) is skipped, as is any entry
            // with an empty expression. If nothing remains, the method returns an empty string and
            // adds nothing to pResultList.
            if (pField.Lookup != null && pField.Lookup.ReplacementList != null)
            {
                LookupReplacement rLookupReplacement;
                foreach (String rSourceField in pField.Lookup.ReplacementList.Keys)
                {
                    if (String.Compare(pField.Name, rSourceField, true) != 0)
                    {
                        rLookupReplacement = pField.Lookup.ReplacementList[rSourceField];
                        if (!String.IsNullOrEmpty(rLookupReplacement.Expression))
                        {
                            rExpressionList.Add("[@" + rSourceField + "] = " + rLookupReplacement.Expression);
                        }
                    }
                }
            }

            if (rExpressionList.Count > 0)
            {
                // Assignments are joined with " , ", e.g. entries Price mapped to "{#Price}" and
                // Note mapped to "'x'" give "[@Price] = {#Price} , [@Note] = 'x'".
                rCommandText = String.Join(" , ", rExpressionList.ToArray());

                // All seven passes share rParameterCounter, so names run @P1, @P2 and onward
                // across them without repeats. Each pass appends its own dictionary, seven in all,
                // and some may be empty. Tracing the example: {#Price} becomes @P1 holding the
                // lookup row's Price, then [@Price] and [@Note] become [Price] and [Note], giving
                // "[Price] = @P1 , [Note] = 'x'".
                pResultList.Add(RegexCheck(ref rCommandText, _FunctionReg, pArgs, true, ref rParameterCounter));
                pResultList.Add(RegexCheck(ref rCommandText, _LookupValueReg, pArgs, true, ref rParameterCounter));
                pResultList.Add(RegexCheck(ref rCommandText, _OwnerValueReg, pArgs, true, ref rParameterCounter));
                pResultList.Add(RegexCheck(ref rCommandText, _MasterValueReg, pArgs, true, ref rParameterCounter));

                pResultList.Add(RegexCheck(ref rCommandText, _LookupFieldReg, pArgs, true, ref rParameterCounter));
                pResultList.Add(RegexCheck(ref rCommandText, _OwnerFieldReg, pArgs, true, ref rParameterCounter));
                pResultList.Add(RegexCheck(ref rCommandText, _MasterFieldReg, pArgs, true, ref rParameterCounter));
            }

            return rCommandText;
        }

        /// <summary>
        /// 轉換視格產生篩選器的運算式.
        /// 回覆.
        /// </summary>
        /// <param name="pExpression">轉換的表格.</param>
        /// <param name="pArgs">	.</param>
        public String TransformViewRowFilter(String pExpression, SEExpressionArgs pArgs)
        {
            // RegexCheck rewrites this local copy through ref, and pExpression is returned
            // unchanged only if no token matches.
            String rCommandText = pExpression;

            Int32 rParameterCounter = 1;

            // Same pass order as TransformReplacementCommand, but with pUseParameters false values
            // go straight into the text and the returned dictionaries are dropped. For example,
            // "[Qty] > {@MinQty}" with an owner row whose MinQty is 5 becomes "[Qty] > 5".
            RegexCheck(ref rCommandText, _FunctionReg, pArgs, false, ref rParameterCounter);
            RegexCheck(ref rCommandText, _LookupValueReg, pArgs, false, ref rParameterCounter);
            RegexCheck(ref rCommandText, _OwnerValueReg, pArgs, false, ref rParameterCounter);
            RegexCheck(ref rCommandText, _MasterValueReg, pArgs, false, ref rParameterCounter);
            RegexCheck(ref rCommandText, _LookupFieldReg, pArgs, false, ref rParameterCounter);
            RegexCheck(ref rCommandText, _OwnerFieldReg, pArgs, false, ref rParameterCounter);
            RegexCheck(ref rCommandText, _MasterFieldReg, pArgs, false, ref rParameterCounter);
            
            return rCommandText;
        }

        #region 檢查運算式、轉換、執行、比較與取出結果.

        /// <summary>
        /// 對表達式進行檢查運算式的轉換.
        /// 回覆.
        /// </summary>
        /// <param name="_CheckExpression">檢查的表達式.</param>
        /// <param name="pPattern">檢查的文字.</param>
        /// <param name="pArgs">	.</param>
        /// <param name="pUseParameters">使用參數來輸出.</param>
        /// <param name="pParameterCounter">參數編號.</param>
        private Dictionary<String, Object> RegexCheck(ref String _CheckExpression, String pPattern, SEExpressionArgs pArgs, Boolean pUseParameters, ref int pParameterCounter)
        {
            // Maps parameter names to values for this pass only. It stays empty in literal mode or
            // when no token yields a value.
            Dictionary<String, Object> rResult = new Dictionary<string, object>();

            // Counts rewrites: it starts at 1 and the loop stops once it passes 100, so one pass
            // rewrites at most 100 tokens. Because each search restarts from the beginning, an
            // inlined value whose text itself contains a matching token would otherwise be matched
            // again and again.
            int rMaxLoopTimes = 1;  //設定檢查回圈的次數，避免無窮迴圈的情況.
            //宣告與定義規則.
            Regex rPattern = new Regex(pPattern);
            //獨到符合的文字.
            Match rMatchString = rPattern.Match(_CheckExpression);

            //當文字符合時，進行以下處理.
            while (rMatchString.Success)
            {
                // Guards against matches too short to hold a token; every pattern in this class
                // needs at least three characters.
                if (rMatchString.Length <= 1)
                {
                    break;
                }

                //宣告符合的項目.
                String rTermSymbol = "";
                String rValue = "";

                // Every pattern here starts with { or [, so this branch is taken and rTermSymbol
                // stays empty. A match starting with any other character would have that character
                // split off and written back in front of the replacement.
                if (rMatchString.Value[0] == '{' || rMatchString.Value[0] == '[')
                {
                    rTermSymbol = "";
                    rValue = rMatchString.Value;
                }
                else
                {
                    rTermSymbol = rMatchString.Value.Substring(0, 1);
                    rValue = rMatchString.Value.Substring(1);
                }

                // The name is the token without its two-character opener and its closing
                // character, e.g. "{#Price}" gives "Price" and "{$CurrentDate}" gives
                // "CurrentDate".
                String rFunctionName = rValue.Substring(2, rValue.Length - 3);

                //提取符合的項目.
                Object rNewValue = null;

                //若是直接使用，則以SQL語法型態替換成使用的單。
                //此外若是直接使用 False也就是使用運算式...
                String rEmptyValue = "";
                
                //暫存出現型態.
                Object rCreateValue = null;

                //是否是Data Access Literal的值.
                Boolean rIsDataAccessLiteral = false;

                // Function tokens are looked up by their full text. A {$ token that is not in
                // FunctionList matches none of the row branches below, so it ends with no value.
                if (FunctionList.ContainsKey(rValue))
                {
                    rNewValue = FunctionList[rValue].GetValue(pArgs);
                }
                else
                {
                    // The second character picks the source row in pArgs: # for the lookup row, @
                    // for the owner row, ~ for the master row. If the chosen row is null, both
                    // rNewValue and rCreateValue stay null.
                    DataRow rDataRow = null;
                    //提醒，淨會後面兩個字串特別註明，不要顛倒了.
                    if (rValue.StartsWith("{#"))
                    {
                        rDataRow = pArgs.LookupDataRow;
                    }
                    else if (rValue.StartsWith("{@"))
                    {
                        rDataRow = pArgs.OwnerDataRow;
                    }
                    else if (rValue.StartsWith("{~"))
                    {
                        rDataRow = pArgs.MasterDataRow;
                    }
                    else if (rValue.StartsWith("[#") || rValue.StartsWith("[@") || rValue.StartsWith("[~"))
                    {
                        // Field references are never read from a row; they are only rewritten to
                        // their plain name.
                        rIsDataAccessLiteral = true;

                        rDataRow = null;
                    }
                    //若是一般的DataRow執行.
                    if (!rIsDataAccessLiteral && rDataRow != null)
                    {
                        // A DBNull value is thrown on purpose, so it shares the catch path with a
                        // missing column or any other read failure.
                        try
                        {
                            if (rDataRow.IsNull(rFunctionName))
                            {
                                throw new Exception();
                            }
                            rNewValue = rDataRow[rFunctionName];
                        }
                        catch (Exception exNewValue)
                        {
                            // If the column exists, a default for its data type is used: "" for
                            // String, the current time for DateTime, false for Boolean, an empty
                            // array for byte[], and 0 for any other type. If the column does not
                            // exist, both values stay null.
                            if (rDataRow.Table != null && rDataRow.Table.Columns.Contains(rFunctionName))
                            {
                                Type rNewValueFromDataColumn = rDataRow.Table.Columns[rFunctionName].DataType;
                                if (rNewValueFromDataColumn == typeof(String))
                                {
                                    rCreateValue = "";
                                }
                                else if (rNewValueFromDataColumn == typeof(DateTime))
                                {
                                    rCreateValue = DateTime.Now;
                                }
                                else if (rNewValueFromDataColumn == typeof(Boolean))
                                {
                                    rCreateValue = false;
                                }
                                else if (rNewValueFromDataColumn == typeof(byte[]))
                                {
                                    rCreateValue = new byte[] { };
                                }
                                else
                                {
                                    rCreateValue = 0;
                                }
                            }
                        }
                    }
                }

                if (rIsDataAccessLiteral)
                {
                    // Replace with a count of 1 rewrites only the first match, which is the token
                    // just examined, e.g. "[~Total]" becomes "[Total]".
                    _CheckExpression = rPattern.Replace(_CheckExpression, rTermSymbol + "[" + rFunctionName + "]", 1);
                }
                else if (pUseParameters)
                {
                    // Names are @P followed by the shared counter, e.g. the third value found
                    // across all passes is @P3.
                    String rParameterName = String.Format("@P{0}", pParameterCounter++);
                    // When neither a value nor a default exists, the token is still replaced by
                    // the parameter name, but the dictionary gets no entry for it.
                    if (rNewValue != null)
                    {
                        rResult[rParameterName] = rNewValue;
                    }
                    else if (rCreateValue != null)
                    {
                        rResult[rParameterName] = rCreateValue;
                    }

                    _CheckExpression = rPattern.Replace(_CheckExpression, rTermSymbol + rParameterName, 1);
                }
                else
                {
                    //轉換成SQL語法
                    if (rNewValue != null)
                    {
                        // Strings are quoted with embedded quotes doubled, so It's becomes
                        // 'It''s'. Dates are quoted with the time dropped, and "/" in the custom
                        // format is the culture's date separator. Booleans print as True or False,
                        // time spans are quoted, byte arrays remove the token, and anything else
                        // goes through "{0}".
                        if (rNewValue is String)
                        {
                            rEmptyValue = "'{0}'";
                            rNewValue = rNewValue.ToString().Replace("'", "''");
                        }
                        else if (rNewValue is DateTime)
                        {
                            rEmptyValue = "'{0:yyyy/MM/dd}'";
                        }
                        else if (rNewValue is TimeSpan)
                        {
                            rEmptyValue = "'{0}'";
                        }
                        else if (rNewValue is Boolean)
                        {
                            rEmptyValue = "{0}";
                        }
                        else if (rNewValue is byte[])
                        {
                            rEmptyValue = "";
                        }
                        else
                        {
                            rEmptyValue = "{0}";
                        }
                    }
                    else if (rCreateValue != null)
                    {
                        // A type default is written as a fixed literal: '' for strings and also
                        // for dates (so the DateTime.Now default is not printed), false for
                        // booleans, nothing for byte arrays, and 0 otherwise. With neither a value
                        // nor a default, rEmptyValue stays empty and the token is simply removed
                        // from the text.
                        if (rCreateValue is String)
                        {
                            rEmptyValue = "''";
                        }
                        else if (rCreateValue is DateTime)
                        {
                            rEmptyValue = "''";
                        }
                        else if (rCreateValue is Boolean)
                        {
                            rEmptyValue = "false";
                        }
                        else if (rCreateValue is byte[])
                        {
                            rEmptyValue = "";
                        }
                        else
                        {
                            rEmptyValue = "0";
                        }
                    }

                    //將符合規格的字串進行替換.
                    _CheckExpression = rPattern.Replace(_CheckExpression, rTermSymbol + String.Format(rEmptyValue, rNewValue), 1);
                }

                rMaxLoopTimes += 1;
                if (rMaxLoopTimes > 100)
                {
                    break;
                }
                // Searching again from the start is needed because each rewrite shifts the text;
                // the loop ends when no token of this pattern remains.
                rMatchString = rPattern.Match(_CheckExpression);
            }

            return rResult;
        }
        #endregion

        #region 函數或格式化的值.
        /// <summary>
        /// 表達式中可用的函數類別.
        /// </summary>
        public abstract class Function
        {
            /// <summary>
            /// 名稱.
            /// </summary>
            public String Name = "";
            /// <summary>
            ///  要求的數值類別.
            /// </summary>
            public List<Type> Args = new List<Type>();
            /// <summary>
            /// 描述.
            /// </summary>
            public String Description = "";
            /// <summary>
            /// 建構式.
            /// </summary>
            /// <param name="pName">	.</param>
            public Function(String pName)
            {
                // This constructor leaves Args empty and Description empty; all three built-in
                // functions use it.
                Name = pName;
            }
            /// <summary>
            /// 建構式.
            /// </summary>
            /// <param name="pName">名稱.</param>
            /// <param name="pArgs">型態.</param>
            /// <param name="pDescription">描述.</param>
            public Function(String pName, List<Type> pArgs, String pDescription)
            {
                Name = pName;
                Args = pArgs;
                Description = pDescription;
            }
            /// <summary>
            /// 取得值.
            /// </summary>
            /// <param name="pArgs">參數.</param>
            /// <returns>	.</returns>
            public virtual Object GetValue(SEExpressionArgs pArgs)
            {
                // The base returns null, which RegexCheck treats as no value: a parameter without
                // an entry in parameter mode, or a removed token in literal mode.
                return null;
            }

            #region 目前日期與時間.
            /// <summary>
            /// 目前日期與時間.
            /// </summary>
            public class SECurrentDateTime : Function
            {
                public SECurrentDateTime(String pName)
                    : base(pName)
                {
                }
                public override Object GetValue(SEExpressionArgs pArgs)
                {
                    // Ignores pArgs and reads the local clock at each call, so every token gets
                    // its own reading.
                    return DateTime.Now;
                }
            }
            #endregion

            #region 目前日期.
            /// <summary>
            /// 目前日期.
            /// </summary>
            public class SECurrentDate : Function
            {
                public SECurrentDate(String pName)
                    : base(pName)
                {
                }
                public override Object GetValue(SEExpressionArgs pArgs)
                {
                    // The local date with the time part set to midnight; when inlined it is quoted
                    // like any other DateTime.
                    return DateTime.Now.Date;
                }
            }
            #endregion

            #region 目前時間.
            /// <summary>
            /// 目前時間.
            /// </summary>
            public class SECurrentTime : Function
            {
                public SECurrentTime(String pName)
                    : base(pName)
                {
                }
                public override Object GetValue(SEExpressionArgs pArgs)
                {
                    // Returns the time since midnight as a TimeSpan, not a DateTime, so in filter
                    // text it is written quoted.
                    return DateTime.Now.TimeOfDay;
                }
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
