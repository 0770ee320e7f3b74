/*
 * Defines the serializable argument objects handed to script engine handlers: a base type, plus
 * subclasses that carry either a data row with its field, table and book, or a Windows Forms
 * mouse, key or key-press event.
 */
using System;

namespace EvlaVia.BookWindows.ScriptEngine
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    /// <summary>
    /// 接口参数基类型
    /// </summary>
    [Serializable]
    public class SEArgs : EvlaVia.BookCore.Book.BaseObject
    {
        /// <summary>
        /// The internal constructor means only types in this assembly can derive from SEArgs.
        /// </summary>
        internal SEArgs() { }
    }

    [Serializable]
    public class DBSEArgs : SEArgs
    {
        public Field Field;
        public Table Table;
        public Book Book;
        public System.Data.DataRow Row;

        public DBSEArgs(
            System.Data.DataRow pRow,
            Field pField,
            Table pTable,
            Book pBook
            )
        {
            // If BookDB.IsOk() returns false, all four fields stay null, so handlers must check
            // them before use.
            if (BookDB.IsOk())
            {
                this.Row = pRow;
                this.Field = pField;
                this.Table = pTable;
                this.Book = pBook;
            }
        }
    }

    [Serializable]
    public class MouseSEArgs : SEArgs
    {
        public System.Windows.Forms.MouseEventArgs MouseEventArgs;
    }

    [Serializable]
    public class KeySEArgs : SEArgs
    {
        public System.Windows.Forms.KeyEventArgs KeyEventArgs;
    }

    [Serializable]
    public class KeyPressSEArgs : SEArgs
    {
        public System.Windows.Forms.KeyPressEventArgs KeyPressEventArgs;
    }
}
