/*
 * Contract for a page that edits table properties. Init receives the book and LoadTable a table of
 * it. Edits are reported through ValueChanged.
 */
using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControl
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    public interface ITablePropertyPage
    {
        event EventHandler ValueChanged;

        void Init(Book pBook);
        void LoadTable(Table pTable);
        void FieldValueChanged();
        void TableValueChanged();
    }
}
