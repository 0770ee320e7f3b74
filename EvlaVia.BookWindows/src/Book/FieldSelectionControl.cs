/*
 * Lets the user pick a table from a drop-down and then view or check that table's fields in an
 * embedded field list. LoadBookObject fills the drop-down and selects the first entry, which
 * raises the selection handler that reloads the chosen table and refills the field list. The other
 * public members pass calls through to the field list or read the drop-down's current table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Book
{
    public partial class FieldSelectionControl : EvlaVia.BookWindows.Base.BaseThreadUserControl
    {
        public FieldSelectionControl()
        {
            InitializeComponent();
            this.aFieldList.HideCustomButton();
        }

        /// <summary>
        /// Keeps only enabled tables, and skips any table with a positive ParentTableID when
        /// pIncludeDetailTables is false. With an authentication object, a table is also kept only
        /// if CheckRight grants read-only access on its real table name. Items are added without
        /// clearing, so calling this again appends to the drop-down.
        /// </summary>
        public void LoadBookObject(BookObject pBookObject, bool pIncludeDetailTables = true, AuthenticationObject pAuthenticationObject = null)
        {
            foreach (var _Table in from _Table in pBookObject.TableCollection
                                   where _Table.Enabled && (pIncludeDetailTables || !(_Table.ParentTableID > 0))
                                   select _Table)
            {
                if (pAuthenticationObject == null)
                {
                    this.aTableList.Properties.Items.Add(_Table);
                }
                else if (pAuthenticationObject.CheckRight(_Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, true))
                {
                    this.aTableList.Properties.Items.Add(_Table);
                }
            }

            // Setting SelectedIndex raises SelectedIndexChanged, so the first table's fields load
            // at once; if no table passes the filters, the field list stays empty.
            if (this.aTableList.Properties.Items.Count > 0)
                this.aTableList.SelectedIndex = 0;
        }

        private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            TableObject _TableObject = this.aTableList.SelectedItem as TableObject;

            if (_TableObject != null)
            {
                // Fetches the table again from its owner by ID for loading, while the drop-down
                // keeps the object that was originally added.
                _TableObject = _TableObject.Owner.GetTableObject(_TableObject.Owner.Connection, _TableObject.ID, false);
                // Clearing first keeps fields of the previously selected table out of the list.
                this.aFieldList.ClearAllField();
                this.aFieldList.LoadTable(_TableObject, false);
            }

            this.Cursor = Cursors.Default;
        }

        public void SetFilterBaseType(params FieldBaseType[] pFilterBaseType)
        {
            this.aFieldList.SetFilterBaseType(pFilterBaseType);
        }

        public void LoadFieldList(List<FieldObject> pFieldList)
        {
            this.aFieldList.LoadFieldList(pFieldList, false);
        }

        public List<FieldObject> GetCheckedFieldList()
        {
            return this.aFieldList.GetCheckedOrderedFieldObjectList();
        }

        public FieldObject GetSelectedFieldObject()
        {
            FieldObject _FieldObject = this.aFieldList.GetCurrentFieldObject();

            return _FieldObject;
        }
        public TableObject GetSelectedTableObject()
        {
            // Gives null when nothing is selected.
            TableObject _TableObject = this.aTableList.SelectedItem as TableObject;

            return _TableObject;
        }
        public void HideTableList()
        {
            this.aItemTableList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public bool ShowCheckbox
        {
            get { return this.aFieldList.ShowCheckbox; }
            set { this.aFieldList.ShowCheckbox = value; }
        }
    }
}
