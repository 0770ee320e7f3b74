/*
 * Shows the rows of a lookup table in a grid drop-down for a given field and reports which row the
 * user picks. ShowLookup finds the source book, which is either the field's own book or a separate
 * book file in a folder taken from a user setting. It reads the lookup table once per field into
 * three caches, then binds a fresh DataView, applies a scripted row filter when registered, and
 * builds the grid columns with the key field first. Popup events become the LookupBeforeOpen,
 * Opened, Selected, Cancelled and Closed events. Open and Close tie the editor to an anchor
 * control so RefreshLocation can keep it beside that control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraEditors.Popup;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookCore.Book;
using System.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using EvlaVia.BookWindows.ScriptEngine;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Layout
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using Registry = EvlaVia.BookWindows.General.Registry;
    /// <summary>
    /// A button for table field lookup.
    /// </summary>
    public class LookupButton : GridLookUpEdit, ILookupPanel
    {
        /// <summary>
        /// Rows read per field. ShowLookup only checks this dictionary to decide whether to reread
        /// the book, and all three caches are written together after a successful read.
        /// </summary>
        private Dictionary<Field, DataTable> _Cache = new Dictionary<Field, DataTable>();
        // cache table readed
        private Dictionary<Field, Table> _CacheTable = new Dictionary<Field, Table>();
        // cache table fieldnames list
        private Dictionary<Field, List<string>> _CacheFieldListName = new Dictionary<Field, List<string>>();
        /// <summary>
        /// Set only by Open, not by ShowLookup. CurrentField exposes it to
        /// UpdateLookupViewRowFilter.
        /// </summary>
        private Field _CurrentField;
        /// <summary>
        /// Anchor control whose location, size and visibility events Open subscribes to and Close
        /// removes.
        /// </summary>
        private Control _CurrentControl;
        // popup minimum width;
        private int _MinWidth = 200;
        private Rectangle _Bound = Rectangle.Empty;

        private bool _AutoPosition;

        /// <summary>
        /// Raised from OnCloseUp with the grid's focused DataRow when the popup closes normally.
        /// </summary>
        public event EventHandler<Common.ItemSelectedArgs<DataRow>> LookupSelected;
        public event EventHandler LookupCancelled;
        public event EventHandler LookupBeforeOpen;
        public event EventHandler LookupOpened;
        public event EventHandler LookupClosed;
        /// <summary>
        /// One repository item shared by every image column built in ShowLookup.
        /// </summary>
        private RepositoryItemPictureEdit _PictureEdit = new RepositoryItemPictureEdit();
        /// <summary>
        /// Turns a field's AdvanceFilter script into a DataView.RowFilter string.
        /// </summary>
        private SEExpression _SEExpression = new SEExpression();

        public LookupButton()
            : base()
        {

        }

        /// <summary>
        /// Configures the grid view: no column, footer or group menus and no moving, grouping or
        /// row sizing, while filtering, sorting, column resizing and the auto-filter row stay on.
        /// It then hooks the popup events, so the Lookup* events are only raised after the control
        /// has loaded.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            // view options
            this.Properties.View.OptionsView.HeaderFilterButtonShowMode = FilterButtonShowMode.Button;
            this.Properties.View.OptionsMenu.EnableColumnMenu = false;
            this.Properties.View.OptionsMenu.EnableFooterMenu = false;
            this.Properties.View.OptionsMenu.EnableGroupPanelMenu = false;
            this.Properties.View.OptionsMenu.ShowGroupSortSummaryItems = false;

            this.Properties.View.OptionsCustomization.AllowColumnMoving = false;
            this.Properties.View.OptionsCustomization.AllowColumnResizing = true;
            this.Properties.View.OptionsCustomization.AllowGroup = false;
            this.Properties.View.OptionsCustomization.AllowQuickHideColumns = false;
            this.Properties.View.OptionsCustomization.AllowRowSizing = false;
            this.Properties.View.OptionsCustomization.AllowFilter = true;
            this.Properties.View.OptionsCustomization.AllowSort = true;
            this.Properties.View.OptionsView.ShowAutoFilterRow = true;

            this.Properties.View.OptionsView.ShowViewCaption = true;
            this.Properties.AutoHeight = false;
            // The user cannot type into the box, so the value only changes by choosing a row in
            // the popup.
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.Popup += OnPopup;
            this.CloseUp += OnCloseUp;
            this.QueryPopUp += OnQueryPopUp;
        }

        /// <summary>
        /// The CancelEventArgs is left untouched, so subscribers are notified but the popup is
        /// never blocked here.
        /// </summary>
        private void OnQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (LookupBeforeOpen != null)
            {
                LookupBeforeOpen(this, new EventArgs());
            }
        }

        /// <summary>
        /// Cancel, button click and the close-up key all count as cancellation. Normal closing
        /// counts as a selection of the focused row. Any other mode raises neither event.
        /// </summary>
        private void OnCloseUp(object sender, CloseUpEventArgs e)
        {
            switch (e.CloseMode)
            {
                case PopupCloseMode.Cancel:
                case PopupCloseMode.ButtonClick:
                case PopupCloseMode.CloseUpKey:
                    if (LookupCancelled != null)
                    {
                        LookupCancelled(this, new EventArgs());
                    }
                    break;
                case PopupCloseMode.Normal:
                    if (LookupSelected != null)
                    {
                        LookupSelected(this, new Common.ItemSelectedArgs<DataRow>(this.Properties.View.GetFocusedDataRow()));
                    }
                    break;
            }
            // Raised for every close mode, after the selected or cancelled event.
            if (LookupClosed != null)
            {
                LookupClosed(this, new EventArgs());
            }
        }

        private void OnPopup(object sender, EventArgs e)
        {
            if (LookupOpened != null)
            {
                LookupOpened(this, new EventArgs());
            }
        }
        private void OnEditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears all three caches together, so the next ShowLookup for any field reads its book
        /// again.
        /// </summary>
        public void ClearCache()
        {
            _Cache.Clear();
            _CacheTable.Clear();
            _CacheFieldListName.Clear();
        }
        /// <summary>
        /// Setting it repositions the editor at once. The anchor's events are only subscribed in
        /// Open, so turning this on after Open positions it once but does not follow later moves.
        /// </summary>
        public bool AutoPosition
        {
            get
            {
                return this._AutoPosition;
            }
            set
            {
                _AutoPosition = value;
                RefreshLocation();
            }
        }

        public void Open(Field.LookupObject pLookup, Control pControl)
        {
            Open(pLookup, pControl, Rectangle.Empty);
        }

        /// <summary>
        /// Subscriptions are made only if AutoPosition is already true at this call. Each
        /// subscription is removed by Close.
        /// </summary>
        public void Open(Field.LookupObject pLookup, Control pControl, Rectangle pBound)
        {
            _CurrentField = pLookup.Owner;
            _CurrentControl = pControl;
            _Bound = pBound;
            if (AutoPosition && _CurrentControl != null)
            {
                _CurrentControl.LocationChanged += OnCurrentControlLocationChanged;
                _CurrentControl.SizeChanged += OnCurrentControlSizeChanged;
                _CurrentControl.VisibleChanged += OnCurrentControlVisibleChanged;
            }
            RefreshLocation();
        }

        /// <summary>
        /// Only detaches the handlers. The current field and control keep their values, so
        /// CurrentField still returns the last field.
        /// </summary>
        public void Close()
        {
            if (_CurrentControl != null)
            {
                _CurrentControl.LocationChanged -= OnCurrentControlLocationChanged;
                _CurrentControl.SizeChanged -= OnCurrentControlSizeChanged;
                _CurrentControl.VisibleChanged -= OnCurrentControlVisibleChanged;
            }
        }

        private void OnCurrentControlSizeChanged(object sender, EventArgs e)
        {
            RefreshLocation();
        }

        private void OnCurrentControlLocationChanged(object sender, EventArgs e)
        {
            RefreshLocation();
        }
        private void OnCurrentControlVisibleChanged(object sender, EventArgs e)
        {
            RefreshLocation();
        }

        /// <summary>
        /// Right-aligns the editor with the anchor and places it above the anchor. Example: anchor
        /// Top 30 and editor Height 20 give y = 10. With anchor Top 10, y would be -10, so it moves
        /// to anchor Bottom + 5 instead. The popup width follows the anchor width, with a minimum
        /// of _MinWidth: an anchor 150 wide gives a 200-wide popup. The popup height is kept.
        /// </summary>
        private void RefreshLocation()
        {
            if (AutoPosition && _CurrentControl != null)
            {
                // when location change, that may accur visible change, so first update visible
                if (this.Visible)
                {
                    // A hidden editor is never shown here. A visible one only mirrors the anchor's
                    // visibility.
                    this.Visible = _CurrentControl.Visible;
                }
                // recalculate control size and location
                int y = _CurrentControl.Top - this.Height;
                int x = _CurrentControl.Right - this.Width;
                int w = _CurrentControl.Width;
                if (y < 0) // if top region not enough, place it at bottom
                {
                    y = _CurrentControl.Bottom + 5;
                }
                if (w < _MinWidth)
                {
                    w = _MinWidth;
                }
                Location = new Point(x, y);
                Properties.PopupFormSize = new Size(w, Properties.PopupFormSize.Height);
            }
        }

        /// <summary>
        /// Returns without changes when the lookup is disabled. On a cache hit only the stored name
        /// list is reused, and its first entry is taken as the key because the key is added first
        /// when present. On a miss it reads the book and table and fills the caches. It then binds
        /// data and rebuilds columns, or unbinds when nothing is cached. Missing files, failed
        /// passwords and read exceptions all end quietly.
        /// </summary>
        public void ShowLookup(Field pField, bool pShow, SEExpressionArgs pSEExpressionArgs)
        {
            if (!pField.Lookup.Enabled)
            {
                return;
            }
            Book book = null;
            Table t = null;
            bool isExternal = false;
            List<Field> lookupFields = new List<Field>();
            // Key field first, then mapped fields. This is the list that is cached and used to
            // build columns.
            List<string> lookupFieldNames = new List<string>();// not ordered
            // Holds only the key field, so the key is skipped when it also appears among the
            // FieldMappings keys.
            List<string> lookupFieldNames2 = new List<string>();
            string keyFieldPath = "";
            // Placeholder caption, replaced by the field caption once data is bound.
            this.Properties.View.ViewCaption = "-";
            if (_Cache.ContainsKey(pField))
            {
                if (_CacheFieldListName.ContainsKey(pField))
                {
                    lookupFieldNames = _CacheFieldListName[pField];
                    if (lookupFieldNames.Count > 0)
                    {
                        keyFieldPath = lookupFieldNames[0];
                    }
                }
            }
            else
            {
                DataTable ds = new DataTable();
                int idx = pField.Lookup.TableIndex;
                string bkFileName = "";
                // A TableIndex below 1 reads and caches nothing, so the code below falls to the
                // branch that clears the data source.
                if (idx >= 1)
                {
                    if (pField.Lookup.ExternalBookEnabled && !string.IsNullOrEmpty(pField.Lookup.FilePath))
                    {
                        // An empty setting falls back to the folder of the book that owns the
                        // field. A backslash is inserted only when the folder lacks a trailing
                        // one, and ".esb" is appended to FilePath.
                        string settingFolder = Registry.GetUserKey("General", "LookupFolder", "");
                        if (string.IsNullOrEmpty(settingFolder))
                        {
                            settingFolder = new System.IO.FileInfo(pField.Owner.Owner.FileFullName).DirectoryName;
                        }
                        string filePath = "";
                        if (settingFolder.EndsWith("\\"))
                        {
                            filePath = settingFolder + pField.Lookup.FilePath + ".esb";
                        }
                        else
                        {
                            filePath = settingFolder + "\\" + pField.Lookup.FilePath + ".esb";
                        }
                        bkFileName = filePath;
                        isExternal = true;
                        // When not registered, the path is blanked so the file check below
                        // returns, leaving the license caption in the view.
                        if (!Common.Registered())
                        {
                            bkFileName = "";
                            Properties.View.ViewCaption = Common.BuyLicenseString;
                        }
                    }
                    else
                    {
                        bkFileName = pField.Owner.Owner.FileFullName;
                    }
                    if (string.IsNullOrEmpty(bkFileName) || !new System.IO.FileInfo(bkFileName).Exists)
                    {
                        return;
                    }
                    try
                    {
                        // The book is opened with an empty password string. CheckPassword then
                        // checks protected external books.
                        using (BookDB lDB = new BookDB(bkFileName, "", true))
                        {
                            if (isExternal)
                            {
                                // An external book's schema is read from its file. For the field's
                                // own book, the in-memory object is used, but rows still come from
                                // its file at FileFullName.
                                book = BookSchema.ReadBook(lDB);
                            }
                            else
                            {
                                book = pField.Owner.Owner;
                            }
                            // try password login
                            if (pField.Lookup.ExternalBookEnabled && !string.IsNullOrEmpty(pField.Lookup.FilePath) && !CheckPassword(book, lDB))
                            {
                                return;
                            }
                            // If the table index is missing, t stays null and an empty DataTable
                            // is still cached.
                            if (book.Tables.ContainsKey(idx))
                            {
                                t = book.Tables[idx];
                                // pKeyField must retrieved first
                                if (book.Tables[idx].Fields.ContainsKey(pField.Lookup.LookupKeyField))
                                {
                                    lookupFields.Add(book.Tables[idx].Fields[pField.Lookup.LookupKeyField]);
                                    lookupFieldNames.Add(pField.Lookup.LookupKeyField);
                                    lookupFieldNames2.Add(pField.Lookup.LookupKeyField);
                                    keyFieldPath = pField.Lookup.LookupKeyField;
                                }
                                // Mapped fields follow in the mapping's key order. Names that are
                                // the key field or that the table lacks are skipped.
                                foreach (string key in pField.Lookup.FieldMappings.Keys)
                                {
                                    if (!lookupFieldNames2.Contains(key) && book.Tables[idx].Fields.ContainsKey(key))
                                    {
                                        lookupFields.Add(book.Tables[idx].Fields[key]);
                                        lookupFieldNames.Add(key);
                                    }
                                }
                                DataTable dt = null;
                                // Read errors are swallowed. ds then stays an empty table that is
                                // still cached.
                                try
                                {
                                    dt = BookData.ReadTable(lDB, book.Tables[idx], "", "");
                                }
                                catch (Exception) { }
                                if (dt != null)
                                {
                                    // For gridcontrol column Caption
                                    foreach (Field field in lookupFields)
                                    {
                                        // Relies on DataTable column names matching the lookup
                                        // fields' names.
                                        dt.Columns[field.Name].Caption = field.Caption;
                                    }
                                    ds = dt;
                                }
                            }
                        }
                        // Empty results are cached as well, so later calls do not reread the book.
                        _Cache[pField] = ds;
                        _CacheTable[pField] = t;
                        _CacheFieldListName[pField] = lookupFieldNames;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }
            {
                if (_Cache.ContainsKey(pField))
                {
                    BeginUpdate();
                    // row filter may disable usre input
                    DataView dataView = new DataView(_Cache[pField]);
                    this.Properties.DataSource = dataView;
                    if (Common.Registered())
                    {
                        // Filtering needs a non-empty script, the enabled flag and non-null args.
                        // If the transform throws, the view stays unfiltered.
                        if (!string.IsNullOrEmpty(pField.Lookup.AdvanceFilter) && pField.Lookup.FilterEnabled && pSEExpressionArgs != null)
                        {
                            try
                            {
                                string filter = _SEExpression.TransformViewRowFilter(pField.Lookup.AdvanceFilter, pSEExpressionArgs);
                                dataView.RowFilter = filter;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        // When not registered, any row filter is cleared.
                        dataView.RowFilter = "";
                    }
                    // The edit value becomes the key field's value of the chosen row.
                    this.Properties.ValueMember = pField.Lookup.LookupKeyField;
                    int index = 0;
                    // Columns are rebuilt from the cached names each time. Names absent from the
                    // cached table are skipped, and visible indexes stay consecutive.
                    this.Properties.View.Columns.Clear();
                    foreach (string lkfn in lookupFieldNames)
                    {
                        if (_CacheTable[pField].Fields.ContainsKey(lkfn))
                        {
                            Field field = _CacheTable[pField].Fields[lkfn];
                            GridColumn collumn = new GridColumn();
                            collumn.Caption = field.Caption;
                            collumn.FieldName = field.Name;
                            // The same format is used for cells, group rows and the summary. A
                            // format of N2 gives the summary format "{0:N2}".
                            if (field.DisplayFormat != "")
                            {
                                collumn.DisplayFormat.FormatType = FormatType.Custom;
                                collumn.DisplayFormat.FormatString = field.DisplayFormat;
                                collumn.GroupFormat.FormatType = FormatType.Custom;
                                collumn.GroupFormat.FormatString = field.DisplayFormat;
                                collumn.SummaryItem.DisplayFormat = "{0:" + field.DisplayFormat + "}";
                            }
                            // Image fields are shown zoomed and centred through the shared picture
                            // editor, with a blank null text.
                            if (field.BaseType == FieldBaseType.Image)
                            {
                                _PictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                                _PictureEdit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                                _PictureEdit.NullText = " ";
                                collumn.ColumnEdit = _PictureEdit;
                            }
                            collumn.VisibleIndex = index++;
                            this.Properties.View.Columns.Add(collumn);
                        }
                    }
                    if (this.Properties.View.Columns.ColumnByFieldName(keyFieldPath) != null)
                    {
                        // Forces the key column to the first position when it exists.
                        this.Properties.View.Columns[keyFieldPath].VisibleIndex = 0;
                    }
                    this.Properties.View.ViewCaption = pField.Caption;
                    EndUpdate();
                    // With pShow false, the data and columns are only prepared without opening the
                    // popup.
                    if (pShow)
                    {
                        ShowPopup();
                    }
                }
                else
                {
                    // Nothing is cached for this field, so the editor is unbound and the columns
                    // are repopulated from no data source.
                    this.Properties.DataSource = null;
                    this.Properties.ValueMember = "";
                    this.Properties.View.PopulateColumns();
                }
            }
        }
        public void HideLookup()
        {
            ClosePopup();
        }
        /// <summary>
        /// Re-applies the filter on the bound DataView without rereading data. It uses
        /// CurrentField, which Open sets, not the field last passed to ShowLookup. It does nothing
        /// when the data source is not a DataView.
        /// </summary>
        public void UpdateLookupViewRowFilter(SEExpressionArgs pSEExpressionArgs)
        {
            if (Common.Registered())
            {
                if (this.CurrentField != null
                    && this.CurrentField.Lookup != null
                     && !string.IsNullOrEmpty(CurrentField.Lookup.AdvanceFilter)
                    && CurrentField.Lookup.FilterEnabled && pSEExpressionArgs != null)
                {
                    try
                    {
                        DataView dataView = this.Properties.DataSource as DataView;
                        if (dataView != null)
                        {
                            string filter = _SEExpression.TransformViewRowFilter(CurrentField.Lookup.AdvanceFilter, pSEExpressionArgs);
                            dataView.RowFilter = filter;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                DataView dataView = this.Properties.DataSource as DataView;
                if (dataView != null)
                {
                    dataView.RowFilter = "";
                }
            }
        }

        public Field CurrentField
        {
            get { return _CurrentField; }
        }

        /// <summary>
        /// Static, so remembered passwords are shared by all instances and kept for the process
        /// lifetime, keyed by the book's FileFullName.
        /// </summary>
        private static Dictionary<string, string> BookCachePassword = new Dictionary<string, string>();
        /// <summary>
        /// Unprotected books pass at once. A remembered password is tried first, and the user is
        /// prompted only if it is missing or no longer accepted. Cancelling or one wrong entry
        /// returns false. A correct entry is stored, replacing any stale value.
        /// </summary>
        private bool CheckPassword(Book pBook, BookDB pDB)
        {
            if (pDB.IsProtectedBook())
            {
                if (BookCachePassword.ContainsKey(pBook.FileFullName))
                {
                    string value = BookCachePassword[pBook.FileFullName];
                    if (pDB.CheckPassword("default", value))
                    {
                        return true;
                    }
                }
                using (PasswordRequstForm passwordPanel = new PasswordRequstForm())
                {
                    if (passwordPanel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!pDB.CheckPassword("default", passwordPanel.GetPassword()))
                        {
                            return false;
                        }
                        else
                        {
                            BookCachePassword[pBook.FileFullName] = passwordPanel.GetPassword();
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
