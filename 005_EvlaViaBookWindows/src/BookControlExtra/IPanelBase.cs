using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControlExtra
{
    /// <summary>
    /// A panel bound to a Book. Its layout round-trips as an opaque byte array.
    /// </summary>
    public interface IPanelBase
    {
        bool IsReadonly { get; set; }

        byte[] GetLayout();
        void SetLayout(byte[] value);

        void Open(EvlaVia.BookCore.Book.Book pBook);
        void Close();

        string GetTitle();
        System.Drawing.Icon GetIcon();
        System.Drawing.Icon GetSmallIcon();

        event EventHandler<Common.ItemSelectedArgs> ItemClicked;
    }
}
