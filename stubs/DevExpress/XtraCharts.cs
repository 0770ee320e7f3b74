// Stand-in for DevExpress XtraCharts (not served here): a chart that draws bar, line, area and pie series from a data source, saves its settings as XML and reports clicked elements.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, SideBySideStackedBar, SideBySideFullStackedBar, Bar3D, StackedBar3D, FullStackedBar3D, SideBySideStackedBar3D, SideBySideFullStackedBar3D, ManhattanBar,
        Point, Bubble, Line, StackedLine, FullStackedLine, StepLine, Spline, ScatterLine, SwiftPlot, Line3D, StackedLine3D, FullStackedLine3D, StepLine3D, Spline3D,
        Pie, Doughnut, Pie3D, Doughnut3D, Funnel, Funnel3D,
        Area, StackedArea, FullStackedArea, StepArea, SplineArea, StackedSplineArea, FullStackedSplineArea, Area3D, StackedArea3D, FullStackedArea3D, StepArea3D, SplineArea3D, StackedSplineArea3D, FullStackedSplineArea3D,
        RangeBar, SideBySideRangeBar, RangeArea, RangeArea3D, RadarPoint, RadarLine, RadarArea, PolarPoint, PolarLine, PolarArea, Stock, CandleStick, Gantt, SideBySideGantt
    }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
    public enum AxisLabelResolveOverlappingMode { None, HideOverlapped, Default }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum DataFilterCondition { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual }
    public enum ConjunctionTypes { And, Or }

    public class ChartElement { }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
    public class SeriesLabelBase : ChartElement, ISupportInitialize
    {
        /// <summary>
        /// Stored but never drawn in this stub. DevExpress draws a connector line from each label
        /// to its point when it is set.
        /// </summary>
        public bool LineVisible { get; set; }
        /// <summary>Whether each point's value is written at the point.</summary>
        public bool Visible { get; set; }
        public Color TextColor { get; set; } = Color.Black;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class LegendPointOptions { public PointView PointView { get; set; } = PointView.Argument; }

    /// <summary>How a series is drawn; the class stands for the ViewType.</summary>
    public class SeriesViewBase : ChartElement
    {
        internal SeriesViewBase(ViewType pViewType) { ViewType = pViewType; }
        internal ViewType ViewType { get; private set; }
        internal static SeriesViewBase Create(ViewType pViewType)
        {
            switch (pViewType)
            {
                case ViewType.Bar: return new SideBySideBarSeriesView();
                case ViewType.StackedBar: return new StackedBarSeriesView();
                case ViewType.ManhattanBar: return new ManhattanBarSeriesView();
                case ViewType.Point: return new PointSeriesView();
                case ViewType.Line: return new LineSeriesView();
                case ViewType.StepLine: return new StepLineSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.StackedArea: return new StackedAreaSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                default: return new SeriesViewBase(pViewType);
            }
        }
    }
    public class BarSeriesView : SeriesViewBase { internal BarSeriesView(ViewType pViewType) : base(pViewType) { } }
    public class SideBySideBarSeriesView : BarSeriesView { public SideBySideBarSeriesView() : base(ViewType.Bar) { } }
    public class StackedBarSeriesView : BarSeriesView { public StackedBarSeriesView() : base(ViewType.StackedBar) { } }
    public class ManhattanBarSeriesView : BarSeriesView { public ManhattanBarSeriesView() : base(ViewType.ManhattanBar) { } }
    public class PointSeriesView : SeriesViewBase { public PointSeriesView() : base(ViewType.Point) { } internal PointSeriesView(ViewType pViewType) : base(pViewType) { } }
    public class LineSeriesView : PointSeriesView { public LineSeriesView() : base(ViewType.Line) { } internal LineSeriesView(ViewType pViewType) : base(pViewType) { } }
    public class StepLineSeriesView : LineSeriesView { public StepLineSeriesView() : base(ViewType.StepLine) { } }
    public class AreaSeriesView : SeriesViewBase { public AreaSeriesView() : base(ViewType.Area) { } internal AreaSeriesView(ViewType pViewType) : base(pViewType) { } }
    public class StackedAreaSeriesView : AreaSeriesView { public StackedAreaSeriesView() : base(ViewType.StackedArea) { } }
    public class PieSeriesView : SeriesViewBase { public PieSeriesView() : base(ViewType.Pie) { } }

    /// <summary>Keeps only the rows whose ColumnName value meets Condition against Value.</summary>
    public class DataFilter : ChartElement, ICloneable
    {
        public DataFilter() { }
        public DataFilter(string pColumnName, string pDataType, DataFilterCondition pCondition, object pValue) { ColumnName = pColumnName; DataType = pDataType; Condition = pCondition; Value = pValue; }
        public string ColumnName { get; set; } = "";
        /// <summary>
        /// Matches in this stub never reads DataType: it compares as numbers, then as dates, then
        /// as culture text order. DevExpress converts the filter value to the named type before
        /// comparing.
        /// </summary>
        public string DataType { get; set; } = "System.String";
        public DataFilterCondition Condition { get; set; }
        public object Value { get; set; }
        public object Clone() { return MemberwiseClone(); }
        internal bool Matches(DataRowView pRow)
        {
            if (string.IsNullOrEmpty(ColumnName) || !pRow.Row.Table.Columns.Contains(ColumnName)) return true;
            object v = pRow[ColumnName];
            int c;
            double a, b;
            if (double.TryParse(Convert.ToString(v), out a) && double.TryParse(Convert.ToString(Value), out b)) c = a.CompareTo(b);
            else if (v is DateTime && Value != null) { try { c = ((DateTime)v).CompareTo(Convert.ToDateTime(Value)); } catch (Exception) { c = string.Compare(Convert.ToString(v), Convert.ToString(Value), StringComparison.CurrentCulture); } }
            else c = string.Compare(Convert.ToString(v), Convert.ToString(Value), StringComparison.CurrentCulture);
            switch (Condition)
            {
                case DataFilterCondition.NotEqual: return c != 0;
                case DataFilterCondition.GreaterThan: return c > 0;
                case DataFilterCondition.GreaterThanOrEqual: return c >= 0;
                case DataFilterCondition.LessThan: return c < 0;
                case DataFilterCondition.LessThanOrEqual: return c <= 0;
                default: return c == 0;
            }
        }
    }
    /// <summary>A list of chart elements that Add returns the index of and Swap reorders.</summary>
    public class ChartCollection<T> : List<T>
    {
        internal Action _Changed;
        public new int Add(T pItem) { base.Add(pItem); Changed(); return Count - 1; }
        public new void RemoveAt(int pIndex) { base.RemoveAt(pIndex); Changed(); }
        public new void Clear() { base.Clear(); Changed(); }
        /// <summary>Exchanges the items at the two places.</summary>
        public void Swap(int pIndex1, int pIndex2) { T t = this[pIndex1]; this[pIndex1] = this[pIndex2]; this[pIndex2] = t; Changed(); }
        private void Changed() { if (_Changed != null) _Changed(); }
    }
    public class DataFilterCollection : ChartCollection<DataFilter>
    {
        public ConjunctionTypes ConjunctionMode { get; set; }
    }
    /// <summary>A line across the diagram at a value of its axis.</summary>
    public class ConstantLine : ChartElement, ICloneable
    {
        public ConstantLine() : this("Constant Line") { }
        public ConstantLine(string pName) { Name = pName; }
        public ConstantLine(string pName, object pAxisValue) : this(pName) { AxisValue = pAxisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public Color Color { get; set; } = Color.DarkRed;
        public bool Visible { get; set; } = true;
        public object Clone() { return MemberwiseClone(); }
        public override string ToString() { return Name; }
    }
    public class ConstantLineCollection : ChartCollection<ConstantLine> { }
    /// <summary>A text shown on an axis at a value, in place of the value.</summary>
    public class CustomAxisLabel : ChartElement, ICloneable
    {
        public CustomAxisLabel() : this("Custom Label") { }
        public CustomAxisLabel(string pName) { Name = pName; }
        public CustomAxisLabel(string pName, object pAxisValue) : this(pName) { AxisValue = pAxisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public object Clone() { return MemberwiseClone(); }
        public override string ToString() { return Name; }
    }
    public class CustomAxisLabelCollection : ChartCollection<CustomAxisLabel> { }
    public class XYDiagramPane : ChartElement
    {
        public XYDiagramPane() : this("Pane") { }
        public XYDiagramPane(string pName) { Name = pName; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public override string ToString() { return Name; }
    }
    public class XYDiagramPaneCollection : ChartCollection<XYDiagramPane> { }
    /// <summary>
    /// FillMode is never read when this stub draws, so the background stays plain. DevExpress fills
    /// the chart by it.
    /// </summary>
    public class RectangleFillStyle { public FillMode FillMode { get; set; } = FillMode.Solid; }
    /// <summary>
    /// Visible and Color are never drawn in this stub. DevExpress draws the chart's border by them.
    /// </summary>
    public class RectangularBorder { public bool Visible { get; set; } = true; public Color Color { get; set; } = Color.Gray; }

    /// <summary>The columns that feed the values of a series.</summary>
    public class ValueDataMemberCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> pMembers) { foreach (string m in pMembers) if (!Contains(m)) Add(m); }
    }

    /// <summary>What a series draws and from which columns.</summary>
    public class SeriesBase : ChartElement
    {
        internal ChartControl _Owner;
        internal ViewType _ViewType = ViewType.Bar;
        private SeriesViewBase _View;
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        [Browsable(false)]
        public string ValueDataMembersSerializable
        {
            get { return string.Join(";", ValueDataMembers); }
            set { ValueDataMembers.Clear(); ValueDataMembers.AddRange((value ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)); }
        }
        /// <summary>
        /// This stub never reads ArgumentScaleType and places every argument as text, in order of
        /// first appearance. DevExpress spaces numerical and date-time arguments by their values.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public LegendPointOptions LegendPointOptions { get; } = new LegendPointOptions();
        /// <summary>The drawing kind; setting one draws the series as its ViewType.</summary>
        public SeriesViewBase View
        {
            get { return _View ?? (_View = SeriesViewBase.Create(_ViewType)); }
            set { ChangeView(value.ViewType); _View = value; }
        }
        /// <summary>The rows that the series takes its points from.</summary>
        public DataFilterCollection DataFilters { get; } = new DataFilterCollection();
        /// <summary>Draws the series as another kind; the chart's diagram follows the kind.</summary>
        public void ChangeView(ViewType pViewType)
        {
            _ViewType = pViewType;
            _View = null;
            if (_Owner != null) _Owner.OnViewChanged(pViewType);
        }
    }
    public class Series : SeriesBase, ICloneable, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Series() { }
        public Series(string pName, ViewType pViewType) { Name = pName; ChangeView(pViewType); }
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        /// <summary>The text of the series in the legend (its Name when empty).</summary>
        public string LegendText { get; set; } = "";
        public bool ShowInLegend { get; set; } = true;
        /// <summary>A copy with the same settings and filters, not yet in a chart.</summary>
        public object Clone()
        {
            var c = new Series(Name, _ViewType) { Visible = Visible, LegendText = LegendText, ShowInLegend = ShowInLegend, ArgumentDataMember = ArgumentDataMember, ArgumentScaleType = ArgumentScaleType, Label = Label };
            c.ValueDataMembers.AddRange(ValueDataMembers);
            foreach (DataFilter f in DataFilters) c.DataFilters.Add((DataFilter)f.Clone());
            return c;
        }
        public override string ToString() { return Name; }
    }
    public class SeriesCollection : ChartCollection<Series>
    {
        private readonly ChartControl _Owner;
        internal SeriesCollection(ChartControl pOwner) { _Owner = pOwner; _Changed = _Owner.Invalidate; }
        public new int Add(Series pSeries) { pSeries._Owner = _Owner; return base.Add(pSeries); }
        public Series Add(string pName, ViewType pViewType) { var s = new Series(pName, pViewType); Add(s); _Owner.OnViewChanged(pViewType); return s; }
        public new void Remove(Series pSeries) { base.Remove(pSeries); _Owner.Invalidate(); }
    }
    public class Title : ChartElement
    {
        public string Text { get; set; } = "Chart Title";
        public bool Visible { get; set; } = true;
        public Font Font { get; set; } = new Font("Tahoma", 14F);
        public Color TextColor { get; set; } = Color.Black;
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public override string ToString() { return Text; }
    }
    public class ChartTitle : Title, ICloneable
    {
        public object Clone() { return new ChartTitle { Text = Text, Visible = Visible, Font = Font, TextColor = TextColor, Alignment = Alignment }; }
    }
    public class ChartTitleCollection : ChartCollection<ChartTitle> { }
    public class Legend : ChartElement
    {
        public bool Visible { get; set; } = true;
        public double MaxHorizontalPercentage { get; set; } = 100D;
        /// <summary>
        /// This stub ignores AlignmentHorizontal and AlignmentVertical and always lists the legend
        /// from the top, to the right of the plot. DevExpress places the legend by these two
        /// settings.
        /// </summary>
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color TextColor { get; set; } = Color.Black;
    }
    /// <summary>The caption of an axis, drawn beside it when Visible.</summary>
    public class AxisTitle : Title { public AxisTitle() { Text = "Axis Title"; Visible = false; Font = new Font("Tahoma", 10F); } }

    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } }
    public class AxisRange { public bool SideMarginsEnabled { get; set; } public ScrollingRange ScrollingRange { get; } = new ScrollingRange(); }
    /// <summary>
    /// Neither setting is read in this stub, so crowded argument texts are only trimmed. DevExpress
    /// hides or staggers overlapping axis labels by them.
    /// </summary>
    public class AxisLabel { public AxisLabelResolveOverlappingMode ResolveOverlappingMode { get; set; } public bool Staggered { get; set; } }
    public class Axis : ChartElement
    {
        /// <summary>Whether the axis line and its value texts are drawn.</summary>
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();
    }
    public class Diagram : ChartElement, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane("Default Pane");
        /// <summary>
        /// Stored but not drawn in this stub. DevExpress swaps the axes, giving horizontal bars,
        /// when Rotated is set.
        /// </summary>
        public bool Rotated { get; set; }
        /// <summary>
        /// EnableScrolling and EnableZooming are ignored in this stub, which never scrolls or zooms
        /// the diagram, unlike DevExpress.
        /// </summary>
        public bool EnableScrolling { get; set; }
        public bool EnableZooming { get; set; }
        /// <summary>
        /// This stub keeps and saves panes but draws every series in one plot area. DevExpress
        /// gives each pane its own area of the diagram.
        /// </summary>
        public XYDiagramPaneCollection Panes { get; } = new XYDiagramPaneCollection();
    }
    public class SimpleDiagram : Diagram { }
    public class Diagram3D : Diagram
    {
        /// <summary>
        /// These options are ignored in this stub, which draws every 3D kind flat and cannot
        /// rotate, zoom or scroll it, unlike DevExpress.
        /// </summary>
        public bool RuntimeRotation { get; set; }
        public bool RuntimeZooming { get; set; }
        public bool RuntimeScrolling { get; set; }
    }
    public class XYDiagram3D : Diagram3D { }
    public class SimpleDiagram3D : Diagram3D { }

    public class ChartOptionsPrint { public DevExpress.XtraCharts.Printing.PrintSizeMode SizeMode { get; set; } }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object pObject) { Object = pObject; }
        public object Object { get; private set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    /// <summary>A source that hands the chart rows of Series, Arguments and Values.</summary>
    internal interface IChartDataProvider
    {
        DataView GetChartData();
        event EventHandler ChartDataChanged;
    }

    /// <summary>
    /// Draws its series from DataSource rows (one series a SeriesDataMember value when that is set,
    /// built from SeriesTemplate). Clicking a title, a series or the chart raises ObjectSelected.
    /// </summary>
    public class ChartControl : UserControl, ISupportInitialize
    {
        private object _DataSource;
        private Diagram _Diagram = new XYDiagram();
        private object _Selection;
        private readonly List<Tuple<RectangleF, object>> _HitAreas = new List<Tuple<RectangleF, object>>();

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SeriesTemplate = new SeriesBase { _Owner = this };
            DoubleBuffered = true;
            BackColor = Color.White;
        }
        public SeriesCollection Series { get; private set; }
        public SeriesBase SeriesTemplate { get; private set; }
        [Browsable(false)]
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); foreach (var s in value ?? new Series[0]) Series.Add(s); } }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        /// <summary>
        /// In this stub PaletteName is only another name for AppearanceName, so setting one changes
        /// both. In DevExpress they are separate settings.
        /// </summary>
        public string PaletteName { get { return AppearanceName; } set { AppearanceName = value; } }
        public string SeriesDataMember { get; set; } = "";
        public bool RuntimeSelection { get; set; }
        public bool RuntimeHitTesting { get; set; }
        /// <summary>
        /// This stub never reads AppearanceName when drawing and always uses the fixed palette.
        /// DevExpress changes the chart's colors by the appearance.
        /// </summary>
        public string AppearanceName { get; set; } = "Default";
        public Diagram Diagram { get { return _Diagram; } set { _Diagram = value; Invalidate(); } }
        public event HotTrackEventHandler ObjectSelected;
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                var lOld = _DataSource as IChartDataProvider;
                if (lOld != null) lOld.ChartDataChanged -= OnDataChanged;
                _DataSource = value;
                var lNew = value as IChartDataProvider;
                if (lNew != null) lNew.ChartDataChanged += OnDataChanged;
                Invalidate();
            }
        }
        private void OnDataChanged(object sender, EventArgs e) { Invalidate(); }
        internal void OnViewChanged(ViewType pView)
        {
            string n = pView.ToString();
            bool l3D = n.Contains("3D") || pView == ViewType.ManhattanBar;
            bool lSimple = n.Contains("Pie") || n.Contains("Doughnut") || n.Contains("Funnel");
            Type lWanted = lSimple ? (l3D ? typeof(SimpleDiagram3D) : typeof(SimpleDiagram)) : (l3D ? typeof(XYDiagram3D) : typeof(XYDiagram));
            if (_Diagram == null || _Diagram.GetType() != lWanted) _Diagram = (Diagram)Activator.CreateInstance(lWanted);
            Invalidate();
        }
        /// <summary>
        /// Gives a fixed list of five names in this stub, whatever is set. DevExpress lists the
        /// appearances it has registered.
        /// </summary>
        public string[] GetAppearanceNames() { return new[] { "Default", "Gray", "Light", "Pastel Kit", "Nature Colors" }; }
        /// <summary>Marks an element as selected (null clears).</summary>
        public void SetObjectSelection(object pObject) { _Selection = pObject; Invalidate(); }

        private DataView Rows()
        {
            object s = _DataSource;
            var lProvider = s as IChartDataProvider;
            if (lProvider != null) return lProvider.GetChartData();
            if (s is DataTable) return ((DataTable)s).DefaultView;
            if (s is DataSet && ((DataSet)s).Tables.Count > 0) return ((DataSet)s).Tables[0].DefaultView;
            return s as DataView;
        }
        /// <summary>Series with their points: the fixed series, plus one a SeriesDataMember value.</summary>
        internal List<Tuple<SeriesBase, string, List<Tuple<string, double>>>> BuildData()
        {
            var lResult = new List<Tuple<SeriesBase, string, List<Tuple<string, double>>>>();
            DataView lRows = Rows();
            Func<SeriesBase, IEnumerable<DataRowView>, List<Tuple<string, double>>> lPoints = (s, rows) =>
            {
                var p = new List<Tuple<string, double>>();
                // This stub reads only the first non-empty value column of a series. DevExpress
                // takes several value columns for kinds such as range, bubble and stock.
                string lValue = s.ValueDataMembers.FirstOrDefault(_V => !string.IsNullOrEmpty(_V));
                if (lRows == null || string.IsNullOrEmpty(lValue) || !lRows.Table.Columns.Contains(lValue)) return p;
                bool lHasArgument = !string.IsNullOrEmpty(s.ArgumentDataMember) && lRows.Table.Columns.Contains(s.ArgumentDataMember);
                int i = 0;
                var lFilters = s.DataFilters;
                foreach (DataRowView r in rows.Where(_R => lFilters.Count == 0 || (lFilters.ConjunctionMode == ConjunctionTypes.And ? lFilters.All(_F => _F.Matches(_R)) : lFilters.Any(_F => _F.Matches(_R)))))
                {
                    double v;
                    if (r[lValue] == DBNull.Value || !double.TryParse(Convert.ToString(r[lValue]), out v)) v = 0;
                    p.Add(Tuple.Create(lHasArgument ? Convert.ToString(r[s.ArgumentDataMember]) : (++i).ToString(), v));
                }
                return p;
            };
            foreach (Series s in Series.Where(_S => _S.Visible)) lResult.Add(Tuple.Create((SeriesBase)s, string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText, lPoints(s, lRows == null ? new DataRowView[0] : lRows.Cast<DataRowView>())));
            if (lRows != null && !string.IsNullOrEmpty(SeriesDataMember) && lRows.Table.Columns.Contains(SeriesDataMember))
                foreach (var g in lRows.Cast<DataRowView>().GroupBy(_R => Convert.ToString(_R[SeriesDataMember])))
                    lResult.Add(Tuple.Create(SeriesTemplate, g.Key, lPoints(SeriesTemplate, g)));
            return lResult;
        }

        private static readonly Color[] _Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate, Color.CadetBlue, Color.OliveDrab, Color.HotPink, Color.SlateGray };
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientRectangle);
        }
        /// <summary>Draws the titles, the series and the legend into pBounds.</summary>
        internal void Render(Graphics g, Rectangle pBounds)
        {
            _HitAreas.Clear();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float y = pBounds.Top + 4;
            foreach (ChartTitle t in Titles.Where(_T => _T.Visible))
            {
                SizeF sz = g.MeasureString(t.Text, t.Font);
                float x = t.Alignment == StringAlignment.Near ? pBounds.Left + 4 : t.Alignment == StringAlignment.Far ? pBounds.Right - sz.Width - 4 : pBounds.Left + (pBounds.Width - sz.Width) / 2;
                var r = new RectangleF(x, y, sz.Width, sz.Height);
                using (var b = new SolidBrush(t.TextColor)) g.DrawString(t.Text, t.Font, b, r.Location);
                if (_Selection == t) g.DrawRectangle(Pens.Orange, r.X, r.Y, r.Width, r.Height);
                _HitAreas.Add(Tuple.Create(r, (object)t));
                y += sz.Height + 2;
            }
            var lData = BuildData();
            float lLegendWidth = Legend.Visible && lData.Count > 0 ? Math.Min(160, (float)(pBounds.Width * Legend.MaxHorizontalPercentage / 100)) : 0;
            var lPlot = new RectangleF(pBounds.Left + 40, y + 6, pBounds.Width - 50 - lLegendWidth, pBounds.Bottom - y - 30);
            if (lData.Count == 0 || lPlot.Width < 10 || lPlot.Height < 10)
            {
                g.DrawString("No data to draw", Font, Brushes.Gray, pBounds.Left + 10, y + 10);
                return;
            }
            int lLine = 0;
            for (int i = 0; i < lData.Count && lLegendWidth > 0; i++)
            {
                var lSeries = lData[i].Item1 as Series;
                if (lSeries != null && !lSeries.ShowInLegend) continue;
                var lLegendRect = new RectangleF(lPlot.Right + 10, lPlot.Top + lLine++ * 18, lLegendWidth - 12, 16);
                if (Legend.BackColor.A > 0) using (var b = new SolidBrush(Legend.BackColor)) g.FillRectangle(b, lLegendRect);
                using (var b = new SolidBrush(_Palette[i % _Palette.Length])) g.FillRectangle(b, lLegendRect.X, lLegendRect.Y + 3, 10, 10);
                using (var b = new SolidBrush(Legend.TextColor)) g.DrawString(lData[i].Item2, Font, b, lLegendRect.X + 14, lLegendRect.Y);
                _HitAreas.Add(Tuple.Create(lLegendRect, (object)lData[i].Item1));
            }
            string n = lData[0].Item1._ViewType.ToString();
            // The first series' kind decides how all series are drawn, and a pie, doughnut or
            // funnel kind draws only that first series as a full pie. Stacked, range and 3D kinds
            // fall through to plain bars, lines or areas. DevExpress draws each series by its own
            // view, with doughnut holes, funnels and real stacking.
            if (n.Contains("Pie") || n.Contains("Doughnut") || n.Contains("Funnel")) DrawPie(g, lPlot, lData[0]);
            else DrawXY(g, lPlot, lData, n.Contains("Line") || n.Contains("Spline") || n.Contains("Point") || n.Contains("Bubble") || n.Contains("Swift") || n.Contains("Radar") || n.Contains("Polar") || n.Contains("Stock") || n.Contains("Candle"), n.Contains("Area"));
        }
        private void DrawPie(Graphics g, RectangleF pPlot, Tuple<SeriesBase, string, List<Tuple<string, double>>> pSeries)
        {
            double lTotal = pSeries.Item3.Sum(_P => Math.Max(0, _P.Item2));
            float d = Math.Min(pPlot.Width, pPlot.Height);
            var r = new RectangleF(pPlot.Left + (pPlot.Width - d) / 2, pPlot.Top, d, d);
            float lAngle = -90;
            for (int i = 0; i < pSeries.Item3.Count && lTotal > 0; i++)
            {
                float lSweep = (float)(360 * Math.Max(0, pSeries.Item3[i].Item2) / lTotal);
                using (var b = new SolidBrush(_Palette[i % _Palette.Length])) g.FillPie(b, r.X, r.Y, r.Width, r.Height, lAngle, lSweep);
                double m = (lAngle + lSweep / 2) * Math.PI / 180;
                g.DrawString(pSeries.Item3[i].Item1, Font, Brushes.Black, (float)(r.X + r.Width / 2 + Math.Cos(m) * d / 3), (float)(r.Y + r.Height / 2 + Math.Sin(m) * d / 3));
                lAngle += lSweep;
            }
            _HitAreas.Add(Tuple.Create(r, (object)pSeries.Item1));
        }
        /// <summary>The axis' custom label for a value, else the value's text.</summary>
        private static string AxisText(Axis pAxis, string pValue)
        {
            var c = pAxis == null ? null : pAxis.CustomLabels.FirstOrDefault(_C => Convert.ToString(_C.AxisValue) == pValue);
            return c == null ? pValue : c.Name;
        }
        private void DrawXY(Graphics g, RectangleF pPlot, List<Tuple<SeriesBase, string, List<Tuple<string, double>>>> pData, bool pLines, bool pArea)
        {
            var lDiagram = _Diagram as XYDiagram;
            var lArguments = pData.SelectMany(_S => _S.Item3.Select(_P => _P.Item1)).Distinct().ToList();
            double lMax = Math.Max(0, pData.SelectMany(_S => _S.Item3).Select(_P => _P.Item2).DefaultIfEmpty(0).Max());
            double lMin = Math.Min(0, pData.SelectMany(_S => _S.Item3).Select(_P => _P.Item2).DefaultIfEmpty(0).Min());
            if (lMax - lMin <= 0) lMax = lMin + 1;
            Axis lAxisX = lDiagram == null ? new Axis() : lDiagram.AxisX, lAxisY = lDiagram == null ? new Axis() : lDiagram.AxisY;
            using (var p = new Pen(lAxisY.Color)) if (lAxisY.Visible) g.DrawLine(p, pPlot.Left, pPlot.Top, pPlot.Left, pPlot.Bottom);
            using (var p = new Pen(lAxisX.Color)) if (lAxisX.Visible) g.DrawLine(p, pPlot.Left, pPlot.Bottom, pPlot.Right, pPlot.Bottom);
            if (lAxisY.Title.Visible) using (var b = new SolidBrush(lAxisY.Title.TextColor)) g.DrawString(lAxisY.Title.Text, lAxisY.Title.Font, b, pPlot.Left + 4, pPlot.Top);
            if (lAxisX.Title.Visible) using (var b = new SolidBrush(lAxisX.Title.TextColor)) g.DrawString(lAxisX.Title.Text, lAxisX.Title.Font, b, new RectangleF(pPlot.Left, pPlot.Bottom - 18, pPlot.Width, 18), new StringFormat { Alignment = lAxisX.Title.Alignment });
            for (int k = 0; k <= 4; k++)
            {
                double v = lMin + (lMax - lMin) * k / 4;
                float yy = pPlot.Bottom - (float)((v - lMin) / (lMax - lMin) * pPlot.Height);
                if (lAxisY.Visible) g.DrawString(AxisText(lAxisY, v.ToString("0.##")), Font, Brushes.Black, pPlot.Left - 38, yy - 6);
                g.DrawLine(Pens.Gainsboro, pPlot.Left + 1, yy, pPlot.Right, yy);
            }
            float lSlot = pPlot.Width / Math.Max(1, lArguments.Count);
            for (int a = 0; a < lArguments.Count && lAxisX.Visible; a++)
                g.DrawString(AxisText(lDiagram == null ? null : lDiagram.AxisX, lArguments[a]), Font, Brushes.Black, new RectangleF(pPlot.Left + a * lSlot, pPlot.Bottom + 2, lSlot, 16), new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
            Func<double, float> Y = v => pPlot.Bottom - (float)((v - lMin) / (lMax - lMin) * pPlot.Height);
            if (lDiagram != null)
            {
                foreach (ConstantLine c in lDiagram.AxisY.ConstantLines.Where(_C => _C.Visible))
                {
                    double v;
                    if (!double.TryParse(Convert.ToString(c.AxisValue), out v) || v < lMin || v > lMax) continue;
                    using (var p = new Pen(c.Color, 1) { DashStyle = DashStyle.Dash }) g.DrawLine(p, pPlot.Left, Y(v), pPlot.Right, Y(v));
                    g.DrawString(c.Name, Font, Brushes.DarkRed, pPlot.Left + 2, Y(v) - 14);
                }
                foreach (ConstantLine c in lDiagram.AxisX.ConstantLines.Where(_C => _C.Visible))
                {
                    int a = lArguments.IndexOf(Convert.ToString(c.AxisValue));
                    if (a < 0) continue;
                    float x = pPlot.Left + a * lSlot + lSlot / 2;
                    using (var p = new Pen(c.Color, 1) { DashStyle = DashStyle.Dash }) g.DrawLine(p, x, pPlot.Top, x, pPlot.Bottom);
                    g.DrawString(c.Name, Font, Brushes.DarkRed, x + 2, pPlot.Top);
                }
            }
            for (int s = 0; s < pData.Count; s++)
            {
                Color c = _Palette[s % _Palette.Length];
                var lPoints = pData[s].Item3.Select(_P => new PointF(pPlot.Left + lArguments.IndexOf(_P.Item1) * lSlot + lSlot / 2, Y(_P.Item2))).ToArray();
                if (pLines || pArea)
                {
                    if (pArea && lPoints.Length > 1)
                        using (var b = new SolidBrush(Color.FromArgb(90, c))) g.FillPolygon(b, new[] { new PointF(lPoints[0].X, Y(0)) }.Concat(lPoints).Concat(new[] { new PointF(lPoints[lPoints.Length - 1].X, Y(0)) }).ToArray());
                    using (var p = new Pen(c, _Selection == pData[s].Item1 ? 4 : 2)) if (lPoints.Length > 1) g.DrawLines(p, lPoints);
                    using (var b = new SolidBrush(c)) foreach (var pt in lPoints) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                    foreach (var pt in lPoints) _HitAreas.Add(Tuple.Create(new RectangleF(pt.X - 5, pt.Y - 5, 10, 10), (object)pData[s].Item1));
                }
                else
                {
                    // Stacked kinds land here too and are drawn as side-by-side bars in this stub.
                    // DevExpress piles stacked bars on top of each other.
                    float w = lSlot * 0.8f / pData.Count;
                    for (int i = 0; i < lPoints.Length; i++)
                    {
                        float x = lPoints[i].X - lSlot * 0.4f + s * w;
                        var r = new RectangleF(x, Math.Min(lPoints[i].Y, Y(0)), Math.Max(1, w - 1), Math.Abs(Y(0) - lPoints[i].Y));
                        using (var b = new SolidBrush(c)) g.FillRectangle(b, r);
                        if (_Selection == pData[s].Item1) g.DrawRectangle(Pens.Orange, r.X, r.Y, r.Width, r.Height);
                        _HitAreas.Add(Tuple.Create(r, (object)pData[s].Item1));
                        lPoints[i] = new PointF(x + w / 2, lPoints[i].Y);
                    }
                }
                if (pData[s].Item1.Label != null && pData[s].Item1.Label.Visible)
                    using (var b = new SolidBrush(pData[s].Item1.Label.TextColor))
                        for (int i = 0; i < lPoints.Length; i++) g.DrawString(pData[s].Item3[i].Item2.ToString("0.##"), Font, b, lPoints[i].X - 10, lPoints[i].Y - 16);
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!RuntimeSelection && !RuntimeHitTesting) return;
            object lHit = _HitAreas.Where(_H => _H.Item1.Contains(e.Location)).Select(_H => _H.Item2).LastOrDefault() ?? this;
            if (RuntimeSelection) SetObjectSelection(lHit);
            if (ObjectSelected != null) ObjectSelected(this, new HotTrackEventArgs(lHit));
        }

        /// <summary>Writes the series (with filters), template, titles and the XY diagram's panes, constant lines and custom labels as XML.</summary>
        public void SaveToStream(Stream pStream)
        {
            Func<SeriesBase, XElement> lSeries = s =>
            {
                var e = new XElement(s is Series ? "Series" : "Template", new XAttribute("Name", s is Series ? ((Series)s).Name : ""), new XAttribute("View", s._ViewType), new XAttribute("Argument", s.ArgumentDataMember ?? ""), new XAttribute("Values", s.ValueDataMembersSerializable), new XAttribute("Conjunction", s.DataFilters.ConjunctionMode));
                var lSeriesItem = s as Series;
                if (lSeriesItem != null) { e.Add(new XAttribute("LegendText", lSeriesItem.LegendText ?? "")); e.Add(new XAttribute("Visible", lSeriesItem.Visible)); }
                foreach (DataFilter f in s.DataFilters) e.Add(new XElement("Filter", new XAttribute("Column", f.ColumnName ?? ""), new XAttribute("Type", f.DataType ?? ""), new XAttribute("Condition", f.Condition), new XAttribute("Value", Convert.ToString(f.Value))));
                return e;
            };
            var x = new XElement("Chart", new XAttribute("SeriesDataMember", SeriesDataMember ?? ""), new XAttribute("Appearance", AppearanceName ?? ""), lSeries(SeriesTemplate));
            foreach (Series s in Series) x.Add(lSeries(s));
            foreach (ChartTitle t in Titles) x.Add(new XElement("Title", new XAttribute("Text", t.Text ?? ""), new XAttribute("Visible", t.Visible)));
            var d = _Diagram as XYDiagram;
            if (d != null)
            {
                foreach (XYDiagramPane p in d.Panes) x.Add(new XElement("Pane", new XAttribute("Name", p.Name ?? "")));
                foreach (var a in new[] { Tuple.Create("X", d.AxisX), Tuple.Create("Y", d.AxisY) })
                {
                    foreach (ConstantLine c in a.Item2.ConstantLines) x.Add(new XElement("ConstantLine", new XAttribute("Axis", a.Item1), new XAttribute("Name", c.Name ?? ""), new XAttribute("Value", Convert.ToString(c.AxisValue))));
                    foreach (CustomAxisLabel c in a.Item2.CustomLabels) x.Add(new XElement("CustomLabel", new XAttribute("Axis", a.Item1), new XAttribute("Name", c.Name ?? ""), new XAttribute("Value", Convert.ToString(c.AxisValue))));
                }
            }
            x.Save(pStream);
        }
        /// <summary>Reads settings written by SaveToStream.</summary>
        public void LoadFromStream(Stream pStream)
        {
            XElement x = XElement.Load(pStream);
            Action<SeriesBase, XElement> lRead = (s, e) =>
            {
                s.ArgumentDataMember = (string)e.Attribute("Argument"); s.ValueDataMembersSerializable = (string)e.Attribute("Values"); s.ChangeView((ViewType)Enum.Parse(typeof(ViewType), (string)e.Attribute("View")));
                if (e.Attribute("Conjunction") != null) s.DataFilters.ConjunctionMode = (ConjunctionTypes)Enum.Parse(typeof(ConjunctionTypes), (string)e.Attribute("Conjunction"));
                s.DataFilters.Clear();
                foreach (var f in e.Elements("Filter")) s.DataFilters.Add(new DataFilter((string)f.Attribute("Column"), (string)f.Attribute("Type"), (DataFilterCondition)Enum.Parse(typeof(DataFilterCondition), (string)f.Attribute("Condition")), (string)f.Attribute("Value")));
                var lSeriesItem = s as Series;
                if (lSeriesItem != null && e.Attribute("LegendText") != null) { lSeriesItem.LegendText = (string)e.Attribute("LegendText"); lSeriesItem.Visible = (bool)e.Attribute("Visible"); }
            };
            SeriesDataMember = (string)x.Attribute("SeriesDataMember");
            AppearanceName = (string)x.Attribute("Appearance");
            var lTemplate = x.Element("Template");
            if (lTemplate != null) lRead(SeriesTemplate, lTemplate);
            Series.Clear();
            foreach (var e in x.Elements("Series")) { var s = new Series { Name = (string)e.Attribute("Name") }; Series.Add(s); lRead(s, e); }
            Titles.Clear();
            foreach (var e in x.Elements("Title")) Titles.Add(new ChartTitle { Text = (string)e.Attribute("Text"), Visible = (bool)e.Attribute("Visible") });
            var d = _Diagram as XYDiagram;
            if (d != null)
            {
                d.Panes.Clear();
                foreach (var e in x.Elements("Pane")) d.Panes.Add(new XYDiagramPane((string)e.Attribute("Name")));
                foreach (Axis a in new[] { d.AxisX, d.AxisY }) { a.ConstantLines.Clear(); a.CustomLabels.Clear(); }
                foreach (var e in x.Elements("ConstantLine")) ((string)e.Attribute("Axis") == "X" ? d.AxisX : d.AxisY).ConstantLines.Add(new ConstantLine((string)e.Attribute("Name"), (string)e.Attribute("Value")));
                foreach (var e in x.Elements("CustomLabel")) ((string)e.Attribute("Axis") == "X" ? d.AxisX : d.AxisY).CustomLabels.Add(new CustomAxisLabel((string)e.Attribute("Name"), (string)e.Attribute("Value")));
            }
            Invalidate();
        }
        public void SaveToFile(string pFileName) { using (var s = File.Create(pFileName)) SaveToStream(s); }
        public void LoadFromFile(string pFileName) { using (var s = File.OpenRead(pFileName)) LoadFromStream(s); }
        /// <summary>The chart drawn on a white bitmap of its size.</summary>
        internal Bitmap CreateImage()
        {
            var b = new Bitmap(Math.Max(200, Width), Math.Max(150, Height));
            using (var g = Graphics.FromImage(b)) { g.Clear(Color.White); Render(g, new Rectangle(0, 0, b.Width, b.Height)); }
            return b;
        }
        private DevExpress.XtraPrinting.PrintPages Pages()
        {
            var lPages = new DevExpress.XtraPrinting.PrintPages();
            using (var b = CreateImage()) lPages.AddImage(b);
            return lPages;
        }
        public void Print() { Pages().Print(); }
        /// <summary>Writes the chart as a picture of its size.</summary>
        public void ExportToImage(string pFileName, System.Drawing.Imaging.ImageFormat pFormat) { using (var b = CreateImage()) b.Save(pFileName, pFormat); }
        public void ExportToPdf(string pFileName) { Pages().ExportToPdf(pFileName); }
        public void ExportToHtml(string pFileName, DevExpress.XtraPrinting.HtmlExportOptions pOptions) { Pages().ExportToHtml(pFileName, pOptions); }
        public void ExportToMht(string pFileName, DevExpress.XtraPrinting.MhtExportOptions pOptions) { Pages().ExportToMht(pFileName, pOptions); }
        public void ShowRibbonPrintPreview() { Pages().ShowPreview(); }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}

namespace DevExpress.XtraCharts.Design
{
    /// <summary>A window listing the chart kinds, each with a picture.</summary>
    public class ViewTypesForm : System.Windows.Forms.Form
    {
        internal static readonly string[] Captions =
        {
            "Bar", "Bar Stacked", "Bar Stacked 100%", "Side By Side Bar Stacked", "Side By Side Bar Stacked 100%", "Bar 3D", "Bar 3D Stacked", "Bar 3D Stacked 100%", "Side By Side Bar 3D Stacked", "Side By Side Bar 3D Stacked 100%", "Manhattan Bar",
            "Point", "Bubble", "Line", "Line Stacked", "Line Stacked 100%", "Step Line", "Spline", "Scatter Line", "Swift Plot", "Line 3D", "Line 3D Stacked", "Line 3D Stacked 100%", "Step Line 3D", "Spline 3D",
            "Pie", "Doughnut", "Pie 3D", "Doughnut 3D", "Funnel", "Funnel 3D",
            "Area", "Area Stacked", "Area Stacked 100%", "Step Area", "Spline Area", "Spline Area Stacked", "Spline Area Stacked 100%", "Area 3D", "Area 3D Stacked", "Area 3D Stacked 100%", "Step Area 3D", "Spline Area 3D", "Spline Area 3D Stacked", "Spline Area 3D Stacked 100%",
            "Range Bar", "Side By Side Range Bar", "Range Area", "Range Area 3D", "Radar Point", "Radar Line", "Radar Area", "Polar Point", "Polar Line", "Polar Area", "Stock", "Candle Stick", "Gantt", "Side By Side Gantt"
        };
        public ViewTypesForm()
        {
            Text = "Chart Types";
            var lImages = new System.Windows.Forms.ImageList { ImageSize = new System.Drawing.Size(32, 32) };
            var lList = new System.Windows.Forms.ListView { Dock = System.Windows.Forms.DockStyle.Fill, LargeImageList = lImages };
            for (int i = 0; i < Captions.Length; i++)
            {
                lImages.Images.Add(Picture(Captions[i]));
                lList.Items.Add(new System.Windows.Forms.ListViewItem(Captions[i], i));
            }
            Controls.Add(lList);
        }
        private static System.Drawing.Bitmap Picture(string pCaption)
        {
            var b = new System.Drawing.Bitmap(32, 32);
            using (var g = System.Drawing.Graphics.FromImage(b))
            {
                g.Clear(System.Drawing.Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                if (pCaption.Contains("Pie") || pCaption.Contains("Doughnut") || pCaption.Contains("Funnel"))
                {
                    g.FillPie(System.Drawing.Brushes.SteelBlue, 3, 3, 26, 26, 0, 250); g.FillPie(System.Drawing.Brushes.IndianRed, 3, 3, 26, 26, 250, 110);
                }
                else if (pCaption.Contains("Line") || pCaption.Contains("Point") || pCaption.Contains("Bubble") || pCaption.Contains("Swift") || pCaption.Contains("Radar") || pCaption.Contains("Polar") || pCaption.Contains("Stock") || pCaption.Contains("Candle"))
                    g.DrawLines(new System.Drawing.Pen(System.Drawing.Color.SteelBlue, 2), new[] { new System.Drawing.Point(3, 26), new System.Drawing.Point(11, 14), new System.Drawing.Point(19, 20), new System.Drawing.Point(29, 5) });
                else if (pCaption.Contains("Area"))
                    g.FillPolygon(System.Drawing.Brushes.SteelBlue, new[] { new System.Drawing.Point(3, 29), new System.Drawing.Point(3, 18), new System.Drawing.Point(14, 10), new System.Drawing.Point(29, 15), new System.Drawing.Point(29, 29) });
                else { g.FillRectangle(System.Drawing.Brushes.SteelBlue, 4, 12, 7, 17); g.FillRectangle(System.Drawing.Brushes.IndianRed, 13, 5, 7, 24); g.FillRectangle(System.Drawing.Brushes.SeaGreen, 22, 17, 7, 12); }
                if (pCaption.Contains("3D")) g.DrawString("3D", new System.Drawing.Font("Tahoma", 6), System.Drawing.Brushes.Black, 0, 0);
            }
            return b;
        }
    }
}

namespace DevExpress.XtraCharts.Wizard
{
    using DevExpress.XtraCharts;

    /// <summary>Edits the chart's series: kind, argument and value columns, and its title. OK applies.</summary>
    public class ChartWizard : System.Windows.Forms.Form
    {
        private readonly ChartControl _Chart;
        private readonly List<Series> _Series;
        private readonly System.Windows.Forms.ListBox _List = new System.Windows.Forms.ListBox { Left = 10, Top = 10, Width = 150, Height = 200 };
        private readonly System.Windows.Forms.ComboBox _View = new System.Windows.Forms.ComboBox { Left = 260, Top = 10, Width = 200, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
        private readonly System.Windows.Forms.ComboBox _Argument = new System.Windows.Forms.ComboBox { Left = 260, Top = 40, Width = 200, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
        private readonly System.Windows.Forms.ComboBox _Value = new System.Windows.Forms.ComboBox { Left = 260, Top = 70, Width = 200, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
        private readonly System.Windows.Forms.TextBox _Title = new System.Windows.Forms.TextBox { Left = 260, Top = 110, Width = 200 };
        public ChartWizard(ChartControl pChart)
        {
            _Chart = pChart;
            _Series = pChart.Series.Select(_S => new Series(_S.Name, _S._ViewType) { ArgumentDataMember = _S.ArgumentDataMember, ValueDataMembersSerializable = _S.ValueDataMembersSerializable }).ToList();
            Text = "Chart Wizard";
            Size = new System.Drawing.Size(490, 300);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            _View.Items.AddRange(Enum.GetNames(typeof(ViewType)));
            var lColumns = ColumnNames();
            _Argument.Items.AddRange(lColumns); _Value.Items.AddRange(lColumns);
            foreach (var s in _Series) _List.Items.Add(s);
            _Title.Text = pChart.Titles.Count > 0 ? pChart.Titles[0].Text : "";
            _List.SelectedIndexChanged += (s, e) => ShowSeries(_List.SelectedItem as Series);
            _View.SelectedIndexChanged += (s, e) => { var c = _List.SelectedItem as Series; if (c != null && _View.SelectedItem != null) c.ChangeView((ViewType)Enum.Parse(typeof(ViewType), (string)_View.SelectedItem)); };
            _Argument.SelectedIndexChanged += (s, e) => { var c = _List.SelectedItem as Series; if (c != null) c.ArgumentDataMember = (string)_Argument.SelectedItem; };
            _Value.SelectedIndexChanged += (s, e) => { var c = _List.SelectedItem as Series; if (c != null) c.ValueDataMembersSerializable = (string)_Value.SelectedItem; };
            var lAdd = new System.Windows.Forms.Button { Text = "Add", Left = 10, Top = 215, Width = 70 };
            var lRemove = new System.Windows.Forms.Button { Text = "Remove", Left = 90, Top = 215, Width = 70 };
            lAdd.Click += (s, e) => { var n = new Series("Series " + (_Series.Count + 1), ViewType.Bar); _Series.Add(n); _List.Items.Add(n); _List.SelectedItem = n; };
            lRemove.Click += (s, e) => { var c = _List.SelectedItem as Series; if (c != null) { _Series.Remove(c); _List.Items.Remove(c); } };
            var ok = new System.Windows.Forms.Button { Text = "OK", Left = 300, Top = 215, DialogResult = System.Windows.Forms.DialogResult.OK };
            var cancel = new System.Windows.Forms.Button { Text = "Cancel", Left = 385, Top = 215, DialogResult = System.Windows.Forms.DialogResult.Cancel };
            ok.Click += (s, e) => Apply();
            foreach (var l in new[] { Tuple.Create("View", 13), Tuple.Create("Argument", 43), Tuple.Create("Value", 73), Tuple.Create("Title", 113) })
                Controls.Add(new System.Windows.Forms.Label { Text = l.Item1, Left = 180, Top = l.Item2, Width = 75 });
            Controls.AddRange(new System.Windows.Forms.Control[] { _List, _View, _Argument, _Value, _Title, lAdd, lRemove, ok, cancel });
            AcceptButton = ok; CancelButton = cancel;
            if (_List.Items.Count > 0) _List.SelectedIndex = 0;
        }
        private string[] ColumnNames()
        {
            object s = _Chart.DataSource;
            DataTable t = s is DataView ? ((DataView)s).Table : s as DataTable;
            return t == null ? new string[0] : t.Columns.Cast<DataColumn>().Select(_C => _C.ColumnName).ToArray();
        }
        private void ShowSeries(Series pSeries)
        {
            if (pSeries == null) return;
            _View.SelectedItem = pSeries._ViewType.ToString();
            _Argument.SelectedItem = pSeries.ArgumentDataMember;
            _Value.SelectedItem = pSeries.ValueDataMembers.FirstOrDefault();
        }
        private void Apply()
        {
            _Chart.Series.Clear();
            foreach (var s in _Series) _Chart.Series.Add(s);
            if (_Chart.Titles.Count == 0 && _Title.Text.Length > 0) _Chart.Titles.Add(new ChartTitle());
            if (_Chart.Titles.Count > 0) _Chart.Titles[0].Text = _Title.Text;
            _Chart.Invalidate();
        }
    }
}

// Named by a caller's using directive; nothing of it is called.
namespace DevExpress.XtraCharts.Native { }
