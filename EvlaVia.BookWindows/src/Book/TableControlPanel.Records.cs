/*
 * Handles the record-level work of the table panel: grid navigation and panel toggles, layout
 * modes, adding, duplicating and deleting records, writing edited field values and tags to the
 * database, and managing saved card layouts. The grid aMainGrid holds the rows and the focus, and
 * the card aMainCard shows the grid's focused row, so focus changes and edits end in
 * RefreshCardData. Edits raised by the card go through aMainCard_DataChanged into UpdateDataRow or
 * UpdateTag. All database work uses _Connection, whose helper builds each command against the real
 * table name of _Table. Once a ViewObject has been loaded, card loading and the card editor dialog
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Options;
using EvlaVia.BookWindows.Plugin.View;
using System.Data;

namespace EvlaVia.BookWindows.Book
{
    public partial class TableControlPanel : BaseThreadUserControl
    {
        /// <summary>
        /// Saves the card's pending edit while the card still shows the row that is losing focus;
        /// the FocusedRowChanged handler then loads the newly focused row into the card.
        /// </summary>
        private void aMainGrid_FocusedRowChanging(object sender, GridLayoutControl.FocusedRowChangingArgs e)
        {
            aMainCard.SaveEditValue();
        }
        private void aMainGrid_FocusedRowChanged(object sender, GridLayoutControl.FocusedRowChangedArgs e)
        {
            RefreshCardData(true);
        }

        /// <summary>
        /// The navigation buttons only move grid focus; the focus-change handlers above then save
        /// the card and reload it.
        /// </summary>
        private void aMoveFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.MoveFirst();
        }
        private void aMovePrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.MovePrevious();
        }
        private void aMoveNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.MoveNext();
        }
        private void aMoveLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.MoveLast();
        }
        /// <summary>
        /// Ignored while the grid is loading, so check-state changes made during loading leave
        /// PanelVisible untouched. Checking ORs the Find flag in; otherwise XOR flips only that bit
        /// and leaves the other panel flags as they are.
        /// </summary>
        private void aGridShowFind_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainGrid.IsLoading) return;

            if (aGridShowFind.Checked) aMainGrid.PanelVisible |= GridPanelVisible.Find;
            else aMainGrid.PanelVisible ^= GridPanelVisible.Find;
        }
        /// <summary>
        /// Same pattern as the Find toggle, applied to the Group panel flag.
        /// </summary>
        private void aGridShowGroup_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainGrid.IsLoading) return;

            if (aGridShowGroup.Checked) aMainGrid.PanelVisible |= GridPanelVisible.Group;
            else aMainGrid.PanelVisible ^= GridPanelVisible.Group;
        }
        private void aGridShowFilter_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainGrid.IsLoading) return;

            if (aGridShowFilter.Checked) aMainGrid.PanelVisible |= GridPanelVisible.Filter;
            else aMainGrid.PanelVisible ^= GridPanelVisible.Filter;
        }
        private void aGridShowAdFilter_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainGrid.IsLoading) return;

            if (aGridShowAdFilter.Checked) aMainGrid.PanelVisible |= GridPanelVisible.AdFilter;
            else aMainGrid.PanelVisible ^= GridPanelVisible.AdFilter;
        }
        private void aGridShowSummary_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainGrid.IsLoading) return;

            if (aGridShowSummary.Checked) aMainGrid.PanelVisible |= GridPanelVisible.Summary;
            else aMainGrid.PanelVisible ^= GridPanelVisible.Summary;
        }

        /// <summary>
        /// Each layout button assigns its matching LayoutMode to Mode.
        /// </summary>
        private void aGridMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Mode = LayoutMode.GridOnly;
        }
        private void aCardMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Mode = LayoutMode.CardOnly;
        }
        private void aTopBottomMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Mode = LayoutMode.TopBottom;
        }
        private void aLeftRightMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Mode = LayoutMode.LeftRight;
        }

        private void aCheckAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.CheckAllRows(true);
        }

        private void aUncheckAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.CheckAllRows(false);
        }

        private void aFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshFilter(null);
        }

        /// <summary>
        /// Re-syncs the checked-row state through RefreshGridChecked whenever the grid's layout
        /// style changes.
        /// </summary>
        private void aMainGrid_LayoutStyleChanged(object sender, EventArgs e)
        {
            RefreshGridChecked();
        }
        private void aMainGrid_CheckedRowChanged(object sender, EventArgs e)
        {
            // Counts checked rows with GetCheckedRowsCount(true); for example, 3 checked rows give
            // "3 Row(s) Checked". PathChanged is then raised so listeners can read the new
            // PathText.
            PathText = string.Format("{0} Row(s) Checked", aMainGrid.GetCheckedRowsCount(true));
            PathChanged?.Invoke(this, new EventArgs());
        }
        private void aMainGrid_StatusChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opening the card editor on Enter is on unless the PressEnter option is false. The
        /// focused grid field is passed on to the editor's Init, and nothing happens when no row is
        /// focused.
        /// </summary>
        private void aMainGrid_KeyPressEnter(object sender, KeyEventArgs e)
        {
            if (_GlobalOptions.GetBooleanValue("PressEnter", true))
            {
                if (aMainGrid.GetFocusedDataRow() != null)
                {
                    ShowCardEditor(aMainGrid.GetFocusedDataRow(), aMainGrid.GetFocusedFieldObject());
                }
            }
        }
        /// <summary>
        /// Same as the Enter handler, but gated by the DoubleClick option, which also defaults to
        /// true.
        /// </summary>
        private void aMainGrid_DoubleClick(object sender, EventArgs e)
        {
            if (_GlobalOptions.GetBooleanValue("DoubleClick", true))
            {
                if (aMainGrid.GetFocusedDataRow() != null)
                {
                    ShowCardEditor(aMainGrid.GetFocusedDataRow(), aMainGrid.GetFocusedFieldObject());
                }
            }
        }

        /// <summary>
        /// Deletes the focused record in four steps. The grid drops the row and returns its AutoID,
        /// and that row is deleted from the real table. Rows in every table whose ParentTableID
        /// equals this table's ID are deleted by that parent ID, and the record's tag entry is
        /// removed. The prompt is skipped when WarnDelete is false.
        /// </summary>
        private void aDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainGrid.GetFocusedDataRow() != null)
            {
                if (!_GlobalOptions.GetBooleanValue("WarnDelete", true) || MessageDialog.GetQuestionMessageDialog("Do you want to delete the current record?").ShowDialog() == DialogResult.OK)
                {
                    // The grid row is removed before any database command runs, and the returned
                    // AutoID is the key for all three kinds of delete that follow.
                    long _FocusedAutoID = aMainGrid.DeleteFocusedRow();

                    BaseBookDBCommand _Command = _Connection.GetHelper().GetDeleteValue(_Table.GetRealTableName(), _FocusedAutoID);
                    _Command.ExecuteNonQuery(_Connection);
                    
                    // Child tables are found in the book's table collection by ParentTableID, and
                    // each gets one delete keyed by the parent's AutoID.
                    var _TempTable = _Book.TableCollection.Where(_TableItem => _TableItem.ParentTableID == _Table.ID);

                    foreach (TableObject _ChildTable in _TempTable)
                    {
                        string _DeleteCommand = _Connection.GetHelper().GetDeleteByParent(_ChildTable.GetRealTableName(), new long[] { _FocusedAutoID });
                        _Connection.GetCommand(_DeleteCommand).ExecuteNonQuery(_Connection);
                    }
                    
                    string _TagString = _Connection.GetHelper().GetTagDelete(_Table.ID, _FocusedAutoID);
                    _Connection.GetCommand(_TagString).ExecuteNonQuery(_Connection);

                    RefreshSummaryPanel(true);
                }
            }
        }
        /// <summary>
        /// Bulk form of aDelete. It asks for confirmation whatever WarnDelete says, then deletes
        /// all checked rows with one command on the main table and one per child table. Tags are
        /// deleted one command per AutoID. It then reports the count. With nothing checked it shows
        /// an error instead.
        /// </summary>
        private void aDeleteCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _CheckCount = aMainGrid.GetCheckedRowsCount(true);

            if (_CheckCount > 0)
            {
                if (MessageDialog.GetQuestionMessageDialog(string.Format("Do you want to delete the {0} checked record(s)?", _CheckCount)).ShowDialog() == DialogResult.OK)
                {
                    // DeleteCheckedRow(true) removes the checked rows from the grid and returns
                    // their AutoIDs. The final message reports this list's count, not _CheckCount.
                    List<long> _CheckedAutoIDList = aMainGrid.DeleteCheckedRow(true); ;

                    BaseBookDBCommand _Command = _Connection.GetHelper().GetDeleteValue(_Table.GetRealTableName(), _CheckedAutoIDList.ToArray());
                    _Command.ExecuteNonQuery(_Connection);

                    var _TempTable = _Book.TableCollection.Where(_TableItem => _TableItem.ParentTableID == _Table.ID);

                    foreach (TableObject _ChildTable in _TempTable)
                    {
                        string _DeleteCommand = _Connection.GetHelper().GetDeleteByParent(_ChildTable.GetRealTableName(), _CheckedAutoIDList.ToArray());
                        _Connection.GetCommand(_DeleteCommand).ExecuteNonQuery(_Connection);
                    }

                    _CheckedAutoIDList.ForEach(_AutoID =>
                    {
                        string _TagCommand = _Connection.GetHelper().GetTagDelete(_Table.ID, _AutoID);
                        _Connection.GetCommand(_TagCommand).ExecuteNonQuery(_Connection);
                    });

                    MessageDialog.GetInformationMessageDialog(string.Format("Deleted {0} record(s).", _CheckedAutoIDList.Count), false).ShowDialog();

                    RefreshSummaryPanel(true);
                }
            }
            else
            {
                MessageDialog.GetErrorMessageDialog("Please check the records!", "", "").ShowDialog();
            }
        }

        private void aRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ReloadData refreshes the grid and, when no view is loaded, the card; detail tables
            // are reloaded separately afterwards.
            ReloadData();
            aMainCard.ReloadDetailTableData(null, false);
        }
        /// <summary>
        /// Saves the pending card edit before the grid reloads from _Connection. The card is
        /// reloaded from the focused row only when no ViewObject is set, then the info text and
        /// summaries are refreshed. The wait cursor is cleared only at the end of the normal path.
        /// </summary>
        private void ReloadData()
        {
            UseWaitCursor = true;

            aMainCard.SaveEditValue();
            aMainGrid.ReloadData(_Connection);
            
            if (_ViewObject == null)
            {
                aMainCard.LoadDataRow(aMainGrid.GetFocusedDataRow());
            }

            RefreshGridInfo();
            RefreshSummaryPanel(true);

            UseWaitCursor = false;
        }

        /// <summary>
        /// Duplicate passes the focused row as the template for the insert, while Add New passes
        /// null.
        /// </summary>
        private void aDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewRow(aMainGrid.GetFocusedDataRow());
        }
        private void aAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewRow(null);
        }
        /// <summary>
        /// Inserts a record, copied from pDataRow when one is given, reads it back by the new
        /// identity and adds it to the grid. For a duplicate, the detail-table rows of the source
        /// AutoID are copied to the new AutoID. When AddNewDialog is on or the mode is GridOnly,
        /// the card editor opens. Cancelling deletes the inserted record again, along with its grid
        /// row and detail rows. The whole sequence runs inside the using block of OpenConnection,
        /// which also covers the identity query made right after the insert.
        /// </summary>
        private void AddNewRow(DataRow pDataRow)
        {
            int _Updated = 0;
            long _AutoID;
            object _Result;
            DataTable _DataTable;
            BaseBookDBCommand _Command;
            int _Result2;
            
            using (BaseBookDBConnection.OpenDBConnection _OpenConnection = _Connection.OpenConnection())
            {
                _AutoID = -1;
                // The source AutoID stays -1 for a brand-new record; it is read only for a
                // duplicate, to copy detail rows.
                if (pDataRow != null) _AutoID = Convert.ToInt64(pDataRow[BookObject.FieldNameAutoID]);

                // _InsertDefaultCommand is a field, so the last insert command stays on the
                // instance after this method returns.
                _InsertDefaultCommand = _Connection.GetHelper().GetInsertDefault(new List<FieldObject>(_Table.FieldCollection.ToArray()), _Table.GetRealTableName(), -1, pDataRow, true, null);

                _Updated = _InsertDefaultCommand.ExecuteNonQuery(_Connection);
                // If the insert affected no rows, only the summary refresh at the end runs.
                if (_Updated > 0)
                {
                    _Result = _Connection.GetCommand(_Connection.GetHelper().GetIdentity()).ExecuteScalar(_Connection);
                    // The identity is used only when the scalar comes back boxed as a long. Any
                    // other boxed type, such as int or decimal, skips the read-back and the grid
                    // add.
                    if (_Result is long)
                    {
                        _DataTable = _Connection.GetCommand(_Connection.GetHelper().GetSelect(new List<FieldObject>(_Table.FieldCollection.ToArray()), _Table.GetRealTableName()
                            , Convert.ToInt64(_Result))).ExecuteDataTable(_Connection);

                        if (_DataTable != null && _DataTable.Rows.Count > 0)
                        {
                            // The row read back from the database, carrying its generated AutoID,
                            // is what enters the grid. The editor and cancel steps below act on
                            // the grid's focused row.
                            aMainGrid.AddNewRow(_DataTable.Rows[0]);

                            if (pDataRow != null)
                            {
                                aMainCard.DuplicateDetailTableRows(_AutoID, Convert.ToInt64(_Result));
                            }

                            // With AddNewDialog at its default of false, the editor opens only in
                            // GridOnly mode.
                            if (_GlobalOptions.GetBooleanValue("AddNewDialog", false) || Mode == LayoutMode.GridOnly)
                            {
                                if (aMainGrid.GetFocusedDataRow() != null)
                                {
                                    if (ShowCardEditor(aMainGrid.GetFocusedDataRow()))
                                    {
                                    }
                                    else
                                    {
                                        // Cancel rolls back the insert. The grid row and detail
                                        // rows are removed only if the database delete reports at
                                        // least one affected row.
                                        _Command = _Connection.GetHelper().GetDeleteValue(_Table.GetRealTableName(), Convert.ToInt64(_Result));
                                        _Result2 = _Command.ExecuteNonQuery(_Connection);
                                        if (_Result2 > 0)
                                        {
                                            aMainGrid.DeleteFocusedRow();
                                            aMainCard.DeleteDetailTableRows(Convert.ToInt64(_Result));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                RefreshSummaryPanel(true);
            }
        }

        /// <summary>
        /// Shows a modal CardLayoutForm for pDataRow and returns true when it closes with OK. On
        /// OK, each field in EditValueList is written through UpdateDataRow when IsDirtyField is
        /// set, and the tag through UpdateTag when IsDirtyTag is set. Detail tables reload either
        /// way, and on cancel the summaries are recomputed too. When a ViewObject is loaded it
        /// returns false without showing anything.
        /// </summary>
        private bool ShowCardEditor(DataRow pDataRow, FieldObject pFocusedFieldObject = null)
        {
            if (_ViewObject == null)
            {
                using (CardLayoutForm _LayoutForm = new CardLayoutForm())
                {
                    _LayoutForm.Text = this.FindForm().Text;
                    // Editing is enabled only for a non-system row, and that check is made on the
                    // grid's focused row rather than on pDataRow.
                    _LayoutForm.Init(_Table.Owner, _Table, !aMainGrid.IsSystemRow(), aLock.Checked, pFocusedFieldObject);
                    _LayoutForm.LoadDataRow(pDataRow);
                    _LayoutForm.UseDialog = aLookupDialog.Checked;

                    // SaveBufferRows runs after the row is loaded and before the dialog is shown.
                    _LayoutForm.SaveBufferRows();

                    if (_LayoutForm.ShowDialog() == DialogResult.OK)
                    {
                        if (_LayoutForm.IsDirtyField)
                        {
                            foreach (FieldObject _EditFieldObject in _LayoutForm.EditValueList.Keys)
                            {
                                UpdateDataRow(pDataRow, _EditFieldObject);
                            }
                        }

                        // The tag is saved after the field updates, and RefreshCardData then
                        // reloads the card from the grid's focused row.
                        if (_LayoutForm.IsDirtyTag)
                        {
                            UpdateTag(pDataRow);
                            RefreshCardData(true);
                        }

                        aMainCard.ReloadDetailTableData(null, false);
                        return true;
                    }
                    else
                    {
                        aMainCard.ReloadDetailTableData(null, false);
                        aMainCard.UpdateAllSummary();
                        return false;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Inserts or updates a record's tag. It selects the tag row for this table ID and AutoID,
        /// inserts one when none exists, and otherwise updates it. The direct casts mean the row
        /// must hold a non-null string tag and a long AutoID, or an InvalidCastException is thrown.
        /// </summary>
        private void UpdateTag(DataRow pDataRow)
        {
            if (pDataRow != null)
            {
                string _TempTag = (string)pDataRow[BookObject.FieldNameTag];
                long _FocusedAutoID = (long)pDataRow[BookObject.FieldNameAutoID];
                long _TableID = _Table.ID;

                _Connection.ClearLastDBError();
                var _Command = _Connection.GetCommand(_Connection.GetHelper().GetTagSelect(_TableID, _FocusedAutoID));
                var _DataTable = _Command.ExecuteDataTable(_Connection);
                if (!(_DataTable.Rows.Count > 0))
                {
                    var _Command2 = _Connection.GetCommand(_Connection.GetHelper().GetTagInsert(_TableID, _FocusedAutoID, _TempTag));
                    _Command2.ExecuteNonQuery(_Connection);
                }
                else
                {
                    var _Command2 = _Connection.GetCommand(_Connection.GetHelper().GetTagUpdate(_TableID, _FocusedAutoID, _TempTag));
                    _Command2.ExecuteNonQuery(_Connection);
                }
            }
        }
        /// <summary>
        /// Writes one field of pDataRow to the database. It then re-reads every field whose
        /// FieldExpression is of type Expression with non-empty text and copies those values into
        /// the row. If the update records a database error, the error is shown and the field's
        /// stored value is read back into pDataRow, replacing the local edit. It finishes by
        /// reloading the card without changing its enabled state and refreshing summaries; the
        /// debug lines log elapsed seconds per stage.
        /// </summary>
        private void UpdateDataRow(DataRow pDataRow, FieldObject pFieldObject)
        {
            DateTime _NowA = DateTime.Now;
            Common.DebugWriteLine(_NowA.ToString());

            if (pDataRow != null && pFieldObject != null)
            {
                object _TempValue = pDataRow[pFieldObject.Name];
                long _FocusedAutoID = (long)pDataRow[BookObject.FieldNameAutoID];

                // Errors are cleared first, so afterwards LastDBError holds only errors from this
                // update.
                _Connection.ClearLastDBError();
                var _Command = _Connection.GetHelper().GetUpdateValue(pFieldObject, _Table.GetRealTableName(), _FocusedAutoID, _TempValue);
                _Command.ExecuteNonQuery(_Connection);

                Common.DebugWriteLine("AfterUpdate:" + DateTime.Now.Subtract(_NowA).TotalSeconds);

                if (_Connection.LastDBError.Count > 0)
                {
                    MessageDialog.GetErrorMessageDialog(_Connection.LastDBError[0].Description, "", "").ShowDialog();
                    var _Command2 = _Connection.GetCommand(_Connection.GetHelper().GetSelect(new List<FieldObject>(new FieldObject[] { pFieldObject }), _Table.GetRealTableName(), _FocusedAutoID));
                    // The select is keyed by this row's AutoID, so the field is restored from the
                    // record's own stored value.
                    _Command2.ExecuteDataTableForEach(_Connection, _DataRow =>
                    {
                        pDataRow[pFieldObject.Name] = _DataRow[pFieldObject.Name];
                        return false;
                    });
                }

                // Where is evaluated lazily, so Count() and the foreach below each run the filter
                // over FieldCollection again.
                var _ExpressionCollection = _Table.FieldCollection.Where(_FieldObject => _FieldObject.FieldExpression.ExpressionType == FieldExpressType.Expression && !string.IsNullOrEmpty(_FieldObject.FieldExpression.ExpressionString));
                if (_ExpressionCollection != null && _ExpressionCollection.Count() > 0)
                {
                    var _SqlCommand = _Connection.GetCommand(_Connection.GetHelper().GetSelect(_ExpressionCollection.ToList(), _Table.GetRealTableName(), _FocusedAutoID));
                    DataTable _DataTable = _SqlCommand.ExecuteDataTable(_Connection);

                    Common.DebugWriteLine("AfterExpressionSelect:" + DateTime.Now.Subtract(_NowA).TotalSeconds);

                    if (_DataTable != null && _DataTable.Rows.Count > 0)
                    {
                        foreach (FieldObject _ExpFieldObject in _ExpressionCollection)
                        {
                            // A value is copied only when both the result set and the row's table
                            // have the column; other columns of the row are left as they are.
                            if (_DataTable.Columns.Contains(_ExpFieldObject.Name) && pDataRow.Table.Columns.Contains(_ExpFieldObject.Name))
                            {
                                pDataRow[_ExpFieldObject.Name] = _DataTable.Rows[0][_ExpFieldObject.Name];
                            }
                        }
                    }

                    Common.DebugWriteLine("AfterExpressionUpdate:" + DateTime.Now.Subtract(_NowA).TotalSeconds);
                }

                RefreshCardData(false);

                Common.DebugWriteLine("AfterRefresh:" + DateTime.Now.Subtract(_NowA).TotalSeconds);

                RefreshSummaryPanel(true);
            }
        }
        /// <summary>
        /// A null FieldObject means the card changed the tag rather than a field. Either way, the
        /// change goes to the database at once.
        /// </summary>
        private void aMainCard_DataChanged(object sender, DataChangedArgs e)
        {
            if (e.FieldObject == null)
            {
                UpdateTag(e.ChangedDataRow);
            }
            else UpdateDataRow(e.ChangedDataRow, e.FieldObject);
        }

        private void aMainCard_LayoutChanged(object sender, EventArgs e)
        {
        }
        private void aMainCard_LayoutListChanged(object sender, EventArgs e)
        {
            RefreshCardLayoutList();
        }
        /// <summary>
        /// Clears the layout popup and adds one button per saved layout. Each button is captioned
        /// with the layout's name, carries its description, and is tagged with the layout item that
        /// OnLayoutItemClick reads. When the list is empty, the placeholder aNoItem is shown
        /// instead.
        /// </summary>
        private void RefreshCardLayoutList()
        {
            aPopupLayoutList.ItemLinks.Clear();
            int _Index = 0;
            aMainCard.GetLayoutItemList().ForEach(_BaseLayoutItem =>
            {
                DevExpress.XtraBars.BarButtonItem _BarButtonItem;
                if (_Index < aPopupLayoutList.ItemLinks.Count) _BarButtonItem = aPopupLayoutList.ItemLinks[_Index].Item as DevExpress.XtraBars.BarButtonItem;
                else
                {
                    _BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
                    _BarButtonItem.ItemClick += OnLayoutItemClick;
                }

                _BarButtonItem.Tag = _BaseLayoutItem;
                _BarButtonItem.Caption = _BaseLayoutItem.Name;
                _BarButtonItem.Description = _BaseLayoutItem.Description;
                aPopupLayoutList.AddItem(_BarButtonItem);

                _Index++;
            });

            if (aPopupLayoutList.ItemLinks.Count == 0)
            {
                aPopupLayoutList.AddItem(aNoItem);
            }
        }

        /// <summary>
        /// Applies the clicked saved layout. Pending card edits are cancelled rather than saved and
        /// the lookup button is hidden. SetLayout and the card reload then run with IsLoading set,
        /// and nothing happens if the item or its Data is null.
        /// </summary>
        private void OnLayoutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem _BarButtonItem = e.Item as DevExpress.XtraBars.BarButtonItem;
            BaseLayoutItem _BaseLayoutItem = _BarButtonItem.Tag as BaseLayoutItem;

            if (_BaseLayoutItem != null && _BaseLayoutItem.Data != null)
            {
                aMainCard.CancelEditValue();
                aMainCard.HideLookupButton();

                aMainCard.IsLoading = true;
                aMainCard.SetLayout(_BaseLayoutItem.Data);
                RefreshCardData(true);
                aMainCard.IsLoading = false;
            }
        }

        /// <summary>
        /// In GridOnly mode, aCardMode is checked before design mode opens.
        /// </summary>
        private void aLayoutCustomize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Mode == LayoutMode.GridOnly)
            {
                aCardMode.Checked = true;
            }

            aMainCard.OpenDesignMode();
        }
        /// <summary>
        /// Asks for a name and description and snapshots the card's current layout into a new
        /// CardLayoutItem. The item is added to the list, the popup is rebuilt and the whole list
        /// is saved through _Connection. Cancelling the dialog changes nothing.
        /// </summary>
        private void aLayoutSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (LayoutPropertyForm _LayoutForm = new LayoutPropertyForm())
            {
                _LayoutForm.LoadLayout(aMainCard.GetLayoutItemList());
                if (_LayoutForm.ShowDialog() == DialogResult.OK)
                {
                    CardLayoutItem _NewItem = new CardLayoutItem();
                    _NewItem.Name = _LayoutForm.LayoutName;
                    _NewItem.Description = _LayoutForm.LayoutDescription;
                    _NewItem.Data = aMainCard.GetLayout();
                    aMainCard.AddLayoutToList(_NewItem);
                    RefreshCardLayoutList();

                    aMainCard.SaveLayoutList(_Connection);
                }
            }
        }
        /// <summary>
        /// After confirmation, resets the card: it saves pending edits, rearranges the layout with
        /// ArrangeLayout(3) and reloads the card, all with IsLoading set.
        /// </summary>
        private void aLayoutSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageDialog.GetQuestionMessageDialog("Do you want to reset the layout?").ShowDialog() == DialogResult.OK)
            {
                aMainCard.IsLoading = true;
                aMainCard.SaveEditValue();
                aMainCard.ArrangeLayout(3);
                RefreshCardData(true);
                aMainCard.IsLoading = false;
            }
        }
        /// <summary>
        /// Opens the property form read-only in delete mode. On OK, the first layout whose Name
        /// matches the chosen LayoutName is removed, the popup is rebuilt and the list is saved; if
        /// no name matches, nothing changes.
        /// </summary>
        private void aLayoutRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (LayoutPropertyForm _LayoutForm = new LayoutPropertyForm())
            {
                _LayoutForm.LoadLayout(aMainCard.GetLayoutItemList());
                _LayoutForm.IsDelete = true;
                _LayoutForm.SaveButtonText = "Remove";
                _LayoutForm.SetReadonly(true);
                if (_LayoutForm.ShowDialog() == DialogResult.OK)
                {
                    var _TempItem = aMainCard.GetLayoutItemList().Where(_Item => _Item.Name == _LayoutForm.LayoutName);
                    if (_TempItem.Count() > 0)
                    {
                        aMainCard.RemoveFromList(_TempItem.First());
                        RefreshCardLayoutList();
                        aMainCard.SaveLayoutList(_Connection);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the grid's focused row into the card, or does nothing when a ViewObject is set.
        /// With pSetEnabled true, the card is also enabled or disabled by whether that row is a
        /// system row. UpdateDataRow passes false to leave that state as it is.
        /// </summary>
        public void RefreshCardData(bool pSetEnabled = true)
        {
            if (_ViewObject == null)
            {
                if (pSetEnabled) aMainCard.SetEnabled(!aMainGrid.IsSystemRow());
                aMainCard.LoadDataRow(aMainGrid.GetFocusedDataRow());
            }
        }
        /// <summary>
        /// Builds the status text from the filter kinds followed by the grid's info text. For
        /// example, both flags give "Grid Filter &amp;&amp; Search Filter : " plus InfoText, and
        /// neither gives "No Filter : " plus InfoText. InfoChanged is then raised.
        /// </summary>
        public void RefreshGridInfo()
        {
            string _Info = "";

            // RefreshInfoText runs first, so the InfoText appended below is current.
            aMainGrid.RefreshInfoText();

            if (aMainGrid.FilterInfo.HasFlag(FilterType.Grid)) _Info = "Grid Filter";
            if (aMainGrid.FilterInfo.HasFlag(FilterType.Search)) _Info = (string.IsNullOrEmpty(_Info) ? "" : _Info + " && ") + "Search Filter";

            _Info = (string.IsNullOrEmpty(_Info) ? "No Filter : " : _Info + " : ") + aMainGrid.InfoText;

            InfoText = _Info;
            InfoChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Once set, _ViewObject turns off the card paths in RefreshCardData, ReloadData and
        /// ShowCardEditor.
        /// </summary>
        public void LoadViewObject(ViewObject pViewObject)
        {
            _ViewObject = pViewObject;
            aMainGrid.LoadViewObject(_ViewObject);

            RefreshMenu();
        }
        /// <summary>
        /// The read-only state is kept in aLock's checked state, which ShowCardEditor passes to the
        /// editor; RefreshBarStatus then updates the bar items.
        /// </summary>
        public void SetReadonly(bool pReadonly)
        {
            aLock.Checked = pReadonly;
            RefreshBarStatus();
        }
        /// <summary>
        /// GridOnly shows only Panel1 and CardOnly shows only Panel2. TopBottom and LeftRight both
        /// show the two panels and differ only in Horizontal, where false stacks them vertically.
        /// </summary>
        private void SetLayoutMode(LayoutMode pMode)
        {
            switch (pMode)
            {
                case LayoutMode.GridOnly:
                    aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    break;
                case LayoutMode.CardOnly:
                    aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    break;
                case LayoutMode.TopBottom:
                    aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    this.aMainSplit.Horizontal = false;
                    break;
                case LayoutMode.LeftRight:
                    aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    this.aMainSplit.Horizontal = true;
                    break;
            }
        }

        public void HideCustomization()
        {
            aRibbon.Visible = false;
            aMainGrid.HideCustomization();
        }

        /// <summary>
        /// Opens the table property editor, where a null result means no change. Only when
        /// UpdateTableSchema succeeds is _Table read again from the book by its ID and the change
        /// broadcast as an Update through BaseBookRibbonForm.UpdateBookSchema. The cursor goes back
        /// to Default at the end.
        /// </summary>
        private void aDesignTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            TableObject _NewTable = TablePropertyPanel.ShowModifyTableProperty(_Book, _Table);
            if (_NewTable != null)
            {
                if (_Connection.UpdateTableSchema(_NewTable, _Table))
                {
                    _Table = _Book.GetTableObject(_Connection, _Table.ID, true);
                    BaseBookRibbonForm.UpdateBookSchema(BookEvent.BookChangeType.Update, _Table);
                }
            }

            Cursor = Cursors.Default;
        }
    }
}
