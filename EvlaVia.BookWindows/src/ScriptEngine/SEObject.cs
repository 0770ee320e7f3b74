/*
 * Defines the abstract script-engine hooks for book, table and row events. Each hook ending in
 * -ing takes cancel by ref, so an implementation can write a value back to the caller. The
 * matching hooks ending in -ed take no such flag.
 */
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.ScriptEngine
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    public abstract class SEObject
    {
        public abstract void OnBookOpening(Book book, ref bool cancel);
        public abstract void OnBookOpened(Book book);
        public abstract void OnBookClosing(Book book, ref bool cancel);
        public abstract void OnBookClosed(Book book);

        public abstract void OnTableOpening(Table table, ref bool cancel);
        public abstract void OnTableOpened(Table table);
        public abstract void OnTableClosing(Table table, ref bool cancel);
        public abstract void OnTableClosed(Table table);

        public abstract void OnDataAdding(DBSEArgs data, ref bool cancel);
        public abstract void OnDataAdded(DBSEArgs data);
        /// <summary>
        /// OnDataUpdating receives both the proposed and the current value, while OnDataUpdated
        /// receives only the new one.
        /// </summary>
        public abstract void OnDataUpdating(DBSEArgs data, object newValue, object oldValue, ref bool cancel);
        public abstract void OnDataUpdated(DBSEArgs data, object newValue);
        public abstract void OnDataDeleting(DBSEArgs data, ref bool cancel);
        public abstract void OnDataDeleted(DBSEArgs data);
        /// <summary>
        /// Receives the newly current row and the previous one as plain DataRow objects rather than
        /// DBSEArgs.
        /// </summary>
        public abstract void OnDataPositionChanged(System.Data.DataRow newRow, System.Data.DataRow oldRow);
    }
}
