/*
 * A DevExpress combo box that lists the tables of a book, with each TableObject added as an item.
 * LoadBook clears the old items, adds the tables again and selects the first one if any were
 * added. When ShowDetailTablesOnly is set and a parent table is passed, only tables whose
 * ParentTableIndex equals the parent's Index are listed; otherwise every table is listed.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using System.ComponentModel;

namespace EvlaVia.BookWindows.BookControl
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    public class TableComboBox: ComboBoxEdit
    {
       

        [Browsable(true),Category("Book.General")]
        public bool ShowDetailTablesOnly
        {
            get { return _ShowDetailTablesOnly; }
            set { _ShowDetailTablesOnly = value; }
        }
        private bool _ShowDetailTablesOnly;

        public void LoadBook(Book pBook, Table pParentTable)
        {
            Properties.Items.Clear();

            foreach (Table lTable in pBook.Tables.Values)
            {
                // A null parent overrides the flag, so every table in the book is listed.
                if (pParentTable != null && ShowDetailTablesOnly)
                {
                    if (lTable.ParentTableIndex == pParentTable.Index)
                    {
                        Properties.Items.Add(lTable);
                    }
                }
                else
                {
                    Properties.Items.Add(lTable);
                }
            }

            if (Properties.Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }
    }
}
