/*
 * Contract for a page that edits one field of a table. Init receives the table and LoadField the
 * field. It reports edits through ValueChanged and asks for a field list through FieldListRequest.
 */
using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControl
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public interface IFieldPropertyPage
    {
        event EventHandler ValueChanged;
        event EventHandler<FieldListRequestArgs> FieldListRequest;

        void Init(Table pTable);
        void LoadField(Field pField);
        void FieldValueChanged();
        void FieldListChanged();
        void SaveValue();
    }
}
