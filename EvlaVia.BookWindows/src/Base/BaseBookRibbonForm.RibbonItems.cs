/*
 * Wires the main book form's ribbon commands and shortcut-panel events to the book. Shortcut items
 * are resolved to live tables or plugins and opened on left click; a right click opens a context
 * menu whose remove and edit commands act on the item it stored. The form also handles login,
 * logout and password changes, the user dialog, new tables and plugins, and search results.
 * Dashboards are added, removed and refreshed here as well. Shared state ties the handlers
 * together: _PanelItem is the item selected in the book panel, _ShortcutItem is the last
 * right-clicked shortcut, and _DashboardCollection maps each plugin object to its live dashboard.
 */
using Utilities = EvlaVia.BookCore.Common.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseBookRibbonForm : RibbonForm
    {
        #region OnShortcutPanelShortcutItemRequest(Event)

        private void OnShortcutPanelShortcutItemRequest(object sender, BookPanel.ShortcutItemRequestArgs e)
        {
            if (e.ShortcutItem != null)
            {
                IEnumerable<TableObject> TableObjectList;
                switch (e.ShortcutItem.Kind)
                {
                    case PluginKind.Table:
                        // -1 is only a placeholder; when the key does not parse as an integer, the
                        // request keeps its original, unresolved item.
                        int _TableIndex = -1;
                        if (int.TryParse(e.ShortcutItem.Key, out _TableIndex))
                        {
                            // The table key is the table's Index, not its ID. For example, key "3"
                            // resolves to the table whose Index is 3.
                            TableObjectList = BookObject.TableCollection.Where(_TableObject => _TableObject.Index == _TableIndex);
                            // When several tables share an Index, the first one in collection
                            // order wins. Without a match, e.ShortcutItem is left as sent.
                            if (TableObjectList.Count() > 0) e.ShortcutItem = new BookPanel.PanelShortcutItem(TableObjectList.First());
                        }
                        break;

                    case PluginKind.View:
                    case PluginKind.Chart:
                    case PluginKind.Report:
                    case PluginKind.Schedule:
                    case PluginKind.Mail:
                        {
                            // For every plugin kind the key is the plugin's caption, so matching
                            // is done by caption text alone.
                            string _PluginName = e.ShortcutItem.Key;

                            // Flattens the plugin collections of all tables and keeps the plugin
                            // data whose caption equals the key. The kind of the shortcut is not
                            // part of the filter, and the anonymous pair is projected straight
                            // back to the plugin data.
                            var ViewPluginDataList = from _TableObject in BookObject.TableCollection
                                                     from _PluginData in _TableObject.PluginDataCollection
                                                     where _PluginData.Caption == _PluginName
                                                     select new { _TableObject, _PluginData } into _Query
                                                     select _Query._PluginData;

                            // Resolves to the first caption match in table order. For example, two
                            // tables each holding a plugin captioned "Sales" resolve to the one on
                            // the earlier table.
                            if (ViewPluginDataList.Count() > 0) e.ShortcutItem = new BookPanel.PanelShortcutItem(ViewPluginDataList.First());
                        }
                        break;
                }
            }
        }

        #endregion OnShortcutPanelShortcutItemRequest(Event)

        #region OnShortcutPanelDragItemMouseClick(Event)

        /// <summary>
        /// Only a left click opens anything. It passes the shortcut's MD5 string as the identity
        /// key, its kind, the resolved ActualItem and the shortcut itself to OpenObject. A right
        /// click is handled by the MouseDown handler instead.
        /// </summary>
        private void OnShortcutPanelDragItemMouseClick(object sender, DragItem.DragItemMouseDownArgs e)
        {
            var DragItem = e.Item;
            if (DragItem.ShortcutItem != null)
            {
                if (e.Args.Button == MouseButtons.Left)
                {
                    OpenObject(DragItem.ShortcutItem.GetMD5String(), DragItem.ShortcutItem.Kind, DragItem.ShortcutItem.ActualItem, DragItem.ShortcutItem);
                }
            }
        }

        #endregion OnShortcutPanelDragItemMouseClick(Event)

        #region OnShortcutPanelDragItemMouseDown(Event)

        private void OnShortcutPanelDragItemMouseDown(object sender, DragItem.DragItemMouseDownArgs e)
        {
            if (e.Args.Button == MouseButtons.Left)
            {
                if (e.Item.ShortcutItem != null)
                {
                }
            }
            else if (e.Args.Button == MouseButtons.Right)
            {
                if (e.Item.ShortcutItem != null)
                {
                    // The right-clicked shortcut is stored before the menu shows, because
                    // aRemoveShortcut_ItemClick and aEditShortcut_ItemClick read _ShortcutItem
                    // rather than the event.
                    _ShortcutItem = e.Item.ShortcutItem;
                    // The menu title joins the kind and the item caption, e.g. "Table : Orders".
                    aBookShortcutItemMenu.MenuCaption = string.Format("{0} : {1}", e.Item.ShortcutItem.Kind.ToString(), e.Item.Caption);
                    aBookShortcutItemMenu.ShowPopup(e.ScreenPosition);
                }
            }
        }

        #endregion OnShortcutPanelDragItemMouseDown(Event)

        #region OnShortcutPanelDragItemDragOver(Event)

        /// <summary>
        /// Offers a copy effect only when the dragged shortcut already sits in a shortcut panel
        /// other than the target item's panel. The search stops at the first panel holding it. A
        /// drag within the same panel, or a shortcut found in no panel, leaves Effect unchanged.
        /// </summary>
        private void OnShortcutPanelDragItemDragOver(object sender, DragItem.DragItemDragOverArgs e)
        {
            if (e.Item is BookPanel.PanelShortcutItem)
            {
                foreach (ShortcutPanel _ShortcutPanel in _ShortcutPanelCollection)
                {
                    var _DragItem = _ShortcutPanel.GetDragItemByShortcutItem(e.Item as BookPanel.PanelShortcutItem);
                    if (_DragItem != null)
                    {
                        if (_DragItem.Parent != e.TargetDragItem.Parent)
                        {
                            e.Args.Effect = DragDropEffects.Copy;
                        }
                        break;
                    }
                }
            }
        }

        #endregion OnShortcutPanelDragItemDragOver(Event)

        #region DevExpress.XtraBars.ItemClickEventHandler

        /// <summary>
        /// Adds the book-panel selection to the first shortcut panel, so _ShortcutPanelCollection
        /// must hold at least one panel. Writing requires the Writable right on "$_layout". Items
        /// that are neither tables nor plugins are ignored.
        /// </summary>
        private void aAddShortcut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_PanelItem != null)
            {
                if (CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, true, true))
                {
                    if (_PanelItem.ActualItem is TableObject)
                    {
                        _ShortcutPanelCollection[0].AddItem(_PanelItem.ActualItem as TableObject);
                    }
                    if (_PanelItem.ActualItem is BasePluginObject)
                    {
                        _ShortcutPanelCollection[0].AddItem(_PanelItem.ActualItem as BasePluginObject);
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the shortcut stored by the right-click handler. Table and plugin shortcuts are
        /// removed from every shortcut panel, while file shortcuts are removed only from the home
        /// panel. Any other ActualItem type does nothing.
        /// </summary>
        private void aRemoveShortcut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_ShortcutItem != null)
            {
                if (CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, true, true))
                {
                    if (_ShortcutItem.ActualItem is TableObject)
                    {
                        foreach (ShortcutPanel _ShortcutPanel in _ShortcutPanelCollection)
                        {
                            _ShortcutPanel.RemoveItem(_ShortcutItem);
                        }
                    }
                    else if (_ShortcutItem.ActualItem is FileInfo)
                    {
                        _HomePanel.RemoveShortcutItem(_ShortcutItem);
                    }
                    else if (_ShortcutItem.ActualItem is BasePluginObject)
                    {
                        foreach (ShortcutPanel _ShortcutPanel in _ShortcutPanelCollection)
                        {
                            _ShortcutPanel.RemoveItem(_ShortcutItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the property dialog for the stored shortcut. Only on OK are images, caption,
        /// description and filter copied back onto the shortcut object. After that, the drag item
        /// that displays it is redrawn so the panel shows the new values.
        /// </summary>
        private void aEditShortcut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_ShortcutItem != null)
            {
                if (CheckAuthenticationRight("$_layout", AuthenticationObject.AuthenticationRight.Writable, true, true))
                {
                    using (var _ShortcutItemPropertyForm = new ShortcutItemPropertyForm())
                    {
                        _ShortcutItemPropertyForm.LoadShortcutItem(_ShortcutItem);
                        if (_ShortcutItemPropertyForm.ShowDialog() == DialogResult.OK)
                        {
                            // Images from the dialog are kept on the shortcut as byte arrays,
                            // converted through Utilities.ImageConvertToByte.
                            _ShortcutItem.SmallImage = Utilities.ImageConvertToByte(_ShortcutItemPropertyForm.GetSmallImage());
                            _ShortcutItem.LargeImage = Utilities.ImageConvertToByte(_ShortcutItemPropertyForm.GetLargeImage());
                            _ShortcutItem.Caption = _ShortcutItemPropertyForm.GetCaption();
                            _ShortcutItem.Description = _ShortcutItemPropertyForm.GetDescription();
                            _ShortcutItem.FilterString = _ShortcutItemPropertyForm.GetFilterString();

                            ShortcutPanel _ShortcutPanel;
                            DragItem _DragItem;

                            // Only the first panel found holding this shortcut is refreshed; the
                            // break ends the search there.
                            if (_ShortcutItem.ActualItem is TableObject)
                            {
                                foreach (ShortcutPanel _SP in _ShortcutPanelCollection)
                                {
                                    _ShortcutPanel = _SP;
                                    _DragItem = _ShortcutPanel.GetDragItemByShortcutItem(_ShortcutItem);
                                    if (_DragItem != null)
                                    {
                                        _ShortcutPanel.RefreshDragItem(_DragItem);
                                        break;
                                    }
                                }
                            }
                            else if (_ShortcutItem.ActualItem is FileInfo)
                            {
                                // File shortcuts exist only on the home panel, so no loop over the
                                // shortcut panels is needed.
                                _DragItem = _HomePanel.GetDragItemByShortcutItem(_ShortcutItem);
                                if (_DragItem != null) _HomePanel.RefreshDragItem(_DragItem);
                            }
                            else if (_ShortcutItem.ActualItem is BasePluginObject)
                            {
                                // Plugin shortcuts are searched the same way as tables: the first
                                // panel holding one is refreshed.
                                foreach (ShortcutPanel _SP in _ShortcutPanelCollection)
                                {
                                    _ShortcutPanel = _SP;
                                    _DragItem = _ShortcutPanel.GetDragItemByShortcutItem(_ShortcutItem);
                                    if (_DragItem != null)
                                    {
                                        _ShortcutPanel.RefreshDragItem(_DragItem);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void aLoginLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            TriggerLoginLogout();
        }

        /// <summary>
        /// Uses the login control's visibility as the session state. Visible means nobody is logged
        /// in, so the entered credentials are tried. Otherwise the current user is logged out. A
        /// failed login is shown as an error dialog and the form stays as it was.
        /// </summary>
        private void TriggerLoginLogout()
        {
            if (BookObject == null) return;

            if (_UserLogin.Visible)
            {
                try
                {
                    Login(_UserLogin.Username, _UserLogin.Password);
                }
                catch (Exception _Exception)
                {
                    MessageDialog.GetErrorMessageDialog(_Exception.Message).ShowDialog();
                }
            }
            else
            {
                Logout();
            }
        }

        /// <summary>
        /// Does nothing until a user is logged in whenever the book requires authentication. Tab
        /// design mode is closed first. Shortcut panels are loaded into the app panel only while
        /// aAppPanel is checked, but the layout is refreshed in both cases.
        /// </summary>
        private void TriggerAppPanel()
        {
            if (BookObject == null) return;

            if (IsAuthenticationRequire())
            {
                if (_LoginUserAuthentication == null)
                {
                    return;
                }
            }

            aBookTab.CloseDesignMode();

            if (aAppPanel.Checked) _AppPanel.LoadShortcutPanel(_ShortcutPanelCollection);
            RefreshBookLayout();
        }

        /// <summary>
        /// Design mode opens on whichever surface is showing: the home panel when it is visible,
        /// otherwise the book tab.
        /// </summary>
        private void aDesignLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_HomePanel.Visible)
            {
                _HomePanel.OpenDesignMode();
            }
            else
            {
                aBookTab.OpenDesignMode();
            }
        }

        private void aResetLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Design mode is closed before the question appears, so it ends even when the user
            // declines the reset.
            CloseDesignMode();
            if (MessageDialog.GetQuestionMessageDialog("Do you want to reset the layout?").ShowDialog() == DialogResult.OK)
            {
                if (_HomePanel.Visible)
                {
                    // The home panel is restored from the stored default layout under the
                    // "panel_layout" key. The book tab resets through its own default instead.
                    _HomePanel.SetLayout("panel_layout", _DefaultHomePanelLayout);
                }
                else
                {
                    aBookTab.ResetDefaultLayout();
                }
            }
        }

        /// <summary>
        /// Both check handlers only rebuild the layout through RefreshBookLayout.
        /// </summary>
        private void aShowBookPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshBookLayout();
        }

        private void aShowStatusBar_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshBookLayout();
        }

        private void aPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangePassword();
        }

        /// <summary>
        /// Requires the Professional edition. Shows a password dialog whose input is validated in
        /// OnPasswordFormClosing before it may close. On OK the new password is saved either for
        /// the admin authentication or for the logged-in user row. In both paths the user is then
        /// logged out and the layout refreshed, so a fresh login with the new password is needed.
        /// </summary>
        private void ChangePassword()
        {
            if (BookObject == null) return;

            if (CheckLicense(BookLicense.Edition.Professional, true))
            {
                using (BaseNormalForm _BaseNormalForm = new BaseNormalForm())
                {
                    _BaseNormalForm.Text = "Password";
                    _BaseNormalForm.MinimizeBox = false;
                    _BaseNormalForm.MaximizeBox = false;
                    _BaseNormalForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                    // The closing handler can cancel the close, which keeps the dialog open until
                    // the input passes validation.
                    _BaseNormalForm.FormClosing += OnPasswordFormClosing;

                    UserLoginControl _UserLoginControl = new UserLoginControl();
                    _UserLoginControl.ShowOkButton(false);
                    _UserLoginControl.CaptionVisible = false;
                    _UserLoginControl.UsernameVisible = false;
                    // Admin mode applies when nobody is logged in or the logged-in user is the
                    // admin authentication. The current-password field shows only if an admin
                    // password is already set; other users must always enter theirs.
                    if (_LoginUserAuthentication == null || _LoginUserAuthentication == BookObject.AdminAuthentication)
                    {
                        _UserLoginControl.CurrentPasswordVisible = BookObject.AdminAuthentication != null && string.IsNullOrEmpty(BookObject.AdminAuthentication.Password) == false;
                    }
                    else
                    {
                        _UserLoginControl.CurrentPasswordVisible = true;
                    }
                    _UserLoginControl.ConfirmPasswordVisible = true;
                    _BaseNormalForm.AddBaseControl(_UserLoginControl);
                    // Tag carries the login control to OnPasswordFormClosing, which receives only
                    // the form as sender.
                    _BaseNormalForm.Tag = _UserLoginControl;

                    _BaseNormalForm.Size = new Size(350, 250);
                    if (_BaseNormalForm.ShowDialog() == DialogResult.OK)
                    {
                        if (_LoginUserAuthentication == null || _LoginUserAuthentication == BookObject.AdminAuthentication)
                        {
                            // The admin authentication is created on the first password change, so
                            // the later lines can always assign to it.
                            if (BookObject.AdminAuthentication == null) BookObject.AdminAuthentication = new AuthenticationObject();

                            // An empty new password takes the Remove path instead of storing a
                            // hash.
                            if (string.IsNullOrEmpty(_UserLoginControl.Password))
                            {
                                BookObject.AdminAuthentication.Remove();
                            }
                            else
                            {
                                // The login and display name are fixed, and only the MD5 string of
                                // the entered password is stored.
                                BookObject.AdminAuthentication.Login = "admin";
                                BookObject.AdminAuthentication.Password = Utilities.GetMD5String(_UserLoginControl.Password);
                                BookObject.AdminAuthentication.DisplayName = "Administrator";
                            }
                            // The admin object is serialized into the book property
                            // "authentication_admin", and then only that setting is saved through
                            // the connection.
                            Byte[] _ByteData = Utilities.Serialize(BookObject.AdminAuthentication, false);
                            BookObject.AddProperty("authentication_admin", _ByteData);
                            Connection.SaveBookSetting(BookObject, "authentication_admin");
                        }
                        else
                        {
                            // Other users are updated in the database through a command built by
                            // the connection's helper for this user ID.
                            using (var _OpenDBConnection = BookObject.Connection.OpenConnection())
                            {
                                // Single quotes are doubled so the hash can sit inside a quoted
                                // SQL literal. The same doubled string is later stored on the user
                                // object.
                                string _Password = Utilities.GetMD5String(_UserLoginControl.Password).Replace("'", "''");
                                string _Command = BookObject.Connection.GetHelper().GetUserChangePassword(_LoginUserAuthentication.ID, _Password);

                                // The in-memory password changes only when the update reports at
                                // least one affected row.
                                if (BookObject.Connection.GetCommand(_Command).ExecuteNonQuery(BookObject.Connection) > 0)
                                {
                                    _LoginUserAuthentication.Password = _Password;
                                }
                            }
                        }
                        // The message, logout and refresh follow both the admin and the user
                        // branch.
                        MessageDialog.GetInformationMessageDialog("Password is changed.").ShowDialog();
                        Logout();
                        RefreshBookLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Validates only when the form's IsSave flag is set. The flag is cleared first, so a later
        /// close without a new save request skips validation. A failed admin or user check sets
        /// e.Cancel, which keeps the dialog open.
        /// </summary>
        private void OnPasswordFormClosing(object sender, FormClosingEventArgs e)
        {
            BaseNormalForm _BaseNormalForm = sender as BaseNormalForm;
            if (_BaseNormalForm.IsSave)
            {
                _BaseNormalForm.IsSave = false;
                UserLoginControl _UserLoginControl = _BaseNormalForm.Tag as UserLoginControl;
                if (_LoginUserAuthentication == null || _LoginUserAuthentication == BookObject.AdminAuthentication)
                {
                    if (_UserLoginControl.CheckChangeAdminPassword(BookObject.AdminAuthentication) == false)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (_UserLoginControl.CheckChangeUserPassword(_LoginUserAuthentication) == false)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// User management also requires the Professional edition. It hosts a user table control,
        /// loaded with the current book, in a modal ribbon form.
        /// </summary>
        private void aUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckLicense(BookLicense.Edition.Professional, true))
            {
                using (BaseNormalRibbonForm _BaseNormalRibbonForm = new BaseNormalRibbonForm())
                {
                    _BaseNormalRibbonForm.MinimizeBox = false;
                    Book.Security.UserTableControl _UserTableControl = new Book.Security.UserTableControl();
                    _UserTableControl.LoadBook(BookObject);
                    _BaseNormalRibbonForm.AddPanel(_UserTableControl);
                    _BaseNormalRibbonForm.ShowDialog();
                }
            }
        }

        #endregion DevExpress.XtraBars.ItemClickEventHandler

        #region aTableAdd_ItemClick(Event)

        private void aTableAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewTable();
        }

        #endregion aTableAdd_ItemClick(Event)

        #region AddNewTable()

        /// <summary>
        /// Shows the wait cursor while the table property panel runs. A null result means nothing
        /// is created. The table is added only after its schema is created through the connection;
        /// it is then reloaded from the connection by ID before the book schema receives an Add
        /// change.
        /// </summary>
        private void AddNewTable()
        {
            Cursor = Cursors.WaitCursor;

            var _TableObject = Book.TablePropertyPanel.ShowAddTableProperty(BookObject);
            if (_TableObject != null)
            {
                if (Connection.AddNewTableSchema(_TableObject) == true)
                {
                    var _NewTableObject = BookObject.GetTableObject(Connection, _TableObject.ID, true);
                    UpdateBookSchema(Book.BookEvent.BookChangeType.Add, _TableObject);
                }
            }

            Cursor = Cursors.Default;
        }

        #endregion AddNewTable()

        #region OnShortcutPanelInfoChanged(Event)

        /// <summary>
        /// Before the menu opens, each entry whose Tag is a shortcut panel takes that panel's
        /// current caption, so renamed panels show their new names. Entries with any other Tag keep
        /// their caption.
        /// </summary>
        private void aShortcutPanelMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            ShortcutPanel _ShortcutPanel;
            foreach (BarItemLink BarItemLink in aShortcutPanelMenu.ItemLinks)
            {
                _ShortcutPanel = BarItemLink.Item.Tag as ShortcutPanel;
                if (_ShortcutPanel != null)
                {
                    BarItemLink.Item.Caption = _ShortcutPanel.Caption;
                }
            }
        }

        #endregion OnShortcutPanelInfoChanged(Event)

        #region BaseBookRibbonForm_LocationChanged, BaseBookRibbonForm_SizeChanged(Event)

        private void BaseBookRibbonForm_LocationChanged(object sender, EventArgs e)
        {
            // The bounds are recorded only in the Normal state, so the values from a maximized or
            // minimized window never overwrite the last normal rectangle.
            if (WindowState == FormWindowState.Normal) _LastRect = new Rectangle(Location, Size);
        }

        private void BaseBookRibbonForm_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal) _LastRect = new Rectangle(Location, Size);
        }

        #endregion BaseBookRibbonForm_LocationChanged, BaseBookRibbonForm_SizeChanged(Event)

        #region aSearch_ItemClick(Event)

        private void aSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartSearch();
        }

        /// <summary>
        /// Runs only for a non-empty string in the search box. It searches the current book alone,
        /// and the result panel is added as a new tab under "search".
        /// </summary>
        private void StartSearch()
        {
            if (aSearchKey.EditValue is String == false) return;
            if (string.IsNullOrEmpty((String)aSearchKey.EditValue)) return;

            Cursor = Cursors.WaitCursor;

            var _SearchResultPanel = new SearchResultPanel();
            _SearchResultPanel.InfoChanged += OnSearchPanelInfoChanged;
            _SearchResultPanel.OpenSearchResult += OnSearchPanelOpenSearchResult;

            List<FieldBaseType> _FieldTypeList = new List<FieldBaseType>();
            if (aSearchString.Checked) _FieldTypeList.Add(FieldBaseType.String);
            if (aSearchNumber.Checked) _FieldTypeList.Add(FieldBaseType.Number);
            if (aSearchDateTime.Checked) _FieldTypeList.Add(FieldBaseType.DateTime);
            if (aSearchBoolean.Checked) _FieldTypeList.Add(FieldBaseType.Boolean);
            // With no type checked, the search falls back to strings. For example, checking only
            // Number searches number fields, while checking nothing searches string fields.
            if (_FieldTypeList.Count <= 0) _FieldTypeList.Add(FieldBaseType.String);

            _SearchResultPanel.Search((String)aSearchKey.EditValue, new List<BookObject>() { BookObject }, _FieldTypeList.ToArray());

            aBookTab.AddNewBaseControl(_SearchResultPanel, "search");

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The result row's "datatable" column holds the matching rows of one table. Their auto-ID
        /// values become a filter such as "autoid in (4,9,12)", using BookObject.FieldNameAutoID as
        /// the field name. With no rows, null is passed and the table opens unfiltered. The open
        /// key comes from the result's table, while the opened object is reloaded from the
        /// connection.
        /// </summary>
        private void OnSearchPanelOpenSearchResult(object sender, SearchResultPanel.OpenSearchResultArgs e)
        {
            if (e.DataRow != null)
            {
                TableObject _TableObject = BookObject.GetTableObject(Connection, e.TableObject.ID, false);
                BookPanel.PanelItem PanelItem = new BookPanel.PanelItem(e.TableObject);

                List<long> _ListAutoIDList = new List<long>();
                if (e.DataRow.IsNull("datatable") == false)
                {
                    var _DataTable = (e.DataRow["datatable"] as DataTable);
                    if (_DataTable != null)
                    {
                        foreach (DataRow _DataRow in _DataTable.Rows)
                        {
                            // The auto-ID values are unboxed directly to long, so any other stored
                            // type throws InvalidCastException.
                            _ListAutoIDList.Add((long)_DataRow[BookObject.FieldNameAutoID]);
                        }
                    }
                }
                string _ListWhereString = "";
                if (_ListAutoIDList.Count > 0)
                {
                    _ListWhereString = string.Format("{0} in ({1})", BookObject.FieldNameAutoID, string.Join(",", _ListAutoIDList));
                }

                OpenObject(PanelItem.GetMD5String(), PluginKind.Table, _TableObject, string.IsNullOrEmpty(_ListWhereString) ? null : _ListWhereString);
            }
        }

        private void OnSearchPanelInfoChanged(object sender, EventArgs e)
        {
        }

        #endregion aSearch_ItemClick(Event)

        private void aSearchKey_EditValueChanged(object sender, EventArgs e)
        {
            // A Keys value in Tag works as a one-shot trigger. It is cleared before searching, so
            // only the edit that follows it starts a search.
            if (aSearchKey.Tag is Keys)
            {
                aSearchKey.Tag = null;
                StartSearch();
            }
        }

        private void aSearchKey_ItemPress(object sender, ItemClickEventArgs e)
        {
        }

        #region aAddTable_ItemClick(Event)

        private void aReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All five plugin commands route through AddNewPlugin, differing only in the kind.
            AddNewPlugin(PluginKind.Report);
        }

        private void aSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewPlugin(PluginKind.Schedule);
        }

        private void aView_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewPlugin(PluginKind.View);
        }

        private void aChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewPlugin(PluginKind.Chart);
        }

        private void aMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewPlugin(PluginKind.Mail);
        }

        #endregion aAddTable_ItemClick(Event)

        #region AddNewPlugin()

        /// <summary>
        /// Adds a plugin of pPluginKind to the table selected in the book panel, as the table panel's
        /// add items do. Nothing is added while no table is selected.
        /// </summary>
        private void AddNewPlugin(PluginKind pPluginKind)
        {
            if (_PanelItem == null || !(_PanelItem.ActualItem is TableObject)) return;
            TableObject _Table = _PanelItem.ActualItem as TableObject;

            BasePluginObject _PluginObject = null;
            switch (pPluginKind)
            {
                case PluginKind.View: _PluginObject = new Plugin.View.ViewObject(); break;
                case PluginKind.Chart: _PluginObject = new Plugin.Chart.ChartObject(); break;
                case PluginKind.Report: _PluginObject = new Plugin.Report.ReportObject(); break;
                case PluginKind.Schedule: _PluginObject = new Plugin.Schedule.ScheduleObject(); break;
                case PluginKind.Mail: _PluginObject = new Plugin.Mail.MailObject(); break;
            }
            // A kind outside the five handled ones, such as Table, leaves no plugin object and
            // adds nothing.
            if (_PluginObject == null) return;
            // The plugin is bound to the selected table before the add form shows it.
            _PluginObject.Init(_Table);
            TableControlPanel.ShowAddPluginForm(this, _Table, _PluginObject);
        }

        #endregion AddNewPlugin()

        #region aAddDashboard_ItemClick(Event)

        /// <summary>
        /// Needs a plugin selected in the book panel and the Writable right on "$_dashboard".
        /// Tables and other items do nothing here.
        /// </summary>
        private void aAddDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_PanelItem != null)
            {
                if (_PanelItem.ActualItem is BasePluginObject)
                {
                    if (CheckAuthenticationRight("$_dashboard", AuthenticationObject.AuthenticationRight.Writable, true, true))
                    {
                        BasePluginObject _BasePluginObject = _PanelItem.ActualItem as BasePluginObject;
                        AddDashboard(_BasePluginObject);
                    }
                }
            }
        }

        /// <summary>
        /// For each plugin that offers a dashboard, a new one is created, filtered, initialized and
        /// tracked in _DashboardCollection; one already tracked is reused. Every collected
        /// dashboard, new or reused, is then added to the tab's home layout under its control Name.
        /// </summary>
        private void AddDashboard(BasePluginObject[] pDashboardPluginDataList, Dictionary<string, string> pPluginFilterListCollection = null)
        {
            Cursor = Cursors.WaitCursor;

            Dictionary<BasePluginObject, IPluginDashboard> _DashboardList = new Dictionary<BasePluginObject, IPluginDashboard>();
            Array.ForEach(pDashboardPluginDataList, _DashboardPluginData =>
            {
                if (_DashboardPluginData.GetDashboard() != null)
                {
                    if (_DashboardCollection.ContainsKey(_DashboardPluginData) == false)
                    {
                        // Create Dashboard
                        var _Dashboard = _DashboardPluginData.GetDashboard();
                        // Filters are looked up by the plugin's MD5 string. A plugin with no
                        // entry, or a null dictionary, gets an empty filter.
                        _Dashboard.DataFilter = (pPluginFilterListCollection != null && pPluginFilterListCollection.ContainsKey(_DashboardPluginData.GetMD5String()) == true) ? pPluginFilterListCollection[_DashboardPluginData.GetMD5String()] : "";

                        // The filter is set before InitDashboard and StartLoadData, so the first
                        // load already uses it.
                        _Dashboard.InitDashboard(_DashboardPluginData);
                        _Dashboard.StartLoadData();

                        _DashboardCollection[_DashboardPluginData] = _Dashboard;
                        _DashboardList[_DashboardPluginData] = _Dashboard;
                    }
                    else
                    {
                        _DashboardList[_DashboardPluginData] = _DashboardCollection[_DashboardPluginData];
                    }
                }
            });

            foreach (BasePluginObject _DashboardData in _DashboardList.Keys)
            {
                var _Dashboard = _DashboardList[_DashboardData];
                aBookTab.AddHomeLayout(((Control)_Dashboard).Name, _DashboardData.Caption, _DashboardCollection[_DashboardData] as BaseThreadUserControl);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates a dashboard only for a plugin not yet tracked; an existing one is left untouched
        /// and not re-added. The control is named from the lowercased kind and the caption, e.g.
        /// "chart_Sales". Any exception is caught, so the default cursor is still restored.
        /// </summary>
        private void AddDashboard(BasePluginObject _DashboardPluginData, string pPluginFilter = "")
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (_DashboardPluginData.GetDashboard() != null)
                {
                    if (_DashboardCollection.ContainsKey(_DashboardPluginData) == false)
                    {
                        string _Name = string.Format("{0}_{1}", _DashboardPluginData.Kind.ToString().ToLower(), _DashboardPluginData.Caption);

                        // Create Dashboard
                        var _Dashboard = _DashboardPluginData.GetDashboard();
                        _Dashboard.DataFilter = pPluginFilter;
                        _Dashboard.InitDashboard(_DashboardPluginData);
                        _Dashboard.StartLoadData();

                        ((Control)_Dashboard).Name = _Name;
                        _DashboardCollection[_DashboardPluginData] = _Dashboard;
                        aBookTab.AddHomeLayout(_Name, _DashboardPluginData.Caption, _DashboardCollection[_DashboardPluginData] as BaseThreadUserControl);
                    }
                }
            }
            catch (Exception)
            {
            }
            Cursor = Cursors.Default;
        }
        #endregion aAddDashboard_ItemClick(Event)

        #region aRemoveDashboard_ItemClick(Event)

        private void aRemoveDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_PanelItem != null)
            {
                if (_PanelItem.ActualItem is BasePluginObject)
                {
                    if (CheckAuthenticationRight("$_dashboard", AuthenticationObject.AuthenticationRight.Writable, true, true))
                    {
                        BasePluginObject _BasePluginObject = _PanelItem.ActualItem as BasePluginObject;
                        RemoveDashboard(_BasePluginObject);
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the tracked dashboard from the tab and drops it from the collection, so the
        /// plugin can be added again later. Untracked plugins are ignored.
        /// </summary>
        private void RemoveDashboard(BasePluginObject _DashboardPluginData)
        {
            if (_DashboardCollection.ContainsKey(_DashboardPluginData))
            {
                this.aBookTab.RemoveDashboard(_DashboardCollection[_DashboardPluginData]);
                _DashboardCollection.Remove(_DashboardPluginData);
            }
        }

        #endregion aRemoveDashboard_ItemClick(Event)

        #region aRefreshDashboard_ItemClick(Event)

        /// <summary>
        /// Asks every tracked dashboard to reload its data, under the wait cursor.
        /// </summary>
        private void aRefreshDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (IPluginDashboard _Dashboard in _DashboardCollection.Values)
            {
                _Dashboard.RefreshData();
            }
            Cursor = Cursors.Default;
        }

        #endregion aRefreshDashboard_ItemClick(Event)
    }
}
