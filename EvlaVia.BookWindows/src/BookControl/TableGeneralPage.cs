/*
 * Shows one table's general properties (title, description, author, group, private flag and
 * created time) in editors and writes each user edit straight back to the table object, raising
 * ValueChanged after each write. LoadTable fills the editors while the _Loading flag is set, so
 * the change handlers hooked up in InitializeComponent ignore those programmatic updates. Until a
 * non-null table is loaded, edits are not stored anywhere. Init only stores the book.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControl
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    public partial class TableGeneralPage : LayoutUserControl, ITablePropertyPage
    {
        private Book _Book = null;
        private Table _Table = null;

        public TableGeneralPage()
        {
            InitializeComponent();
        }

        #region Member

        /// <summary>
        /// True only while LoadTable is writing into the editors. Both change handlers return early
        /// while it is set, so loading a table neither writes its own values back into it nor
        /// raises ValueChanged.
        /// </summary>
        private bool _Loading = false;

        #endregion

        #region Disturt

        ~TableGeneralPage()
        {
            this.DisposeImage();
        }

        #endregion

        #region Event
        /// <summary>
        /// Starts as an empty delegate, so the handlers can raise it without a null check even when
        /// nothing has subscribed.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler ValueChanged = delegate { };
        #endregion

        #region Public

        public void Init(Book pBook)
        {
            _Book = pBook;
        }

        public void LoadTable(Table pTable)
        {
            _Table = pTable;

            _Loading = true;

            // With no table, the editors are cleared and the date shows the current time. Because
            // _Table is now null, later edits are ignored by both handlers.
            if (pTable == null)
            {
                this.aTableTitle.Text = "";
                this.aTableDescription.Text = "";
                this.aTableAuthor.Text = "";
                this.aTableGroup.Text = "";
                this.aTablePrivate.Checked = false;
                this.aCreatedTime.DateTime = DateTime.Now;
            }
            else
            {
                this.aTableTitle.Text = pTable.Caption;
                this.aTableDescription.Text = pTable.Description;
                this.aTableAuthor.Text = pTable.Author;
                this.aTableGroup.Text = pTable.Group;
                this.aTablePrivate.Checked = pTable.Private;
                this.aCreatedTime.DateTime = pTable.CreatedTime;
            }

            _Loading = false;
        }

        public void FieldValueChanged()
        {
            // do nothing
        }

        public void TableValueChanged()
        {
            // do nothing
        }

        #endregion

        #region Private

        private void OnEditValueChanged(object sender, System.EventArgs e)
        {
            if (_Loading)
            {
                return;
            }

            if (_Table == null)
            {
                return;
            }

            // This one handler serves the title, description, author, group and created-time
            // editors, and the sender picks which property is written. ValueChanged is raised
            // after any of these writes.
            if (sender == this.aTableTitle)
            {
                _Table.Caption = this.aTableTitle.Text;
            }
            else if (sender == this.aTableDescription)
            {
                _Table.Description = this.aTableDescription.Text;
            }
            else if (sender == this.aTableAuthor)
            {
                _Table.Author = this.aTableAuthor.Text;
            }
            else if (sender == this.aTableGroup)
            {
                _Table.Group = this.aTableGroup.Text;
            }
            else if (sender == this.aCreatedTime)
            {
                _Table.CreatedTime = this.aCreatedTime.DateTime;
            }

            this.ValueChanged(this, new EventArgs());
        }

        /// <summary>
        /// The private check box is handled separately because it reports CheckedChanged, but it
        /// uses the same loading and null guards.
        /// </summary>
        private void aTablePrivate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_Loading)
            {
                return;
            }

            if (_Table == null)
            {
                return;
            }

            _Table.Private = this.aTablePrivate.Checked;

            this.ValueChanged(this, new EventArgs());
        }

        #endregion
    }
}
