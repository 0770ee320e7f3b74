// Stand-in for VistaDB's data reader (not served here): SQLite rows typed by the columns' declared VistaDB types.
namespace VistaDB.Provider
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using System.Text;
    using Mono.Data.Sqlite;

    /// <summary>
    /// Reads SQLite rows as VistaDB gives them: BIT as bool, INT as int, BIGINT as long, DATETIME as DateTime, IMAGE as byte[]...
    /// </summary>
    internal sealed class VistaDBDataReader : DbDataReader
    {
        private readonly SqliteCommand _Command;
        private readonly SqliteDataReader _Inner;
        private readonly Type[] _Types;

        public VistaDBDataReader(SqliteCommand pCommand, SqliteDataReader pInner, Func<string, Type> pComputedType)
        {
            _Command = pCommand;
            _Inner = pInner;
            _Types = new Type[pInner.FieldCount];
            for (int i = 0; i < _Types.Length; i++)
            {
                _Types[i] = TypeOf(pInner.GetDataTypeName(i)) ?? pComputedType(pInner.GetName(i)) ?? pInner.GetFieldType(i);
            }
        }

        /// <summary>
        /// The .NET type of a declared column type, or null when it is not declared.
        /// </summary>
        internal static Type TypeOf(string pDeclared)
        {
            string _Type = (pDeclared ?? "").Split('(')[0].Trim().ToUpperInvariant();
            switch (_Type)
            {
                case "BIT": case "BOOL": case "BOOLEAN": return typeof(bool);
                case "DATETIME": case "SMALLDATETIME": case "DATE": case "TIME": case "TIMESTAMP": case "DBTIMESTAMP": return typeof(DateTime);
                case "TINYINT": return typeof(byte);
                case "SMALLINT": return typeof(short);
                case "INT": return typeof(int);
                case "BIGINT": case "INTEGER": return typeof(long);
                case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY": return typeof(decimal);
                case "FLOAT": case "REAL": case "DOUBLE": return typeof(double);
                case "IMAGE": case "BLOB": case "VARBINARY": case "BINARY": return typeof(byte[]);
                case "": return null;
                default: return typeof(string);
            }
        }

        private static object To(object pValue, Type pType)
        {
            if (pType == null || pType == typeof(object) || pType.IsInstanceOfType(pValue)) return pValue;
            try
            {
                string _Text = pValue as string ?? (pValue is byte[] ? Encoding.UTF8.GetString((byte[])pValue) : null);
                if (pType == typeof(bool)) return _Text != null ? (_Text.Trim() == "1" || _Text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(pValue, CultureInfo.InvariantCulture) != 0;
                if (pType == typeof(DateTime)) return _Text != null ? DateTime.Parse(_Text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces) : DateTime.FromOADate(Convert.ToDouble(pValue, CultureInfo.InvariantCulture));
                if (pType == typeof(byte[])) return Encoding.UTF8.GetBytes(_Text ?? Convert.ToString(pValue, CultureInfo.InvariantCulture));
                if (pType == typeof(string)) return _Text ?? Convert.ToString(pValue, CultureInfo.InvariantCulture);
                return Convert.ChangeType(_Text != null ? (object)_Text.Trim() : pValue, pType, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }

        public override object GetValue(int pOrdinal)
        {
            if (_Inner.IsDBNull(pOrdinal)) return DBNull.Value;
            object _Value;
            try
            {
                _Value = _Inner.GetValue(pOrdinal);
            }
            catch (Exception)
            {
                _Value = _Inner.GetString(pOrdinal);
            }
            return To(_Value, _Types[pOrdinal]);
        }

        public override int GetValues(object[] pValues)
        {
            int _Count = Math.Min(pValues.Length, FieldCount);
            for (int i = 0; i < _Count; i++) pValues[i] = GetValue(i);
            return _Count;
        }

        public override DataTable GetSchemaTable()
        {
            var _Schema = _Inner.GetSchemaTable();
            if (_Schema != null && _Schema.Columns.Contains("DataType"))
            {
                _Schema.Columns["DataType"].ReadOnly = false;
                for (int i = 0; i < _Schema.Rows.Count && i < _Types.Length; i++) _Schema.Rows[i]["DataType"] = _Types[i];
            }
            return _Schema;
        }

        public override void Close()
        {
            _Inner.Close();
            _Command.Dispose();
        }

        public override Type GetFieldType(int pOrdinal) { return _Types[pOrdinal]; }
        public override bool IsDBNull(int pOrdinal) { return GetValue(pOrdinal) is DBNull; }
        public override object this[int pOrdinal] { get { return GetValue(pOrdinal); } }
        public override object this[string pName] { get { return GetValue(GetOrdinal(pName)); } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _Inner.FieldCount; } }
        public override bool HasRows { get { return _Inner.HasRows; } }
        public override bool IsClosed { get { return _Inner.IsClosed; } }
        public override int RecordsAffected { get { return _Inner.RecordsAffected; } }
        public override bool Read() { return _Inner.Read(); }
        /// <summary>
        /// Always false in this stub, so later result sets of a batch are never reached; an ADO.NET
        /// reader moves to the next result set and returns true when there is one.
        /// </summary>
        public override bool NextResult() { return false; }
        public override string GetName(int pOrdinal) { return _Inner.GetName(pOrdinal); }
        public override int GetOrdinal(string pName) { return _Inner.GetOrdinal(pName); }
        public override string GetDataTypeName(int pOrdinal) { return _Inner.GetDataTypeName(pOrdinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool GetBoolean(int pOrdinal) { return (bool)To(GetValue(pOrdinal), typeof(bool)); }
        public override byte GetByte(int pOrdinal) { return Convert.ToByte(GetValue(pOrdinal)); }
        public override char GetChar(int pOrdinal) { return Convert.ToChar(GetValue(pOrdinal)); }
        public override DateTime GetDateTime(int pOrdinal) { return (DateTime)To(GetValue(pOrdinal), typeof(DateTime)); }
        public override decimal GetDecimal(int pOrdinal) { return Convert.ToDecimal(GetValue(pOrdinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int pOrdinal) { return Convert.ToDouble(GetValue(pOrdinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int pOrdinal) { return Convert.ToSingle(GetValue(pOrdinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int pOrdinal) { return new Guid(Convert.ToString(GetValue(pOrdinal))); }
        public override short GetInt16(int pOrdinal) { return Convert.ToInt16(GetValue(pOrdinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int pOrdinal) { return Convert.ToInt32(GetValue(pOrdinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int pOrdinal) { return Convert.ToInt64(GetValue(pOrdinal), CultureInfo.InvariantCulture); }
        public override string GetString(int pOrdinal) { return Convert.ToString(GetValue(pOrdinal), CultureInfo.InvariantCulture); }

        public override long GetBytes(int pOrdinal, long pOffset, byte[] pBuffer, int pBufferOffset, int pLength)
        {
            var _Bytes = (byte[])To(GetValue(pOrdinal), typeof(byte[]));
            if (pBuffer == null) return _Bytes.Length;
            int _Count = (int)Math.Max(0, Math.Min(pLength, _Bytes.Length - pOffset));
            Array.Copy(_Bytes, pOffset, pBuffer, pBufferOffset, _Count);
            return _Count;
        }

        public override long GetChars(int pOrdinal, long pOffset, char[] pBuffer, int pBufferOffset, int pLength)
        {
            string _Text = GetString(pOrdinal);
            if (pBuffer == null) return _Text.Length;
            int _Count = (int)Math.Max(0, Math.Min(pLength, _Text.Length - pOffset));
            _Text.CopyTo((int)pOffset, pBuffer, pBufferOffset, _Count);
            return _Count;
        }
    }
}
