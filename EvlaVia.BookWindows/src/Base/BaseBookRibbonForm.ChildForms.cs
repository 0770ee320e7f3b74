/*
 * Opens book objects in child windows or in the app panel, and keeps the main ribbon window's
 * per-book state in step with them. Panel clicks and OpenTable both go through OpenObject, which
 * reuses a window found by its MD5 key in _ChildFormList or builds a new one. Child windows are
 * added to _ChildFormList when shown and removed by OnChildFormClosed or CloseAllChildForm. The
 * popup handler stores the clicked item in _PanelItem, and the design, clone and delete handlers
 * later read it back through GetShortcutTableObject and GetShortcutPluginObject. Closing the book
 * or the window first closes every child form, then saves layouts and dashboard lists to the book
 * settings, then clears the book state.
 */
using Utilities = EvlaVia.BookCore.Common.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using EvlaVia.BookCore;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Book;
using static EvlaVia.BookWindows.Book.BookEvent;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Plugin.Mail;
using EvlaVia.BookWindows.Plugin.Schedule;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Base {
    public partial class BaseBookRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm {

        #region --Method--
        /// <summary>
        /// Safe to call from a worker thread: off the UI thread it re-enters itself through Invoke,
        /// so the bar is only touched on the UI thread. The range is read from aProgress but the
        /// value is written to aProgressBar. A value outside the range is dropped without effect,
        /// so with a range of 0..100 a call with 150 leaves the bar unchanged.
        /// </summary>
        public void SetProgressValue(int pValue) {
            if (this.InvokeRequired) {
                this.Invoke(new SetProgressValueDelegate(SetProgressValue), pValue);
            } else if (pValue >= aProgress.Minimum && pValue <= aProgress.Maximum) {
                aProgressBar.EditValue = pValue;
            }
        }
        /// <summary>
        /// The BookForm* methods do their own work, so their bool result is ignored here and in the
        /// matching option and export handlers below.
        /// </summary>
        private void aNewBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (BookFormNew()) {
                //We did not handle this at here.
            }
        }
        private void aOpenBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (BookFormOpen()) {
                //We did not handle this at here.
            }
        }
        private void aCloseBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CloseCurrentBook();
        }
        private void aBookOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (BookFormOptions()) {
                //We did not handle this at here.
            }
        }
        private void aGlobalOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (BookFormGlobalOptions()) {
                //We did not handle this at here.
            }
        }
        private void aExportTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (BookFormExportTemplate()) {
                //We did not handle this at here.
            }
        }
        /// <summary>
        /// The close is cancelled in three cases: BookFormClose refuses, a child form stays open,
        /// or aBookTab.Closing() returns true. The shortcut layout is saved once all child forms
        /// have closed, which is before the tab's own check, so it is saved even when that check
        /// then cancels the close.
        /// </summary>
        private void BaseBookRibbonForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (!BookFormClose()) {
                e.Cancel = true;
            } else {
                if (CloseAllChildForm()) {
                    //Save current layout
                    SaveShortcutLayout();

                    //Close Book Tab
                    if (aBookTab.Closing()) {
                        e.Cancel = true;
                    }
                } else {
                    //Some ChildForm cannot be closed. Ignore.
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Closes the child windows but leaves the book open. The result is ignored, so windows
        /// that refuse to close simply stay open.
        /// </summary>
        private void aCloseAllBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CloseAllChildForm();
        }
        /// <summary>
        /// The favourite category is loaded first and the saved window size is restored afterwards,
        /// once the form is on screen.
        /// </summary>
        private void BaseBookRibbonForm_Shown(object sender, EventArgs e) {
            //Load Category 'Favorite'
            LoadCategory();

            //Load Last Window Size
            RestoreWindowSize();
        }
        /// <summary>
        /// Per the inline comments, entries 0 and 1 of the customization menu are Show Above and
        /// Create Group. Each branch sets both entries, because a value set for one link would
        /// otherwise stay in place for the next link. Page header items and the expand/collapse
        /// button hide both entries.
        /// </summary>
        private void aRibbon_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e) {
            if (aRibbon.PageHeaderItemLinks.Contains(e.Link)) {
                e.CustomizationMenu.ItemLinks[0].Visible = false;//Show Above
                e.CustomizationMenu.ItemLinks[1].Visible = false;//Create Group
            } else if (e.Link is DevExpress.XtraBars.InternalItems.RibbonExpandCollapseItemLink) {
                e.CustomizationMenu.ItemLinks[0].Visible = false;//Show Above
                e.CustomizationMenu.ItemLinks[1].Visible = false;//Create Group
            } else {
                e.CustomizationMenu.ItemLinks[0].Visible = true;//Show Above
                e.CustomizationMenu.ItemLinks[1].Visible = true;//Create Group
            }
        }
        /// <summary>
        /// Both fields are cleared first, so the design, clone and delete handlers see only the
        /// item from this popup. Clearing _ShortcutItem also makes the Get*Object helpers fall back
        /// to _PanelItem.
        /// </summary>
        private void aBookPanel_PopupMenuRequest(object sender, PopupMenuRequestArgs e) {
            _PanelItem = null;
            _ShortcutItem = null;

            // When no item was hit, no menu is shown and both fields stay null, so the menu
            // handlers find nothing to act on.
            if (e.Item != null) {
                _PanelItem = e.Item;

                // Tables, schedules and mails never offer dashboard entries. For other plugins
                // exactly one of Add and Remove is shown, depending on whether the plugin is
                // already in _DashboardCollection. If ActualItem is not a BasePluginObject, both
                // items keep the visibility from the previous popup. Put In is offered for tables only.
                if (e.Item.Kind == PluginKind.Table) {
                    aAddDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    aRemoveDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    aRecycleIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                } else {
                    aRecycleIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (e.Item.ActualItem is BasePluginObject) {
                        if (e.Item.ActualItem is ScheduleObject || e.Item.ActualItem is MailObject) {
                            aAddDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            aRemoveDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        } else {
                            if (_DashboardCollection.ContainsKey(e.Item.ActualItem as BasePluginObject)) {
                                aAddDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                aRemoveDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            } else {
                                aAddDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                aRemoveDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }
                        }
                    }
                }

                // For example, a table item with Caption "Orders" gives the heading "Table :
                // Orders".
                aBookPanelItemMenu.MenuCaption = string.Format("{0} : {1}", e.Item.Kind.ToString(), e.Item.Caption);
                // e.Location is in aBookPanel client coordinates, so it is converted to screen
                // coordinates for the popup.
                aBookPanelItemMenu.ShowPopup(aBookPanel.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// Find whether the operation ui is already open.
        /// </summary>
        /// <param name="pMD5String">The ui unique id</param>
        /// <returns>The specified ui found. Exists=return ui. Not Exists=return Null</returns>
        public BaseNormalRibbonForm GetChildForm(string pMD5String) {
            // This is a linear scan using string.Compare with case sensitivity, not a dictionary
            // lookup. The first matching key wins, and null is returned when no key matches.
            foreach (string _Key in _ChildFormList.Keys) {
                if (string.Compare(_Key, pMD5String, false) == 0) {
                    return _ChildFormList[_Key];
                }
            }
            return null;
        }
        /// <summary>
        /// A panel click opens the object with no filter. The item's MD5 string is the key used to
        /// find or register the window.
        /// </summary>
        private void aBookPanel_PanelItemClicked(object sender, PanelItemClickedArgs e) {
            if (e.Item != null) {
                OpenObject(e.Item.GetMD5String(), e.Item.Kind, e.Item.ActualItem, null);
            }
        }
        /// <summary>
        /// A throwaway PanelItem is built only to get the same MD5 key a panel click would produce.
        /// That way a table opened from code and the same table clicked in the panel share one
        /// window.
        /// </summary>
        public void OpenTable(TableObject pTable, object pFilter = null) {
            PanelItem _Item = new PanelItem(pTable);
            OpenObject(_Item.GetMD5String(), PluginKind.Table, pTable, pFilter);
        }
        public bool IsAppPanel() {
            return aAppPanel.Checked;
        }
        /// <summary>
        /// The control is loaded into the app panel and is not tracked in _ChildFormList. Its menu
        /// is merged into the ribbon before the control is shown.
        /// </summary>
        public void OpenPluginAppPanel(BasePluginObject pPluginData, List<long> pAutoIDList) {
            IPluginViewer _Ctrl = _AppPanel.LoadPlugin(pPluginData, pAutoIDList, Connection);
            RefreshMergeMenu(_Ctrl as BaseThreadUserControl);
            _AppPanel.ShowControl(_Ctrl as BaseThreadUserControl);

            //Refresh focus after form activation, otherwise its focus will be in tab menu.
            this.Focus();
        }
        /// <summary>
        /// The key is looked up first, so a window that is already open is brought forward instead
        /// of being duplicated. Only the Table case creates and registers a window here. The plugin
        /// kinds go to the app panel or to PluginHandler and are not added to _ChildFormList by
        /// this method.
        /// </summary>
        public void OpenObject(string pMD5String, PluginKind pKind, object pObject, object pFilter = null) {
            BaseNormalRibbonForm _Frm = GetChildForm(pMD5String);
            
            //Wait Cursor
            Cursor = Cursors.WaitCursor;

            #region -- Open Exists Object --
            // A reused window is restored if minimized and then activated. Any filter is still
            // applied to it at the end of the method.
            if (_Frm != null) {                
                if (_Frm.WindowState == FormWindowState.Minimized) {
                    _Frm.WindowState = FormWindowState.Normal;
                }
                _Frm.Activate();
            #endregion

            #region -- Open New Object --
            } else {
                BasePluginForm _PluginForm;
                switch (pKind) {
                    #region -- Table --
                    // Opening a table needs at least the Readonly right on its real table name. If
                    // that right is missing, nothing opens and _Frm stays null.
                    case PluginKind.Table:
                        TableObject _Table = pObject as TableObject;
                        if (_Table != null) {
                            if (CheckAuthenticationRight(_Table.GetRealTableName(),
                                AuthenticationObject.AuthenticationRight.Readonly, true, true)) {

                                TableControlPanel _TablePanel = new TableControlPanel();
                                _TablePanel.Dock = DockStyle.Fill;
                                _TablePanel.OwnerForm = this;

                                // The MD5 key is stored in Tag so that OnChildFormClosed and
                                // CloseAllChildForm can find the window's entry in _ChildFormList.
                                _Frm = new BaseNormalRibbonForm();
                                _Frm.FormClosed += new FormClosedEventHandler(OnChildFormClosed);
                                _Frm.Tag = pMD5String;

                                // The table is fetched again from its owner by ID, so the panel
                                // works on that returned object rather than on the instance that
                                // was passed in.
                                _Table = _Table.Owner.GetTableObject(Connection, _Table.ID, true);
                                // The order is Init, then Open on the connection, then the panel
                                // is added to the form, and only then is the grid info refreshed.
                                _TablePanel.Init(_Table.Owner, _Table);
                                _TablePanel.Open(Connection);
                                _Frm.AddPanel(_TablePanel);
                                _TablePanel.RefreshGridInfo();

                                // The table icon is the default. It is replaced by the image of
                                // the first drag item with this key, searching the shortcut panels
                                // in order. The search stops at the first match even when that
                                // item has no image.
                                _Frm.Icon = EvlaVia.BookCore.Common.Utilities.ImageConvertToIcon(Resources.table_16);
                                foreach (ShortcutPanel _ShortcutPanel1 in _ShortcutPanelCollection) {
                                    DragItem _DragItem = _ShortcutPanel1.GetDragItemByMD5Key(pMD5String);
                                    if (_DragItem != null) {
                                        if (_DragItem.ShortcutItem != null) {
                                            if (_DragItem.ShortcutItem.SmallImage != null) {
                                                _Frm.Icon = EvlaVia.BookCore.Common.Utilities.ImageConvertToIcon(EvlaVia.BookCore.Common.Utilities.ByteConvertToImage(_DragItem.ShortcutItem.SmallImage));

                                            }
                                        }
                                        break;
                                    }
                                }

                                // The window is registered only after Show, and only after the
                                // rights check has passed.
                                _Frm.Show();
                                _ChildFormList[pMD5String] = _Frm;
                            }
                        }
                        break;
                    #endregion

                    #region -- View / Dashboard / Schedule / Mail --
                    // All plugin kinds share one path, which needs the Readonly right on the
                    // plugin's GUID.
                    case PluginKind.View:
                    case PluginKind.Chart: case PluginKind.Report:
                    case PluginKind.Schedule:
                    case PluginKind.Mining: case PluginKind.Calculator:
                    case PluginKind.Mail:
                        BasePluginObject _PluginObject = pObject as BasePluginObject;
                        if (_PluginObject != null) {
                            if (CheckAuthenticationRight(_PluginObject.GUID,
                                AuthenticationObject.AuthenticationRight.Readonly, true, true)) {
                                if (aAppPanel.Checked) {
                                    // A caption is built only when the filter is a
                                    // PanelShortcutItem; in every other case an empty caption is
                                    // passed to LoadPlugin. The shortcut's own caption wins over
                                    // the plugin's caption, and its description is appended. For
                                    // example, Caption " Sales " with Description "Q1" gives
                                    // "Sales - Q1", and a blank Caption with plugin caption
                                    // "Stock" gives "Stock".
                                    string _Caption = "";
                                    if (pFilter is PanelShortcutItem) {
                                        PanelShortcutItem _FilterShortcutItem = pFilter as PanelShortcutItem;
                                        if (!string.IsNullOrEmpty(_FilterShortcutItem.Caption.Trim())) _Caption = _FilterShortcutItem.Caption.Trim(); else _Caption = _PluginObject.Caption.Trim();
                                        if (!string.IsNullOrEmpty(_FilterShortcutItem.Description.Trim())) _Caption = _Caption + " - " + _FilterShortcutItem.Description.Trim();
                                    }
                                    IPluginViewer _AppPluginViewer = _AppPanel.LoadPlugin(_PluginObject, null, Connection, _Caption);
                                    if (pFilter != null) {
                                        BaseThreadUserControl _Ctrl = _AppPluginViewer as BaseThreadUserControl;
                                        _Ctrl.RefreshFilter(pFilter);
                                    }
                                    RefreshMergeMenu(_AppPluginViewer as BaseThreadUserControl);
                                    _AppPanel.ShowControl(_AppPluginViewer as BaseThreadUserControl);

                                    //Refresh focus after form activation, otherwise its focus will be in tab menu.
                                    this.Focus();
                                } else {
                                    // Outside the app panel, PluginHandler shows the plugin. The
                                    // filter is applied only when a form comes back.
                                    _PluginForm = PluginHandler.ShowPlugin(_PluginObject, null);
                                    if (_PluginForm != null && pFilter != null) {
                                        _PluginForm.RefreshFilter(pFilter);
                                    }
                                }
                            }
                        }

                        break;
                    #endregion
                }
            }
            #endregion
            // Only a reused window or a newly built table window reaches this point with _Frm set.
            // Plugin paths leave _Frm null, because they have already applied their filter.
            if (_Frm != null && pFilter != null) {
                BaseThreadUserControl _Ctrl = _Frm.GetBaseControl();
                if (_Ctrl != null) {
                    _Ctrl.RefreshFilter(pFilter);
                }

            }
            
            //Default Cursor
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// The entry is removed by the key stored in Tag. The ContainsKey guard makes a second
        /// removal harmless when CloseAllChildForm has already removed the entry, or removes it
        /// afterwards.
        /// </summary>
        private void OnChildFormClosed(object sender, FormClosedEventArgs e) {
            if (((Form)sender).Tag is string) {
                if (_ChildFormList.ContainsKey((string)((Form)sender).Tag)) {
                    _ChildFormList.Remove((string)((Form)sender).Tag);
                }
            }
        }
        /// <summary>
        /// A table target takes priority, so a plugin is only considered when the popup target is
        /// not a table. Tables need the Writable right; the schema is reloaded after
        /// UpdateTableSchema succeeds, and the change is broadcast as an Update. Plugins also need
        /// the Professional licence.
        /// </summary>
        private void aDesignItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Cursor = Cursors.WaitCursor;
            TableObject _Table = GetShortcutTableObject();
            if (_Table != null) {
                if (CheckAuthenticationRight(_Table.GetRealTableName(),
                    AuthenticationObject.AuthenticationRight.Writable, true, true)) {

                    _Table = BookObject.GetTableObject(Connection, _Table.ID, false);
                    TableObject _Table1 = TablePropertyPanel.ShowModifyTableProperty(BookObject, _Table);
                    if (_Table1 != null) {
                        if (Connection.UpdateTableSchema(_Table1, _Table)) {
                            _Table = BookObject.GetTableObject(Connection, _Table1.ID, true);
                            UpdateBookSchema(BookChangeType.Update, _Table);
                        }
                    }
                }
            } else {
                BasePluginObject _PluginObject = GetShortcutPluginObject();
                if (_PluginObject != null) {
                    if (CheckLicense(BookLicense.Edition.Professional, true)) {
                        if (CheckAuthenticationRight(_PluginObject.GUID,
                            AuthenticationObject.AuthenticationRight.Writable, true, true)) {
                            // GetData copies the designer's edits into _PluginObject, so it must
                            // run before SavePluginData, otherwise stale data would be saved. The
                            // using block disposes the designer form once the dialog closes.
                            using (BasePluginForm _Frm = new BasePluginForm()) {
                                if (_Frm.AddPluginData(_PluginObject, true)) {
                                    if (_Frm.ShowDialog() == DialogResult.OK) {
                                        _Frm.Designer.GetData();
                                        _PluginObject.Table.Owner.Connection.SavePluginData(_PluginObject.Table.Owner, _PluginObject);
                                        UpdateBookPlugin(BookChangeType.Update, _PluginObject.Table, _PluginObject);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            Cursor = Cursors.Default;            
        }
        /// <summary>
        /// Cloning a table opens the add-table dialog seeded from the existing table, and the
        /// result is saved as a new schema. A cancelled dialog adds nothing.
        /// </summary>
        private void aCloneItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Cursor = Cursors.WaitCursor;
            TableObject _Table = GetShortcutTableObject();
            if (_Table != null) {
                if (CheckAuthenticationRight(_Table.GetRealTableName(),
                    AuthenticationObject.AuthenticationRight.Writable, true, true)) {
                    _Table = BookObject.GetTableObject(Connection, _Table.ID, false);
                    TableObject _Table1 = TablePropertyPanel.ShowAddTableProperty(BookObject, _Table);
                    if (_Table1 != null) {
                        if (Connection.AddNewTableSchema(_Table1)) {
                            UpdateBookSchema(BookChangeType.Add, _Table1);
                        }
                    }
                }
            } else {
                BasePluginObject _PluginObject = GetShortcutPluginObject();
                if (_PluginObject != null) {
                    if (CheckLicense(BookLicense.Edition.Professional, true)) {
                        if (CheckAuthenticationRight(_PluginObject.GUID,
                            AuthenticationObject.AuthenticationRight.Writable, true, true)) {
                            // The copy points at the original's Table, gets the caption "New View"
                            // and an empty SourcePath, and is saved and announced as an Add only
                            // when the designer returns OK.
                            BasePluginObject _PluginObject1 = Utilities.Clone<BasePluginObject, TableObject>(_PluginObject, true);
                            _PluginObject1.Table = _PluginObject.Table;
                            _PluginObject1.Caption = "New View";
                            _PluginObject1.SourcePath = "";

                            using (BasePluginForm _Frm = new BasePluginForm()) {
                                if (_Frm.AddPluginData(_PluginObject1, true)) {
                                    if (_Frm.ShowDialog() == DialogResult.OK) {
                                        _Frm.Designer.GetData();
                                        _PluginObject1.Table.Owner.Connection.SavePluginData(_PluginObject1.Table.Owner, _PluginObject1);
                                        UpdateBookPlugin(BookChangeType.Add, _PluginObject1.Table, _PluginObject1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Both the table path and the plugin path ask for confirmation first. A table delete goes
        /// only through UpdateBookSchema. A plugin is first removed from the book through
        /// UpdateBookPlugin, and only then is its data deleted through the connection.
        /// </summary>
        private void aDeleteItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Cursor = Cursors.WaitCursor;
            TableObject _Table = GetShortcutTableObject();
            if (_Table != null) {
                if (CheckAuthenticationRight(_Table.GetRealTableName(),
                    AuthenticationObject.AuthenticationRight.Writable, true, true)) {
                    if (MessageDialog.GetQuestionMessageDialog(String.Format("Do you want to delete the table [{0}]?", _Table.Caption)).ShowDialog() == DialogResult.OK) {
                        UpdateBookSchema(BookChangeType.Delete, _Table);
                    }
                }
            } else {
                BasePluginObject _PluginObject = GetShortcutPluginObject();
                if (_PluginObject != null) {
                    if (CheckLicense(BookLicense.Edition.Professional, true)) {
                        if (CheckAuthenticationRight(_PluginObject.GUID,
                            AuthenticationObject.AuthenticationRight.Writable, true, true)) {

                            if (MessageDialog.GetQuestionMessageDialog(String.Format("Do you want to delete the plugin \n[{0}]?", _PluginObject.Caption)).ShowDialog() == DialogResult.OK) {
                                UpdateBookPlugin(BookChangeType.Delete, _PluginObject.Table, _PluginObject);
                                _PluginObject.Table.Owner.Connection.DeletePluginData(_PluginObject.Table.Owner, _PluginObject);
                            }
                        }
                    }
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// A shortcut item takes priority over the panel item. Because the panel popup clears
        /// _ShortcutItem, the panel item is used when the menu came from the book panel. Null is
        /// returned when neither item holds a TableObject.
        /// </summary>
        private TableObject GetShortcutTableObject() {
            TableObject _Table = null;

            if (_ShortcutItem != null && _ShortcutItem.ActualItem is TableObject) {
                _Table = _ShortcutItem.ActualItem as TableObject;
            } else if (_PanelItem != null && _PanelItem.ActualItem is TableObject) {
                _Table = _PanelItem.ActualItem as TableObject;
            }
            return _Table;
        }
        /// <summary>
        /// Same priority rule as GetShortcutTableObject, but for plugin objects.
        /// </summary>
        private BasePluginObject GetShortcutPluginObject() {
            BasePluginObject _Plugin = null;
            
            if (_ShortcutItem != null && _ShortcutItem.ActualItem is BasePluginObject) {
                _Plugin = _ShortcutItem.ActualItem as BasePluginObject;
            } else if (_PanelItem != null && _PanelItem.ActualItem is BasePluginObject) {
                _Plugin = _PanelItem.ActualItem as BasePluginObject;
            }
            return _Plugin;
        }
        public List<ShortcutPanel> GetShortcutPanelCollection() {
            return _ShortcutPanelCollection;
        }
        /// <summary>
        /// The previous merge is always undone first, so only the focused table panel's ribbon is
        /// merged. The first merged page is selected when one exists. Any focused control that is
        /// not a TableControlPanel leaves the ribbon unmerged.
        /// </summary>
        private void aBookTab_FocusedPageChanged(object sender, EventArgs e) {
            TableControlPanel _Ctrl = aBookTab.GetFocusedControl() as TableControlPanel;
            if (_Ctrl != null) {
                Ribbon.UnMergeRibbon();
                Ribbon.MergeRibbon(_Ctrl.GetRibbonMenu());
                if (Ribbon.MergedCategories.Count > 0 && Ribbon.MergedCategories[0].Pages.Count > 0) {
                    Ribbon.SelectedPage = Ribbon.MergedCategories[0].Pages[0];
                }
            } else {
                Ribbon.UnMergeRibbon();
            }
        }
        private void BaseBookRibbonForm_FormClosed(object sender, FormClosedEventArgs e) {
            if (_TagCloud != null) {
                _TagCloud.Close();
                _TagCloud = null;
            }

            // Saved as six comma-separated values. For example, _LastRect (10,20,1024,768) with
            // the window maximized and the ribbon not minimized gives "10,20,1024,768,1,0".
            Registry.SaveUserKey("Windows", "MainScreen",
                String.Format("{0},{1},{2},{3},{4},{5}", _LastRect.Left, _LastRect.Top, _LastRect.Width, _LastRect.Height, WindowState == FormWindowState.Maximized ? "1" : "0", aRibbon.Minimized ? "1" : "0"));

            aBookTab.Close();
            // The book is closed here only if it is still open at this point.
            if (BookObject != null)
                CloseCurrentBook();
        }
        /// <summary>
        /// Returns false, and clears nothing, when any child form stays open. _RefreshLayout lets
        /// the caller skip RefreshBookLayout.
        /// </summary>
        private bool CloseCurrentBook(bool _RefreshLayout = true) {
            bool _Result = CloseAllChildForm();
            if (_Result) {
                //Save current layout
                SaveShortcutLayout();

                //Auto Backup
                AutoBackup();

                //Clear data information
                BookObject = null;
                Connection = null;
                _LoginUserAuthentication = null;

                // The keys are copied to an array first, so the loop is not disturbed if
                // RemoveDashboard changes _DashboardCollection.
                foreach (BasePluginObject _Data in _DashboardCollection.Keys.ToArray<BasePluginObject>()) {
                    RemoveDashboard(_Data);
                }

                aTag.Checked = false;
                aBookTab.RemoveAllBaseControl();

                if (_TagCloud != null) {
                    _TagCloud.Close();
                    _TagCloud = null;
                }

                //Refresh book layout
                if (_RefreshLayout) RefreshBookLayout();

                //Clear Caption & Book Recent List
                aRibbon.ApplicationDocumentCaption = "";

                //Clear Global Information
                BookObject.GlobalConstantList = null;
                BookObject.TableConstantList = new Dictionary<long, List<ConstantObject>>();
            }
            return _Result;
        }
        private bool CloseAllChildForm() {
            // The forms are copied into an array because each Close raises OnChildFormClosed,
            // which removes entries from _ChildFormList while this loop runs.
            BaseNormalRibbonForm[] _Frms = new BaseNormalRibbonForm[_ChildFormList.Count];
            _ChildFormList.Values.CopyTo(_Frms, 0);
            foreach (BaseNormalRibbonForm _Frm in _Frms) {
                if (_Frm.Tag is string) {
                    //Copy Tag Value First for removing a ui from _ChildFormList
                    string _Key = (string)_Frm.Tag;

                    //Close ChildCtrl
                    _Frm.Close();

                    // A form whose closing was cancelled is not disposed and keeps its entry. That
                    // keeps the count above zero, so the method returns false and PluginHandler is
                    // not asked to close. Forms whose Tag is not a string are skipped and also
                    // keep the count above zero.
                    if (_Frm.IsDisposed) {
                        //Remove Object From _ChildFormList
                        _ChildFormList.Remove(_Key);
                    }
                }
            }

            // PluginHandler is asked to close its forms only after every child form has gone. Its
            // result then becomes the overall result.
            bool _Result = _ChildFormList.Count <= 0;
            if (_Result) {
                //Close Plugin Form
                _Result = PluginHandler.CloseAll();
            }
            //Return Result
            return _Result;
        }
        /// <summary>
        /// The user's custom layout is saved in every case. The shortcut, main and dashboard
        /// settings are saved only while both the book and the connection are set.
        /// </summary>
        private void SaveShortcutLayout() {
            //Save Book Layout
            SaveBookUserCustomLayout();

            //Save Shortcut Layout
            if (BookObject == null || Connection == null) {
            } else {
                aBookTab.CloseDesignMode();

                //Save Shortcut Layout
                int _CountIdx = 0;
                string _ObjectKey;
                foreach (ShortcutPanel _ShortcutPanel in _ShortcutPanelCollection) {
                    // Keys follow the panel order: shortcut_layout0, shortcut_layout1, and so on.
                    // Each property is written to the book and then saved on its own.
                    _ObjectKey = String.Format("shortcut_layout{0}", _CountIdx++);
                    BookObject.AddProperty(_ObjectKey, _ShortcutPanel.GetLayout());
                    Connection.SaveBookSetting(BookObject, _ObjectKey);
                }

                //Save Main Layout
                BookObject.AddProperty("shortcut_layout_main", aBookTab.GetLayout());
                Connection.SaveBookSetting(BookObject, "shortcut_layout_main");

                //Save Dashboard Information
                IEnumerable<string> _MD5List = _DashboardCollection.Keys.Select(_PluginData => _PluginData.GetMD5String());
                // With no dashboard entries, null is stored instead of an empty serialized array.
                byte[] _ObjList = null;
                if (_MD5List.Count() > 0) {
                    _ObjList = Utilities.Serialize<string[]>(_MD5List.ToArray<string>());
                }
                BookObject.AddProperty("dashboard_plugin_list", _ObjList);
                Connection.SaveBookSetting(BookObject, "dashboard_plugin_list");

                //Save Dashboard Information For Table Filter
                IEnumerable<KeyValuePair<string, string>> _MD5FilterList = _DashboardCollection.Keys.Select(_PluginData => new KeyValuePair<string, string>(_PluginData.GetMD5String(), _DashboardCollection[_PluginData].DataFilter));
                byte[] _ObjList2 = null;
                if (_MD5FilterList.Count() > 0) {
                    _ObjList2 = Utilities.Serialize<KeyValuePair<string, string>[]>(_MD5FilterList.ToArray<KeyValuePair<string, string>>());
                }
                BookObject.AddProperty("dashboard_plugin_list_filter", _ObjList2);
                Connection.SaveBookSetting(BookObject, "dashboard_plugin_list_filter");                
            }
        }
        /// <summary>
        /// When the mouse enters one shortcut panel, hover drawing is reset on every other panel,
        /// so only one panel shows a hover state.
        /// </summary>
        private void OnShortcutPanelMouseEnter(object sender, EventArgs e) {
            foreach (ShortcutPanel _ShortcutPanel in _ShortcutPanelCollection) {
                if (_ShortcutPanel != sender) {
                    _ShortcutPanel.StartResetAllItemMouseDrawing(null);
                }
            }
        }
        #endregion
    }
}
