/*
 * Drives the main ribbon form through a book's life: opening a book from a connection or a file
 * path, keeping a most-recently-opened list in Registry user keys, restoring the dashboard and
 * shortcut layouts stored as book properties, and switching the ribbon into its logged-out state.
 * OpenBook is the central path. It closes any current book, opens the connection, rebuilds the
 * book panel and shortcut layouts, then moves the path to the front of the recent list, saves the
 * list and reloads it into the menus. Supporting methods merge a child control's ribbon into the
 * form, rebuild tooltips to show shortcut keys, and keep named image lists. Status updates that
 * may come from worker threads, such as the progress bar and the pin icon, are marshalled to the
 * UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Options;
using EvlaVia.BookWindows.Version;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseBookRibbonForm : RibbonForm
    {
        /// <summary>
        /// Puts the form into its logged-out state. It hides the book panel, splitter and tab,
        /// shows the login control centred with cleared credentials, disables the item groups that
        /// need a session and unmerges any child ribbon. aCloseBook stays enabled, so a loaded book
        /// can still be closed while logged out.
        /// </summary>
        private void ShowLogoutStatus()
        {
            this.aCloseBook.Enabled = true;
            this.aCloseAllWindows.Enabled = false;
            this.aShowBookPanel.Enabled = false;
            this.aAppPanel.Enabled = false;
            this.aBookPanel.Visible = false;
            this.aBookSplitter.Visible = false;
            this.aBookTab.Visible = false;

            // Centres the control with integer division. For example, an 800-pixel panel and a
            // 300-pixel control give x = 250. Setting Anchor to None afterwards lets WinForms keep
            // it roughly centred when the panel resizes.
            this._UserLogin.Location = new Point((this.aMainPanel.Width - this._UserLogin.Width) / 2, (this.aMainPanel.Height - this._UserLogin.Height) / 2);
            this._UserLogin.Visible = true;
            this._UserLogin.Password = "";
            this._UserLogin.Username = "";
            this._UserLogin.SetFocus();
            this._HomePanel.Visible = false;
            this._AppPanel.CloseDesignMode();
            this._AppPanel.Visible = false;
            this._UserLogin.Anchor = AnchorStyles.None;
            // The Login button is usable only when the book requires authentication.
            this.aLoginLogout.Enabled = this.IsAuthenticationRequire();
            this.aLoginLogout.ImageIndex = 55;
            this.aLoginLogout.LargeImageIndex = 55;
            this.aLoginLogout.Caption = "Login";
            this.aLoginLogout.Description = "Login to access the Book";
            // Tooltips are rebuilt from Caption and Description, so this call must come after both
            // are changed.
            this.RefreshMenuCaption(this.aLoginLogout);
            this.aExportTemplate.Enabled = false;
            this.aDesignLayout.Enabled = false;
            this.aResetLayout.Enabled = false;
            this.aDesignLayout.Description = "Design the home page layout";
            this.aResetLayout.Description = "Reset the home page layout";
            this.RefreshMenuCaption(this.aDesignLayout);
            this.RefreshMenuCaption(this.aResetLayout);
            // Each loop has the same effect as SetupPageGroup(group, false) on that group.
            foreach (BarItemLink _BarItemLink in this.aCreatePageGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aSearchPageGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aToolsProtectGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aToolsMaintenanceGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aToolsOptionsGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aTabTagPageGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aDashboardPageGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            foreach (BarItemLink _BarItemLink in this.aSchedulePageGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = false;
            }
            this.Info = "-";
            // Keeps showing the path of a book that is still loaded, or nothing when no book is
            // open.
            this.Path = this.BookObject == null ? "" : this.BookObject.SourcePath;
            this.Status = "Logged Out";
            this.Ribbon.UnMergeRibbon();
        }

        /// <summary>
        /// Sets Enabled on the item behind every link in the group, whichever page it sits on.
        /// </summary>
        private void SetupPageGroup(RibbonPageGroup pGroup, bool pEnabled)
        {
            foreach (BarItemLink _BarItemLink in pGroup.ItemLinks)
            {
                _BarItemLink.Item.Enabled = pEnabled;
            }
        }

        /// <summary>
        /// Rebuilds the recent-book list from slots named Recent_01, Recent_02 and so on, up to the
        /// RecentBookCount option (default 10). For example, i = 9 reads Recent_10. Empty slots are
        /// skipped, so the in-memory list comes out compacted. Each path gets a nav item in both
        /// aRecentOpenedBook and aRecentGroup, and the home panel reloads its own copy last.
        /// </summary>
        private void LoadRecentBookList()
        {
            Int32 _MaxCount = Convert.ToInt32(this._OptionsGlobal.GetNumberValue("RecentBookCount", 10));
            this._RecentBookList.Clear();
            // The loop checks only aRecentGroup's link count, so it depends on removing the item
            // from aRecentOpenedBook also dropping its link from the group.
            while (this.aRecentGroup.ItemLinks.Count > 0)
            {
                this.aRecentOpenedBook.Items.Remove(this.aRecentGroup.ItemLinks[0].Item);
            }
            for (int i = 0; i < _MaxCount; i++)
            {
                string s = Registry.GetUserKey("Main", string.Format("Recent_{0:00}", i + 1), "");
                if (string.IsNullOrEmpty(s)) continue;
                this._RecentBookList.Add(s);
                // The caption is the full path, and the click handler opens whatever the caption
                // holds. EllipsisPath only shortens how it is displayed.
                DevExpress.XtraNavBar.NavBarItem _Item = new DevExpress.XtraNavBar.NavBarItem(s);
                _Item.LinkClicked += OnRecentBookLinkClicked;
                this.aRecentOpenedBook.Items.Add(_Item);
                this.aRecentGroup.ItemLinks.Add(_Item);
                _Item.Appearance.TextOptions.Trimming = Trimming.EllipsisPath;
                // Recent entries use the same icon as aTableAdd.
                _Item.SmallImageIndex = this.aTableAdd.ImageIndex;
                _Item.LargeImageIndex = this.aTableAdd.LargeImageIndex;
            }
            this._HomePanel.LoadRecentBookList();
        }

        /// <summary>
        /// Closes the application menu popup before opening, since the open may show dialogs. A
        /// missing file only shows an error, and the entry stays in the list.
        /// </summary>
        private void OnRecentBookLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.aApplicationMenu.HidePopup();
            if (File.Exists(e.Link.Item.Caption))
            {
                // Recent books are opened by path with empty credential arguments, the same way
                // OpenBookTable does it.
                VistaDBBookConnection _Connection = new VistaDBBookConnection();
                _Connection.Init(e.Link.Item.Caption, "", "", "", false, ConnectionType.BookPath);
                this.OpenBook(_Connection);
            }
            else
            {
                MessageDialog.GetErrorMessageDialog("Cannot open the file!").ShowDialog();
            }
        }

        /// <summary>
        /// Writes the list in order into Recent_01 onward, then blanks the slots after it up to
        /// RecentBookCount so a previously longer list leaves no stale entries. Entries beyond the
        /// maximum are still written, but LoadRecentBookList reads only the first RecentBookCount
        /// slots.
        /// </summary>
        private void SaveRecentBookList()
        {
            Int32 _MaxCount = Convert.ToInt32(this._OptionsGlobal.GetNumberValue("RecentBookCount", 10));
            for (int i = 0; i < this._RecentBookList.Count; i++)
            {
                Registry.SaveUserKey("Main", string.Format("Recent_{0:00}", i + 1), this._RecentBookList[i]);
            }
            for (int i = this._RecentBookList.Count; i < _MaxCount; i++)
            {
                Registry.SaveUserKey("Main", string.Format("Recent_{0:00}", i + 1), "");
            }
        }

        /// <summary>
        /// Blanks slots Recent_01 through the given count. It does not change _RecentBookList or
        /// the menus.
        /// </summary>
        private void ClearRecentBookList(Int32 pMaxCount)
        {
            for (int i = 0; i < pMaxCount; i++)
            {
                Registry.SaveUserKey("Main", string.Format("Recent_{0:00}", i + 1), "");
            }
        }

        /// <summary>
        /// Opens the book file at the given path and, if pTableIndex is positive, opens the first
        /// table whose Index matches. The default of -1, and also 0, opens only the book. Nothing
        /// happens if the file does not exist.
        /// </summary>
        public void OpenBookTable(string pConnection, Int64 pTableIndex = -1)
        {
            if (File.Exists(pConnection))
            {
                VistaDBBookConnection _Connection = new VistaDBBookConnection();
                _Connection.Init(pConnection, "", "", "", false, ConnectionType.BookPath);
                this.OpenBook(_Connection);

                if (this.BookObject != null)
                {
                    if (pTableIndex > 0)
                    {
                        // When a login is required and nobody is logged in yet, the book stays
                        // open but the table is not opened.
                        if (this.IsAuthenticationRequire() && this._LoginUserAuthentication == null) return;
                        IEnumerable<TableObject> _TableObjectQuery = from _TableObject in this.BookObject.TableCollection
                                                                     where _TableObject.Index == pTableIndex
                                                                     select _TableObject;
                        if (_TableObjectQuery.Count() > 0)
                        {
                            this.OpenTable(_TableObjectQuery.First());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets derived forms veto an open before the current book is closed. The base form always
        /// allows it.
        /// </summary>
        protected virtual Boolean ShouldOpenBook(BaseBookDBConnection pConnection)
        {
            return true;
        }


        /// <summary>
        /// Main open sequence. It asks ShouldOpenBook, closes the current book (giving up if that
        /// close returns false), then opens the connection under a wait cursor. Connection is
        /// assigned and RefreshBookLayout runs before the result is checked, so both happen even
        /// when Open returns null. An upgrade exception offers an upgrade and then re-enters this
        /// method.
        /// </summary>
        public void OpenBook(BaseBookDBConnection pConnection)
        {
            if (!ShouldOpenBook(pConnection)) return;

            if (this.BookObject != null)
            {
                if (!this.CloseCurrentBook(false)) return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Connection = pConnection;
                this.BookObject = pConnection.Open();
                this.RefreshBookLayout();
                if (this.BookObject != null)
                {
                    this.aRibbon.ApplicationDocumentCaption = this.BookObject.BookName;
                    this.RefreshBookPanel();
                    this.LoadShortcutLayout();
                    // Looks for the path case-insensitively and moves it to the front. For
                    // example, [A, B, C] and opening B gives [B, A, C], while opening D gives [D,
                    // A, B, C]. IndexOf receives the matched entry itself, so it finds it despite
                    // being case-sensitive.
                    Int32 _Index = -1;
                    foreach (string _FileName in this._RecentBookList)
                    {
                        if (string.Compare(_FileName, this.BookObject.SourcePath, true) == 0)
                        {
                            _Index = this._RecentBookList.IndexOf(_FileName);
                            break;
                        }
                    }
                    if (_Index <= -1)
                    {
                        this._RecentBookList.Insert(0, this.BookObject.SourcePath);
                    }
                    else
                    {
                        this._RecentBookList.RemoveAt(_Index);
                        this._RecentBookList.Insert(0, this.BookObject.SourcePath);
                    }

	                // Records the last opened book under its own key, separate from the numbered
	                // recent slots.
	                Registry.SaveUserKey("Main", "LastOpenBookv2", this.BookObject.SourcePath);
                    // Saving and then reloading also trims the in-memory list. With a maximum of
                    // 10 and ten entries, opening a new book makes eleven, saves eleven slots, and
                    // the reload reads back ten, so the oldest entry drops out.
                    this.SaveRecentBookList();
                    this.LoadRecentBookList();
                }
                else
                {
                    MessageDialog.GetErrorMessageDialog("Cannot open the selected Book file!\nPlease make sure the selected Book is correct.").ShowDialog();
                }
            }
            catch (DatabaseUpgradeRequireException)
            {
                // The upgrade goes ahead only if the question dialog returns OK.
                if (MessageDialog.GetQuestionMessageDialog("This Book requires upgrade to open. Do you want to upgrade the Book?").ShowDialog() == DialogResult.OK)
                {
                    if (UpgradeControl.ShowUpgradeForm(pConnection))
                    {
                        // Re-enters OpenBook with the same connection, so ShouldOpenBook is
                        // consulted again. Another upgrade exception would ask the user again.
                        this.OpenBook(pConnection);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageDialog.GetErrorMessageDialog("Cannot open the selected Book file!\n" + ex.Message).ShowDialog();
            }
            // Reached after either catch, because neither rethrows.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the book's saved views from its properties. It reads, in order, the dashboard
        /// filter map, the dashboard plugin list, the main tab layout, and one layout per shortcut
        /// panel. Exceptions are swallowed, so a damaged property leaves a partial layout instead
        /// of failing the open. EndUpdate sits outside the try so it always pairs with BeginUpdate.
        /// </summary>
        private void LoadShortcutLayout()
        {
            this.aBookTab.BeginUpdate();
            try
            {
                //Load shortcut filter
                Dictionary<string, string> _PluginFilterListCollection = new Dictionary<string, string>();
                byte[] _FilterByteArray = this.BookObject.GetProperty<byte[]>("dashboard_plugin_list_filter", null);
                if (_FilterByteArray != null)
                {
                    KeyValuePair<string, string>[] _FilterList = EvlaVia.BookCore.Common.Utilities.Deserialize<KeyValuePair<string, string>[]>(_FilterByteArray, null);
                    // Dictionary.Add throws on a duplicate key. The outer catch then skips the
                    // dashboard and the main tab layout as well.
                    if (_FilterList != null) Array.ForEach(_FilterList, p => _PluginFilterListCollection.Add(p.Key, p.Value));
                }

                //Load Plugin List
                byte[] _DashboardPluginByteArray = this.BookObject.GetProperty<byte[]>("dashboard_plugin_list", null);
                if (_DashboardPluginByteArray != null)
                {
                    string[] _PluginStringList = EvlaVia.BookCore.Common.Utilities.Deserialize<string[]>(_DashboardPluginByteArray, null);
                    if (_PluginStringList != null)
                    {
                        // Picks plugins from every table whose MD5 string appears in the stored
                        // list. The result follows table order, not the stored list's order.
                        IEnumerable<BasePluginObject> _PluginDataList =
                            from _TableObject in this.BookObject.TableCollection
                            from _PluginItem in _TableObject.PluginDataCollection
                            where _PluginStringList.Contains(_PluginItem.GetMD5String())
                            select _PluginItem;
                        this.AddDashboard(_PluginDataList.ToArray(), _PluginFilterListCollection);
                    }
                }


                if (this.BookObject.GetProperty<byte[]>("shortcut_layout_main", null) != null)
                {
                    this.aBookTab.SetLayout(this.BookObject.GetProperty<byte[]>("shortcut_layout_main", null));
                }
            }
            catch (Exception)
            {
            }
            this.aBookTab.EndUpdate();

            // Panel keys are numbered from zero, so the first panel reads shortcut_layout0. The
            // collection order must match the order the layouts were saved in. These keys are
            // distinct from shortcut_layout_main.
            int _Index = 0;
            foreach (ShortcutPanel _Panel in this._ShortcutPanelCollection)
            {
                _Panel.SuspendLayout();
                try
                {
                    // Clearing first means a panel with no saved layout ends up empty instead of
                    // keeping the previous book's items.
                    _Panel.RemoveAllItem();
                    string _Key = string.Format("shortcut_layout{0}", _Index++);
                    if (this.BookObject.GetProperty<byte[]>(_Key, null) != null)
                    {
                        _Panel.SetLayout(this.BookObject.GetProperty<byte[]>(_Key, null));
                    }
                }
                catch (Exception)
                {
                }
                _Panel.ResumeLayout();
            }
            // The app panel copies the shortcut panels only while it is shown; otherwise it is
            // left untouched.
            if (this.aAppPanel.Checked)
            {
                this._AppPanel.ClearShortcutPanel();
                this._AppPanel.LoadShortcutPanel(this._ShortcutPanelCollection);
            }
            // Passing null makes RefreshMergeMenu use the app panel's current control.
            this.RefreshMergeMenu(null);
        }

        /// <summary>
        /// Clears every PluginKind category by turning each enum name back into its value. It then
        /// adds the top-level tables (ParentTableID &lt;= 0) as Table items, and adds the plugins
        /// of every table, child tables included.
        /// </summary>
        private void RefreshBookPanel()
        {
            foreach (string _Name in Enum.GetNames(typeof(PluginKind)))
            {
                PluginKind _Kind = PluginKind.Unknown;
                Enum.TryParse(_Name, out _Kind);
                this.aBookPanel.ClearItem(_Kind);
            }
            if (this.BookObject != null)
            {
                Array.ForEach(this.BookObject.TableCollection.ToArray(), p =>
                {
                    if (p.ParentTableID <= 0) this.aBookPanel.AddItem(p.Caption, p.Description, p, PluginKind.Table);
                    Array.ForEach(p.PluginDataCollection.ToArray(), q => 
                    {
                        this.aBookPanel.AddItem(q);
                    });
                });
            }
        }

        /// <summary>
        /// Saves the home panel layouts and the toggle states to user keys, storing the toggles as
        /// "1" or "0".
        /// </summary>
        private void SaveBookUserCustomLayout()
        {
            Registry.SaveUserKey("Main", "UserCustomShortcut", this._HomePanel.GetLayout());
            Registry.SaveUserKey("Main", "MainPanelLayout", this._HomePanel.GetLayout("panel_layout"));
            
            Registry.SaveUserKey("Main", "MainPanelShowStatusBar", this.aShowStatusBar.Checked ? "1" : "0");
            Registry.SaveUserKey("Main", "MainPanelShowBookPanel", this.aShowBookPanel.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchString", this.aSearchString.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchNumber", this.aSearchNumber.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchDate", this.aSearchDateTime.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchBoolean", this.aSearchBoolean.Checked ? "1" : "0");
        }

        /// <summary>
        /// Applies only the keys that exist. On a first run the designer defaults stay in place.
        /// Any non-empty value other than "1" unchecks the item.
        /// </summary>
        private void LoadBookUserCustomLayout()
        {
            if (Registry.GetUserKey("Main", "UserCustomShortcut", new byte[0]).Length > 0)
            {
                this._HomePanel.SetLayout(Registry.GetUserKey("Main", "UserCustomShortcut", new byte[0]));
            }
            if (Registry.GetUserKey("Main", "MainPanelLayout", new byte[0]).Length > 0)
            {
                this._HomePanel.SetLayout("panel_layout", Registry.GetUserKey("Main", "MainPanelLayout", new byte[0]));
            }

            if (Registry.GetUserKey("Main", "MainPanelShowStatusBar", "") != "")
            {
                this.aShowStatusBar.Checked = Registry.GetUserKey("Main", "MainPanelShowStatusBar", "") == "1" ? true : false;
            }
            if (Registry.GetUserKey("Main", "MainPanelShowBookPanel", "") != "")
            {
                this.aShowBookPanel.Checked = Registry.GetUserKey("Main", "MainPanelShowBookPanel", "") == "1" ? true : false;
            }
            if (Registry.GetUserKey("Search", "SearchString", "") != "") this.aSearchString.Checked = Registry.GetUserKey("Search", "SearchString", "") == "1";
            if (Registry.GetUserKey("Search", "SearchNumber", "") != "") this.aSearchNumber.Checked = Registry.GetUserKey("Search", "SearchNumber", "") == "1";
            if (Registry.GetUserKey("Search", "SearchDate", "") != "") this.aSearchDateTime.Checked = Registry.GetUserKey("Search", "SearchDate", "") == "1";
            if (Registry.GetUserKey("Search", "SearchBoolean", "") != "") this.aSearchBoolean.Checked = Registry.GetUserKey("Search", "SearchBoolean", "") == "1";
        }

        /// <summary>
        /// Flips TopMost directly instead of reading the item's checked state, then updates the pin
        /// icon to match.
        /// </summary>
        private void aAlwaysOnTop_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.TopMost = !this.TopMost;
            this.RefreshFormStatus();
        }

        /// <summary>
        /// May be called from any thread. Off the UI thread, it re-invokes itself through Invoke
        /// and waits. GetImageIndex returns -1 if a pin key is missing.
        /// </summary>
        private void RefreshFormStatus()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new RefreshFormStatusDelegate(this.RefreshFormStatus));
            }
            else
            {
                if (this.TopMost)
                {
                    this.aAlwaysOnTop.ImageIndex = this.GetImageIndex("pin_down");
                    this.aAlwaysOnTop.LargeImageIndex = this.GetImageIndex("pin_down");
                }
                else
                {
                    this.aAlwaysOnTop.ImageIndex = this.GetImageIndex("pin_up");
                    this.aAlwaysOnTop.LargeImageIndex = this.GetImageIndex("pin_up");
                }
            }
        }

        /// <summary>
        /// For every item with a shortcut, in both the form's ribbon and any merged child ribbon,
        /// rewrites the first tooltip entry. That entry is the title added by the single-item
        /// overload.
        /// </summary>
        public void RefreshMenuCaption()
        {
            foreach (BarItem _Item in this.Ribbon.Items)
            {
                if (_Item.ItemShortcut.IsExist)
                {
                    ToolTipTitleItem _Title = _Item.SuperTip.Items[0] as ToolTipTitleItem;
                    _Title.Text = string.Format("{0} ({1})", _Item.Caption, _Item.ItemShortcut);
                }
            }
            if (this.Ribbon.MergedRibbon != null)
            {
                foreach (BarItem _Item in this.Ribbon.MergedRibbon.Items)
                {
                    if (_Item.ItemShortcut.IsExist)
                    {
                        ToolTipTitleItem _Title = _Item.SuperTip.Items[0] as ToolTipTitleItem;
                        _Title.Text = string.Format("{0} ({1})", _Item.Caption, _Item.ItemShortcut);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the item's tooltip with a title and an optional description line. The title
        /// reads "Caption (shortcut)" when a shortcut exists, otherwise just the caption. Call this
        /// again after changing Caption, Description or the shortcut.
        /// </summary>
        public void RefreshMenuCaption(BarItem pItem)
        {
            pItem.SuperTip = new SuperToolTip();
            if (pItem.ItemShortcut.IsExist)
                pItem.SuperTip.Items.AddTitle(string.Format("{0} ({1})", pItem.Caption, pItem.ItemShortcut));
            else
                pItem.SuperTip.Items.AddTitle(pItem.Caption);
            if (!string.IsNullOrEmpty(pItem.Description)) pItem.SuperTip.Items.Add(pItem.Description);
        }

        /// <summary>
        /// Merges the ribbon of the given control, or the app panel's current control when none is
        /// given, but only while the app panel is checked; otherwise it unmerges. Layout is
        /// suspended around the change, and tooltips are refreshed afterwards so merged items also
        /// show their shortcuts.
        /// </summary>
        public void RefreshMergeMenu(BaseThreadUserControl pControl = null)
        {
            this.Ribbon.SuspendLayout();

            if (!this.aAppPanel.Checked)
            {
                this.Ribbon.UnMergeRibbon();
            }
            else
            {
                BaseThreadUserControl _ThreadControl = (pControl == null ? this._AppPanel.GetCurrentControl() : pControl);
                if (_ThreadControl != null)
                {
                    RibbonControl _RibbonControl = _ThreadControl.GetRibbonMenu();
                    if (_RibbonControl != null)
                    {
                        // Hides the child's own ribbon and numbers its visible pages from 10. For
                        // example, three visible pages get MergeOrder 10, 11 and 12. Hidden pages
                        // keep their existing order.
                        _RibbonControl.Visible = false;

                        int _PageOrder = 10;
                        foreach (RibbonPage _Page in _RibbonControl.Pages)
                        {
                            if (_Page.Visible) _Page.MergeOrder = _PageOrder++;
                        }
                    }

                    this.Ribbon.MergeRibbon(_ThreadControl.GetRibbonMenu());

                    // Selects the first visible merged page so the child's commands are in front
                    // after merging.
                    if (this.Ribbon.MergedPages.Count > 0)
                    {
                        foreach (RibbonPage _MergePage in this.Ribbon.MergedPages)
                        {
                            if (_MergePage.Visible)
                            {
                                this.Ribbon.SelectedPage = _MergePage;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    this.Ribbon.UnMergeRibbon();
                }
            }

            this.Ribbon.ResumeLayout();
            this.RefreshMenuCaption();
        }

        /// <summary>
        /// Rebuilds the new-book category menu with one button per category, captioned "Caption
        /// (item count)", for example "Reports (4)". The Category is kept in Tag for the click
        /// handler. If there are no categories, the aNoItem placeholder is shown instead.
        /// </summary>
        private void LoadCategory()
        {
            this.aRibbon.SuspendLayout();
            this.aNewBookCategoryList.ClearLinks();
            List<Category> _CategoryList = new List<Category>();
            _CategoryList.AddRange(Category.GetCategoryCollection(false).ToList());
            if (_CategoryList.Count > 0)
            {
                Array.ForEach(_CategoryList.ToArray(), p =>
                {
                    BarButtonItem _Item = new BarButtonItem(this.aRibbon.Manager, string.Format("{0} ({1})", p.Caption, p.Items.Count()));
                    _Item.Description = p.Description;
                    _Item.Glyph = p.SmallImage;
                    _Item.LargeGlyph = p.LargeImage;
                    _Item.Tag = p;
                    _Item.ItemClick += this.OnCategoryItemClick;
                    this.aNewBookCategoryList.AddItem(_Item);
                });
            }
            else
            {
                this.aNewBookCategoryList.AddItem(this.aNoItem);
            }
            this.aRibbon.ResumeLayout();
        }

        /// <summary>
        /// Items whose Tag is not a Category are ignored.
        /// </summary>
        private void OnCategoryItemClick(object sender, ItemClickEventArgs e)
        {
            Category _Category = e.Item.Tag as Category;
            if (_Category != null)
            {
                this.BookFormNewDialog(_Category);
            }
        }

        /// <summary>
        /// Adds the images to both lists under the same key and returns the small list's last
        /// index. Callers use that index for the large image too, which assumes both lists have
        /// always been filled in step.
        /// </summary>
        public Int32 AddImage(string pKey, Image pSmallImage, Image pLargeImage)
        {
            this.aSmallImages.AddImage(pSmallImage, pKey);
            this.aLargeImages.AddImage(pLargeImage, pKey);
            return this.aSmallImages.Images.Count - 1;
        }

        /// <summary>
        /// Looks the key up in the small image list only. It returns -1 when the key is absent.
        /// </summary>
        public Int32 GetImageIndex(string pKey)
        {
            return this.aSmallImages.Images.Keys.IndexOf(pKey);
        }

        /// <summary>
        /// Resets the bar to 0, sets its caption and range, and shows it. Calls from other threads
        /// are marshalled to the UI thread through a blocking Invoke.
        /// </summary>
        public void BeginProgress(string pCaption, Int32 pMinimum, Int32 pMaximum)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BeginProgressDelegate(this.BeginProgress), pCaption, pMinimum, pMaximum);
            }
            else
            {
                this.aProgressBar.EditValue = 0;
                this.aProgressBar.Caption = pCaption;
                this.aProgress.Minimum = pMinimum;
                this.aProgress.Maximum = pMaximum;
                this.aProgressBar.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Fills the bar to its maximum before hiding it, so the next BeginProgress starts from a
        /// reset value.
        /// </summary>
        public void EndProgress()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EndProgressDelegate(this.EndProgress));
            }
            else
            {
                this.aProgressBar.EditValue = this.aProgress.Maximum;
                this.aProgressBar.Visibility = BarItemVisibility.Never;
            }
        }
    }
}
