using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControl
{
    /// <summary>
    /// Property page for one Table. Init receives the whole Book.
    /// </summary>
    public interface ITablePropertyPage
    {
        event EventHandler ValueChanged;

        void Init(EvlaVia.BookCore.Book.Book pBook);
        void LoadTable(Table pTable);
        void FieldValueChanged();
        void TableValueChanged();
    }
}
