/*
 * Shows a small drop-down editor that lets the user pick a row from a lookup table for the field
 * bound to the current editor. ShowLookup must run first: it keeps the editor and a DataView over
 * the table, rebuilds the grid columns, marks the key column, and hands the same data to a second
 * grid hosted in a private Form. Relocation shows or hides the control and places it next to the
 * target control. Before the popup opens, aMainEditor_QueryPopUp filters the key column by the
 * editor's value when the filter button was used. In dialog mode it shows the hosted form modally
 * instead of the drop-down. Selections raise RowSelected and cancels raise SelectCancel, and the
 * GetSelected methods read from the drop-down grid or the dialog grid depending on UseDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Editor;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;


namespace EvlaVia.BookWindows.Layout.Lookup {
    public partial class LookupControl : BaseThreadUserControl {

        // Status
        private IEditorBase _CurrentEditor = null;
        /// <summary>
        /// View over the table given to ShowLookup; it is the drop-down's data source, and
        /// ShowAdvanceFilter sets its RowFilter.
        /// </summary>
        private DataView _CurrentDataView = null;
        private object _FilterValue = null;


        // Event
        [Category("GENERAL")]
        public event EventHandler RowSelected = delegate { };
        /// <summary>
        /// Raised by aMainEditor_Closed for Cancel or ButtonClick closes, and by the dialog path
        /// whenever the dialog does not return OK.
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<SelectCancelArgs> SelectCancel = delegate { };


        // Key Column
        private GridColumn _KeyGridColumn = null;


        // 手動觸發彈出視窗
        private bool _UserFilter = false;


        /// <summary>
        /// Grid used in dialog mode; ShowLookup fills it through Init, ShowAdvanceFilter filters
        /// it, and the constructor docks it into the form below.
        /// </summary>
        private LookupGridControl _LookupGridControl = new LookupGridControl();
        /// <summary>
        /// One form instance is reused for every dialog showing, so its bounds and caption carry
        /// over between openings.
        /// </summary>
        private Form _LookupGridControlForm = new Form();


        // remember form lookup location
        private Dictionary<string, Rectangle> _LookupFormLocation = new Dictionary<string, Rectangle>();


        /// <summary>
        /// Changing the mode clears the remembered dialog bounds, so saved positions are never
        /// reused across a mode switch; assigning the same value keeps them.
        /// </summary>
        public bool UseDialog {
            get { return _UseDialog; }
            set {
                if (_UseDialog != value) _LookupFormLocation.Clear();
                _UseDialog = value;
            }
        }
        private bool _UseDialog = false;


        /// <summary>
        /// Event arguments raised when selecting or canceling an item
        /// </summary>
        public class SelectCancelArgs : EventArgs {
            PopupCloseMode Mode = PopupCloseMode.Normal;

            public SelectCancelArgs(PopupCloseMode pMode) {
                Mode = pMode;
            }
        }


        /// <summary>
        /// The control is resized to the editor's height so only the editor strip is visible.
        /// </summary>
        public LookupControl() {
            InitializeComponent();


            // 改變控制項高度
            this.Height = aMainEditor.Height;


            // The dialog is at least 550x450 and centred by default; QueryPopUp switches to manual
            // placement when bounds were saved for the field.
            _LookupGridControlForm.MinimumSize = new Size(550, 450);
            _LookupGridControlForm.StartPosition = FormStartPosition.CenterScreen;
            _LookupGridControlForm.MinimizeBox = false;
            _LookupGridControlForm.MaximizeBox = false;

            _LookupGridControlForm.Controls.Add(_LookupGridControl);
            // Both size and location changes store the bounds, so the dialog reopens where the
            // user last left it for the same field.
            _LookupGridControlForm.SizeChanged += (sender, e) => {
                SaveFormLocation();
            };
            _LookupGridControlForm.LocationChanged += (sender, e) => {
                SaveFormLocation();
            };

            _LookupGridControl.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// Stores the dialog bounds under the current editor's field name; nothing is stored before
        /// ShowLookup sets an editor.
        /// </summary>
        private void SaveFormLocation() {
            if (_CurrentEditor != null) {
                // Only the normal window state is stored, so minimized or maximized bounds are
                // never remembered.
                if (_LookupGridControlForm.WindowState == FormWindowState.Normal)
                    _LookupFormLocation[_CurrentEditor.Field.Name] =
                        new Rectangle(
                            _LookupGridControlForm.Location,
                            _LookupGridControlForm.Size
                        );
            }
        }


        /// <summary>
        /// Load dataTable and setup lookup definition.
        /// </summary>
        public void ShowLookup(DataTable pDataTable, List<FieldObject> pFieldList, IEditorBase pEditor) {
            // pEditor must not be null and must carry a Field; only the field's Lookup is
            // null-checked below.
            FieldObject _ParentField = pEditor.Field;
            Control pParentControl = pEditor as Control;

            // A new DataView replaces the old one on every call, so any RowFilter set by
            // ShowAdvanceFilter is dropped; call ShowAdvanceFilter after ShowLookup.
            this._CurrentDataView = new DataView(pDataTable);
            this._CurrentEditor = pEditor;

            // Without a lookup setup the drop-down keeps its previous data source, columns and key
            // column; only the dialog grid is reinitialized below.
            if (_ParentField.Lookup != null &&
                _ParentField.Lookup.SourceType != LookupType.None) {

                aMainEditor.Properties.DataSource = this._CurrentDataView;
                // The key field is the value member, so the editor's EditValue becomes the key of
                // the chosen row.
                aMainEditor.Properties.ValueMember = _ParentField.Lookup.KeyField;

                aMainLookupView.ViewCaption = pEditor.Field.Caption;
                
                // Columns are rebuilt from scratch on each call from the supplied field list.
                aMainLookupView.Columns.Clear();

                // Each field becomes a visible column that the user cannot hide from the column
                // chooser.
                pFieldList.ForEach(_FieldObject => {
                    GridColumn _GridColumn = aMainLookupView.Columns.AddField(_FieldObject.Name);
                    _GridColumn.Caption = _FieldObject.Caption;
                    _GridColumn.Visible = true;
                    _GridColumn.OptionsColumn.AllowShowHide = false;

                    // Case-insensitive match on the key field; that column moves to the first
                    // position and is kept for the QueryPopUp filter. If no field matches,
                    // _KeyGridColumn keeps its earlier value, null on the first call.
                    if (string.Compare(_GridColumn.FieldName, _ParentField.Lookup.KeyField, true) == 0) {
                        _GridColumn.VisibleIndex = 0;
                        this._KeyGridColumn = _GridColumn;
                    }


                    // Display formats are set per base type; types not listed here keep the grid
                    // defaults.
                    switch (_FieldObject.BaseType) {
                        case FieldBaseType.String:
                            // The auto-filter row matches any part of the text rather than only
                            // its start.
                            _GridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains; // part of string
                            if (!string.IsNullOrEmpty(_FieldObject.DisplayFormat)) {
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatString = _FieldObject.DisplayFormat;
                                // The field's format is wrapped for the summary, e.g. a
                                // DisplayFormat of N2 gives {0:N2}.
                                _GridColumn.SummaryItem.DisplayFormat = "{0:" + _FieldObject.DisplayFormat + "}";
                            } else {
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                                _GridColumn.SummaryItem.DisplayFormat = "";
                            }
                            break;
                        case FieldBaseType.Number:
                            // Number columns get a Sum summary, shown with the same format as the
                            // cells when one is given.
                            _GridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            if (!string.IsNullOrEmpty(_FieldObject.DisplayFormat)) {
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatString = _FieldObject.DisplayFormat;
                                _GridColumn.SummaryItem.DisplayFormat = "{0:" + _FieldObject.DisplayFormat + "}";
                            } else {
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                                _GridColumn.SummaryItem.DisplayFormat = "";
                            }
                            break;
                        case FieldBaseType.DateTime:
                            if (!string.IsNullOrEmpty(_FieldObject.DisplayFormat)) {
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatString = _FieldObject.DisplayFormat;
                                _GridColumn.SummaryItem.DisplayFormat = "{0:" + _FieldObject.DisplayFormat + "}";
                            } else {
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                                _GridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                                _GridColumn.SummaryItem.DisplayFormat = "";
                            }
                            break;
                        case FieldBaseType.Boolean:
                            _GridColumn.RealColumnEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                            _GridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                            _GridColumn.SummaryItem.DisplayFormat = "";
                            break;
                        case FieldBaseType.Image:
                            // Image fields are shown in a picture editor that squeezes the picture
                            // to fit the cell.
                            RepositoryItemPictureEdit _RepositoryItemPictureEdit = new RepositoryItemPictureEdit();
                            _RepositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                            _GridColumn.ColumnEdit = _RepositoryItemPictureEdit;
                            break;
                    }

                });


                aMainEditor.Properties.PopupFormMinSize = new Size(100, 100);

                // The view takes focus only when there are rows to show.
                if (this._CurrentDataView.Count > 0) {
                    aMainLookupView.Focus();
                } 
            }


            // The dialog grid is initialized on every call, even when the field has no lookup.
            _LookupGridControl.Init(pDataTable, pFieldList, pEditor);
        }


        /// <summary>
        /// Counts the columns of the drop-down view built by ShowLookup.
        /// </summary>
        public int GetGridViewColumnCount() {
            return aMainEditor.Properties.View.Columns.Count;
        }


        /// <summary>
        /// Applies the field's advanced filter to the drop-down's view, then passes the handler to
        /// the dialog grid as well.
        /// </summary>
        public void ShowAdvanceFilter(LookupHandler pHandler) {
            if (this._CurrentEditor != null) {
                FieldObject _ParentField = this._CurrentEditor.Field;
                if (_ParentField != null && _CurrentDataView != null) {
                    string pViewRowFilter = "";

                    // The filter applies only when enabled and non-empty; otherwise the empty
                    // string clears any earlier row filter.
                    if (_ParentField.Lookup.AdvanceFilterEnabled && !string.IsNullOrEmpty(_ParentField.Lookup.AdvanceFilter)) {
                        // Constants in the stored filter are expanded by the field owner's owner,
                        // then the handler converts the result to DataView row-filter syntax.
                        string pAdvanceFilter = _ParentField.Owner.Owner.TransformConstant(_ParentField.Lookup.AdvanceFilter, _ParentField.Owner);
                        pViewRowFilter = pHandler.GetViewRowFilter(pAdvanceFilter);
                    }

                    // If the DataView rejects the expression, the filter is cleared and all rows
                    // are shown instead of an exception escaping.
                    try {
                        _CurrentDataView.RowFilter = pViewRowFilter;
                    } catch (Exception) {
                        _CurrentDataView.RowFilter = "";
                    }
                }
            }

            _LookupGridControl.ShowAdvanceFilter(pHandler);
        }


        public void HideLookup() {
            aMainEditor.ClosePopup();
        }


        /// <summary>
        /// Opens only when the action button is enabled, which Relocation turns off for fields
        /// without a lookup, and the control is visible.
        /// </summary>
        public void OpenLookupDialog() {
            if (aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].Enabled) {
                if (this.Visible) aMainEditor.ShowPopup();
            }
        }


        public void CloseLookupDialog() {
            aMainEditor.ClosePopup();
        }


        /// <summary>
        /// Enables or disables the lookup and filter buttons for pField and moves this control next
        /// to pControl. pControl.Location must be in pParent's client coordinates.
        /// </summary>
        public void Relocation(Control pParent, Control pControl, FieldObject pField) {
            // -1 when no button has the filter tag; each use below is guarded.
            int _btnIndex = FindButtonIndexByTag("filter");
            if (pField.Lookup != null && pField.Lookup.SourceType != LookupType.None) {
                this.Visible = true;
                this.aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].Enabled = true;
                aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].SuperTip.Items.Clear();
                aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].SuperTip.Items.AddTitle("Lookup (Ctrl-Down)");
                aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].SuperTip.Items.Add("Display the Lookup browser");
                if (_btnIndex >= 0) {
                    aMainEditor.Properties.Buttons[_btnIndex].Enabled = true;
                    aMainEditor.Properties.Buttons[_btnIndex].SuperTip.Items.Clear();
                    aMainEditor.Properties.Buttons[_btnIndex].SuperTip.Items.AddTitle("Filter");
                    aMainEditor.Properties.Buttons[_btnIndex].SuperTip.Items.Add("Display the Lookup browser with the filter value");
                }
            } else {
                // Without a lookup the control is hidden and both buttons are disabled, with
                // tooltips saying there is no lookup setup.
                this.Visible = false;
                this.aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].Enabled = false;
                aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].SuperTip.Items.Clear();
                aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].SuperTip.Items.AddTitle("Lookup (Ctrl-Down)");
                aMainEditor.Properties.Buttons[aMainEditor.Properties.ActionButtonIndex].SuperTip.Items.Add("There is no Lookup setup");
                if (_btnIndex >= 0) {
                    aMainEditor.Properties.Buttons[_btnIndex].Enabled = false;
                    aMainEditor.Properties.Buttons[_btnIndex].SuperTip.Items.Clear();
                    aMainEditor.Properties.Buttons[_btnIndex].SuperTip.Items.AddTitle("Filter");
                    aMainEditor.Properties.Buttons[_btnIndex].SuperTip.Items.Add("There is no Lookup setup");
                }
            }


            // Places the control right-aligned to pControl and 2 px above it. Example: pControl at
            // (100,50), 200 wide, this control 25x25 gives X = 100+200-25 = 275, Y = 50-25-2 = 23.
            Point _point = pParent.PointToScreen(pControl.Location);
            Point _newPoint = pParent.PointToClient(new Point(_point.X + pControl.Width - this.Width, _point.Y - this.Height));
            _newPoint.Offset(0, -2);
            // If there is no room above, e.g. pControl at Y = 10 gives 10-25-2 = -17, the control
            // goes 2 px below pControl instead.
            if (_newPoint.Y < 0) {
                _newPoint = pParent.PointToClient(new Point(_point.X + pControl.Width - this.Width, _point.Y + pControl.Height));
                _newPoint.Offset(0, 2);
            }
            this.Location = _newPoint;
        }


        /// <summary>
        /// The flag is reset on every button click; only the filter button sets it. It then opens
        /// the popup, so QueryPopUp reads the flag before the next click can clear it.
        /// </summary>
        private void aMainEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            _UserFilter = false;
            if (string.Compare((string)e.Button.Tag, "lookup", true) == 0) {
            } else if (string.Compare((string)e.Button.Tag, "undo", true) == 0) {
                return;
            } else if (string.Compare((string)e.Button.Tag, "filter", true) == 0) {
                _UserFilter = true;
                aMainEditor.ShowPopup();
            }
        }


        /// <summary>
        /// Returns the index of the first button whose tag matches case-insensitively, or -1.
        /// </summary>
        private int FindButtonIndexByTag(string pTag) {
            foreach (EditorButton eb in aMainEditor.Properties.Buttons) {
                if (string.Compare((string)eb.Tag, pTag, true) == 0)
                    return aMainEditor.Properties.Buttons.IndexOf(eb);
            }
            return -1;
        }


        /// <summary>
        /// Null when no editor has been set through ShowLookup.
        /// </summary>
        private object GetEditorValue() {
            if (_CurrentEditor == null) return null;
            else return _CurrentEditor.GetObjectValue();
        }


        private void aMainEditor_Popup(object sender, EventArgs e) {
        }


        private void aMainLookupView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e) {
        }


        private void aMainLookupView_KeyDown(object sender, KeyEventArgs e) {
        }


        /// <summary>
        /// Each change of the drop-down's EditValue is reported as a row selection.
        /// </summary>
        private void aMainEditor_EditValueChanged(object sender, EventArgs e) {
            this.RowSelected(this, new EventArgs());
        }


        private void aMainEditor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
        }


        /// <summary>
        /// 取得選擇的那一筆資料列
        /// </summary>
        public DataRow GetSelectedDataRow() {
            // In dialog mode the row comes from the dialog grid, not the drop-down view.
            if (UseDialog) return _LookupGridControl.GetSelectedDataRow();

            DataRow _DataRow = null;
            if (_CurrentEditor != null) {
                // Null when no editor has been set, or when the focused handle has no data row.
                _DataRow = aMainLookupView.GetDataRow(aMainLookupView.FocusedRowHandle);
            }
            return _DataRow;
        }


        /// <summary>
        /// Returns -1 when there is no editor, no focused data row, no auto-ID column, or a null
        /// value in it.
        /// </summary>
        public long GetSelectedRowAutoID() {
            if (UseDialog) return _LookupGridControl.GetSelectedRowAutoID();

            long _Value = -1;
            if (_CurrentEditor != null) {
                DataRow _DataRow = aMainLookupView.GetDataRow(aMainLookupView.FocusedRowHandle);
                if (_DataRow != null) {
                    if (_DataRow.Table.Columns.Contains(BookObject.FieldNameAutoID)) {
                        if (!_DataRow.IsNull(BookObject.FieldNameAutoID)) {
                            _Value = Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]);
                        }
                    }
                }
            }
            return _Value;
        }


        /// <summary>
        /// 取得選擇的那一筆資料列的主鍵值
        /// </summary>
        public object GetSelectedValue() {
            // Returns the lookup key value of the focused row, or null under the same conditions
            // as GetSelectedRowAutoID.
            if (UseDialog) return _LookupGridControl.GetSelectedValue();

            object _Value = null;
            if (_CurrentEditor != null) {
                DataRow _DataRow = aMainLookupView.GetDataRow(aMainLookupView.FocusedRowHandle);
                if (_DataRow != null) {
                    if (_DataRow.Table.Columns.Contains(_CurrentEditor.Field.Lookup.KeyField)) {
                        if (!_DataRow.IsNull(_CurrentEditor.Field.Lookup.KeyField)) {
                            _Value = _DataRow[_CurrentEditor.Field.Lookup.KeyField];
                        }
                    }
                }
            }
            return _Value;
        }


        /// <summary>
        /// Only Cancel and ButtonClick closes raise SelectCancel; a normal close reports its choice
        /// through EditValueChanged instead.
        /// </summary>
        private void aMainEditor_Closed(object sender, ClosedEventArgs e) {
            if (e.CloseMode == PopupCloseMode.Cancel || e.CloseMode == PopupCloseMode.ButtonClick) {
                this.SelectCancel(this, new SelectCancelArgs(e.CloseMode));
            }
        }


        private void aMainEditor_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            // Without a key column no filter is applied and dialog mode is skipped, so the
            // drop-down opens unfiltered.
            if (this._KeyGridColumn == null) return;


            // User filter customization
            string pViewExpression = "";
            // The flag is consumed here, so later openings through other paths are not filtered.
            if (this._UserFilter) {
                this._UserFilter = false;
                object _EditorValue = _CurrentEditor.GetObjectValue();


                // String, LongText
                if (_EditorValue is string) {
                    // Prefix match with quotes doubled, e.g. a value of AB'C on key field Code
                    // gives [Code] like 'AB''C%'.
                    pViewExpression = string.Format("[{0}] like '{1}%'", _CurrentEditor.Field.Lookup.KeyField, ((string)_EditorValue).Replace("'", "''"));
                }
                // Integer, Float, BigInt
                else if (Utilities.IsNumber(_EditorValue)) {
                    // Numbers are inserted as they format by default, giving an exact match such
                    // as [Code] = 42.
                    pViewExpression = string.Format("[{0}] = {1}", _CurrentEditor.Field.Lookup.KeyField, _EditorValue);
                }
                // Boolean
                else if (_EditorValue is bool) {
                    pViewExpression = string.Format("[{0}] = {1}", _CurrentEditor.Field.Lookup.KeyField, _EditorValue);
                }
                // DateTime
                else if (_EditorValue is DateTime) {
                    // Any time of day matches the whole day, from its midnight through 23:59:59;
                    // both bounds are written with the default DateTime formatting.
                    DateTime _StartDateTime = ((DateTime)_EditorValue).Date;
                    DateTime _EndDateTime = _StartDateTime.AddDays(1).AddSeconds(-1);
                    pViewExpression = string.Format("[{0}] >= '{1}' and [{0}] <= '{2}'", _CurrentEditor.Field.Lookup.KeyField, _StartDateTime, _EndDateTime);
                }
            }


            // An empty expression clears the key column filter; errors while setting the filter
            // are ignored and opening continues.
            try {
                if (string.IsNullOrEmpty(pViewExpression))
                    _KeyGridColumn.ClearFilter();
                else
                    _KeyGridColumn.FilterInfo = new ColumnFilterInfo(
                        ColumnFilterType.Custom,
                        pViewExpression
                    );

            } catch (Exception) {
            }

            // Dialog mode restores the bounds saved for this field, if any, and otherwise centres
            // the dialog.
            if (UseDialog) {
                if (_CurrentEditor != null && _LookupFormLocation.ContainsKey(_CurrentEditor.Field.Name)) {
                    _LookupGridControlForm.Location = _LookupFormLocation[_CurrentEditor.Field.Name].Location;
                    _LookupGridControlForm.Size = _LookupFormLocation[_CurrentEditor.Field.Name].Size;
                    _LookupGridControlForm.StartPosition = FormStartPosition.Manual;
                } else {
                    _LookupGridControlForm.StartPosition = FormStartPosition.CenterScreen;
                }
                // The dialog takes its icon and caption from the form hosting this control.
                if (this.FindForm() != null) {
                    _LookupGridControlForm.Icon = this.FindForm().Icon;
                    _LookupGridControlForm.Text = this.FindForm().Text;
                }
                // The dialog is modal; OK raises RowSelected, and any other result raises
                // SelectCancel with Cancel.
                if (_LookupGridControlForm.ShowDialog() == DialogResult.OK) {
                    this.RowSelected(this, new EventArgs());
                } else {
                    this.SelectCancel(this, new SelectCancelArgs(PopupCloseMode.Cancel));   // Same as aMainEditor.Closed event
                }
                // The drop-down popup is cancelled so only the dialog is shown.
                e.Cancel = true;
            }
        }
    }
}
