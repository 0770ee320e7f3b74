/*
 * A fixed-size dialog that hosts TableFieldSelection with Select All, Unselect All, Import and
 * Cancel buttons. A caller loads a book object, a book file or a plain field list, then shows the
 * dialog. If it returns OK, the caller reads GetCheckedFields, GetSelectedField or
 * GetSelectedTable. Every property forwards to the inner control, so filter and display settings
 * should be set before loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.BookControl
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    public partial class TableFieldSelectionForm : BaseForm
    {
        public TableFieldSelectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult to OK makes ShowDialog report OK; because this button is the
        /// AcceptButton, Enter does the same.
        /// </summary>
        private void aImport_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public List<Field> GetCheckedFields()
        {
           return aTableFieldSelection.GetCheckedFields();
        }

        [Browsable(true),Category("Book.General")]
        public bool ShowCheckbox
        {
            get { return aTableFieldSelection.ShowCheckbox; }
            // The select and unselect buttons only change checkboxes, so they are hidden whenever
            // the checkboxes are.
            set
            {
                aTableFieldSelection.ShowCheckbox = value;
                aSelectAll.Visible = value;
                aUnselectedAll.Visible = value;
            }
        }

        /// <summary>
        /// No parent table is passed, so ShowDetailTablesOnly has no effect through this form.
        /// </summary>
        public void LoadBook(Book pBook)
        {
            aTableFieldSelection.LoadBook(pBook);
        }

        
        public Field GetSelectedField()
        {
            return aTableFieldSelection.GetSelectedField();
        }

        public Table GetSelectedTable()
        {
            return aTableFieldSelection.GetSelectedTable();
        }

        [Browsable(true), Category("Book.General")]
        public bool IsUseFilter 
        {
            get { return aTableFieldSelection.IsUseFilter; }
            set { aTableFieldSelection.IsUseFilter = value; }
        }

        [Browsable(true), Category("Book.General")]
        public FieldBaseType FilterType 
        {
            get { return aTableFieldSelection.FilterType; }
            set { aTableFieldSelection.FilterType = value; }
        }     
       
        [Browsable(true), Category("Book.General")]
        public bool ShowNewIndicator 
        {
            get { return aTableFieldSelection.ShowNewIndicator; }
            set { aTableFieldSelection.ShowNewIndicator = value; }
        }

        [Browsable(true), Category("Book.General")]
        public bool ShowDetailTablesOnly 
        {
            get { return aTableFieldSelection.ShowDetailTablesOnly; }
            set { aTableFieldSelection.ShowDetailTablesOnly = value; }
        }

        /// <summary>
        /// The book schema is read while the connection is open. The Book is then loaded into the
        /// control before the using block disposes the connection.
        /// </summary>
        public void LoadBook(string pFile, string pPassword)
        {
            using (BookDB lBookDB = new BookDB(pFile, pPassword, true))
            {
                Book lBook = BookSchema.ReadBook(lBookDB);
                LoadBook(lBook);
            }
        }

        /// <summary>
        /// After this call the table combo stays disabled, and only the given fields are shown.
        /// </summary>
        public void LoadBook(List<Field> pFieldList)
        {
            aTableFieldSelection.LoadBook(pFieldList);
        }

        private void aSelectAll_Click(object sender, EventArgs e)
        {
            aTableFieldSelection.CheckAll(true);
        }

        private void aUnselectedAll_Click(object sender, EventArgs e)
        {
            aTableFieldSelection.CheckAll(false);
        }
    }
}
