// Stand-in for VistaDB's SQL engine (not served here): turns the VistaDB dialect that the book code sends into SQLite steps.
namespace VistaDB.Provider
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// One token of VistaDB SQL: w word, i identifier, s string literal, n number, v variable, p punctuation.
    /// </summary>
    internal sealed class SqlToken
    {
        public char Kind;
        public string Text;

        public SqlToken(char pKind, string pText)
        {
            Kind = pKind;
            Text = pText;
        }

        public bool Is(string pWord)
        {
            return (Kind == 'w' || Kind == 'p') && string.Equals(Text, pWord, StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            return Kind == 'i' ? SqlDialect.Quote(Text) : Text;
        }
    }

    /// <summary>
    /// One thing to run on SQLite: a statement, or an action that needs several statements (schema rebuilds, new files).
    /// </summary>
    internal sealed class SqlStep
    {
        public string Sql;
        public Action<VistaDBConnection> Action;
        public string InsertTable;
        public Dictionary<string, List<SqlToken>> Expressions = new Dictionary<string, List<SqlToken>>(StringComparer.OrdinalIgnoreCase);
        public List<string> Tables = new List<string>();
        public List<string> Parameters = new List<string>();
    }

    /// <summary>
    /// The translation from VistaDB's dialect: only what SQLite cannot run is rewritten.
    /// </summary>
    internal static class SqlDialect
    {
        internal const string IdentityTable = "__vdb_identity";

        private static readonly string[] _TwoCharOps = { "<>", "<=", ">=", "!=", "==", "||" };

        /// <summary>
        /// Quotes an identifier the SQLite way.
        /// </summary>
        public static string Quote(string pName)
        {
            return "\"" + pName.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Quotes a text literal the SQL way.
        /// </summary>
        public static string Literal(string pText)
        {
            return "'" + pText.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Splits SQL into tokens; comments are dropped, [names] and "names" become identifiers, #[name] is a plain [name].
        /// </summary>
        public static List<SqlToken> Tokenize(string pSql)
        {
            var _Result = new List<SqlToken>();
            int _Pos = 0, _Length = pSql.Length;
            while (_Pos < _Length)
            {
                char _Char = pSql[_Pos];
                char _Next = _Pos + 1 < _Length ? pSql[_Pos + 1] : '\0';
                if (char.IsWhiteSpace(_Char)) { _Pos++; continue; }
                if (_Char == '-' && _Next == '-') { while (_Pos < _Length && pSql[_Pos] != '\n') _Pos++; continue; }
                if (_Char == '/' && _Next == '*') { int _End = pSql.IndexOf("*/", _Pos + 2, StringComparison.Ordinal); _Pos = _End < 0 ? _Length : _End + 2; continue; }
                if ((_Char == '#' && _Next == '[') || ((_Char == 'N' || _Char == 'n') && _Next == '\'' && (_Pos == 0 || !char.IsLetterOrDigit(pSql[_Pos - 1])))) { _Pos++; continue; }
                if (_Char == '\'' || _Char == '[' || _Char == '"')
                {
                    char _Close = _Char == '[' ? ']' : _Char;
                    var _Text = new StringBuilder();
                    int _Start = _Pos++;
                    while (_Pos < _Length)
                    {
                        if (pSql[_Pos] == _Close)
                        {
                            if (_Pos + 1 < _Length && pSql[_Pos + 1] == _Close) { _Text.Append(_Close); _Pos += 2; continue; }
                            _Pos++;
                            break;
                        }
                        _Text.Append(pSql[_Pos++]);
                    }
                    _Result.Add(_Char == '\'' ? new SqlToken('s', pSql.Substring(_Start, _Pos - _Start)) : new SqlToken('i', _Text.ToString()));
                    continue;
                }
                if (char.IsDigit(_Char) || (_Char == '.' && char.IsDigit(_Next)))
                {
                    int _Start = _Pos;
                    while (_Pos < _Length && (char.IsLetterOrDigit(pSql[_Pos]) || pSql[_Pos] == '.')) _Pos++;
                    _Result.Add(new SqlToken('n', pSql.Substring(_Start, _Pos - _Start)));
                    continue;
                }
                if (char.IsLetter(_Char) || _Char == '_' || _Char == '@' || _Char == '$')
                {
                    int _Start = _Pos++;
                    while (_Pos < _Length && (char.IsLetterOrDigit(pSql[_Pos]) || pSql[_Pos] == '_' || pSql[_Pos] == '$' || pSql[_Pos] == '@')) _Pos++;
                    _Result.Add(new SqlToken(_Char == '@' ? 'v' : 'w', pSql.Substring(_Start, _Pos - _Start)));
                    continue;
                }
                string _Two = pSql.Substring(_Pos, Math.Min(2, _Length - _Pos));
                string _Op = _TwoCharOps.Contains(_Two) ? _Two : _Char.ToString();
                _Result.Add(new SqlToken('p', _Op));
                _Pos += _Op.Length;
            }
            return _Result;
        }

        /// <summary>
        /// Joins tokens back into SQLite text.
        /// </summary>
        public static string Join(IEnumerable<SqlToken> pTokens)
        {
            var _Text = new StringBuilder();
            SqlToken _Previous = null;
            foreach (var _Token in pTokens)
            {
                if (_Previous != null && !_Previous.Is("(") && !_Previous.Is(".") && !_Token.Is(")") && !_Token.Is(",") && !_Token.Is(".")) _Text.Append(' ');
                _Text.Append(_Token);
                _Previous = _Token;
            }
            return _Text.ToString();
        }

        /// <summary>
        /// Index of the parenthesis that closes the one at pOpen.
        /// </summary>
        public static int Closing(List<SqlToken> pTokens, int pOpen)
        {
            int _Depth = 0;
            for (int i = pOpen; i < pTokens.Count; i++)
            {
                if (pTokens[i].Is("(")) _Depth++;
                else if (pTokens[i].Is(")") && --_Depth == 0) return i;
            }
            return pTokens.Count - 1;
        }

        /// <summary>
        /// Splits a token run at commas outside parentheses.
        /// </summary>
        public static List<List<SqlToken>> SplitTop(List<SqlToken> pTokens, Func<List<SqlToken>, int, bool> pIsSplit)
        {
            var _Result = new List<List<SqlToken>> { new List<SqlToken>() };
            int _Depth = 0;
            for (int i = 0; i < pTokens.Count; i++)
            {
                if (pTokens[i].Is("(")) _Depth++;
                if (pTokens[i].Is(")")) _Depth--;
                if (_Depth == 0 && pIsSplit(pTokens, i)) { _Result.Add(new List<SqlToken>()); continue; }
                _Result[_Result.Count - 1].Add(pTokens[i]);
            }
            return _Result.Where(_Part => _Part.Count > 0).ToList();
        }

        /// <summary>
        /// Splits a command text into its statements (at semicolons outside literals).
        /// </summary>
        public static List<List<SqlToken>> Statements(string pSql)
        {
            return SplitTop(Tokenize(pSql ?? ""), (_Tokens, i) => _Tokens[i].Is(";"));
        }

        /// <summary>
        /// Translates one statement into the steps that run it on SQLite; @@IDENTITY takes the connection's value at this moment.
        /// </summary>
        public static IEnumerable<SqlStep> TranslateStatement(List<SqlToken> pTokens, VistaDBConnection pConnection)
        {
            var t = pTokens;
            bool _Create = t[0].Is("create"), _Alter = t[0].Is("alter") && t.Count > 2 && t[1].Is("table");
            if (_Create && t.Count > 2 && t[1].Is("database"))
            {
                string _Path = t[2].Text.Substring(1, t[2].Text.Length - 2).Replace("''", "'");
                int _Size = t.FindIndex(_Token => _Token.Is("size"));
                int _PageSize = _Size > 0 && _Size + 1 < t.Count && t[_Size + 1].Kind == 'n' ? int.Parse(t[_Size + 1].Text, CultureInfo.InvariantCulture) : 4;
                return new[] { new SqlStep { Action = _Connection => _Connection.CreateDatabase(_Path, _PageSize) } };
            }
            if (_Create && t.Count > 2 && t[1].Is("table")) return CreateTable(t);
            int _IndexAt = t.FindIndex(_Token => _Token.Is("index"));
            if (_Create && _IndexAt > 0 && _IndexAt <= 3) return CreateIndex(t, _IndexAt);
            if (_Alter) return AlterTable(t);
            if (t[0].Is("drop") && t.Count > 2 && t[1].Is("table"))
            {
                string _Table = t[2].Text;
                return new[] { Plain(t, pConnection), new SqlStep { Action = _Connection => _Connection.RunSql("DELETE FROM " + IdentityTable + " WHERE tbl = @p0", _Table) } };
            }
            if (t[0].Is("sp_rename") || (t[0].Is("exec") && t.Count > 1 && t[1].Is("sp_rename")))
            {
                var _Args = t.Where(_Token => _Token.Kind == 's').Select(_Token => _Token.Text.Substring(1, _Token.Text.Length - 2).Replace("''", "'")).ToList();
                int _Dot = _Args[0].LastIndexOf('.');
                string _Sql = string.Format("ALTER TABLE {0} RENAME COLUMN {1} TO {2}", Quote(_Args[0].Substring(0, _Dot)), Quote(_Args[0].Substring(_Dot + 1)), Quote(_Args[1]));
                return new[] { new SqlStep { Sql = _Sql } };
            }
            return new[] { Plain(t, pConnection) };
        }

        /// <summary>
        /// DML and queries: TOP n becomes LIMIT n, DELETE gets its FROM, VistaDB functions get SQLite names, @@IDENTITY its value.
        /// </summary>
        private static SqlStep Plain(List<SqlToken> pTokens, VistaDBConnection pConnection)
        {
            var t = new List<SqlToken>(pTokens);
            var _Step = new SqlStep();
            if (t[0].Is("delete") && t.Count > 1 && !t[1].Is("from")) t.Insert(1, new SqlToken('w', "FROM"));
            if (t[0].Is("insert") && t.Count > 2) _Step.InsertTable = t[1].Is("into") ? t[2].Text : t[1].Text;
            for (int i = 0; i < t.Count; i++)
            {
                var _Token = t[i];
                bool _Call = i + 1 < t.Count && t[i + 1].Is("(");
                if (_Token.Is("select") && i + 2 < t.Count && t[i + 1].Is("top") && t[i + 2].Kind == 'n')
                {
                    string _Count = t[i + 2].Text;
                    t.RemoveRange(i + 1, 2);
                    int _Depth = 0, _End = i + 1;
                    for (; _End < t.Count; _End++)
                    {
                        if (t[_End].Is("(")) _Depth++;
                        if (t[_End].Is(")") && --_Depth < 0) break;
                    }
                    t.Insert(_End, new SqlToken('w', "LIMIT " + _Count));
                }
                else if (_Call && _Token.Is("isnull")) _Token.Text = "ifnull";
                else if (_Call && _Token.Is("len")) _Token.Text = "length";
                else if (_Call && _Token.Is("getdate") && i + 2 < t.Count && t[i + 2].Is(")"))
                {
                    t.RemoveRange(i, 3);
                    t.Insert(i, new SqlToken('w', "datetime('now','localtime')"));
                }
                else if (_Call && (_Token.Is("year") || _Token.Is("month") || _Token.Is("day")))
                {
                    string _Format = _Token.Is("year") ? "%Y" : _Token.Is("month") ? "%m" : "%d";
                    int _Close = Closing(t, i + 1);
                    t[_Close] = new SqlToken('p', ") AS INTEGER)");
                    t[i] = new SqlToken('w', "CAST(strftime('" + _Format + "',");
                    t.RemoveAt(i + 1);
                }
                else if (_Token.Kind == 'v' && _Token.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase))
                {
                    t[i] = new SqlToken('n', pConnection != null && pConnection.LastIdentity.HasValue ? pConnection.LastIdentity.Value.ToString(CultureInfo.InvariantCulture) : "NULL");
                }
                else if (_Token.Kind == 'v' && !_Step.Parameters.Contains(_Token.Text, StringComparer.OrdinalIgnoreCase))
                {
                    _Step.Parameters.Add(_Token.Text);
                }
                else if ((_Token.Is("from") || _Token.Is("join")) && i + 1 < t.Count && t[i + 1].Kind != 'p')
                {
                    _Step.Tables.Add(t[i + 1].Text);
                }
            }
            int _From = -1;
            for (int i = 0, _Depth = 0; i < t.Count && _From < 0; i++)
            {
                _Depth += t[i].Is("(") ? 1 : t[i].Is(")") ? -1 : 0;
                if (_Depth == 0 && new[] { "from", "where", "group", "order", "union" }.Any(t[i].Is)) _From = i;
            }
            if (_From < 0) _From = t.Count;
            if (t[0].Is("select") && _From > 1)
            {
                foreach (var _Item in SplitTop(t.GetRange(1, _From - 1), (_Tokens, i) => _Tokens[i].Is(",")))
                {
                    int _As = _Item.FindLastIndex(_Token => _Token.Is("as"));
                    if (_As > 0 && _As == _Item.Count - 2) _Step.Expressions[_Item[_As + 1].Text] = _Item.GetRange(0, _As);
                }
            }
            _Step.Sql = Join(t);
            return _Step;
        }

        /// <summary>
        /// The type of a computed select column, as VistaDB gives it even when no row comes back: literals, CAST, and
        /// CASE / ISNULL by their branches; pColumnType tells the declared type of a column reference (table may be null).
        /// </summary>
        public static Type TypeOf(List<SqlToken> pExpression, Func<string, string, Type> pColumnType)
        {
            var t = pExpression;
            while (t.Count > 2 && t[0].Is("(") && Closing(t, 0) == t.Count - 1) t = t.GetRange(1, t.Count - 2);
            if (t.Count == 0) return null;
            if (t.Count == 1)
            {
                if (t[0].Kind == 's') return typeof(string);
                if (t[0].Kind == 'n') return t[0].Text.Contains(".") ? typeof(decimal) : typeof(long);
                if (t[0].Is("true") || t[0].Is("false")) return typeof(bool);
                return t[0].Kind == 'i' || (t[0].Kind == 'w' && !t[0].Is("null")) ? pColumnType(null, t[0].Text) : null;
            }
            if (t.Count == 3 && t[1].Is(".")) return pColumnType(t[0].Text, t[2].Text);
            if (t[0].Is("cast") && t[1].Is("("))
            {
                int _As = t.FindLastIndex(_Token => _Token.Is("as"));
                return _As > 0 ? VistaDBDataReader.TypeOf(Join(t.GetRange(_As + 1, t.Count - _As - 2))) : null;
            }
            if (t[0].Is("case"))
            {
                for (int i = 0, _Depth = 0; i < t.Count; i++)
                {
                    _Depth += t[i].Is("(") ? 1 : t[i].Is(")") ? -1 : 0;
                    if (_Depth != 0 || !(t[i].Is("then") || t[i].Is("else"))) continue;
                    int _End = i + 1;
                    for (int _Inner = 0; _End < t.Count; _End++)
                    {
                        _Inner += t[_End].Is("(") ? 1 : t[_End].Is(")") ? -1 : 0;
                        if (_Inner == 0 && (t[_End].Is("when") || t[_End].Is("else") || t[_End].Is("end"))) break;
                    }
                    var _Type = TypeOf(t.GetRange(i + 1, _End - i - 1), pColumnType);
                    if (_Type != null) return _Type;
                }
                return null;
            }
            if ((t[0].Is("ifnull") || t[0].Is("coalesce")) && t[1].Is("("))
            {
                foreach (var _Argument in SplitTop(t.GetRange(2, t.Count - 3), (_Tokens, i) => _Tokens[i].Is(",")))
                {
                    var _Type = TypeOf(_Argument, pColumnType);
                    if (_Type != null) return _Type;
                }
            }
            return null;
        }

        /// <summary>
        /// A column definition with its IDENTITY (seed, step) taken out; an identity column loses NOT NULL, its trigger fills it.
        /// </summary>
        internal static List<SqlToken> StripIdentity(List<SqlToken> pDefinition, out long[] pIdentity)
        {
            var t = new List<SqlToken>(pDefinition);
            pIdentity = null;
            int _At = t.FindIndex(_Token => _Token.Is("identity"));
            if (_At < 0) return t;
            int _Close = Closing(t, _At + 1);
            var _Numbers = t.Skip(_At + 1).Take(_Close - _At).Where(_Token => _Token.Kind == 'n').Select(_Token => long.Parse(_Token.Text, CultureInfo.InvariantCulture)).ToList();
            pIdentity = new[] { _Numbers.Count > 0 ? _Numbers[0] : 1, _Numbers.Count > 1 ? _Numbers[1] : 1 };
            t.RemoveRange(_At, _Close - _At + 1);
            int _Not = t.FindIndex(_Token => _Token.Is("not"));
            if (_Not >= 0 && _Not + 1 < t.Count && t[_Not + 1].Is("null")) t.RemoveRange(_Not, 2);
            return t;
        }

        private static IEnumerable<SqlStep> CreateTable(List<SqlToken> t)
        {
            string _Table = t[2].Text;
            int _Open = t.FindIndex(3, _Token => _Token.Is("("));
            var _Items = SplitTop(t.GetRange(_Open + 1, Closing(t, _Open) - _Open - 1), (_Tokens, i) => _Tokens[i].Is(","));
            var _Definitions = new List<string>();
            var _Identities = new List<Tuple<string, long, long>>();
            foreach (var _Item in _Items)
            {
                if (_Item[0].Is("constraint") || _Item[0].Is("primary") || _Item[0].Is("unique") || _Item[0].Is("check") || _Item[0].Is("foreign"))
                {
                    _Definitions.Add(Join(_Item));
                    continue;
                }
                long[] _Identity;
                _Definitions.Add(Join(StripIdentity(_Item, out _Identity)));
                if (_Identity != null) _Identities.Add(Tuple.Create(_Item[0].Text, _Identity[0], _Identity[1]));
            }
            string _Sql = string.Format("CREATE TABLE {0} ({1})", Quote(_Table), string.Join(", ", _Definitions));
            return new[] { new SqlStep { Sql = _Sql }, new SqlStep { Action = _Connection => _Connection.SetIdentity(_Table, _Identities) } };
        }

        private static IEnumerable<SqlStep> CreateIndex(List<SqlToken> t, int pIndexAt)
        {
            bool _Unique = t.Take(pIndexAt).Any(_Token => _Token.Is("unique"));
            int _On = t.FindIndex(_Token => _Token.Is("on"));
            string _Table = t[_On + 1].Text;
            string _Sql = string.Format("CREATE {0}INDEX {1} ON {2} {3}", _Unique ? "UNIQUE " : "", Quote(_Table + "." + t[pIndexAt + 1].Text), Quote(_Table), Join(t.Skip(_On + 2)));
            return new[] { new SqlStep { Sql = _Sql } };
        }

        private static IEnumerable<SqlStep> AlterTable(List<SqlToken> t)
        {
            string _Table = t[2].Text;
            var _Rest = t.Skip(3).ToList();
            if (_Rest[0].Is("add") && _Rest.Count > 1 && _Rest[1].Is("constraint"))
            {
                int _Open = _Rest.FindIndex(_Token => _Token.Is("("));
                var _Keys = _Rest.GetRange(_Open + 1, Closing(_Rest, _Open) - _Open - 1).Where(_Token => !_Token.Is(",")).Select(_Token => _Token.Text).ToList();
                // Only the column names inside the constraint's first parentheses are kept. The
                // constraint's name and kind are not passed on, so a named PRIMARY KEY, UNIQUE or
                // FOREIGN KEY reaches Rebuild as the same bare key list, whereas VistaDB keeps the
                // constraint it was given.
                return new[] { new SqlStep { Action = _Connection => _Connection.Rebuild(_Table, null, null, _Keys, null) } };
            }
            if (_Rest[0].Is("add"))
            {
                return SplitTop(_Rest.Skip(1).ToList(), (_Tokens, i) => _Tokens[i].Is(",")).Select(_Item =>
                {
                    long[] _Identity;
                    // In VistaDB, an IDENTITY(seed, step) column added here would be numbered by
                    // the engine. In this stub the identity clause is taken out and dropped, so
                    // the column is added as a plain column and no identity is registered for it.
                    // CREATE TABLE and ALTER COLUMN, by contrast, pass their identities on.
                    return new SqlStep { Sql = string.Format("ALTER TABLE {0} ADD COLUMN {1}", Quote(_Table), Join(StripIdentity(_Item.First().Is("column") ? _Item.Skip(1).ToList() : _Item, out _Identity))) };
                }).ToList();
            }
            if (_Rest[0].Is("drop"))
            {
                var _Drop = SplitTop(_Rest.Skip(1).ToList(), (_Tokens, i) => _Tokens[i].Is(",")).Select(_Item => _Item.Last().Text).ToList();
                return new[] { new SqlStep { Action = _Connection => _Connection.Rebuild(_Table, null, _Drop, null, null) } };
            }
            if (_Rest[0].Is("alter"))
            {
                var _Alter = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var _Identities = new List<Tuple<string, long, long>>();
                foreach (var _Item in SplitTop(_Rest, (_Tokens, i) => _Tokens[i].Is("alter") && i + 1 < _Tokens.Count && _Tokens[i + 1].Is("column")))
                {
                    long[] _Identity;
                    var _Definition = StripIdentity(_Item.Skip(1).ToList(), out _Identity);
                    _Alter[_Definition[0].Text] = Join(_Definition.Skip(1));
                    if (_Identity != null) _Identities.Add(Tuple.Create(_Definition[0].Text, _Identity[0], _Identity[1]));
                }
                return new[] { new SqlStep { Action = _Connection => _Connection.Rebuild(_Table, _Alter, null, null, _Identities) } };
            }
            return new[] { new SqlStep { Sql = Join(t) } };
        }
    }
}
