/*
 * Handles events raised by the grid view and turns them into the control's own events and actions.
 * Row-count and filter changes are forwarded. The "$_check" column is toggled by a click or by
 * Space. The row editor opens on double-click or Enter when the matching user registry setting is
 * "1". Unbound columns get their values here: a column named with a leading underscore reads the
 * same-named column of _MainTable without the underscore, and IsPrivate masks every unbound value
 * as "[Private]". The group-panel menu check items read their state through GetOption and apply
 * changes through PerformAction. Ctrl+Z runs Rollback.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EvlaVia.BookCore.Book;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms.VisualStyles;
using EvlaVia.BookCore.VistaDBBook;
using DevExpress.XtraGrid.Views.Base;

namespace EvlaVia.BookWindows.Layout
{
    using Registry = EvlaVia.BookWindows.General.Registry;
    public partial class TableBrowser
    {
        private void aMainGridView_ShowCustomizationForm(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Suppressed while _Loading is set, which RefreshData does around its reload, so listeners
        /// are not notified of every intermediate count during a bulk refresh.
        /// </summary>
        private void aMainGridView_RowCountChanged(object sender, EventArgs e)
        {
            if (_Loading) { return; }
            DataRowCountChanged(this, new EventArgs());
        }

        private void aMainGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The column name is compared case-insensitively. IsDataRow skips group and special
            // rows, and the Contains test skips tables without a "$_check" column. The cast
            // expects the cell to hold a bool, so a DBNull value there would throw.
            if (String.Compare(e.Column.Name, "$_check", true) == 0)
            {
                if (aMainGridView.IsDataRow(e.RowHandle) &&
                    aMainGridView.GetDataRow(e.RowHandle).Table.Columns.Contains("$_check"))
                {
                    aMainGridView.GetDataRow(e.RowHandle)["$_check"]
                        = !(bool)aMainGridView.GetDataRow(e.RowHandle)["$_check"];
                }
            }
			else if (RowPopupMenu != null && e.Button == MouseButtons.Right && aMainGridView.IsDataRow(e.RowHandle))
			{
				// A right-click on a data row shows RowPopupMenu at the click point converted to
				// screen coordinates, after giving the view focus; when RowPopupMenu is null no
				// menu is shown.
				Rectangle hVert = this.RectangleToScreen(new Rectangle(e.X, e.Y, 1, 1));
				aMainGridView.Focus();
				RowPopupMenu.ShowPopup(hVert.Location);
			}
        }

        private void aMainGridView_EndGrouping(object sender, EventArgs e)
        {
            // Runs after every grouping change, so rows moved into new groups are never left
            // hidden inside collapsed groups.
            aMainGridView.ExpandAllGroups();
        }

        /// <summary>
        /// Example: for a column "_Price", the field "Price" in _Table.Fields sets the column's
        /// UnboundType (Number becomes Decimal, Image gets the picture editor and Object). The
        /// value then comes from _MainTable at e.ListSourceRowIndex. A column not starting with
        /// "_", or whose stripped name is not a _MainTable column, falls through to the "[Private]"
        /// string at the end.
        /// </summary>
        private void aMainGridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            string masked = "[Private]";
            // While private, every unbound column shows the mask whatever its name, so
            // TriggerPrivate(true) hides them all as soon as the data source is refreshed.
            if (IsPrivate)
            {
                e.Column.UnboundType = DevExpress.Data.UnboundColumnType.String;
                e.Value = masked;
                return;
            }
            else if (e.Column.Name.StartsWith("_"))
            {
                if (_MainTable.Columns.Contains(e.Column.Name.Substring(1)))
                {
                    // A base type not listed below leaves the column's UnboundType as it was, but
                    // the value is still copied.
                    switch (_Table.Fields[e.Column.Name.Substring(1)].BaseType)
                    {
                        case FieldBaseType.String:
                            e.Column.UnboundType = UnboundColumnType.String;
                            break;
                        case FieldBaseType.Number:
                            e.Column.UnboundType = UnboundColumnType.Decimal;
                            break;
                        case FieldBaseType.DateTime:
                            e.Column.UnboundType = UnboundColumnType.DateTime;
                            break;
                        case FieldBaseType.Boolean:
                            e.Column.UnboundType = UnboundColumnType.Boolean;
                            break;
                        case FieldBaseType.Image:
                            e.Column.ColumnEdit = aPictureEditor;
                            e.Column.UnboundType = UnboundColumnType.Object;
                            break;
                        case FieldBaseType.Memo:
                            e.Column.UnboundType = UnboundColumnType.String;
                            break;
                    }

                    // The row index comes from the grid's list source position and is used
                    // directly as an index into _MainTable.Rows.
                    DataRow dr = _MainTable.Rows[e.ListSourceRowIndex];
                    e.Value = dr[e.Column.Name.Substring(1)];
                    return;
                }
            }
            e.Column.UnboundType = DevExpress.Data.UnboundColumnType.String;
            e.Value = masked;
        }

        private void aMainGridView_GroupRowCollapsed(object sender, RowEventArgs e)
        {
            // Negative handles are group rows; when one collapses, focus moves to the parent group
            // of the focused row so it does not stay on a row that is now hidden.
            if (e.RowHandle < 0)
            {
                aMainGridView.FocusedRowHandle = aMainGridView.GetParentRowHandle(aMainGridView.FocusedRowHandle);
            }
        }

        private void aMainGridView_GroupRowExpanded(object sender, RowEventArgs e)
        {
            // If focus sits on a group row after expanding, focus is mapped back to a data row
            // through its index in _MainTable and GetRowHandle.
            if (aMainGridView.FocusedRowHandle < 0)
            {
                if (aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle) != null)
                {
                    aMainGridView.FocusedRowHandle = aMainGridView.GetRowHandle(_MainTable.Rows.IndexOf(aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle)));
                }
            }
        }

        private void aMainGridView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // Only the group-panel menu gets these items. BeginGroup is set on the menu's original
            // first item before anything is inserted, which draws a separator between the five new
            // items at indices 0 to 4 and the built-in ones below.
            if (e.MenuType == GridMenuType.Group)
            {
                DXMenuCheckItem item = null;
                (e.Menu as DXSubMenuItem).Items[0].BeginGroup = true;
                int runningIndex = 0;

                // Each item's initial check comes from GetOption cast to bool, so every Tag must
                // be a name GetOption knows; "checkbox" also needs the "$_check" column to exist.
                item = new DXMenuCheckItem("Checkbox", (bool)GetOption("checkbox"), null, OnChecked);
                item.Tag = "checkbox";
                e.Menu.Items.Insert(runningIndex++, item);

                item = new DXMenuCheckItem("Auto Filter", (bool)GetOption("autofilter"), null, OnChecked);
                item.Tag = "autofilter";
                e.Menu.Items.Insert(runningIndex++, item);

                item = new DXMenuCheckItem("Group Panel", (bool)GetOption("grouppanel"), null, OnChecked);
                item.Tag = "grouppanel";
                e.Menu.Items.Insert(runningIndex++, item);

                item = new DXMenuCheckItem("Footer", (bool)GetOption("footer"), null, OnChecked);
                item.Tag = "footer";
                e.Menu.Items.Insert(runningIndex++, item);

                item = new DXMenuCheckItem("Filter Panel", (bool)GetOption("filterpanel"), null, OnChecked);
                item.Tag = "filterpanel";
                e.Menu.Items.Insert(runningIndex++, item);
            }
        }

        void OnChecked(object sender, EventArgs e)
        {
            // Checked maps to "show" and unchecked to "hide", with the item's Tag passed to
            // PerformAction as the option name.
            DXMenuCheckItem checkItem = sender as DXMenuCheckItem;
            if (checkItem != null)
            {
                if (checkItem.Checked)
                {
                    PerformAction("show", checkItem.Tag as string);
                }
                else
                {
                    PerformAction("hide", checkItem.Tag as string);
                }
            }
        }

		private void aMainGridView_DoubleClick(object sender, EventArgs e)
		{
			// The registry default is "1", so editing on double-click is on when the key is
			// absent; it applies only to data rows, not group rows.
			if (aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle) && Registry.GetUserKey("Book", "DoubleClickEdit", "1") == "1")
			{
				EditRowWizard(aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle));
			}
		}

		private void aMainGridView_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter follows the same rule under the "EnterEdit" key. Handled is set only when the
			// editor opened, so otherwise the grid processes Enter normally.
			if (e.KeyCode == Keys.Enter)
			{
				if (aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle) && Registry.GetUserKey("Book", "EnterEdit", "1") == "1")
				{
					EditRowWizard(aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle));
					e.Handled = true;
				}
			}
			else if (e.KeyCode == Keys.Space)
			{
				// Space toggles the focused row's "$_check" value, just as a click in that column
				// does.
				if (aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle) &&
					aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle).Table.Columns.Contains("$_check"))
				{
					aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle)["$_check"]
						= !(bool)aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle)["$_check"];
				}
			}
            else if (e.KeyCode == Keys.Z && e.Control)
            {
                // Rollback returns true only after the user confirmed and the row was restored,
                // and only then are card views asked to reload their data.
                if (Rollback())
                {
					RequestRefreshCardData(this, new EventArgs());
                }
            }
		}

        private void aMainGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Relays the grid's own column filter changes; view-level RowFilter changes use
            // ViewFilterChanged instead.
            GridRowFilterChanged(this, new EventArgs());
        }

    }
}
