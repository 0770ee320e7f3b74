using System;

namespace EvlaVia.BookWindows.ScriptEngine
{
    /// <summary>
    /// 接口参数基类型
    /// </summary>
    [Serializable]
    public class SEArgs : EvlaVia.BookCore.Book.BaseObject
    {
        /// <summary>
        /// The internal constructor keeps other assemblies from creating or deriving new argument
        /// types.
        /// </summary>
        internal SEArgs() { }
    }

    [Serializable]
    public class DBSEArgs : SEArgs
    {
        public EvlaVia.BookCore.Book.Field Field;
        public EvlaVia.BookCore.Book.Table Table;
        public EvlaVia.BookCore.Book.Book Book;
        public System.Data.DataRow Row;

        public DBSEArgs(
            System.Data.DataRow pRow,
            EvlaVia.BookCore.Book.Field pField,
            EvlaVia.BookCore.Book.Table pTable,
            EvlaVia.BookCore.Book.Book pBook
            )
        {
            // If the database check fails, Row, Field, Table and Book all stay null, so scripts
            // must test them before use.
            if (EvlaVia.BookCore.VistaDBBook.BookDB.IsOk())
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
