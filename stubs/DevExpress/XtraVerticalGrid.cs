// Stand-in for DevExpress XtraVerticalGrid (not served here): vertical and property grids shown as a two-column DataGridView (caption, value).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Imitates the DevExpress vertical grid and property grid with one DataGridView that has a
    /// caption column and a value column. RefreshRows clears that grid and refills it from the row
    /// tree after changes to rows, visibility, expansion or values. Edits go back through ReadValue
    /// and WriteValue, which the property grid overrides to read and set the selected object's
    /// properties through property descriptors.
    /// </summary>
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }
    public enum TreeButtonStyle { Default, ExplorerBar, TreeView }

    public class VGridOptionsBehavior
    {
        /// <summary>
        /// Only Editable is read here, in RefreshRows and AddShown. The three resize flags and
        /// AllowDynamicRowLoading have no effect, unlike DevExpress, where the resize flags allow
        /// or block resizing of headers and rows.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool AllowDynamicRowLoading { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }
    public class VGridOptionsMenu
    {
        public bool EnableContextMenu { get; set; }
    }
    public class VGridOptionsView
    {
        public bool ShowRootCategories { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool AutoScaleBands { get; set; }
    }

    /// <summary>Runs an operation on every row.</summary>
    public class VGridRowsIterator
    {
        private readonly VGridControlBase _Owner;
        internal VGridRowsIterator(VGridControlBase pOwner) { _Owner = pOwner; }
        public void DoOperation(RowOperation pOperation)
        {
            foreach (BaseRow aRow in _Owner.AllRows().ToList()) pOperation.Execute(aRow);
            _Owner.RefreshRows();
        }
    }

    /// <summary>Base of the vertical grids: rows of caption and value in a DataGridView.</summary>
    public class VGridControlBase : UserControl, ISupportInitialize
    {
        internal readonly DataGridView _Grid = new DataGridView();
        private readonly List<BaseRow> _Shown = new List<BaseRow>();
        private BaseRow _FocusedRow;
        private bool _Filling;

        public VGridControlBase()
        {
            Rows = new VGridRows(null) { _Owner = this };
            _Grid.Dock = DockStyle.Fill;
            _Grid.AllowUserToAddRows = false;
            _Grid.AllowUserToDeleteRows = false;
            _Grid.AllowUserToResizeRows = false;
            _Grid.RowHeadersVisible = false;
            _Grid.ColumnHeadersVisible = false;
            _Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            _Grid.MultiSelect = false;
            _Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _Grid.EditMode = DataGridViewEditMode.EditOnEnter;
            _Grid.DataError += (s, e) => { e.ThrowException = false; };
            _Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", ReadOnly = true, FillWeight = 40 });
            _Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", FillWeight = 60 });
            _Grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
            _Grid.Columns[0].DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            _Grid.Columns[0].DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            _Grid.BackgroundColor = SystemColors.Window;
            _Grid.CurrentCellChanged += (s, e) =>
            {
                if (_Filling) return;
                BaseRow aRow = RowAt(_Grid.CurrentCell?.RowIndex ?? -1);
                if (aRow == _FocusedRow) return;
                _FocusedRow = aRow;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(aRow));
            };
            _Grid.CellClick += (s, e) =>
            {
                BaseRow aRow = RowAt(e.RowIndex);
                if (aRow is CategoryRow && e.ColumnIndex == 0)
                {
                    aRow.Expanded = !aRow.Expanded;
                    RefreshRows();
                }
            };
            _Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_Filling || !_Grid.IsCurrentCellDirty || _Grid.CurrentCell == null) return;
                BaseRow aRow = RowAt(_Grid.CurrentCell.RowIndex);
                if (aRow != null) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(aRow, _Grid.CurrentCell.EditedFormattedValue));
                if (_Grid.CurrentCell is DataGridViewComboBoxCell) _Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            _Grid.CellValueChanged += (s, e) =>
            {
                if (_Filling || e.ColumnIndex != 1) return;
                BaseRow aRow = RowAt(e.RowIndex);
                if (aRow == null) return;
                object aText = _Grid.Rows[e.RowIndex].Cells[1].Value;
                if (WriteValue(aRow, aText))
                {
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(aRow, aRow.Properties.Value));
                    RowChanged?.Invoke(this, new RowChangedEventArgs(aRow, RowChangeTypeEnum.Value));
                }
            };
            // Editor buttons are never drawn here, so a double click on the value cell stands in
            // for them by raising ButtonClick for the first button. DevExpress instead shows the
            // buttons inside the in-place editor and raises ButtonClick for whichever one is
            // pressed.
            _Grid.CellDoubleClick += (s, e) =>
            {
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aButtonEdit = RowAt(e.RowIndex)?.Properties.RowEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
                if (e.ColumnIndex != 1 || aButtonEdit == null || aButtonEdit is DevExpress.XtraEditors.Repository.RepositoryItemPopupBase || aButtonEdit.Buttons.Count == 0) return;
                aButtonEdit.RaiseButtonClick(this, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(aButtonEdit.Buttons[0]));
            };
            _Grid.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            _Grid.KeyDown += (s, e) => OnKeyDown(e);
            _Grid.MouseDown += (s, e) => OnMouseDown(e);
            _Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(_Grid);
        }

        public VGridRows Rows { get; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public VGridRowsIterator RowsIterator { get { return new VGridRowsIterator(this); } }
        /// <summary>
        /// LayoutStyle, TreeButtonStyle, ImageList, RecordWidth and BorderStyle are stored but
        /// never read. The Appearance, OptionsMenu and
        /// OptionsView.ShowButtons/ShowVertLines/AutoScaleBands settings are never read either. The
        /// grid is always drawn as one caption column and one value column, unlike DevExpress,
        /// where these settings change the layout and look.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; }
        public TreeButtonStyle TreeButtonStyle { get; set; }
        public object ImageList { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get { return _Grid.Columns[0].Width; } set { _Grid.Columns[0].Width = value; } }
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowChangedEventHandler RowChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler HiddenEditor;
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>Opens the editor of the focused value cell.</summary>
        public void ShowEditor()
        {
            if (_Grid.Rows.Count == 0) return;
            int aRow = _Grid.CurrentCell?.RowIndex ?? 0;
            if (_Grid.CurrentCell == null || _Grid.CurrentCell.ColumnIndex != 1) _Grid.CurrentCell = _Grid.Rows[aRow].Cells[1];
            _Grid.BeginEdit(true);
        }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }

        public BaseRow FocusedRow
        {
            get { return _FocusedRow; }
            set
            {
                int i = _Shown.IndexOf(value);
                if (i >= 0) _Grid.CurrentCell = _Grid.Rows[i].Cells[1];
            }
        }

        public void BeginInit() { }
        public void EndInit() { RefreshRows(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every row change made before EndUpdate still
        /// clears and refills the whole grid. In DevExpress, BeginUpdate holds off redrawing until
        /// the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshRows(); }
        public void ExpandAllRows() { foreach (BaseRow aRow in AllRows()) aRow._Expanded = true; RefreshRows(); }
        public void CollapseAllRows() { foreach (BaseRow aRow in AllRows()) aRow._Expanded = false; RefreshRows(); }
        public void CloseEditor() { _Grid.EndEdit(); }
        public BaseRow GetRowByFieldName(string pFieldName) { return Rows.GetRowByFieldName(pFieldName, true); }

        /// <summary>The value in the open editor (or the focused cell).</summary>
        public object EditingValue
        {
            get { return _Grid.CurrentCell == null ? null : _Grid.IsCurrentCellInEditMode ? _Grid.CurrentCell.EditedFormattedValue : _Grid.CurrentCell.Value; }
            set
            {
                if (_Grid.CurrentCell == null || _Grid.CurrentCell.ColumnIndex != 1) return;
                _Grid.CurrentCell.Value = value;
                if (_Grid.EditingControl != null) _Grid.EditingControl.Text = Convert.ToString(value);
            }
        }

        /// <summary>Writes the edited value of the focused row.</summary>
        public void UpdateFocusedRecord() { _Grid.EndEdit(); }

        internal IEnumerable<BaseRow> AllRows()
        {
            foreach (BaseRow aRow in Rows)
            {
                yield return aRow;
                foreach (BaseRow aChild in aRow.AllChildren()) yield return aChild;
            }
        }

        private BaseRow RowAt(int pIndex) { return pIndex >= 0 && pIndex < _Shown.Count ? _Shown[pIndex] : null; }

        /// <summary>The value a row shows (the selected object's property for a property grid).</summary>
        internal virtual object ReadValue(BaseRow pRow) { return pRow.Properties._Value; }

        /// <summary>Writes the edited text back as the row's value; true when it was taken.</summary>
        internal virtual bool WriteValue(BaseRow pRow, object pValue)
        {
            pRow.Properties._Value = pValue;
            return true;
        }

        /// <summary>Choices of a value cell (a combo box or an enum/bool property), or null for free text.</summary>
        internal virtual IEnumerable ChoicesOf(BaseRow pRow)
        {
            // Only a combo box RowEdit gives the value cell a drop-down list, and a button edit is
            // handled only through the double click above. Any other assigned repository editor (a
            // check, spin or date editor) is shown as a plain text cell. DevExpress instead uses
            // the row's RowEdit as the in-place editor.
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox aCombo = pRow.Properties.RowEdit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
            return aCombo?.Items;
        }

        /// <summary>Fills the DataGridView with the visible rows (categories show their children when expanded).</summary>
        internal void RefreshRows()
        {
            if (_Filling) return;
            _Filling = true;
            try
            {
                _Grid.Rows.Clear();
                _Shown.Clear();
                foreach (BaseRow aRow in Rows) AddShown(aRow, 0);
                _Grid.Columns[1].ReadOnly = !OptionsBehavior.Editable;
            }
            finally
            {
                _Filling = false;
            }
        }

        private void AddShown(BaseRow pRow, int pLevel)
        {
            if (!pRow.Visible) return;
            _Shown.Add(pRow);
            int i = _Grid.Rows.Add();
            DataGridViewRow aGridRow = _Grid.Rows[i];
            string aIndent = new string(' ', pLevel * 3);
            if (pRow is CategoryRow)
            {
                aGridRow.Cells[0].Value = aIndent + (pRow.Expanded ? "- " : "+ ") + pRow.Properties.Caption;
                aGridRow.Cells[1].ReadOnly = true;
                aGridRow.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
                aGridRow.DefaultCellStyle.BackColor = SystemColors.ControlLight;
            }
            else
            {
                aGridRow.Cells[0].Value = aIndent + pRow.Properties.Caption;
                aGridRow.Cells[0].ToolTipText = pRow.Properties.ToolTip;
                object aValue = ReadValue(pRow);
                IEnumerable aChoices = ChoicesOf(pRow);
                if (aChoices != null)
                {
                    DataGridViewComboBoxCell aCombo = new DataGridViewComboBoxCell { FlatStyle = FlatStyle.Flat };
                    foreach (object aChoice in aChoices) aCombo.Items.Add(Convert.ToString(aChoice));
                    string aText = Convert.ToString(aValue);
                    if (!aCombo.Items.Contains(aText)) aCombo.Items.Add(aText);
                    aGridRow.Cells[1] = aCombo;
                    aGridRow.Cells[1].Value = aText;
                }
                else
                {
                    aGridRow.Cells[1].Value = Convert.ToString(aValue);
                }
                aGridRow.Cells[1].ReadOnly = pRow.Properties.ReadOnly || !OptionsBehavior.Editable;
            }
            if (pRow.Expanded)
            {
                foreach (BaseRow aChild in pRow.ChildRows) AddShown(aChild, pLevel + 1);
            }
        }
    }

    /// <summary>A vertical grid of rows added by code or the designer.</summary>
    public class VGridControl : VGridControlBase
    {
    }

    /// <summary>The grid's appearance, with that of its empty area.</summary>
    public class VGridAppearanceCollection : DevExpress.Utils.AppearanceObject
    {
        public DevExpress.Utils.AppearanceObject Empty { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>A property grid: rows made from the selected object's properties, or added by code.</summary>
    public class PropertyGridControl : VGridControlBase
    {
        private object _SelectedObject;

        public bool AutoGenerateRows { get; set; } = true;

        public object SelectedObject
        {
            get { return _SelectedObject; }
            set
            {
                _SelectedObject = value;
                if (AutoGenerateRows) RetrieveFields();
                else RefreshRows();
            }
        }

        /// <summary>Makes the rows of the selected object's properties again (the flag asks for every object's rows; all are made here).</summary>
        public void RetrieveFields(bool pForceUpdate) { RetrieveFields(); }

        /// <summary>Makes the rows of the selected object's properties again.</summary>
        public void RetrieveFields()
        {
            Rows.Clear();
            if (_SelectedObject != null) BuildRows(_SelectedObject);
            RefreshRows();
        }

        private void BuildRows(object pObject)
        {
            Dictionary<string, CategoryRow> aCategories = new Dictionary<string, CategoryRow>();
            foreach (PropertyDescriptor aProperty in TypeDescriptor.GetProperties(pObject).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).OrderBy(p => p.Category).ThenBy(p => p.DisplayName))
            {
                string aCategoryName = aProperty.Category ?? "Misc";
                CategoryRow aCategory;
                if (!aCategories.TryGetValue(aCategoryName, out aCategory))
                {
                    aCategory = new CategoryRow(aCategoryName);
                    aCategories[aCategoryName] = aCategory;
                    if (OptionsView.ShowRootCategories) Rows.Add(aCategory);
                }
                PGridEditorRow aRow = new PGridEditorRow(aProperty.Name);
                aRow.Properties.Caption = aProperty.DisplayName;
                aRow.Properties.ToolTip = aProperty.Description;
                aRow.Properties.ReadOnly = aProperty.IsReadOnly;
                aRow._Descriptor = aProperty;
                if (OptionsView.ShowRootCategories) aCategory.ChildRows.Add(aRow);
                else Rows.Add(aRow);
            }
        }

        /// <summary>The property a row shows and the object holding it: the generated row's property, or the row's field name as a dotted path from the selected object.</summary>
        private PropertyDescriptor PropertyOf(BaseRow pRow, out object pOwner)
        {
            pOwner = _SelectedObject;
            PropertyDescriptor aProperty = (pRow as PGridEditorRow)?._Descriptor;
            if (aProperty != null || _SelectedObject == null || string.IsNullOrEmpty(pRow.Properties.FieldName)) return aProperty;
            string[] aParts = pRow.Properties.FieldName.Split('.');
            for (int i = 0; i < aParts.Length && pOwner != null; i++)
            {
                aProperty = TypeDescriptor.GetProperties(pOwner).Find(aParts[i], false);
                if (aProperty == null) return null;
                if (i < aParts.Length - 1) pOwner = aProperty.GetValue(pOwner);
            }
            return pOwner == null ? null : aProperty;
        }

        internal override object ReadValue(BaseRow pRow)
        {
            object aOwner;
            PropertyDescriptor aProperty = PropertyOf(pRow, out aOwner);
            if (aProperty == null) return base.ReadValue(pRow);
            object aValue = aProperty.GetValue(aOwner);
            return aProperty.Converter != null && aProperty.Converter.CanConvertTo(typeof(string)) ? aProperty.Converter.ConvertToString(aValue) : aValue;
        }

        internal override bool WriteValue(BaseRow pRow, object pValue)
        {
            object aOwner;
            PropertyDescriptor aProperty = PropertyOf(pRow, out aOwner);
            if (aProperty == null) return base.WriteValue(pRow, pValue);
            try
            {
                object aValue = pValue is string && aProperty.PropertyType != typeof(string) ? aProperty.Converter.ConvertFromString((string)pValue) : pValue;
                aProperty.SetValue(aOwner, aValue);
                return true;
            }
            catch (Exception aException) when (aException is FormatException || aException is NotSupportedException || aException is ArgumentException || aException is InvalidCastException)
            {
                return false;
            }
        }

        internal override IEnumerable ChoicesOf(BaseRow pRow)
        {
            object aOwner;
            PropertyDescriptor aProperty = PropertyOf(pRow, out aOwner);
            if (aProperty != null && aProperty.Converter != null && aProperty.Converter.GetStandardValuesSupported() && aProperty.Converter.GetStandardValuesExclusive())
            {
                return aProperty.Converter.GetStandardValues().Cast<object>().Select(v => aProperty.Converter.ConvertToString(v)).ToList();
            }
            return base.ChoicesOf(pRow);
        }
    }

    /// <summary>Shows the description (tool tip) of the property grid's focused row.</summary>
    public class PropertyDescriptionControl : Label
    {
        private PropertyGridControl _PropertyGrid;
        public PropertyDescriptionControl() { AutoSize = false; }
        public PropertyGridControl PropertyGrid
        {
            get { return _PropertyGrid; }
            set
            {
                _PropertyGrid = value;
                if (value != null) value.FocusedRowChanged += (s, e) => Text = e.Row == null ? "" : e.Row.Properties.Caption + Environment.NewLine + e.Row.Properties.ToolTip;
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>What a row shows: caption, field, value, editor.</summary>
    public class RowProperties
    {
        private readonly BaseRow _Row;
        internal object _Value;
        internal RowProperties(BaseRow pRow) { _Row = pRow; }
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string ToolTip { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public object Value
        {
            get
            {
                PropertyGridControl aGrid = _Row.Grid as PropertyGridControl;
                return aGrid != null && aGrid.SelectedObject != null && !(_Row is CategoryRow) ? aGrid.ReadValue(_Row) : _Value;
            }
            set
            {
                _Value = value;
                _Row.Grid?.RefreshRows();
            }
        }
    }

    public class VGridOptionsRow
    {
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
    }

    /// <summary>A row of a vertical grid.</summary>
    public class BaseRow : Component
    {
        private bool _Visible = true;
        internal bool _Expanded = true;

        public BaseRow()
        {
            Properties = new RowProperties(this);
            ChildRows = new VGridRows(this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public RowProperties Properties { get; }
        public VGridRows ChildRows { get; }
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public BaseRow ParentRow { get; internal set; }
        public bool HasChildren { get { return ChildRows.Count > 0; } }
        public bool Visible { get { return _Visible; } set { _Visible = value; Grid?.RefreshRows(); } }
        public bool Expanded { get { return _Expanded; } set { _Expanded = value; Grid?.RefreshRows(); } }
        internal VGridControlBase _Grid;
        public VGridControlBase Grid { get { return _Grid ?? ParentRow?.Grid; } }

        internal IEnumerable<BaseRow> AllChildren()
        {
            foreach (BaseRow aRow in ChildRows)
            {
                yield return aRow;
                foreach (BaseRow aChild in aRow.AllChildren()) yield return aChild;
            }
        }
    }

    /// <summary>A category (heading) row.</summary>
    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string pCaption) { Properties.Caption = pCaption; }
    }

    /// <summary>A row with an editor.</summary>
    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string pFieldName) { Properties.FieldName = pFieldName; Properties.Caption = pFieldName; }
    }

    /// <summary>A property grid row.</summary>
    public class PGridEditorRow : EditorRow
    {
        internal PropertyDescriptor _Descriptor;
        public PGridEditorRow() { }
        public PGridEditorRow(string pFieldName) : base(pFieldName) { }
        /// <summary>A row of the item at an index of a collection property (the index is not kept).</summary>
        public PGridEditorRow(string pFieldName, int pCollectionIndex) : base(pFieldName) { }
    }

    /// <summary>The rows of a grid or the child rows of a row.</summary>
    public class VGridRows : IEnumerable<BaseRow>
    {
        private readonly List<BaseRow> _Rows = new List<BaseRow>();
        private readonly BaseRow _Parent;
        internal VGridControlBase _Owner;

        internal VGridRows(BaseRow pParent) { _Parent = pParent; }

        public int Count { get { return _Rows.Count; } }
        public int VisibleRowsCount { get { return _Rows.Count(r => r.Visible); } }
        public BaseRow this[int pIndex] { get { return _Rows[pIndex]; } }
        public BaseRow this[string pName] { get { return _Rows.FirstOrDefault(r => r.Name == pName || r.Properties.FieldName == pName); } }
        private VGridControlBase Grid { get { return _Owner ?? _Parent?.Grid; } }

        public int Add(BaseRow pRow)
        {
            pRow.ParentRow = _Parent;
            if (_Parent == null) pRow._Grid = _Owner;
            _Rows.Add(pRow);
            Grid?.RefreshRows();
            return _Rows.Count - 1;
        }
        public void AddRange(BaseRow[] pRows) { foreach (BaseRow aRow in pRows) Add(aRow); }
        public void Remove(BaseRow pRow) { _Rows.Remove(pRow); Grid?.RefreshRows(); }
        public void Clear() { _Rows.Clear(); Grid?.RefreshRows(); }

        /// <summary>The row bound to the field, searched in child rows too when asked.</summary>
        public BaseRow GetRowByFieldName(string pFieldName, bool pRecursive)
        {
            foreach (BaseRow aRow in _Rows)
            {
                if (aRow.Properties.FieldName == pFieldName) return aRow;
                BaseRow aChild = pRecursive ? aRow.ChildRows.GetRowByFieldName(pFieldName, true) : null;
                if (aChild != null) return aChild;
            }
            return null;
        }
        public BaseRow GetRowByFieldName(string pFieldName) { return GetRowByFieldName(pFieldName, false); }
        public IEnumerator<BaseRow> GetEnumerator() { return _Rows.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>An action run on every row.</summary>
    public abstract class RowOperation
    {
        public abstract void Execute(BaseRow row);
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public enum RowChangeTypeEnum { Value, Add, Delete, Expanded, Visible }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow pRow, object pValue) { Row = pRow; Value = pValue; }
        public BaseRow Row { get; }
        public object Value { get; }
    }
    public class RowChangedEventArgs : EventArgs
    {
        public RowChangedEventArgs(BaseRow pRow, RowChangeTypeEnum pChangeType) { Row = pRow; ChangeType = pChangeType; }
        public BaseRow Row { get; }
        public RowChangeTypeEnum ChangeType { get; }
    }
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow pRow) { Row = pRow; }
        public BaseRow Row { get; }
    }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    /// <summary>What lies under a point of a vertical grid.</summary>
    public class VGridHitInfo
    {
        public BaseRow Row { get; internal set; }
    }
}
