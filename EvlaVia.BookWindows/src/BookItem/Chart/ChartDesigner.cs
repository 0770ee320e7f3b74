/*
 * Provides a chart editor over one book table: the chart is drawn in aMainChart, its parts are
 * listed in aChartObjectList, and the selected part is edited in two property grids. LoadTable
 * stores the table, hands the chart to the object list and calls RefreshData, which takes rows
 * from PresetDataSet when it holds the table and otherwise from the book file, drops columns a
 * chart cannot use, prunes series bindings and then binds the chart. Menu and list handlers change
 * the chart's collections, then rebuild the object list and reselect the affected item; that
 * selection event picks the object both grids show. LoadChart and GetChart turn the chart layout
 * into bytes and back, and PerformAction prints or exports it. _Table is the shared state:
 * RefreshData does nothing until LoadTable has set it, and GetChart and HTML/MHT export read it.
 */
namespace EvlaVia.BookWindows.BookItem.Chart {
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;

    using EvlaVia.BookCore;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookCore.Book.Plugin;
    using EvlaVia.BookCore.Book.View;
    using EvlaVia.BookCore.VistaDBBook;
    using EvlaVia.BookWindows.Utils;
    using EvlaVia.BookWindows.Base;
    using EvlaVia.BookWindows.Dev;
    using static EvlaVia.BookWindows.Layout.DragItem;

    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraVerticalGrid.Rows;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class ChartDesigner : Base.UserControl, IDesigner, IViewer, IDisposable {

        #region Member Variables

        /// <summary>
        /// Backing store for the BaseData property; nothing else in this class reads or writes it.
        /// </summary>
        private BaseData _BaseData = null;

        /// <summary>
        /// Table the chart is built on. It is set by LoadTable and read by RefreshData (which
        /// returns at once while it is null), by GetChart for TableIndex, and by the HTML and MHT
        /// exports for the document title.
        /// </summary>
        private Table _Table = null;
        private BookCore.Book.View.View _View = null;

        /// <summary>
        /// Running number used in new series names. It starts at 1 and is post-incremented by every
        /// add and every series copy, whatever the series type, so a Bar then a Line become "Bar
        /// Series 1" and "Line Series 2". It is never read back from a loaded chart, so numbering
        /// restarts at 1 for each designer instance.
        /// </summary>
        private int _SeriesCount = 1;
        /// <summary>
        /// Running number for new title names, shared by adding and copying titles; the first title
        /// created is "Title 1", the next "Title 2".
        /// </summary>
        private int _TitlesCount = 1;
        /// <summary>
        /// Backing store for PresetDataSet; while null, RefreshData always reads from the book
        /// file.
        /// </summary>
        private DataSet _PresetDataSet = null;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent only builds the fixed layout and menus; the per-chart-type buttons
        /// of the Add menu are created later in OnLoad.
        /// </summary>
        public ChartDesigner() {
            InitializeComponent();
        }
        #endregion

        #region Form Event

        /// <summary>
        /// Fills the Add submenu with one button per key of ChartImageList, so the image list is
        /// also the list of chart types the user can add.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Counts the buttons added so far; only the first one (No == 0) starts a new group.
            int No = 0;

            // The nine keys set in the designer ("Bar" through "Pie") become button captions, and
            // OnAddChartItemClick matches on exactly those captions, so renaming a key also needs
            // a matching change there.
            foreach(string imgName in ChartImageList.Images.Keys) {
                BarLargeButtonItem oBarButton = new BarLargeButtonItem();
                oBarButton.Caption = imgName;
                oBarButton.LargeGlyph = ChartImageList.Images[imgName];
                oBarButton.Glyph = ChartImageList.Images[imgName];
                // Every generated button shares one click handler, which tells the chart types
                // apart by caption.
                oBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnAddChartItemClick);
                // Registering the item with the bar manager comes before linking it into the
                // submenu.
                this.aMainBar.Items.Add(oBarButton);

                DevExpress.XtraBars.BarItemLink link = this.aMenuChartAddSeries.AddItem(oBarButton);
                // BeginGroup on the first chart-type link draws a separator between the fixed
                // Title/Pane/Axis entries and the generated chart types.
                if (No == 0) {
                    link.BeginGroup = true;
                }
                No++;
            }

            // Sets the control's background to the current skin's control colour.
            this.BackColor = Skin.GetSkinColor(DevExpress.Skins.CommonColors.Control);
        }

        /// <summary>
        /// Adds one series to the chart for a chart-type button from the Add menu; it picks the
        /// ViewType by comparing the button caption case-insensitively with each known caption.
        /// </summary>
        private void OnAddChartItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            // Only BarLargeButtonItem clicks are handled; any other item type does nothing at all.
            if (e.Item is DevExpress.XtraBars.BarLargeButtonItem) {
                DevExpress.XtraBars.BarLargeButtonItem oBarButton = e.Item as DevExpress.XtraBars.BarLargeButtonItem;

                // The third argument true makes string.Compare ignore case, so "bar" and "BAR"
                // both match; exactly one branch can match for a given caption.
                if (string.Compare(oBarButton.Caption, "Bar", true) == 0) {
                    // Series.Add creates the series with this name and view type and appends it,
                    // so it ends up at index Count - 1.
                    aMainChart.Series.Add(String.Format("Bar Series {0}", _SeriesCount++), ViewType.Bar);
                }
                else if (string.Compare(oBarButton.Caption, "Bar Stacked", true) == 0) {
                    aMainChart.Series.Add(String.Format("Bar Stacked Series {0}", _SeriesCount++), ViewType.StackedBar);
                }
                else if (string.Compare(oBarButton.Caption, "Line", true) == 0) {
                    aMainChart.Series.Add(String.Format("Line Series {0}", _SeriesCount++), ViewType.Line);
                }
                else if (string.Compare(oBarButton.Caption, "Area", true) == 0) {
                    aMainChart.Series.Add(String.Format("Area Series {0}", _SeriesCount++), ViewType.Area);
                }
                else if (string.Compare(oBarButton.Caption, "Area Stacked", true) == 0) {
                    aMainChart.Series.Add(String.Format("Area Stacked Series {0}", _SeriesCount++), ViewType.StackedArea);
                }
                else if (string.Compare(oBarButton.Caption, "Pie", true) == 0) {
                    aMainChart.Series.Add(String.Format("Pie Series {0}", _SeriesCount++), ViewType.Pie);
                }
                else if (string.Compare(oBarButton.Caption, "Point", true) == 0) {
                    aMainChart.Series.Add(String.Format("Point Series {0}", _SeriesCount++), ViewType.Point);
                }
                else if (string.Compare(oBarButton.Caption, "Manhattan Bar", true) == 0) {
                    aMainChart.Series.Add(String.Format("Manhattan Bar Series {0}", _SeriesCount++), ViewType.ManhattanBar);
                }
                else if (string.Compare(oBarButton.Caption, "Step Line", true) == 0) {
                    aMainChart.Series.Add(String.Format("Step Line Series {0}", _SeriesCount++), ViewType.StepLine);
                }

                // Runs even when no caption matched; in that case nothing was added and the
                // existing last series is selected instead.
                aChartObjectList.RefreshChartObjectList(aMainChart);
                // The new series was appended, so Count - 1 is its index; selecting it raises
                // ChartSelectedChanged, which loads it into the property grids.
                aChartObjectList.SelectCollectionIndex("Series", aMainChart.Series.Count - 1);

            }
        }

        /// <summary>
        /// Appends a new title named from _TitlesCount (for example "Title 3" on the third add) and
        /// selects it in the object list so its properties open at once.
        /// </summary>
        private void aMenuAddTitle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ChartTitle newTitle = new ChartTitle();
            newTitle.Text = String.Format("Title {0}", _TitlesCount++);
            aMainChart.Titles.Add(newTitle);

            aChartObjectList.RefreshChartObjectList(aMainChart);
            aChartObjectList.SelectCollectionIndex("Titles", aMainChart.Titles.Count - 1);

        }

        private void aMenuAddPane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        #endregion

        #region Interface

        /// <summary>
        /// Switches between a view-only chart and full editing. Read-only hides the table,
        /// structure and Add menus, collapses the splitter so only the chart panel (Panel1) shows,
        /// and hides the name panel; editable mode shows all of them again.
        /// </summary>
        public void SetReadOnly(bool pReadOnly) {

            if (pReadOnly) {
                aMenuFileChangeTable.Visibility = BarItemVisibility.Never;
                aMenuFileImportStructure.Visibility = BarItemVisibility.Never;
                aMenuFileExportStructure.Visibility = BarItemVisibility.Never;
                aMenuChartAddSeries.Visibility = BarItemVisibility.Never;
                // Showing only Panel1 hides the object list and property grids held in Panel2.
                aMainSplitter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                aMainPanel.Visible = false;
            } else {
                aMenuFileChangeTable.Visibility = BarItemVisibility.Always;
                // The import and export entries start hidden in the designer and become visible
                // only through this editable branch.
                aMenuFileImportStructure.Visibility = BarItemVisibility.Always;
                aMenuFileExportStructure.Visibility = BarItemVisibility.Always;
                aMenuChartAddSeries.Visibility = BarItemVisibility.Always;
                aMainSplitter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                aMainPanel.Visible = true;
            }
        }

        /// <summary>
        /// Must be called before RefreshData can show anything: it stores the table, shows its
        /// caption as the splitter caption, lets the object list load the chart against the table
        /// and then reads the data.
        /// </summary>
        public void LoadTable(Table pTable) {
            _Table = pTable;
            aMainSplitter.Text = _Table.Caption;

            // Runs before RefreshData, so the object list already holds the chart when the data
            // source is assigned.
            aChartObjectList.LoadChart(aMainChart, pTable);

            RefreshData();

        }

        /// <summary>
        /// Rebuilds the object list from the chart's current state without touching the data
        /// source.
        /// </summary>
        public void RefreshChart() {
            aChartObjectList.RefreshChartObjectList(aMainChart);
        }

        #endregion

        #region IDesigner Members

        /// <summary>
        /// Plugin object exposed through IDesigner; stored and returned as given.
        /// </summary>
        public BaseData BaseData {
            get { return _BaseData; }
            set { _BaseData = value; }
        }

        /// <summary>
        /// Always reports the chart as valid; Browsable(false) keeps it out of property grids.
        /// </summary>
        [Category("Book.General")]
        [Browsable(false)]
        public bool IsValidated { get { return true; } }

        /// <summary>
        /// Reloads the table's rows into the chart. Columns a chart cannot use are dropped first,
        /// then every series binding that names a column no longer present is cleared or removed,
        /// and only after that is the table set as the chart's data source.
        /// </summary>
        public void RefreshData() {

            // Without a table there is nothing to read, so the chart keeps its current data
            // source.
            if (_Table == null) return;

            this.Cursor = Cursors.WaitCursor;

            try {
                // The connection is opened for the table's book file and disposed when the block
                // ends; it is opened even when the preset data set supplies the rows.
                using (BookDB bd = new BookDB(_Table.Owner.FileFullName, "", true)) {
                    DataTable dtSource = new DataTable();
                    // A preset table is used only when its name matches _Table.GetTableName();
                    // Copy gives a separate table, so the column removals below leave the preset
                    // untouched.
                    if (PresetDataSet != null && PresetDataSet.Tables.Contains(_Table.GetTableName())) {
                        dtSource = PresetDataSet.Tables[_Table.GetTableName()].Copy();
                    }
                    else {
                        dtSource = BookData.ReadTable(bd, _Table, "", "");
                    }
                    // The table name shown to the chart is the caption rather than the stored
                    // table name.
                    dtSource.TableName = _Table.Caption;
                    // The book's internal id columns and the "$_check" column are removed so they
                    // cannot be chosen as argument or value members.
                    if (dtSource.Columns.Contains(Book.AutoIDFieldName))
                        dtSource.Columns.Remove(Book.AutoIDFieldName);
                    if (dtSource.Columns.Contains(Book.AutoIDParentFieldName))
                        dtSource.Columns.Remove(Book.AutoIDParentFieldName);
                    if (dtSource.Columns.Contains("$_check"))
                        dtSource.Columns.Remove("$_check");

                    // The columns are copied into an array first because removing from
                    // dtSource.Columns while a foreach runs over that same collection would throw.
                    DataColumn[] oColumns = new DataColumn[dtSource.Columns.Count];
                    dtSource.Columns.CopyTo(oColumns, 0);
                    foreach (DataColumn ocolumn in oColumns) {
                        Type oType = typeof(byte[]);
                        // Binary (byte[]) and boolean columns are dropped as well, so neither can
                        // be bound to a series.
                        if (ocolumn.DataType == oType) {
                            dtSource.Columns.Remove(ocolumn);
                        }
                        else if (ocolumn.DataType == typeof(bool)) {
                            dtSource.Columns.Remove(ocolumn);
                        }
                    }

                    // Each series is checked against the columns that remain, so none is left
                    // bound to a missing column.
                    foreach (Series oSeries in aMainChart.Series) {
                        if (!string.IsNullOrEmpty(oSeries.ArgumentDataMember)) {
                            // A missing argument column is cleared to "" rather than removing the
                            // series.
                            if (!dtSource.Columns.Contains(oSeries.ArgumentDataMember)) {
                                oSeries.ArgumentDataMember = "";
                            }
                        }

                        // Positions of value members whose column is gone are collected first and
                        // removed afterwards, since removing inside the loop would change the
                        // collection being enumerated.
                        List<int> oRemoveList = new List<int>();
                        int i = 0;
                        foreach (string str in oSeries.ValueDataMembers) {
                            if (!string.IsNullOrEmpty(str)) {
                                if (!dtSource.Columns.Contains(str)) {
                                    oRemoveList.Add(i);
                                }
                            }
                            i++;
                        }
                        // Removing from the highest index down keeps the lower indices valid: for
                        // stale positions 0 and 2, removing 2 then 0 works, while removing 0 first
                        // would shift the old item 2 to index 1.
                        oRemoveList.Reverse();
                        foreach (int idx in oRemoveList) {
                            oSeries.ValueDataMembers.RemoveAt(idx);
                        }

                        // Same collect-then-remove-in-reverse pass, this time for data filters
                        // whose ColumnName is no longer in the table.
                        i = 0;
                        oRemoveList.Clear();
                        foreach (DataFilter of in oSeries.DataFilters) {
                            if (!string.IsNullOrEmpty(of.ColumnName)) {
                                if (!dtSource.Columns.Contains(of.ColumnName)) {
                                    oRemoveList.Add(i);
                                }
                            }
                            i++;
                        }
                        oRemoveList.Reverse();
                        foreach (int idx in oRemoveList) {
                            oSeries.DataFilters.RemoveAt(idx);
                        }
                    }

                    // Assigned last, after the pruning above, so the chart only ever binds to
                    // members that exist in dtSource.
                    this.aMainChart.DataSource = dtSource;

                }
            }
            catch(Exception exc) {
                // Any failure while reading or binding is reported to the user with the exception
                // text instead of being thrown to the caller.
                Common.ShowMessage("Cannot open the chart!", Common.MessageType.Alert, exc.Message);
            }

            // Restored after both the success and the caught-exception paths.
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Chart

        /// <summary>
        /// The chart's display name; it lives only in the aName text box, and GetChart copies it
        /// into ChartData.Caption.
        /// </summary>
        [Browsable(true), Category("Book.General")]
        public string Caption {
            get { return aName.Text; }
            set { aName.Text = value; }
        }


        /// <summary>
        /// Guarantees at least one title and puts pTitle into the first one; a title created here
        /// gets an 18-point bold font in the control's font family, while an existing first title
        /// keeps its font.
        /// </summary>
        public void SetChartTitle(string pTitle) {
            if (aMainChart.Titles.Count <= 0) {
                aMainChart.Titles.Add(new ChartTitle());
                aMainChart.Titles[0].Font = new Font(this.Font.FontFamily, 18, FontStyle.Bold);
            }

            // Only Titles[0] changes; any further titles are left alone.
            aMainChart.Titles[0].Text = pTitle;   
        }

        /// <summary>
        /// Restores a chart saved by GetChart: sets the caption and first title, then loads the
        /// stored layout bytes when there are any. A null Chart leaves the current chart layout as
        /// it is.
        /// </summary>
        public void LoadChart(ChartData pChartData, string pTitle) {
            Caption = pChartData.Caption;
            SetChartTitle(pTitle);

            // load chart data
            if (pChartData.Chart != null) {
                // 1024 is only the initial capacity; the stream grows to fit the whole array.
                using (System.IO.MemoryStream oStream = new System.IO.MemoryStream(1024)) {
                    oStream.Write(pChartData.Chart, 0, pChartData.Chart.Length);
                    // Write leaves the position at the end of the data, so it is reset to 0 or
                    // LoadFromStream would start reading at the end.
                    oStream.Position = 0;
                    this.aMainChart.LoadFromStream(oStream);
                }
            }
        }

        /// <summary>
        /// Packs the chart into a ChartData: caption, index of the current table, and the chart
        /// layout saved by SaveToStream as a byte array, which LoadChart can read back.
        /// </summary>
        public ChartData GetChart() {
            ChartData oChartData = new ChartData();
            oChartData.Caption = Caption;
            // Reads _Table, so LoadTable has to have been called first.
            oChartData.TableIndex = (int)_Table.Index;

            using (System.IO.MemoryStream oStream = new System.IO.MemoryStream(1024)) {
                this.aMainChart.SaveToStream(oStream);
                oChartData.Chart = oStream.ToArray();
            }

            return oChartData;
        }

        /// <summary>
        /// Shows the object picked in the object list. The mapping's ParentCaption and Caption
        /// (compared case-insensitively) choose which chart part goes into aControlProperty, and
        /// the general grid is then rebuilt with a chosen subset of that object's properties.
        /// </summary>
        private void aChartObjectList_ChartSelectedChanged(object sender, ChartObjectList.ChartSelectedChangedArgs e) {

            // Both grids are filled between BeginDataUpdate and EndDataUpdate so each redraws once
            // per selection.
            aControlProperty.BeginDataUpdate();
            
            // The "All Properties" page is visible by default and hidden below only for the chart
            // itself and for mappings that match nothing.
            aPropertyPage.PageVisible = true;
            try {
                // Top-level nodes under "Chart Control" map to single chart parts or to whole
                // collections; children of Titles, Series, the axis collections and Panes are
                // handled further down by CollectionIndex.
                if (string.Compare(e.ChartMapping.ParentCaption, "Chart Control", true) == 0) {
                    if (string.Compare(e.ChartMapping.Caption, "General", true) == 0) {
                        aControlProperty.SelectedObject = aMainChart;
                        // For the chart itself only the general page remains; the full chart
                        // property set stays off screen.
                        aPropertyPage.PageVisible = false;
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "Diagram", true) == 0) {
                        aControlProperty.SelectedObject = aMainChart.Diagram;
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "AxisX", true) == 0) {
                        // Axes, panes, constant lines and custom labels exist only on an
                        // XYDiagram; for any other diagram the grid is emptied rather than cast.
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisX;
                        }
                        else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "AxisY", true) == 0) {
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisY;
                        }
                        else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "Legend", true) == 0) {
                        aControlProperty.SelectedObject = aMainChart.Legend;
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "Titles", true) == 0) {
                        // Whole collections can be put into the grid too, so selecting the
                        // "Titles" or "Series" node edits the collection object itself.
                        aControlProperty.SelectedObject = aMainChart.Titles;
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "Series", true) == 0) {
                        aControlProperty.SelectedObject = aMainChart.Series;
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "Panes", true) == 0) {
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).Panes;
                        }
                        else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                }
                else if(string.Compare(e.ChartMapping.ParentCaption, "Titles", true)==0){
                    // CollectionIndex is the item's position inside its parent collection; a
                    // negative index skips the assignment.
                    if (e.ChartMapping.CollectionIndex >= 0)
                        aControlProperty.SelectedObject = aMainChart.Titles[e.ChartMapping.CollectionIndex];
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "Series", true) == 0) {
                    if (e.ChartMapping.CollectionIndex >= 0)
                        aControlProperty.SelectedObject = aMainChart.Series[e.ChartMapping.CollectionIndex];
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "Panes", true) == 0) {
                    if(aMainChart.Diagram is XYDiagram) {
                        // Among the pane nodes, only the "Default Pane" caption is mapped to an
                        // object here.
                        if (string.Compare(e.ChartMapping.Caption, "Default Pane", true) == 0) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).DefaultPane;
                        }
                    } else {
                        aControlProperty.SelectedObject = null;
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX", true) == 0) {
                    if (string.Compare(e.ChartMapping.Caption, "AxisX Constant Lines", true) == 0) {
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisX.ConstantLines;
                        } else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "AxisX Custom Labels", true) == 0) {
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisX.CustomLabels;
                        }
                        else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY", true) == 0) {
                    if (string.Compare(e.ChartMapping.Caption, "AxisY Constant Lines", true) == 0) {
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisY.ConstantLines;
                        }
                        else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                    else if (string.Compare(e.ChartMapping.Caption, "AxisY Custom Labels", true) == 0) {
                        if (aMainChart.Diagram is XYDiagram) {
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisY.CustomLabels;
                        }
                        else {
                            aControlProperty.SelectedObject = null;
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        if (e.ChartMapping.CollectionIndex >= 0)
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisX.ConstantLines[e.ChartMapping.CollectionIndex];
                    } else {
                        aControlProperty.SelectedObject = null;
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        if (e.ChartMapping.CollectionIndex >= 0)
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisY.ConstantLines[e.ChartMapping.CollectionIndex];
                    }
                    else {
                        aControlProperty.SelectedObject = null;
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        if (e.ChartMapping.CollectionIndex >= 0)
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisX.CustomLabels[e.ChartMapping.CollectionIndex];
                    }
                    else {
                        aControlProperty.SelectedObject = null;
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        if (e.ChartMapping.CollectionIndex >= 0)
                            aControlProperty.SelectedObject = ((XYDiagram)aMainChart.Diagram).AxisY.CustomLabels[e.ChartMapping.CollectionIndex];
                    }
                    else {
                        aControlProperty.SelectedObject = null;
                    }
                }
                else {
                    // Any unknown combination empties the grid and hides its page.
                    aControlProperty.SelectedObject = null;
                    aPropertyPage.PageVisible = false;
                }
            } catch(Exception) {

            }

            // aControlProperty is updated and closed first because the general grid's rows are
            // built by looking up fields in aControlProperty's rows.
            aControlProperty.EndDataUpdate();
            aGeneralProperty.BeginDataUpdate();
            try {
                
                // Both grids show the same object, so an edit in either one changes the same chart
                // part.
                aGeneralProperty.SelectedObject = aControlProperty.SelectedObject; 
                // Rows are rebuilt for every selection instead of being generated automatically,
                // so each category lists only fields that the selected object actually has.
                aGeneralProperty.Rows.Clear();
                // The chart itself gets just a Layout category with the palette.
                if (string.Compare(e.ChartMapping.ParentCaption, "Chart Control", true) == 0
                    && string.Compare(e.ChartMapping.Caption, "General", true) == 0) 
                {
                    CategoryRow oCategory = null;

                    {
                        // Layout
                        oCategory = new CategoryRow("Layout");
                        aGeneralProperty.Rows.Add(oCategory);
                        AddItem(oCategory, "Palette", "PaletteName"); 

                        // A category whose fields all failed the lookup in AddItem stays hidden
                        // instead of showing an empty header.
                        if (oCategory.ChildRows.Count <= 0) {
                            oCategory.Visible = false;
                        }
                    }

                }
                else {
                    // Every other object gets the same three categories (General, Data, Layout);
                    // fields it lacks are skipped by AddItem and empty categories are hidden.
                    CategoryRow oCategory = null;

                    {
                        // General
                        oCategory = new CategoryRow("General");
                        aGeneralProperty.Rows.Add(oCategory);
                        AddItem(oCategory, "Name", "Name");
                        AddItem(oCategory, "Legend Text", "LegendText");
                        AddItem(oCategory, "Text", "Text");
                        AddItem(oCategory, "Axis Value", "AxisValue");
                        AddItem(oCategory, "Enable Scrolling", "EnableScrolling");
                        AddItem(oCategory, "Enable Zooming", "EnableZooming");
                        if (oCategory.ChildRows.Count <= 0) {
                            oCategory.Visible = false;
                        }
                    }

                    {
                        // Data
                        oCategory = new CategoryRow("Data");
                        aGeneralProperty.Rows.Add(oCategory);
                        AddItem(oCategory, "Argument", "ArgumentDataMember");
                        AddItem(oCategory, "Argument Type", "ArgumentScaleType");
                        // The two value entries are added as collection rows at index 0 through
                        // the PGridEditorRow path; both carry the caption "Value".
                        AddItem(oCategory, "Value", "ValueDataMembers.Value", true, 0);
                        AddItem(oCategory, "Value", "ValueDataMembers.Value 1", true, 0);
                        AddItem(oCategory, "Value Type", "ValueScaleType");

                        AddItem(oCategory, "Filter", "DataFilters");

                        if (oCategory.ChildRows.Count <= 0) {
                            oCategory.Visible = false;
                        }
                    }

                    {
                        // Layout
                        oCategory = new CategoryRow("Layout");
                        aGeneralProperty.Rows.Add(oCategory);
                        AddItem(oCategory, "Alignment", "Alignment");
                        AddItem(oCategory, "Alignment Horizontal", "AlignmentHorizontal");
                        AddItem(oCategory, "Alignment Vertical", "AlignmentVertical");
                        AddItem(oCategory, "Back Color", "BackColor");
                        AddItem(oCategory, "Color", "Color");
                        AddItem(oCategory, "Dock", "Dock");
                        // Dotted names such as "Label.Visible" address properties of nested
                        // objects; they are looked up the same way as plain names.
                        AddItem(oCategory, "Label Staggered", "Label.Staggered");
                        AddItem(oCategory, "Label Visible", "Label.Visible");
                        AddItem(oCategory, "Label Text Color", "Label.TextColor");
                        AddItem(oCategory, "Palette", "PaletteName");
                        AddItem(oCategory, "Rotated", "Rotated");
                        AddItem(oCategory, "Shadow Visible", "Shadow.Visible");
                        AddItem(oCategory, "Show in Legend", "ShowInLegend");
                        AddItem(oCategory, "Text Color", "TextColor");
                        AddItem(oCategory, "Title Alignment", "Title.Alignment");
                        AddItem(oCategory, "Title Text", "Title.Text");
                        AddItem(oCategory, "Title Visible", "Title.Visible");
                        AddItem(oCategory, "Visible", "Visible");

                        if (oCategory.ChildRows.Count <= 0) {
                            oCategory.Visible = false;
                        }
                    }
                }

            } catch (Exception) {
                
            }
            

            aGeneralProperty.EndDataUpdate();

        }

        /// <summary>
        /// Shorthand for adding a plain, non-collection row.
        /// </summary>
        private void AddItem(CategoryRow pCategory, string pCaption, string pName) {
            AddItem(pCategory, pCaption, pName, false, 0);
        }
        /// <summary>
        /// Adds a row for field pName to pCategory (or to the top level when pCategory is null),
        /// but only when aControlProperty has a non-category row with that field name. The field
        /// list in the selection handler can thus be the same for every object type, since fields
        /// the object lacks never show up.
        /// </summary>
        private void AddItem(CategoryRow pCategory, string pCaption, string pName, bool pIsCollection, int pCollectionIndex) {

            DevExpress.XtraVerticalGrid.Rows.BaseRow oRow = GetItemRow(pName);
            if (oRow != null) {

                BaseRow oNewRow = null;
                
                if(pIsCollection ) {
                    // Collection rows are built as PGridEditorRow with the collection index; all
                    // other rows are plain EditorRows bound to the field name.
                    oNewRow = new PGridEditorRow(pName, pCollectionIndex);
                }
                else {
                    oNewRow = new EditorRow(pName);
                }
                
                // The caption shown is the friendly text, while the field name still does the
                // binding.
                oNewRow.Properties.Caption = pCaption;

                bool visible = oRow.HasChildren;

                if (pCategory != null) {
                    pCategory.ChildRows.Add(oNewRow);
                }
                else {
                    aGeneralProperty.Rows.Add(oNewRow);
                }
            }
        }

        /// <summary>
        /// Replaces aControlProperty's rows with plain editor rows for the names in pNameList that
        /// FindItem finds; the rows are built while the old rows still exist, then cleared and
        /// re-added in the list's order.
        /// </summary>
        private void ShowItems(List<string> pNameList) {

            // Names are removed from a copy while the original list is enumerated, which avoids
            // changing a list during its own foreach; Remove drops only the first occurrence of a
            // duplicated name.
            List<string> newNames = new List<string>();
            newNames.AddRange(pNameList);

            foreach(string name in pNameList) {
                if (!FindItem(name)) newNames.Remove(name);
            }

            aControlProperty.Rows.Clear();

            foreach(string name in newNames) {
                EditorRow oRow = new EditorRow(name);
                oRow.Properties.Caption = name;
                aControlProperty.Rows.Add(oRow);                
            }

        }
        /// <summary>
        /// Looks up a field row in aControlProperty; a category row under that name counts as not
        /// found, so callers only ever receive rows that carry a value.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.BaseRow GetItemRow(string pName) {
            DevExpress.XtraVerticalGrid.Rows.BaseRow oRow = this.aControlProperty.Rows.GetRowByFieldName(pName, true);
            if (oRow != null) {
                if (oRow is DevExpress.XtraVerticalGrid.Rows.CategoryRow) {
                    return null;
                }
                else {
                    return oRow;
                }
            }
            return null;
        }

        /// <summary>
        /// True only when the row exists and sits inside a category; a matching row at the top
        /// level counts as not found.
        /// </summary>
        private bool FindItem(string pName) {
            DevExpress.XtraVerticalGrid.Rows.BaseRow oRow = this.aControlProperty.Rows.GetRowByFieldName(pName, true);
            if (oRow != null) {
                if (oRow.ParentRow is DevExpress.XtraVerticalGrid.Rows.CategoryRow) {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Removes the field row from its parent category when it has one, and otherwise from the
        /// grid's top-level rows; an unknown name does nothing.
        /// </summary>
        private void RemoveItem(string pName) {
            DevExpress.XtraVerticalGrid.Rows.BaseRow oRow = this.aControlProperty.Rows.GetRowByFieldName(pName, true);
            if (oRow != null) {
                if (oRow.ParentRow is DevExpress.XtraVerticalGrid.Rows.CategoryRow) {
                    DevExpress.XtraVerticalGrid.Rows.CategoryRow oCategory = oRow.ParentRow as DevExpress.XtraVerticalGrid.Rows.CategoryRow;
                    oCategory.ChildRows.Remove(oRow);
                }else {
                    this.aControlProperty.Rows.Remove(oRow);
                }
            }

        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Clears the objects shown in both property grids so they no longer point at parts of the
        /// chart.
        /// </summary>
        void IDisposable.Dispose() {
            aGeneralProperty.SelectedObject = null;
            aControlProperty.SelectedObject = null;
        }

        #endregion

        private void aMainBar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// Runs after an edit in either grid and passes the selected object's display text to the
        /// object list so its node label follows a rename. Titles pass their Text; series, panes
        /// and constant lines pass their Name; other object types send nothing.
        /// </summary>
        private void OnPropertyCellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {

            if (aControlProperty.SelectedObject is DevExpress.XtraCharts.Title) {
                aChartObjectList.UpdateSelectedObject(((DevExpress.XtraCharts.Title)aControlProperty.SelectedObject).Text);
            }
            else if (aControlProperty.SelectedObject is DevExpress.XtraCharts.Series) {
                aChartObjectList.UpdateSelectedObject(((DevExpress.XtraCharts.Series)aControlProperty.SelectedObject).Name);
            }
            else if (aControlProperty.SelectedObject is DevExpress.XtraCharts.XYDiagramPane) {
                aChartObjectList.UpdateSelectedObject(((DevExpress.XtraCharts.XYDiagramPane)aControlProperty.SelectedObject).Name);
            }
            else if (aControlProperty.SelectedObject is DevExpress.XtraCharts.ConstantLine) {
                aChartObjectList.UpdateSelectedObject(((DevExpress.XtraCharts.ConstantLine)aControlProperty.SelectedObject).Name);
            }
        }

        /// <summary>
        /// Both grids edit the same object, so the page being shown is refreshed to pick up changes
        /// made on the other page.
        /// </summary>
        private void aMainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            if (e.Page == aGeneralPage) {
                aGeneralProperty.Refresh();
            }
            else if (e.Page == aPropertyPage) {
                aControlProperty.Refresh();
            }
        }

        /// <summary>
        /// Carries out the object list's commands on the collection named by ParentCaption, using
        /// e.Index as the item position. After each change the list is rebuilt and the affected
        /// item reselected, which also reloads the property grids.
        /// </summary>
        private void aChartObjectList_ChartCommandClicked(object sender, ChartObjectList.ChartCommandArgs e) {

            // "up" swaps the item with the one before it; index 0 cannot move up. For example,
            // series 2 moving up swaps positions 2 and 1, and index 1 is then selected.
            if (string.Compare(e.Command, "up", true) == 0) {
                if (string.Compare(e.ChartMapping.ParentCaption, "Titles", true) == 0) {
                    object o = aControlProperty.SelectedObject;
                    if (e.Index > 0) {
                        aMainChart.Titles.Swap(e.Index, e.Index - 1);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("Titles", e.Index - 1);

                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "Series", true) == 0) {
                    object o = aControlProperty.SelectedObject;
                    if (e.Index > 0) {
                        aMainChart.Series.Swap(e.Index, e.Index - 1);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("Series", e.Index - 1);

                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Constant Lines", true) == 0) {
                    // The axis collections exist only on an XYDiagram; with any other diagram the
                    // command does nothing.
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index > 0) {
                            oDiagram.AxisX.ConstantLines.Swap(e.Index, e.Index - 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisX Constant Lines", e.Index - 1);
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index > 0) {
                            oDiagram.AxisX.CustomLabels.Swap(e.Index, e.Index - 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisX Custom Labels", e.Index - 1);
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index > 0) {
                            oDiagram.AxisY.ConstantLines.Swap(e.Index, e.Index - 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisY Constant Lines", e.Index - 1);
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index > 0) {
                            oDiagram.AxisY.CustomLabels.Swap(e.Index, e.Index - 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisY Custom Labels", e.Index - 1);
                        }
                    }
                }
            }
            else if (string.Compare(e.Command, "down", true) == 0) {
                if (string.Compare(e.ChartMapping.ParentCaption, "Titles", true) == 0) {
                    object o = aControlProperty.SelectedObject;
                    if (e.Index < aMainChart.Titles.Count - 1) {
                        aMainChart.Titles.Swap(e.Index, e.Index + 1);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("Titles", e.Index + 1);

                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "Series", true) == 0) {
                    object o = aControlProperty.SelectedObject;
                    if (e.Index < aMainChart.Series.Count - 1) {
                        aMainChart.Series.Swap(e.Index, e.Index + 1);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("Series", e.Index + 1);

                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index < oDiagram.AxisX.ConstantLines.Count - 1) {
                            oDiagram.AxisX.ConstantLines.Swap(e.Index, e.Index + 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisX Constant Lines", e.Index + 1);
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index < oDiagram.AxisX.CustomLabels.Count - 1) {
                            oDiagram.AxisX.CustomLabels.Swap(e.Index, e.Index + 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisX Custom Labels", e.Index + 1);
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index < oDiagram.AxisY.ConstantLines.Count - 1) {
                            oDiagram.AxisY.ConstantLines.Swap(e.Index, e.Index + 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisY Constant Lines", e.Index + 1);
                        }
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                        if (e.Index < oDiagram.AxisY.CustomLabels.Count - 1) {
                            oDiagram.AxisY.CustomLabels.Swap(e.Index, e.Index + 1);

                            aChartObjectList.RefreshChartObjectList(aMainChart);
                            aChartObjectList.SelectCollectionIndex("AxisY Custom Labels", e.Index + 1);
                        }
                    }
                }
            }
            else if (string.Compare(e.Command, "delete", true) == 0) {
                if (string.Compare(e.ChartMapping.ParentCaption, "Titles", true) == 0) {
                    
                    aMainChart.Titles.RemoveAt(e.Index);

                    aChartObjectList.RefreshChartObjectList(aMainChart);
                    aChartObjectList.SelectCollectionIndex("Titles", e.Index);
                
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "Series", true) == 0) {

                    aMainChart.Series.RemoveAt(e.Index);

                    aChartObjectList.RefreshChartObjectList(aMainChart);
                    aChartObjectList.SelectCollectionIndex("Series", e.Index);

                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        oDiagram.AxisX.ConstantLines.RemoveAt(e.Index);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisX Constant Lines", e.Index);
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        oDiagram.AxisX.CustomLabels.RemoveAt(e.Index);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisX Custom Labels", e.Index);
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        oDiagram.AxisY.ConstantLines.RemoveAt(e.Index);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisY Constant Lines", e.Index);
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        oDiagram.AxisY.CustomLabels.RemoveAt(e.Index);

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisY Custom Labels", e.Index);
                    }
                }
            }
            else if (string.Compare(e.Command, "copy", true) == 0) {
                if (string.Compare(e.ChartMapping.ParentCaption, "Titles", true) == 0) {
                    int No = aMainChart.Titles.Add((ChartTitle)aMainChart.Titles[e.Index].Clone());
                    // A copied title is renamed from the shared title counter, so it does not keep
                    // the source text.
                    aMainChart.Titles[No].Text = String.Format("Title {0}", _TitlesCount++);

                    aChartObjectList.RefreshChartObjectList(aMainChart);
                    aChartObjectList.SelectCollectionIndex("Titles", No);

                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "Series", true) == 0) {
                    int No = aMainChart.Series.Add((Series)aMainChart.Series[e.Index].Clone());
                    // A copied series is renamed "Series n" from the shared counter, without the
                    // type prefix used when a series is added from the menu.
                    aMainChart.Series[No].Name = String.Format("Series {0}", _SeriesCount++);

                    aChartObjectList.RefreshChartObjectList(aMainChart);
                    aChartObjectList.SelectCollectionIndex("Series", No);

                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        // Copied constant lines and custom labels keep whatever name the clone
                        // carries.
                        int No = oDiagram.AxisX.ConstantLines.Add((ConstantLine)oDiagram.AxisX.ConstantLines[e.Index].Clone());

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisX Constant Lines", No);
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisX Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        int No = oDiagram.AxisX.CustomLabels.Add((CustomAxisLabel)oDiagram.AxisX.CustomLabels[e.Index].Clone());

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisX Custom Labels", No);
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Constant Lines", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        int No = oDiagram.AxisY.ConstantLines.Add((ConstantLine)oDiagram.AxisY.ConstantLines[e.Index].Clone());

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisY Constant Lines", No);
                    }
                }
                else if (string.Compare(e.ChartMapping.ParentCaption, "AxisY Custom Labels", true) == 0) {
                    if (aMainChart.Diagram is XYDiagram) {
                        XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;

                        int No = oDiagram.AxisY.CustomLabels.Add((CustomAxisLabel)oDiagram.AxisY.CustomLabels[e.Index].Clone());

                        aChartObjectList.RefreshChartObjectList(aMainChart);
                        aChartObjectList.SelectCollectionIndex("AxisY Custom Labels", No);
                    }
                }
            }
            else if (string.Compare(e.Command, "refresh", true) == 0) {
                // "refresh" rebuilds the list and selects the "General" node with index -1, which
                // puts the chart itself back into the grids.
                aChartObjectList.RefreshChartObjectList(aMainChart);
                aChartObjectList.SelectCollectionIndex("General", -1);
            }
        }

        private void aMenuFileChangeTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// Renders the chart at its current on-screen size into a bitmap, places it on the
        /// clipboard and confirms with a message; the bitmap is disposed when the using block ends.
        /// </summary>
        private void aMenuFileCopyToClipboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(aMainChart.Width, aMainChart.Height)) {
                aMainChart.DrawToBitmap(img, new Rectangle(0, 0, img.Width, img.Height));

                Clipboard.SetImage(img);
            }

            Common.ShowMessage("Copied to clipboard.", Common.MessageType.Information);
        }

        /// <summary>
        /// Sets the print size mode to Zoom again before building the document, then opens the
        /// preview; aChartPrintLink has aMainChart as its component, so the preview shows the chart
        /// as it is now.
        /// </summary>
        private void aMenuFilePrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            aMainChart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            // The document is created first so the preview has pages to show.
            this.aChartPrintLink.CreateDocument();
            this.aChartPrintLink.ShowPreviewDialog();
        }

        private void aMenuFileImportStructure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void aMenuFileExportStructure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// Same reload as LoadTable's final step, using the table already stored in _Table.
        /// </summary>
        private void aMenuFileRefreshData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            RefreshData();
        }

        /// <summary>
        /// Fills the list item with the current series names each time it asks for its data, so
        /// added, renamed or deleted series show up without extra bookkeeping.
        /// </summary>
        private void aMenuSeriesListParameters_GetItemData(object sender, EventArgs e) {
            aMenuSeriesListParameters.Strings.Clear();

            foreach (Series o in aMainChart.Series) {
                aMenuSeriesListParameters.Strings.Add(o.Name);
            }

        }

        /// <summary>
        /// Adds a constant line named "Constant Line" to the X axis and selects it; every new line
        /// gets that same name, and non-XY diagrams are ignored.
        /// </summary>
        private void aMenuConstantLineAxisX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainChart.Diagram is XYDiagram) {
                ConstantLine newConstant = new ConstantLine("Constant Line");
                XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                oDiagram.AxisX.ConstantLines.Add(newConstant);

                aChartObjectList.RefreshChartObjectList(aMainChart);
                // Add appends, so the new line sits at Count - 1.
                aChartObjectList.SelectCollectionIndex("AxisX Constant Lines", oDiagram.AxisX.ConstantLines.Count - 1);
            }
        }

        /// <summary>
        /// Same as the X-axis handler, but on AxisY.
        /// </summary>
        private void aMenuConstantLineAxisY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainChart.Diagram is XYDiagram) {
                ConstantLine newConstant = new ConstantLine("Constant Line");
                XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                oDiagram.AxisY.ConstantLines.Add(newConstant);

                aChartObjectList.RefreshChartObjectList(aMainChart);
                aChartObjectList.SelectCollectionIndex("AxisY Constant Lines", oDiagram.AxisY.ConstantLines.Count - 1);
            }
        }

        /// <summary>
        /// Adds a custom label captioned "Custom Label" to the X axis of an XYDiagram and selects
        /// it at the end of the collection.
        /// </summary>
        private void aMenuCustomLabelAxisX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainChart.Diagram is XYDiagram) {
                CustomAxisLabel newLabel = new CustomAxisLabel("Custom Label");
                XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                oDiagram.AxisX.CustomLabels.Add(newLabel);

                aChartObjectList.RefreshChartObjectList(aMainChart);
                aChartObjectList.SelectCollectionIndex("AxisX Custom Labels", oDiagram.AxisX.CustomLabels.Count - 1);
            }
        }

        /// <summary>
        /// Same as the X-axis custom label handler, on AxisY.
        /// </summary>
        private void aMenuCustomLabelAxisY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainChart.Diagram is XYDiagram) {
                CustomAxisLabel newLabel = new CustomAxisLabel("Custom Label");
                XYDiagram oDiagram = aMainChart.Diagram as XYDiagram;
                oDiagram.AxisY.CustomLabels.Add(newLabel);

                aChartObjectList.RefreshChartObjectList(aMainChart);
                aChartObjectList.SelectCollectionIndex("AxisY Custom Labels", oDiagram.AxisY.CustomLabels.Count - 1);
            }
        }

        #region IDesigner Members


        /// <summary>
        /// Rows supplied from outside; when it contains a table named like _Table.GetTableName(),
        /// RefreshData copies that table instead of reading the book file.
        /// </summary>
        public DataSet PresetDataSet {
            get {
                return _PresetDataSet; 
            }
            set { 
                _PresetDataSet = value; 
            }
        }

        /// <summary>
        /// Runs an action named by its ParameterActionType name, compared case-insensitively:
        /// ToPrinter prints the chart, ToFile asks for a file and exports. The result is true on
        /// every path, including unknown actions and a cancelled dialog.
        /// </summary>
        public bool PerformAction(string pAction) {
            bool result = true;

            if (string.Compare(pAction, ParameterActionType.ToPrinter.ToString(), true) == 0) {
                aMainChart.Print();
            }
            else if (string.Compare(pAction, ParameterActionType.ToFile.ToString(), true) == 0) {
                // A null result from the save dialog ends the action without exporting.
                Utils.FileDialog.FileDialogResult exportFile = Utils.FileDialog.SaveFileExportChart();
                if (exportFile != null) {
                    // The filter index picks the format: 1 PDF, 2 PNG, 3 BMP, 4 JPEG, 5 HTML, 6
                    // MHT; any other index exports nothing.
                    switch(exportFile.FilterIndex) {
                        case 1: {
                            aMainChart.ExportToPdf(exportFile.File);
                        }
                        break;

                        case 2: {
                            aMainChart.ExportToImage(exportFile.File, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        break;

                        case 3: {
                            aMainChart.ExportToImage(exportFile.File, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        break;

                        case 4: {
                            aMainChart.ExportToImage(exportFile.File, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        break;

                        case 5: {
                            // HTML and MHT exports use UTF-8 and take the table caption as the
                            // page title, so these two need _Table to be set.
                            aMainChart.ExportToHtml(exportFile.File, new DevExpress.XtraPrinting.HtmlExportOptions("UTF-8", _Table.Caption));
                        }
                        break;

                        case 6: {
                            aMainChart.ExportToMht(exportFile.File, new DevExpress.XtraPrinting.MhtExportOptions("UTF-8", _Table.Caption));
                        }
                        break;
                    }
                }
            }
            


            return result;
        }

        #endregion


    }

}
