/*
 * Handles one table panel's plugin menu actions, its lifecycle overrides, row selection for
 * sending and its ribbon state. Most overrides branch on `_ViewObject`: when it is non-null only
 * the grid is set up and many ribbon items are hidden, and otherwise the full table mode stores
 * the book, table and connection and sets up both grid and card. `Init` must run before `Open`,
 * because `Open` calls `RefreshAuthentication`, which reads the `_Table` that `Init` assigns and
 * does nothing while it is null. `GetDataRowList` and `GetAutoIDList` apply the same send-option
 * rules to pick rows. The three plugin handlers feed the latter's IDs to plugins. `Close` saves
 * layout and summary settings and detaches the static `BookEvent` handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.License;
using DevExpress.XtraBars;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Base;
using System.Linq.Expressions;

namespace EvlaVia.BookWindows.Book
{
    public partial class TableControlPanel : BaseThreadUserControl
    {

        #region event handler
        /// <summary>
        /// Opens the plugin designer, but only with the Professional edition and the Customizable
        /// right on the plugin's GUID. On OK it collects the designer data, saves the plugin
        /// through the table owner's connection and broadcasts an Update change, in that order. The
        /// wait cursor is reset only inside the license branch, so a failed license check never
        /// changes it.
        /// </summary>
        private void OnDesignPluginDataItemClick(object sender, ItemClickEventArgs e)
        {
            if (BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true))
            {
                this.Cursor = Cursors.WaitCursor;
                // The menu item's `Tag` carries the plugin, and items tagged with anything else
                // are ignored.
                if (e.Item.Tag is BasePluginObject)
                {
                    BasePluginObject vPlugin = e.Item.Tag as BasePluginObject;
                    bool bRight = BaseBookRibbonForm.Instance.CheckAuthenticationRight(vPlugin.GUID, AuthenticationObject.AuthenticationRight.Customizable, true);
                    if (bRight)
                    {
                        using (BasePluginForm vPluginForm = new BasePluginForm())
                        {
                            // When `AddPluginData` returns false the dialog is never shown, so
                            // nothing is saved or broadcast.
                            bool lResult = vPluginForm.AddPluginData(vPlugin, true);
                            if (lResult)
                            {
                                if (vPluginForm.ShowDialog() == DialogResult.OK)
                                {
                                    // Designer data is gathered before `SavePluginData` writes the
                                    // plugin, so the save sees the edited values.
                                    vPluginForm.Designer.GetData();
                                    _Table.Owner.Connection.SavePluginData(_Table.Owner, vPlugin);
                                    BaseBookRibbonForm.UpdateBookPlugin(BookEvent.BookChangeType.Update, _Table, vPlugin);
                                }
                            }
                        }
                    }

                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes a plugin after the same edition and Customizable-right checks and a user
        /// confirmation. The Delete change is broadcast before the data is removed from the
        /// connection, so listeners are notified while the plugin data still exists.
        /// </summary>
        private void OnDeletePluginDataItemClick(object sender, ItemClickEventArgs e)
        {
            if (BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true))
            {
                if (e.Item.Tag is BasePluginObject)
                {
                    BasePluginObject vPlugin = e.Item.Tag as BasePluginObject;
                    bool bRight = BaseBookRibbonForm.Instance.CheckAuthenticationRight(vPlugin.GUID, AuthenticationObject.AuthenticationRight.Customizable, true);
                    if (bRight)
                    {
                        if (MessageDialog.GetQuestionMessageDialog(string.Format("Do you want to delete the plugin \n[{0}]?", vPlugin.Caption)).ShowDialog() == DialogResult.OK)
                        {
                            BaseBookRibbonForm.UpdateBookPlugin(BookEvent.BookChangeType.Delete, _Table, vPlugin);
                            _Table.Owner.Connection.DeletePluginData(_Table.Owner, vPlugin);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a plugin on the selected records and needs only the Readonly right, with no edition
        /// check. The record IDs come from `GetAutoIDList`. An empty list shows an error and
        /// returns before the cursor changes.
        /// </summary>
        private void OnPluginDataItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag is BasePluginObject)
            {
                BasePluginObject vPlugin = e.Item.Tag as BasePluginObject;
                bool bRight = BaseBookRibbonForm.Instance.CheckAuthenticationRight(vPlugin.GUID, AuthenticationObject.AuthenticationRight.Readonly, true);
                if (bRight)
                {
                    List<long> autoIDList = GetAutoIDList();
                    if (autoIDList.Count() <= 0)
                    {
                        MessageDialog.GetErrorMessageDialog("There is no selected record! Please select a record first.", "", "").ShowDialog();
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // In an app panel the plugin opens inside the main form, and otherwise
                    // `PluginHandler` shows it on its own.
                    if (BaseBookRibbonForm.Instance.IsAppPanel())
                        BaseBookRibbonForm.Instance.OpenPluginAppPanel(vPlugin, autoIDList);
                    else
                        PluginHandler.ShowPlugin(vPlugin, autoIDList);
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region event data

        /// <summary>
        /// Each event starts with an empty delegate, so code such as `RefreshBarStatus` can raise
        /// it without a null check.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };
        public override event EventHandler<DataChangedArgs> DataChanged = delegate { };
        public override event EventHandler PathChanged = delegate { };
        public override event EventHandler StatusChanged = delegate { };
        public override event EventHandler InfoChanged = delegate { };
        public override event EventHandler TitleChanged = delegate { };

        #endregion

        #region method

        /// <summary>
        /// Hands the panel's own ribbon to the host so it can merge or show it.
        /// </summary>
        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }
        /// <summary>
        /// In view mode the parameters are ignored: the grid is set up from the already stored
        /// `_Book`/`_Table` and `FormKey` comes from the view object. Otherwise both are stored and
        /// the grid, card, card layouts, detail tables, plugin menu and summary panel are set up.
        /// For book "Sales" and table "Orders", `TitleText` becomes "Orders - Sales" and `FormKey`
        /// becomes "Sales+Orders".
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            if (_ViewObject != null)
            {
                aMainGrid.Init(_Book, _Table);
                FormKey = _ViewObject.GetFormKey();
            }
            else
            {
                _Book = pBook;
                _Table = pTable;

                aMainGrid.Init(_Book, _Table);
                aMainCard.Init(_Book, _Table);
                RefreshCardLayoutList();
                RefreshDetailTables();
                RefreshPluginData();
                TitleText = string.Format("{0} - {1}", _Table.Caption, pBook.BookName);
                FormKey = string.Format("{0}+{1}", pBook.BookName, pTable.Caption);
                InitSummaryPanel();
            }
        }

        /// <summary>
        /// In view mode the grid reopens with the stored `_Connection` and `pConnection` is
        /// ignored. Otherwise the connection is stored, grid and card open, and the default layout
        /// loads. The menu and authentication refresh run last, so the rights-based visibility is
        /// applied after the menu state.
        /// </summary>
        public override void Open(BaseBookDBConnection pConnection)
        {
            if (_ViewObject != null)
            {
                aMainGrid.Open(_Connection);
            }
            else
            {
                _Connection = pConnection;
                aMainGrid.Open(_Connection);
                aMainCard.Open(_Connection);
                LoadDefaultLayout();
                RefreshMenu();
                RefreshAuthentication();
            }
        }

        /// <summary>
        /// Only clears top-most on the hosting ribbon form when there is one, and always returns
        /// false.
        /// </summary>
        public override bool Closing()
        {
            BaseNormalRibbonForm vForm = this.FindForm() as  BaseNormalRibbonForm;
            if (vForm != null)
            {
                vForm.SetTopMost(false);
            }
            return false;
        }

        /// <summary>
        /// Only the grid reloads from the connection, and the card is not refreshed here.
        /// </summary>
        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            aMainGrid.ReloadData(pConnection);
        }

        /// <summary>
        /// Saves layout and summary settings first, then unsubscribes from the static `BookEvent`
        /// events. Without the unsubscription the static events would keep referencing this closed
        /// panel and keep invoking its handlers.
        /// </summary>
        public override void Close()
        {
            SaveDefaultLayout();
            if (_SummaryPanel != null) _SummaryPanel.SaveSetting(false);
            BookEvent.BookSchemaChanged -= OnBookEventBookSchemaChanged;
            BookEvent.BookPluginChanged -= OnBookEventBookPluginChanged;
        }

        #region Property

        /// <summary>
        /// Reads and writes pass straight through to the main grid, which owns the list.
        /// </summary>
        public override List<long> AutoIDList
        {
            get
            {
                return aMainGrid.AutoIDList;
            }
            set
            {
                aMainGrid.AutoIDList = value;
            }
        }

        #endregion

        #region Refresh

        /// <summary>
        /// In view mode every filtered row is returned, whatever the send options are. Otherwise,
        /// with no send option checked, the checked rows are used, or the focused row if none is
        /// checked. When options are checked, the focused, checked and visible rows are added in
        /// that order and duplicates are skipped with `Contains`. For example, with focused R1 and
        /// checked R1 and R2 the result is [R1, R2].
        /// </summary>
        internal List<DataRow> GetDataRowList()
        {
            List<DataRow> vList = new List<DataRow>();

            if (_ViewObject != null)
            {
                List<DataRow> vRows = aMainGrid.GetFilteredRows();
                foreach (DataRow vRow in vRows)
                {
                    vList.Add(vRow);
                }
                return vList;
            }
            else
            {
                if (!aSendCurrent.Checked && !aSendChecked.Checked && !aSendVisible.Checked)
                {
                    if (aMainGrid.GetCheckedRowsCount(true) > 0)
                    {
                        DataTable checkedTable = aMainGrid.GetCheckedRow(true);
                        foreach (DataRow row in checkedTable.Rows)
                        {
                            vList.Add(row);
                        }
                    }
                    else
                    {
                        DataRow vRow = aMainGrid.GetFocusedDataRow();
                        if (vRow != null)
                        {
                            vList.Add(vRow);
                        }
                    }
                }
                else
                {
                    if (aSendCurrent.Checked)
                    {
                        DataRow vRow = aMainGrid.GetFocusedDataRow();
                        if (vRow != null)
                        {
                            vList.Add(vRow);
                        }
                    }

                    if (aSendChecked.Checked)
                    {
                        DataTable checkedTable = aMainGrid.GetCheckedRow(true);
                        foreach (DataRow row in checkedTable.Rows)
                        {
                            if (!vList.Contains(row))
                                vList.Add(row);
                        }
                    }

                    if (aSendVisible.Checked)
                    {
                        List<DataRow> vRows = aMainGrid.GetFilteredRows();
                        foreach (DataRow vRow in vRows)
                        {
                            if (!vList.Contains(vRow))
                                vList.Add(vRow);
                        }
                    }

                }
                return vList;
            }
        }

        /// <summary>
        /// Applies the same selection rules as `GetDataRowList`, but it has no view-mode branch and
        /// no duplicate check. With focused R1 and checked R1 and R2 it returns [id1, id1, id2].
        /// The `(long)` unboxing casts need the AutoID column to hold `long` values, or they throw
        /// `InvalidCastException`.
        /// </summary>
        List<long> GetAutoIDList()
        {
            List<long> vList = new List<long>();

            if (!aSendCurrent.Checked && !aSendChecked.Checked && !aSendVisible.Checked)
            {
                if (aMainGrid.GetCheckedRowsCount(true) > 0)
                {
                    DataTable checkedTable = aMainGrid.GetCheckedRow(true);
                    foreach (DataRow row in checkedTable.Rows)
                    {
                        vList.Add((long)row[BookObject.FieldNameAutoID]);
                    }
                }
                else
                {
                    DataRow vRow = aMainGrid.GetFocusedDataRow();
                    if (vRow != null)
                    {
                        vList.Add((long)vRow[BookObject.FieldNameAutoID]);
                    }
                }
            }
            else
            {
                if (aSendCurrent.Checked)
                {
                    DataRow vRow = aMainGrid.GetFocusedDataRow();
                    if (vRow != null)
                    {
                        vList.Add((long)vRow[BookObject.FieldNameAutoID]);
                    }
                }

                if (aSendChecked.Checked)
                {
                    DataTable checkedTable = aMainGrid.GetCheckedRow(true);
                    foreach (DataRow row in checkedTable.Rows)
                    {
                        vList.Add((long)row[BookObject.FieldNameAutoID]);
                    }
                }

                if (aSendVisible.Checked)
                {
                    List<DataRow> vRows = aMainGrid.GetFilteredRows();
                    foreach (DataRow vRow in vRows)
                    {
                        vList.Add((long)vRow[BookObject.FieldNameAutoID]);
                    }
                }

            }
            return vList;
        }

        /// <summary>
        /// Shows the lock state on the `aLock` button and in `StatusText`, then raises
        /// `StatusChanged`. Image indices are looked up by key, and `IndexOf` gives -1 when the key
        /// is absent.
        /// </summary>
        void RefreshBarStatus()
        {
            if (aLock.Checked)
            {
                aLock.ImageIndex = aSmallImages.Images.Keys.IndexOf("lock");
                aLock.LargeImageIndex = aLargeImages.Images.Keys.IndexOf("lock");
                aLock.Caption = "Locked";
                StatusText = "Readonly";
            }
            else
            {
                aLock.ImageIndex = aSmallImages.Images.Keys.IndexOf("unlock");
                aLock.LargeImageIndex = aLargeImages.Images.Keys.IndexOf("unlock");
                aLock.Caption = "Unlocked";
                StatusText = "Writable";
            }
            // The super tip is rebuilt on every call, so its title, such as "Locked (shortcut)",
            // always matches the current caption.
            aLock.SuperTip = new DevExpress.Utils.SuperToolTip();
            aLock.SuperTip.Items.AddTitle(string.Format("{0} ({1})", aLock.Caption, aLock.ItemShortcut));
            aLock.SuperTip.Items.Add(aLock.Description);
            StatusChanged(this, new EventArgs());
        }

        /// <summary>
        /// Design mode is closed in both card and grid before the mode button is checked. A mode
        /// not listed in the switch leaves every button as it was.
        /// </summary>
        void RefreshModeChecked()
        {
            CloseDesignMode();

            switch (this.Mode)
            { 
                case LayoutMode.GridOnly:
                    aGridMode.Checked = true;
                    break;
                case LayoutMode.CardOnly:
                    aCardMode.Checked = true;
                    break;
                case LayoutMode.TopBottom:
                    aTopBottomMode.Checked = true;
                    break;
                case LayoutMode.LeftRight:
                    aLeftRightMode.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Syncs each panel toggle with its flag in `PanelVisible`, with `IsLoading` set to true
        /// around the assignments and reset afterwards.
        /// </summary>
        void RefreshGridChecked()
        {
            aMainGrid.IsLoading = true;
            aGridShowFind.Checked = aMainGrid.PanelVisible.HasFlag(GridPanelVisible.Find);
            aGridShowGroup.Checked = aMainGrid.PanelVisible.HasFlag(GridPanelVisible.Group);
            aGridShowFilter.Checked = aMainGrid.PanelVisible.HasFlag(GridPanelVisible.Filter);
            aGridShowAdFilter.Checked = aMainGrid.PanelVisible.HasFlag(GridPanelVisible.AdFilter);
            aGridShowSummary.Checked = aMainGrid.PanelVisible.HasFlag(GridPanelVisible.Summary);
            aMainGrid.IsLoading = false;
        }

        /// <summary>
        /// The filter goes to the grid first, then the card data is refreshed so the card follows
        /// the filtered grid.
        /// </summary>
        public override void RefreshFilter(object pFilter)
        {
            aMainGrid.RefreshFilter(pFilter);
            RefreshCardData(true);
        }

        #region menu

        /// <summary>
        /// In view mode the editing, structure, sending, card, layout, lookup and summary parts are
        /// hidden and the check column is removed. Otherwise only the check column is turned on.
        /// Nothing here makes hidden items visible again.
        /// </summary>
        public override void RefreshMenu()
        {
            if (_ViewObject != null)
            {
                SetItemVisible(aStructurePage, false);
                SetItemVisible(aRecordEditingGroup, false);
                SetItemVisible(aDataSendGroup, false);
                SetItemVisible(aCardGroup, false);
                SetItemVisible(aLayoutModeGroup, false);
                SetItemVisible(aLookupGroup, false);
                SetItemVisible(aSummaryGroup, false);
                aCheckAll.Visibility = BarItemVisibility.Never;
                aUncheckAll.Visibility = BarItemVisibility.Never;
                aImport.Visibility = BarItemVisibility.Never;
                aPopupImport.Visibility = BarItemVisibility.Never;
                aPopupExport.Visibility = BarItemVisibility.Never;
                aImportDataPopup.Visibility = BarItemVisibility.Never;
                aImportData.Visibility = BarItemVisibility.Never;
                aUpdateSummary.Visibility = BarItemVisibility.Never;
                aIncludeMemo.Visibility = BarItemVisibility.Never;
                aIncludeTag.Visibility = BarItemVisibility.Never;
                aExportPackage.Visibility = BarItemVisibility.Never;
                aConstantPanel.Visibility = BarItemVisibility.Never;

                aDataInternalClipboardMenu.Visibility = BarItemVisibility.Never;
                aDataInternalClipboard.Visibility = BarItemVisibility.Never;
                aDataCopy.Visibility = BarItemVisibility.Never;
                aDataPaste.Visibility = BarItemVisibility.Never;

                aMainGrid.SetCheckColumn(false);
            }
            else
            {
                aMainGrid.SetCheckColumn(true);
            }

        }
        /// <summary>
        /// Enables and shows the editing-related items only when the Writable right on the real
        /// table name is granted. Without it the panel is forced to locked, and it is never
        /// unlocked here. The Customizable right separately controls the structure page. Nothing
        /// happens while `_Table` is null.
        /// </summary>
        void RefreshAuthentication()
        {
            if (_Table != null)
            {
                bool vRight = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, false);
                if (!vRight)
                {
                    aLock.Checked = true;
                }

                aImportData.Enabled = vRight;
                aImportData.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                aImportDataPopup.Enabled = vRight;
                aImportDataPopup.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                aUpdateSummary.Enabled = vRight;
                aUpdateSummary.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;
                // When update-summary is unavailable, the constant panel button switches to the
                // large ribbon style.
                if (!aUpdateSummary.Enabled) aConstantPanel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

                aSummaryPanel.Enabled = vRight;
                aSummaryPanel.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                aSummaryPanelOptions.Enabled = vRight;
                aSummaryPanelOptions.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                aSummaryPanelFormatCondition.Enabled = vRight;
                aSummaryPanelFormatCondition.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                aDataInternalClipboard.Enabled = vRight;
                aDataInternalClipboard.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;
                aDataInternalClipboardMenu.Enabled = vRight;
                aDataInternalClipboardMenu.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                aDataCopy.Enabled = vRight;
                aDataCopy.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;
                aDataPaste.Enabled = vRight;
                aDataPaste.Visibility = vRight ? BarItemVisibility.Always : BarItemVisibility.Never;

                SetItemEnabled(aCardGroup, vRight, vRight);
                SetItemEnabled(aRecordEditingGroup, vRight, vRight);
                SetItemEnabled(aLookupGroup, vRight, vRight);

                bool vDesignRight = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Customizable, false);
                SetItemEnabled(aStructurePage, vDesignRight, vDesignRight);
            }
        }

        /// <summary>
        /// Hides or shows a page, then each of its groups and every item linked in them,
        /// recursively.
        /// </summary>
        void SetItemVisible(DevExpress.XtraBars.Ribbon.RibbonPage pPage, bool pVisible)
        {
            pPage.Visible = pVisible;
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup vGroup in pPage.Groups)
            {
                SetItemVisible(vGroup, pVisible);
            }
        }

        void SetItemVisible(DevExpress.XtraBars.Ribbon.RibbonPageGroup pGroup, bool pVisible)
        {
            pGroup.Visible = pVisible;
            foreach (DevExpress.XtraBars.BarItemLink vItem in pGroup.ItemLinks)
            {
                // This sets visibility on the shared bar item, not the link, so other links to the
                // same item change too.
                vItem.Item.Visibility = pVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// The page's visibility follows `pEnabled`, not `pVisible`, so a disabled page is hidden.
        /// `pVisible` reaches only the items, through the group overload.
        /// </summary>
        void SetItemEnabled(DevExpress.XtraBars.Ribbon.RibbonPage pPage, bool pEnabled, bool pVisible = true)
        {
            pPage.Visible = pEnabled;
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup vGroup in pPage.Groups)
            {
                SetItemEnabled(vGroup, pEnabled, pVisible);
            }
        }

        /// <summary>
        /// The group is hidden when disabled. Each linked item takes the enabled state, and its
        /// visibility from `pVisible`, which defaults to true.
        /// </summary>
        void SetItemEnabled(DevExpress.XtraBars.Ribbon.RibbonPageGroup pGroup, bool pEnabled, bool pVisible = true)
        {
            pGroup.Visible = pEnabled;
            foreach (DevExpress.XtraBars.BarItemLink vItem in pGroup.ItemLinks)
            {
                vItem.Item.Enabled = pEnabled;
                vItem.Item.Visibility = pVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// The body is empty, so commands sent to this panel have no effect.
        /// </summary>
        public override void SendCommand(string pCommand, params object[] pData)
        {
        }

        /// <summary>
        /// Closes design mode on the card first, then on the grid.
        /// </summary>
        public override void CloseDesignMode()
        {
            aMainCard.CloseDesignMode();
            aMainGrid.CloseDesignMode();
        }

        /// <summary>
        /// The layout mode is applied once the parent form has been shown.
        /// </summary>
        public override void ParentFormShown()
        {
            RefreshLayoutMode();
        }

        #endregion
    }
}
