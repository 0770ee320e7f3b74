/*
 * Shows a book's title, folder and file size in MB, then re-reads the file to show its size after
 * packing. Message and ProgressPosition let a caller push status text and progress onto the label
 * and bar, repainting each at once. LoadBook must run before CheckSizeAfter, which reads the
 * stored book.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Utils;
using EvlaVia.BookCore.Book;
using System.IO;


namespace EvlaVia.BookWindows.Pack
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using FileInfo = System.IO.FileInfo;
    public partial class PackBook : LayoutUserControl
    {
        private Book _Book;
        private FileInfo _FileInfo;

        public PackBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the file is missing, the book is still stored but the labels keep their designer
        /// text.
        /// </summary>
        public void LoadBook(Book pBook)
        {

            _Book = pBook;

            if (File.Exists(pBook.FileFullName))
            {
                _FileInfo = new FileInfo(pBook.FileFullName);

                aBookName.Text = pBook.GetTitle();
                aBookPath.Text = _FileInfo.DirectoryName;

                if (_FileInfo.Length > 0)
                {
                    // Bytes are turned into decimal before dividing so fractions survive, e.g.
                    // 3,145,728 / 1,048,576 gives "3.00 MB".
                    aSizeBefore.Text = string.Format("{0:N2} MB", Convert.ToDecimal(_FileInfo.Length) / (1024 * 1024));
                }
                else
                {
                    aSizeBefore.Text = string.Format("{0:N2} MB", 0);
                }
            }
        }

        public void CheckSizeAfter()
        {
            // A new FileInfo is built so Length reflects the file as it is now, not as read by
            // LoadBook.
            _FileInfo = new FileInfo(_Book.FileFullName);
            if (_FileInfo.Exists)
            {
                if (_FileInfo.Length > 0)
                {
                    aSizeAfter.Text = string.Format("{0:N2} MB", Convert.ToDecimal(_FileInfo.Length) / (1024 * 1024));
                }
                else
                {
                    aSizeAfter.Text = string.Format("{0:N2} MB", 0);
                }

            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public string Message
        {
            get { return aMessage.Text; }
            set
            {
                aMessage.Text = value;
                aMessage.Refresh();
            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public int ProgressPosition
        {
            get { return aProgress.Position; }
            set
            {
                // Values outside the bar's range are ignored rather than clamped.
                if (value >= aProgress.Properties.Minimum && value <= aProgress.Properties.Maximum)
                {
                    this.aProgress.Position = value;
                    aProgress.Refresh();
                }
            }
        }
    }
}
