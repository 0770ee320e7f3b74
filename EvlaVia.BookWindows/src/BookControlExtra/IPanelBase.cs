/*
 * Contract for a panel over a whole BookObject. It opens and closes on a book, stores and restores
 * its layout as bytes, supplies a title and icons, and reports clicked items.
 */
using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControlExtra
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    public interface IPanelBase
    {
        bool IsReadonly { get; set; }

        byte[] GetLayout();
        void SetLayout(byte[] value);

        void Open(Book pBook);
        void Close();

        string GetTitle();
        System.Drawing.Icon GetIcon();
        System.Drawing.Icon GetSmallIcon();

        event EventHandler<Common.ItemSelectedArgs> ItemClicked;
    }
}
