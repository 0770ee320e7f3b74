/*
 * Hosts the screen for managing users and their per-table rights: a user list on the left, a
 * table-rights list on the right, and a ribbon whose buttons add, edit, delete, enable or
 * re-password users and set rights on checked tables. LoadBook must run first because every
 * database handler works through _BookObject.Connection. Focus changes in the user list reload the
 * table list for that user. Each write runs inside an OpenConnection block and updates the
 * in-memory AuthenticationObject and lists only when the command reports affected rows. Rights
 * edited in the table list come back through RightChanged and are inserted or updated row by row.
 */
using Utilities = EvlaVia.BookCore.Common.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.General;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.Book.Security
{
    public partial class UserTableControl : BaseThreadUserControl
    {
        /// <summary>
        /// Set only by LoadBook; every handler that touches the database dereferences it, so they
        /// rely on LoadBook having been called.
        /// </summary>
        private BookObject _BookObject = null;

        public UserTableControl()
        {
            // Must run before the loop below, which adds items to aRibbon and aTablePageGroup,
            // both created here.
            InitializeComponent();

            // Title
            TitleText = "Authorization";
            Image = Properties.Resources.user_16;
            LargeImage = Properties.Resources.user_32;

            int _Count = 0;
            // Adds one large ribbon button per AuthenticationRight name. The caption is the bare
            // enum name because OnBarItemItemClick parses it back into the enum value, so renaming
            // the caption would stop the button from working.
            Enum.GetNames(typeof(AuthenticationObject.AuthenticationRight)).ToList().ForEach(_Item =>
                {
                    DevExpress.XtraBars.BarButtonItem _JustSouceItem = new DevExpress.XtraBars.BarButtonItem();
                    _JustSouceItem.Caption = _Item;
                    _JustSouceItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
                    _JustSouceItem.SuperTip = new DevExpress.Utils.SuperToolTip();
                    _JustSouceItem.SuperTip.Items.AddTitle(_Item);
                    _JustSouceItem.SuperTip.Items.Add(string.Format("Change the checked table object(s) to {0}", _Item));
                    _JustSouceItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarItemItemClick);
                    aRibbon.Items.Add(_JustSouceItem);

                    DevExpress.XtraBars.BarItemLink _BarItemLink = aTablePageGroup.ItemLinks.Add(_JustSouceItem);
                    // _Count++ == 0 is true only on the first pass, so a group separator is drawn
                    // before the first right button and divides the rights from Check All and
                    // Uncheck All.
                    _BarItemLink.BeginGroup = (_Count++ == 0);
                });
        }

        /// <summary>
        /// Handles every button made in the constructor by turning its caption back into a right
        /// and applying it to all checked tables in aTableList.
        /// </summary>
        private void OnBarItemItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem _BarButtonItem = e.Item as DevExpress.XtraBars.BarButtonItem;
            if (_BarButtonItem != null)
            {
                // The -1 cast is only a placeholder; TryParse overwrites it, and a caption that
                // does not parse skips the whole change.
                AuthenticationObject.AuthenticationRight _Result = (AuthenticationObject.AuthenticationRight)(-1);
                if (Enum.TryParse(_BarButtonItem.Caption, out _Result))
                {
                    Cursor = Cursors.WaitCursor;
                    // The disposable returned by OpenConnection is released when
                    // ChangeCheckedRight finishes, so the whole batch of changes runs inside one
                    // open block.
                    using (_BookObject.Connection.OpenConnection())
                    {
                        aTableList.ChangeCheckedRight(_Result);
                    }
                    Cursor = Cursors.Default;
                }
            }
        }

        #region BaseUserControl members

        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }

        #endregion

        /// <summary>
        /// Entry point that binds the control to a book. The user list must load before the table
        /// list asks it for the focused user; that user may be null, in which case LoadUser
        /// receives null.
        /// </summary>
        public void LoadBook(BookObject pBookObject)
        {
            _BookObject = pBookObject;

            aUserList.LoadBook(pBookObject);
            // The false argument is passed through to TableAuthorizationControl.LoadBook as is.
            aTableList.LoadBook(pBookObject, false);

            aTableList.LoadUser(aUserList.GetFocusedAuthenticationObject());
        }

        /// <summary>
        /// A null user is ignored, so the table list keeps showing the previous user's rights.
        /// </summary>
        private void aUserList_AuthenticationChanged(object sender, UserListControl.AuthenticationChangedArgs e)
        {
            if (e.AuthenticationObject != null)
            {
                aTableList.LoadUser(e.AuthenticationObject);
            }
        }

        /// <summary>
        /// One dialog for three jobs: a null user means add (username editable), a non-null user
        /// with pChangePassword false means edit login and display name, and with pChangePassword
        /// true shows the password fields and locks the display name.
        /// </summary>
        private void ShowUserLogin(AuthenticationObject pAuthenticationObject, bool pChangePassword = false)
        {
            using (BaseNormalForm _Form = new BaseNormalForm())
            {
                UserLoginControl _UserLoginControl = new UserLoginControl();
                if (pAuthenticationObject != null)  // Edit
                {
                    _UserLoginControl.Username = pAuthenticationObject.Login;
                    _UserLoginControl.DisplayName = pAuthenticationObject.DisplayName;
                    // Locking the username also tells OnUserLoginFormClosing to skip the
                    // duplicate-login check, which runs only when UsernameEnabled is true.
                    _UserLoginControl.UsernameEnabled = false;
                }

                _UserLoginControl.OkVisible = false;
                _UserLoginControl.CaptionVisible = false;
                _UserLoginControl.CurrentPasswordVisible = false;
                _UserLoginControl.DisplayNameVisible = true;
                _UserLoginControl.DisplayNameEnabled = !pChangePassword;
                _UserLoginControl.PasswordVisible = pChangePassword;
                _UserLoginControl.ConfirmPasswordVisible = pChangePassword;
                _Form.AddBaseControl(_UserLoginControl);

                // OnUserLoginFormClosing finds the login control through Tag, so this must be set
                // before the dialog is shown.
                _Form.Tag = _UserLoginControl;

                _Form.MinimizeBox = false;
                _Form.MaximizeBox = false;
                _Form.FormBorderStyle = FormBorderStyle.FixedSingle;
                _Form.FormClosing += OnUserLoginFormClosing;
                _Form.Size = new Size(350, 250);
                _Form.Text = "User";

                if (_Form.ShowDialog() == DialogResult.OK)
                {
                    if (pAuthenticationObject == null)  // Add
                    {
                        using (_BookObject.Connection.OpenConnection())
                        {
                            // A new account's stored password is the MD5 string of its username,
                            // with single quotes doubled; the same value goes into the insert and
                            // into the in-memory object.
                            string _Password = Utilities.GetMD5String(_UserLoginControl.Username).Replace("'", "''");

                            string _InsertQuery = _BookObject.Connection.GetHelper().GetUserInsert(_UserLoginControl.Username, _UserLoginControl.DisplayName, _Password);
                            if (_BookObject.Connection.GetCommand(_InsertQuery).ExecuteNonQuery(_BookObject.Connection) > 0)
                            {
                                pAuthenticationObject = new AuthenticationObject();
                                pAuthenticationObject.Login = _UserLoginControl.Username;
                                pAuthenticationObject.DisplayName = _UserLoginControl.DisplayName;
                                pAuthenticationObject.Password = _Password;
                                // The new row's ID comes from a separate identity query run on the
                                // same open connection right after the insert; if it returns null,
                                // ID keeps its default.
                                object _Result = _BookObject.Connection.GetCommand(_BookObject.Connection.GetHelper().GetIdentity()).ExecuteScalar(_BookObject.Connection);
                                if (_Result != null)
                                {
                                    pAuthenticationObject.ID = Convert.ToInt64(_Result);
                                }

                                aUserList.AddAuthentication(pAuthenticationObject);
                                _BookObject.Authentication.Add(pAuthenticationObject);
                            }
                        }

                        // Runs even when the insert affected no rows, in which case
                        // pAuthenticationObject is still null and the table list is loaded with
                        // null.
                        aTableList.LoadUser(pAuthenticationObject);
                    }
                    else  // Edit
                    {
                        using (_BookObject.Connection.OpenConnection())
                        {
                            // Login and display name are written first; the password change below
                            // runs only if this update affected a row.
                            string _Query = _BookObject.Connection.GetHelper().GetUserUpdate(pAuthenticationObject.ID, _UserLoginControl.Username, _UserLoginControl.DisplayName);
                            if (_BookObject.Connection.GetCommand(_Query).ExecuteNonQuery(_BookObject.Connection) > 0)
                            {
                                pAuthenticationObject.Login = _UserLoginControl.Username;
                                pAuthenticationObject.DisplayName = _UserLoginControl.DisplayName;

                                if (pChangePassword)
                                {
                                    // Hashes the newly entered password, unlike the add path,
                                    // which hashes the username.
                                    string _Password = Utilities.GetMD5String(_UserLoginControl.Password).Replace("'", "''");

                                    string _ChangePasswordQuery = _BookObject.Connection.GetHelper().GetUserChangePassword(pAuthenticationObject.ID, _Password);
                                    if (_BookObject.Connection.GetCommand(_ChangePasswordQuery).ExecuteNonQuery(_BookObject.Connection) > 0)
                                    {
                                        pAuthenticationObject.Password = _Password;
                                    }
                                }

                                // Redraws the existing list entry; the object was changed in
                                // place, so nothing is added or removed.
                                aUserList.RefreshAuthentication(pAuthenticationObject);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Vetoes closing of the user dialog when a save is requested and the input fails
        /// CheckUserUpdate or, in add mode, the login already exists. Closing without IsSave set
        /// passes through unchecked.
        /// </summary>
        private void OnUserLoginFormClosing(object sender, FormClosingEventArgs e)
        {
            BaseNormalForm _BaseForm = sender as BaseNormalForm;
            if (_BaseForm.IsSave)
            {
                UserLoginControl _UserLoginControl = _BaseForm.Tag as UserLoginControl;
                if (_UserLoginControl != null)
                {
                    if (!_UserLoginControl.CheckUserUpdate())
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (_UserLoginControl.UsernameEnabled)
                        {
                            using (_BookObject.Connection.OpenConnection())
                            {
                                string _Query = _BookObject.Connection.GetHelper().GetUserByLogin(_UserLoginControl.Username);
                                // Any matching row counts as a duplicate, so adding a second user
                                // with an existing login is refused before the insert in
                                // ShowUserLogin runs.
                                if (_BookObject.Connection.GetCommand(_Query).ExecuteDataTable(_BookObject.Connection).Rows.Count > 0)
                                {
                                    MessageDialog.GetErrorMessageDialog(@"The login name already exists!", "", "").ShowDialog();
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void aSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void aAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowUserLogin(null);
        }

        /// <summary>
        /// Does nothing when no user is focused.
        /// </summary>
        private void aEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aUserList.GetFocusedAuthenticationObject() != null)
                ShowUserLogin(aUserList.GetFocusedAuthenticationObject());
        }

        /// <summary>
        /// Deletes the focused user after confirmation, then that user's table-rights rows. The
        /// rights rows are removed only if the user row delete affected rows, and their delete
        /// count is not checked.
        /// </summary>
        private void aDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aUserList.GetFocusedAuthenticationObject() != null)
            {
                AuthenticationObject _AuthenticationObject = aUserList.GetFocusedAuthenticationObject();
                if (MessageDialog.GetQuestionMessageDialog(string.Format("Do you want to delete the user [{0}]?", _AuthenticationObject.Login)).ShowDialog() == DialogResult.OK)
                {
                    using (_BookObject.Connection.OpenConnection())
                    {
                        string _DeleteQuery = _BookObject.Connection.GetHelper().GetUserDelete(_AuthenticationObject.ID);
                        if (_BookObject.Connection.GetCommand(_DeleteQuery).ExecuteNonQuery(_BookObject.Connection) > 0)
                        {
                            _DeleteQuery = _BookObject.Connection.GetHelper().GetUserTableDeleteByUser(_AuthenticationObject.ID);
                            _BookObject.Connection.GetCommand(_DeleteQuery).ExecuteNonQuery(_BookObject.Connection);

                            aUserList.RemoveAuthentication(_AuthenticationObject);
                            // Removes the user from both the visible list and the book's
                            // Authentication collection so the two stay in step.
                            _BookObject.Authentication.Remove(_AuthenticationObject);
                        }
                    }

                    // If removing the user left nothing focused, the table list is cleared with
                    // null; otherwise the list's own focus change is left to reload it.
                    if (aUserList.GetFocusedAuthenticationObject() == null)
                        aTableList.LoadUser(null);
                }
            }
        }

        private void aRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Reuses the edit dialog in password mode for the focused user; no user focused means
        /// nothing happens.
        /// </summary>
        private void aChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aUserList.GetFocusedAuthenticationObject() != null)
                ShowUserLogin(aUserList.GetFocusedAuthenticationObject(), true);
        }

        private void aCheckAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aTableList.CheckAll(true);
        }

        private void aUncheckAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aTableList.CheckAll(false);
        }

        /// <summary>
        /// Writes one changed right to the database as an upsert keyed on user ID and table key,
        /// then mirrors it into e.AuthenticationObject. Example: user ID 5 with no row for key K
        /// inserts a row, reads its identity, say 42, and calls AddTableRight(42, -1, K, right); a
        /// second change to K finds that row and updates it instead.
        /// </summary>
        private void aTableList_RightChanged(object sender, TableAuthorizationControl.RightChangedArgs e)
        {
            using (_BookObject.Connection.OpenConnection())
            {
                string _UserTableQuery = _BookObject.Connection.GetHelper().GetUserTableSelect(e.AuthenticationObject.ID, -1, e.Key);
                DataTable _DataTable = _BookObject.Connection.GetCommand(_UserTableQuery).ExecuteDataTable(_BookObject.Connection);
                // Zero rows means the user has no stored right for this key yet.
                if (_DataTable.Rows.Count <= 0)  // Insert
                {
                    string _InsertQuery = _BookObject.Connection.GetHelper().GetUserTableInsert(e.AuthenticationObject.ID, -1, e.Key, e.Right);
                    int _Result = _BookObject.Connection.GetCommand(_InsertQuery).ExecuteNonQuery(_BookObject.Connection);
                    if (_Result > 0)
                    {
                        object _IdentityObject = _BookObject.Connection.GetCommand(_BookObject.Connection.GetHelper().GetIdentity()).ExecuteScalar(_BookObject.Connection);
                        if (_IdentityObject != null)
                        {
                            long _AutoId = Convert.ToInt64(_IdentityObject);
                            e.AuthenticationObject.AddTableRight(_AutoId, -1, e.Key, e.Right);
                        }
                    }
                }
                else  // Update
                {
                    // Only the first returned row is used; its _auto_id identifies both the
                    // database row to update and the in-memory TableRightObject to change.
                    string _UpdateQuery = _BookObject.Connection.GetHelper().GetUserTableUpdate(Convert.ToInt64(_DataTable.Rows[0]["_auto_id"]), e.AuthenticationObject.ID, -1, e.Key, e.Right);
                    int _Result = _BookObject.Connection.GetCommand(_UpdateQuery).ExecuteNonQuery(_BookObject.Connection);
                    if (_Result > 0)
                    {
                        IEnumerable<AuthenticationObject.TableRightObject> _TempRightObjectCollection = e.AuthenticationObject.TableRightCollection.Where(_RightObject => _RightObject.ID == Convert.ToInt64(_DataTable.Rows[0]["_auto_id"]));
                        // If no in-memory entry has that ID, the database is updated but nothing
                        // in memory changes.
                        if (_TempRightObjectCollection.Count() > 0)
                        {
                            _TempRightObjectCollection.First().Right = e.Right;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the focused user's Enabled flag. The negated value is sent to the database
        /// first, and the in-memory flag is flipped only when the update affects a row, so a failed
        /// write leaves the list showing the old state.
        /// </summary>
        private void aEnable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aUserList.GetFocusedAuthenticationObject() != null)
            {
                AuthenticationObject _AuthenticationObject = aUserList.GetFocusedAuthenticationObject();
                using (_BookObject.Connection.OpenConnection())
                {
                    string _Query = _BookObject.Connection.GetHelper().GetUserEnabled(_AuthenticationObject.ID, !_AuthenticationObject.Enabled);
                    if (_BookObject.Connection.GetCommand(_Query).ExecuteNonQuery(_BookObject.Connection) > 0)
                    {
                        _AuthenticationObject.Enabled = !_AuthenticationObject.Enabled;
                        aUserList.RefreshAuthentication(_AuthenticationObject);
                    }
                }
            }
        }

        private void aUserList_MenuRequest(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, which ShowPopup takes, so the menu opens
            // at the mouse pointer.
            aUserPopup.ShowPopup(Cursor.Position);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserTableControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aUserList = new EvlaVia.BookWindows.Book.Security.UserListControl();
            this.aTableList = new EvlaVia.BookWindows.Book.Security.TableAuthorizationControl();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aDelete = new DevExpress.XtraBars.BarButtonItem();
            this.aChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.aRename = new DevExpress.XtraBars.BarButtonItem();
            this.aCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.aUncheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.aEdit = new DevExpress.XtraBars.BarButtonItem();
            this.aEnable = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aUserPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aTablePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aUserPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUserPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            // 
            // aMainSplit.Panel1
            // 
            this.aMainSplit.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainSplit.Panel1.Controls.Add(this.aUserList);
            this.aMainSplit.Panel1.MinSize = 200;
            this.aMainSplit.Panel1.ShowCaption = true;
            this.aMainSplit.Panel1.Text = "User";
            // 
            // aMainSplit.Panel2
            // 
            this.aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainSplit.Panel2.Controls.Add(this.aTableList);
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.ShowCaption = true;
            this.aMainSplit.Panel2.Text = "Table";
            this.aMainSplit.Size = new System.Drawing.Size(794, 316);
            this.aMainSplit.SplitterPosition = 373;
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aUserList
            // 
            this.aUserList.AutoIDList = null;
            this.aUserList.BufferCommandCollection = null;
            this.aUserList.BufferCommandMode = false;
            this.aUserList.Caption = null;
            this.aUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aUserList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aUserList.FormKey = null;
            this.aUserList.Image = null;
            this.aUserList.InfoText = null;
            this.aUserList.IsLoading = false;
            this.aUserList.LargeImage = null;
            this.aUserList.Location = new System.Drawing.Point(0, 0);
            this.aUserList.Name = "aUserList";
            this.aUserList.OwnerForm = null;
            this.aUserList.PathText = null;
            this.aUserList.Size = new System.Drawing.Size(369, 292);
            this.aUserList.StatusText = null;
            this.aUserList.TabIndex = 0;
            this.aUserList.TitleText = null;
            this.aUserList.AuthenticationChanged += new System.EventHandler<EvlaVia.BookWindows.Book.Security.UserListControl.AuthenticationChangedArgs>(this.aUserList_AuthenticationChanged);
            this.aUserList.MenuRequest += new System.EventHandler(this.aUserList_MenuRequest);
            // 
            // aTableList
            // 
            this.aTableList.AutoIDList = null;
            this.aTableList.BufferCommandCollection = null;
            this.aTableList.BufferCommandMode = false;
            this.aTableList.Caption = null;
            this.aTableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aTableList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aTableList.FormKey = null;
            this.aTableList.Image = null;
            this.aTableList.InfoText = null;
            this.aTableList.IsLoading = false;
            this.aTableList.LargeImage = null;
            this.aTableList.Location = new System.Drawing.Point(0, 0);
            this.aTableList.Name = "aTableList";
            this.aTableList.OwnerForm = null;
            this.aTableList.PathText = null;
            this.aTableList.Size = new System.Drawing.Size(412, 292);
            this.aTableList.StatusText = null;
            this.aTableList.TabIndex = 0;
            this.aTableList.TitleText = null;
            this.aTableList.RightChanged += new System.EventHandler<EvlaVia.BookWindows.Book.Security.TableAuthorizationControl.RightChangedArgs>(this.aTableList_RightChanged);
            // 
            // aRibbon
            // 
            // 
            // 
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Images = this.SmallImageCollection;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aSave,
            this.aAdd,
            this.aDelete,
            this.aChangePassword,
            this.aRename,
            this.aCheckAll,
            this.aUncheckAll,
            this.aEdit,
            this.aEnable});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 10;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage});
            this.aRibbon.Size = new System.Drawing.Size(794, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "add");
            this.SmallImageCollection.Images.SetKeyName(2, "delete");
            this.SmallImageCollection.Images.SetKeyName(3, "key");
            this.SmallImageCollection.Images.SetKeyName(4, "rename");
            this.SmallImageCollection.Images.SetKeyName(5, "check_all");
            this.SmallImageCollection.Images.SetKeyName(6, "uncheck_all");
            this.SmallImageCollection.Images.SetKeyName(7, "chart");
            this.SmallImageCollection.Images.SetKeyName(8, "view");
            this.SmallImageCollection.Images.SetKeyName(9, "report");
            this.SmallImageCollection.Images.SetKeyName(10, "schedule");
            this.SmallImageCollection.Images.SetKeyName(11, "mining");
            this.SmallImageCollection.Images.SetKeyName(12, "mail");
            this.SmallImageCollection.Images.SetKeyName(13, "table");
            this.SmallImageCollection.Images.SetKeyName(14, "edit");
            this.SmallImageCollection.Images.SetKeyName(15, "check");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the user authentication";
            this.aSave.Id = 1;
            this.aSave.ImageIndex = 0;
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the user authentication";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aSave.SuperTip = superToolTip1;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aAdd
            // 
            this.aAdd.Caption = "Add";
            this.aAdd.Description = "Add a new user";
            this.aAdd.Id = 2;
            this.aAdd.ImageIndex = 1;
            this.aAdd.LargeImageIndex = 1;
            this.aAdd.Name = "aAdd";
            toolTipTitleItem2.Text = "Add";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Add a new user";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aAdd.SuperTip = superToolTip2;
            this.aAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAdd_ItemClick);
            // 
            // aDelete
            // 
            this.aDelete.Caption = "Delete";
            this.aDelete.Description = "Delete the focused user";
            this.aDelete.Id = 3;
            this.aDelete.ImageIndex = 2;
            this.aDelete.LargeImageIndex = 2;
            this.aDelete.Name = "aDelete";
            toolTipTitleItem3.Text = "Delete";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Delete the focused user";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aDelete.SuperTip = superToolTip3;
            this.aDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDelete_ItemClick);
            // 
            // aChangePassword
            // 
            this.aChangePassword.Caption = "Change Password";
            this.aChangePassword.Description = "Change the user password";
            this.aChangePassword.Id = 4;
            this.aChangePassword.ImageIndex = 3;
            this.aChangePassword.LargeImageIndex = 3;
            this.aChangePassword.Name = "aChangePassword";
            toolTipTitleItem4.Text = "Change Password";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Change the user password";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aChangePassword.SuperTip = superToolTip4;
            this.aChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aChangePassword_ItemClick);
            // 
            // aRename
            // 
            this.aRename.Caption = "Rename";
            this.aRename.Description = "Change the display name";
            this.aRename.Id = 5;
            this.aRename.ImageIndex = 4;
            this.aRename.LargeImageIndex = 4;
            this.aRename.Name = "aRename";
            toolTipTitleItem5.Text = "Rename";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Change the display name";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aRename.SuperTip = superToolTip5;
            this.aRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRename_ItemClick);
            // 
            // aCheckAll
            // 
            this.aCheckAll.Caption = "Check All";
            this.aCheckAll.Description = "Check all table object(s)";
            this.aCheckAll.Id = 6;
            this.aCheckAll.ImageIndex = 5;
            this.aCheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.C))));
            this.aCheckAll.LargeImageIndex = 5;
            this.aCheckAll.Name = "aCheckAll";
            this.aCheckAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem6.Text = "Check All";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Check all table object(s)";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aCheckAll.SuperTip = superToolTip6;
            this.aCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCheckAll_ItemClick);
            // 
            // aUncheckAll
            // 
            this.aUncheckAll.Caption = "Uncheck All";
            this.aUncheckAll.Description = "Uncheck all table object(s)";
            this.aUncheckAll.Id = 7;
            this.aUncheckAll.ImageIndex = 6;
            this.aUncheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.U))));
            this.aUncheckAll.LargeImageIndex = 6;
            this.aUncheckAll.Name = "aUncheckAll";
            this.aUncheckAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem7.Text = "Uncheck All";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Uncheck all table object(s)";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aUncheckAll.SuperTip = superToolTip7;
            this.aUncheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aUncheckAll_ItemClick);
            // 
            // aEdit
            // 
            this.aEdit.Caption = "Edit";
            this.aEdit.Description = "Edit the focused user";
            this.aEdit.Id = 8;
            this.aEdit.ImageIndex = 14;
            this.aEdit.LargeImageIndex = 14;
            this.aEdit.Name = "aEdit";
            toolTipTitleItem8.Text = "Edit";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Edit the focused user";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aEdit.SuperTip = superToolTip8;
            this.aEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aEdit_ItemClick);
            // 
            // aEnable
            // 
            this.aEnable.Caption = "Enable / Disable";
            this.aEnable.Description = "Enable or disable the focused user";
            this.aEnable.Id = 9;
            this.aEnable.ImageIndex = 15;
            this.aEnable.LargeImageIndex = 15;
            this.aEnable.Name = "aEnable";
            toolTipTitleItem9.Text = "Enable / Disable";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Enable or disable the focused user";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aEnable.SuperTip = superToolTip9;
            this.aEnable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aEnable_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "add");
            this.LargeImageCollection.Images.SetKeyName(2, "delete");
            this.LargeImageCollection.Images.SetKeyName(3, "key");
            this.LargeImageCollection.Images.SetKeyName(4, "rename");
            this.LargeImageCollection.Images.SetKeyName(5, "check_all");
            this.LargeImageCollection.Images.SetKeyName(6, "uncheck_all");
            this.LargeImageCollection.Images.SetKeyName(7, "chart");
            this.LargeImageCollection.Images.SetKeyName(8, "view");
            this.LargeImageCollection.Images.SetKeyName(9, "report");
            this.LargeImageCollection.Images.SetKeyName(10, "schedule");
            this.LargeImageCollection.Images.SetKeyName(11, "mining");
            this.LargeImageCollection.Images.SetKeyName(12, "mail");
            this.LargeImageCollection.Images.SetKeyName(13, "table");
            this.LargeImageCollection.Images.SetKeyName(14, "edit");
            this.LargeImageCollection.Images.SetKeyName(15, "check");
            // 
            // aHomePage
            // 
            this.aHomePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aUserPageGroup,
            this.aTablePageGroup});
            this.aHomePage.Name = "aHomePage";
            this.aHomePage.Text = "Home";
            // 
            // aUserPageGroup
            // 
            this.aUserPageGroup.ItemLinks.Add(this.aAdd);
            this.aUserPageGroup.ItemLinks.Add(this.aEdit);
            this.aUserPageGroup.ItemLinks.Add(this.aDelete);
            this.aUserPageGroup.ItemLinks.Add(this.aChangePassword, true);
            this.aUserPageGroup.ItemLinks.Add(this.aEnable, true);
            this.aUserPageGroup.Name = "aUserPageGroup";
            this.aUserPageGroup.ShowCaptionButton = false;
            this.aUserPageGroup.Text = "User";
            // 
            // aTablePageGroup
            // 
            this.aTablePageGroup.ItemLinks.Add(this.aCheckAll);
            this.aTablePageGroup.ItemLinks.Add(this.aUncheckAll);
            this.aTablePageGroup.Name = "aTablePageGroup";
            this.aTablePageGroup.ShowCaptionButton = false;
            this.aTablePageGroup.Text = "Table";
            // 
            // aUserPopup
            // 
            this.aUserPopup.ItemLinks.Add(this.aEdit);
            this.aUserPopup.ItemLinks.Add(this.aChangePassword, true);
            this.aUserPopup.ItemLinks.Add(this.aEnable);
            this.aUserPopup.Name = "aUserPopup";
            this.aUserPopup.Ribbon = this.aRibbon;
            // 
            // UserTableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "UserTableControl";
            this.Size = new System.Drawing.Size(794, 461);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUserPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainerControl aMainSplit;
        private UserListControl aUserList;
        private TableAuthorizationControl aTableList;
        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aUserPageGroup;
        /// <summary>
        /// Besides Check All and Uncheck All from the designer, this group receives the right
        /// buttons the constructor adds at run time.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aTablePageGroup;
        private DevExpress.XtraBars.BarButtonItem aAdd;
        private DevExpress.XtraBars.BarButtonItem aDelete;
        private DevExpress.XtraBars.BarButtonItem aChangePassword;
        private DevExpress.XtraBars.BarButtonItem aRename;
        private DevExpress.XtraBars.BarButtonItem aCheckAll;
        private DevExpress.XtraBars.BarButtonItem aUncheckAll;
        private DevExpress.XtraBars.BarButtonItem aEdit;
        private DevExpress.XtraBars.BarButtonItem aEnable;
        /// <summary>
        /// Context menu for the user list opened by aUserList_MenuRequest; it shares the Edit,
        /// Change Password and Enable items with the ribbon.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu aUserPopup;
    }
}
