/*
 * Contract for a panel that picks a DataRow for a field's lookup. Open binds it to a lookup
 * definition and a host control. ShowLookup and HideLookup toggle it, and events report a
 * selection, a cancel, an open or a close.
 */
using System;
using System.Data;
using EvlaVia.BookCore.Book;
using System.Windows.Forms;
using EvlaVia.BookWindows.ScriptEngine;

namespace EvlaVia.BookWindows.Layout
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public interface ILookupPanel
    {
        void Open(Field.LookupObject pLookup, Control pControl);
        void Close();

        void ShowLookup(Field pField, bool pShow, SEExpressionArgs pSEExpressionArgs);
        void HideLookup();

        event EventHandler<Common.ItemSelectedArgs<DataRow>> LookupSelected;
        event EventHandler LookupCancelled;
        event EventHandler LookupOpened;
        event EventHandler LookupClosed;

        Field CurrentField { get; }
    }
}
