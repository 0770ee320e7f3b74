// Stand-in for DevExpress XtraReports (not served here): report controls and bands that lay out their bricks on bitmap pages, one detail band a data row.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    /// <summary>Where a report element takes its look from.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>Fills a property of a report control from a data column.</summary>
    public class XRBinding
    {
        public XRBinding(string pPropertyName, object pDataSource, string pDataMember) : this(pPropertyName, pDataSource, pDataMember, "") { }
        public XRBinding(string pPropertyName, object pDataSource, string pDataMember, string pFormatString) { PropertyName = pPropertyName; DataSource = pDataSource; DataMember = pDataMember; FormatString = pFormatString; }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }
    public class XRBindingCollection : Collection<XRBinding> { }
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl _Owner;
        internal XRControlCollection(XRControl pOwner) { _Owner = pOwner; }
        public void AddRange(XRControl[] pControls) { foreach (var c in pControls) Add(c); }
        protected override void InsertItem(int pIndex, XRControl pItem) { pItem.Parent = _Owner; base.InsertItem(pIndex, pItem); }
    }

    /// <summary>An element of a report; it makes a brick and fills it from its state.</summary>
    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Times New Roman", 9.75F);
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public PaddingInfo Padding { get; set; }
        public bool Visible { get; set; } = true;
        public float WidthF { get; set; } = 100F;
        public float HeightF { get; set; } = 23F;
        public PointF LocationF { get; set; }
        public DevExpress.Utils.PointFloat LocationFloat { get { return new DevExpress.Utils.PointFloat(LocationF.X, LocationF.Y); } set { LocationF = new PointF(value.X, value.Y); } }
        public SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { WidthF = value.Width; HeightF = value.Height; } }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();

        /// <summary>The brick this control prints as.</summary>
        protected virtual VisualBrick CreateBrick(VisualBrick[] childrenBricks) { return new TextBrick(); }
        /// <summary>Copies the control's state into its brick.</summary>
        protected virtual void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps)
        {
            brick.Rect = new RectangleF(LocationF, SizeF);
            brick.BackColor = BackColor; brick.Padding = Padding;
            var t = brick as TextBrick;
            if (t != null) { t.Text = Text; t.Font = Font; t.ForeColor = ForeColor; t.TextAlignment = TextAlignment; }
        }
        /// <summary>Applies the bindings from a data row, then makes the filled brick.</summary>
        internal VisualBrick MakeBrick(DataRowView pRow, PrintingSystemBase ps, int pPage, int pPageCount)
        {
            if (pRow != null)
            {
                foreach (XRBinding b in DataBindings)
                {
                    if (string.IsNullOrEmpty(b.DataMember)) continue;
                    string lColumn = b.DataMember.Contains('.') && !pRow.Row.Table.Columns.Contains(b.DataMember) ? b.DataMember.Substring(b.DataMember.LastIndexOf('.') + 1) : b.DataMember;
                    if (!pRow.Row.Table.Columns.Contains(lColumn)) continue;
                    object v = pRow[lColumn];
                    var p = GetType().GetProperty(b.PropertyName);
                    if (p == null || !p.CanWrite) continue;
                    if (p.PropertyType == typeof(string)) p.SetValue(this, v == DBNull.Value ? "" : string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(v) : string.Format(b.FormatString.Contains("{") ? b.FormatString : "{0:" + b.FormatString + "}", v));
                    else if (v != DBNull.Value) { try { p.SetValue(this, Convert.ChangeType(v, p.PropertyType)); } catch (Exception) { if (p.PropertyType.IsInstanceOfType(v)) p.SetValue(this, v); } }
                }
            }
            var lPageInfo = this as XRPageInfo;
            if (lPageInfo != null) lPageInfo.Fill(pPage, pPageCount);
            VisualBrick lBrick = CreateBrick(new VisualBrick[0]);
            PutStateToBrick(lBrick, ps);
            return lBrick;
        }
    }
    public class XRFieldEmbeddableControl : XRControl { }
    public class XRLabel : XRFieldEmbeddableControl { }
    /// <summary>Prints page numbers or the date.</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        internal void Fill(int pPage, int pPageCount)
        {
            // For NumberOfTotal the format gets one argument, the ready text "page / total",
            // unlike DevExpress, where the format gets the page number as {0} and the page count
            // as {1}.
            object v = PageInfo == PageInfo.DateTime ? (object)DateTime.Now : PageInfo == PageInfo.UserName ? Environment.UserName : PageInfo == PageInfo.NumberOfTotal ? string.Format("{0} / {1}", pPage, pPageCount) : PageInfo == PageInfo.Total ? (object)pPageCount : pPage;
            Text = string.IsNullOrEmpty(Format) ? Convert.ToString(v) : string.Format(Format, v);
        }
    }

    public class Band : XRControl { public Band() { HeightF = 100F; } }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport _Owner;
        internal BandCollection(XtraReport pOwner) { _Owner = pOwner; }
        public void AddRange(Band[] pBands) { foreach (var b in pBands) Add(b); }
        protected override void InsertItem(int pIndex, Band pItem) { pItem.Parent = _Owner; base.InsertItem(pIndex, pItem); }
    }

    /// <summary>A report: page header and footer on each page, the detail band once a data row.</summary>
    public class XtraReport : Band, ISupportInitialize
    {
        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string Version { get; set; }
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystem();
        public void BeginInit() { }
        public void EndInit() { }

        private DataView Rows()
        {
            object s = DataSource;
            var lSet = s as DataSet;
            // A DataSet always gives its first table here; DevExpress picks the table named by the
            // report's DataMember property, which this stub does not have.
            if (lSet != null) s = lSet.Tables.Count > 0 ? lSet.Tables[0] : null;
            if (s is DataTable) return ((DataTable)s).DefaultView;
            return s as DataView;
        }
        private T Find<T>() where T : Band { return Bands.OfType<T>().FirstOrDefault(_B => _B.Visible); }
        /// <summary>Lays the bands out on pages.</summary>
        public void CreateDocument()
        {
            DataView lRows = Rows();
            var lHeader = Find<PageHeaderBand>(); var lFooter = Find<PageFooterBand>(); var lDetail = Find<DetailBand>();
            float lTop = Margins.Top, lBottom = PageHeight - Margins.Bottom - (lFooter != null ? lFooter.HeightF : 0);
            float lPerPage = lDetail == null || lDetail.HeightF <= 0 ? 1 : Math.Max(1, (float)Math.Floor((lBottom - lTop - (lHeader != null ? lHeader.HeightF : 0)) / lDetail.HeightF));
            int lCount = lRows == null ? 1 : Math.Max(1, lRows.Count);
            int lPageCount = (int)Math.Ceiling(lCount / lPerPage);
            var lPages = new PrintPages { PageSize = new Size(PageWidth, PageHeight), Margins = Margins };
            int lRow = 0;
            for (int lPage = 1; lPage <= lPageCount; lPage++)
            {
                using (var g = Graphics.FromImage(lPages.NewPage()))
                {
                    float y = lTop;
                    DataRowView lFirst = lRows != null && lRow < lRows.Count ? lRows[lRow] : null;
                    if (lHeader != null) { DrawBand(g, lHeader, y, lFirst, lPage, lPageCount); y += lHeader.HeightF; }
                    while (lDetail != null && y + lDetail.HeightF <= lBottom + 0.5f && (lRows == null ? lRow < 1 : lRow < lRows.Count))
                    {
                        DrawBand(g, lDetail, y, lRows == null ? null : lRows[lRow], lPage, lPageCount);
                        y += lDetail.HeightF; lRow++;
                    }
                    if (lFooter != null) DrawBand(g, lFooter, lBottom, lFirst, lPage, lPageCount);
                }
            }
            PrintingSystem.Pages = lPages;
        }
        private void DrawBand(Graphics g, Band pBand, float pTop, DataRowView pRow, int pPage, int pPageCount)
        {
            foreach (XRControl c in pBand.Controls)
            {
                if (!c.Visible) continue;
                VisualBrick b = c.MakeBrick(pRow, PrintingSystem, pPage, pPageCount);
                b.Draw(g, new PointF(Margins.Left, pTop));
            }
        }
        public void ShowPreview() { CreateDocument(); PrintingSystem.Pages.ShowPreview(); }
        public void Print() { CreateDocument(); PrintingSystem.Pages.Print(); }

        /// <summary>Writes the layout as XML: the page settings, then each band with its controls and their bindings.</summary>
        public void SaveLayout(Stream pStream)
        {
            // The XML written here is this stub's own form, with one Control element for each
            // control and one attribute for each property, not the layout format DevExpress
            // writes, so LoadLayout reads back only what this method saved. The data source is not
            // written; on load, each binding gets the report's current DataSource.
            XElement x = WriteControl(this, Bands);
            x.Add(new XAttribute("PageWidth", PageWidth), new XAttribute("PageHeight", PageHeight), new XAttribute("PaperKind", PaperKind), new XAttribute("Version", Version ?? ""),
                new XAttribute("Margins", string.Join(",", Margins.Left, Margins.Right, Margins.Top, Margins.Bottom)));
            x.Save(pStream);
        }
        /// <summary>Reads a layout written by SaveLayout: the bands and controls read replace the report's own.</summary>
        public void LoadLayout(Stream pStream)
        {
            XElement x = XElement.Load(pStream);
            ReadControl(x, this);
            PageWidth = (int)x.Attribute("PageWidth");
            PageHeight = (int)x.Attribute("PageHeight");
            PaperKind = (PaperKind)Enum.Parse(typeof(PaperKind), (string)x.Attribute("PaperKind"));
            Version = (string)x.Attribute("Version");
            int[] m = ((string)x.Attribute("Margins")).Split(',').Select(int.Parse).ToArray();
            Margins = new Margins(m[0], m[1], m[2], m[3]);
            Bands.Clear();
            foreach (XElement e in x.Elements("Control")) Bands.Add((Band)NewControl(e, typeof(Band)));
        }
        private static XElement WriteControl(XRControl c, IEnumerable<XRControl> pChildren)
        {
            var x = new XElement("Control", new XAttribute("Type", c.GetType().Name), new XAttribute("Name", c.Name ?? ""), new XAttribute("Text", c.Text ?? ""),
                new XAttribute("FontName", c.Font.OriginalFontName ?? c.Font.Name), new XAttribute("FontSize", c.Font.Size), new XAttribute("FontStyle", c.Font.Style), new XAttribute("FontUnit", c.Font.Unit),
                new XAttribute("ForeColor", c.ForeColor.ToArgb()), new XAttribute("BackColor", c.BackColor.ToArgb()), new XAttribute("TextAlignment", c.TextAlignment),
                new XAttribute("Padding", string.Join(",", c.Padding.Left, c.Padding.Right, c.Padding.Top, c.Padding.Bottom, System.Xml.XmlConvert.ToString(c.Padding.Dpi))),
                new XAttribute("Visible", c.Visible), new XAttribute("X", c.LocationF.X), new XAttribute("Y", c.LocationF.Y), new XAttribute("Width", c.WidthF), new XAttribute("Height", c.HeightF));
            var lPageInfo = c as XRPageInfo;
            if (lPageInfo != null) x.Add(new XAttribute("PageInfo", lPageInfo.PageInfo), new XAttribute("Format", lPageInfo.Format ?? ""));
            foreach (XRBinding b in c.DataBindings) x.Add(new XElement("Binding", new XAttribute("PropertyName", b.PropertyName), new XAttribute("DataMember", b.DataMember ?? ""), new XAttribute("FormatString", b.FormatString ?? "")));
            foreach (XRControl lChild in pChildren) x.Add(WriteControl(lChild, lChild.Controls));
            return x;
        }
        private void ReadControl(XElement x, XRControl c)
        {
            c.Name = (string)x.Attribute("Name");
            c.Text = (string)x.Attribute("Text");
            c.Font = new Font((string)x.Attribute("FontName"), (float)x.Attribute("FontSize"), (FontStyle)Enum.Parse(typeof(FontStyle), (string)x.Attribute("FontStyle")), (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), (string)x.Attribute("FontUnit")));
            c.ForeColor = Color.FromArgb((int)x.Attribute("ForeColor"));
            c.BackColor = Color.FromArgb((int)x.Attribute("BackColor"));
            c.TextAlignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), (string)x.Attribute("TextAlignment"));
            string[] p = ((string)x.Attribute("Padding")).Split(',');
            c.Padding = new PaddingInfo(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]), System.Xml.XmlConvert.ToSingle(p[4]));
            c.Visible = (bool)x.Attribute("Visible");
            c.LocationF = new PointF((float)x.Attribute("X"), (float)x.Attribute("Y"));
            c.SizeF = new SizeF((float)x.Attribute("Width"), (float)x.Attribute("Height"));
            var lPageInfo = c as XRPageInfo;
            if (lPageInfo != null && x.Attribute("PageInfo") != null)
            {
                lPageInfo.PageInfo = (PageInfo)Enum.Parse(typeof(PageInfo), (string)x.Attribute("PageInfo"));
                lPageInfo.Format = (string)x.Attribute("Format");
            }
            c.DataBindings.Clear();
            foreach (XElement b in x.Elements("Binding")) c.DataBindings.Add(new XRBinding((string)b.Attribute("PropertyName"), DataSource, (string)b.Attribute("DataMember"), (string)b.Attribute("FormatString")));
        }
        private XRControl NewControl(XElement x, Type pKind)
        {
            Type t = typeof(XRControl).Assembly.GetType(typeof(XRControl).Namespace + "." + (string)x.Attribute("Type"));
            if (t == null || !pKind.IsAssignableFrom(t)) throw new InvalidDataException("Not a report " + pKind.Name.ToLowerInvariant() + ": " + (string)x.Attribute("Type"));
            var c = (XRControl)Activator.CreateInstance(t);
            ReadControl(x, c);
            foreach (XElement e in x.Elements("Control")) c.Controls.Add(NewControl(e, typeof(XRControl)));
            return c;
        }
    }
}
