/*
 * Holds one database command parameter as plain fields behind the System.Data IDbDataParameter
 * interface, so book code can hand a name, source column, type and value to a provider command.
 * The constructor sets only those four. Direction, SourceVersion, Size, Precision and Scale keep
 * their type defaults until a caller sets them. IsNullable always reads false, because its setter
 * is private and nothing here calls it.
 */
using System;
using System.Data;

namespace EvlaVia.BookCore.Book.BookDB
{
    [Serializable()]
    public class BookDBParameter : IDbDataParameter
    {
        private byte Precision_;
        private byte Scale_;
        private int Size_;
        private DbType DbType_;
        private ParameterDirection Direction_;
        private bool IsNullable_;
        private string ParameterName_;
        private string SourceColumn_;
        private DataRowVersion SourceVersion_;
        private object Value_;

        public byte Precision { get { return Precision_; } set { Precision_ = value; } }
        public byte Scale { get { return Scale_; } set { Scale_ = value; } }
        public int Size { get { return Size_; } set { Size_ = value; } }
        public DbType DbType { get { return DbType_; } set { DbType_ = value; } }
        public ParameterDirection Direction { get { return Direction_; } set { Direction_ = value; } }
        public bool IsNullable { get { return IsNullable_; } private set { IsNullable_ = value; } }
        public string ParameterName { get { return ParameterName_; } set { ParameterName_ = value; } }
        public string SourceColumn { get { return SourceColumn_; } set { SourceColumn_ = value; } }
        public DataRowVersion SourceVersion { get { return SourceVersion_; } set { SourceVersion_ = value; } }
        public object Value { get { return Value_; } set { Value_ = value; } }

        public BookDBParameter(string pParameterName, string pSourceColumn, DbType pDbType, object pValue)
        {
            ParameterName = pParameterName;
            SourceColumn = pSourceColumn;
            DbType = pDbType;
            Value = pValue;
        }
    }
}
