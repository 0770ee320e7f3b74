/*
 * Handles the main book window's reactions to plugin and schema changes, home-panel shortcut
 * clicks and drags, book creation and opening, user login, and switching the ribbon between its
 * no-book and logged-in states. Books are opened by building a VistaDBBookConnection from a file
 * path and handing it to OpenBook. Connection, BookObject and _LoginUserAuthentication are the
 * shared state that the rights checks and status methods read. Login and Logout change
 * _LoginUserAuthentication and then call RefreshBookLayout. That method picks ShowLoginStatus,
 * ShowLogoutStatus or ShowEmptyStatus, and ShowLoginStatus in turn calls RefreshAuthentication,
 * which gates ribbon groups through CheckAuthenticationRight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using EvlaVia.BookWindows.General;
using DevExpress.XtraBars.Toolbar;

using EvlaVia.BookWindows.Options;
using static EvlaVia.BookWindows.Common;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.Dashboard;
using DevExpress.XtraBars.Helpers;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using static EvlaVia.BookWindows.Book.BookPanel;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using EvlaVia.BookWindows.Book;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.Office;
using DevExpress.XtraWizard;
using System.IO;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.License;
using NPOI.SS.Formula.Functions;
using System.Security;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseBookRibbonForm : RibbonForm
    {
        /// <summary>
        /// The book panel is refreshed for every change type before the dashboards are looked at.
        /// Add needs nothing further, because a dashboard only exists in _DashboardCollection once
        /// it has been opened.
        /// </summary>
        private void OnBookEventBookPluginChanged(object sender, EvlaVia.BookWindows.Book.BookEvent.BookPluginChangedArgs e)
        {
            RefreshBookPanel();
            switch (e.ChangeType)
            {
                case EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Add:
                    break;
                case EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Update:
                    // An open dashboard for an updated plugin reloads its data in place, but only
                    // if its viewer implements IPluginViewer; other viewers are left as they are.
                    if (_DashboardCollection.ContainsKey(e.PluginObject))
                    {
                        if (_DashboardCollection[e.PluginObject] is IPluginViewer)
                        {
                            (_DashboardCollection[e.PluginObject] as IPluginViewer).LoadData(e.PluginObject);
                        }
                    }
                    break;
                case EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Delete:
                    // The viewer must be read from _DashboardCollection before the entry is
                    // removed, because RemoveDashboard needs it. Removing the entry afterwards
                    // drops the mapping from the deleted plugin.
                    if (_DashboardCollection.ContainsKey(e.PluginObject))
                    {
                        aBookTab.RemoveDashboard(_DashboardCollection[e.PluginObject]);
                        _DashboardCollection.Remove(e.PluginObject);
                    }
                    break;
            }
        }

        /// <summary>
        /// Like the plugin handler, this refreshes the book panel first. Only a table deletion
        /// affects open dashboards.
        /// </summary>
        private void OnBookEventBookSchemaChanged(object sender, EvlaVia.BookWindows.Book.BookEvent.BookSchemaChangedArgs e)
        {
            RefreshBookPanel();
            switch (e.ChangeType)
            {
                case EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Add:
                    break;
                case EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Update:
                    break;
                case EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Delete:
                    // Every open dashboard whose plugin belongs to the deleted table is taken out
                    // of the tab, matching by table ID rather than by object reference.
                    foreach (BasePluginObject pluginObject in _DashboardCollection.Keys)
                    {
                        if (pluginObject.Table.ID == e.TableObject.ID)
                        {
                            aBookTab.RemoveDashboard(_DashboardCollection[pluginObject]);
                        }
                    }
                    break;
            }
        }

        private void OnSearchKeyKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key is recorded in the search box's Tag; other keys leave the Tag
            // unchanged.
            if (e.KeyCode == Keys.Return)
            {
                aSearchKey.Tag = e.KeyCode;
            }
        }

        /// <summary>
        /// Reads the saved main-window placement as comma-separated fields: x, y, width, height,
        /// then optional maximized and ribbon-minimized flags. For example, "100,50,1024,768,1,0"
        /// places the form at (100,50) with size 1024x768, maximizes it and leaves the ribbon
        /// expanded. An empty value keeps the designer defaults.
        /// </summary>
        private void RestoreWindowSize()
        {
            string sizeString = Registry.GetUserKey("Windows", "MainScreen", "");
            if (!string.IsNullOrEmpty(sizeString))
            {
                string[] pieces = sizeString.Split(",".ToCharArray());
                // Four fields are enough for position and size. A field that fails to convert is
                // swallowed by the catch, so the settings already applied before that field,
                // including the Manual start position, stay in effect.
                if (pieces.Length >= 4)
                    try
                    {
                        this.StartPosition = FormStartPosition.Manual;
                        this.Location = new Point(Convert.ToInt32(pieces[0]), Convert.ToInt32(pieces[1]));
                        this.Size = new Size(Convert.ToInt32(pieces[2]), Convert.ToInt32(pieces[3]));
                        // The saved size is raised to MinimumSize in each dimension, so a stored
                        // 200-pixel width on a form with a 600-pixel minimum opens 600 wide.
                        if (this.Width < this.MinimumSize.Width) this.Width = this.MinimumSize.Width;
                        if (this.Height < this.MinimumSize.Height) this.Height = this.MinimumSize.Height;
                    }
                    catch (Exception)
                    {
                    }
                // The flags are only honoured when all six fields exist, and only the exact text
                // "1" turns them on.
                if (pieces.Length >= 6)
                {
                    try
                    {
                        if (pieces[4] == "1") this.WindowState = FormWindowState.Maximized;
                        if (pieces[5] == "1") aRibbon.Minimized = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Pins the currently selected panel item onto the shortcut panel stored in the clicked
        /// button's Tag. Nothing happens if no panel item is selected, or if the user lacks write
        /// rights on the layout; in that case a refusal dialog is shown.
        /// </summary>
        private void OnShortcutBarButtonItemItemClick(object sender, ItemClickEventArgs e)
        {
            if (_PanelItem != null)
            {
                ShortcutPanel pShortcutPanel = e.Item.Tag as ShortcutPanel;
                if (pShortcutPanel != null)
                {
                    if (CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, true))
                    {
                        // A table and a plugin object are passed to different AddItem overloads;
                        // any other kind of item is ignored.
                        if (_PanelItem.ActualItem is TableObject) pShortcutPanel.AddItem(_PanelItem.ActualItem as TableObject);
                        else if (_PanelItem.ActualItem is BasePluginObject) pShortcutPanel.AddItem(_PanelItem.ActualItem as BasePluginObject);
                    }
                }
            }
        }

        private void OnUserLoginOkClicked(object sender, EventArgs e)
        {
            TriggerLoginLogout();
        }

        /// <summary>
        /// Home-panel shortcut keys are file paths, so the shortcut's actual item is turned into a
        /// FileInfo. OnHomePanelItemClick later checks that FileInfo to see whether the file
        /// exists.
        /// </summary>
        private void OnHomePanelShortcutItemRequest(object sender, EvlaVia.BookWindows.Book.BookPanel.ShortcutItemRequestArgs e)
        {
            if (e.ShortcutItem != null)
            {
                FileInfo pInfo = new FileInfo(e.ShortcutItem.Key);
                e.ShortcutItem.ActualItem = pInfo;
            }
        }

        /// <summary>
        /// Copy is allowed only when the dragged shortcut comes from a different parent than the
        /// target. Dropping inside the same parent leaves the drag effect as it was.
        /// </summary>
        private void OnHomePanelItemDragOver(object sender, DragItem.DragItemDragOverArgs e)
        {
            if (e.Item is EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem)
            {
                DragItem pDragItem = _HomePanel.GetDragItemByShortcutItem(e.Item as EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem);
                if (pDragItem != null)
                {
                    if (pDragItem.Parent != e.TargetDragItem.Parent)
                    {
                        e.Args.Effect = DragDropEffects.Copy;
                    }
                }
            }
        }

        private void OnHomePanelItemMouseDown(object sender, DragItem.DragItemMouseDownArgs e)
        {
            // Only a right-click on an item that has a shortcut opens the context menu. The
            // shortcut is remembered in _ShortcutItem so that menu commands can act on it after
            // the popup closes.
            if (e.Args.Button == MouseButtons.Right)
            {
                if (e.Item.ShortcutItem != null)
                {
                    _ShortcutItem = e.Item.ShortcutItem;
                    aHomeShortcutItemMenu.MenuCaption = string.Format("{0} : {1}", "Book", e.Item.Caption);
                    aHomeShortcutItemMenu.ShowPopup(e.ScreenPosition);
                }
            }
        }

        private void OnHomePanelItemClick(object sender, EvlaVia.BookWindows.Dashboard.HomePanel.ItemClickArgs e)
        {
            // Clicking a file shortcut opens that file as a book through a fresh
            // VistaDBBookConnection with empty credential arguments. A missing file shows an error
            // and opens nothing.
            if (e.ActualItem is FileInfo)
            {
                FileInfo pInfo = e.ActualItem as FileInfo;
                if (pInfo.Exists)
                {
                    VistaDBBookConnection pConnection = new VistaDBBookConnection();
                    pConnection.Init(pInfo.FullName, "", "", "", false);
                    OpenBook(pConnection);
                }
                else
                {
                    MessageDialog.GetErrorMessageDialog("Cannot open the file!").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Designer-visible properties. Status, StatusImage, Info and Path pass straight through to
        /// status-bar items, and the ShowXStatus methods write to them.
        /// </summary>
        [Category("General")]
        public string FormKey { get; set; }

        [Category("General")]
        public string Status
        {
            get { return aStatusText.Caption; }
            set { aStatusText.Caption = value; }
        }

        [Category("General")]
        public Image StatusImage
        {
            get { return aStatusText.Glyph; }
            set { aStatusText.Glyph = value; }
        }

        [Category("General")]
        public string Info
        {
            get { return aInfoText.Caption; }
            set { aInfoText.Caption = value; }
        }

        /// <summary>
        /// Because this property is also named Path, code in this class must write Common.Path to
        /// reach the shared path helper.
        /// </summary>
        [Category("General")]
        public string Path
        {
            get { return aPathText.Caption; }
            set { aPathText.Caption = value; }
        }

        [Category("General")]
        public BaseBookDBConnection Connection { get; set; }

        [Category("General")]
        public BookObject BookObject { get; set; }

        /// <summary>
        /// Hooks for derived forms. The return value of the Book* methods is false from every
        /// implementation shown here, including those that do real work.
        /// </summary>
        protected virtual bool BookFormClose()
        {
            return true;
        }

        protected virtual void BookFormCloseAllBooks()
        {
        }

        protected virtual bool BookFormOptions()
        {
            return false;
        }

        /// <summary>
        /// Shows the global options dialog with its general, data and style pages, each initialised
        /// without a book or connection. Accepting applies the changes in order: editor style
        /// first, then paths, then the recent-book list is saved and reloaded, and finally the home
        /// panel's documents are reloaded, presumably so that each of these picks up the new
        /// settings.
        /// </summary>
        protected virtual bool BookFormGlobalOptions()
        {
            using (BaseOptionsForm pForm = new BaseOptionsForm())
            {
                BaseThreadUserControl pControl = new GlobalGeneralOptions();
                pControl.Init(null, null);
                pForm.AddBaseControl(pControl);

                pControl = new GlobalDataOptions();
                pControl.Init(null, null);
                pForm.AddBaseControl(pControl);

                pControl = new GlobalStyleOptions();
                pControl.Init(null, null);
                pForm.AddBaseControl(pControl);

                if (pForm.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    EditorStyle.Instance.ChangeStyle();
                    Common.Path.ChangePath();

                    SaveRecentBookList();
                    LoadRecentBookList();

                    _HomePanel.LoadMyDocuments();

                    this.Cursor = Cursors.Default;
                }
            }
            return false;
        }

        protected virtual bool BookFormNew()
        {
            return BookFormNewDialog(null);
        }

        /// <summary>
        /// Lets the user pick a template, from all templates or from one category, together with a
        /// target path. The template is then copied to that path and the copy is opened as a book.
        /// </summary>
        private bool BookFormNewDialog(EvlaVia.BookWindows.Book.Category pCategory)
        {
            this.Cursor = Cursors.WaitCursor;

            string PTemplatePath = "";
            string PTargetPath = "";

            // Only the chosen paths are kept from the dialog. The copy and open happen after the
            // dialog is disposed.
            using (BaseNormalRibbonForm pForm = new BaseNormalRibbonForm())
            {
                pForm.StatusBar.Visible = false;

                EvlaVia.BookWindows.Book.Template.TemplateBookControl pControl = new EvlaVia.BookWindows.Book.Template.TemplateBookControl();
                pControl.Kind = EvlaVia.BookWindows.Book.Template.TemplateBookControl.ControlKind.CreateBook;
                if (pCategory == null) pControl.LoadTemplate();
                else pControl.LoadCategory(pCategory);
                pForm.AddPanel(pControl);

                if (pForm.ShowDialog() == DialogResult.OK)
                {
                    FileInfo pInfo = pControl.GetFocusedFileInfo();
                    if (pInfo != null)
                    {
                        PTemplatePath = pInfo.FullName;
                        PTargetPath = pControl.NewFilePath;
                    }
                }
            }

            // An empty template path means the dialog was cancelled or nothing was focused, so no
            // copy is attempted.
            if (!string.IsNullOrEmpty(PTemplatePath))
            {
                try
                {
                    // If CopyBookFiles returns false, nothing is opened and no message is shown.
                    // Only an exception produces the error dialog.
                    bool pSuccess = General.Utilities.CopyBookFiles(PTemplatePath, PTargetPath);
                    if (pSuccess)
                    {
                        VistaDBBookConnection pConnection = new VistaDBBookConnection();
                        pConnection.Init(PTargetPath, "", "", "", false);

                        OpenBook(pConnection);
                    }
                }
                catch (Exception e1)
                {
                    MessageDialog.GetErrorMessageDialog("Fail to create a new Book!", e1.Message).ShowDialog();
                }
            }

            this.Cursor = Cursors.Default;

            return false;
        }

        protected virtual bool BookFormNewTemplate(string pTemplatePath)
        {
            return false;
        }

        /// <summary>
        /// Opens a user-chosen book file. The wait cursor is set for the whole dialog and is reset
        /// whether or not a path was chosen.
        /// </summary>
        protected virtual bool BookFormOpen()
        {
            this.Cursor = Cursors.WaitCursor;

            string PPath = General.Utilities.ShowOpenBookDialog("");
            if (!string.IsNullOrEmpty(PPath))
            {
                VistaDBBookConnection pConnection = new VistaDBBookConnection();
                pConnection.Init(PPath, "", "", "", false);

                OpenBook(pConnection);
            }

            this.Cursor = Cursors.Default;

            return false;
        }

        protected virtual bool BookFormExportTemplate()
        {
            return false;
        }

        /// <summary>
        /// Design mode applies to whichever surface is showing: the home panel when no book is
        /// shown, otherwise the book tab.
        /// </summary>
        protected virtual void OpenDesignMode()
        {
            if (_HomePanel.Visible) _HomePanel.OpenDesignMode();
            else aBookTab.OpenDesignMode();
        }

        protected virtual void CloseDesignMode()
        {
            if (_HomePanel.Visible) _HomePanel.CloseDesignMode();
            else aBookTab.CloseDesignMode();
        }

        protected virtual void TriggerDesignMode()
        {
            if (_HomePanel.Visible) _HomePanel.TriggerDesignMode();
            else aBookTab.TriggerDesignMode();
        }

        public void RefreshRecentOpenedBook()
        {
        }

        /// <summary>
        /// Chooses the screen state. A book that has no admin login, or one where someone is logged
        /// in, gets the logged-in view. A protected book with nobody logged in gets the logged-out
        /// view, and having no connection or no book gives the empty view.
        /// </summary>
        public void RefreshBookLayout()
        {
            if (Connection != null && BookObject != null)
            {
                if (string.IsNullOrEmpty(BookObject.AdminAuthentication.Login) || _LoginUserAuthentication != null)
                {
                    ShowLoginStatus();
                }
                else
                {
                    ShowLogoutStatus();
                }
            }
            else
            {
                ShowEmptyStatus();
            }

            // Shortcut panels accept drops only when the layout right allows writing. This is
            // checked silently, without a dialog.
            bool pAllowLayout = CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, false);
            _ShortcutPanelCollection.ForEach(item => item.AllowItemDrop = pAllowLayout);

            // The login button's tooltip is rebuilt after the status methods, because they change
            // its caption and description.
            aLoginLogout.SuperTip.Items.Clear();
            aLoginLogout.SuperTip.Items.AddTitle(aLoginLogout.Caption);
            aLoginLogout.SuperTip.Items.Add(aLoginLogout.Description);

            aRibbon.StatusBar.Visible = aShowStatusBar.Checked;
            RefreshModuleMenu();
        }

        /// <summary>
        /// Each ribbon group is enabled according to one key. All keys are checked for write access
        /// and without a dialog, so a user who is not logged in to a protected book sees all these
        /// groups disabled.
        /// </summary>
        private void RefreshAuthentication()
        {
            SetupPageGroup(aCreatePageGroup, CheckAuthenticationRight("$_addtable", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aSearchPageGroup, CheckAuthenticationRight("$_search", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aTabTagPageGroup, CheckAuthenticationRight("$_tag", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aDashboardPageGroup, CheckAuthenticationRight("$_dashboard", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aSchedulePageGroup, CheckAuthenticationRight("$_schedule", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aToolsMaintenanceGroup, CheckAuthenticationRight("$_maintenance", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aToolsOptionsGroup, CheckAuthenticationRight("$_bookoptions", AuthenticationObject.AuthenticationRight.Writable, false));
            SetupPageGroup(aToolsSkinGroup, CheckAuthenticationRight("$_skin", AuthenticationObject.AuthenticationRight.Writable, false));

            aDesignLayout.Enabled = CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, false);
            aResetLayout.Enabled = CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, false);
        }

        /// <summary>
        /// Authentication is required only when a book is open through a connection and its admin
        /// login is set; an empty admin login means the book is unprotected.
        /// </summary>
        private bool IsAuthenticationRequire()
        {
            if (Connection != null && BookObject != null)
            {
                if (!string.IsNullOrEmpty(BookObject.AdminAuthentication.Login))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns whether a license is registered; the edition argument is not consulted in this
        /// method. An unregistered install optionally shows the registration dialog.
        /// </summary>
        public static bool CheckLicense(BookLicense.Edition pEdition = BookLicense.Edition.Professional, bool pShowDialog = true)
        {
            bool pCheck = false;

            BookLicense.RequestLicenseArgs pLicenseInfo = BookLicense.GetLicenseInfo();
            if (pLicenseInfo.IsRegistered)
            {
                pCheck = true;
            }
            else
            {
                if (pShowDialog && !pCheck) MessageDialog.GetInformationMessageDialog("Please register a license key to use this function!\n\nGoto http://www.licensing-portal.example to get a license.", true).ShowDialog();
            }
            return pCheck;
        }

        /// <summary>
        /// A static version of CheckAuthenticationRight that checks any book against any user, and
        /// always shows the refusal dialog on failure. No book, or a book without an admin login,
        /// passes. A protected book with no user fails, and the admin object passes every key. Any
        /// other user is checked by CheckRight, which here always treats unknown keys as ignorable.
        /// </summary>
        public static bool CheckAuthenticationRightBookObject(string pKey, AuthenticationObject.AuthenticationRight pRequireRight, BookObject pBookObject, AuthenticationObject pAuthenticationObject)
        {
            bool pCheck = true;

            BookObject pObject = pBookObject;
            if (pObject == null)
            {
                pCheck = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(pObject.AdminAuthentication.Login))
                {
                    if (pAuthenticationObject != null)
                    {
                        if (pAuthenticationObject == pObject.AdminAuthentication)
                        {
                            pCheck = true;
                        }
                        else
                        {
                            pCheck = pAuthenticationObject.CheckRight(pKey, pRequireRight, true);
                        }
                    }
                    else
                    {
                        pCheck = false;
                    }
                }
            }

            if (!pCheck) MessageDialog.GetErrorMessageDialog("You have no right to access this function! Please contact your adminstrator.").ShowDialog();

            return pCheck;
        }

        /// <summary>
        /// Same decision path as CheckAuthenticationRightBookObject, but against this form's book
        /// and logged-in user. It also requires a connection, through IsAuthenticationRequire.
        /// pIgnoreUnknown is passed to CheckRight so that callers decide how keys the user's rights
        /// do not list are handled.
        /// </summary>
        public bool CheckAuthenticationRight(string pKey, AuthenticationObject.AuthenticationRight pRequireRight, bool pShowDialog = true, bool pIgnoreUnknown = true)
        {
            bool pCheck = true;

            BookObject pObject = this.BookObject;
            if (pObject == null)
            {
                pCheck = true;
            }
            else
            {
                if (IsAuthenticationRequire())
                {
                    if (_LoginUserAuthentication != null)
                    {
                        if (_LoginUserAuthentication == pObject.AdminAuthentication)
                        {
                            pCheck = true;
                        }
                        else
                        {
                            pCheck = _LoginUserAuthentication.CheckRight(pKey, pRequireRight, pIgnoreUnknown);
                        }
                    }
                    else
                    {
                        pCheck = false;
                    }
                }
            }

            if (pShowDialog && !pCheck) MessageDialog.GetErrorMessageDialog("You have no right to access this function! Please contact your adminstrator.").ShowDialog();

            return pCheck;
        }

        /// <summary>
        /// Logs a user in against the open book. The admin login is tried first and then enabled
        /// users. A failed attempt throws before RefreshBookLayout is reached, so the screen and
        /// any earlier logged-in user are left unchanged.
        /// </summary>
        public void Login(string pUsername, string pPassword)
        {
            if (Connection != null && BookObject != null)
            {
                // Stored passwords are compared in the form GetMD5String produces, never as plain
                // text.
                string pMD5Password = BookCore.Common.Utilities.GetMD5String(pPassword);
                if (!string.IsNullOrEmpty(BookObject.AdminAuthentication.Login)) //登录表设置了阿拉密码
                {
                    // The user name is matched case-insensitively, while the password hash must
                    // match with case taken into account.
                    if (string.Compare(pUsername, BookObject.AdminAuthentication.Login, true) == 0) //是Admin登录
                    {
                        if (string.Compare(pMD5Password, BookObject.AdminAuthentication.Password, false) == 0)
                        {
                            _LoginUserAuthentication = BookObject.AdminAuthentication;
                        }
                        else
                        {
                            throw new Exception("Administrator Login Fail!");
                        }
                    }
                    else//是其它用户登录
                    {
                        if (BookObject.Authentication.Count > 0)
                        {
                            // Disabled accounts are filtered out before the password is checked,
                            // so a disabled user fails with the same message as an unknown one.
                            var pItemList = from item in BookObject.Authentication
                                            where string.Compare(pUsername, item.Login, true) == 0 && item.Enabled
                                            select item;
                            if (pItemList.Count() > 0)
                            {
                                // If several enabled accounts share a name, the first one whose
                                // password hash matches becomes the logged-in user.
                                var pTemp = from item in pItemList
                                            where string.Compare(pMD5Password, item.Password, false) == 0
                                            select item;
                                if (pTemp.Count() > 0)
                                {
                                    _LoginUserAuthentication = pTemp.First();
                                }
                                else
                                {
                                    throw new Exception("User Login Fail!");
                                }
                            }
                            else
                            {
                                throw new Exception("User Login Fail!");
                            }
                        }
                        else
                        {
                            throw new Exception("User Login Fail!");
                        }
                    }
                }
                else //不使用密码
                {
                }
            }
            // Also reached when no book is open or the book has no admin login; in those cases
            // only the layout is refreshed.
            RefreshBookLayout();
        }

        public void Logout()
        {
            // The user stays logged in if CloseAllChildForm reports that the child windows could
            // not all be closed.
            if (CloseAllChildForm())
            {
                _LoginUserAuthentication = null;
                RefreshBookLayout();
            }
        }

        /// <summary>
        /// No-book view: book commands are disabled, only the home panel is shown, and the app
        /// panel leaves design mode before it is hidden. Design and reset commands stay enabled but
        /// act on the welcome layout. Every permission-driven group is turned off, including the
        /// protect group.
        /// </summary>
        private void ShowEmptyStatus()
        {
            aCloseBook.Enabled = false;
            aCloseAllWindows.Enabled = false;
            aShowBookPanel.Enabled = false;
            aAppPanel.Enabled = false;
            aBookPanel.Visible = false;
            aBookSplitter.Visible = false;

            aBookTab.Visible = false;
            _UserLogin.Visible = false;
            _HomePanel.Visible = true;
            _AppPanel.CloseDesignMode();
            _AppPanel.Visible = false;

            aLoginLogout.ImageIndex = 55;
            aLoginLogout.LargeImageIndex = 55;
            aLoginLogout.Caption = "Login";
            aLoginLogout.Description = "Login to access the Book";
            RefreshMenuCaption(aLoginLogout);
            aLoginLogout.Enabled = false;
            aExportTemplate.Enabled = false;

            aDesignLayout.Enabled = true;
            aResetLayout.Enabled = true;
            aDesignLayout.Description = "Design the welcome layout";
            aResetLayout.Description = "Reset the welcome layout";
            RefreshMenuCaption(aDesignLayout);
            RefreshMenuCaption(aResetLayout);

            SetupPageGroup(aCreatePageGroup, false);
            SetupPageGroup(aSearchPageGroup, false);
            SetupPageGroup(aToolsProtectGroup, false);
            SetupPageGroup(aToolsMaintenanceGroup, false);
            SetupPageGroup(aToolsOptionsGroup, false);
            SetupPageGroup(aTabTagPageGroup, false);
            SetupPageGroup(aDashboardPageGroup, false);
            SetupPageGroup(aSchedulePageGroup, false);

            Info = "-";
            // The path is still shown if a BookObject is set without a connection, because that
            // case also lands here.
            Path = BookObject == null ? "" : BookObject.SourcePath;
            Status = "Ready";

            // Undoes any ribbon merge a child window made, since no book windows remain to own
            // merged items.
            this.Ribbon.UnMergeRibbon();
        }

        /// <summary>
        /// Logged-in view. Layout is suspended while panels change visibility and z-order, and
        /// resumed at the end.
        /// </summary>
        private void ShowLoginStatus()
        {
            this.SuspendLayout();

            aCloseBook.Enabled = true;
            aCloseAllWindows.Enabled = true;
            aShowBookPanel.Enabled = true;
            aAppPanel.Enabled = true;

            // When the app panel is checked, it takes the client area and the book panel and tab
            // are hidden. Otherwise the book panel follows the Show Book Panel check and the tab
            // is brought to the front.
            if (aAppPanel.Checked)
            {
                aBookPanel.Visible = false;
                aBookSplitter.Visible = false;
                _AppPanel.Visible = true;
                _AppPanel.BringToFront();
            }
            else
            {
                _AppPanel.CloseDesignMode();
                _AppPanel.Visible = false;

                if (aShowBookPanel.Checked)
                {
                    aBookPanel.Visible = true;
                    aBookSplitter.Visible = true;
                    aBookPanel.BringToFront();
                    aBookSplitter.BringToFront();
                }
                else
                {
                    aBookPanel.Visible = false;
                    aBookSplitter.Visible = false;
                }

                aBookTab.Visible = true;
                aBookTab.BringToFront();
            }

            _UserLogin.Visible = false;
            _HomePanel.Visible = false;

            // Logging out is offered only for protected books; for an unprotected book the button
            // shows Logout but stays disabled.
            aLoginLogout.Enabled = IsAuthenticationRequire();
            aLoginLogout.ImageIndex = 56;
            aLoginLogout.LargeImageIndex = 56;
            aLoginLogout.Caption = "Logout";
            aLoginLogout.Description = "Logout to lock the Book";
            RefreshMenuCaption(aLoginLogout);
            aExportTemplate.Enabled = true;

            aDesignLayout.Enabled = true;
            aResetLayout.Enabled = true;
            aDesignLayout.Description = "Design the home page layout";
            aResetLayout.Description = "Reset the home page layout";
            RefreshMenuCaption(aDesignLayout);
            RefreshMenuCaption(aResetLayout);

            SetupPageGroup(aToolsProtectGroup, true);

            // Group states from RefreshAuthentication are applied here and may be overridden
            // further down for the app-panel view, so this call must come before that override.
            RefreshAuthentication();

            // An ordinary logged-in user can only change their own password. The admin, or anyone
            // on an unprotected book, gets the book password command, and user management is
            // offered only when the book is protected.
            if (_LoginUserAuthentication != null && _LoginUserAuthentication != BookObject.AdminAuthentication)
            {
                aUserPassword.Enabled = true;
                aPassword.Enabled = false;
                aUser.Enabled = false;
            }
            else
            {
                aUserPassword.Enabled = false;
                aPassword.Enabled = true;
                aUser.Enabled = IsAuthenticationRequire();
            }

            // The status bar shows the user's display name, falls back to the login, and shows "-"
            // when nobody is logged in.
            Info = _LoginUserAuthentication == null ? "-" : string.IsNullOrEmpty(_LoginUserAuthentication.DisplayName) ? _LoginUserAuthentication.Login : _LoginUserAuthentication.DisplayName;
            Path = BookObject == null ? "" : BookObject.SourcePath;
            Status = "Logged In";
            // In the app-panel view, book-editing groups, the book-panel toggle and layout design
            // are disabled whatever the user's rights allow.
            if (aAppPanel.Checked)
            {
                SetupPageGroup(aCreatePageGroup, false);
                SetupPageGroup(aSearchPageGroup, false);
                SetupPageGroup(aTabTagPageGroup, false);
                SetupPageGroup(aDashboardPageGroup, false);
                SetupPageGroup(aSchedulePageGroup, false);
                aShowBookPanel.Enabled = false;

                aDesignLayout.Enabled = false;
                aResetLayout.Enabled = false;
            }

            // The ribbon merge is refreshed with no child window, so the main ribbon reflects the
            // state set above.
            RefreshMergeMenu(null);

            this.ResumeLayout();
        }
    }
}
