/*
 * Keeps per-table view settings for the table panel and builds the ribbon menus that list its
 * plugin data and detail tables. LoadDefaultLayout reads named properties from _Table and applies
 * them to the card, the grid, the splitter and the toggle buttons. SaveDefaultLayout writes those
 * keys back and persists each one through _Connection. RefreshPluginData and RefreshDetailTables
 * empty their menus, add one button per plugin or detail table, and put the shared aNoItem
 * placeholder into any menu left empty. The click handlers take the table from the item's Tag and
 * open the design, remove or import dialogs.
 */
#region using

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;

#endregion

namespace EvlaVia.BookWindows.Book
{
    public partial class TableControlPanel : BaseThreadUserControl
    {
        private void LoadDefaultLayout()
        {
            //--<Get DefaultLayoutString---------------
            byte[] defaultCardLayout    = _Table.GetProperty("cardlayout", (byte[])null);
            // Each layout is a byte blob saved by SaveDefaultLayout; a missing key gives null.
            byte[] defaultGridLayout    = _Table.GetProperty("gridlayout", (byte[])null);

            //--
            if (defaultCardLayout != null) aMainCard.SetLayout(defaultCardLayout);
            // A layout is applied only when one was stored, so a table without saved settings
            // keeps the control's current layout.
            if (defaultGridLayout != null) aMainGrid.SetLayout(defaultGridLayout);

            // SaveDefaultLayout stores this flag with bool.ToString, giving "True" or "False".
            // bool.TryParse ignores case, and on an empty or bad string it leaves the value false.
            string gridlayoutfind       = _Table.GetProperty("gridlayoutfind", "false");
            bool hisGridLayoutFind      = false;
            bool.TryParse(gridlayoutfind, out hisGridLayoutFind);
            // A true flag turns the grid's find panel on; otherwise the find flag is removed from
            // PanelVisible.
            if (hisGridLayoutFind)
                aMainGrid.PanelVisible |= GridPanelVisible.Find;
            else
            {
                // XOR toggles the flag, so it is applied only after HasFlag confirms the flag is
                // set; on an unset flag XOR would switch the find panel on.
                if (aMainGrid.PanelVisible.HasFlag(GridPanelVisible.Find))
                {
                    aMainGrid.PanelVisible ^= GridPanelVisible.Find;
                }
            }
            //--
            string tablelayoutmode      = _Table.GetProperty("tablelayoutmode", LayoutMode.TopBottom.ToString());
            LayoutMode hisMode          = LayoutMode.TopBottom;
            // A missing key falls back to the TopBottom name passed as the default. If the stored
            // text does not parse, Enum.TryParse writes the enum's zero value into hisMode,
            // replacing the TopBottom initializer.
            Enum.TryParse<LayoutMode>(tablelayoutmode, out hisMode);
            Mode = hisMode;
            //--
            string tablehlayoutsize     = _Table.GetProperty("tablehlayoutsize", "");
            string tablevlayoutsize     = _Table.GetProperty("tablevlayoutsize", "");
            string tablehvlayoutsize    = _Table.GetProperty("tablelayoutsize", "");
            int hisSplitterPos          = 0;
            // int.TryParse writes 0 on failure, so an empty or missing size sets the field to 0
            // rather than leaving its previous value.
            int.TryParse(tablehvlayoutsize, out hisSplitterPos);
            int.TryParse(tablehlayoutsize, out _LastHLayoutSize);
            int.TryParse(tablevlayoutsize, out _LastVLayoutSize);
            //--<Get DefaultLayoutString---------------
            //--
            string locklayout           = _Table.GetProperty("locklayout", "");
            // Boolean options are stored as "1" or "0". Any other text, including the empty
            // default for a missing key, reads as unchecked.
            aLock.Checked = locklayout == "1";
            //--
            string senddata_checked     = _Table.GetProperty("senddata_checked", "");
            string senddata_current     = _Table.GetProperty("senddata_current", "");
            string senddata_visible     = _Table.GetProperty("senddata_visible", "");
            aSendChecked.Checked = senddata_checked == "1";
            aSendCurrent.Checked = senddata_current == "1";
            aSendVisible.Checked = senddata_visible == "1";
            //--
            aMainGrid.SetFormatConditionByte(_Table.GetProperty("format_condition", (byte[])null));
            //--
            string lookupdialog         = _Table.GetProperty("lookupdialog", "");
            aLookupDialog.Checked = lookupdialog == "1";
            //--
            aMainCard.LoadDetailTableLayout();
            //--
            RefreshModeChecked();
            RefreshGridChecked();
            RefreshLayoutMode();
            //--
            RefreshCardData(true);
        }
        private void SaveDefaultLayout()
        {
            // Nothing is saved while _ViewObject is set, and nothing is saved without write rights
            // on the underlying table.
            if (_ViewObject != null) return;
            bool hisDefaultWrite = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, false, true);
            if (!hisDefaultWrite) return;
            //--
            if (Mode == LayoutMode.TopBottom)
                _LastHLayoutSize = aMainSplit.SplitterPosition;
            else if (Mode == LayoutMode.LeftRight)
                _LastVLayoutSize = aMainSplit.SplitterPosition;
            //--
            byte[] defaultCardLayout    = aMainCard.GetLayout();
            byte[] defaultGridLayout    = aMainGrid.GetLayout();
            // The splitter position has just been copied into the field for the active
            // orientation; the other orientation keeps its last size. Properties are first set on
            // _Table in memory and persisted further down.
            _Table.AddProperty("cardlayout", defaultCardLayout);
            _Table.AddProperty("gridlayout", defaultGridLayout);
            // Written as "True" or "False", which the bool.TryParse in LoadDefaultLayout reads
            // back.
            _Table.AddProperty("gridlayoutfind", aMainGrid.PanelVisible.HasFlag(GridPanelVisible.Find).ToString());
            _Table.AddProperty("tablelayoutmode", Mode.ToString());
            // tablelayoutsize holds the raw current splitter position, whichever orientation is
            // active.
            _Table.AddProperty("tablelayoutsize", aMainSplit.SplitterPosition.ToString());
            _Table.AddProperty("tablehlayoutsize", _LastHLayoutSize.ToString());
            _Table.AddProperty("tablevlayoutsize", _LastVLayoutSize.ToString());
            // "1" or "0", matching the == "1" checks in LoadDefaultLayout.
            _Table.AddProperty("locklayout", aLock.Checked ? "1" : "0");
            _Table.AddProperty("senddata_checked", aSendChecked.Checked ? "1" : "0");
            _Table.AddProperty("senddata_current", aSendCurrent.Checked ? "1" : "0");
            _Table.AddProperty("senddata_visible", aSendVisible.Checked ? "1" : "0");
            _Table.AddProperty("format_condition", aMainGrid.GetFormatConditionByte());
            _Table.AddProperty("lookupdialog", aLookupDialog.Checked ? "1" : "0");
            //--
            aMainCard.SaveDetailTableLayout();
            //--
            _Connection.SaveTableSetting(_Table, "cardlayout");
            // Each key is persisted by its own SaveTableSetting call. A key added to _Table above
            // but not listed in these calls is changed only in memory.
            _Connection.SaveTableSetting(_Table, "gridlayout");
            _Connection.SaveTableSetting(_Table, "gridlayoutfind");
            _Connection.SaveTableSetting(_Table, "tablelayoutmode");
            _Connection.SaveTableSetting(_Table, "tablelayoutsize");
            _Connection.SaveTableSetting(_Table, "tablehlayoutsize");
            _Connection.SaveTableSetting(_Table, "tablevlayoutsize");
            _Connection.SaveTableSetting(_Table, "locklayout");
            _Connection.SaveTableSetting(_Table, "senddata_checked");
            _Connection.SaveTableSetting(_Table, "senddata_current");
            _Connection.SaveTableSetting(_Table, "senddata_visible");
            _Connection.SaveTableSetting(_Table, "format_condition");
            _Connection.SaveTableSetting(_Table, "lookupdialog");
        }
        /// <summary>
        /// The status icon follows the lock button: it is the small image at whatever ImageIndex
        /// aLock currently shows.
        /// </summary>
        public Image GetStatusImage()
        {
            return aSmallImages.Images[aLock.ImageIndex];
        }
        /// <summary>
        /// Empties a submenu by always taking link 0. The shared aNoItem placeholder only loses its
        /// link, so it can be linked again later. Any other item is removed from the ribbon
        /// manager, which drops its link; each pass must shrink ItemLinks or the loop would not
        /// end.
        /// </summary>
        private void ClearMenu(BarSubItem pBarItem)
        {
            while (pBarItem.ItemLinks.Count > 0)
            {
                if (pBarItem.ItemLinks[0].Item == aNoItem)
                    pBarItem.ItemLinks.Remove(pBarItem.ItemLinks[0]);
                else
                    aRibbon.Manager.Items.Remove(pBarItem.ItemLinks[0].Item);
            }
        }
        private void RefreshPluginData()
        {
            // Clears the five fixed plugin lists and every design and delete submenu held per
            // plugin kind, so a rebuild never adds duplicates.
            ClearMenu(aViewList);
            ClearMenu(aChartList);
            ClearMenu(aReportList);
            ClearMenu(aScheduleList);
            ClearMenu(aMailList);
            foreach (BarSubItem hisBarItem in _DesignPluginMenu.Values)
            {
                BarSubItem hisOrgMenu = hisBarItem;
                ClearMenu(hisOrgMenu);
            }
            foreach (BarSubItem hisBarItem in _DeletePluginMenu.Values)
            {
                BarSubItem hisOrgMenu = hisBarItem;
                ClearMenu(hisOrgMenu);
            }
            //--
            if (_Table != null)
            {
                //--Designed Plugin--
                foreach (BasePluginObject hisPluginData in _Table.PluginDataCollection)
                {
                    // Each plugin gets up to three buttons: a send item in its kind's list, a
                    // design item and a delete item. Tag holds the plugin object for the click
                    // handlers.
                    BarButtonItem hisDataItem = new BarButtonItem(aRibbon.Manager, hisPluginData.Caption);
                    // The name combines the lower-case kind and the caption; for example Kind
                    // Chart and caption "Sales" give "plugin_data_send_chart_Sales".
                    hisDataItem.Name = string.Format("plugin_data_send_{0}_{1}", hisPluginData.Kind.ToString().ToLower(), hisPluginData.Caption);
                    hisDataItem.Tag = hisPluginData;
                    hisDataItem.AllowRightClickInMenu = false;
                    hisDataItem.ItemClick += new ItemClickEventHandler(OnPluginDataItemClick);
                    string hisImageName = "";
                    BarSubItem hisPluginMenu = null;
                    // Only View, Chart, Report, Schedule and Mail choose a list and an image key.
                    // Unknown, Calculator, Mining and any other kind leave hisPluginMenu null and
                    // get no send item, but they still get design and delete items below.
                    switch (hisPluginData.Kind)
                    {
                        case PluginKind.Unknown:
                            break;
                        case PluginKind.Calculator:
                            break;
                        case PluginKind.View:
                            hisImageName = "view";
                            hisPluginMenu = aViewList;
                            break;
                        case PluginKind.Chart:
                            hisImageName = "chart";
                            hisPluginMenu = aChartList;
                            break;
                        case PluginKind.Report:
                            hisImageName = "report";
                            hisPluginMenu = aReportList;
                            break;
                        case PluginKind.Schedule:
                            hisImageName = "schedule";
                            hisPluginMenu = aScheduleList;
                            break;
                        case PluginKind.Mining:
                            break;
                        case PluginKind.Mail:
                            hisImageName = "mail";
                            hisPluginMenu = aMailList;
                            break;
                        default:
                            break;
                    }
                    if (hisPluginMenu != null)
                    {
                        // The image is looked up by key in each image list; if the key is absent,
                        // the item keeps its default image index.
                        if (aSmallImages.Images.Keys.IndexOf(hisImageName) >= 0) hisDataItem.ImageIndex = aSmallImages.Images.Keys.IndexOf(hisImageName);
                        if (aLargeImages.Images.Keys.IndexOf(hisImageName) >= 0) hisDataItem.LargeImageIndex = aLargeImages.Images.Keys.IndexOf(hisImageName);
                        hisPluginMenu.AddItem(hisDataItem);
                    }
                    //--Design Plugin Data--
                    BarButtonItem hisDesignPluginDataItem = new BarButtonItem(aRibbon.Manager, hisPluginData.Caption);
                    hisDesignPluginDataItem.Name = string.Format("plugin_data_design_{0}_{1}", hisPluginData.Kind.ToString().ToLower(), hisPluginData.Caption);
                    hisDesignPluginDataItem.Tag = hisPluginData;
                    // The design item takes its images from the submenu for its kind. The
                    // dictionary indexer needs an entry for every kind in PluginDataCollection,
                    // and a missing kind throws KeyNotFoundException.
                    hisDesignPluginDataItem.ImageIndex = _DesignPluginMenu[hisPluginData.Kind].ImageIndex;
                    hisDesignPluginDataItem.LargeImageIndex = _DesignPluginMenu[hisPluginData.Kind].LargeImageIndex;
                    hisDesignPluginDataItem.AllowRightClickInMenu = false;
                    hisDesignPluginDataItem.ItemClick += new ItemClickEventHandler(OnDesignPluginDataItemClick);
                    _DesignPluginMenu[hisPluginData.Kind].ItemLinks.Add(hisDesignPluginDataItem);
                    //--Delete Plugin Data--
                    BarButtonItem hisDeletePluginDataItem = new BarButtonItem(aRibbon.Manager, hisPluginData.Caption);
                    hisDeletePluginDataItem.Name = string.Format("plugin_data_delete_{0}_{1}", hisPluginData.Kind.ToString().ToLower(), hisPluginData.Caption);
                    hisDeletePluginDataItem.Tag = hisPluginData;
                    // Delete items follow the same pattern through _DeletePluginMenu, with the
                    // same need for an entry per kind.
                    hisDeletePluginDataItem.ImageIndex = _DeletePluginMenu[hisPluginData.Kind].ImageIndex;
                    hisDeletePluginDataItem.LargeImageIndex = _DeletePluginMenu[hisPluginData.Kind].LargeImageIndex;
                    hisDeletePluginDataItem.AllowRightClickInMenu = false;
                    hisDeletePluginDataItem.ItemClick += new ItemClickEventHandler(OnDeletePluginDataItemClick);
                    _DeletePluginMenu[hisPluginData.Kind].ItemLinks.Add(hisDeletePluginDataItem);
                }
            }
            // A list that got no plugin shows the shared aNoItem placeholder instead of an empty
            // submenu.
            if (aViewList.ItemLinks.Count <= 0) aViewList.ItemLinks.Add(aNoItem);
            if (aChartList.ItemLinks.Count <= 0) aChartList.ItemLinks.Add(aNoItem);
            if (aReportList.ItemLinks.Count <= 0) aReportList.ItemLinks.Add(aNoItem);
            if (aScheduleList.ItemLinks.Count <= 0) aScheduleList.ItemLinks.Add(aNoItem);
            if (aMailList.ItemLinks.Count <= 0) aMailList.ItemLinks.Add(aNoItem);
            // The same placeholder rule applies to every per-kind design and delete submenu.
            foreach (BarSubItem hisBarItem in _DesignPluginMenu.Values)
            {
                BarSubItem hisOrgMenu = hisBarItem;
                if (hisOrgMenu.ItemLinks.Count <= 0) hisOrgMenu.ItemLinks.Add(aNoItem);
            }
            foreach (BarSubItem hisBarItem in _DeletePluginMenu.Values)
            {
                BarSubItem hisOrgMenu = hisBarItem;
                if (hisOrgMenu.ItemLinks.Count <= 0) hisOrgMenu.ItemLinks.Add(aNoItem);
            }
        }
        private void RefreshDetailTables()
        {
            // All six detail table menus are emptied first, keeping aNoItem for reuse and removing
            // the other items from the ribbon manager.
            RemoveMenuItem(aDesignDetailTableMenu);
            RemoveMenuItem(aRemoveDetailTableMenu);
            RemoveMenuItem(aPopupImportDetailTables);
            RemoveMenuItem(aPopupMenuImportDetailTables);
            RemoveMenuItem(aPopupConstantDetailTables);
            RemoveMenuItem(aPopupReplaceDetailTables);
            if (_Table != null)
            {
                // Detail tables are the tables in the owner's collection whose ParentTableID
                // equals this table's ID.
                IEnumerable<TableObject> hisDetailTables = _Table.Owner.TableCollection.Where(_TableObjectItem => _TableObjectItem.ParentTableID == _Table.ID);
                if (hisDetailTables.Count() > 0)
                {
                    foreach (TableObject hisDetailTableItem in hisDetailTables)
                    {
                        // One button is linked into both the design and the remove menus.
                        // OnDetailTablesItemClick tells the two apart through e.Link.LinkedObject.
                        BarButtonItem hisDetailItem = CreateDetailMenuItem(hisDetailTableItem, "detail_table");
                        hisDetailItem.ItemClick += new ItemClickEventHandler(OnDetailTablesItemClick);
                        aDesignDetailTableMenu.AddItem(hisDetailItem);
                        aRemoveDetailTableMenu.AddItem(hisDetailItem);
                        //--
                        BarButtonItem hisDetailImportItem = CreateDetailMenuItem(hisDetailTableItem, "detail_table_import");
                        hisDetailImportItem.ItemClick += new ItemClickEventHandler(OnImportDetailTablesItemClick);
                        aPopupImportDetailTables.AddItem(hisDetailImportItem);
                        aPopupMenuImportDetailTables.AddItem(hisDetailImportItem);
                        //--Constant--
                        BarButtonItem hisDetailConstantItem = CreateDetailMenuItem(hisDetailTableItem, "constant");
                        hisDetailConstantItem.ItemClick += new ItemClickEventHandler(OnConstantDetailTablesItemClick);
                        aPopupConstantDetailTables.AddItem(hisDetailConstantItem);
                        //--Replace--
                        BarButtonItem hisDetailReplaceItem = CreateDetailMenuItem(hisDetailTableItem, "search_replace");
                        hisDetailReplaceItem.ItemClick += new ItemClickEventHandler(OnReplaceDetailTablesItemClick);
                        aPopupReplaceDetailTables.AddItem(hisDetailReplaceItem);
                    }
                }
                else
                {
                    // No detail tables: every menu gets the placeholder. The same happens below
                    // when _Table is null.
                    aDesignDetailTableMenu.AddItem(aNoItem);
                    aRemoveDetailTableMenu.AddItem(aNoItem);
                    aPopupImportDetailTables.AddItem(aNoItem);
                    aPopupMenuImportDetailTables.AddItem(aNoItem);
                    aPopupConstantDetailTables.AddItem(aNoItem);
                    aPopupReplaceDetailTables.AddItem(aNoItem);
                }
            }
            else
            {
                aDesignDetailTableMenu.AddItem(aNoItem);
                aRemoveDetailTableMenu.AddItem(aNoItem);
                aPopupImportDetailTables.AddItem(aNoItem);
                aPopupMenuImportDetailTables.AddItem(aNoItem);
                aPopupConstantDetailTables.AddItem(aNoItem);
                aPopupReplaceDetailTables.AddItem(aNoItem);
            }
        }
        /// <summary>
        /// Builds a button that shows a detail table's caption and carries the table in Tag. The
        /// image is chosen by pImageKey only when that key exists in each image list.
        /// </summary>
        private BarButtonItem CreateDetailMenuItem(TableObject pDetailTable, string pImageKey)
        {
            BarButtonItem hisMenuItem = new BarButtonItem(aRibbon.Manager, pDetailTable.Caption);
            // The name uses only the table ID, for example ID 12 gives "detail_table_12", so the
            // four buttons made for one detail table share a name whatever the image key.
            hisMenuItem.Name = string.Format("detail_table_{0}", pDetailTable.ID);
            hisMenuItem.Tag = pDetailTable;
            if (aSmallImages.Images.Keys.IndexOf(pImageKey) >= 0) hisMenuItem.ImageIndex = aSmallImages.Images.Keys.IndexOf(pImageKey);
            if (aLargeImages.Images.Keys.IndexOf(pImageKey) >= 0) hisMenuItem.LargeImageIndex = aLargeImages.Images.Keys.IndexOf(pImageKey);
            return hisMenuItem;
        }
        /// <summary>
        /// Same emptying loop as ClearMenu, for a BarSubItem: the aNoItem link is removed and any
        /// other item is deleted from the ribbon manager.
        /// </summary>
        private void RemoveMenuItem(BarSubItem pSubItem)
        {
            while (pSubItem.ItemLinks.Count > 0)
            {
                if (pSubItem.ItemLinks[0].Item == aNoItem)
                    pSubItem.ItemLinks.Remove(pSubItem.ItemLinks[0]);
                else
                    aRibbon.Manager.Items.Remove(pSubItem.ItemLinks[0].Item);
            }
        }
        /// <summary>
        /// PopupMenu overload of the same loop, used for the context popup menu of detail tables.
        /// </summary>
        private void RemoveMenuItem(PopupMenu pSubItem)
        {
            while (pSubItem.ItemLinks.Count > 0)
            {
                if (pSubItem.ItemLinks[0].Item == aNoItem)
                    pSubItem.ItemLinks.Remove(pSubItem.ItemLinks[0]);
                else
                    aRibbon.Manager.Items.Remove(pSubItem.ItemLinks[0].Item);
            }
        }
        /// <summary>
        /// Handles both design and remove clicks for a detail table; the clicked link's menu
        /// decides which action runs.
        /// </summary>
        private void OnDetailTablesItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicks whose Tag is not a TableObject, such as the placeholder, do nothing.
            if (e.Item.Tag is TableObject)
            {
                TableObject hisDetailTable = e.Item.Tag as TableObject;
                // Both actions need at least read rights on the detail table's underlying name.
                bool hisRead = BaseBookRibbonForm.Instance.CheckAuthenticationRight(hisDetailTable.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, true, true);
                if (hisRead)
                {
                    // The table is fetched again from the book by ID before it is changed, instead
                    // of using the object stored in Tag.
                    hisDetailTable = _Book.GetTableObject(_Connection, hisDetailTable.ID, false);
                    if (e.Link.LinkedObject == aDesignDetailTableMenu)
                    {
                        //--Detail Table Design--
                        TableObject hisModify = TablePropertyPanel.ShowModifyTableProperty(_Book, hisDetailTable);
                        if (hisModify != null)
                        {
                            //--
                            if (_Connection.UpdateTableSchema(hisModify, hisDetailTable))
                            {
                                hisDetailTable = _Book.GetTableObject(_Connection, hisDetailTable.ID, true);
                                aMainCard.ReloadDetailTableData(hisDetailTable, true);
                                e.Link.Item.Caption = hisDetailTable.Caption;
                            }
                        }
                    }
                    else if (e.Link.LinkedObject == aRemoveDetailTableMenu)
                    {
                        //--Detail Table Remove--
                        if (MessageDialog.GetQuestionMessageDialog(string.Format("Do you want to remove the detail table\n[{0}]?", hisDetailTable.Caption)).ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (_Book.ChangeParentTable(_Connection, hisDetailTable.ID, 0))
                            {
                                // The local object is changed to match the stored one. Then the
                                // menus are rebuilt, the detail data is taken off the card, and
                                // the book is told of the update.
                                hisDetailTable.ParentTableID = 0;
                                RefreshDetailTables();
                                aMainCard.RemoveDetailTableData(hisDetailTable);
                                BaseBookRibbonForm.UpdateBookSchema(BookEvent.BookChangeType.Update, hisDetailTable);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Imports rows into a detail table as children of the focused grid row. It needs the
        /// Professional edition, a focused row, a TableObject in Tag and write rights; if any of
        /// these fails, nothing happens.
        /// </summary>
        private void OnImportDetailTablesItemClick(object sender, ItemClickEventArgs e)
        {
            if (BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true))
            {
                DataRow hisDataRow = aMainGrid.GetFocusedDataRow();
                if (hisDataRow != null)
                {
                    TableObject hisDetailTable = e.Item.Tag as TableObject;
                    if (hisDetailTable != null)
                    {
                        bool hisImport = BaseBookRibbonForm.Instance.CheckAuthenticationRight(hisDetailTable.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, true, true);
                        if (hisImport)
                        {
                            DataImportControl hisImportPanel = new DataImportControl();
                            hisImportPanel.Open(_Connection);
                            hisImportPanel.Init(_Book, hisDetailTable);
                            // The focused row's auto-ID becomes the parent ID for the import,
                            // which links the imported rows to that row.
                            hisImportPanel.ParentDataAutoID = Convert.ToInt64(hisDataRow[BookObject.FieldNameAutoID]);
                            // The import panel is shown in a modal form that the using block
                            // disposes once the dialog closes.
                            using (BaseNormalRibbonForm hisPopupImport = new BaseNormalRibbonForm())
                            {
                                hisPopupImport.AddPanel(hisImportPanel);
                                // Detail data and its summary are reloaded only when the dialog
                                // returns OK; a cancelled import leaves the card untouched.
                                if (hisPopupImport.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    aMainCard.ReloadDetailTableData(hisDetailTable, false);
                                    aMainCard.UpdateSummary(hisDetailTable);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
