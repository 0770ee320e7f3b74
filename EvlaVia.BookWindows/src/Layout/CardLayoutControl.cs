/*
 * Builds a card-style editing form for one DataRow of a book table and keeps the row and the
 * editors in step. ArrangeLayout creates an editor per field, wraps each in a DevExpress layout
 * item, and places it in rows of a fixed width or in tab pages by group. It then adds a tag editor
 * for top-level tables and one TableEditor per child table. LoadDataRow pushes row values into the
 * editors; their value-changed events write back into the same row and raise DataChanged. The
 * editor last entered, held in _FocusedEditor, is what the lookup popup, replacement updates and
 * save/cancel calls act on. Init must run before rows are loaded, and lookups and child-row
 * operations need the connection passed to Open.
 */
using Utilities = EvlaVia.BookCore.Common.Utilities;
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.DevControl;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Editor.String;
using EvlaVia.BookWindows.Editor.Table;
using DevExpress.XtraLayout;
using DevExpress.Utils.Menu;
using System.Collections.Generic;
using EvlaVia.BookWindows.Layout.Lookup;
using System.ComponentModel;

namespace EvlaVia.BookWindows.Layout
{
    public partial class CardLayoutControl : BaseThreadUserControl
    {
        /// <summary>
        /// Handed to the tag editor through its Tag property when ArrangeLayout creates it.
        /// </summary>
        private BookObject _Book = null;
        /// <summary>
        /// Master table whose field list drives ArrangeLayout; also passed to lookup handlers as
        /// the owner table and read by UpdateSummary and the layout-list methods, so these all need
        /// Init to have run first.
        /// </summary>
        private TableObject _Table = null;
        /// <summary>
        /// Row currently shown; null until LoadDataRow is given a row. Editor changes are written
        /// straight into this row, and lookup handlers receive it as their owner or master row.
        /// </summary>
        private DataRow _DataRow = null;
        /// <summary>
        /// Snapshot of the layout taken in Init right after the first ArrangeLayout; ResetLayout
        /// restores it and does nothing while it is still null.
        /// </summary>
        private byte[] _DefaultLayout = null;
        /// <summary>
        /// Set only by Open. The lookup methods return early while it is null, but the detail-row
        /// delete, duplicate and update methods use it without a check.
        /// </summary>
        private BaseBookDBConnection _Connection = null;

        /// <summary>
        /// One editor per field that EditorType.CreateEditor could build, keyed by the FieldObject.
        /// FocusField, UpdateSummary and LoadDataRow look editors up here, and ArrangeLayout
        /// overwrites entries for the same fields when it runs again.
        /// </summary>
        private Dictionary<FieldObject, IEditorBase> _EditorCollection = new Dictionary<FieldObject, IEditorBase>();
        /// <summary>
        /// Editor that last raised Enter; cleared when the tag editor is entered. The lookup,
        /// relocation and save/cancel code all return or skip when it is null.
        /// </summary>
        private IEditorBase _FocusedEditor = null;

        /// <summary>
        /// Mirrors the last SetReadonly call; OnEditorEnter uses it to keep the lookup popup
        /// hidden.
        /// </summary>
        private bool _Readonly = false;

        /// <summary>
        /// Named layouts offered in the context menu; stored as serialized bytes under the table
        /// property "cardlayoutlist".
        /// </summary>
        private List<CardLayoutItem> _CardLayoutCollection = new List<CardLayoutItem>();

        /// <summary>
        /// Keyed by the field name as written, so a lookup is read from the connection once per
        /// field until ClearLookupCache. ShowLookupButton only adds entries that passed its access
        /// check; UpdateLookupReplacement adds whatever it reads.
        /// </summary>
        private Dictionary<string, Tuple<TableObject, DataTable>> _LookupDataTableCache = new Dictionary<string, Tuple<TableObject, DataTable>>();
        /// <summary>
        /// A single popup shared by every editor; it is moved next to whichever editor has focus
        /// instead of being created per field.
        /// </summary>
        private LookupControl _LookupControl = new LookupControl();
        
        /// <summary>
        /// Exists only when the table has no parent (ParentTableID &lt;= 0), so every use checks
        /// for null.
        /// </summary>
        private TagEditor _TagEditor = null;

        /// <summary>
        /// One detail editor per child table; cleared and rebuilt by LoadDetailTableEditor on every
        /// ArrangeLayout, and extended by AddDetailTableEditor.
        /// </summary>
        private Dictionary<TableObject, IDetailTable> _DetailTableCollection = new Dictionary<TableObject, IDetailTable>();

        /// <summary>
        /// Value the host asked for; when the customization form closes, the layout's own flag is
        /// put back to this value.
        /// </summary>
        private bool _AllowCustomizationMenu=false;

        /// <summary>
        /// We MUST initial a default event to prevent adding new event maybe occur unhandled exception.
        /// </summary>
        private EventHandler<BaseThreadUserControl.DataChangedArgs> _DataChanged = new EventHandler<BaseThreadUserControl.DataChangedArgs>((sender, e) => { });
        /// <summary>
        /// We MUST initial a default event to prevent adding new event maybe occur unhandled exception.
        /// </summary>
        private EventHandler<BaseThreadUserControl.RequestCommandArgs> _RequestCommand = new EventHandler<BaseThreadUserControl.RequestCommandArgs>((sender, e) => { });

        #region " Consturctor "

        /// <summary>
        /// Builds the designer controls, then adds the shared lookup popup hidden on top of them
        /// and wires its selection events.
        /// </summary>
        public CardLayoutControl()
        {
            // Must come first: aMainLayout and CardGroup, used below, are created here.
            InitializeComponent();

            _LookupControl.Visible = false;
            // The popup is added to this control rather than to aMainLayout, so the layout never
            // treats it as an item; BringToFront keeps it drawn above the layout.
            base.Controls.Add(_LookupControl);
            _LookupControl.BringToFront();

            _LookupControl.RowSelected += OnLookupControlRowSelected;
            _LookupControl.SelectCancel += OnLookupControlSelectCancel;

            // Applies the shared editor style to captions of the root group; groups created later
            // in ArrangeLayout take their own text alignment.
            EditorStyle.UpdateLayoutAppearance(EditorStyle.Instance, CardGroup.AppearanceItemCaption);

            // Lets a click on a caption move focus to that item's editor, which in turn raises
            // Enter and shows the lookup.
            aMainLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// Forwards to the lookup popup; reads false and ignores writes if the popup is absent.
        /// </summary>
        public bool UseDialog
        {
            get
            {
                if (_LookupControl != null)
                    return _LookupControl.UseDialog;
                else
                    return false;
            }
            set
            {
                if (_LookupControl != null)
                    _LookupControl.UseDialog = value;
            }
        }

        /// <summary>
        /// The setter updates aMainLayout at once; aMainLayout_HideCustomization later reads this
        /// getter to restore the menu setting after the customization form has forced it on.
        /// </summary>
        public bool AllowCustomizationMenu
        {
            get { return _AllowCustomizationMenu; }
            set { _AllowCustomizationMenu = value; aMainLayout.AllowCustomizationMenu = value; }
        }

        #endregion

        #region " Lookup Public Methods "

        /// <summary>
        /// Copies the popup's selected value into the focused editor. A null selected value, or no
        /// focused editor, leaves everything unchanged and runs no replacement.
        /// </summary>
        private void OnLookupControlRowSelected(object sender, EventArgs e)
        {
            if (_FocusedEditor != null)
            {
                var datarow = _LookupControl.GetSelectedDataRow();
                object obj = _LookupControl.GetSelectedValue();
                if (obj != null)
                {
                    // For editors in buffer mode SaveEdit is called right away, so the chosen
                    // value is committed instead of waiting for the editor to be left.
                    _FocusedEditor.SetObjectValue(obj);
                    if (_FocusedEditor.GetBufferMode() == EditorBufferMode.Buffer)
                        _FocusedEditor.SaveEdit();
                    (_FocusedEditor as Control).Focus();

                    // Runs after the value is in place and receives the whole selected lookup row,
                    // so other fields of the master row can be filled from it.
                    UpdateLookupReplacement(datarow);
                }
            }
        }
        
        /// <summary>
        /// Cancelling only returns focus to the editor; its value is not touched.
        /// </summary>
        private void OnLookupControlSelectCancel(object sender, LookupControl.SelectCancelArgs e)
        {
            if (_FocusedEditor != null)
            {
                (_FocusedEditor as Control).Focus();
            }
        }

        /// <summary>
        /// Refresh the cache of lookup data table. 
        /// </summary>
        public void ClearLookupCache()
        {
            // After this, the next ShowLookupButton or UpdateLookupReplacement reads the lookup
            // data from the connection again, and ShowLookupButton repeats its access check.
            _LookupDataTableCache.Clear();
        }

        public void OpenLookupDialog()
        {
            _LookupControl.OpenLookupDialog();
        }

        public void CloseLookupDialog()
        {
            _LookupControl.CloseLookupDialog();
        }

        /// <summary>
        /// Fills the lookup popup for the focused editor: the data comes from the cache or the
        /// connection, access is checked on first read, display columns are assembled, and an
        /// advanced-filter handler is requested from RequestCommand subscribers. It returns quietly
        /// with no focused editor, no popup, no connection or no lookup definition on the field.
        /// </summary>
        public void ShowLookupButton()
        {
            if (_FocusedEditor != null && _LookupControl != null)
            {
                if (_Connection != null && _FocusedEditor.Field.Lookup != null)
                {
                    // A field carrying a non-empty expression of any type other than None gets no
                    // lookup.
                    if (_FocusedEditor.Field.FieldExpression != null && _FocusedEditor.Field.FieldExpression.ExpressionType != FieldExpressType.None && !string.IsNullOrEmpty(_FocusedEditor.Field.FieldExpression.ExpressionString))
                    {
                        return;
                    }

                    TableObject lookup_table = null;
                    DataTable lookup_data = null;
                    // A cache hit skips both the read and the access check, because only lookups
                    // that passed the check are cached here.
                    if (_LookupDataTableCache.ContainsKey(_FocusedEditor.Field.Name))
                    {
                        lookup_table = _LookupDataTableCache[_FocusedEditor.Field.Name].Item1;
                        lookup_data = _LookupDataTableCache[_FocusedEditor.Field.Name].Item2;
                    }
                    else
                    {
                        // Returns the lookup rows and, through the out argument, the lookup table
                        // definition; when that definition is null nothing below is shown.
                        lookup_data = _Connection.ReadFieldLookupData(_FocusedEditor.Field, Common.Path.Lookup, out lookup_table);
                        if (lookup_table != null)
                        {
                            // Starts true, so lookup sources other than Internal or External pass
                            // without any check.
                            bool auth_pass = true;
                            if (_FocusedEditor.Field.Lookup != null && (_FocusedEditor.Field.Lookup.SourceType == LookupType.Internal || _FocusedEditor.Field.Lookup.SourceType == LookupType.External))
                            {
                                // Now we permit table authority if it is designed by designer. (to prevent visitor can not see any information.)
                                if (_FocusedEditor.Field.Lookup.SourceType == LookupType.Internal && BaseBookRibbonForm.Instance.CheckAuthenticationRight(lookup_table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, false, true))
                                {
                                    // DO NOT CHECK ANY AUTHENTICATION AND LET USER KEEP ON.
                                    auth_pass = true;
                                }
                                else
                                {
                                    // Reached for External sources, or for Internal ones the
                                    // current session may not read. A login form is shown only
                                    // when the lookup table's owner book has an admin login; a
                                    // cancelled login (null) denies, otherwise read right is
                                    // checked for the new session. Trace: Internal with current
                                    // rights passes at once; External with an owner lacking a
                                    // login passes; External with a login needs a successful login
                                    // plus read right.
                                    if (!string.IsNullOrEmpty(lookup_table.Owner.AdminAuthentication.Login))
                                    {
                                        AuthenticationObject init_session_login = UserLoginControl.ShowLoginForm(lookup_table.Owner, string.Format("(Lookup table [{0}] requires user login. Please login to continue.)", lookup_table.Caption));
                                        auth_pass = (init_session_login != null);
                                        // Both source types then require read right on the real
                                        // table name for the session returned by the login form.
                                        if (auth_pass && _FocusedEditor.Field.Lookup.SourceType == LookupType.Internal)
                                            auth_pass = BaseBookRibbonForm.CheckAuthenticationRightBookObject(lookup_table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, lookup_table.Owner, init_session_login);
                                        else if (auth_pass && _FocusedEditor.Field.Lookup.SourceType == LookupType.External)
                                            auth_pass = BaseBookRibbonForm.CheckAuthenticationRightBookObject(lookup_table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, lookup_table.Owner, init_session_login);
                                    }
                                    else
                                    {
                                        auth_pass = true;
                                    }
                                }
                            }

                            // A denial is not cached, so focusing the same field again repeats the
                            // login prompt. Clearing lookup_table also stops the display and
                            // filter steps below.
                            if (auth_pass)
                            {
                                _LookupDataTableCache[_FocusedEditor.Field.Name] = new Tuple<TableObject, DataTable>(lookup_table, lookup_data);
                            }
                            else
                            {
                                lookup_table = null;
                                _LookupControl.Visible = false;
                            }
                        }
                    }

                    if (lookup_table != null)
                    {
                        // Display columns follow the key order of DisplayFieldCollection, skipping
                        // names the lookup table lacks; the key field is matched without regard to
                        // case. Example: keys Name, Code with key field ID gives ID, Name, Code;
                        // with key field "code" it gives Name, Code unchanged.
                        List<FieldObject> display_fields = new List<FieldObject>();
                        // Make sure all fields are existed.
                        // Make sure key field is the last field. Because it is displayed at right side.
                        bool find_key_field = false;
                        foreach (string display_field in _FocusedEditor.Field.Lookup.DisplayFieldCollection.Keys)
                        {
                            FieldObject each_field = lookup_table.GetField(display_field);
                            if (each_field != null)
                            {
                                if (string.Compare(_FocusedEditor.Field.Lookup.KeyField, each_field.Name, true) == 0)
                                    find_key_field = true;
                                display_fields.Add(each_field);
                            }
                        }
                        if (!find_key_field)
                        {
                            // When the key field is not found in display field list. add to first index.
                            FieldObject each_field = lookup_table.GetField(_FocusedEditor.Field.Lookup.KeyField);
                            if (each_field != null)
                            {
                                display_fields.Insert(0, each_field);
                            }
                        }

                        // ShowLookup may leave the popup hidden, so the advanced filter is
                        // attached only when it ended up visible.
                        _LookupControl.ShowLookup(lookup_data, display_fields.ToList<FieldObject>(), _FocusedEditor);

                        if (_LookupControl.Visible)
                        {
                            // Get Advance Filter from Book template
                            if (_FocusedEditor.Field.Lookup.AdvanceFilterEnabled && !string.IsNullOrEmpty(_FocusedEditor.Field.Lookup.AdvanceFilter))
                            {
                                // Asks the host for a LookupHandler. _RequestCommand always holds
                                // the empty default delegate, so this call works with no
                                // subscribers; a Result left null becomes a default LookupHandler,
                                // while a Result of another type yields no filter.
                                var request_args = new RequestCommandArgs(RequestLookupHandler, _FocusedEditor.Field);
                                _RequestCommand(this, request_args);
                                if (request_args.Result == null)
                                    request_args.Result = new LookupHandler(); // Force to a LookupHandler when subscriber does not take care RequestLookupHandler command event.
                                if (request_args.Result != null)
                                {
                                    var _LookupHandler = request_args.Result as LookupHandler;
                                    if (_LookupHandler != null)
                                    {
                                        // The handler gets the current row, the master table and
                                        // the lookup table so the filter can refer to values of
                                        // the row being edited.
                                        _LookupHandler.OwnerDataRow = _DataRow;
                                        _LookupHandler.OwnerTableObject = _Table;
                                        _LookupHandler.LookupTableObject = lookup_table;
                                        _LookupControl.ShowAdvanceFilter(_LookupHandler);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only hides the popup; cached lookup data is kept.
        /// </summary>
        public void HideLookupButton()
        {
            _LookupControl.Visible = false;
        }

        /// <summary>
        /// After a lookup pick, and only if the field has replacements enabled, builds the
        /// replacement command through a LookupHandler and asks RequestCommand subscribers to apply
        /// it. A cache miss reads the data and caches it directly, without the access check used by
        /// ShowLookupButton.
        /// </summary>
        private void UpdateLookupReplacement(DataRow pLookupSelectedRow)
        {
            if (_FocusedEditor != null && _LookupControl != null)
            {
                if (_Connection != null && _FocusedEditor.Field.Lookup != null)
                {
                    if (_FocusedEditor.Field.Lookup.ReplacementCollectionEnabled)
                    {
                        TableObject lookup_table = null;
                        DataTable lookup_data = null;
                        if (_LookupDataTableCache.ContainsKey(_FocusedEditor.Field.Name))
                        {
                            lookup_table = _LookupDataTableCache[_FocusedEditor.Field.Name].Item1;
                            lookup_data = _LookupDataTableCache[_FocusedEditor.Field.Name].Item2;
                        }
                        else
                        {
                            lookup_data = _Connection.ReadFieldLookupData(_FocusedEditor.Field, Common.Path.Lookup, out lookup_table);
                            _LookupDataTableCache[_FocusedEditor.Field.Name] = new Tuple<TableObject, DataTable>(lookup_table, lookup_data);
                        }

                        // Because of replacement function is a simple refresh, so it must be success.
                        if (lookup_table != null)
                        {
                            // REPLACEMENT
                            var request_args = new RequestCommandArgs(RequestLookupHandler, _FocusedEditor.Field);
                            _RequestCommand(this, request_args);
                            if (request_args.Result == null)
                                request_args.Result = new LookupHandler(); // Force to a LookupHandler when subscriber does not take care RequestLookupHandler command event.
                            if (request_args.Result != null)
                            {
                                var _LookupHandler = request_args.Result as LookupHandler;
                                if (_LookupHandler != null)
                                {
                                    _LookupHandler.OwnerDataRow = _DataRow;
                                    _LookupHandler.OwnerTableObject = _Table;
                                    _LookupHandler.LookupTableObject = lookup_table;
                                    _LookupHandler.LookupDataRow = pLookupSelectedRow;
                                    // Filled by GetReplacementCommand; UpdateTableData reads each
                                    // tuple as parameter name, value and target field name.
                                    List<Tuple<string, object, string>> parameter_collection = new List<Tuple<string, object, string>>();
                                    var replacement_command = _LookupHandler.GetReplacementCommand(_FocusedEditor.Field, parameter_collection);

                                    // The Data order command, parameters, owner row, table is the
                                    // one UpdateTableData expects in positions 0 to 3.
                                    var request_args2 = new RequestCommandArgs(RequestLookupUpdateReplacement, replacement_command, parameter_collection, _DataRow, _Table);
                                    _RequestCommand(this, request_args2);
                                    // Only a boxed true reloads the row into the editors; any
                                    // other result, including none at all, leaves them as they
                                    // are.
                                    if (request_args2.Result is bool)
                                        if ((bool)request_args2.Result)
                                            LoadDataRow(_DataRow);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region " Public Methods "

        /// <summary>
        /// Ex: Focus input before close the form. 
        /// </summary>
        public void SaveEditValue()
        {
            // Only the focused editor and the tag editor are committed here; SetEnabled and
            // SetReadonly are the calls that save every field editor.
            if (_FocusedEditor != null)
                _FocusedEditor.SaveEdit();
            if (_TagEditor != null)
                _TagEditor.SaveEdit();
        }

        /// <summary>
        /// Ex: Close the form and cancel the changes. 
        /// </summary>
        public void CancelEditValue()
        {
            // Reverts the same two editors that SaveEditValue commits; other field editors keep
            // their values.
            if (_FocusedEditor != null)
                _FocusedEditor.CancelEdit();
            if (_TagEditor != null)
                _TagEditor.CancelEdit();
        }

        /// <summary>
        /// Disabling also hides the lookup popup. Every field editor is saved before its enabled
        /// state changes; detail tables follow only if their editor implements IEditorBase.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled == false)
                _LookupControl.Visible = false;

            Array.ForEach(_EditorCollection.Values.ToArray(), _Editor =>
            {
                _Editor.SaveEdit();
                _Editor.SetEnabled(pEnabled);
            });

            if (_TagEditor != null)
                _TagEditor.SetEnabled(pEnabled);

            Array.ForEach(_DetailTableCollection.Values.ToArray(), _Editor =>
            {
                IEditorBase _UCEditor = _Editor as IEditorBase;
                if (_UCEditor != null)
                {
                    _UCEditor.SetEnabled(pEnabled);
                }
            });
        }

        /// <summary>
        /// Field editors without an expression are saved and follow pReadonly. Editors whose field
        /// has an expression type other than None are cancelled and stay read-only even when
        /// pReadonly is false. The tag editor and IEditorBase detail tables simply follow
        /// pReadonly.
        /// </summary>
        public void SetReadonly(bool pReadonly)
        {
            _Readonly = pReadonly;
            if (pReadonly == true)
                _LookupControl.Visible = false;

            Array.ForEach(_EditorCollection.Values.ToArray(), _Editor =>
            {
                if (_Editor.Field.FieldExpression.ExpressionType == FieldExpressType.None)
                {
                    // only common field need save, expression never need to save.
                    _Editor.SaveEdit();

                    _Editor.SetReadonly(pReadonly);
                }
                else
                {
                    _Editor.CancelEdit();
                    _Editor.SetReadonly(true);
                }
            });

            if (_TagEditor != null)
                _TagEditor.SetReadonly(pReadonly);

            Array.ForEach(_DetailTableCollection.Values.ToArray(), _Editor =>
            {
                IEditorBase _UCEditor = _Editor as IEditorBase;
                if (_UCEditor != null)
                {
                    _UCEditor.SetReadonly(pReadonly);
                }
            });
        }

        #endregion

        #region " Editor Events "

        /// <summary>
        /// Hooks relocation to every editor's move and resize, then uses the EditorType attribute
        /// to cast to the matching IEditor&lt;T&gt; and attach enter, leave and value events;
        /// String and Memo both use IEditor&lt;string&gt;. An editor without the attribute, or with
        /// another type, gets only the relocation handlers and never writes back into the row.
        /// </summary>
        private void InitEditorEvent(IEditorBase pEditor)
        {
            (pEditor as Control).LocationChanged += OnControlLocationChanged;
            (pEditor as Control).SizeChanged += OnControlSizeChanged;

            // inherit is true, so an attribute declared on a base editor class also counts; only
            // the first attribute found is used.
            Type eType = pEditor.GetType();
            object[] attributes = eType.GetCustomAttributes(typeof(EditorType), true);
            if (attributes.Length > 0)
            {
                EditorType _EditorType = attributes[0] as EditorType;
                if (_EditorType != null)
                {
                    switch (_EditorType.Type)
                    {
                        case FieldBaseType.String:
                            (pEditor as IEditor<string>).ControlEditorEnter += OnEditorEnter;
                            (pEditor as IEditor<string>).ControlEditorLeave += OnEditorLeave;
                            (pEditor as IEditor<string>).ControlEditorValueChanging += OnEditorValueChanging;
                            (pEditor as IEditor<string>).ControlEditorValueChanged += OnEditorValueChanged;
                            break;
                        case FieldBaseType.Number:
                            (pEditor as IEditor<decimal>).ControlEditorEnter += OnEditorEnter;
                            (pEditor as IEditor<decimal>).ControlEditorLeave += OnEditorLeave;
                            (pEditor as IEditor<decimal>).ControlEditorValueChanging += OnEditorValueChanging;
                            (pEditor as IEditor<decimal>).ControlEditorValueChanged += OnEditorValueChanged;
                            break;
                        case FieldBaseType.DateTime:
                            (pEditor as IEditor<DateTime>).ControlEditorEnter += OnEditorEnter;
                            (pEditor as IEditor<DateTime>).ControlEditorLeave += OnEditorLeave;
                            (pEditor as IEditor<DateTime>).ControlEditorValueChanging += OnEditorValueChanging;
                            (pEditor as IEditor<DateTime>).ControlEditorValueChanged += OnEditorValueChanged;
                            break;
                        case FieldBaseType.Boolean:
                            (pEditor as IEditor<bool>).ControlEditorEnter += OnEditorEnter;
                            (pEditor as IEditor<bool>).ControlEditorLeave += OnEditorLeave;
                            (pEditor as IEditor<bool>).ControlEditorValueChanging += OnEditorValueChanging;
                            (pEditor as IEditor<bool>).ControlEditorValueChanged += OnEditorValueChanged;
                            break;
                        case FieldBaseType.Image:
                            (pEditor as IEditor<byte[]>).ControlEditorEnter += OnEditorEnter;
                            (pEditor as IEditor<byte[]>).ControlEditorLeave += OnEditorLeave;
                            (pEditor as IEditor<byte[]>).ControlEditorValueChanging += OnEditorValueChanging;
                            (pEditor as IEditor<byte[]>).ControlEditorValueChanged += OnEditorValueChanged;
                            break;
                        case FieldBaseType.Memo:
                            (pEditor as IEditor<string>).ControlEditorEnter += OnEditorEnter;
                            (pEditor as IEditor<string>).ControlEditorLeave += OnEditorLeave;
                            (pEditor as IEditor<string>).ControlEditorValueChanging += OnEditorValueChanging;
                            (pEditor as IEditor<string>).ControlEditorValueChanged += OnEditorValueChanged;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the editor by field name without regard to case and ignores unknown names. Any
        /// exception from conversion or saving is swallowed, so a failing value can leave the
        /// editor partly set. With the default pSaveEdit the value is committed at once.
        /// </summary>
        public void SetFieldValue(string pFieldName, object pValue, bool pFireEvent = false, bool pNoInitValue = false, bool pSaveEdit = true) 
        {
            var query = _EditorCollection.Where(_EditorItem => string.Compare(pFieldName, _EditorItem.Key.Name, true) == 0);
            if (query.Count() > 0)
            {
                try{
                    SetEditorValue(query.First().Value, pValue, pFireEvent, pNoInitValue);
                    if (pSaveEdit) query.First().Value.SaveEdit();
                }catch(Exception){
                }
            }
        }

        /// <summary>
        /// Converts pValue to the editor's value type and optionally records it as InitValue, the
        /// editor's baseline. Fallbacks: String gives "" for non-strings, including null; Memo
        /// gives null; Image gives null for anything but byte[]. Number accepts decimal, short,
        /// int, long and float directly and parses anything else from its text.
        /// </summary>
        private void SetEditorValue(IEditorBase pEditor, object pValue, bool pFireEvent = false, bool pNoInitValue = false)
        {
            if (pEditor == null) return;

            Type eType = pEditor.GetType();
            object[] attributes = eType.GetCustomAttributes(typeof(EditorType), true);
            if (attributes.Length > 0)
            {
                EditorType _EditorType = attributes[0] as EditorType;
                if (_EditorType != null)
                {
                    switch (_EditorType.Type)
                    {
                        case FieldBaseType.String:
                            if (pValue is string)
                                (pEditor as IEditor<string>).SetEditValue(pValue.ToString(), pFireEvent);
                            else
                                (pEditor as IEditor<string>).SetEditValue("", pFireEvent);
                            // Unless pNoInitValue is set, the baseline is read back from the
                            // editor, so it matches the converted value the editor actually holds.
                            if (!pNoInitValue) 
                                (pEditor as IEditor<string>).InitValue = (pEditor as IEditor<string>).GetEditValue();
                            break;
                        case FieldBaseType.Number:
                            if (pValue is decimal || pValue is short || pValue is int || pValue is long || pValue is float)
                                (pEditor as IEditor<decimal>).SetEditValue(Convert.ToDecimal(pValue), pFireEvent);
                            else
                            {
                                // Stays 0 for null; TryParse also writes 0 when the text does not
                                // parse. Example: a double 1.5 parses from "1.5" to 1.5, while
                                // "abc" gives 0.
                                decimal number = 0;
                                try {
                                    if (pValue != null)
                                        decimal.TryParse(pValue.ToString(), out number);
                                }catch(Exception){
                                }
                                (pEditor as IEditor<decimal>).SetEditValue(number, pFireEvent);
                            }
                            if (!pNoInitValue)
                                (pEditor as IEditor<decimal>).InitValue = (pEditor as IEditor<decimal>).GetEditValue();
                            break;
                        case FieldBaseType.DateTime:
                            if (pValue is DateTime)
                                (pEditor as IEditor<DateTime>).SetEditValue(Convert.ToDateTime(pValue), pFireEvent);
                            else
                            {
                                // Null keeps DateTime.Today, but an unparsable string gives
                                // DateTime.MinValue, because TryParse overwrites the out value on
                                // failure.
                                DateTime date = DateTime.Today;
                                try
                                {
                                    if (pValue != null)
                                        DateTime.TryParse(pValue.ToString(), out date);
                                }catch(Exception){
                                }
                                (pEditor as IEditor<DateTime>).SetEditValue(date, pFireEvent);
                            }
                            if (!pNoInitValue)
                                (pEditor as IEditor<DateTime>).InitValue = (pEditor as IEditor<DateTime>).GetEditValue();
                            break;
                        case FieldBaseType.Boolean:
                            if (pValue is bool)
                                (pEditor as IEditor<bool>).SetEditValue(Convert.ToBoolean(pValue), pFireEvent);
                            else
                            {
                                // TryParse accepts "True" or "false" in any case; anything else,
                                // such as the number 1 read as "1", ends as false.
                                bool check = false;
                                try {
                                    if (pValue != null)
                                        bool.TryParse(pValue.ToString(), out check);
                                }
                                catch (Exception)
                                {
                                }
                                (pEditor as IEditor<bool>).SetEditValue(check, pFireEvent);
                            }
                            if (!pNoInitValue)
                                (pEditor as IEditor<bool>).InitValue = (pEditor as IEditor<bool>).GetEditValue();
                            break;
                        case FieldBaseType.Image:
                            if (pValue is byte[])
                            {
                                (pEditor as IEditor<byte[]>).SetEditValue(pValue as byte[], pFireEvent);
                                // The baseline is the given array itself rather than a value read
                                // back from the editor.
                                if (!pNoInitValue)
                                    (pEditor as IEditor<byte[]>).InitValue = pValue as byte[];
                            }
                            else
                            {
                                (pEditor as IEditor<byte[]>).SetEditValue(null, pFireEvent);
                                if (!pNoInitValue)
                                    (pEditor as IEditor<byte[]>).InitValue = null;
                            }
                            break;
                        case FieldBaseType.Memo:
                            if (pValue is string)
                                (pEditor as IEditor<string>).SetEditValue(pValue.ToString(), pFireEvent);
                            else
                                (pEditor as IEditor<string>).SetEditValue(null, pFireEvent);
                            if (!pNoInitValue)
                                (pEditor as IEditor<string>).InitValue = (pEditor as IEditor<string>).GetEditValue();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Central write-back for every field editor. It ignores changes while IsLoading is set,
        /// with no row, on a deleted row, for a column the row's table lacks, or for a read-only
        /// column. Otherwise it stores the value in the row and raises DataChanged with that row
        /// and the field.
        /// </summary>
        private void EditValueChanged(IEditorBase pEditorBase, object pValue)
        {
            if (IsLoading) return;
            if (_DataRow == null) return;
            if (_DataRow.RowState == DataRowState.Deleted) return;
            if (_DataRow.Table.Columns.Contains(pEditorBase.Field.Name))
            {
                if (!_DataRow.Table.Columns[pEditorBase.Field.Name].ReadOnly)
                {
                    _DataRow[pEditorBase.Field.Name] = pValue;
                    if (_DataChanged != null)
                        _DataChanged(this, new DataChangedArgs(_DataRow, pEditorBase.Field));
                }
            }
        }

        /// <summary>
        /// Keeps the popup aligned with the focused editor whenever any editor moves or resizes,
        /// not just the focused one.
        /// </summary>
        private void OnControlSizeChanged(object sender, EventArgs e)
        {
            if (_FocusedEditor == null) return;
            _LookupControl.Relocation(this, _FocusedEditor as Control, _FocusedEditor.Field);
        }

        private void OnControlLocationChanged(object sender, EventArgs e)
        {
            if (_FocusedEditor == null) return;
            _LookupControl.Relocation(this, _FocusedEditor as Control, _FocusedEditor.Field);
        }

        /// <summary>
        /// The sender becomes the focused editor. The popup is shown only when the control is
        /// editable and the field has no active expression; it is positioned first, then filled,
        /// and stays visible only if its grid ended up with at least one column.
        /// </summary>
        private void OnEditorEnter(object sender, EventArgs e)
        {
            _FocusedEditor = sender as IEditorBase;

            if (_FocusedEditor != null)
            {
                if (_Readonly)
                {
                    _LookupControl.Visible = false;
                }
                else if (_FocusedEditor.Field.FieldExpression != null && _FocusedEditor.Field.FieldExpression.ExpressionType != FieldExpressType.None && !string.IsNullOrEmpty(_FocusedEditor.Field.FieldExpression.ExpressionString))
                {
                    _LookupControl.Visible = false;
                }
                else
                {
                    _LookupControl.Visible = true;
                    _LookupControl.Relocation(this, _FocusedEditor as Control, _FocusedEditor.Field);
                    ShowLookupButton();
                    if(!(_LookupControl.GetGridViewColumnCount() > 0))
                        _LookupControl.Visible = false;
                }
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each typed overload only unwraps the value and passes it to EditValueChanged, so the row
        /// update rules live in one place.
        /// </summary>
        private void OnEditorValueChanged(object sender, ControlEditorValueChangedArgs<string> e)
        {
            EditValueChanged(sender as IEditorBase, e.Value);
        }

        private void OnEditorValueChanging(object sender, ControlEditorValueChangingArgs<string> e)
        {
        }

        private void OnEditorValueChanged(object sender, ControlEditorValueChangedArgs<decimal> e)
        {
            EditValueChanged(sender as IEditorBase, e.Value);
        }

        private void OnEditorValueChanging(object sender, ControlEditorValueChangingArgs<decimal> e)
        {
        }

        private void OnEditorValueChanged(object sender, ControlEditorValueChangedArgs<DateTime> e)
        {
            EditValueChanged(sender as IEditorBase, e.Value);
        }

        private void OnEditorValueChanging(object sender, ControlEditorValueChangingArgs<DateTime> e)
        {
        }

        private void OnEditorValueChanged(object sender, ControlEditorValueChangedArgs<bool> e)
        {
            EditValueChanged(sender as IEditorBase, e.Value);
        }

        private void OnEditorValueChanging(object sender, ControlEditorValueChangingArgs<bool> e)
        {
        }

        private void OnEditorValueChanged(object sender, ControlEditorValueChangedArgs<byte[]> e)
        {
            EditValueChanged(sender as IEditorBase, e.Value);
        }

        private void OnEditorValueChanging(object sender, ControlEditorValueChangingArgs<byte[]> e)
        {
        }

        #endregion

        #region " BaseThreadUserControl Implement "

        /// <summary>
        /// Adds and removes handlers without a lock: it reads the current delegate, builds the
        /// combined one, and swaps it in only if the field still holds what was read, retrying
        /// otherwise. The private default lambda can never be removed by callers, so _DataChanged
        /// is never null.
        /// </summary>
        public override event EventHandler<BaseThreadUserControl.DataChangedArgs> DataChanged
        {
            add
            {
                EventHandler<BaseThreadUserControl.DataChangedArgs> _Current = _DataChanged;
                EventHandler<BaseThreadUserControl.DataChangedArgs> _Compare;
                EventHandler<BaseThreadUserControl.DataChangedArgs> _New;
                do
                {
                    _Compare = _Current;
                    _New = (EventHandler<BaseThreadUserControl.DataChangedArgs>)Delegate.Combine(_Compare, value);
                    _Current = System.Threading.Interlocked.CompareExchange<EventHandler<BaseThreadUserControl.DataChangedArgs>>(ref _DataChanged, _New, _Compare);
                } while (_Current != _Compare);
            }
            remove
            {
                EventHandler<BaseThreadUserControl.DataChangedArgs> _Current = _DataChanged;
                EventHandler<BaseThreadUserControl.DataChangedArgs> _Compare;
                EventHandler<BaseThreadUserControl.DataChangedArgs> _New;
                do
                {
                    _Compare = _Current;
                    _New = (EventHandler<BaseThreadUserControl.DataChangedArgs>)Delegate.Remove(_Compare, value);
                    _Current = System.Threading.Interlocked.CompareExchange<EventHandler<BaseThreadUserControl.DataChangedArgs>>(ref _DataChanged, _New, _Compare);
                } while (_Current != _Compare);
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap loop as DataChanged. Subscribers answer
        /// RequestLookupHandler with a handler and RequestLookupUpdateReplacement with a bool
        /// result.
        /// </summary>
        public override event EventHandler<BaseThreadUserControl.RequestCommandArgs> RequestCommand
        {
            add
            {
                EventHandler<BaseThreadUserControl.RequestCommandArgs> _Current = _RequestCommand;
                EventHandler<BaseThreadUserControl.RequestCommandArgs> _Compare;
                EventHandler<BaseThreadUserControl.RequestCommandArgs> _New;
                do
                {
                    _Compare = _Current;
                    _New = (EventHandler<BaseThreadUserControl.RequestCommandArgs>)Delegate.Combine(_Compare, value);
                    _Current = System.Threading.Interlocked.CompareExchange<EventHandler<BaseThreadUserControl.RequestCommandArgs>>(ref _RequestCommand, _New, _Compare);
                } while (_Current != _Compare);
            }
            remove
            {
                EventHandler<BaseThreadUserControl.RequestCommandArgs> _Current = _RequestCommand;
                EventHandler<BaseThreadUserControl.RequestCommandArgs> _Compare;
                EventHandler<BaseThreadUserControl.RequestCommandArgs> _New;
                do
                {
                    _Compare = _Current;
                    _New = (EventHandler<BaseThreadUserControl.RequestCommandArgs>)Delegate.Remove(_Compare, value);
                    _Current = System.Threading.Interlocked.CompareExchange<EventHandler<BaseThreadUserControl.RequestCommandArgs>>(ref _RequestCommand, _New, _Compare);
                } while (_Current != _Compare);
            }
        }

        /// <summary>
        /// The order matters: ArrangeLayout builds the items before GetLayout snapshots them as the
        /// default, and the named layouts are loaded from the table only afterwards. The default
        /// arrangement uses 3 columns.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _Book = pBook;
            _Table = pTable;
            ArrangeLayout(3);

            _DefaultLayout = GetLayout();

            LoadLayoutList();
        }

        /// <summary>
        /// Only stores the connection; nothing is read here.
        /// </summary>
        public override void Open(BaseBookDBConnection pConnection)
        {
            _Connection = pConnection;
        }

        /// <summary>
        /// Important!!
        /// This method is called by the base control. The data row could be null.
        /// If you don't implement the base control, it never will call this method.
        /// </summary>
        /// <param name="pDataRow"></param>
        public override void LoadDataRow(DataRow pDataRow)
        {
            // A null row is only recorded. Otherwise each editor whose column exists and whose
            // control is not disposed receives the value with events off, with DBNull mapped to
            // null so the fallbacks of SetEditorValue apply. The row must hold a non-null AutoID
            // value, since Convert.ToInt64 throws on DBNull.
            _DataRow = pDataRow;

            if (_DataRow == null)
            {
            }
            else
            {
                foreach (FieldObject eachField in _EditorCollection.Keys)
                {
                    if (_DataRow.Table.Columns.Contains(eachField.Name))
                    {
                        // Editors disposed by a later ArrangeLayout can still sit in
                        // _EditorCollection, so they are skipped here.
                        if(!(_EditorCollection[eachField] as Control).IsDisposed)
                            SetEditorValue(_EditorCollection[eachField], _DataRow.IsNull(eachField.Name)?null:_DataRow[eachField.Name], false, false);
                    }
                }

                // Load Detail Data
                long _AutoID = Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]);
                // SetEditorValue returns at once for a null tag editor, so tables without one need
                // no separate check.
                SetEditorValue(_TagEditor, _DataRow[BookObject.FieldNameTag], false, false);
                // Each detail editor loads the child rows belonging to this parent row's AutoID.
                Array.ForEach(_DetailTableCollection.Values.ToArray(), _TableEditor => _TableEditor.LoadDetailData(_DataRow, _AutoID));
            }
        }

        /// <summary>
        /// Any failure to restore, including a null pLayout that MemoryStream rejects, falls back
        /// to the default layout.
        /// </summary>
        public override void SetLayout(byte[] pLayout)
        {
            try
            {
                aMainLayout.RestoreLayoutFromStream(new MemoryStream(pLayout));
            }
            catch (Exception)
            {
                ResetLayout();
            }
        }

        /// <summary>
        /// The returned bytes are what SetLayout, _DefaultLayout and the named layout items hold.
        /// </summary>
        public override byte[] GetLayout()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                aMainLayout.SaveLayoutToStream(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Restore errors are ignored, leaving the current layout as it was.
        /// </summary>
        public override void ResetLayout()
        {
            if (_DefaultLayout == null) return;

            try
            {
                aMainLayout.RestoreLayoutFromStream(new MemoryStream(_DefaultLayout));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opening the form raises ShowCustomization, which turns the customization menu on while
        /// it is shown.
        /// </summary>
        public override void OpenDesignMode()
        {
            aMainLayout.ShowCustomizationForm();
        }

        public override void CloseDesignMode()
        {
            aMainLayout.HideCustomizationForm();
        }

        /// <summary>
        /// Ex: Layout control can trigger design mode.
        /// </summary>
        public override void TriggerDesignMode()
        {
        }

        /// <summary>
        /// Returns a new list, so adding to or removing from it leaves the stored collection
        /// unchanged.
        /// </summary>
        public override List<BaseLayoutItem> GetLayoutItemList()
        {
            return _CardLayoutCollection.ToList<BaseLayoutItem>();
        }

        /// <summary>
        /// A layout whose name matches an existing one without regard to case replaces it in the
        /// same position; otherwise it is appended. Example: [A, b] plus a new "B" gives [A, B].
        /// </summary>
        public override void AddLayoutToList(BaseLayoutItem pLayoutItem)
        {
            var query = _CardLayoutCollection.Where(_LayoutItem => string.Compare(pLayoutItem.Name, _LayoutItem.Name, true) == 0);
            if (query.Count() > 0)
            {
                int idx = _CardLayoutCollection.IndexOf(query.First());
                RemoveFromList(query.First());
                _CardLayoutCollection.Insert(idx, pLayoutItem as CardLayoutItem);
            }
            else
            {
                _CardLayoutCollection.Add(pLayoutItem as CardLayoutItem);
            }
        }

        /// <summary>
        /// Removes by item identity; a name match is not enough here.
        /// </summary>
        public override void RemoveFromList(BaseLayoutItem pLayoutItem)
        {
            _CardLayoutCollection.Remove(pLayoutItem as CardLayoutItem);
        }

        #endregion

        #region " Detail Table control Methods "

        /// <summary>
        /// Each detail editor saves its own default grid layout; the card layout is not included.
        /// </summary>
        public void SaveDetailTableLayout()
        {
            Array.ForEach(_DetailTableCollection.Values.ToArray(), (_TableEditor => { _TableEditor.SaveDefaultLayout(); }));
        }

        public void LoadDetailTableLayout()
        {
            Array.ForEach(_DetailTableCollection.Values.ToArray(), (_TableEditor => { _TableEditor.LoadDefaultLayout(); }));
        }

        /// <summary>
        /// Focus tag editor
        /// </summary>
        public void FocusTag()
        {
            // Select moves focus into the tag editor, whose Enter handler clears _FocusedEditor.
            if (_TagEditor != null)
                (_TagEditor as Control).Select();
        }

        /// <summary>
        /// Focus field editor
        /// </summary>
        public void FocusField(FieldObject pFieldObject)
        {
            // A null field, or one without an editor, is ignored.
            if (pFieldObject == null) return;
            if (_EditorCollection.ContainsKey(pFieldObject))
            {
                (_EditorCollection[pFieldObject] as System.Windows.Forms.Control).Select();
            }
        }

        private void aMainLayout_ItemSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only delete the control and relative layout item.
        /// </summary>
        /// <param name="pTableObject"></param>
        public void RemoveDetailTableData(TableObject pTableObject)
        {
            // Detaches the detail table's layout item from its group or from the hidden items,
            // then removes the control. Errors inside are ignored, but EndUpdate still runs and
            // the dictionary entry is always dropped.
            if (_DetailTableCollection.ContainsKey(pTableObject))
            {
                aMainLayout.BeginUpdate();
                try
                {
                    // Returns null when no item wraps the control, which ends up in the catch
                    // block.
                    LayoutItem _LayoutItems = aMainLayout.GetItemByControl(_DetailTableCollection[pTableObject] as Control);
                    if (_LayoutItems.Parent != null)
                        _LayoutItems.Parent.Remove(_LayoutItems);
                    if (aMainLayout.HiddenItems.Contains(_LayoutItems))
                        aMainLayout.HiddenItems.RemoveAt(aMainLayout.HiddenItems.IndexOf(_LayoutItems));
                    if (aMainLayout.Controls.IndexOf(_DetailTableCollection[pTableObject] as Control) >= 0)
                        aMainLayout.Controls.Remove(_DetailTableCollection[pTableObject] as Control);
                }
                catch (Exception) { }
                aMainLayout.EndUpdate();

                _DetailTableCollection.Remove(pTableObject);
            }
        }

        /// <summary>
        /// A null table reloads every detail editor; otherwise only the one given, if known.
        /// Captions are copied again from the table object, so the item text follows any caption
        /// change. pRefreshStructure is passed through to each editor.
        /// </summary>
        public void ReloadDetailTableData(TableObject pTableObject = null, bool pRefreshStructure = false)
        {
            if (pTableObject == null)
            {
                Array.ForEach(_DetailTableCollection.Keys.ToArray(), (_DetailTableObject) =>
                {
                    var _UserControlEditor = _DetailTableCollection[_DetailTableObject];
                    _UserControlEditor.ReloadData(pRefreshStructure);
                    var layoutItemg = aMainLayout.GetItemByControl(_UserControlEditor as Control);
                    if (layoutItemg != null)
                    {
                        layoutItemg.CustomizationFormText = _DetailTableObject.Caption;
                        layoutItemg.Text = _DetailTableObject.Caption;
                    }
                });
            }
            else
            {
                if (_DetailTableCollection.ContainsKey(pTableObject))
                {
                    _DetailTableCollection[pTableObject].ReloadData(pRefreshStructure);
                    var layoutItemg = aMainLayout.GetItemByControl(_DetailTableCollection[pTableObject] as Control);
                    if (layoutItemg != null)
                    {
                        layoutItemg.CustomizationFormText = pTableObject.Caption;
                        layoutItemg.Text = pTableObject.Caption;
                    }
                }
            }
        }

        public void SaveBufferRows()
        {
            Array.ForEach(_DetailTableCollection.Values.ToArray(), _DetailTableEditor =>
            {
            });
        }

        /// <summary>
        /// Each detail editor rolls back its own buffered rows.
        /// </summary>
        public void RollbackBufferRows()
        {
            Array.ForEach(_DetailTableCollection.Values.ToArray(), _DetailTableEditor =>
            {
                _DetailTableEditor.Rollback();
            });
        }

        /// <summary>
        /// Deletes the child rows of pCurrentAutoID from every detail table, using one connection
        /// opened for the whole loop and disposed in the finally block. The detail grids are
        /// reloaded only when at least one row was deleted.
        /// </summary>
        public void DeleteDetailTableRows(long pCurrentAutoID)
        {
            this.Cursor = Cursors.WaitCursor;
            // The returned object may be null; when present it is disposed after the loop.
            var open = _Connection.OpenConnection();
            try
            {
                int _Count = 0;
                Array.ForEach(_DetailTableCollection.Values.ToArray(), _DetailTableEditor =>
                {
                    var _Command = _Connection.GetCommand(_Connection.GetHelper().GetDeleteByParent(_DetailTableEditor.GetTableObject().GetRealTableName(), new long[] { pCurrentAutoID }));
                    _Count += _Command.ExecuteNonQuery(_Connection);
                });
                if (_Count > 0)
                {
                    ReloadDetailTableData(null, false);
                }
            }
            finally { if (open != null) open.Dispose(); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies each child row of pCurrentAutoID into the same detail table under pNewAutoID, one
        /// insert per row. Example: two detail tables holding 3 and 0 rows give 3 inserts and one
        /// reload; with no rows at all nothing is reloaded.
        /// </summary>
        public void DuplicateDetailTableRows(long pCurrentAutoID, long pNewAutoID)
        {
            this.Cursor = Cursors.WaitCursor;

            var open = _Connection.OpenConnection();
            try{
                int _Count = 0;
                Array.ForEach(_DetailTableCollection.Values.ToArray(), _DetailTableEditor =>
                {
                    // A null result skips that detail table.
                    var data_row_view_collection = _DetailTableEditor.GetDataRows(pCurrentAutoID);
                    if (data_row_view_collection != null)
                    {
                        foreach (DataRowView data_row_view in data_row_view_collection)
                        {
                            var _InsertCommand = _Connection.GetHelper().GetInsertDefault(_DetailTableEditor.GetTableObject().FieldCollection, _DetailTableEditor.GetTableObject().GetRealTableName(), pNewAutoID, data_row_view.Row, true, null);
                            _Count += _InsertCommand.ExecuteNonQuery(_Connection);
                        }
                    }
                });
                if (_Count > 0)
                {
                    ReloadDetailTableData(null, false);
                }
            }finally{
                if(open != null) open.Dispose();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Recomputes every master field whose enabled DetailAggregate points at this detail
        /// table's ID and that has an editor, shows the result and writes it into the row. Nothing
        /// happens before Init or for an unknown detail table.
        /// </summary>
        public void UpdateSummary(TableObject pDetailTable)
        {
            if (_Table != null)
            {
                if (_DetailTableCollection.ContainsKey(pDetailTable))
                {
                    TableEditor _TableEditor = _DetailTableCollection[pDetailTable] as TableEditor;

                    foreach (var field in _Table.FieldCollection)
                    {
                        if (field.DetailAggregate != null && field.DetailAggregate.Enabled)
                        {
                            if (pDetailTable.ID == field.DetailAggregate.DetailTableID)
                            {
                                if (_EditorCollection.ContainsKey(field))
                                {
                                    decimal sum = _TableEditor.Compute(field.DetailAggregate, 0);

                                    SetEditorValue(_EditorCollection[field], sum, false, false);
                                    // SetEditorValue runs with events off, so the row is updated
                                    // here explicitly; this also raises DataChanged unless
                                    // IsLoading is set.
                                    EditValueChanged(_EditorCollection[field], sum);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region " Detail Table Editor Methods "

        /// <summary>
        /// The main section to initial the detail table, if the master table has any detail table.
        /// 
        /// We need to keep the relative parent info in this class. Otherwise TableEditor could not know the master table. 
        /// But, the setting of TableObject [ParentID] should be zero.
        /// </summary>
        public TableEditor AddDetailTableEditor(TableObject pDetailTableObject)
        {
            // The table is reloaded from its owner book by ID, and that reloaded object becomes
            // the dictionary key. The item is hidden into the customization list, so it shows on
            // the card only after a user places it or a restored layout includes it.
            var _DetailTable = pDetailTableObject.Owner.GetTableObject(pDetailTableObject.Owner.Connection, pDetailTableObject.ID);

            // Get Control
            var _DetailTableEditor = new TableEditor();
            // The "_detail_" prefix and real table name give the control and its layout item a
            // fixed name, which is how a saved layout finds this item again.
            _DetailTableEditor.Name = "_detail_" + pDetailTableObject.GetRealTableName();
            _DetailTableEditor.InitDetailTable(_DetailTable, null);
            _DetailTableEditor.RequestCommand += new EventHandler<RequestCommandArgs>(OnTableEditorRequestCommand);
            _DetailTableEditor.DetailTableValueChanged += new EventHandler(OnTableEditorDetailTableValueChanged);
            _DetailTableCollection[_DetailTable] = _DetailTableEditor;

            // Add layout control item
            LayoutControlItem lci = new LayoutControlItem(aMainLayout, _DetailTableEditor);
            lci.Text = pDetailTableObject.Caption;
            lci.Name = _DetailTableEditor.Name;
            lci.TextLocation = DevExpress.Utils.Locations.Top;
            lci.TextVisible = false;
            lci.HideToCustomization();

            return _DetailTableEditor;
        }

        /// <summary>
        /// Rebuilds one detail editor for every table in the owner book whose ParentTableID equals
        /// this table's ID, in the order of the book's table collection.
        /// </summary>
        private void LoadDetailTableEditor()
        {
            // 1) Load Detail Table (It is include custom layout setting from version 1.1) 
            _DetailTableCollection.Clear();

            var sort_order_query = _Table.Owner.TableCollection.Where(_DetailTable => _DetailTable.ParentTableID == _Table.ID);

            Array.ForEach(sort_order_query.ToArray(),
                (_DetailTable) =>
                {
                    TableObject _DetailTableObject = _DetailTable.Owner.GetTableObject(_DetailTable.Owner.Connection, _DetailTable.ID);

                    // Get Control
                    var _DetailTableEditor = new TableEditor();
                    _DetailTableEditor.Name = "_detail_" + _DetailTable.GetRealTableName();
                    _DetailTableEditor.InitDetailTable(_DetailTableObject, null);
                    _DetailTableEditor.RequestCommand += new EventHandler<RequestCommandArgs>(OnTableEditorRequestCommand);
                    _DetailTableEditor.DetailTableValueChanged += new EventHandler(OnTableEditorDetailTableValueChanged);
                    _DetailTableCollection[_DetailTableObject] = _DetailTableEditor;

                    // Add layout control item
                    LayoutControlItem lci = new LayoutControlItem(aMainLayout, _DetailTableEditor);
                    lci.Text = _DetailTable.Caption;
                    lci.Name = _DetailTableEditor.Name;
                    lci.TextLocation = DevExpress.Utils.Locations.Top;
                    lci.TextVisible = false;
                    lci.HideToCustomization();
                }
            );
        }

        #endregion

        #region " Detail Table Editor Events "

        /// <summary>
        /// Runs UpdateSummary for every known detail table, for example after a full reload.
        /// </summary>
        public void UpdateAllSummary()
        {
            foreach (var detailtable in _DetailTableCollection.Keys)
            {
                UpdateSummary(detailtable);
            }
        }

        /// <summary>
        /// Finds which detail table raised the change by comparing its editor with the sender, then
        /// recomputes only that table's aggregates.
        /// </summary>
        private void OnTableEditorDetailTableValueChanged(object sender, EventArgs e)
        {
            foreach (var detailtable in _DetailTableCollection.Keys)
            {
                var editor = _DetailTableCollection[detailtable];
                if (editor == (sender as IDetailTable))
                {
                    UpdateSummary(detailtable);
                }
            }
        }

        /// <summary>
        /// Answers requests from detail editors here instead of forwarding them to this control's
        /// own RequestCommand subscribers. A lookup request gets a handler that carries the master
        /// row and table; a replacement request is applied by UpdateTableData. Other commands leave
        /// Result untouched.
        /// </summary>
        private void OnTableEditorRequestCommand(object sender, BaseThreadUserControl.RequestCommandArgs e)
        {
            if (e.Command == RequestLookupHandler)
            {
                if (e.Data != null && e.Data.Length > 0)
                {
                    var field = e.Data[0] as FieldObject;
                    if (field != null)
                    {
                        var handler = new LookupHandler();
                        handler.MasterDataRow = _DataRow;
                        handler.MasterTableObject = _Table;
                        e.Result = handler;
                    }
                }
            }
            else if (e.Command == RequestLookupUpdateReplacement)
            {
                e.Result = UpdateTableData(e);
            }
        }

        public bool UpdateTableData(BaseThreadUserControl.RequestCommandArgs e)
        {
            bool result = false;

            if (e.Command == RequestLookupUpdateReplacement)
            {
                if (e.Data.Length >= 4)
                {
                    var replacement_command = e.Data[0] as Dictionary<string, string>;
                    var parameter_collection = e.Data[1] as List<Tuple<string, object, string>>;
                    var owner_data_row = e.Data[2] as DataRow;
                    var update_table_object = e.Data[3] as TableObject;
                    if (replacement_command != null && parameter_collection != null && owner_data_row != null && update_table_object != null)
                    {
                        string statement = string.Join(" , ", replacement_command.Values.ToArray().Select(_ReplacementItem => _ReplacementItem));
                        long auto_id = Convert.ToInt64(owner_data_row[BookObject.FieldNameAutoID]);
                        string update = string.Format("update {0} set {1} where {2}={3}", update_table_object.GetRealTableName(), statement, BookObject.FieldNameAutoID, auto_id);

                        var _UpdateCommand = _Connection.GetCommand(update);
                        // Use System.Data.DbType to input the correct type.
                        parameter_collection.ForEach(_Parameter =>
                        {
                            // Each parameter's type comes from its target field; a null field maps
                            // to String in GetParameterDBType.
                            _UpdateCommand.AddNewParameter(_Parameter.Item1, _Parameter.Item2, GetParameterDBType(update_table_object.GetField(_Parameter.Item3)));
                        });

                        {
                            if (_UpdateCommand.ExecuteNonQuery(_Connection) > 0)
                            {
                                // The updated row is read back from the database so the owner row
                                // gets the values as stored; only fields named by the parameters
                                // are copied, and read-only columns are skipped.
                                var update_data_table = _Connection.GetCommand(_Connection.GetHelper().GetSelect(update_table_object.FieldCollection, update_table_object.GetRealTableName(), auto_id)).ExecuteDataTable(_Connection);
                                if(update_data_table != null && update_data_table.Rows.Count > 0)
                                    parameter_collection.ForEach(_Para => {
                                        string field = _Para.Item3;
                                        if (update_data_table.Columns.Contains(field))
                                        {
                                            if(!owner_data_row.Table.Columns[field].ReadOnly)
                                                owner_data_row[field] = update_data_table.Rows[0][field];
                                        }
                                    });
                                result = true;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Null fields and base types not listed fall back to String; Memo also maps to String and
        /// Image to Binary.
        /// </summary>
        private System.Data.DbType GetParameterDBType(FieldObject pFieldObject)
        {
            System.Data.DbType result = System.Data.DbType.String;

            if (pFieldObject != null)
            {
                switch (pFieldObject.BaseType)
                {
                    case FieldBaseType.String:
                        result = System.Data.DbType.String;
                        break;
                    case FieldBaseType.Number:
                        result = System.Data.DbType.Decimal;
                        break;
                    case FieldBaseType.DateTime:
                        result = System.Data.DbType.DateTime;
                        break;
                    case FieldBaseType.Boolean:
                        result = System.Data.DbType.Boolean;
                        break;
                    case FieldBaseType.Image:
                        result = System.Data.DbType.Binary;
                        break;
                    case FieldBaseType.Memo:
                        result = System.Data.DbType.String;
                        break;
                    default:
                        result = System.Data.DbType.String;
                        break;
                }
            }

            return result;
        }

        #endregion

        #region " Layout Control "

        /// <summary>
        /// Reads the serialized list from the table property "cardlayoutlist"; with no such
        /// property the current list is kept.
        /// </summary>
        public void LoadLayoutList()
        {
            var layout_list_bytes = _Table.GetProperty<byte[]>("cardlayoutlist", null);
            if (layout_list_bytes != null) _CardLayoutCollection = Utilities.Deserialize<List<CardLayoutItem>>(layout_list_bytes, null, false);
        }

        /// <summary>
        /// Serializes the whole list back into the same property and asks the given connection to
        /// persist only that setting.
        /// </summary>
        public void SaveLayoutList(BaseBookDBConnection pConnection)
        {
            byte[] layout_list_bytes = Utilities.Serialize(_CardLayoutCollection, false);
            _Table.AddProperty<byte[]>("cardlayoutlist", layout_list_bytes);
            pConnection.SaveTableSetting(_Table, "cardlayoutlist");
        }

        /// <summary>
        /// Rebuilds the card from scratch. Fields with a Group, or whose editor asks for an
        /// individual tab, go into tab pages of one tabbed group; the rest flow in the root group.
        /// In either place each new item is moved beside the previous one (InsertType.Left) unless
        /// the count so far is a nonzero multiple of pColumns, which starts a new row. Trace with
        /// 3: items 2 and 3 join item 1, item 4 (count 3) starts a row, items 5 and 6 join it.
        /// </summary>
        public void ArrangeLayout(int pColumns)
        {
            #region " Group Variable "

            Dictionary<string, LayoutControlGroup> groups = new Dictionary<string, LayoutControlGroup>();
            Dictionary<string, int> group_item_counts = new Dictionary<string, int>();
            Dictionary<string, LayoutControlItem> group_last_item = new Dictionary<string, LayoutControlItem>();
            List<EmptySpaceItem> space_items = new List<EmptySpaceItem>();

            #endregion

            #region " Arrange Layout "

            TabbedControlGroup main_tabbed_group = null;
            LayoutControlItem last_item = null;
            int column_count = pColumns;
            int item_count = 0;

            // BeginInit and EndInit batch the rebuild. Clear(true, true) also clears hidden items
            // and disposes old items and controls, which is why LoadDataRow checks IsDisposed.
            aMainLayout.BeginInit();
            aMainLayout.Clear(true, true);

            Array.ForEach(_Table.FieldCollection.ToArray(), (_FieldObject) =>
            {
                // Fields for which no editor can be created get no layout item at all.
                var _Edit = EditorType.CreateEditor(_FieldObject) as IEditorBase;
                if (_Edit != null)
                {
                    InitEditorEvent(_Edit);

                    (_Edit as Control).Name = "_editor_" + _FieldObject.Name;

                    _EditorCollection[_FieldObject] = _Edit;
                    LayoutControlItem _EditItem = new LayoutControlItem(aMainLayout, _Edit as System.Windows.Forms.Control);
                    _EditItem.Text = _FieldObject.Caption;
                    
                    _EditItem.Name = "_item_" + _FieldObject.Name;

                    if (_Edit.Field.FieldExpression.ExpressionType != FieldExpressType.None && !string.IsNullOrEmpty(_Edit.Field.FieldExpression.ExpressionString))
                    {
                    }
                    // The editor's own options override where its caption sits and whether it is
                    // shown.
                    var _EditLayoutOption = _Edit.GetLayoutOptions();
                    if (_EditLayoutOption != null)
                    {
                        _EditItem.TextLocation = _EditLayoutOption.Locations;
                        _EditItem.TextVisible = _EditLayoutOption.CaptionVisible;
                    }

                    if (!string.IsNullOrEmpty(_FieldObject.Group) || (_EditLayoutOption != null && _EditLayoutOption.IndividualTab))
                    {
                        if (main_tabbed_group == null)
                        {
                            main_tabbed_group = CardGroup.AddTabbedGroup();
                            main_tabbed_group.Name = "Main Tabbed Group";
                            main_tabbed_group.Text = "Main Tabbed Group";
                        }

                        // A named group shares one tab page; an individual-tab field without a
                        // group gets a page titled by its caption, with the caption itself hidden.
                        string group_name = "";
                        if (!string.IsNullOrEmpty(_FieldObject.Group)) group_name = _FieldObject.Group;
                        else group_name = _FieldObject.Caption;

                        if (!groups.ContainsKey(group_name))
                        {
                            LayoutControlGroup group = main_tabbed_group.AddTabPage(group_name);
                            group.Name = group_name;
                            group.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
                            if (_EditLayoutOption != null && _EditLayoutOption.IndividualTab && string.IsNullOrEmpty(_FieldObject.Group))
                            {
                                _EditItem.TextVisible = false;
                            }
                            groups[group_name] = group;
                        }
                        groups[group_name].AddItem(_EditItem);

                        if (group_last_item.ContainsKey(group_name))
                        {
                            int count = 0;
                            if (group_item_counts.ContainsKey(group_name)) count = group_item_counts[group_name];
                            // Same column rule as the root group, counted per tab page; count is
                            // the number of items already in that page.
                            if (count < column_count || count % column_count != 0)
                            {
                                _EditItem.Move(group_last_item[group_name], DevExpress.XtraLayout.Utils.InsertType.Left);
                            }
                        }
                        group_last_item[group_name] = _EditItem;

                        if (!group_item_counts.ContainsKey(group_name)) group_item_counts[group_name] = 1;
                        else group_item_counts[group_name] += 1;

                        // Dropping the name lets the next individual-tab field open a new page
                        // even with the same caption; such pages also get no empty space item
                        // below.
                        if (string.IsNullOrEmpty(_FieldObject.Group))
                        {
                            // we need recreate a new tab after this.
                            groups.Remove(group_name);
                        }
                    }
                    else
                    {
                        if (last_item != null)
                        {
                            if (item_count < column_count || item_count % column_count != 0)
                            {
                                _EditItem.Move(last_item, DevExpress.XtraLayout.Utils.InsertType.Left);
                            }
                        }
                        last_item = _EditItem;
                        item_count++;
                    }
                }
            });

            // With more than one page, the first one is selected.
            if (main_tabbed_group != null && main_tabbed_group.TabPages.Count > 1)
            {
                main_tabbed_group.SelectedTabPageIndex = 0;
            }

            // Names run space1, space2 and so on over the remaining groups, and the bottom space
            // takes the next number; with two groups that is space1, space2 and space3.
            int sp_seed = 1;
            foreach (var group in groups.Values)
            {
                EmptySpaceItem sp = new EmptySpaceItem(group);
                sp.Name = string.Format("space{0}", sp_seed++);
                space_items.Add(sp);
                group.AddItem(sp);
            }

            EmptySpaceItem sp_c = new EmptySpaceItem(CardGroup);
            sp_c.Name = string.Format("space{0}", sp_seed++);
            sp_c.CustomizationFormText = "Bottom Space";
            // Custom constraints let the MaxSize set after BestFit cap the bottom space at a
            // height of 5.
            sp_c.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CardGroup.AddItem(sp_c);

            // The tag item is only created for top-level tables; ImageIndex 1 is the image keyed
            // "tag" in SmallImageCollection.
            if (_Table.ParentTableID <= 0L)
            {
                _TagEditor = new TagEditor();
                _TagEditor.Tag = _Book;
                _TagEditor.Name = BookObject.FieldNameTag;
                _TagEditor.ControlEditorValueChanged += OnTagEditorControlEditorValueChanged;
                _TagEditor.Enter += OnTagEditorEnter;
                _TagEditor.SetStyle(EditorStyle.Instance);
                var tag_item = new LayoutControlItem(aMainLayout, _TagEditor);
                tag_item.Name = BookObject.FieldNameTag;
                tag_item.Text = "Tag";
                tag_item.TextLocation = DevExpress.Utils.Locations.Left;
                tag_item.ImageIndex = 1;
            }

            // Detail editors are rebuilt inside the same Begin/EndInit batch and hidden into the
            // customization list.
            LoadDetailTableEditor();

            aMainLayout.EndInit();
            // BestFit runs after EndInit so that sizes are measured on the finished tree.
            aMainLayout.BestFit();

            sp_c.MaxSize = new Size(1, 5);
            #endregion
        }

        /// <summary>
        /// Firing the event sends the value through OnTagEditorControlEditorValueChanged into the
        /// row before it is committed.
        /// </summary>
        public void SetTagValue(string pValue)
        {
            if (_TagEditor != null)
            {
                _TagEditor.SetEditValue(pValue, true);
                _TagEditor.SaveEdit();
            }
        }

        /// <summary>
        /// Clears the focused field editor, so later lookup selections and save/cancel calls do not
        /// act on the field editor entered before; it is skipped while loading.
        /// </summary>
        private void OnTagEditorEnter(object sender, EventArgs e)
        {
            if (IsLoading) return;
            _FocusedEditor = null;
        }

        /// <summary>
        /// Writes the tag into the row under the same IsLoading, null-row and deleted-row guards as
        /// field edits, then raises DataChanged with a null field.
        /// </summary>
        private void OnTagEditorControlEditorValueChanged(object sender, ControlEditorValueChangedArgs<string> e)
        {
            if (IsLoading) return;

            if (_DataRow == null) return;
            if (_DataRow.RowState == DataRowState.Deleted) return;

            long _AutoID = Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]);

            _DataRow[BookObject.FieldNameTag] = e.Value;
            if (_DataChanged != null)
                _DataChanged(this, new DataChangedArgs(_DataRow, null));
        }

        /// <summary>
        /// Restores the menu setting chosen by the host once the customization form closes.
        /// </summary>
        private void aMainLayout_HideCustomization(object sender, EventArgs e)
        {
            aMainLayout.AllowCustomizationMenu = AllowCustomizationMenu;
        }

        /// <summary>
        /// The customization form always gets the menu, whatever the host chose.
        /// </summary>
        private void aMainLayout_ShowCustomization(object sender, EventArgs e)
        {
            aMainLayout.AllowCustomizationMenu = true;
        }

        /// <summary>
        /// Adds a Reset entry and then one entry per named layout, each carrying its layout item in
        /// Tag; separators open both sections.
        /// </summary>
        private void aMainLayout_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
        {
            // Do not add any submenu when the customization form is shown.
            if (!aMainLayout.IsCustomizationFormShown)
            {
                var layout_list = GetLayoutItemList();

                DXMenuItem _ResetLayoutItem = new DXMenuItem("Reset", new EventHandler(OnResetLayoutItemClick));
                _ResetLayoutItem.BeginGroup = true;
                e.Menu.Items.Add(_ResetLayoutItem);

                if (layout_list.Count > 0)
                {
                    int idx = 0;
                    foreach (var layout in layout_list)
                    {
                        DXMenuItem mii = new DXMenuItem(layout.Name, new EventHandler(OnLayoutItemClick));
                        mii.Tag = layout;
                        if (idx == 0) mii.BeginGroup = true;
                        e.Menu.Items.Add(mii);
                        idx++;
                    }
                }
            }
        }

        /// <summary>
        /// Resetting rebuilds from the field list instead of restoring _DefaultLayout, with
        /// IsLoading set during the rebuild. The new editors hold no row values until LoadDataRow
        /// runs again.
        /// </summary>
        private void OnResetLayoutItemClick(object sender, EventArgs e)
        {
            if (MessageDialog.GetQuestionMessageDialog("Do you want to reset the layout?").ShowDialog() == DialogResult.OK)
            {
                IsLoading = true;
                ArrangeLayout(3);
                IsLoading = false;
            }
        }

        /// <summary>
        /// Items without layout bytes are ignored. Otherwise the pending edit is committed and the
        /// popup hidden before the stored layout is applied with IsLoading set.
        /// </summary>
        private void OnLayoutItemClick(object sender, EventArgs e)
        {
            var mnu = sender as DXMenuItem;
            var layout_item = mnu.Tag as BaseLayoutItem;
            if (layout_item != null)
            {
                if (layout_item.Data!=null)
                {
                    SaveEditValue();
                    HideLookupButton();

                    IsLoading = true;
                    SetLayout(layout_item.Data);
                    IsLoading = false;
                }
            }
        }

        #endregion
    }
}
