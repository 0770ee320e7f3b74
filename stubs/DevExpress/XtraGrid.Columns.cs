// Stand-in for DevExpress XtraGrid.Columns (not served here): grid columns whose settings the view shows as DataGridView columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum ColumnFilterType { None, Value, AutoFilter, Custom }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    /// <summary>Whether a column filters by value or by display text.</summary>
    public enum ColumnFilterMode { Value, DisplayText }

    /// <summary>A column filter: a filter expression on the column.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string pFilterString) : this(ColumnFilterType.Custom, pFilterString) { }
        public ColumnFilterInfo(ColumnFilterType pType, string pFilterString) { Type = pType; FilterString = pFilterString; }
        public ColumnFilterType Type { get; }
        public string FilterString { get; } = "";
    }

    public class OptionsColumn
    {
        internal Action _Changed;
        private bool _AllowEdit = true;
        public bool AllowEdit { get { return _AllowEdit; } set { _AllowEdit = value; _Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        private bool _ShowCaption = true;
        public bool ShowCaption { get { return _ShowCaption; } set { _ShowCaption = value; _Changed?.Invoke(); } }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>Footer summary items of a column.</summary>
    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
    }

    /// <summary>A grid column: field, caption, visibility and editor.</summary>
    public class GridColumn : Component
    {
        private bool _Visible;
        private string _Caption;
        private string _FieldName = "";
        private DevExpress.XtraEditors.Repository.RepositoryItem _ColumnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItem _DefaultEdit;
        private ColumnFilterInfo _FilterInfo = new ColumnFilterInfo();
        private FixedStyle _Fixed;
        internal int _VisibleIndex = -1;
        internal int _Width = 75;

        public GridColumn()
        {
            OptionsColumn._Changed = Changed;
            Summary.Add(SummaryItem);
        }

        internal ColumnView _View;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool AllowSummaryMenu { get; set; } = true;
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        /// <summary>The type of the column's field in the data source.</summary>
        public Type ColumnType { get { return _View?.FieldTypeOf(_FieldName) ?? typeof(object); } }
        internal DevExpress.Data.ColumnSortOrder _SortOrder;
        /// <summary>The column's sort order: setting it puts the column first in the view's SortInfo (None takes it out).</summary>
        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get { return _SortOrder; }
            set
            {
                if (_View == null) { _SortOrder = value; return; }
                GridColumnSortInfo aOld = _View.SortInfo.FirstOrDefault(i => i.Column == this);
                if (aOld != null) _View.SortInfo.Remove(aOld);
                _SortOrder = value;
                if (value != DevExpress.Data.ColumnSortOrder.None) _View.SortInfo.Insert(0, new GridColumnSortInfo(this, value));
            }
        }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        private int _GroupIndex = -1;
        /// <summary>The column's grouping level (-1: not grouped); a change ends a grouping on the view.</summary>
        public int GroupIndex
        {
            get { return _GroupIndex; }
            set
            {
                if (_GroupIndex == value) return;
                _GroupIndex = value;
                _View?.OnGroupingChanged();
            }
        }
        /// <summary>True when the column's cells come from the view's CustomUnboundColumnData: it has no field, or an unbound type and no such field in the data source.</summary>
        internal bool IsUnbound
        {
            get { return string.IsNullOrEmpty(_FieldName) || (UnboundType != DevExpress.Data.UnboundColumnType.Bound && _View != null && _View.FieldTypeOf(_FieldName) == null); }
        }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo GroupFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        public string FieldName { get { return _FieldName; } set { _FieldName = value ?? ""; SummaryItem.FieldName = _FieldName; Changed(); } }
        public string Caption { get { return _Caption ?? _FieldName; } set { _Caption = value; Changed(); } }
        public FixedStyle Fixed { get { return _Fixed; } set { _Fixed = value; Changed(); } }
        public int Width { get { return _Width; } set { _Width = value; Changed(); } }

        public bool Visible
        {
            get { return _Visible; }
            set
            {
                if (_Visible == value) return;
                _Visible = value;
                if (value && _VisibleIndex < 0) _VisibleIndex = _View == null ? 0 : _View.Columns.Count(c => c.Visible);
                if (!value) _VisibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return _VisibleIndex; }
            set
            {
                _VisibleIndex = value;
                _Visible = value >= 0;
                Changed();
            }
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get { return _ColumnEdit; } set { if (_ColumnEdit == value) return; _ColumnEdit = value; Changed(); } }
        /// <summary>The column's editor, or a text editor when none is set.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem RealColumnEdit
        {
            get
            {
                if (_ColumnEdit != null) return _ColumnEdit;
                if (_DefaultEdit == null) _DefaultEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                return _DefaultEdit;
            }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return _FilterInfo; }
            set { _FilterInfo = value ?? new ColumnFilterInfo(); _View?.OnColumnFilterChanged(); }
        }
        public void ClearFilter() { FilterInfo = null; }
        public void BestFit() { _View?.BestFitColumn(this); }
        /// <summary>
        /// The body is empty in this stub, so the column's GroupIndex stays as it was. In
        /// DevExpress this call groups the view by the column.
        /// </summary>
        public void Group() { }

        private void Changed() { _View?.OnColumnsChanged(); }
        public override string ToString() { return Caption; }
    }

    /// <summary>A sorted column and its direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn pColumn, DevExpress.Data.ColumnSortOrder pSortOrder) { Column = pColumn; SortOrder = pSortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The sorted columns of a view; the first GroupCount of them (as set before) group the view.</summary>
    public class GridColumnSortInfoCollection : System.Collections.ObjectModel.Collection<GridColumnSortInfo>
    {
        private readonly ColumnView _View;
        internal GridColumnSortInfoCollection(ColumnView pView) { _View = pView; }
        public void AddRange(GridColumnSortInfo[] pItems) { foreach (GridColumnSortInfo aItem in pItems) Add(aItem); }
        protected override void InsertItem(int pIndex, GridColumnSortInfo pItem)
        {
            base.InsertItem(pIndex, pItem);
            pItem.Column._SortOrder = pItem.SortOrder;
            if (Count <= _View._GroupCount) pItem.Column.GroupIndex = Count - 1;
            _View.ApplySort();
        }
        protected override void RemoveItem(int pIndex)
        {
            this[pIndex].Column._SortOrder = DevExpress.Data.ColumnSortOrder.None;
            base.RemoveItem(pIndex);
            _View.ApplySort();
        }
        protected override void ClearItems()
        {
            foreach (GridColumnSortInfo aItem in this) aItem.Column._SortOrder = DevExpress.Data.ColumnSortOrder.None;
            base.ClearItems();
        }
    }

    /// <summary>The columns of a view.</summary>
    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        private readonly ColumnView _View;
        public GridColumnCollection(ColumnView pView) { _View = pView; }

        public GridColumn this[string pFieldName] { get { return ColumnByFieldName(pFieldName) ?? ColumnByName(pFieldName); } }
        public GridColumn ColumnByFieldName(string pFieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, pFieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string pName) { return this.FirstOrDefault(c => c.Name == pName); }

        public GridColumn Add() { GridColumn aColumn = new GridColumn(); Add(aColumn); return aColumn; }
        /// <summary>Adds a column bound to the field.</summary>
        public GridColumn AddField(string pFieldName)
        {
            GridColumn aColumn = new GridColumn { FieldName = pFieldName, Name = "col" + pFieldName };
            Add(aColumn);
            return aColumn;
        }
        public void AddRange(GridColumn[] pColumns) { foreach (GridColumn aColumn in pColumns) Add(aColumn); }

        protected override void InsertItem(int pIndex, GridColumn pItem)
        {
            pItem._View = _View;
            base.InsertItem(pIndex, pItem);
            _View.OnColumnsChanged();
        }
        protected override void RemoveItem(int pIndex)
        {
            this[pIndex]._View = null;
            base.RemoveItem(pIndex);
            _View.OnColumnsChanged();
        }
        protected override void ClearItems()
        {
            foreach (GridColumn aColumn in this) aColumn._View = null;
            base.ClearItems();
            _View.OnColumnsChanged();
        }
        protected override void SetItem(int pIndex, GridColumn pItem)
        {
            pItem._View = _View;
            base.SetItem(pIndex, pItem);
            _View.OnColumnsChanged();
        }
    }
}
