// Stand-in for DevExpress XtraPivotGrid (not served here): a pivot table computed from a DataView into a grid, with field buttons to move fields between areas and chart data for a chart.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags]
    public enum PivotGridAllowedAreas { None = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Custom }
    public enum PivotChartDataProvideMode { ProvideLastLevelData, UseCustomSettings }
    public enum PivotChartFieldValuesProvideMode { Default, Value, DisplayText }
    public enum PivotGridMenuType { Header, HeaderArea, FieldValue, Cell }
    public enum PivotGridHitTest { None, Value, Cell, HeadersArea }

    /// <summary>A data column placed in an area of the pivot.</summary>
    public class PivotGridField
    {
        private PivotArea _Area;
        private bool _Visible = true;
        private PivotGroupInterval _GroupInterval;
        private PivotSummaryType _SummaryType = PivotSummaryType.Sum;
        internal PivotGridControl _Owner;
        public PivotGridField() { }
        public PivotGridField(string pFieldName, PivotArea pArea) { FieldName = pFieldName; _Area = pArea; Caption = pFieldName; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int AreaIndex { get; set; }
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public PivotArea Area { get { return _Area; } set { bool lMoved = _Area != value; _Area = value; Changed(); if (lMoved && _Owner != null) _Owner.OnFieldAreaChanged(this); } }
        /// <summary>The values whose rows are left out of the pivot.</summary>
        public PivotGridFieldFilterValues FilterValues { get { return _FilterValues ?? (_FilterValues = new PivotGridFieldFilterValues(this)); } }
        private PivotGridFieldFilterValues _FilterValues;
        internal void Refresh() { Changed(); }
        public bool Visible { get { return _Visible; } set { _Visible = value; Changed(); } }
        public PivotGroupInterval GroupInterval { get { return _GroupInterval; } set { _GroupInterval = value; Changed(); } }
        public PivotSummaryType SummaryType { get { return _SummaryType; } set { _SummaryType = value; Changed(); } }
        public DevExpress.Utils.FormatInfo CellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo TotalCellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo ValueFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo GrandTotalCellFormat { get; } = new DevExpress.Utils.FormatInfo();
        private void Changed() { if (_Owner != null) _Owner.RefreshData(); }
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }
    /// <summary>The values of a field whose rows are excluded; Clear lets them all in again.</summary>
    public class PivotGridFieldFilterValues
    {
        private readonly PivotGridField _Field;
        internal readonly HashSet<string> _Excluded = new HashSet<string>();
        internal PivotGridFieldFilterValues(PivotGridField pField) { _Field = pField; }
        public bool HasFilter { get { return _Excluded.Count > 0; } }
        public object[] ValuesExcluded { get { return _Excluded.Cast<object>().ToArray(); } set { _Excluded.Clear(); foreach (object v in value ?? new object[0]) _Excluded.Add(Convert.ToString(v)); _Field.Refresh(); } }
        public void Clear() { if (_Excluded.Count == 0) return; _Excluded.Clear(); _Field.Refresh(); }
        internal bool Allows(object pValue) { return !_Excluded.Contains(Convert.ToString(pValue)); }
    }
    public class PivotGridFieldCollection : List<PivotGridField>
    {
        private readonly PivotGridControl _Owner;
        internal PivotGridFieldCollection(PivotGridControl pOwner) { _Owner = pOwner; }
        public PivotGridField this[string pFieldName] { get { return Find(_F => _F.FieldName == pFieldName); } }
        public PivotGridField Add(string pFieldName, PivotArea pArea)
        {
            var f = new PivotGridField(pFieldName, pArea) { _Owner = _Owner, AreaIndex = this.Count(_F => _F.Area == pArea) };
            Add(f);
            _Owner.RefreshData();
            return f;
        }
        public new void Add(PivotGridField pField) { pField._Owner = _Owner; base.Add(pField); _Owner.RefreshData(); }
        public new void Clear() { base.Clear(); _Owner.RefreshData(); }
        /// <summary>The field whose Name is pName, or null.</summary>
        public PivotGridField FieldByName(string pName) { return Find(_F => _F.Name == pName); }
    }

    public class PivotGridOptionsChartDataSource
    {
        internal Action _Changed;
        private bool _ColumnTotals, _ColumnGrandTotals, _RowTotals, _RowGrandTotals;
        /// <summary>
        /// DataProvideMode and FieldValuesProvideMode are stored but never read by this stub's
        /// chart data; in DevExpress they change which levels and which form of field values go to
        /// the chart.
        /// </summary>
        public PivotChartDataProvideMode DataProvideMode { get; set; }
        public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }
        /// <summary>
        /// The row and column total flags only matter for grand totals in this stub, because it
        /// builds no subtotal rows or columns, while DevExpress hands subtotals to the chart when
        /// these are set.
        /// </summary>
        public bool ProvideColumnTotals { get { return _ColumnTotals; } set { _ColumnTotals = value; Changed(); } }
        public bool ProvideColumnGrandTotals { get { return _ColumnGrandTotals; } set { _ColumnGrandTotals = value; Changed(); } }
        public bool ProvideRowTotals { get { return _RowTotals; } set { _RowTotals = value; Changed(); } }
        public bool ProvideRowGrandTotals { get { return _RowGrandTotals; } set { _RowGrandTotals = value; Changed(); } }
        public bool ShowColumnTotals { get { return ProvideColumnTotals; } set { ProvideColumnTotals = value; } }
        public bool ShowColumnGrandTotals { get { return ProvideColumnGrandTotals; } set { ProvideColumnGrandTotals = value; } }
        public bool ShowRowTotals { get { return ProvideRowTotals; } set { ProvideRowTotals = value; } }
        public bool ShowRowGrandTotals { get { return ProvideRowGrandTotals; } set { ProvideRowGrandTotals = value; } }
        private bool _ChartDataVertical = true;
        /// <summary>True: a chart series a column of the pivot; false: a series a row.</summary>
        public bool ChartDataVertical { get { return _ChartDataVertical; } set { _ChartDataVertical = value; Changed(); } }
        private void Changed() { if (_Changed != null) _Changed(); }
    }
    /// <summary>
    /// HeaderFilterButtonShowMode is stored and never read here, so the field buttons look the same
    /// whatever it holds; in DevExpress it changes how the header filter buttons are shown.
    /// </summary>
    public class PivotGridOptionsView { public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; } }
    public class PivotGridOptionsLayoutColumns { public bool StoreAppearance { get; set; } }
    /// <summary>
    /// StoreAppearance is stored but has no effect in this stub, since its SaveLayoutToStream
    /// writes no appearance at all.
    /// </summary>
    public class PivotGridOptionsLayout
    {
        public bool StoreAppearance { get; set; }
        public PivotGridOptionsLayoutColumns Columns { get; } = new PivotGridOptionsLayoutColumns();
    }
    /// <summary>
    /// Margins and PaperKind are kept but not used, as this stub has no printing.
    /// </summary>
    public class PivotGridPageSettings
    {
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.A4;
    }
    public class PivotGridOptionsPrint { public PivotGridPageSettings PageSettings { get; } = new PivotGridPageSettings(); }
    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField pField) { Field = pField; }
        public PivotGridField Field { get; private set; }
    }
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    /// <summary>A filter on the source rows, in DataView RowFilter syntax.</summary>
    public class PivotGridPrefilter
    {
        private readonly PivotGridControl _Owner;
        private Form _Form;
        private string _Criteria = "";
        internal PivotGridPrefilter(PivotGridControl pOwner) { _Owner = pOwner; }
        /// <summary>
        /// Criteria is a plain string here, read as a DataView RowFilter; in DevExpress,
        /// Prefilter.Criteria is a CriteriaOperator, and CriteriaString uses the DevExpress
        /// criteria language, so expressions written for one need not work in the other.
        /// </summary>
        public string Criteria { get { return _Criteria; } set { _Criteria = value ?? ""; _Owner.RefreshData(); } }
        public string CriteriaString { get { return Criteria; } set { Criteria = value; } }
        public bool IsPrefilterFormShowing { get { return _Form != null && _Form.Visible; } }
        public void Clear() { Criteria = ""; }
        /// <summary>Shows or hides the window where the filter is typed.</summary>
        public void ChangePrefilterVisible()
        {
            if (IsPrefilterFormShowing) { _Form.Close(); return; }
            _Form = new Form { Text = "Prefilter", Size = new Size(420, 110), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow };
            var lText = new TextBox { Text = _Criteria, Dock = DockStyle.Top };
            var lApply = new Button { Text = "Apply", Dock = DockStyle.Bottom };
            lApply.Click += (s, e) => { try { Criteria = lText.Text; } catch (Exception ex) { MessageBox.Show(ex.Message); } };
            _Form.Controls.Add(lText); _Form.Controls.Add(lApply);
            _Form.FormClosed += (s, e) => _Form = null;
            _Form.Show(_Owner.FindForm());
        }
    }
    /// <summary>The cells of the pivot: selection and focus.</summary>
    public class PivotGridCells
    {
        private readonly DataGridView _Grid;
        internal PivotGridCells(DataGridView pGrid) { _Grid = pGrid; }
        public int ColumnCount { get { return Math.Max(0, _Grid.ColumnCount - 1); } }
        public int RowCount { get { return _Grid.RowCount; } }
        public Point FocusedCell { get { var c = _Grid.CurrentCell; return c == null ? Point.Empty : new Point(Math.Max(0, c.ColumnIndex - 1), c.RowIndex); } }
        /// <summary>The selected cells as columns (X, Width) and rows (Y, Height), the row header column not counted.</summary>
        public Rectangle Selection
        {
            get
            {
                var lCells = _Grid.SelectedCells.Cast<DataGridViewCell>().Where(_C => _C.ColumnIndex > 0).ToList();
                if (lCells.Count == 0) return Rectangle.Empty;
                int x = lCells.Min(_C => _C.ColumnIndex) - 1, y = lCells.Min(_C => _C.RowIndex);
                return new Rectangle(x, y, lCells.Max(_C => _C.ColumnIndex) - x, lCells.Max(_C => _C.RowIndex) - y + 1);
            }
            set
            {
                _Grid.ClearSelection();
                for (int r = value.Top; r < value.Bottom && r < _Grid.RowCount; r++)
                    for (int c = value.Left; c < value.Right && c + 1 < _Grid.ColumnCount; c++)
                        if (r >= 0 && c >= 0) _Grid.Rows[r].Cells[c + 1].Selected = true;
            }
        }
    }
    public class PivotCellEventArgs : EventArgs
    {
        public PivotCellEventArgs(int pColumnIndex, int pRowIndex) { ColumnIndex = pColumnIndex; RowIndex = pRowIndex; }
        public int ColumnIndex { get; private set; }
        public int RowIndex { get; private set; }
    }
    public class PivotGridHitInfo
    {
        public PivotGridHitInfo(PivotGridHitTest pHitTest, PivotCellEventArgs pCellInfo) { HitTest = pHitTest; CellInfo = pCellInfo; }
        public PivotGridHitTest HitTest { get; private set; }
        public PivotCellEventArgs CellInfo { get; private set; }
    }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.Utils.Menu.DXPopupMenu pMenu, PivotGridMenuType pMenuType, PivotArea pArea, PivotGridField pField) { Menu = pMenu; MenuType = pMenuType; Area = pArea; Field = pField; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; private set; }
        public PivotGridMenuType MenuType { get; private set; }
        public PivotArea Area { get; private set; }
        public PivotGridField Field { get; private set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class PivotGridMenuEventArgs : PopupMenuShowingEventArgs
    {
        public PivotGridMenuEventArgs(DevExpress.Utils.Menu.DXPopupMenu pMenu, PivotGridMenuType pMenuType, PivotArea pArea, PivotGridField pField) : base(pMenu, pMenuType, pArea, pField) { }
    }
    public delegate void PivotGridMenuEventHandler(object sender, PivotGridMenuEventArgs e);

    /// <summary>
    /// A pivot table: row and column fields group the source rows, data fields are summarized in
    /// the cells. Field buttons above the grid move fields between areas (left click) and open the
    /// field menu (right click). It hands a chart rows of Series, Arguments and Values.
    /// </summary>
    public class PivotGridControl : UserControl, ISupportInitialize, DevExpress.XtraCharts.IChartDataProvider
    {
        private readonly FlowLayoutPanel _Header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 56, AutoScroll = true, BackColor = SystemColors.ControlLight };
        private readonly DataGridView _Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect, BackgroundColor = Color.White };
        private object _DataSource;
        private int _UpdateCount;
        private DataTable _ChartData = new DataTable();

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(_Grid);
            Prefilter = new PivotGridPrefilter(this);
            OptionsChartDataSource._Changed = RefreshData;
            Controls.Add(_Grid); Controls.Add(_Header);
            _Grid.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + _Grid.Left, e.Y + _Grid.Top, e.Delta));
        }
        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridCells Cells { get; private set; }
        public PivotGridPrefilter Prefilter { get; private set; }
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event PivotGridMenuEventHandler ShowMenu;
        public event PivotFieldEventHandler FieldAreaChanged;
        public event EventHandler ShowCustomizationForm, HideCustomizationForm;
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        private Form _Customization;
        internal void OnFieldAreaChanged(PivotGridField pField) { if (FieldAreaChanged != null) FieldAreaChanged(this, new PivotFieldEventArgs(pField)); }
        /// <summary>Opens the field list: checking a field shows it in its area, unchecking hides it.</summary>
        public void FieldsCustomization()
        {
            if (_Customization != null) { _Customization.Activate(); return; }
            _Customization = new Form { Text = "PivotGrid Field List", Size = new Size(220, 300), FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent };
            var lList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var f in Fields) lList.Items.Add(f, f.Visible);
            lList.ItemCheck += (s, e) => ((PivotGridField)lList.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
            _Customization.Controls.Add(lList);
            _Customization.FormClosed += (s, e) => { _Customization = null; if (HideCustomizationForm != null) HideCustomizationForm(this, EventArgs.Empty); };
            _Customization.Show(FindForm());
            if (ShowCustomizationForm != null) ShowCustomizationForm(this, EventArgs.Empty);
        }
        /// <summary>Closes the field list.</summary>
        public void DestroyCustomization() { if (_Customization != null) _Customization.Close(); }
        public event EventHandler ChartDataChanged;
        public object DataSource { get { return _DataSource; } set { _DataSource = value; RefreshData(); } }
        /// <summary>
        /// BeginInit has an empty body in this stub, so each property set before EndInit recomputes
        /// the pivot at once; in DevExpress, BeginInit holds updates back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { RefreshData(); }
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; RefreshData(); }
        public DataView GetChartData() { return _ChartData.DefaultView; }

        public PivotGridHitInfo CalcHitInfo(Point pPoint)
        {
            Point p = _Grid.PointToClient(PointToScreen(pPoint));
            var h = _Grid.HitTest(p.X, p.Y);
            if (h.Type == DataGridViewHitTestType.Cell && h.ColumnIndex > 0) return new PivotGridHitInfo(PivotGridHitTest.Cell, new PivotCellEventArgs(h.ColumnIndex - 1, h.RowIndex));
            if (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.ColumnHeader) return new PivotGridHitInfo(PivotGridHitTest.Value, new PivotCellEventArgs(Math.Max(0, h.ColumnIndex - 1), h.RowIndex));
            return new PivotGridHitInfo(PivotGridHitTest.None, null);
        }

        /// <summary>DataSource as a view (a DataView, or a DataTable's default view), else null.</summary>
        private DataView SourceView()
        {
            object s = _DataSource;
            return s as DataView ?? (s is DataTable ? ((DataTable)s).DefaultView : null);
        }
        private DataView Source()
        {
            DataView v = SourceView();
            if (v == null) return null;
            if (string.IsNullOrEmpty(Prefilter.Criteria)) return v;
            var f = new DataView(v.Table, v.RowFilter, v.Sort, v.RowStateFilter);
            f.RowFilter = string.IsNullOrEmpty(v.RowFilter) ? Prefilter.Criteria : "(" + v.RowFilter + ") AND (" + Prefilter.Criteria + ")";
            return f;
        }
        private List<PivotGridField> FieldsIn(PivotArea pArea) { return Fields.Where(_F => _F.Visible && _F.Area == pArea).OrderBy(_F => _F.AreaIndex).ToList(); }
        /// <summary>
        /// Only DateTime values are grouped in this stub, and Alphabetical, Numeric, the age
        /// intervals and Custom pass values through unchanged; DevExpress also groups strings by
        /// their first letter and numbers into ranges under those intervals.
        /// </summary>
        private static object Group(PivotGridField f, object v)
        {
            if (!(v is DateTime)) return v;
            DateTime d = (DateTime)v;
            switch (f.GroupInterval)
            {
                case PivotGroupInterval.Date: return d.Date;
                case PivotGroupInterval.DateDay: return d.Day;
                case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
                case PivotGroupInterval.DateDayOfYear: return d.DayOfYear;
                case PivotGroupInterval.DateWeekOfMonth: return (d.Day - 1) / 7 + 1;
                case PivotGroupInterval.DateWeekOfYear: return (d.DayOfYear - 1) / 7 + 1;
                case PivotGroupInterval.DateMonth: return d.Month;
                case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                case PivotGroupInterval.DateYear: return d.Year;
                case PivotGroupInterval.Hour: return d.Hour;
                default: return v;
            }
        }
        private static string Key(IEnumerable<PivotGridField> pFields, DataRowView r)
        {
            return string.Join(" | ", pFields.Select(_F => { object v = r.Row.Table.Columns.Contains(_F.FieldName) ? Group(_F, r[_F.FieldName]) : null; return _F.ValueFormat.GetDisplayText(v); }));
        }
        private static object Summary(PivotGridField f, IEnumerable<DataRowView> pRows)
        {
            var lValues = pRows.Select(_R => _R.Row.Table.Columns.Contains(f.FieldName) ? _R[f.FieldName] : DBNull.Value).Where(_V => _V != DBNull.Value && _V != null).ToList();
            if (f.SummaryType == PivotSummaryType.Count) return lValues.Count;
            var d = lValues.Select(_V => { double x; return double.TryParse(Convert.ToString(_V), out x) ? x : double.NaN; }).Where(_X => !double.IsNaN(_X)).ToList();
            if (d.Count == 0) return null;
            double lMean = d.Average();
            switch (f.SummaryType)
            {
                case PivotSummaryType.Min: return d.Min();
                case PivotSummaryType.Max: return d.Max();
                case PivotSummaryType.Average: return lMean;
                case PivotSummaryType.Var: return d.Count > 1 ? d.Sum(_X => (_X - lMean) * (_X - lMean)) / (d.Count - 1) : 0;
                case PivotSummaryType.Varp: return d.Sum(_X => (_X - lMean) * (_X - lMean)) / d.Count;
                case PivotSummaryType.StdDev: return d.Count > 1 ? Math.Sqrt(d.Sum(_X => (_X - lMean) * (_X - lMean)) / (d.Count - 1)) : 0;
                case PivotSummaryType.StdDevp: return Math.Sqrt(d.Sum(_X => (_X - lMean) * (_X - lMean)) / d.Count);
                default: return d.Sum();
            }
        }

        /// <summary>Computes the pivot again and shows it.</summary>
        public void RefreshData()
        {
            if (_UpdateCount > 0) return;
            RefreshHeader();
            var lRowsFields = FieldsIn(PivotArea.RowArea); var lColumnFields = FieldsIn(PivotArea.ColumnArea); var lDataFields = FieldsIn(PivotArea.DataArea);
            var lTable = new DataTable();
            var lChart = new DataTable();
            lChart.Columns.Add("Series", typeof(string)); lChart.Columns.Add("Arguments", typeof(string)); lChart.Columns.Add("Values", typeof(double));
            DataView lSource = Source();
            if (lSource != null && lDataFields.Count > 0)
            {
                var lFiltered = Fields.Where(_F => _F.FilterValues.HasFilter && lSource.Table.Columns.Contains(_F.FieldName)).ToList();
                var lRows = lSource.Cast<DataRowView>().Where(_R => lFiltered.All(_F => _F.FilterValues.Allows(_R[_F.FieldName]))).ToList();
                var lRowKeys = lRows.Select(_R => Key(lRowsFields, _R)).Distinct().OrderBy(_K => _K).ToList();
                var lColumnKeys = lRows.Select(_R => Key(lColumnFields, _R)).Distinct().OrderBy(_K => _K).ToList();
                lTable.Columns.Add(string.Join(" | ", lRowsFields.Select(_F => _F.ToString())), typeof(string));
                Func<string, PivotGridField, string> lName = (c, f) => (c.Length > 0 ? c + " - " : "") + f;
                foreach (string c in lColumnKeys) foreach (var f in lDataFields) lTable.Columns.Add(lName(c, f), typeof(string));
                foreach (var f in lDataFields) lTable.Columns.Add(lName("Grand Total", f), typeof(string));
                var lByRow = lRows.GroupBy(_R => Key(lRowsFields, _R)).ToDictionary(_G => _G.Key, _G => _G.ToList());
                Action<string, List<DataRowView>, bool> lAddRow = (pKey, pRows, pTotal) =>
                {
                    DataRow lRow = lTable.NewRow();
                    lRow[0] = pKey;
                    foreach (string c in lColumnKeys)
                    {
                        var lCell = pRows.Where(_R => Key(lColumnFields, _R) == c).ToList();
                        foreach (var f in lDataFields)
                        {
                            object v = lCell.Count == 0 ? null : Summary(f, lCell);
                            lRow[lName(c, f)] = (pTotal ? f.TotalCellFormat : f.CellFormat).GetDisplayText(v);
                            if ((!pTotal || OptionsChartDataSource.ProvideRowGrandTotals) && v != null) AddChart(lChart, lColumnFields.Count == 0 ? f.ToString() : c, pKey, Convert.ToDouble(v));
                        }
                    }
                    foreach (var f in lDataFields)
                    {
                        object v = Summary(f, pRows);
                        lRow[lName("Grand Total", f)] = f.GrandTotalCellFormat.GetDisplayText(v);
                        if (OptionsChartDataSource.ProvideColumnGrandTotals && v != null && (!pTotal || OptionsChartDataSource.ProvideRowGrandTotals)) AddChart(lChart, "Grand Total", pKey, Convert.ToDouble(v));
                    }
                    lTable.Rows.Add(lRow);
                };
                foreach (string k in lRowKeys) lAddRow(k, lByRow[k], false);
                lAddRow("Grand Total", lRows, true);
            }
            _Grid.DataSource = lTable;
            foreach (DataGridViewColumn c in _Grid.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ChartData = lChart;
            if (ChartDataChanged != null) ChartDataChanged(this, EventArgs.Empty);
        }
        private void AddChart(DataTable pChart, string pColumn, string pRow, double pValue)
        {
            if (OptionsChartDataSource.ChartDataVertical) pChart.Rows.Add(pColumn, pRow, pValue); else pChart.Rows.Add(pRow, pColumn, pValue);
        }
        private void RefreshHeader()
        {
            _Header.Controls.Clear();
            foreach (PivotArea lArea in new[] { PivotArea.FilterArea, PivotArea.ColumnArea, PivotArea.RowArea, PivotArea.DataArea })
            {
                _Header.Controls.Add(new Label { Text = lArea.ToString().Replace("Area", "") + ":", AutoSize = true, Margin = new Padding(6, 8, 2, 0) });
                foreach (var f in FieldsIn(lArea))
                {
                    var lField = f;
                    var b = new Button { Text = f.ToString() + (lArea == PivotArea.DataArea ? " (" + f.SummaryType + ")" : ""), AutoSize = true, Tag = f };
                    b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowFieldMenu(lField, b, e.Location); else ShowMoveMenu(lField, b); };
                    _Header.Controls.Add(b);
                }
            }
            var lHidden = Fields.Where(_F => !_F.Visible).ToList();
            if (lHidden.Count > 0)
            {
                var lShow = new Button { Text = "Fields...", AutoSize = true };
                lShow.Click += (s, e) => { var m = new ContextMenuStrip(); foreach (var f in lHidden) { var lField = f; m.Items.Add(f.ToString(), null, (s2, e2) => lField.Visible = true); } m.Show(lShow, 0, lShow.Height); };
                _Header.Controls.Add(lShow);
            }
        }
        private void ShowMoveMenu(PivotGridField f, Control pButton)
        {
            var m = new ContextMenuStrip();
            foreach (PivotArea a in Enum.GetValues(typeof(PivotArea)))
            {
                var lArea = a;
                var lFlag = (PivotGridAllowedAreas)Enum.Parse(typeof(PivotGridAllowedAreas), a.ToString());
                if ((f.AllowedAreas & lFlag) == 0 || a == f.Area) continue;
                m.Items.Add("Move to " + a, null, (s, e) => { f.AreaIndex = Fields.Count(_F => _F.Area == lArea); f.Area = lArea; });
            }
            m.Items.Add("Filter values...", null, (s, e) => ShowFilterForm(f));
            m.Items.Add("Hide", null, (s, e) => f.Visible = false);
            m.Show(pButton, 0, pButton.Height);
        }
        /// <summary>Lists the field's values with check boxes; unchecked values go to FilterValues.</summary>
        private void ShowFilterForm(PivotGridField f)
        {
            DataView v = SourceView();
            if (v == null || !v.Table.Columns.Contains(f.FieldName)) return;
            using (var lForm = new Form { Text = f.ToString(), Size = new Size(240, 320), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow })
            {
                var lList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (string lValue in v.Cast<DataRowView>().Select(_R => Convert.ToString(_R[f.FieldName])).Distinct().OrderBy(_V => _V)) lList.Items.Add(lValue, f.FilterValues.Allows(lValue));
                var lOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                lForm.Controls.Add(lList); lForm.Controls.Add(lOk); lForm.AcceptButton = lOk;
                if (lForm.ShowDialog(this) != DialogResult.OK) return;
                f.FilterValues.ValuesExcluded = Enumerable.Range(0, lList.Items.Count).Where(_I => !lList.GetItemChecked(_I)).Select(_I => lList.Items[_I]).ToArray();
            }
        }
        private void ShowFieldMenu(PivotGridField f, Control pButton, Point pLocation)
        {
            var lMenu = new DevExpress.Utils.Menu.DXPopupMenu();
            var lArgs = new PivotGridMenuEventArgs(lMenu, PivotGridMenuType.Header, f.Area, f);
            if (PopupMenuShowing != null) PopupMenuShowing(this, lArgs);
            if (ShowMenu != null) ShowMenu(this, lArgs);
            if (lArgs.Allow) lMenu.ShowPopup(pButton, pLocation);
        }

        /// <summary>Saves the fields' areas, order, grouping and summaries, and the prefilter, as XML.</summary>
        public void SaveLayoutToStream(Stream pStream)
        {
            var x = new XElement("PivotLayout", new XAttribute("Prefilter", Prefilter.Criteria));
            foreach (var f in Fields)
                x.Add(new XElement("Field", new XAttribute("Name", f.FieldName), new XAttribute("Area", f.Area), new XAttribute("Index", f.AreaIndex), new XAttribute("Visible", f.Visible), new XAttribute("Group", f.GroupInterval), new XAttribute("Summary", f.SummaryType), new XAttribute("Excluded", string.Join("\u001f", f.FilterValues._Excluded))));
            x.Save(pStream);
        }
        /// <summary>Reads a layout written by SaveLayoutToStream.</summary>
        public void RestoreLayoutFromStream(Stream pStream)
        {
            XElement x = XElement.Load(pStream);
            BeginUpdate();
            try
            {
                Prefilter.Criteria = (string)x.Attribute("Prefilter");
                foreach (var e in x.Elements("Field"))
                {
                    var f = Fields[(string)e.Attribute("Name")];
                    if (f == null) continue;
                    f.Area = (PivotArea)Enum.Parse(typeof(PivotArea), (string)e.Attribute("Area"));
                    f.AreaIndex = (int)e.Attribute("Index");
                    f.Visible = (bool)e.Attribute("Visible");
                    f.GroupInterval = (PivotGroupInterval)Enum.Parse(typeof(PivotGroupInterval), (string)e.Attribute("Group"));
                    f.SummaryType = (PivotSummaryType)Enum.Parse(typeof(PivotSummaryType), (string)e.Attribute("Summary"));
                    string lExcluded = (string)e.Attribute("Excluded");
                    f.FilterValues.ValuesExcluded = string.IsNullOrEmpty(lExcluded) ? new object[0] : lExcluded.Split('\u001f');
                }
            }
            finally { EndUpdate(); }
        }
    }
}
