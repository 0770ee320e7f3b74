// Stand-in for DevExpress XtraGrid.Views (not served here): views that bind their columns and rows to the grid control's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates DevExpress grid views on top of a WinForms DataGridView. ColumnView rebuilds the
    /// grid's columns from its GridColumn collection, binds the grid control's data source, and
    /// maps row handles to the indexes of the rows still shown. Filtering by the active filter,
    /// column filters, find text and CustomRowFilter hides grid rows instead of changing the list.
    /// Sorting, focus, editing and layout saving all work through that same row-handle map.
    /// GridView adds options, menus, click and draw events and a text footer, while CardView,
    /// LayoutView and BandedGridView add nothing of their own.
    /// </summary>
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn pColumn, int pListSourceRowIndex, object pRow) { Column = pColumn; ListSourceRowIndex = pListSourceRowIndex; Row = pRow; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
    }
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int pRowHandle) { RowHandle = pRowHandle; }
        public int RowHandle { get; }
    }

    /// <summary>The filter of a view, by column.</summary>
    public class ViewFilter
    {
        private readonly ColumnView _View;
        internal ViewFilter(ColumnView pView) { _View = pView; }
        /// <summary>Removes the column's condition; the other conditions stay.</summary>
        public void Remove(GridColumn pColumn) { if (pColumn != null) pColumn.FilterInfo = null; }
        public void Clear() { _View.ClearColumnsFilter(); }
        public override string ToString() { return _View.RowFilter; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int pFocusedRowHandle) { FocusedRowHandle = pFocusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn pFocusedColumn) { FocusedColumn = pFocusedColumn; }
        public GridColumn FocusedColumn { get; }
    }
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int pRowHandle, GridColumn pColumn, object pValue) { RowHandle = pRowHandle; Column = pColumn; Value = pValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int pRowHandle, object pRow) { RowHandle = pRowHandle; Row = pRow; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(bool pVisible) { Visible = pVisible; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int pRowHandle, bool pAllow) { RowHandle = pRowHandle; Allow = pAllow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache pCache, Rectangle pBounds, DevExpress.Utils.AppearanceObject pAppearance, int pRowHandle, GridColumn pColumn, string pDisplayText)
        {
            Cache = pCache; Bounds = pBounds; Appearance = pAppearance; RowHandle = pRowHandle; Column = pColumn; DisplayText = pDisplayText;
        }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>Filter panel display modes.</summary>
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>Base of all views: a component bound to a grid control.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _GridControl;
        public GridControl GridControl
        {
            get { return _GridControl; }
            set
            {
                if (_GridControl == value) return;
                _GridControl = value;
                OnGridControlChanged();
            }
        }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public virtual object DataSource { get { return _GridControl?.DataSource; } }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event EventHandler Layout;
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { }
        public virtual void SaveLayoutToStream(Stream pStream) { }
        public virtual void RestoreLayoutFromStream(Stream pStream) { }
        public void Focus() { _GridControl?.Focus(); }
        protected virtual void OnGridControlChanged() { }
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected void RaiseLayout() { Layout?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A view with columns and rows, shown in the grid control's DataGridView.</summary>
    public abstract class ColumnView : BaseView
    {
        private const string LayoutMagic = "EvlaViaGridLayout1";
        private int _FocusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn _FocusedColumn;
        private int _Updating;
        private bool _Binding;
        private bool _RowEdited;
        private string _ActiveFilterString = "";
        private bool _ActiveFilterEnabled = true;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatConditions._Changed = () => { _ExpressionRows.Clear(); Grid?.Invalidate(); };
        }

        public GridColumnCollection Columns { get; }
        public List<GridColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }
        public object Images { get; set; }
        private string _FindFilterText = "";
        /// <summary>Text of the find panel: only rows showing it in a visible column stay.</summary>
        public string FindFilterText
        {
            get { return _FindFilterText; }
            set
            {
                _FindFilterText = value ?? "";
                if (GridControl != null && GridControl._FindBox.Text != _FindFilterText) GridControl._FindBox.Text = _FindFilterText;
                OnColumnFilterChanged();
            }
        }
        public bool ActiveFilterEnabled
        {
            get { return _ActiveFilterEnabled; }
            set { _ActiveFilterEnabled = value; OnColumnFilterChanged(); }
        }
        public string ActiveFilterString
        {
            get { return _ActiveFilterString; }
            set { _ActiveFilterString = value ?? ""; OnColumnFilterChanged(); }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowObjectEventHandler RowUpdated;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event EventHandler ColumnFilterChanged;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler RowCountChanged;
        public event EventHandler ShowCustomizationForm;

        /// <summary>The filter the view applies: the active filter joined with the columns' filters.</summary>
        public string RowFilter { get { return CombinedFilter(); } }
        /// <summary>The view's filter, by column.</summary>
        public ViewFilter ActiveFilter { get { return new ViewFilter(this); } }

        /// <summary>The value of an unbound cell, asked of CustomUnboundColumnData.</summary>
        internal object UnboundValue(GridColumn pColumn, int pListIndex)
        {
            if (CustomUnboundColumnData == null || pListIndex < 0) return null;
            object aRow = Grid != null && pListIndex < Grid.Rows.Count ? Grid.Rows[pListIndex].DataBoundItem : null;
            CustomColumnDataEventArgs aArgs = new CustomColumnDataEventArgs(pColumn, pListIndex, aRow);
            CustomUnboundColumnData(this, aArgs);
            return aArgs.Value;
        }

        private int _LastRowCount = -1;
        /// <summary>Raises RowCountChanged when the number of shown rows changed.</summary>
        private void CheckRowCount()
        {
            if (Grid == null || _LastRowCount == DataRowCount) return;
            _LastRowCount = DataRowCount;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool _RowCountPosted;
        /// <summary>Rows came or went: the count is checked once, on the next message.</summary>
        private void PostRowCount()
        {
            if (_Binding || _RowCountPosted || Grid == null || !Grid.IsHandleCreated || RowCountChanged == null) return;
            _RowCountPosted = true;
            Grid.BeginInvoke(new Action(() => { _RowCountPosted = false; CheckRowCount(); }));
        }

        /// <summary>A column's grouping changed.</summary>
        internal virtual void OnGroupingChanged() { }

        /// <summary>Locks the view while the data source is changed, then shows the data again.</summary>
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate()
        {
            EndUpdate();
            RefreshData();
        }

        internal DataGridView Grid { get { return GridControl?._Grid; } }
        protected virtual bool IsEditable() { return true; }
        protected virtual bool AutoPopulate() { return true; }

        protected override void OnGridControlChanged()
        {
            DataGridView g = Grid;
            if (g == null) return;
            g.CurrentCellChanged += (s, e) => SyncFocus();
            g.RowsAdded += (s, e) => { InvalidateMap(); PostRowCount(); };
            g.RowsRemoved += (s, e) => { InvalidateMap(); PostRowCount(); };
            g.Sorted += (s, e) =>
            {
                InvalidateMap();
                GridColumn aSorted = g.SortedColumn?.Tag as GridColumn;
                if (_Binding || _Sorting || aSorted == null) return;
                _Sorting = true;
                SortInfo.Clear();
                SortInfo.Add(new GridColumnSortInfo(aSorted, g.SortOrder == System.Windows.Forms.SortOrder.Descending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending));
                _Sorting = false;
            };
            g.DataBindingComplete += (s, e) => { InvalidateMap(); ApplyFilterLater(); RefreshFooter(); };
            g.CellValueChanged += (s, e) =>
            {
                if (_Binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                _RowEdited = true;
                _ExpressionRows.Clear();
                RefreshFooter();
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(HandleOf(e.RowIndex), g.Columns[e.ColumnIndex].Tag as GridColumn, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!g.IsCurrentCellDirty || g.CurrentCell == null) return;
                object aValue = g.EditingControl != null ? (g.EditingControl as IDataGridViewEditingControl)?.GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Parsing) : g.CurrentCell.EditedFormattedValue;
                if (g.EditingControl is CheckBox) aValue = ((CheckBox)g.EditingControl).Checked;
                else if (g.CurrentCell is DataGridViewCheckBoxCell) aValue = g.CurrentCell.EditedFormattedValue;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(HandleOf(g.CurrentCell.RowIndex), g.CurrentCell.OwningColumn.Tag as GridColumn, aValue));
                if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.RowValidating += (s, e) =>
            {
                if (_Binding) return;
                RowAllowEventArgs aArgs = new RowAllowEventArgs(HandleOf(e.RowIndex), true);
                BeforeLeaveRow?.Invoke(this, aArgs);
                e.Cancel = !aArgs.Allow;
            };
            g.RowValidated += (s, e) =>
            {
                if (_Binding || !_RowEdited) return;
                _RowEdited = false;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(HandleOf(e.RowIndex), g.Rows[e.RowIndex].DataBoundItem));
            };
            g.KeyDown += (s, e) => RaiseKeyDown(e);
            g.MouseDown += (s, e) => RaiseMouseDown(e);
            g.DoubleClick += (s, e) => RaiseDoubleClick(e);
            g.Click += (s, e) => RaiseClick(e);
            g.ColumnDisplayIndexChanged += (s, e) => { if (!_Binding && e.Column.Tag is GridColumn) ((GridColumn)e.Column.Tag)._VisibleIndex = e.Column.DisplayIndex; };
            g.ColumnWidthChanged += (s, e) => { if (!_Binding && e.Column.Tag is GridColumn) ((GridColumn)e.Column.Tag)._Width = e.Column.Width; };
            g.CellFormatting += (s, e) => FormatCell(e);
            OnAttach(g);
            BindData();
        }

        /// <summary>Hooks the view-kind specific events of the grid.</summary>
        protected virtual void OnAttach(DataGridView pGrid) { }

        private void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn aColumn = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (CustomUnboundColumnData != null && aColumn != null && aColumn.IsUnbound) e.Value = UnboundValue(aColumn, e.RowIndex);
            if (aColumn != null && e.Value != null && !(e.Value is DBNull) && !string.IsNullOrEmpty(aColumn.DisplayFormat.FormatString) && e.Value is IFormattable)
            {
                try
                {
                    string aFormat = aColumn.DisplayFormat.FormatString;
                    e.Value = aFormat.Contains("{0") ? string.Format(aFormat, e.Value) : ((IFormattable)e.Value).ToString(aFormat, null);
                    e.FormattingApplied = true;
                }
                catch (FormatException)
                {
                }
            }
            foreach (StyleFormatCondition aCondition in FormatConditions)
            {
                if (!aCondition.Enabled || (!aCondition.ApplyToRow && aCondition.Column != aColumn)) continue;
                object aRow = Grid.Rows[e.RowIndex].DataBoundItem;
                object aValue = aCondition.Column == null || aRow == null ? null : TypeDescriptor.GetProperties(aRow).Find(aCondition.Column.FieldName, true)?.GetValue(aRow);
                if (aCondition.Condition == FormatConditionEnum.Expression ? MatchesExpression(aCondition, (aRow as DataRowView)?.Row) : Matches(aCondition, aValue))
                {
                    // Only the back and fore colours of a matching condition are applied here.
                    // DevExpress also applies the condition's font and other appearance settings.
                    if (aCondition.Appearance.Options.UseBackColor) e.CellStyle.BackColor = aCondition.Appearance.BackColor;
                    if (aCondition.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = aCondition.Appearance.ForeColor;
                }
            }
        }

        private readonly Dictionary<StyleFormatCondition, HashSet<DataRow>> _ExpressionRows = new Dictionary<StyleFormatCondition, HashSet<DataRow>>();

        /// <summary>True when the data row meets the condition's expression (rows are found once a condition until the data changes).</summary>
        private bool MatchesExpression(StyleFormatCondition pCondition, DataRow pRow)
        {
            if (pRow == null || string.IsNullOrEmpty(pCondition.Expression)) return false;
            HashSet<DataRow> aRows;
            if (!_ExpressionRows.TryGetValue(pCondition, out aRows))
            {
                try
                {
                    aRows = new HashSet<DataRow>(pRow.Table.Select(pCondition.Expression));
                }
                catch (Exception aException) when (aException is EvaluateException || aException is SyntaxErrorException)
                {
                    aRows = new HashSet<DataRow>();
                }
                _ExpressionRows[pCondition] = aRows;
            }
            return aRows.Contains(pRow);
        }

        private static bool Matches(StyleFormatCondition pCondition, object pValue)
        {
            int aCompare;
            try
            {
                aCompare = Comparer.DefaultInvariant.Compare(pValue == DBNull.Value ? null : pValue, pCondition.Value1 == null || pValue == null ? pCondition.Value1 : Convert.ChangeType(pCondition.Value1, pValue.GetType()));
            }
            catch (Exception)
            {
                aCompare = string.Compare(Convert.ToString(pValue), Convert.ToString(pCondition.Value1));
            }
            switch (pCondition.Condition)
            {
                case FormatConditionEnum.Equal: return aCompare == 0;
                case FormatConditionEnum.NotEqual: return aCompare != 0;
                case FormatConditionEnum.Less: return aCompare < 0;
                case FormatConditionEnum.LessOrEqual: return aCompare <= 0;
                case FormatConditionEnum.Greater: return aCompare > 0;
                case FormatConditionEnum.GreaterOrEqual: return aCompare >= 0;
                default: return false;
            }
        }

        /// <summary>Binds the grid control's data source and rebuilds the shown columns.</summary>
        internal void BindData()
        {
            DataGridView g = Grid;
            if (g == null || GridControl.MainView != this) return;
            _Binding = true;
            try
            {
                if (Columns.Count == 0 && AutoPopulate() && GridControl.DataSource != null) PopulateColumns();
                g.DataSource = null;
                RebuildColumns();
                g.DataSource = GridControl.DataSource;
                if (!string.IsNullOrEmpty(GridControl.DataMember)) g.DataMember = GridControl.DataMember;
            }
            finally
            {
                _Binding = false;
            }
            ApplySort();
            ApplyFilter();
            SyncFocus();
        }

        private bool _Sorting;
        /// <summary>The sorted (and grouped) columns, in order.</summary>
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        internal int _GroupCount;

        /// <summary>Sorts the shown rows by the first sorted column (the DataGridView sorts by one column).</summary>
        internal void ApplySort()
        {
            DataGridView g = Grid;
            if (g == null || _Binding || _Sorting || g.DataSource == null || SortInfo.Count == 0) return;
            EnsureColumns();
            // Only the first SortInfo entry sorts the rows here, because the DataGridView sorts by
            // one column. DevExpress sorts by every entry in order, so later sort columns have no
            // effect in this stub.
            GridColumnSortInfo aInfo = SortInfo[0];
            DataGridViewColumn aGridColumn = GridColumnOf(aInfo.Column);
            if (aGridColumn == null || string.IsNullOrEmpty(aGridColumn.DataPropertyName) || aInfo.SortOrder == DevExpress.Data.ColumnSortOrder.None) return;
            _Sorting = true;
            try
            {
                g.Sort(aGridColumn, aInfo.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                _Sorting = false;
            }
            ApplyFilter();
        }

        /// <summary>Rebuilds the DataGridView's columns from the view's visible columns.</summary>
        internal void RebuildColumns()
        {
            DataGridView g = Grid;
            if (g == null || GridControl.MainView != this || _Updating > 0) return;
            _RebuildPosted = false;
            bool aBinding = _Binding;
            _Binding = true;
            try
            {
                g.Columns.Clear();
                foreach (GridColumn aColumn in VisibleColumns)
                {
                    DataGridViewColumn aGridColumn;
                    Type aType = FieldTypeOf(aColumn.FieldName);
                    DevExpress.XtraEditors.Repository.RepositoryItemComboBox aCombo = aColumn.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
                    if (aType == typeof(bool) || aColumn.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) aGridColumn = new DataGridViewCheckBoxColumn();
                    else if (aCombo != null && !(aCombo is DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox) && aCombo.Items.Count > 0 && (aType == null || aType == typeof(string)))
                    {
                        DataGridViewComboBoxColumn aComboColumn = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                        foreach (object aItem in aCombo.Items) aComboColumn.Items.Add(Convert.ToString(aItem));
                        aGridColumn = aComboColumn;
                    }
                    else if (aType == typeof(byte[]) || typeof(Image).IsAssignableFrom(aType ?? typeof(object)) || aColumn.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit) aGridColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else aGridColumn = new DataGridViewTextBoxColumn();
                    aGridColumn.DataPropertyName = aColumn.IsUnbound ? "" : aColumn.FieldName;
                    aGridColumn.Name = aColumn.Name ?? aColumn.FieldName;
                    aGridColumn.HeaderText = !aColumn.OptionsColumn.ShowCaption ? "" : string.IsNullOrEmpty(aColumn.Caption) ? aColumn.FieldName : aColumn.Caption;
                    if (aColumn.Width > 0) aGridColumn.Width = aColumn.Width;
                    aGridColumn.ReadOnly = !IsEditable() || !aColumn.OptionsColumn.AllowEdit;
                    aGridColumn.SortMode = aColumn.OptionsColumn.AllowSort != DevExpress.Utils.DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    aGridColumn.Frozen = aColumn.Fixed == FixedStyle.Left;
                    aGridColumn.Tag = aColumn;
                    g.Columns.Add(aGridColumn);
                }
                g.ReadOnly = !IsEditable();
            }
            finally
            {
                _Binding = aBinding;
            }
            RaiseLayout();
        }

        /// <summary>The DataGridView column that shows a view column, or null.</summary>
        private DataGridViewColumn GridColumnOf(GridColumn pColumn) { return Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == pColumn); }

        internal Type FieldTypeOf(string pFieldName)
        {
            if (string.IsNullOrEmpty(pFieldName)) return null;
            PropertyDescriptor aProperty = ListProperties()?.Find(pFieldName, true);
            if (aProperty == null) return null;
            return Nullable.GetUnderlyingType(aProperty.PropertyType) ?? aProperty.PropertyType;
        }

        private PropertyDescriptorCollection ListProperties()
        {
            object aSource = GridControl?.DataSource;
            if (aSource == null) return null;
            if (aSource is DataSet && !string.IsNullOrEmpty(GridControl.DataMember)) aSource = ((DataSet)aSource).Tables[GridControl.DataMember];
            if (aSource is IListSource) aSource = ((IListSource)aSource).GetList();
            if (aSource is ITypedList) return ((ITypedList)aSource).GetItemProperties(null);
            IList aList = aSource as IList;
            if (aList != null && aList.Count > 0 && aList[0] != null) return TypeDescriptor.GetProperties(aList[0]);
            return null;
        }

        /// <summary>Creates a column for every field of the data source.</summary>
        public void PopulateColumns()
        {
            PropertyDescriptorCollection aProperties = ListProperties();
            if (aProperties == null) return;
            _Updating++;
            Columns.Clear();
            foreach (PropertyDescriptor aProperty in aProperties)
            {
                if (typeof(IList).IsAssignableFrom(aProperty.PropertyType) && aProperty.PropertyType != typeof(byte[])) continue;
                GridColumn aColumn = Columns.AddField(aProperty.Name);
                aColumn.Caption = aProperty.DisplayName;
                aColumn.Visible = true;
            }
            _Updating--;
            RebuildColumns();
        }

        public override void BeginUpdate() { _Updating++; }
        public override void EndUpdate()
        {
            if (_Updating > 0) _Updating--;
            if (_Updating == 0) RebuildColumns();
        }

        /// <summary>Column settings changed: the DataGridView's columns are rebuilt once, on the next message (or when needed sooner).</summary>
        internal void OnColumnsChanged()
        {
            DataGridView g = Grid;
            if (_Binding || g == null) return;
            if (!g.IsHandleCreated)
            {
                RebuildColumns();
                return;
            }
            if (_RebuildPosted) return;
            _RebuildPosted = true;
            g.BeginInvoke(new Action(EnsureColumns));
        }
        private bool _RebuildPosted;

        /// <summary>Runs a pending column rebuild now.</summary>
        internal void EnsureColumns()
        {
            if (!_RebuildPosted) return;
            _RebuildPosted = false;
            RebuildColumns();
        }
        internal void OnColumnFilterChanged() { ApplyFilter(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        internal void BestFitColumn(GridColumn pColumn)
        {
            EnsureColumns();
            DataGridViewColumn aGridColumn = GridColumnOf(pColumn);
            if (aGridColumn != null) aGridColumn.Width = aGridColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCells, true);
        }

        /// <summary>The active filter joined with the columns' filters.</summary>
        private string CombinedFilter()
        {
            List<string> aParts = new List<string>();
            if (_ActiveFilterEnabled && !string.IsNullOrEmpty(_ActiveFilterString)) aParts.Add("(" + _ActiveFilterString + ")");
            foreach (GridColumn aColumn in Columns)
            {
                if (!string.IsNullOrEmpty(aColumn.FilterInfo.FilterString)) aParts.Add("(" + aColumn.FilterInfo.FilterString + ")");
            }
            return string.Join(" AND ", aParts);
        }

        /// <summary>Filters again after the list changed (rows added by the data source come in shown).</summary>
        private void ApplyFilterLater()
        {
            if (_Binding || _Filtering || (CombinedFilter().Length == 0 && _FindFilterText.Length == 0 && CustomRowFilter == null)) return;
            ApplyFilter();
        }

        private bool _Filtering;

        /// <summary>The currency manager of the grid's data source (null when unbound).</summary>
        private CurrencyManager Manager()
        {
            DataGridView g = Grid;
            return g?.DataSource == null || g.BindingContext == null ? null : g.BindingContext[g.DataSource, g.DataMember ?? ""] as CurrencyManager;
        }

        private void ApplyFilter()
        {
            if (_Filtering) return;
            _Filtering = true;
            try
            {
                ApplyFilterCore();
            }
            finally
            {
                _Filtering = false;
            }
            SyncFocus();
            RefreshFooter();
            CheckRowCount();
        }

        private void ApplyFilterCore()
        {
            _ExpressionRows.Clear();
            DataGridView g = Grid;
            if (g == null || g.Rows.Count == 0) return;
            HashSet<DataRow> aKept = null;
            string aFilter = CombinedFilter();
            if (aFilter.Length > 0)
            {
                DataRow aFirst = g.Rows.Cast<DataGridViewRow>().Select(r => (r.DataBoundItem as DataRowView)?.Row).FirstOrDefault(r => r != null);
                if (aFirst != null)
                {
                    try
                    {
                        // The combined filter is parsed as a DataView RowFilter expression and
                        // only takes effect when rows are DataRowViews. DevExpress parses filters
                        // in its own criteria language. An expression DataView cannot parse leaves
                        // aKept null, so every row is kept instead of an error being raised.
                        aKept = new HashSet<DataRow>(new DataView(aFirst.Table, aFilter, "", DataViewRowState.CurrentRows).Cast<DataRowView>().Select(v => v.Row));
                    }
                    catch (Exception aException) when (aException is EvaluateException || aException is SyntaxErrorException)
                    {
                        aKept = null;
                    }
                }
            }
            CurrencyManager aManager = Manager();
            bool[] aShow = new bool[g.Rows.Count];
            for (int i = 0; i < g.Rows.Count; i++)
            {
                if (g.Rows[i].IsNewRow) { aShow[i] = true; continue; }
                // The find text is matched as one plain, case-insensitive substring against each
                // cell's formatted value. DevExpress's find panel splits the text into words and
                // accepts column-prefixed terms, so such text finds different rows here.
                bool aVisible = (aKept == null || aKept.Contains((g.Rows[i].DataBoundItem as DataRowView)?.Row)) && (_FindFilterText.Length == 0
                    || g.Rows[i].Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.FormattedValue).IndexOf(_FindFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0));
                RowFilterEventArgs aArgs = new RowFilterEventArgs(aVisible);
                CustomRowFilter?.Invoke(this, aArgs);
                aShow[i] = aArgs.Handled ? aArgs.Visible : aVisible;
            }
            // The row at the currency manager's position cannot be hidden: the position moves to the first kept row first.
            int aFirstKept = Array.FindIndex(aShow, v => v);
            if (aManager != null && aManager.Position >= 0 && aManager.Position < aShow.Length && !aShow[aManager.Position] && aFirstKept >= 0 && aFirstKept < aManager.Count) aManager.Position = aFirstKept;
            aManager?.SuspendBinding();
            try
            {
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    if (g.Rows[i].Visible == aShow[i]) continue;
                    if (!aShow[i] && g.CurrentCell != null && g.CurrentCell.RowIndex == i) g.CurrentCell = null;
                    try
                    {
                        g.Rows[i].Visible = aShow[i];
                    }
                    catch (InvalidOperationException)
                    {
                        // Every row is filtered out: the current one stays shown.
                    }
                }
            }
            finally
            {
                aManager?.ResumeBinding();
                InvalidateMap();
            }
        }

        private void SyncFocus()
        {
            DataGridView g = Grid;
            if (g == null || _Binding) return;
            int aRow = g.CurrentCell != null ? HandleOf(g.CurrentCell.RowIndex) : (DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle);
            GridColumn aColumn = g.CurrentCell?.OwningColumn?.Tag as GridColumn;
            if (aRow != _FocusedRowHandle)
            {
                _FocusedRowHandle = aRow;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(aRow));
            }
            if (aColumn != null && aColumn != _FocusedColumn)
            {
                _FocusedColumn = aColumn;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(aColumn));
            }
            GridControl.EmbeddedNavigator.RefreshState();
        }

        public int FocusedRowHandle
        {
            get { return _FocusedRowHandle; }
            set
            {
                DataGridView g = Grid;
                if (g == null || !IsDataRow(value))
                {
                    return;
                }
                int aColumn = g.CurrentCell?.ColumnIndex ?? g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
                if (aColumn >= 0) g.CurrentCell = g.Rows[GridRow(value)].Cells[aColumn];
                SyncFocus();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _FocusedColumn; }
            set
            {
                EnsureColumns();
                DataGridView g = Grid;
                DataGridViewColumn aGridColumn = GridColumnOf(value);
                if (aGridColumn != null && g.CurrentCell != null) g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[aGridColumn.Index];
                else _FocusedColumn = value;
                SyncFocus();
            }
        }

        private List<int> _Map;

        /// <summary>Row handles are the indexes of the shown (not filtered out) rows: this maps them to DataGridView rows.</summary>
        private List<int> Map
        {
            get
            {
                DataGridView g = Grid;
                if (g == null) return _Map = new List<int>();
                int aShown = g.Rows.GetRowCount(DataGridViewElementStates.Visible) - (g.AllowUserToAddRows && g.Rows.Count > 0 ? 1 : 0);
                if (_Map != null && _Map.Count == aShown) return _Map;
                _Map = new List<int>();
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    if ((g.Rows.GetRowState(i) & DataGridViewElementStates.Visible) != 0 && !(g.AllowUserToAddRows && i == g.Rows.Count - 1)) _Map.Add(i);
                }
                return _Map;
            }
        }
        internal void InvalidateMap() { _Map = null; }
        internal virtual void RefreshFooter() { }

        /// <summary>The DataGridView row of a handle, or -1.</summary>
        internal int GridRow(int pRowHandle) { return pRowHandle >= 0 && pRowHandle < Map.Count ? Map[pRowHandle] : -1; }

        /// <summary>The handle of a DataGridView row, or InvalidRowHandle when it is not shown.</summary>
        internal int HandleOf(int pGridRow)
        {
            if (pGridRow < 0) return GridControl.InvalidRowHandle;
            int i = Map.BinarySearch(pGridRow);
            return i >= 0 ? i : GridControl.InvalidRowHandle;
        }

        public int DataRowCount { get { return Map.Count; } }
        public bool IsLastRow { get { return _FocusedRowHandle == DataRowCount - 1; } }
        public bool IsDataRow(int pRowHandle) { return pRowHandle >= 0 && pRowHandle < DataRowCount; }
        /// <summary>
        /// Always false here because this stub builds no group rows. In DevExpress, group rows have
        /// negative handles and IsGroupRow returns true for them.
        /// </summary>
        public bool IsGroupRow(int pRowHandle) { return false; }
        public object GetRow(int pRowHandle) { return IsDataRow(pRowHandle) ? Grid.Rows[GridRow(pRowHandle)].DataBoundItem : null; }
        public DataRow GetDataRow(int pRowHandle) { return (GetRow(pRowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(_FocusedRowHandle); }

        /// <summary>Row handle of the data source's row at the given index.</summary>
        public int GetRowHandle(int pDataSourceIndex)
        {
            DataGridView g = Grid;
            object aSource = GridControl?.DataSource;
            if (aSource is DataTable && pDataSourceIndex >= 0 && pDataSourceIndex < ((DataTable)aSource).Rows.Count)
            {
                DataRow aRow = ((DataTable)aSource).Rows[pDataSourceIndex];
                for (int i = 0; i < DataRowCount; i++)
                {
                    if (GetDataRow(i) == aRow) return i;
                }
                return GridControl.InvalidRowHandle;
            }
            return g == null || pDataSourceIndex >= g.Rows.Count ? GridControl.InvalidRowHandle : HandleOf(pDataSourceIndex);
        }

        public object GetRowCellValue(int pRowHandle, GridColumn pColumn)
        {
            if (pColumn == null) return null;
            if (CustomUnboundColumnData != null && pColumn.IsUnbound) return IsDataRow(pRowHandle) ? UnboundValue(pColumn, GridRow(pRowHandle)) : null;
            return GetRowCellValue(pRowHandle, pColumn.FieldName);
        }
        public object GetRowCellValue(int pRowHandle, string pFieldName)
        {
            object aRow = GetRow(pRowHandle);
            if (aRow == null || string.IsNullOrEmpty(pFieldName)) return null;
            return TypeDescriptor.GetProperties(aRow).Find(pFieldName, true)?.GetValue(aRow);
        }
        public object GetFocusedRowCellValue(string pFieldName) { return GetRowCellValue(_FocusedRowHandle, pFieldName); }

        public void MoveFirst() { FocusedRowHandle = NextVisible(-1, 1); }
        public void MoveLast() { FocusedRowHandle = NextVisible(DataRowCount, -1); }
        public void MoveNext() { FocusedRowHandle = NextVisible(_FocusedRowHandle, 1); }
        public void MovePrev() { FocusedRowHandle = NextVisible(_FocusedRowHandle, -1); }
        public void MoveNextPage() { FocusedRowHandle = Math.Min(DataRowCount - 1, _FocusedRowHandle + Math.Max(1, Grid?.DisplayedRowCount(false) ?? 1)); }
        public void MovePrevPage() { FocusedRowHandle = Math.Max(0, _FocusedRowHandle - Math.Max(1, Grid?.DisplayedRowCount(false) ?? 1)); }

        private int NextVisible(int pFrom, int pStep)
        {
            int i = pFrom + pStep;
            return i >= 0 && i < DataRowCount ? i : _FocusedRowHandle;
        }

        public void MakeRowVisible(int pRowHandle, bool pInvalidate) { if (IsDataRow(pRowHandle)) Grid.FirstDisplayedScrollingRowIndex = GridRow(pRowHandle); }
        public void ShowEditor() { Grid?.BeginEdit(true); }
        public void CloseEditor() { Grid?.EndEdit(); }

        /// <summary>Ends the current edit and writes the focused row to the data source.</summary>
        public bool UpdateCurrentRow()
        {
            DataGridView g = Grid;
            if (g == null) return true;
            g.EndEdit();
            CurrencyManager aManager = Manager();
            aManager?.EndCurrentEdit();
            if (aManager != null && g.Rows.Count != aManager.Count)
            {
                // The list and the shown rows disagree after a committed new row: show the list again and keep the row focused.
                DataRow aFocused = GetFocusedDataRow();
                aManager.Refresh();
                ApplyFilter();
                for (int i = 0; aFocused != null && i < DataRowCount; i++)
                {
                    if (GetDataRow(i) == aFocused)
                    {
                        FocusedRowHandle = i;
                        break;
                    }
                }
            }
            if (_RowEdited && IsDataRow(_FocusedRowHandle))
            {
                _RowEdited = false;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(_FocusedRowHandle, GetRow(_FocusedRowHandle)));
            }
            // Always true here. DevExpress returns false when the focused row fails validation.
            return true;
        }

        /// <summary>Cancels the edit of the focused row.</summary>
        public void CancelUpdateCurrentRow()
        {
            DataGridView g = Grid;
            if (g == null) return;
            g.CancelEdit();
            Manager()?.CancelCurrentEdit();
            _RowEdited = false;
        }

        /// <summary>Appends a row to the data source, raises InitNewRow and focuses it.</summary>
        public void AddNewRow()
        {
            DataGridView g = Grid;
            if (g?.DataSource == null) return;
            CurrencyManager aManager = Manager();
            if (aManager == null) return;
            aManager.AddNew();
            InvalidateMap();
            int aHandle = HandleOf(aManager.Position);
            InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(aHandle));
            _RowEdited = true;
            FocusedRowHandle = aHandle;
        }

        /// <summary>Removes the selected (focused) rows from the data source.</summary>
        public void DeleteSelectedRows()
        {
            DataGridView g = Grid;
            if (g?.DataSource == null || !IsDataRow(_FocusedRowHandle)) return;
            // Only the focused row is removed here. DevExpress removes every selected row when
            // multiple selection is on.
            Manager()?.RemoveAt(GridRow(_FocusedRowHandle));
            InvalidateMap();
            _FocusedRowHandle = GridControl.InvalidRowHandle;
            SyncFocus();
        }

        public void ClearColumnsFilter()
        {
            foreach (GridColumn aColumn in Columns) aColumn.FilterInfo = null;
            FindFilterText = "";
            ActiveFilterString = "";
        }

        public override void RefreshData() { Grid?.Refresh(); ApplyFilter(); }

        /// <summary>Asks for a filter expression and applies it as the active filter, enabled.</summary>
        public void ShowFilterEditor(GridColumn pColumn)
        {
            // A plain text box edits the raw filter string here. DevExpress opens its filter
            // editor dialog built from the view's columns.
            using (Form aForm = new Form { Text = "Filter", Width = 420, Height = 130, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                TextBox aText = new TextBox { Text = _ActiveFilterString, Dock = DockStyle.Top };
                Button aOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                aForm.Controls.Add(aText);
                aForm.Controls.Add(aOk);
                aForm.AcceptButton = aOk;
                if (aForm.ShowDialog(GridControl?.FindForm()) == DialogResult.OK)
                {
                    _ActiveFilterEnabled = true;
                    ActiveFilterString = aText.Text;
                }
            }
        }

        /// <summary>Shows a list to choose the visible columns.</summary>
        public void ShowCustomization()
        {
            HideCustomization();
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
            // A check list that toggles column visibility stands in for DevExpress's Customization
            // Form, which works by dragging column headers.
            _Customization = new Form { Text = "Customization", Width = 220, Height = 300, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false };
            CheckedListBox aList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn aColumn in Columns) aList.Items.Add(aColumn, aColumn.Visible);
            aList.ItemCheck += (s, e) => ((GridColumn)aList.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
            _Customization.Controls.Add(aList);
            _Customization.Show(GridControl?.FindForm());
        }
        private Form _Customization;
        public void HideCustomization()
        {
            _Customization?.Close();
            _Customization = null;
        }

        /// <summary>The width the column needs for its shown cells.</summary>
        public int CalcColumnBestWidth(GridColumn pColumn)
        {
            EnsureColumns();
            DataGridViewColumn aGridColumn = GridColumnOf(pColumn);
            return aGridColumn == null ? pColumn.Width : aGridColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }

        /// <summary>The group row of a row: there are no group rows here, so none.</summary>
        public int GetParentRowHandle(int pRowHandle) { return GridControl.InvalidRowHandle; }

        public void BestFitColumns()
        {
            EnsureColumns();
            Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        /// <summary>The key a column is saved under: its field, or its name when it has none.</summary>
        private static string LayoutKey(GridColumn pColumn) { return string.IsNullOrEmpty(pColumn.FieldName) ? "#" + pColumn.Name : pColumn.FieldName; }
        private GridColumn ColumnOfKey(string pKey) { return pKey.StartsWith("#") ? Columns.ColumnByName(pKey.Substring(1)) : Columns.ColumnByFieldName(pKey); }

        /// <summary>Writes the columns' visibility, order and width, the filter, and the sorted and grouped columns.</summary>
        public override void SaveLayoutToStream(Stream pStream)
        {
            // The layout is written in a binary format of this stub, starting with a fixed ASCII
            // marker. DevExpress writes XML by default, so layouts saved by one cannot be restored
            // by the other.
            BinaryWriter aWriter = new BinaryWriter(pStream);
            aWriter.Write(System.Text.Encoding.ASCII.GetBytes(LayoutMagic));
            aWriter.Write(Columns.Count);
            foreach (GridColumn aColumn in Columns)
            {
                aWriter.Write(LayoutKey(aColumn));
                aWriter.Write(aColumn.Visible);
                aWriter.Write(aColumn.VisibleIndex);
                aWriter.Write(aColumn.Width);
            }
            aWriter.Write(_ActiveFilterString);
            aWriter.Write(SortInfo.Count);
            foreach (GridColumnSortInfo aInfo in SortInfo)
            {
                aWriter.Write(LayoutKey(aInfo.Column));
                aWriter.Write((int)aInfo.SortOrder);
                aWriter.Write(aInfo.Column.GroupIndex);
            }
            aWriter.Flush();
        }

        /// <summary>Reads what SaveLayoutToStream wrote; other data is left alone.</summary>
        public override void RestoreLayoutFromStream(Stream pStream)
        {
            BinaryReader aReader = new BinaryReader(pStream);
            if (System.Text.Encoding.ASCII.GetString(aReader.ReadBytes(LayoutMagic.Length)) != LayoutMagic) return;
            _Updating++;
            try
            {
                int aCount = aReader.ReadInt32();
                for (int i = 0; i < aCount; i++)
                {
                    GridColumn aColumn = ColumnOfKey(aReader.ReadString());
                    bool aVisible = aReader.ReadBoolean();
                    int aIndex = aReader.ReadInt32();
                    int aWidth = aReader.ReadInt32();
                    if (aColumn == null) continue;
                    aColumn.Visible = aVisible;
                    aColumn._VisibleIndex = aIndex;
                    aColumn._Width = aWidth;
                }
                _ActiveFilterString = aReader.ReadString();
                int aSorted = aReader.ReadInt32();
                SortInfo.Clear();
                foreach (GridColumn aColumn in Columns) aColumn.GroupIndex = -1;
                _GroupCount = 0;
                for (int i = 0; i < aSorted; i++)
                {
                    GridColumn aColumn = ColumnOfKey(aReader.ReadString());
                    DevExpress.Data.ColumnSortOrder aOrder = (DevExpress.Data.ColumnSortOrder)aReader.ReadInt32();
                    int aGroup = aReader.ReadInt32();
                    if (aColumn == null) continue;
                    SortInfo.Add(new GridColumnSortInfo(aColumn, aOrder));
                    aColumn.GroupIndex = aGroup;
                }
            }
            catch (Exception aException) when (aException is EndOfStreamException || aException is IOException)
            {
            }
            finally
            {
                _Updating--;
            }
            RebuildColumns();
            ApplySort();
            ApplyFilter();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void GridMenuItemClickEventHandler(object sender, GridMenuItemClickEventArgs e);
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int pRowHandle) { RowHandle = pRowHandle; }
        public int RowHandle { get; }
    }
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs pArgs, int pRowHandle) : base(pArgs.Button, pArgs.Clicks, pArgs.X, pArgs.Y, pArgs.Delta) { RowHandle = pRowHandle; }
        public int RowHandle { get; }
    }
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs pArgs, int pRowHandle, DevExpress.XtraGrid.Columns.GridColumn pColumn, object pCellValue) : base(pArgs.Button, pArgs.Clicks, pArgs.X, pArgs.Y, pArgs.Delta)
        {
            RowHandle = pRowHandle; Column = pColumn; CellValue = pCellValue;
        }
        public int RowHandle { get; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public object CellValue { get; }
    }
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType pMenuType, DevExpress.Utils.Menu.DXPopupMenu pMenu, GridHitInfo pHitInfo) { MenuType = pMenuType; Menu = pMenu; HitInfo = pHitInfo; }
        public GridMenuType MenuType { get; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public class GridMenuEventArgs : PopupMenuShowingEventArgs
    {
        public GridMenuEventArgs(GridMenuType pMenuType, DevExpress.Utils.Menu.DXPopupMenu pMenu, GridHitInfo pHitInfo) : base(pMenuType, pMenu, pHitInfo) { }
    }
    public class GridMenuItemClickEventArgs : EventArgs
    {
        public GridMenuItemClickEventArgs(MouseButtons pButton, Point pLocation) { Button = pButton; Location = pLocation; }
        public MouseButtons Button { get; }
        public Point Location { get; }
    }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum RowVisibleState { Hidden, Visible, Partially }

    public class GridOptionsBehavior
    {
        internal Action _Changed;
        private bool _Editable = true;
        public bool Editable { get { return _Editable; } set { _Editable = value; _Changed?.Invoke(); } }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }
    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool UseNewCustomFilterDialog { get; set; }
    }
    public class GridOptionsFind
    {
        internal Action _Changed;
        private bool _AlwaysVisible;
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get { return _AlwaysVisible; } set { _AlwaysVisible = value; _Changed?.Invoke(); } }
        public bool ShowCloseButton { get; set; } = true;
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
    }
    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
    }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }
    public class GridOptionsView
    {
        internal Action _Changed;
        private bool _ShowColumnHeaders = true;
        private bool _ShowIndicator = true;
        private bool _ColumnAutoWidth = true;
        public bool ColumnAutoWidth { get { return _ColumnAutoWidth; } set { _ColumnAutoWidth = value; _Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get { return _ShowColumnHeaders; } set { _ShowColumnHeaders = value; _Changed?.Invoke(); } }
        public bool ShowIndicator { get { return _ShowIndicator; } set { _ShowIndicator = value; _Changed?.Invoke(); } }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        private bool _ShowFooter;
        private bool _ShowGroupPanel = true;
        public bool ShowFooter { get { return _ShowFooter; } set { _ShowFooter = value; _Changed?.Invoke(); } }
        public bool ShowGroupPanel { get { return _ShowGroupPanel; } set { _ShowGroupPanel = value; _Changed?.Invoke(); } }
        public bool ShowViewCaption { get; set; }
    }
    public class GridViewAppearances
    {
        public DevExpress.Utils.AppearanceObject HeaderPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Row { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The table view: one line a row.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsBehavior._Changed = ApplyOptions;
            OptionsView._Changed = ApplyOptions;
            OptionsFind._Changed = ApplyOptions;
        }
        public GridView(GridControl pGridControl) : this() { GridControl = pGridControl; }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        /// <summary>Number of grouped columns; set before SortInfo, the first sorted columns become the groups.</summary>
        public int GroupCount
        {
            get { return Columns.Count(c => c.GroupIndex >= 0); }
            set { _GroupCount = value; }
        }

        /// <summary>
        /// Neither group row event is raised anywhere in this stub, unlike DevExpress, which raises
        /// them when a group row is expanded or collapsed.
        /// </summary>
        public event RowEventHandler GroupRowExpanded;
        public event RowEventHandler GroupRowCollapsed;
        public event EventHandler EndGrouping;
        public event GridMenuEventHandler ShowGridMenu;

        internal override void OnGroupingChanged()
        {
            ApplyOptions();
            EndGrouping?.Invoke(this, EventArgs.Empty);
        }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event GridMenuItemClickEventHandler GridMenuItemClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        protected override bool IsEditable() { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; }
        protected override bool AutoPopulate() { return OptionsBehavior.AutoPopulateColumns; }

        private void ApplyOptions()
        {
            DataGridView g = Grid;
            if (g == null) return;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            GridControl._FindBox.Visible = OptionsFind.AlwaysVisible && OptionsFind.AllowFindPanel;
            GridControl._GroupPanel.Visible = OptionsView.ShowGroupPanel;
            GridControl._Caption.Visible = OptionsView.ShowViewCaption;
            GridControl._Caption.Text = ViewCaption;
            List<GridColumn> aGrouped = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            // Grouping only shows the grouped captions in the group panel text here. The rows stay
            // flat and are not gathered under group rows as in DevExpress.
            GridControl._GroupPanel.Text = aGrouped.Count == 0 ? "" : string.Join(" > ", aGrouped.Select(c => c.Caption));
            RefreshFooter();
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            try
            {
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
            catch (InvalidOperationException)
            {
                // Mono's grid refuses Fill while a visible column is frozen: the columns keep their widths then.
                g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
            g.ReadOnly = !IsEditable();
            foreach (DataGridViewColumn aColumn in g.Columns)
            {
                GridColumn aGridColumn = aColumn.Tag as GridColumn;
                aColumn.ReadOnly = !IsEditable() || (aGridColumn != null && !aGridColumn.OptionsColumn.AllowEdit);
            }
        }

        protected override void OnAttach(DataGridView pGrid)
        {
            ApplyOptions();
            GridControl._FindBox.TextChanged += (s, e) => { if (GridControl?.MainView == this) FindFilterText = GridControl._FindBox.Text; };
            GridControl._GroupPanel.MouseUp += (s, e) =>
            {
                if (GridControl?.MainView == this && e.Button == MouseButtons.Right && OptionsMenu.EnableGroupPanelMenu) ShowMenu(GridMenuType.Group, GridControl.PointToClient(Control.MousePosition));
            };
            Layout += (s, e) => ApplyOptions();
            pGrid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    int aHandle = HandleOf(e.RowIndex);
                    RowClickEventArgs aRowArgs = new RowClickEventArgs(e, aHandle);
                    RowClick?.Invoke(this, aRowArgs);
                    if (e.ColumnIndex >= 0) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, aHandle, pGrid.Columns[e.ColumnIndex].Tag as GridColumn, GetRowCellValue(aHandle, pGrid.Columns[e.ColumnIndex].Tag as GridColumn)));
                }
                if (e.Button == MouseButtons.Right) ShowMenu(e.RowIndex < 0 ? GridMenuType.Column : GridMenuType.Row, pGrid.PointToClient(Control.MousePosition));
            };
            pGrid.CellPainting += (s, e) =>
            {
                if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                DevExpress.Utils.AppearanceObject aAppearance = new DevExpress.Utils.AppearanceObject();
                aAppearance.ForeColor = e.CellStyle.ForeColor;
                aAppearance.BackColor = e.CellStyle.BackColor;
                aAppearance.Font = e.CellStyle.Font;
                RowCellCustomDrawEventArgs aArgs = new RowCellCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, aAppearance, HandleOf(e.RowIndex), pGrid.Columns[e.ColumnIndex].Tag as GridColumn, Convert.ToString(e.FormattedValue));
                CustomDrawCell(this, aArgs);
                if (aArgs.Handled) e.Handled = true;
                else e.PaintContent(e.ClipBounds);
                e.Handled = true;
            };
        }

        /// <summary>Shows the columns' summaries (over the shown rows) in the footer when ShowFooter is on.</summary>
        internal override void RefreshFooter()
        {
            Label aFooter = GridControl?._Footer;
            if (aFooter == null) return;
            aFooter.Visible = OptionsView.ShowFooter;
            if (!OptionsView.ShowFooter) return;
            List<string> aParts = new List<string>();
            foreach (GridColumn aColumn in VisibleColumns)
            {
                foreach (GridSummaryItem aItem in aColumn.Summary)
                {
                    // Custom summaries are skipped here. DevExpress raises CustomSummaryCalculate
                    // to compute them.
                    if (aItem.SummaryType == DevExpress.Data.SummaryItemType.None || aItem.SummaryType == DevExpress.Data.SummaryItemType.Custom) continue;
                    List<object> aValues = new List<object>();
                    for (int i = 0; i < DataRowCount; i++)
                    {
                        object aValue = GetRowCellValue(i, string.IsNullOrEmpty(aItem.FieldName) ? aColumn.FieldName : aItem.FieldName);
                        if (aValue != null && !(aValue is DBNull)) aValues.Add(aValue);
                    }
                    object aResult = null;
                    try
                    {
                        switch (aItem.SummaryType)
                        {
                            case DevExpress.Data.SummaryItemType.Count: aResult = aValues.Count; break;
                            case DevExpress.Data.SummaryItemType.Sum: aResult = aValues.Sum(v => Convert.ToDecimal(v)); break;
                            case DevExpress.Data.SummaryItemType.Average: aResult = aValues.Count == 0 ? 0m : aValues.Average(v => Convert.ToDecimal(v)); break;
                            case DevExpress.Data.SummaryItemType.Min: aResult = aValues.Count == 0 ? null : aValues.Min(); break;
                            case DevExpress.Data.SummaryItemType.Max: aResult = aValues.Count == 0 ? null : aValues.Max(); break;
                        }
                    }
                    catch (Exception aException) when (aException is FormatException || aException is InvalidCastException || aException is ArgumentException)
                    {
                        continue;
                    }
                    string aText;
                    try
                    {
                        aText = string.IsNullOrEmpty(aItem.DisplayFormat) ? Convert.ToString(aResult) : string.Format(aItem.DisplayFormat, aResult);
                    }
                    catch (FormatException)
                    {
                        aText = Convert.ToString(aResult);
                    }
                    aParts.Add(aColumn.Caption + ": " + aText);
                }
            }
            // All summaries are joined into a single footer label here. DevExpress draws each
            // summary under its own column in the footer.
            aFooter.Text = string.Join("    ", aParts);
        }

        private void ShowMenu(GridMenuType pMenuType, Point pPoint)
        {
            if (pMenuType == GridMenuType.Column && !OptionsMenu.EnableColumnMenu) return;
            DevExpress.Utils.Menu.DXPopupMenu aMenu = new DevExpress.Utils.Menu.DXPopupMenu();
            if (pMenuType == GridMenuType.Group)
            {
                aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Full Expand", (s, e) => ExpandAllGroups()));
                aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Full Collapse", (s, e) => CollapseAllGroups()));
                aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Clear Grouping", (s, e) => { foreach (GridColumn aColumn in Columns) aColumn.GroupIndex = -1; }));
                aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hide Group By Box", (s, e) => OptionsView.ShowGroupPanel = false));
            }
            GridMenuEventArgs aArgs = new GridMenuEventArgs(pMenuType, aMenu, CalcHitInfo(pPoint));
            ShowGridMenu?.Invoke(this, aArgs);
            PopupMenuShowing?.Invoke(this, aArgs);
            if (aArgs.Allow && aArgs.Menu != null && aArgs.Menu.Items.Count > 0) aArgs.Menu.ShowPopup(GridControl, pPoint);
        }

        /// <summary>Which row and column are at the point (grid control coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point pPoint)
        {
            EnsureColumns();
            GridHitInfo aInfo = new GridHitInfo { HitPoint = pPoint };
            DataGridView g = Grid;
            if (g == null) return aInfo;
            DataGridView.HitTestInfo aHit = g.HitTest(pPoint.X - g.Left, pPoint.Y - g.Top);
            aInfo.RowHandle = HandleOf(aHit.RowIndex);
            aInfo.Column = aHit.ColumnIndex >= 0 ? g.Columns[aHit.ColumnIndex].Tag as GridColumn : null;
            aInfo.InColumn = aHit.Type == DataGridViewHitTestType.ColumnHeader;
            aInfo.InRow = aHit.RowIndex >= 0;
            aInfo.InRowCell = aHit.Type == DataGridViewHitTestType.Cell;
            return aInfo;
        }

        /// <summary>
        /// These bodies are empty in this stub, so the group panel's Full Expand and Full Collapse
        /// menu items do nothing. In DevExpress they expand or collapse the group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int pRowHandle, bool pExpand) { }
        /// <summary>Whether the row is scrolled into view.</summary>
        public RowVisibleState IsRowVisible(int pRowHandle)
        {
            if (!IsDataRow(pRowHandle)) return RowVisibleState.Hidden;
            DataGridViewRow aRow = Grid.Rows[GridRow(pRowHandle)];
            // Never returns Partially here, because DataGridViewRow.Displayed is either true or
            // false. DevExpress returns Partially for a row that is only partly scrolled into
            // view.
            return aRow.Displayed ? RowVisibleState.Visible : RowVisibleState.Hidden;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool InRow { get; set; }
        public bool InRowCell { get; set; }
        public bool InColumn { get; set; }
        /// <summary>
        /// These three are always false here, even when the point lies over the group panel or
        /// filter panel. DevExpress reports those areas.
        /// </summary>
        public bool InGroupPanel { get { return false; } }
        public bool InGroupColumn { get { return false; } }
        public bool InFilterPanel { get { return false; } }
        public bool InColumnPanel { get { return InColumn; } }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Card view: shown like the table view.</summary>
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Layout view: shown like the table view.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    /// <summary>What lies under a point of a layout view.</summary>
    public class LayoutViewHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>Banded view: shown like the table view.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

namespace DevExpress.XtraGrid.Blending
{
    /// <summary>Alpha blending component for grids: stored values only.</summary>
    public class XtraGridBlending : Component
    {
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
    }
}
