/*
 * A layout user control in which a table combo box drives a checkable field list. Choosing a table
 * raises SelectedIndexChanged, and the handler refills the field list from that table.
 * LoadBook(Book) fills the combo and selects its first item, which triggers that refill.
 * LoadBook(List) skips the combo and shows a given field list instead. IsUseFilter and FilterType
 * are read only inside the handler, so set them before loading a book or they have no effect until
 * the next table change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.BookControl
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public partial class TableFieldSelection : LayoutUserControl
    {
        public TableFieldSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The finalizer releases images through DisposeImage, which comes from the base control.
        /// </summary>
        ~TableFieldSelection()
        {
            DisposeImage();
        }

        /// <summary>
        /// The combo is emptied and disabled, so no table change can replace these fields; none of
        /// the LoadBook overloads shown enable it again.
        /// </summary>
        public void LoadBook(List<Field> pFieldList)
        {
            aTableList.Properties.Items.Clear();
            aTableList.Enabled = false;

            aFieldList.AddFieldList(pFieldList, true);

        }

        public void LoadBook(Book pBook)
        {
            LoadBook(pBook, null);
        }

        /// <summary>
        /// This uses the same rule as TableComboBox: with a null parent the ShowDetailTablesOnly
        /// flag is ignored and all tables are listed.
        /// </summary>
        public void LoadBook(Book pBook, Table pParentTable)
        {
            aTableList.Properties.Items.Clear();

            foreach (Table lTable in pBook.Tables.Values)
            {
                if (pParentTable != null && ShowDetailTablesOnly)
                {
                    if (lTable.ParentTableIndex == pParentTable.Index)
                    {
                        aTableList.Properties.Items.Add(lTable);
                    }
                }
                else
                {
                    aTableList.Properties.Items.Add(lTable);
                }
            }

            if (aTableList.Properties.Items.Count > 0)
            {
                aTableList.SelectedIndex = 0;
            }
            else
            {
                // With no tables, no selection change fills the field list, so it is cleared here.
                // The selection is reset so that GetSelectedTable returns null.
                aFieldList.ClearFieldList();
                
                aTableList.SelectedIndex = -1;
                aTableList.SelectedItem = null;
            }

        }

        private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first so that fields from the previously selected table never
            // remain.
            aFieldList.ClearFieldList();

            Table lSelectedTable = aTableList.SelectedItem as Table;

            if (lSelectedTable != null)
            {
                aFieldList.AddFieldList(lSelectedTable, true);

                // The type filter runs after the fields are added, because it acts on the rows
                // already loaded.
                if (IsUseFilter)
                {
                    aFieldList.FilterFieldType(FilterType);
                }
            }
        }

        public List<Field> GetCheckedFields()
        {
            return aFieldList.GetCheckedFieldList(true);
        }

        public Field GetSelectedField()
        {
            return aFieldList.GetSelectedField();
        }

        public Table GetSelectedTable()
        {
            return aTableList.SelectedItem as Table;
        }

        public void CheckAll(bool pChecked)
        {
            aFieldList.CheckAll(pChecked);
        }

        [Browsable(true)]
        [Category("Book.General")]
        public bool IsUseFilter
        {
            get { return _IsUseFilter; }
            set { _IsUseFilter = value; }
        }

        [Browsable(true)]
        [Category("Book.General")]
        public FieldBaseType FilterType
        {
            get { return _FilterType; }
            set { _FilterType = value; }
        }

        private bool _IsUseFilter;
        private FieldBaseType _FilterType;



        /// <summary>
        /// This has no backing field; the value is stored on the field list itself, as is
        /// ShowNewIndicator.
        /// </summary>
        [Browsable(true), Category("Book.General")]
        public bool ShowCheckbox
        {
            get { return aFieldList.ShowCheckBox; }
            set { aFieldList.ShowCheckBox = value; }
        }

        [Browsable(true), Category("Book.General")]
        public bool ShowNewIndicator
        {
            get { return aFieldList.ShowNewIndicator; }
            set { aFieldList.ShowNewIndicator = value; }
        }

        [Browsable(true), Category("Book.General")]
        public bool ShowDetailTablesOnly
        {
            get { return _ShowDetailTablesOnly; }
            set { _ShowDetailTablesOnly = value; }
        }

        private bool _ShowDetailTablesOnly;
    }
}
