/*
 * Displays one record of a book table as an editable card. Open builds one typed editor per field
 * inside a DevExpress layout control, groups them into tab pages, and adds a grid editor for each
 * child table. LoadRowData pushes a DataRow into those editors while _Loading blocks write-back.
 * After that, each editor change flows through UpdateData into the database and the row. One
 * shared lookup button follows the focused editor or child-grid cell, and _LastLookupTableEditor
 * decides whether a picked lookup row goes to the card or to the focused child row. Open must run
 * before LoadRowData, because it fills the editor and detail maps that LoadRowData reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Editor;
using System.IO;
using EvlaVia.BookWindows.ScriptEngine;
using DevExpress.XtraLayout;
using EvlaVia.BookWindows.Editor.Table;
using System.Drawing;
using EvlaVia.BookWindows.Module.Import;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Data;

namespace EvlaVia.BookWindows.Layout
{
    using BookSQL = EvlaVia.BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection;
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using TableEditor = EvlaVia.BookWindows.Layout.DetailTableEditor;
    /// <summary>
    /// Card-style record editor hosted in a layout control. All editors, detail grids and the
    /// lookup button are created in code rather than in the designer, so the layout starts empty
    /// until Open runs.
    /// </summary>
    public class CardViewer : EvlaVia.BookWindows.Base.LayoutUserControl, ICardView, ILayoutBase
    {
        /// <summary>
        /// Only stored and returned through IsReadonly.
        /// </summary>
        private Boolean _IsReadonly = false;
        /// <summary>
        /// Set and cleared by the layout control's ShowCustomization and HideCustomization
        /// handlers. It decides whether OpenLayoutDesigner opens or closes the form and whether the
        /// context menu gets its extra items.
        /// </summary>
        private Boolean _CustomizationFormShown = false;

        /// <summary>
        /// Checked first by every lookup show and hide path. When false, those paths return without
        /// touching the lookup button.
        /// </summary>
        private Boolean _AllowLookup = true;

        /// <summary>
        /// Table whose fields drive the editors. Open and UpdateTable set it; Close, TriggerPrivate
        /// and the update methods read it.
        /// </summary>
        private Table _Table;
        /// <summary>
        /// Row currently shown. It is the target of UpdateData, and its AutoID becomes the parent
        /// index of every detail grid.
        /// </summary>
        private DataRow _DataRow;
        /// <summary>
        /// True while Open or LoadRowData fills editors. UpdateData returns at once in that state,
        /// so values pushed into editors are not written back to the database.
        /// </summary>
        private Boolean _Loading;
        /// <summary>
        /// When true, UpdateData changes only the in-memory row unless a caller forces the update.
        /// </summary>
        private Boolean _NoDatabaseUpdate;
        private Boolean _BufferEdit;
        /// <summary>
        /// Detail grid that last asked for a lookup. It stays null while a card editor has focus,
        /// because ControlEditorEnter clears it. A non-null value sends a picked lookup value into
        /// that grid's focused row instead of a card editor.
        /// </summary>
        private TableEditor _LastLookupTableEditor;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the layout saved at the end of Open, before any stored layout is applied.
        /// ResetLayout restores from it, and GetLayout falls back to its bytes when saving fails.
        /// </summary>
        private MemoryStream _OriginalStream = new MemoryStream(1024);
        /// <summary>
        /// Field name to layout item. TriggerPrivate swaps controls inside these items.
        /// </summary>
        private Dictionary<String, LayoutControlItem> _ItemCollection = new Dictionary<String, LayoutControlItem>();
        /// <summary>
        /// Field name to the real editor. Private fields keep their real editor here even while the
        /// layout shows a placeholder, so LoadRowData and UpdateSummaryValue still reach it.
        /// </summary>
        private Dictionary<String, IEditorBase> _ItemEditorCollection = new Dictionary<String, IEditorBase>();
        /// <summary>
        /// A single lookup control shared by all editors and detail grids. OnLoad adds it as a
        /// child and wires it up, and ShowHideLookup re-attaches it to whichever editor asks.
        /// </summary>
        private LookupButton _LookupButton = new LookupButton();
        /// <summary>
        /// Detail grid to its layout item, one entry for each table whose ParentTableIndex equals
        /// the open table's Index.
        /// </summary>
        private Dictionary<TableEditor, LayoutControlItem> _DetailTables = new Dictionary<TableEditor, LayoutControlItem>();
        /// <summary>
        /// Builds the replacement command and values that a lookup selection applies to the target
        /// row.
        /// </summary>
        private SEExpression _SEExpression = new SEExpression();

        public CardViewer()
        {
            InitializeComponent();

            // Gives the root layout and its group fixed names.
            this.aLayout.Name = "Main Layout";
            this.aLayoutGroup.Name = "Main Layout Group";
        }

        ~CardViewer()
        {
            this.DisposeImage();
        }

        /// <summary>
        /// Adds and configures the lookup button and hooks its events, then applies the current
        /// editor style to any editors that exist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Controls.Add(_LookupButton);
            // Stays hidden until an editor with an enabled lookup takes focus.
            _LookupButton.Visible = false;
            _LookupButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            _LookupButton.BackColor = Color.Transparent;
            _LookupButton.Location = new Point(0, 0);
            _LookupButton.Width = 30;
            _LookupButton.AutoPosition = true;
            _LookupButton.ToolTip = "Lookup (Ctrl-Down)";
            _LookupButton.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            _LookupButton.Properties.Buttons[0].Image = this.SmallResourcesImageList.Images["lookup"];
            // Height follows the glyph plus 10 pixels of padding. For example, a 16-pixel image
            // gives a 26-pixel button.
            _LookupButton.Height = _LookupButton.Properties.Buttons[0].Image.Height + 10;
            _LookupButton.LookupBeforeOpen += new EventHandler(OnLookupButtonLookupBeforeOpen);
            _LookupButton.LookupOpened += new EventHandler(OnLookupButtonLookupOpened);
            _LookupButton.LookupClosed += new EventHandler(OnLookupButtonLookupClosed);
            _LookupButton.LookupSelected += new EventHandler<Common.ItemSelectedArgs<DataRow>>(OnLookupButtonLookupSelected);
            _LookupButton.LookupCancelled += new EventHandler(OnLookupButtonLookupCancelled);
            _LookupButton.EditValueChanged += new EventHandler(OnLookupButtonEditValueChanged);

            // Editors built by Open are styled here, and RefreshEditorStyle can be called again
            // later to restyle them.
            this.RefreshEditorStyle();
        }

        #region Lookup Button event

        private void OnLookupButtonEditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies a row picked in the lookup list. First the key value goes into the card editor
        /// or the focused detail row. Then, if the expression engine is available, replacement
        /// values are written to the database. Finally the target row is re-read so every dependent
        /// column shows what was stored.
        /// </summary>
        private void OnLookupButtonLookupSelected(object sender, Common.ItemSelectedArgs<DataRow> e)
        {
            Boolean summaryChanged = false;
            // No field means the button was not opened for an editor, so there is nothing to
            // write.
            if (_LookupButton.CurrentField == null)
            {
                return;
            }

            IEditorBase editor = null;
            if (_ItemEditorCollection.ContainsKey(_LookupButton.CurrentField.Name))
            {
                editor = _ItemEditorCollection[_LookupButton.CurrentField.Name];
            }

            if (e.Item != null)
            {
                try
                {
                    // A null key in the picked row empties the card editor. For a detail grid, a
                    // null key leaves the grid cell unchanged.
                    if (e.Item.IsNull(_LookupButton.CurrentField.Lookup.LookupKeyField))
                    {
                        if (_LastLookupTableEditor == null && editor != null)
                        {
                            editor.ShowEmptyValue();
                        }
                    }
                    else
                    {
                        Object keyValue = e.Item[_LookupButton.CurrentField.Lookup.LookupKeyField];
                        if (keyValue != null)
                        {
                            SEExpressionArgs args = null;
                            DataRow targetRow = null;
                            Table targetTable = null;
                            // Detail case: the key goes into the focused grid row, and
                            // summaryChanged marks that master-level aggregates must be recomputed
                            // afterwards.
                            if (_LastLookupTableEditor != null)
                            {
                                _LastLookupTableEditor.SetFieldValue(_LookupButton.CurrentField, keyValue);
                                targetRow = _LastLookupTableEditor.GetFocusedDataRow();
                                targetTable = _LastLookupTableEditor.Table;
                                args = new SEExpressionArgs(_LookupButton.CurrentField, e.Item, _LastLookupTableEditor.GetFocusedDataRow(), _DataRow);
                                summaryChanged = true;
                            }
                            else
                            {
                                if (editor != null)
                                {
                                    // Card case: the editor receives the key through its typed
                                    // setter.
                                    this.SetEditorValue(editor, keyValue);
                                }
                                targetRow = _DataRow;
                                targetTable = _Table;
                                args = new SEExpressionArgs(_LookupButton.CurrentField, e.Item, _DataRow, _DataRow);
                            }

                            // Replacements run only when Common.Registered() is true. Without it,
                            // only the key value itself is applied.
                            if (Common.Registered() && args != null)
                            {
                                List<Dictionary<String, Object>> replacements = new List<Dictionary<String, Object>>();
                                String command = _SEExpression.TransformReplacementCommand(_LookupButton.CurrentField, args, replacements);
                                Dictionary<String, Object> values = new Dictionary<String, Object>();
                                // Merges every replacement map into one. Null values are dropped,
                                // and a later map overwrites an earlier one for the same column
                                // name. For example, {A=1,B=null} then {B=2} gives {A=1,B=2}.
                                foreach (Dictionary<String, Object> replacement in replacements)
                                {
                                    foreach (String S in replacement.Keys)
                                    {
                                        if (replacement[S] != null)
                                        {
                                            values[S] = replacement[S];
                                        }
                                    }
                                }

                                if (values.Count > 0)
                                {
                                    // A connection is opened for this update only and released by
                                    // the using block.
                                    using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
                                    {
                                        BookData.UpdateFieldList(db, targetTable.GetTableName(), command, values, targetRow);
                                        // Builds a filter on the target row's AutoID. For example,
                                        // an AutoID of 42 gives " <AutoIDFieldName> = 42 ", so
                                        // ReadTable returns just that row as stored after the
                                        // update.
                                        String filter = String.Format(" {0} = {1} ", Book.AutoIDFieldName, Convert.ToInt64(targetRow[Book.AutoIDFieldName]));
                                        DataTable dt = BookData.ReadTable(db, targetTable, filter, "");
                                        if (dt != null && dt.Rows.Count > 0)
                                        {
                                            List<String> changedColumns = new List<String>();
                                            foreach (DataColumn dc in dt.Columns)
                                            {
                                                // Copies the re-read values back into the in-memory
                                                // row. It skips the AutoID column, the parent AutoID
                                                // column, the "$_check" column, columns the row
                                                // lacks, and read-only columns. Only columns whose
                                                // value actually differs are reported as changed.
                                                if (String.Compare(dc.ColumnName, Book.AutoIDFieldName, true) != 0
                                                    && String.Compare(dc.ColumnName, Book.AutoIDParentFieldName, true) != 0
                                                    && String.Compare(dc.ColumnName, "$_check", true) != 0
                                                    && targetRow.Table.Columns.Contains(dc.ColumnName)
                                                    && !targetRow.Table.Columns[dc.ColumnName].ReadOnly)
                                                {
                                                    if (!Object.Equals(targetRow[dc.ColumnName], dt.Rows[0][dc.ColumnName]))
                                                    {
                                                        changedColumns.Add(dc.ColumnName);
                                                    }
                                                    targetRow[dc.ColumnName] = dt.Rows[0][dc.ColumnName];
                                                }
                                            }

                                            // Reloads the whole card from _DataRow so editors show
                                            // the replaced values. It does this in the detail case
                                            // too.
                                            this.LoadRowData(_DataRow);
                                            if (_LastLookupTableEditor == null)
                                            {
                                                // Listeners learn about replaced card columns only
                                                // when the lookup targeted the card. Detail-row
                                                // replacements are not reported through this event.
                                                this.LookupReplacementValueChanged(this, new Common.ItemValueChangedArgs<List<String>>(_LookupButton.CurrentField.Name, changedColumns));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }

            // Aggregated master fields depend on detail values, so they are recomputed after a
            // detail row received a key.
            if (_LastLookupTableEditor != null && summaryChanged)
            {
                this.UpdateSummaryValue(_LastLookupTableEditor);
            }

            // Returns focus to where the lookup started: the detail grid if one was active,
            // otherwise the card editor.
            if (_LastLookupTableEditor != null)
            {
                _LastLookupTableEditor.Focus();
            }
            else if (editor != null)
            {
                (editor as Control).Focus();
            }
        }

        /// <summary>
        /// Writes a value into whichever typed editor interfaces pEditor implements, converting it
        /// to that type. The true flag is passed to every setter. Conversion errors are caught, so
        /// a value that cannot be converted leaves the method without an exception.
        /// </summary>
        private void SetEditorValue(IEditorBase pEditor, Object pValue)
        {
            try
            {
                IEditor<String> _StringEditor = pEditor as IEditor<String>;
                IEditor<decimal> _NumberEditor = pEditor as IEditor<decimal>;
                IEditor<DateTime> _DateTimeEditor = pEditor as IEditor<DateTime>;
                IEditor<Boolean> _BooleanEditor = pEditor as IEditor<Boolean>;
                IEditor<Byte[]> _ImageEditor = pEditor as IEditor<Byte[]>;

                if (_StringEditor != null)
                {
                    _StringEditor.SetEditValue(pValue.ToString(), true);
                }
                if (_NumberEditor != null)
                {
                    _NumberEditor.SetEditValue(Convert.ToDecimal(pValue), true);
                }
                if (_DateTimeEditor != null)
                {
                    _DateTimeEditor.SetEditValue(Convert.ToDateTime(pValue), true);
                }
                if (_BooleanEditor != null)
                {
                    _BooleanEditor.SetEditValue(Convert.ToBoolean(pValue), true);
                }
                if (_ImageEditor != null)
                {
                    _ImageEditor.SetEditValue(pValue as Byte[], true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// On cancel, focus goes back to the detail grid if one is active, otherwise to the card
        /// editor for the lookup's field.
        /// </summary>
        private void OnLookupButtonLookupCancelled(object sender, EventArgs e)
        {
            if (_LastLookupTableEditor != null)
            {
                _LastLookupTableEditor.Focus();
                return;
            }

            if (_LookupButton.CurrentField != null && _ItemEditorCollection.ContainsKey(_LookupButton.CurrentField.Name))
            {
                IEditorBase editor = _ItemEditorCollection[_LookupButton.CurrentField.Name];
                (editor as Control).Focus();
            }
        }

        private void OnLookupButtonLookupClosed(object sender, EventArgs e)
        {
        }

        private void OnLookupButtonLookupOpened(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before the list opens, the lookup's row filter is refreshed from the current data. For a
        /// detail grid it uses the focused detail row plus the card row; otherwise it uses the card
        /// row for both roles.
        /// </summary>
        private void OnLookupButtonLookupBeforeOpen(object sender, EventArgs e)
        {
            if (_LookupButton.CurrentField != null)
            {
                if (_LastLookupTableEditor != null)
                {
                    SEExpressionArgs detailArgs = new SEExpressionArgs(_LookupButton.CurrentField, null, _LastLookupTableEditor.GetFocusedDataRow(), _DataRow);
                    _LookupButton.UpdateLookupViewRowFilter(detailArgs);
                    return;
                }

                SEExpressionArgs args = new SEExpressionArgs(_LookupButton.CurrentField, null, _DataRow, _DataRow);
                _LookupButton.UpdateLookupViewRowFilter(args);
            }
        }

        #endregion

        /// <summary>
        /// Dispatches named commands, compared case-insensitively: "resetlayout" and "showlookup".
        /// Unknown names do nothing, and every call returns null.
        /// </summary>
        public Object PerformAction(String pAction, Object pData)
        {
            if (String.Compare(pAction, "resetlayout", true) == 0)
            {
                this.ResetLayout();
            }
            else if (String.Compare(pAction, "showlookup", true) == 0)
            {
                this.ShowLookup();
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public Object GetOption(String pName)
        {
            return null;
        }

        public void LoadRowData(DataRow pDataRow)
        {
            this.LoadRowData(pDataRow, false);
        }

        /// <summary>
        /// Shows pDataRow in the card and points every detail grid at it. pBufferDelete is passed
        /// on to each grid's BufferDelete.
        /// </summary>
        public void LoadRowData(DataRow pDataRow, Boolean pBufferDelete)
        {
            // The row is stored before editors are filled, so later edits target it.
            _DataRow = pDataRow;
            // Blocks UpdateData while editors are filled. It is cleared at the end.
            _Loading = true;

            // A null row empties every editor. Each detail grid gets parent index -1, is refreshed
            // and disabled, so no child rows can be edited without a master.
            if (pDataRow == null)
            {
                foreach (String S in _ItemEditorCollection.Keys)
                {
                    _ItemEditorCollection[S].ShowEmptyValue();
                    (_ItemEditorCollection[S] as Control).Refresh();
                }
                foreach (TableEditor te in _DetailTables.Keys)
                {
                    te.ParentRowIndex = -1;
                    te.RefreshData();
                    te.SetEnabled(false);
                    te.BufferDelete = pBufferDelete;
                }
            }
            else
            {
                // Only columns with a matching editor (column name equals field name) are loaded.
                // Other columns are ignored.
                foreach (DataColumn dc in pDataRow.Table.Columns)
                {
                    if (_ItemEditorCollection.ContainsKey(dc.ColumnName))
                    {
                        IEditorBase editor = _ItemEditorCollection[dc.ColumnName];
                        try
                        {
                            // The branch is chosen by the field's base type, and the editor is
                            // cast to that type's interface. A null cell shows the editor's empty
                            // state instead of a value.
                            switch (editor.Field.BaseType)
                            {
                                case FieldBaseType.String:
                                case FieldBaseType.Memo:
                                    IEditor<String> _StringEditor = editor as IEditor<String>;
                                    if (pDataRow.IsNull(dc))
                                    {
                                        _StringEditor.ShowEmptyValue();
                                    }
                                    else
                                    {
                                        _StringEditor.SetEditValue(pDataRow[dc].ToString(), false);
                                    }
                                    break;
                                case FieldBaseType.Number:
                                    IEditor<decimal> _NumberEditor = editor as IEditor<decimal>;
                                    if (pDataRow.IsNull(dc))
                                    {
                                        _NumberEditor.ShowEmptyValue();
                                    }
                                    else
                                    {
                                        _NumberEditor.SetEditValue(Convert.ToDecimal(pDataRow[dc]), false);
                                    }
                                    break;
                                case FieldBaseType.DateTime:
                                    IEditor<DateTime> _DateTimeEditor = editor as IEditor<DateTime>;
                                    if (pDataRow.IsNull(dc))
                                    {
                                        _DateTimeEditor.ShowEmptyValue();
                                    }
                                    else
                                    {
                                        _DateTimeEditor.SetEditValue(Convert.ToDateTime(pDataRow[dc]), false);
                                    }
                                    break;
                                case FieldBaseType.Boolean:
                                    IEditor<Boolean> _BooleanEditor = editor as IEditor<Boolean>;
                                    if (pDataRow.IsNull(dc))
                                    {
                                        _BooleanEditor.ShowEmptyValue();
                                    }
                                    else
                                    {
                                        _BooleanEditor.SetEditValue(Convert.ToBoolean(pDataRow[dc]), false);
                                    }
                                    break;
                                case FieldBaseType.Image:
                                    IEditor<Byte[]> _ImageEditor = editor as IEditor<Byte[]>;
                                    if (pDataRow.IsNull(dc))
                                    {
                                        _ImageEditor.ShowEmptyValue();
                                    }
                                    else
                                    {
                                        _ImageEditor.SetEditValue((Byte[])pDataRow[dc], false);
                                    }
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            editor.ShowEmptyValue();
                        }
                        (editor as Control).Refresh();
                    }
                }

                foreach (TableEditor te in _DetailTables.Keys)
                {
                    // Child grids filter on the master's AutoID. The unboxing cast requires that
                    // column to hold a long.
                    te.ParentRowIndex = (long)pDataRow[Book.AutoIDFieldName];
                    te.RefreshData();
                    te.BufferDelete = pBufferDelete;
                }
            }

            _Loading = false;
        }

        /// <summary>
        /// Enables or disables all editors and detail grids in one layout update. Fields with an
        /// expression type other than None stay disabled at all times, because their values are
        /// computed. Disabling also hides the lookup button.
        /// </summary>
        public void SetEnabled(Boolean pEnabled)
        {
            aLayout.BeginUpdate();
            foreach (String S in _ItemEditorCollection.Keys)
            {
                if (_ItemEditorCollection[S].Field.ExpressionType != FieldExpressType.None)
                {
                    _ItemEditorCollection[S].SetEnabled(false);
                }
                else
                {
                    _ItemEditorCollection[S].SetEnabled(pEnabled);
                }
                (_ItemEditorCollection[S] as Control).Refresh();
            }
            foreach (TableEditor te in _DetailTables.Keys)
            {
                te.SetEnabled(pEnabled);
            }
            aLayout.EndUpdate();

            if (!pEnabled)
            {
                this.HideLookupButton();
            }
        }

        /// <summary>
        /// Toggles only the detail grids and leaves the card editors as they are.
        /// </summary>
        public void SetTableDetailEnabled(Boolean pEnabled)
        {
            foreach (TableEditor te in _DetailTables.Keys)
            {
                te.SetEnabled(pEnabled);
            }
        }

        /// <summary>
        /// Applies the shared EditorStyle instance to every editor in _ItemEditorCollection.
        /// </summary>
        public void RefreshEditorStyle()
        {
            foreach (IEditorBase editor in _ItemEditorCollection.Values)
            {
                editor.SetStyle(EditorStyle.Instance);
            }
        }

        /// <summary>
        /// True while the layout customization form is open.
        /// </summary>
        public Boolean CustomizationFormShown
        {
            get
            {
                return _CustomizationFormShown;
            }
        }

        #region Events

        /// <summary>
        /// Raised by UpdateData after an edited value is stored in the current row. It carries the
        /// field name and the row.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public event EventHandler<Common.ItemValueChangedArgs<DataRow>> DataValueChanged = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler RequestRefreshFocusedData = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler RequestRefreshFocusedDetailData = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler ShowCustomization = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler HideCustomization = delegate { };

        /// <summary>
        /// Raised after lookup replacements changed card columns. It carries the lookup field name
        /// and the list of changed column names.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public event EventHandler<Common.ItemValueChangedArgs<List<String>>> LookupReplacementValueChanged = delegate { };

        /// <summary>
        /// Raised by ResetLayout after the default layout is restored.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public event EventHandler ResetLayoutRequest = delegate { };

        #endregion

        /// <summary>
        /// Maps directly to the layout control's customization menu switch.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public Boolean AllowCustomization
        {
            get
            {
                return aLayout.AllowCustomizationMenu;
            }
            set
            {
                aLayout.AllowCustomizationMenu = value;
            }
        }

        /// <summary>
        /// When true, edits update only the in-memory row unless UpdateData is forced.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public Boolean NoDatabaseUpdate
        {
            get
            {
                return _NoDatabaseUpdate;
            }
            set
            {
                _NoDatabaseUpdate = value;
            }
        }

        [Category("Book.General"), Browsable(true)]
        public Boolean BufferEdit
        {
            get
            {
                return _BufferEdit;
            }
            set
            {
                _BufferEdit = value;
            }
        }

        #region Layout

        /// <summary>
        /// Restores the layout captured by Open. The stream is rewound first because
        /// RestoreLayoutFromStream reads from its current position. On failure an alert is shown
        /// and no event is raised.
        /// </summary>
        public void ResetLayout()
        {
            try
            {
                _OriginalStream.Position = 0;
                aLayout.RestoreLayoutFromStream(_OriginalStream);
                this.ResetLayoutRequest(this, new EventArgs());
            }
            catch (Exception ex)
            {
                Common.ShowMessage("Cannot reset the layout!", Common.MessageType.Alert, ex.Message);
            }
        }

        /// <summary>
        /// Serializes the current layout to bytes. If saving throws, it returns the original layout
        /// captured in Open instead.
        /// </summary>
        public Byte[] GetLayout()
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    aLayout.SaveLayoutToStream(ms);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMessage("Cannot get Card View layout!", Common.MessageType.Alert, ex.Message);
                if (_OriginalStream != null)
                {
                    return _OriginalStream.ToArray();
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces the current layout with serialized bytes. It clears the items, restores from
        /// the stream and then tidies the result. Failures are reported as an alert, not thrown.
        /// </summary>
        public void SetLayout(Byte[] value)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(value, 0, value.Length);
                    ms.Position = 0;
                    // Clears existing items before restoring.
                    aLayout.Clear(true, false);
                    aLayout.RestoreLayoutFromStream(ms);
                    aLayout.Refresh();

                    // Items the saved layout names but whose control no longer exists are removed.
                    // Splitters, separators, labels and empty space are kept because they never
                    // host a control.
                    foreach (DevExpress.XtraLayout.BaseLayoutItem bi in aLayout.Items)
                    {
                        if (bi is LayoutControlItem)
                        {
                            LayoutControlItem lci = bi as LayoutControlItem;
                            if (lci.Control == null && !(bi is SplitterItem) && !(bi is SimpleSeparator) && !(bi is SimpleLabelItem) && !(bi is EmptySpaceItem))
                            {
                                aLayoutGroup.Remove(bi);
                            }
                            // Items still carrying a default "item..." text (case-sensitive check)
                            // take their editor field's caption, both on the form and in the
                            // customization list.
                            if (bi.Text.StartsWith("item") && lci.Control != null && lci.Control is IEditorBase)
                            {
                                Field tbf = (lci.Control as IEditorBase).Field;
                                if (tbf != null)
                                {
                                    bi.CustomizationFormText = tbf.Caption;
                                    bi.Text = tbf.Caption;
                                }
                            }
                        }
                    }

                    // Gives the same caption treatment to items parked in the hidden-items list.
                    this.RefreshHiddenItemsName();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMessage("Cannot set Card View layout!", Common.MessageType.Alert, ex.Message);
            }
        }

        #endregion

        #region Open / Close

        public void Open(Table pTable)
        {
            this.Open(pTable, "");
        }

        /// <summary>
        /// Builds the card for pTable in a fixed order: one editor per field, tab grouping, detail
        /// grids, then a snapshot of the default layout, then the saved card layout, then the
        /// layout list. pFilter is not read here.
        /// </summary>
        public void Open(Table pTable, String pFilter)
        {
            _Table = pTable;
            _Loading = true;
            aLayout.BeginUpdate();

            Dictionary<String, LayoutControlGroup> groups = new Dictionary<String, LayoutControlGroup>();
            TabbedControlGroup tabbedGroup = null;

            foreach (Field fld in pTable.Fields.Values)
            {
                Dictionary<String, Object> options = new Dictionary<String, Object>();
                // Per-field editor options are stored as a binary-serialized
                // Dictionary<String,Object>. If deserialization fails, the field gets no options.
                if (fld.BinarySettings.ContainsKey("control_options") && fld.BinarySettings["control_options"] != null)
                {
                    try
                    {
                        using (MemoryStream ms = new MemoryStream(1024))
                        {
                            ms.Write(fld.BinarySettings["control_options"], 0, fld.BinarySettings["control_options"].Length);
                            ms.Position = 0;
                            BinaryFormatter bf = new BinaryFormatter();
                            // The binder limits the types the formatter may resolve while reading
                            // the options.
                            bf.Binder = new ControlOptionsBinder();
                            options = bf.Deserialize(ms) as Dictionary<String, Object>;
                        }
                    }
                    catch (Exception) { }
                }

                // EditorType picks the editor class for the field. A field with no editor gets no
                // layout item and no entry in the maps.
                IEditorBase editor = EditorType.CreateEditor(fld) as IEditorBase;
                if (editor != null)
                {
                    (editor as Control).Name = "_editor_" + fld.Name;
                    this.AssignEditorProperty(editor);
                    // Options are keyed by the editor's full type name, so only settings saved for
                    // this exact editor class are applied.
                    if (options.ContainsKey(editor.GetType().FullName))
                    {
                        editor.SetOptions("", "", options[editor.GetType().FullName]);
                    }

                    LayoutControlItem lci = null;
                    // Private fields show a PrivateEditor placeholder in the layout, while the
                    // real editor is still created, wired and stored. TriggerPrivate can swap them
                    // later.
                    if (fld.Private)
                    {
                        PrivateEditor pe = new PrivateEditor();
                        pe.Name = "_editor_" + fld.Name;
                        lci = aLayout.AddItem(fld.Caption, pe);
                    }
                    else
                    {
                        lci = aLayout.AddItem(fld.Caption, editor as Control);
                    }
                    // The item is named after the field, so saved layouts refer to items by field
                    // name.
                    lci.Name = fld.Name;

                    LayoutOptions lo = editor.GetLayoutOptions();
                    if (lo != null)
                    {
                        lci.TextLocation = lo.Locations;
                    }

                    _ItemCollection[fld.Name] = lci;
                    _ItemEditorCollection[fld.Name] = editor;

                    // A field goes into a tab page when it has a Group, or when its layout options
                    // ask for its own tab. The page name is the group or, failing that, the
                    // caption. For example, fields A and B with Group "Info" and field C with
                    // IndividualTab and caption "Notes" give two pages, "Info" holding A and B and
                    // "Notes" holding C.
                    if (!String.IsNullOrEmpty(fld.Group) || (lo != null && lo.IndividualTab))
                    {
                        // The tabbed group is created only when the first grouped field appears.
                        if (tabbedGroup == null)
                        {
                            tabbedGroup = aLayout.AddTabbedGroup();
                            tabbedGroup.Name = "Main Tabbed Group";
                            tabbedGroup.Text = "Main Tabbed Group";
                        }

                        String groupName = "";
                        if (!String.IsNullOrEmpty(fld.Group))
                        {
                            groupName = fld.Group;
                        }
                        else
                        {
                            groupName = fld.Caption;
                        }

                        if (!groups.ContainsKey(groupName))
                        {
                            LayoutControlGroup page = tabbedGroup.AddTabPage(groupName);
                            page.Name = groupName;
                            page.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
                            // A field that has its own tab hides its label, because the tab
                            // already shows the caption.
                            if (lo != null && lo.IndividualTab && String.IsNullOrEmpty(fld.Group))
                            {
                                lci.TextVisible = false;
                            }
                            groups[groupName] = page;
                        }
                        groups[groupName].AddItem(lci);
                    }
                }
            }

            if (tabbedGroup != null && tabbedGroup.TabPages.Count > 0)
            {
                tabbedGroup.SelectedTabPageIndex = 0;
            }

            // Makes every nested tabbed group start on its first page.
            if (aLayoutGroup.Items.Count > 0)
            {
                this.SelectFirstPage(aLayoutGroup);
            }

            _DetailTables.Clear();
            // Each table whose ParentTableIndex matches this table gets a detail grid. It starts
            // with parent -1 until a row is loaded, and its item is hidden to the customization
            // list so the user must place it.
            foreach (Table tbl in pTable.Owner.Tables.Values)
            {
                if (tbl.ParentTableIndex == pTable.Index)
                {
                    TableEditor te = new TableEditor();
                    te.Name = "_detail_" + tbl.GetTableName();
                    te.ParentRowIndex = -1;
                    te.Open(tbl);
                    te.RequestDesignTable += new EventHandler(OnTableEditorRequestDesignTable);
                    te.RequestLookup += new EventHandler(OnTableEditorRequestLookup);
                    te.RequestLookupButtonShow += new EventHandler(OnTableEditorRequestLookupButtonShow);
                    te.RequestImport += new EventHandler(OnTableEditorRequestImport);
                    te.DataValueChanged += new EventHandler(OnTableEditorDataValueChanged);

                    LayoutControlItem lci = aLayout.AddItem(tbl.Caption, te);
                    lci.Name = te.Name;
                    lci.TextLocation = DevExpress.Utils.Locations.Right;
                    lci.TextVisible = false;
                    lci.HideToCustomization();
                    _DetailTables[te] = lci;
                }
            }

            aLayout.EndUpdate();
            // Captured before the saved layout is applied, so this stream always holds the
            // generated default layout.
            aLayout.SaveLayoutToStream(_OriginalStream);

            // A stored card layout, when present, replaces the generated one.
            Byte[] layout = _Table.BinarySettings["card_layout", null];
            if (layout != null)
            {
                this.SetLayout(layout);
            }

            if (this.AllowLayoutManagerMenu)
            {
                this.LayoutList = Tools.GetLayoutList(pTable.Owner, pTable);
            }

            _Loading = false;
        }

        /// <summary>
        /// Restricts which types the formatter may create when reading control options. Any type
        /// that cannot be resolved or is not allowed raises a SerializationException, which Open
        /// catches.
        /// </summary>
        internal sealed class ControlOptionsBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(String assemblyName, String typeName)
            {
                // Resolves the type without throwing, so an unknown name produces null and is
                // rejected below.
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t == null || !IsAllowed(t))
                {
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
                }
                return t;
            }

            /// <summary>
            /// Decides recursively whether a type may be deserialized. Arrays follow their element
            /// type. Delegates are refused. Generics are allowed only for Dictionary, List,
            /// KeyValuePair and the two listed equality comparers, and only when every type
            /// argument is allowed too. Other accepted types are simple values, a few drawing
            /// types, Image subclasses, and types in EvlaVia namespaces. For example,
            /// Dictionary&lt;String,Object&gt; passes and List&lt;Action&gt; fails.
            /// </summary>
            private static Boolean IsAllowed(Type t)
            {
                if (t.IsArray)
                {
                    return IsAllowed(t.GetElementType());
                }
                if (typeof(Delegate).IsAssignableFrom(t))
                {
                    return false;
                }
                if (t.IsGenericType)
                {
                    Type def = t.GetGenericTypeDefinition();
                    // The two comparer names must also come from the same assembly as Dictionary,
                    // so a type elsewhere with the same name is refused.
                    Boolean defAllowed = def == typeof(Dictionary<,>) || def == typeof(List<>) || def == typeof(KeyValuePair<,>)
                        || (def.Assembly == typeof(Dictionary<,>).Assembly
                            && (def.FullName == "System.Collections.Generic.GenericEqualityComparer`1" || def.FullName == "System.Collections.Generic.ObjectEqualityComparer`1"));
                    if (!defAllowed)
                    {
                        return false;
                    }
                    foreach (Type a in t.GetGenericArguments())
                    {
                        if (!IsAllowed(a))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                if (t.IsPrimitive || t.IsEnum || t == typeof(String) || t == typeof(Object) || t == typeof(Decimal)
                    || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid))
                {
                    return true;
                }
                if (t == typeof(Color) || t == typeof(Font) || t == typeof(Point) || t == typeof(Size) || typeof(Image).IsAssignableFrom(t))
                {
                    return true;
                }
                return t.Namespace != null && t.Namespace.StartsWith("EvlaVia.");
            }
        }

        /// <summary>
        /// Syncs the detail grids with the table's current children. Existing grids, matched by
        /// table Index, are reopened, and missing ones are created the same way Open creates them.
        /// The card row is reloaded only when a new grid was added, so that grid gets its parent
        /// index.
        /// </summary>
        public void UpdateTable(Table pTable)
        {
            _Table = pTable;
            Boolean added = false;

            foreach (Table tbl in pTable.Owner.Tables.Values)
            {
                if (tbl.ParentTableIndex == pTable.Index)
                {
                    Boolean found = false;
                    foreach (TableEditor te in _DetailTables.Keys)
                    {
                        if (te.Table.Index == tbl.Index)
                        {
                            te.Open(tbl);
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        TableEditor te = new TableEditor();
                        te.Name = "_detail_" + tbl.GetTableName();
                        te.ParentRowIndex = -1;
                        te.Open(tbl);
                        te.RequestDesignTable += new EventHandler(OnTableEditorRequestDesignTable);
                        te.RequestLookup += new EventHandler(OnTableEditorRequestLookup);
                        te.RequestLookupButtonShow += new EventHandler(OnTableEditorRequestLookupButtonShow);
                        te.RequestImport += new EventHandler(OnTableEditorRequestImport);
                        te.DataValueChanged += new EventHandler(OnTableEditorDataValueChanged);

                        LayoutControlItem lci = aLayout.AddItem(tbl.Caption, te);
                        lci.Name = te.Name;
                        lci.TextLocation = DevExpress.Utils.Locations.Right;
                        lci.TextVisible = false;
                        lci.HideToCustomization();
                        _DetailTables[te] = lci;
                        added = true;
                    }
                }
            }

            if (added)
            {
                this.LoadRowData(_DataRow);
            }
        }

        private void OnTableEditorRequestDesignTable(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grid asks to show the lookup button without opening the list.
        /// </summary>
        private void OnTableEditorRequestLookupButtonShow(object sender, EventArgs e)
        {
            TableEditor te = sender as TableEditor;
            this.ShowTableEditorLookup(te, false);
        }

        /// <summary>
        /// Grid asks for the lookup with its list opened.
        /// </summary>
        private void OnTableEditorRequestLookup(object sender, EventArgs e)
        {
            TableEditor te = sender as TableEditor;
            this.ShowTableEditorLookup(te, true);
        }

        /// <summary>
        /// Remembers the grid so a later lookup selection writes into its focused row. The button
        /// is shown only when the focused column's field has an enabled lookup; otherwise it is
        /// hidden.
        /// </summary>
        private void ShowTableEditorLookup(TableEditor pTableEditor, Boolean pShowPopup)
        {
            _LastLookupTableEditor = pTableEditor;
            if (pTableEditor != null)
            {
                Field fld = pTableEditor.GetFocusedField();
                pTableEditor.GetFocusedColumnRectangle();
                if (fld != null && fld.Lookup != null && fld.Lookup.Enabled)
                {
                    this.ShowHideLookup(pTableEditor, pTableEditor.Location, fld, pShowPopup);
                    return;
                }
                this.HideLookupButton();
            }
        }

        /// <summary>
        /// Imports into the child table linked to the current master row through ParentAutoID.
        /// After a successful import the grid reloads and the aggregated master fields are
        /// recomputed.
        /// </summary>
        private void OnTableEditorRequestImport(object sender, EventArgs e)
        {
            TableEditor te = sender as TableEditor;
            if (te != null)
            {
                using (ImportForm frm = new ImportForm())
                {
                    frm.Table = te.Table;
                    frm.ParentAutoID = te.ParentRowIndex;
                    if (te.Table != null)
                    {
                        frm.Text = "Import Data - " + te.Table.Caption;
                    }
                    frm.SetTabIndex(0);
                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        te.ReloadData();
                        this.UpdateSummaryValue(te);
                    }
                }
            }
        }

        /// <summary>
        /// A change in any detail grid recomputes the master fields that aggregate it.
        /// </summary>
        private void OnTableEditorDataValueChanged(object sender, EventArgs e)
        {
            TableEditor te = sender as TableEditor;
            if (te != null)
            {
                this.UpdateSummaryValue(te);
            }
        }

        /// <summary>
        /// Recomputes master fields whose DetailAggregate is enabled and points at this grid's
        /// table, and only those that have a card editor. Compute gets 0 as its default. The value
        /// goes through SetEditorValue, and nothing runs when Common.Registered() is false.
        /// </summary>
        private void UpdateSummaryValue(TableEditor pTableEditor)
        {
            if (!Common.Registered())
            {
                return;
            }

            if (_Table != null)
            {
                foreach (Field fld in _Table.Fields.Values)
                {
                    if (fld.DetailAggregate != null && fld.DetailAggregate.Enabled && pTableEditor.Table.Index == fld.DetailAggregate.DetailTableIndex && _ItemEditorCollection.ContainsKey(fld.Name))
                    {
                        decimal value = pTableEditor.Compute(fld.DetailAggregate, 0m);
                        this.SetEditorValue(_ItemEditorCollection[fld.Name], value);
                    }
                }
            }
        }

        /// <summary>
        /// Walks nested groups depth-first and selects page 0 of each tabbed group it finds.
        /// </summary>
        private void SelectFirstPage(LayoutControlGroup pParentGroup)
        {
            foreach (Object item in pParentGroup.Items)
            {
                TabbedControlGroup tcg = item as TabbedControlGroup;
                if (tcg != null && tcg.TabPages.Count > 0)
                {
                    tcg.SelectedTabPageIndex = 0;
                    foreach (LayoutControlGroup page in tcg.TabPages)
                    {
                        this.SelectFirstPage(page);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current layout into the table's binary settings and clears the string setting,
        /// then persists the table settings. After that it disposes every editor and unhooks,
        /// closes and disposes every detail grid.
        /// </summary>
        public void Close()
        {
            if (_Table != null)
            {
                _Table.StringSettings["card_layout"] = "";
                _Table.BinarySettings["card_layout"] = this.GetLayout();
                using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
                {
                    using (BookSQL sql = db.GetBookSql(true))
                    {
                        BookSettings.SaveTableSettings(_Table, sql);
                    }
                }
            }

            aLayout.BeginUpdate();
            foreach (String S in _ItemEditorCollection.Keys)
            {
                (_ItemEditorCollection[S] as Control).Dispose();
            }
            foreach (TableEditor te in _DetailTables.Keys)
            {
                // Removing with new delegate instances works because delegates compare equal when
                // they share target and method.
                te.RequestDesignTable -= new EventHandler(OnTableEditorRequestDesignTable);
                te.RequestLookup -= new EventHandler(OnTableEditorRequestLookup);
                te.RequestLookupButtonShow -= new EventHandler(OnTableEditorRequestLookupButtonShow);
                te.RequestImport -= new EventHandler(OnTableEditorRequestImport);
                te.DataValueChanged -= new EventHandler(OnTableEditorDataValueChanged);
                te.Close();
                te.Dispose();
            }
            aLayout.EndUpdate();
        }

        /// <summary>
        /// Toggles the layout customization form based on _CustomizationFormShown.
        /// </summary>
        public void OpenLayoutDesigner()
        {
            if (_CustomizationFormShown)
            {
                aLayout.HideCustomizationForm();
                return;
            }
            aLayout.ShowCustomizationForm();
        }

        public void CloseLayoutDesigner()
        {
            aLayout.HideCustomizationForm();
        }

        /// <summary>
        /// Swaps the controls of private fields. With true, each private field's item gets a new
        /// placeholder and the real editor is hidden. With false, the real editor is put back and
        /// the placeholder is disposed. Fields that are not private are left alone.
        /// </summary>
        public void TriggerPrivate(Boolean pIsPrivate)
        {
            if (_Table == null)
            {
                return;
            }

            aLayout.BeginUpdate();
            foreach (String S in _ItemCollection.Keys)
            {
                // Keys of _ItemCollection are field names, so they index _Table.Fields directly.
                if (_Table.Fields[S].Private)
                {
                    LayoutControlItem lci = _ItemCollection[S];
                    Control oldControl = lci.Control;
                    if (pIsPrivate)
                    {
                        lci.Control = new PrivateEditor();
                        lci.Control.Name = "_editor_" + S;
                        oldControl.Hide();
                    }
                    else
                    {
                        lci.Control = _ItemEditorCollection[S] as Control;
                        oldControl.Dispose();
                    }
                }
            }
            aLayout.EndUpdate();
        }

        #endregion

        #region Public Property

        [Category("Book.General"), Browsable(false)]
        public Boolean IsReadonly
        {
            get
            {
                return _IsReadonly;
            }
            set
            {
                _IsReadonly = value;
            }
        }

        /// <summary>
        /// Gates ShowLookup, HideLookupButton and both ShowHideLookup overloads.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public Boolean AllowLookup
        {
            get
            {
                return _AllowLookup;
            }
            set
            {
                _AllowLookup = value;
            }
        }

        private Boolean _AllowLayoutManagerMenu = false;

        /// <summary>
        /// Controls whether Open loads the saved layout list and whether the context menu offers
        /// it.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public Boolean AllowLayoutManagerMenu
        {
            get
            {
                return _AllowLayoutManagerMenu;
            }
            set
            {
                _AllowLayoutManagerMenu = value;
            }
        }

        /// <summary>
        /// Named saved layouts, mapping name to layout bytes. The context menu lists the keys, and
        /// OnLayoutClick applies the bytes.
        /// </summary>
        private Dictionary<String, Byte[]> _LayoutList = new Dictionary<String, Byte[]>();

        [Category("Book.General"), Browsable(false)]
        public Dictionary<String, Byte[]> LayoutList
        {
            get
            {
                return _LayoutList;
            }
            set
            {
                _LayoutList = value;
            }
        }

        #endregion


        /// <summary>
        /// Adds a Reset Layout item and, when saved layouts exist and the menu is allowed, a Layout
        /// Manager submenu at the top. Neither is added while the customization form is open.
        /// </summary>
        private void aLayout_ShowContextMenu(object sender, LayoutMenuEventArgs e)
        {
            e.Menu.Items[0].Image = Properties.Resources.design_16.ToBitmap();

            if (!_CustomizationFormShown)
            {
                DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem("Reset Layout");
                mi.Click += new EventHandler(OnResetLayoutClick);
                mi.BeginGroup = true;
                e.Menu.Items.Add(mi);

                if (this.AllowLayoutManagerMenu && this.LayoutList != null && this.LayoutList.Count > 0)
                {
                    DevExpress.Utils.Menu.DXSubMenuItem miLayout = new DevExpress.Utils.Menu.DXSubMenuItem("Layout Manager");
                    miLayout.Image = this.SmallResourcesImageList.Images["layout"];
                    foreach (String S in this.LayoutList.Keys)
                    {
                        DevExpress.Utils.Menu.DXMenuItem mmi = new DevExpress.Utils.Menu.DXMenuItem(S, new EventHandler(OnLayoutClick)); 
                        miLayout.Items.Add(mmi);
                    }
                    e.Menu.Items.Insert(0, miLayout);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before restoring the default layout.
        /// </summary>
        private void OnResetLayoutClick(object sender, EventArgs e)
        {
            if (Common.ShowMessage("Do you want to reset the layout?", Common.MessageType.Question) == DialogResult.OK)
            {
                this.ResetLayout();
                this.ResetLayoutRequest(this, new EventArgs());
            }
        }

        /// <summary>
        /// Applies the saved layout whose name matches the clicked item's caption. A missing name
        /// or null bytes does nothing.
        /// </summary>
        private void OnLayoutClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem mi = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (mi != null && this._LayoutList.ContainsKey(mi.Caption) && this._LayoutList[mi.Caption] != null)
            {
                SetLayout(this._LayoutList[mi.Caption]);
                this.HideCustomization(this, new EventArgs());
            }
        }

        /// <summary>
        /// Closes and hides the lookup button so it does not float over the customization form,
        /// then tells listeners and fixes hidden item captions.
        /// </summary>
        private void aLayout_ShowCustomization(object sender, EventArgs e)
        {
            _CustomizationFormShown = true;
            _LookupButton.ClosePopup();
            _LookupButton.Visible = false;

            this.ShowCustomization(this, new EventArgs());

            this.RefreshHiddenItemsName();
        }

        /// <summary>
        /// Same caption fix as in SetLayout, but for hidden items and with a case-insensitive
        /// "item" check. Errors are ignored.
        /// </summary>
        private void RefreshHiddenItemsName()
        {
            try
            {
                foreach (DevExpress.XtraLayout.BaseLayoutItem bi in aLayout.HiddenItems)
                {
                    if (bi is LayoutControlItem)
                    {
                        LayoutControlItem lci = bi as LayoutControlItem;
                        if (bi.Text.ToLower().StartsWith("item") && lci.Control != null && lci.Control is IEditorBase)
                        {
                            Field tbf = (lci.Control as IEditorBase).Field;
                            if (tbf != null)
                            {
                                bi.CustomizationFormText = tbf.Caption;
                                bi.Text = tbf.Caption;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Refreshes the layout after customization and hides the lookup button again.
        /// </summary>
        private void aLayout_HideCustomization(object sender, EventArgs e)
        {
            _CustomizationFormShown = false;
            aLayout.Refresh();
            _LookupButton.ClosePopup();
            _LookupButton.Visible = false;

            this.HideCustomization(this, new EventArgs());
        }

        #region Card Operation

        /// <summary>
        /// Writes the listed columns of the current row to the database in one call. Names that are
        /// not columns of the row are skipped. Nothing is written when no row is loaded.
        /// </summary>
        public void UpdateFieldListCardData(IEnumerable<String> pFieldList)
        {
            this.Cursor = Cursors.WaitCursor;

            if (this._DataRow != null)
            {
                Dictionary<String, Object> vals = new Dictionary<String, Object>();
                using (BookDB db = new BookDB(this._Table.Owner.FileFullName, "", false))
                {
                    foreach (String S in pFieldList)
                    {
                        if (this._DataRow.Table.Columns.Contains(S))
                        {
                            vals[S] = this._DataRow[S];
                        }
                    }
                    BookData.UpdateFieldList(db, this._Table.GetTableName(), vals, this._DataRow);
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Has each detail grid save its buffered delete list.
        /// </summary>
        public void SaveChildTableEditor()
        {
            foreach (TableEditor te in this._DetailTables.Keys)
            {
                te.SaveBufferDeleteList();
            }
        }

        /// <summary>
        /// Writes every field of the current row to the database, one UpdateField call per field
        /// over a single connection.
        /// </summary>
        public void UpdateAllCardData()
        {
            this.Cursor = Cursors.WaitCursor;
            if (this._DataRow != null)
            {
                using (BookDB db = new BookDB(this._Table.Owner.FileFullName, "", false))
                {
                    foreach (Field fld in this._Table.Fields.Values)
                    {
                        BookData.UpdateField(db, fld, this._DataRow[fld.Name], this._DataRow);
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void UpdateData(IEditorBase pEditor, Object pValue)
        {
            this.UpdateData(pEditor, pValue, false);
        }

        /// <summary>
        /// Core write path for editor changes. It does nothing while loading or when no row is
        /// loaded. The database is written first, unless NoDatabaseUpdate is set and the update is
        /// not forced. Then the in-memory row is set and DataValueChanged is raised.
        /// </summary>
        private void UpdateData(IEditorBase pEditor, Object pValue, Boolean pForceUpdate)
        {
            if (_Loading)
            {
                return;
            }

            if (this._DataRow != null)
            {
                if (pForceUpdate || !this.NoDatabaseUpdate)
                {
                    using (BookDB db = new BookDB(this._Table.Owner.FileFullName, "", false))
                    {
                        BookData.UpdateField(db, pEditor.Field, pValue, this._DataRow);
                    }
                }
                this._DataRow[pEditor.Field.Name] = pValue;
                this.DataValueChanged(this, new Common.ItemValueChangedArgs<DataRow>(pEditor.Field.Name, this._DataRow));
            }
        }

        /// <summary>
        /// Hooks enter, leave, changed and changing events for each typed interface the editor
        /// implements. Changed events lead to UpdateData, and enter and leave lead to the shared
        /// lookup handlers.
        /// </summary>
        private void AssignEditorProperty(IEditorBase pEditor)
        {
            IEditor<String> _StringEditor = pEditor as IEditor<String>;
            IEditor<decimal> _NumberEditor = pEditor as IEditor<decimal>;
            IEditor<DateTime> _DateTimeEditor = pEditor as IEditor<DateTime>;
            IEditor<Boolean> _BooleanEditor = pEditor as IEditor<Boolean>;
            IEditor<Byte[]> _ImageEditor = pEditor as IEditor<Byte[]>;

            if (_StringEditor != null)
            {
                _StringEditor.ControlEditorEnter += new EventHandler(_StringEditor_ControlEditorEnter);
                _StringEditor.ControlEditorLeave += new EventHandler(_StringEditor_ControlEditorLeave);
                _StringEditor.ControlEditorValueChanged += new EventHandler<ControlEditorValueChangedArgs<string>>(_StringEditor_ControlEditorValueChanged);
                _StringEditor.ControlEditorValueChanging += new EventHandler<ControlEditorValueChangingArgs<string>>(_StringEditor_ControlEditorValueChanging);
            }
            if (_NumberEditor != null)
            {
                _NumberEditor.ControlEditorEnter += new EventHandler(_NumberEditor_ControlEditorEnter);
                _NumberEditor.ControlEditorLeave += new EventHandler(_NumberEditor_ControlEditorLeave);
                _NumberEditor.ControlEditorValueChanged += new EventHandler<ControlEditorValueChangedArgs<decimal>>(_NumberEditor_ControlEditorValueChanged);
                _NumberEditor.ControlEditorValueChanging += new EventHandler<ControlEditorValueChangingArgs<decimal>>(_NumberEditor_ControlEditorValueChanging);
            }
            if (_DateTimeEditor != null)
            {
                _DateTimeEditor.ControlEditorEnter += new EventHandler(_DateTimeEditor_ControlEditorEnter);
                _DateTimeEditor.ControlEditorLeave += new EventHandler(_DateTimeEditor_ControlEditorLeave);
                _DateTimeEditor.ControlEditorValueChanged += new EventHandler<ControlEditorValueChangedArgs<DateTime>>(_DateTimeEditor_ControlEditorValueChanged);
                _DateTimeEditor.ControlEditorValueChanging += new EventHandler<ControlEditorValueChangingArgs<DateTime>>(_DateTimeEditor_ControlEditorValueChanging);
            }
            if (_BooleanEditor != null)
            {
                _BooleanEditor.ControlEditorEnter += new EventHandler(_BooleanEditor_ControlEditorEnter);
                _BooleanEditor.ControlEditorLeave += new EventHandler(_BooleanEditor_ControlEditorLeave);
                _BooleanEditor.ControlEditorValueChanged += new EventHandler<ControlEditorValueChangedArgs<Boolean>>(_BooleanEditor_ControlEditorValueChanged);
                _BooleanEditor.ControlEditorValueChanging += new EventHandler<ControlEditorValueChangingArgs<Boolean>>(_BooleanEditor_ControlEditorValueChanging);
            }
            if (_ImageEditor != null)
            {
                _ImageEditor.ControlEditorEnter += new EventHandler(_ImageEditor_ControlEditorEnter);
                _ImageEditor.ControlEditorLeave += new EventHandler(_ImageEditor_ControlEditorLeave);
                _ImageEditor.ControlEditorValueChanged += new EventHandler<ControlEditorValueChangedArgs<Byte[]>>(_ImageEditor_ControlEditorValueChanged);
                _ImageEditor.ControlEditorValueChanging += new EventHandler<ControlEditorValueChangingArgs<Byte[]>>(_ImageEditor_ControlEditorValueChanging);
            }
        }

        /// <summary>
        /// Clears the lookup button's cache.
        /// </summary>
        public void ClearLookupCache()
        {
            if (this._LookupButton != null)
            {
                this._LookupButton.ClearCache();
            }
        }

        /// <summary>
        /// Removes all layout items and empties both field maps. The detail grid map is left as it
        /// is.
        /// </summary>
        public void ClearAll()
        {
            this.aLayout.Clear(true, true);
            this._ItemCollection.Clear();
            this._ItemEditorCollection.Clear();
        }

        /// <summary>
        /// The following methods forward the same call to every detail grid.
        /// </summary>
        public void ReloadChildTable()
        {
            foreach (TableEditor te in this._DetailTables.Keys)
            {
                te.ReloadData();
            }
        }

        public void LoadChildTableNewData(DataRow pParentDataRow)
        {
            foreach (TableEditor te in this._DetailTables.Keys)
            {
                te.LoadNewData(pParentDataRow);
            }
        }

        public void RollbackChildTable(DataRow pParentDataRow)
        {
            foreach (TableEditor te in this._DetailTables.Keys)
            {
                te.RollbackChildTable(pParentDataRow);
            }
        }

        public void ClearRollbackData()
        {
            foreach (TableEditor te in this._DetailTables.Keys)
            {
                te.ClearRollbackData();
            }
        }

        public void CopyRollbackData()
        {
            foreach (TableEditor te in this._DetailTables.Keys)
            {
                te.CopyRollbackData();
            }
        }
        #endregion

        #region ImageEditor event

        private void _ImageEditor_ControlEditorValueChanging(object sender, ControlEditorValueChangingArgs<byte[]> e)
        {
        }

        /// <summary>
        /// Every typed changed handler forwards the new value to UpdateData with the sending
        /// editor.
        /// </summary>
        private void _ImageEditor_ControlEditorValueChanged(object sender, ControlEditorValueChangedArgs<byte[]> e)
        {
            this.UpdateData(sender as IEditorBase, e.Value);
        }

        private void _ImageEditor_ControlEditorLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(sender, e);
        }

        private void _ImageEditor_ControlEditorEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(sender, e);
        }

        #endregion

        #region BooleanEditor event

        private void _BooleanEditor_ControlEditorValueChanged(object sender, ControlEditorValueChangedArgs<Boolean> e)
        {
            this.UpdateData(sender as IEditorBase, e.Value);
        }

        private void _BooleanEditor_ControlEditorValueChanging(object sender, ControlEditorValueChangingArgs<Boolean> e)
        {
        }

        private void _BooleanEditor_ControlEditorLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(sender, e);
        }

        private void _BooleanEditor_ControlEditorEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(sender, e);
        }

        #endregion

        #region DateTimeEditor event

        private void _DateTimeEditor_ControlEditorValueChanging(object sender, ControlEditorValueChangingArgs<DateTime> e)
        {
        }

        private void _DateTimeEditor_ControlEditorValueChanged(object sender, ControlEditorValueChangedArgs<DateTime> e)
        {
            this.UpdateData(sender as IEditorBase, e.Value);
        }

        private void _DateTimeEditor_ControlEditorLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(sender, e);
        }

        private void _DateTimeEditor_ControlEditorEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(sender, e);
        }

        #endregion

        #region NumberEditor event

        private void _NumberEditor_ControlEditorValueChanging(object sender, ControlEditorValueChangingArgs<decimal> e)
        {
        }

        private void _NumberEditor_ControlEditorValueChanged(object sender, ControlEditorValueChangedArgs<decimal> e)
        {
            this.UpdateData(sender as IEditorBase, e.Value);
        }

        private void _NumberEditor_ControlEditorLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(sender, e);
        }

        private void _NumberEditor_ControlEditorEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(sender, e);
        }

        #endregion

        #region StringEditor event

        private void _StringEditor_ControlEditorValueChanging(object sender, ControlEditorValueChangingArgs<string> e)
        {
        }

        private void _StringEditor_ControlEditorValueChanged(object sender, ControlEditorValueChangedArgs<string> e)
        {
            this.UpdateData(sender as IEditorBase, e.Value);
        }

        private void _StringEditor_ControlEditorLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(sender, e);
        }

        private void _StringEditor_ControlEditorEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(sender, e);
        }

        #endregion

        /// <summary>
        /// Opens the lookup for the editor in the focused layout item, with its list shown. Nothing
        /// happens when the focused item does not host an editor.
        /// </summary>
        public void ShowLookup()
        {
            if (!this.AllowLookup)
            {
                return;
            }

            LayoutControlItem lci = aLayout.FocusHelper.SelectedComponent as LayoutControlItem;
            if (lci != null)
            {
                IEditorBase ieb = lci.Control as IEditorBase;
                if (ieb != null)
                {
                    this.ShowHideLookup(ieb, true);
                }
            }
        }

        /// <summary>
        /// Closes the popup if it is open, then closes and hides the button.
        /// </summary>
        public void HideLookupButton()
        {
            if (!this.AllowLookup)
            {
                return;
            }

            if (this._LookupButton.IsPopupOpen)
            {
                this._LookupButton.HideLookup();
            }
            this._LookupButton.Close();
            this._LookupButton.Visible = false;
        }

        /// <summary>
        /// Detail-grid variant. The caller has already checked that the field's lookup is enabled.
        /// The focused grid row and the card row go into the expression arguments. pPosition is not
        /// read.
        /// </summary>
        private void ShowHideLookup(IEditorBase pEditor, Point pPosition, Field pField, Boolean pShow)
        {
            if (!this.AllowLookup)
            {
                return;
            }

            TableEditor te = pEditor as TableEditor;
            this._LookupButton.Open(pField.Lookup, pEditor as Control);
            this._LookupButton.Visible = true;
            this._LookupButton.BringToFront();
            if (pShow)
            {
                this._LookupButton.Focus();
            }

            SEExpressionArgs arg = new SEExpressionArgs(pField, null, te != null ? te.GetFocusedDataRow() : null, this._DataRow);
            this._LookupButton.ShowLookup(pField, pShow, arg);
        }

        /// <summary>
        /// Card-editor variant. It shows the button next to an editor whose field has an enabled
        /// lookup, and otherwise closes and hides it. pShow also moves focus to the button and
        /// opens the list.
        /// </summary>
        private void ShowHideLookup(IEditorBase pEditor, Boolean pShow)
        {
            if (!this.AllowLookup)
            {
                return;
            }

            if (pEditor.Field != null && pEditor.Field.Lookup.Enabled)
            {
                this._LookupButton.Open(pEditor.Field.Lookup, pEditor as Control);
                this._LookupButton.Visible = true;
                this._LookupButton.BringToFront();
                if (pShow)
                {
                    this._LookupButton.Focus();
                }

                // For a card editor, the card row fills both row roles of the expression
                // arguments.
                SEExpressionArgs arg = new SEExpressionArgs(pEditor.Field, null, this._DataRow, this._DataRow);
                this._LookupButton.ShowLookup(pEditor.Field, pShow, arg);
            }
            else
            {
                if (this._LookupButton.IsPopupOpen)
                {
                    this._LookupButton.HideLookup();
                }
                this._LookupButton.Close();
                this._LookupButton.Visible = false;
            }
        }

        /// <summary>
        /// Clearing the grid reference here makes a later lookup selection target the card editor.
        /// </summary>
        private void ControlEditorEnter(object sender, EventArgs e)
        {
            this._LastLookupTableEditor = null;
            IEditorBase ieb = sender as IEditorBase;
            if (ieb != null)
            {
                this.ShowHideLookup(ieb, false);
            }
        }

        private void ControlEditorLeave(object sender, EventArgs e)
        {
            IEditorBase ieb = sender as IEditorBase;
            if (ieb != null)
            {                
                if (ieb.Field.Lookup.Enabled)
                {
                }
            }
        }

        /// <summary>
        /// Accepts a drop, as Copy, only for a dragged table from the same book file (path compared
        /// case-insensitively) that is not the table shown here.
        /// </summary>
        private void CardViewer_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DragItem)))
            {
                DragItem di = e.Data.GetData(typeof(DragItem)) as DragItem;
                if (di.Data is Table)
                {
                    Table src_tbl = di.Data as Table;
                    if (String.Compare(this._Table.Owner.FileFullName, src_tbl.Owner.FileFullName, true) == 0 && this._Table.Index != src_tbl.Index)
                    {
                        e.Effect = DragDropEffects.Copy;
                        return;
                    }
                }
            }
            e.Effect = DragDropEffects.None;
        }

        private void CardViewer_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }

        /// <summary>
        /// Renders the layout control at its current size into a bitmap and puts it on the
        /// clipboard. The bitmap is disposed afterwards.
        /// </summary>
        public void CopySnapshot()
        {
            using (Bitmap bitmap = new Bitmap(this.aLayout.Width, this.aLayout.Height))
            {
                this.aLayout.DrawToBitmap(bitmap, new Rectangle(0, 0, this.aLayout.Width, this.aLayout.Height));
                Clipboard.SetImage(bitmap);
            }
        }

        /// <summary>
        /// Moves focus to the first focusable item in the layout.
        /// </summary>
        public void FocusFirstControl()
        {
            this.aLayout.FocusHelper.FocusFirst();
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup. It wires the layout's customization and context-menu events and the drag
        /// events, and it keys the image lists by name so code can fetch images such as "lookup"
        /// and "layout".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardViewer));
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.AllowCustomizationMenu = true;
            this.aLayout.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.aLayout.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(338, 199);
            this.aLayout.Text = "Main Layout";
            this.aLayout.HideCustomization += new System.EventHandler(this.aLayout_HideCustomization);
            this.aLayout.ShowContextMenu += new DevExpress.XtraLayout.LayoutMenuEventHandler(this.aLayout_ShowContextMenu);
            this.aLayout.ShowCustomization += new System.EventHandler(this.aLayout_ShowCustomization);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Size = new System.Drawing.Size(338, 199);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.Images.SetKeyName(0, "first");
            this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
            this.SmallResourcesImageList.Images.SetKeyName(2, "next");
            this.SmallResourcesImageList.Images.SetKeyName(3, "last");
            this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
            this.SmallResourcesImageList.Images.SetKeyName(5, "min");
            this.SmallResourcesImageList.Images.SetKeyName(6, "print");
            this.SmallResourcesImageList.Images.SetKeyName(7, "private");
            this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
            this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
            this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
            this.SmallResourcesImageList.Images.SetKeyName(11, "card");
            this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(14, "design");
            this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.SmallResourcesImageList.Images.SetKeyName(16, "view");
            this.SmallResourcesImageList.Images.SetKeyName(17, "report");
            this.SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20, "up");
            this.SmallResourcesImageList.Images.SetKeyName(21, "down");
            this.SmallResourcesImageList.Images.SetKeyName(22, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(24, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(25, "app");
            this.SmallResourcesImageList.Images.SetKeyName(26, "book");
            this.SmallResourcesImageList.Images.SetKeyName(27, "info");
            this.SmallResourcesImageList.Images.SetKeyName(28, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(29, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30, "question");
            this.SmallResourcesImageList.Images.SetKeyName(31, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(32, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(33, "home");
            this.SmallResourcesImageList.Images.SetKeyName(34, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(36, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(37, "download");
            this.SmallResourcesImageList.Images.SetKeyName(38, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(39, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40, "note");
            this.SmallResourcesImageList.Images.SetKeyName(41, "copy");
            this.SmallResourcesImageList.Images.SetKeyName(42, "paste");
            this.SmallResourcesImageList.Images.SetKeyName(43, "search");
            this.SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(45, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(46, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(47, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(48, "field");
            this.SmallResourcesImageList.Images.SetKeyName(49, "import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            this.SmallResourcesImageList.Images.SetKeyName(51, "lookup");
            this.SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
            this.SmallResourcesImageList.Images.SetKeyName(60, "layout");
            this.SmallResourcesImageList.Images.SetKeyName(61, "indexer");
            this.SmallResourcesImageList.Images.SetKeyName(62, "image");
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.Images.SetKeyName(0, "first");
            this.LargeResourcesImageList.Images.SetKeyName(1, "previous");
            this.LargeResourcesImageList.Images.SetKeyName(2, "next");
            this.LargeResourcesImageList.Images.SetKeyName(3, "last");
            this.LargeResourcesImageList.Images.SetKeyName(4, "plus");
            this.LargeResourcesImageList.Images.SetKeyName(5, "min");
            this.LargeResourcesImageList.Images.SetKeyName(6, "print");
            this.LargeResourcesImageList.Images.SetKeyName(7, "private");
            this.LargeResourcesImageList.Images.SetKeyName(8, "delete");
            this.LargeResourcesImageList.Images.SetKeyName(9, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(10, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(11, "card");
            this.LargeResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14, "design");
            this.LargeResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16, "view");
            this.LargeResourcesImageList.Images.SetKeyName(17, "report");
            this.LargeResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(21, "down");
            this.LargeResourcesImageList.Images.SetKeyName(22, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(25, "app");
            this.LargeResourcesImageList.Images.SetKeyName(26, "book");
            this.LargeResourcesImageList.Images.SetKeyName(27, "info");
            this.LargeResourcesImageList.Images.SetKeyName(28, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(29, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30, "question");
            this.LargeResourcesImageList.Images.SetKeyName(31, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(32, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(33, "home");
            this.LargeResourcesImageList.Images.SetKeyName(34, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(36, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(37, "download");
            this.LargeResourcesImageList.Images.SetKeyName(38, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(39, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40, "note");
            this.LargeResourcesImageList.Images.SetKeyName(41, "copy");
            this.LargeResourcesImageList.Images.SetKeyName(42, "paste");
            this.LargeResourcesImageList.Images.SetKeyName(43, "search");
            this.LargeResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(45, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(46, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(47, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(48, "field");
            this.LargeResourcesImageList.Images.SetKeyName(49, "import_field");
            this.LargeResourcesImageList.Images.SetKeyName(50, "export_field");
            this.LargeResourcesImageList.Images.SetKeyName(51, "lookup");
            this.LargeResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.LargeResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.LargeResourcesImageList.Images.SetKeyName(54, "upload");
            this.LargeResourcesImageList.Images.SetKeyName(55, "unpack");
            this.LargeResourcesImageList.Images.SetKeyName(56, "refresh");
            this.LargeResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.LargeResourcesImageList.Images.SetKeyName(58, "child_table");
            this.LargeResourcesImageList.Images.SetKeyName(59, "tag");
            this.LargeResourcesImageList.Images.SetKeyName(60, "layout");
            this.LargeResourcesImageList.Images.SetKeyName(61, "indexer");
            this.LargeResourcesImageList.Images.SetKeyName(62, "image");
            // 
            // CardViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "CardViewer";
            this.Size = new System.Drawing.Size(344, 205);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.CardViewer_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CardViewer_DragDrop);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
