// Stand-in for DevExpress DevExpress.Data, DevExpress.Data.Filtering (+Helpers) and DevExpress.Data.PivotGrid (not served here): the filter-criteria language, its parser and its SQL / DataSet translations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>
    /// Which operator set a filter editor offers for a column.
    /// </summary>
    public enum FilterColumnClauseClass { Generic, String, DateTime, Lookup, Blob }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

    /// <summary>
    /// A node of a filter criteria: parsed from and written back to the criteria language
    /// ([Field] = 'text' And Contains([Name], 'a') Or [Date] Between (#2020-01-01#, #2020-12-31#) ...).
    /// </summary>
    public abstract class CriteriaOperator
    {
        /// <summary>Parses a criteria string; '?' marks take pParameters in order. Throws on a syntax error.</summary>
        public static CriteriaOperator Parse(string pCriteria, params object[] pParameters)
        {
            if (string.IsNullOrWhiteSpace(pCriteria)) return null;
            return new CriteriaParser(pCriteria, pParameters).ParseAll();
        }

        /// <summary>Parses a criteria string; returns null when it is not valid.</summary>
        public static CriteriaOperator TryParse(string pCriteria, params object[] pParameters)
        {
            try { return Parse(pCriteria, pParameters); }
            catch (FormatException) { return null; }
        }

        /// <summary>The criteria string of a node (empty for null).</summary>
        public static string ToString(CriteriaOperator pCriteria) { return pCriteria == null ? string.Empty : pCriteria.ToString(); }

        /// <summary>
        /// This stub has neither the structural Equals nor the &amp; and | operator overloads of
        /// the DevExpress CriteriaOperator. Two criteria parsed from the same text therefore
        /// compare by reference here and are unequal.
        /// </summary>
        public override string ToString() { return new CriteriaWriter(CriteriaDialect.Criteria).Write(this); }
    }

    /// <summary>A column reference: [Name].</summary>
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string pPropertyName) { PropertyName = pPropertyName; }
        public string PropertyName { get; set; }
    }

    /// <summary>A constant value.</summary>
    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object pValue) { Value = pValue; }
        public object Value { get; set; }
    }

    /// <summary>Two operands and a comparison or arithmetic operator.</summary>
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator pLeft, CriteriaOperator pRight, BinaryOperatorType pType) { LeftOperand = pLeft; RightOperand = pRight; OperatorType = pType; }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
    }

    /// <summary>Operands joined by And or Or.</summary>
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType pType, params CriteriaOperator[] pOperands) { OperatorType = pType; Operands.AddRange(pOperands.Where(o => !ReferenceEquals(o, null))); }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        /// <summary>Joins operands, skipping nulls; a single operand is returned as is.</summary>
        public static CriteriaOperator Combine(GroupOperatorType pType, params CriteriaOperator[] pOperands)
        {
            CriteriaOperator[] _Operands = (pOperands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToArray();
            return _Operands.Length == 0 ? null : _Operands.Length == 1 ? _Operands[0] : new GroupOperator(pType, _Operands);
        }
    }

    /// <summary>Not, Is Null, unary minus.</summary>
    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType pType, CriteriaOperator pOperand) { OperatorType = pType; Operand = pOperand; }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
    }

    /// <summary>[Field] In (values).</summary>
    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator pLeft, params CriteriaOperator[] pOperands) { LeftOperand = pLeft; Operands.AddRange(pOperands); }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
    }

    /// <summary>[Field] Between (begin, end).</summary>
    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator pTest, CriteriaOperator pBegin, CriteriaOperator pEnd) { TestExpression = pTest; BeginExpression = pBegin; EndExpression = pEnd; }
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
    }

    /// <summary>A function call such as Contains([Name], 'a'), by name.</summary>
    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(string pName, params CriteriaOperator[] pOperands) { FunctionName = pName; Operands.AddRange(pOperands); }
        public string FunctionName { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
    }

    /// <summary>
    /// Turns criteria into where clauses: SQL Server / SQL text, DataSet (DataView.RowFilter) and Access.
    /// </summary>
    public static class CriteriaToWhereClauseHelper
    {
        /// <summary>The where clause for SQL Server (and the SQL engines that read the same syntax).</summary>
        public static string GetMsSqlWhere(CriteriaOperator pCriteria) { return new CriteriaWriter(CriteriaDialect.MsSql).Write(pCriteria); }

        /// <summary>The expression for DataView.RowFilter / DataTable.Select.</summary>
        public static string GetDataSetWhere(CriteriaOperator pCriteria) { return new CriteriaWriter(CriteriaDialect.DataSet).Write(pCriteria); }

        /// <summary>The where clause for Access (Jet) SQL.</summary>
        public static string GetAccessWhere(CriteriaOperator pCriteria) { return new CriteriaWriter(CriteriaDialect.Access).Write(pCriteria); }
    }

    internal enum CriteriaDialect { Criteria, MsSql, DataSet, Access }

    /// <summary>
    /// Writes a criteria tree in one dialect.
    /// </summary>
    internal class CriteriaWriter
    {
        private readonly CriteriaDialect _Dialect;

        public CriteriaWriter(CriteriaDialect pDialect) { _Dialect = pDialect; }

        private bool IsSql { get { return _Dialect != CriteriaDialect.Criteria; } }

        public string Write(CriteriaOperator pNode)
        {
            if (ReferenceEquals(pNode, null)) return string.Empty;
            OperandProperty _Property = pNode as OperandProperty;
            if (_Property != null) return Property(_Property.PropertyName);
            OperandValue _Value = pNode as OperandValue;
            if (_Value != null) return Value(_Value.Value);
            GroupOperator _Group = pNode as GroupOperator;
            if (_Group != null)
            {
                if (_Group.Operands.Count == 0) return string.Empty;
                string _Join = _Group.OperatorType == GroupOperatorType.And ? (IsSql ? " AND " : " And ") : (IsSql ? " OR " : " Or ");
                return _Group.Operands.Count == 1 ? Write(_Group.Operands[0]) : "(" + string.Join(_Join, _Group.Operands.Select(Write)) + ")";
            }
            BinaryOperator _Binary = pNode as BinaryOperator;
            if (_Binary != null) return WriteBinary(_Binary);
            UnaryOperator _Unary = pNode as UnaryOperator;
            if (_Unary != null)
            {
                switch (_Unary.OperatorType)
                {
                    case UnaryOperatorType.Not: return (IsSql ? "NOT " : "Not ") + "(" + Write(_Unary.Operand) + ")";
                    case UnaryOperatorType.IsNull: return IsNull(Write(_Unary.Operand), false);
                    case UnaryOperatorType.Minus: return "-" + Write(_Unary.Operand);
                    case UnaryOperatorType.BitwiseNot: return "~" + Write(_Unary.Operand);
                    default: return Write(_Unary.Operand);
                }
            }
            InOperator _In = pNode as InOperator;
            if (_In != null) return Write(_In.LeftOperand) + (IsSql ? " IN (" : " In (") + string.Join(", ", _In.Operands.Select(Write)) + ")";
            BetweenOperator _Between = pNode as BetweenOperator;
            if (_Between != null)
            {
                string _Test = Write(_Between.TestExpression);
                if (!IsSql) return _Test + " Between (" + Write(_Between.BeginExpression) + ", " + Write(_Between.EndExpression) + ")";
                return "(" + _Test + " >= " + Write(_Between.BeginExpression) + " AND " + _Test + " <= " + Write(_Between.EndExpression) + ")";
            }
            FunctionOperator _Function = pNode as FunctionOperator;
            if (_Function != null) return WriteFunction(_Function);
            throw new NotSupportedException(pNode.GetType().Name);
        }

        private string WriteBinary(BinaryOperator pNode)
        {
            string _Left = Write(pNode.LeftOperand);
            string _Right = Write(pNode.RightOperand);
            string _Op;
            switch (pNode.OperatorType)
            {
                case BinaryOperatorType.Equal: _Op = "="; break;
                case BinaryOperatorType.NotEqual: _Op = "<>"; break;
                case BinaryOperatorType.Greater: _Op = ">"; break;
                case BinaryOperatorType.Less: _Op = "<"; break;
                case BinaryOperatorType.GreaterOrEqual: _Op = ">="; break;
                case BinaryOperatorType.LessOrEqual: _Op = "<="; break;
                case BinaryOperatorType.Like: _Op = IsSql ? "LIKE" : "Like"; break;
                case BinaryOperatorType.Plus: _Op = "+"; break;
                case BinaryOperatorType.Minus: _Op = "-"; break;
                case BinaryOperatorType.Multiply: _Op = "*"; break;
                case BinaryOperatorType.Divide: _Op = "/"; break;
                case BinaryOperatorType.Modulo: _Op = _Dialect == CriteriaDialect.Access ? "Mod" : "%"; break;
                case BinaryOperatorType.BitwiseAnd: _Op = "&"; break;
                case BinaryOperatorType.BitwiseOr: _Op = "|"; break;
                default: _Op = "^"; break;
            }
            if (IsSql && pNode.RightOperand is OperandValue && ((OperandValue)pNode.RightOperand).Value == null)
            {
                if (pNode.OperatorType == BinaryOperatorType.Equal) return IsNull(_Left, false);
                if (pNode.OperatorType == BinaryOperatorType.NotEqual) return IsNull(_Left, true);
            }
            // Every binary node is wrapped in parentheses in every dialect, including the criteria
            // text that ToString returns. For example, [Age] = 30 comes back as ([Age] = 30) here,
            // while DevExpress writes the plain comparison without the outer parentheses.
            return "(" + _Left + " " + _Op + " " + _Right + ")";
        }

        private string WriteFunction(FunctionOperator pNode)
        {
            List<string> _Args = pNode.Operands.Select(Write).ToList();
            string _Name = pNode.FunctionName ?? string.Empty;
            if (!IsSql) return _Name + "(" + string.Join(", ", _Args) + ")";
            switch (_Name.ToLowerInvariant())
            {
                case "contains": return Like(pNode, 2, true, true);
                case "startswith": return Like(pNode, 2, false, true);
                case "endswith": return Like(pNode, 2, true, false);
                case "isnull": return _Args.Count == 1 ? IsNull(_Args[0], false) : (_Dialect == CriteriaDialect.Access ? "IIf(" + _Args[0] + " IS NULL, " + _Args[1] + ", " + _Args[0] + ")" : (_Dialect == CriteriaDialect.DataSet ? "ISNULL(" : "COALESCE(") + string.Join(", ", _Args) + ")");
                case "isnullorempty": return "(" + IsNull(_Args[0], false) + (IsSql ? " OR " : " Or ") + _Args[0] + " = '')";
                case "len": return "LEN(" + _Args[0] + ")";
                case "upper": return (_Dialect == CriteriaDialect.Access ? "UCase(" : "UPPER(") + _Args[0] + ")";
                case "lower": return (_Dialect == CriteriaDialect.Access ? "LCase(" : "LOWER(") + _Args[0] + ")";
                case "trim": return "TRIM(" + _Args[0] + ")";
                case "iif": return (_Dialect == CriteriaDialect.MsSql ? "(CASE WHEN " + _Args[0] + " THEN " + _Args[1] + " ELSE " + _Args[2] + " END)" : "IIF(" + string.Join(", ", _Args) + ")");
                default: return _Name.ToUpperInvariant() + "(" + string.Join(", ", _Args) + ")";
            }
        }

        /// <summary>Contains / StartsWith / EndsWith as LIKE; a constant pattern is escaped, an expression is concatenated.</summary>
        private string Like(FunctionOperator pNode, int pCount, bool pAnyBefore, bool pAnyAfter)
        {
            if (pNode.Operands.Count < pCount) throw new FormatException(pNode.FunctionName);
            string _Subject = Write(pNode.Operands[0]);
            OperandValue _Constant = pNode.Operands[1] as OperandValue;
            string _Pattern;
            if (_Constant != null)
            {
                string _Text = Convert.ToString(_Constant.Value, CultureInfo.InvariantCulture) ?? string.Empty;
                if (_Dialect == CriteriaDialect.DataSet) _Text = string.Concat(_Text.Select(c => c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" : c.ToString()));
                else if (_Dialect == CriteriaDialect.Access) _Text = string.Concat(_Text.Select(c => c == '%' || c == '_' || c == '[' ? "[" + c + "]" : c.ToString()));
                _Pattern = Text((pAnyBefore ? "%" : "") + _Text + (pAnyAfter ? "%" : ""));
            }
            else
            {
                string _Join = _Dialect == CriteriaDialect.Access ? " & " : " + ";
                _Pattern = (pAnyBefore ? "'%'" + _Join : "") + Write(pNode.Operands[1]) + (pAnyAfter ? _Join + "'%'" : "");
            }
            return "(" + _Subject + " LIKE " + _Pattern + ")";
        }

        private string IsNull(string pOperand, bool pNot)
        {
            if (!IsSql) return pNot ? "Not IsNull(" + pOperand + ")" : "IsNull(" + pOperand + ")";
            return "(" + pOperand + (pNot ? " IS NOT NULL)" : " IS NULL)");
        }

        private string Property(string pName)
        {
            pName = pName ?? string.Empty;
            if (_Dialect == CriteriaDialect.DataSet) return "[" + pName.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
            if (_Dialect == CriteriaDialect.MsSql) return "[" + pName.Replace("]", "]]") + "]";
            return "[" + pName + "]";
        }

        private static string Text(string pText) { return "'" + pText.Replace("'", "''") + "'"; }

        private string Value(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value) return IsSql ? "NULL" : "Null";
            if (pValue is string) return Text((string)pValue);
            if (pValue is char) return Text(pValue.ToString());
            if (pValue is bool)
            {
                bool _Bool = (bool)pValue;
                return _Dialect == CriteriaDialect.MsSql ? (_Bool ? "1" : "0") : (_Bool ? "True" : "False");
            }
            if (pValue is DateTime)
            {
                DateTime _Date = (DateTime)pValue;
                bool _DateOnly = _Date.TimeOfDay == TimeSpan.Zero;
                switch (_Dialect)
                {
                    case CriteriaDialect.MsSql: return "'" + _Date.ToString(_DateOnly ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                    case CriteriaDialect.DataSet: return "#" + _Date.ToString(_DateOnly ? "MM/dd/yyyy" : "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                    default: return "#" + _Date.ToString(_DateOnly ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                }
            }
            if (pValue is Guid) return Text(pValue.ToString());
            if (pValue is Enum) return Convert.ToInt64(pValue, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            if (pValue is IFormattable) return ((IFormattable)pValue).ToString(null, CultureInfo.InvariantCulture);
            return Text(pValue.ToString());
        }
    }

    /// <summary>
    /// A recursive-descent parser of the criteria language.
    /// </summary>
    internal class CriteriaParser
    {
        private readonly string _Text;
        private readonly object[] _Parameters;
        private int _Position;
        private int _NextParameter;

        public CriteriaParser(string pText, object[] pParameters) { _Text = pText; _Parameters = pParameters ?? new object[0]; }

        public CriteriaOperator ParseAll()
        {
            CriteriaOperator _Result = ParseOr();
            SkipSpace();
            if (_Position < _Text.Length) throw Error("unexpected '" + _Text.Substring(_Position) + "'");
            return _Result;
        }

        private FormatException Error(string pMessage) { return new FormatException("Criteria syntax error at " + _Position + ": " + pMessage); }

        private void SkipSpace() { while (_Position < _Text.Length && char.IsWhiteSpace(_Text[_Position])) _Position++; }

        /// <summary>Consumes a symbol such as '=' or '&lt;&gt;'.</summary>
        private bool Symbol(string pSymbol)
        {
            SkipSpace();
            if (string.CompareOrdinal(_Text, _Position, pSymbol, 0, pSymbol.Length) != 0) return false;
            _Position += pSymbol.Length;
            return true;
        }

        /// <summary>Consumes a keyword (whole word, any case).</summary>
        private bool Keyword(string pWord)
        {
            SkipSpace();
            int _End = _Position + pWord.Length;
            if (_End > _Text.Length || string.Compare(_Text, _Position, pWord, 0, pWord.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (_End < _Text.Length && (char.IsLetterOrDigit(_Text[_End]) || _Text[_End] == '_')) return false;
            _Position = _End;
            return true;
        }

        private void Expect(string pSymbol) { if (!Symbol(pSymbol)) throw Error("'" + pSymbol + "' expected"); }

        private CriteriaOperator ParseOr()
        {
            CriteriaOperator _Left = ParseAnd();
            List<CriteriaOperator> _Items = new List<CriteriaOperator> { _Left };
            while (Keyword("Or") || Symbol("||")) _Items.Add(ParseAnd());
            return _Items.Count == 1 ? _Left : new GroupOperator(GroupOperatorType.Or, _Items.ToArray());
        }

        private CriteriaOperator ParseAnd()
        {
            CriteriaOperator _Left = ParseNot();
            List<CriteriaOperator> _Items = new List<CriteriaOperator> { _Left };
            while (Keyword("And") || Symbol("&&")) _Items.Add(ParseNot());
            return _Items.Count == 1 ? _Left : new GroupOperator(GroupOperatorType.And, _Items.ToArray());
        }

        private CriteriaOperator ParseNot()
        {
            if (Keyword("Not")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            SkipSpace();
            if (_Position + 1 < _Text.Length && _Text[_Position] == '!' && _Text[_Position + 1] != '=') { _Position++; return new UnaryOperator(UnaryOperatorType.Not, ParseNot()); }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            CriteriaOperator _Left = ParseAdditive();
            if (Keyword("Is"))
            {
                bool _Not = Keyword("Not");
                if (!Keyword("Null")) throw Error("'Null' expected");
                CriteriaOperator _IsNull = new UnaryOperator(UnaryOperatorType.IsNull, _Left);
                return _Not ? new UnaryOperator(UnaryOperatorType.Not, _IsNull) : _IsNull;
            }
            int _Save = _Position;
            bool _Negate = Keyword("Not");
            if (Keyword("In"))
            {
                Expect("(");
                List<CriteriaOperator> _Values = new List<CriteriaOperator>();
                if (!Symbol(")"))
                {
                    do { _Values.Add(ParseAdditive()); } while (Symbol(","));
                    Expect(")");
                }
                return Negate(new InOperator(_Left, _Values.ToArray()), _Negate);
            }
            if (Keyword("Between"))
            {
                Expect("(");
                CriteriaOperator _Begin = ParseAdditive();
                Expect(",");
                CriteriaOperator _End = ParseAdditive();
                Expect(")");
                return Negate(new BetweenOperator(_Left, _Begin, _End), _Negate);
            }
            if (Keyword("Like")) return Negate(new BinaryOperator(_Left, ParseAdditive(), BinaryOperatorType.Like), _Negate);
            if (_Negate) { _Position = _Save; return _Left; }
            string[] _Symbols = { "==", "<>", "!=", "<=", ">=", "=", "<", ">" };
            BinaryOperatorType[] _Types = { BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual, BinaryOperatorType.LessOrEqual, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.Equal, BinaryOperatorType.Less, BinaryOperatorType.Greater };
            for (int i = 0; i < _Symbols.Length; i++)
            {
                if (Symbol(_Symbols[i])) return new BinaryOperator(_Left, ParseAdditive(), _Types[i]);
            }
            return _Left;
        }

        private static CriteriaOperator Negate(CriteriaOperator pNode, bool pNegate) { return pNegate ? new UnaryOperator(UnaryOperatorType.Not, pNode) : pNode; }

        private CriteriaOperator ParseAdditive()
        {
            CriteriaOperator _Left = ParseMultiplicative();
            while (true)
            {
                if (Symbol("+")) _Left = new BinaryOperator(_Left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (Symbol("-")) _Left = new BinaryOperator(_Left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return _Left;
            }
        }

        private CriteriaOperator ParseMultiplicative()
        {
            CriteriaOperator _Left = ParseUnary();
            while (true)
            {
                if (Symbol("*")) _Left = new BinaryOperator(_Left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (Symbol("/")) _Left = new BinaryOperator(_Left, ParseUnary(), BinaryOperatorType.Divide);
                else if (Symbol("%")) _Left = new BinaryOperator(_Left, ParseUnary(), BinaryOperatorType.Modulo);
                else return _Left;
            }
        }

        private CriteriaOperator ParseUnary()
        {
            if (Symbol("-"))
            {
                CriteriaOperator _Operand = ParseUnary();
                OperandValue _Value = _Operand as OperandValue;
                if (_Value != null && _Value.Value is decimal) return new OperandValue(-(decimal)_Value.Value);
                if (_Value != null && _Value.Value is int) return new OperandValue(-(int)_Value.Value);
                if (_Value != null && _Value.Value is long) return new OperandValue(-(long)_Value.Value);
                if (_Value != null && _Value.Value is double) return new OperandValue(-(double)_Value.Value);
                return new UnaryOperator(UnaryOperatorType.Minus, _Operand);
            }
            if (Symbol("+")) return ParseUnary();
            return ParsePrimary();
        }

        private CriteriaOperator ParsePrimary()
        {
            SkipSpace();
            if (_Position >= _Text.Length) throw Error("operand expected");
            char _Char = _Text[_Position];
            if (_Char == '(')
            {
                _Position++;
                CriteriaOperator _Inner = ParseOr();
                Expect(")");
                return _Inner;
            }
            // The text up to the first ']' becomes one column name. The DevExpress collection
            // syntax, such as [Orders][].Count(), is not read here. After [Orders], ParseAll finds
            // '[' left over and throws a FormatException instead of building an aggregate node.
            if (_Char == '[')
            {
                int _End = _Text.IndexOf(']', _Position + 1);
                if (_End < 0) throw Error("']' expected");
                string _Name = _Text.Substring(_Position + 1, _End - _Position - 1);
                _Position = _End + 1;
                return new OperandProperty(_Name);
            }
            if (_Char == '\'') return new OperandValue(ReadString());
            if (_Char == '#')
            {
                int _End = _Text.IndexOf('#', _Position + 1);
                if (_End < 0) throw Error("'#' expected");
                string _Date = _Text.Substring(_Position + 1, _End - _Position - 1);
                _Position = _End + 1;
                DateTime _Value;
                if (!DateTime.TryParse(_Date, CultureInfo.InvariantCulture, DateTimeStyles.None, out _Value)) throw Error("bad date '" + _Date + "'");
                return new OperandValue(_Value);
            }
            if (_Char == '?')
            {
                _Position++;
                if (_NextParameter >= _Parameters.Length) throw Error("missing parameter value");
                return new OperandValue(_Parameters[_NextParameter++]);
            }
            if (char.IsDigit(_Char) || (_Char == '.' && _Position + 1 < _Text.Length && char.IsDigit(_Text[_Position + 1]))) return new OperandValue(ReadNumber());
            if (char.IsLetter(_Char) || _Char == '_')
            {
                int _Start = _Position;
                while (_Position < _Text.Length && (char.IsLetterOrDigit(_Text[_Position]) || _Text[_Position] == '_' || _Text[_Position] == '.')) _Position++;
                string _Word = _Text.Substring(_Start, _Position - _Start);
                if (string.Equals(_Word, "True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (string.Equals(_Word, "False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (string.Equals(_Word, "Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (Symbol("("))
                {
                    List<CriteriaOperator> _Args = new List<CriteriaOperator>();
                    if (!Symbol(")"))
                    {
                        do { _Args.Add(ParseOr()); } while (Symbol(","));
                        Expect(")");
                    }
                    return new FunctionOperator(_Word, _Args.ToArray());
                }
                return new OperandProperty(_Word);
            }
            throw Error("unexpected '" + _Char + "'");
        }

        private string ReadString()
        {
            StringBuilder _Result = new StringBuilder();
            _Position++;
            while (true)
            {
                if (_Position >= _Text.Length) throw Error("unterminated string");
                char _Char = _Text[_Position++];
                if (_Char == '\'')
                {
                    if (_Position < _Text.Length && _Text[_Position] == '\'') { _Result.Append('\''); _Position++; continue; }
                    return _Result.ToString();
                }
                _Result.Append(_Char);
            }
        }

        private object ReadNumber()
        {
            int _Start = _Position;
            while (_Position < _Text.Length && (char.IsDigit(_Text[_Position]) || _Text[_Position] == '.')) _Position++;
            if (_Position < _Text.Length && (_Text[_Position] == 'e' || _Text[_Position] == 'E'))
            {
                _Position++;
                if (_Position < _Text.Length && (_Text[_Position] == '+' || _Text[_Position] == '-')) _Position++;
                while (_Position < _Text.Length && char.IsDigit(_Text[_Position])) _Position++;
            }
            string _Number = _Text.Substring(_Start, _Position - _Start);
            char _Suffix = _Position < _Text.Length ? char.ToLowerInvariant(_Text[_Position]) : '\0';
            if ("mdflu".IndexOf(_Suffix) >= 0 && _Suffix != '\0') _Position++;
            try
            {
                switch (_Suffix)
                {
                    case 'm': return decimal.Parse(_Number, NumberStyles.Float, CultureInfo.InvariantCulture);
                    case 'd': return double.Parse(_Number, NumberStyles.Float, CultureInfo.InvariantCulture);
                    case 'f': return float.Parse(_Number, NumberStyles.Float, CultureInfo.InvariantCulture);
                    case 'l': return long.Parse(_Number, CultureInfo.InvariantCulture);
                }
                // A number with a point or an exponent and no suffix becomes decimal in this stub,
                // so 1.5 yields a decimal OperandValue. DevExpress reads such a literal as double
                // and keeps decimal for the 'm' suffix.
                if (_Number.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0) return decimal.Parse(_Number, NumberStyles.Float, CultureInfo.InvariantCulture);
                long _Long = long.Parse(_Number, CultureInfo.InvariantCulture);
                return _Long >= int.MinValue && _Long <= int.MaxValue ? (object)(int)_Long : _Long;
            }
            catch (OverflowException) { throw Error("number out of range"); }
        }
    }
}
