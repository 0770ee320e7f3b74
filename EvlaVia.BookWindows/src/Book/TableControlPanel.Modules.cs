using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Book
{
    public partial class TableControlPanel
    {
        /// <summary>
        /// The table this panel shows, which the main window's modules work on.
        /// </summary>
        internal TableObject Table
        {
            get
            {
                return _Table;
            }
        }
    }
}
