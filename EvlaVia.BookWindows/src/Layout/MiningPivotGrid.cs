/*
 * Shows the rows of a book table as a pivot grid, with a chart bound to that grid in a collapsible
 * lower panel and a toolbar for selection, filters, the field list, chart type, chart options and
 * print preview. A host calls InitPivotGrid once with the data view and the table. It creates a
 * pivot field for each eligible table field, snapshots that generated layout into _OriginalStream
 * for ResetLayout, then restores any layout and prefilter kept in the table's "mining_layout"
 * settings and reapplies formats and captions. Close stores the same two settings in the opposite
 * order: the criteria first, then GetLayout, which empties the prefilter. It then saves them
 * through a new database connection. Header menus built in aMainPivotGrid_ShowMenu change group
 * intervals and summary types through OnPopupItemCheckChanged, which, with RefreshFieldCaption and
 * ChangeFieldFormat, derives captions and formats from the shared _Table.
 */
namespace EvlaVia.BookWindows.Layout
{
    using BookSQL = EvlaVia.BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection;
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    #region using

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Data.PivotGrid;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraCharts.Printing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookCore.VistaDBBook;
    using EvlaVia.BookWindows.Base;

    #endregion using

    /// <summary>
    /// Handlers for header menus, captions, formats and print preview read _Table, so they depend
    /// on InitPivotGrid having run and on Close not yet having cleared it.
    /// </summary>
    public class MiningPivotGrid : EvlaVia.BookWindows.Base.UserControl
    {
        #region field

        /// <summary>
        /// Holds the default layout written once by InitPivotGrid. It grows past the initial 1024
        /// bytes as needed and is rewound by ResetLayout before each read.
        /// </summary>
        private MemoryStream _OriginalStream = new MemoryStream(1024);

        /// <summary>
        /// The table passed to InitPivotGrid. Captions, base types and display formats are looked
        /// up in its Fields by each pivot field's FieldName, and Close writes its settings. It is
        /// null before InitPivotGrid and again after a successful Close.
        /// </summary>
        private Table _Table;
        /// <summary>
        /// True while the field customization window is open. The grid's show and hide
        /// customization events keep it current, and the Field List button reads it to decide
        /// between opening and closing the window.
        /// </summary>
        private bool _IsFieldListShown;

        #endregion field

        #region Windows Forms Designer

        /// <summary>
        /// Container for the non-control components created in InitializeComponent (bar manager,
        /// popups, image lists, printing system and links), disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Vertical split with the pivot grid in Panel1 above and the chart in Panel2 below. Its
        /// Collapsed state decides both whether the chart shows and whether print preview includes
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        /// <summary>
        /// Holds the data view as its source, and serves as the chart's data source and as the
        /// component of the grid print link.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl aMainPivotGrid;
        /// <summary>
        /// Bound to aMainPivotGrid in InitializeComponent; the series, argument and value members
        /// it reads are set in InitPivotGrid.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl aMainChart;
        private DevExpress.XtraBars.BarManager aMainBarManager;
        /// <summary>
        /// The single top toolbar; the bar manager settings stop the user from moving, closing or
        /// customizing it.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        /// <summary>
        /// Drop-down button whose popup, aChartTypePopup, is filled with chart type items in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem aMenuChart;
        private DevExpress.XtraBars.BarButtonItem aMenuPrintPreview;
        private DevExpress.XtraBars.BarButtonItem aMenuSelectAll;
        private DevExpress.XtraBars.BarButtonItem aMenuClearFilter;
        /// <summary>
        /// Holds a None item plus one item per ChartImageList key, all added at runtime by the
        /// constructor.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu aChartTypePopup;
        /// <summary>
        /// 32x32 chart icons whose key names become the chart menu captions matched in
        /// OnChartItemClick.
        /// </summary>
        private EvlaVia.BookWindows.Utils.LargeResourcesImageList ChartImageList;
        /// <summary>
        /// Printing system shared by the grid link, the chart link and the composite link clMain
        /// used for preview.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem aMainPrinting;
        private DevExpress.XtraPrinting.PrintableComponentLink pcGrid;
        /// <summary>
        /// Composite print document whose Links are rebuilt on each preview from pcGrid and, while
        /// the chart panel shows, pcChart.
        /// </summary>
        private DevExpress.XtraPrintingLinks.CompositeLink clMain;
        private DevExpress.XtraPrinting.PrintableComponentLink pcChart;
        /// <summary>
        /// Drop-down button that opens aOptionsPopup with the chart data check items.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem aMenuChartOptions;
        /// <summary>
        /// Popup of the three chart data check items, whose states are refreshed from the grid in
        /// aOptionsPopup_BeforePopup.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu aOptionsPopup;
        private DevExpress.XtraBars.BarCheckItem aMenuShowTotalInChart;
        private DevExpress.XtraBars.BarCheckItem aMenuShowGrandTotalInChart;
        private DevExpress.XtraBars.BarCheckItem aMenuChartDataVertical;
        private DevExpress.XtraBars.BarButtonItem aMenuShowFieldList;
        private DevExpress.XtraBars.BarButtonItem aMenuSelectToHere;
        /// <summary>
        /// Context menu shown on right-click in the grid, holding Select All and Select To Here.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu aCellPopup;

        #endregion Windows Forms Designer

        #region consturctor

        /// <summary>
        /// InitializeComponent must run before the menu block, which uses aMainBarManager,
        /// aChartTypePopup and ChartImageList created there.
        /// </summary>
        public MiningPivotGrid()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            #region init menu

            {
                // A blank 32x32 glyph, the same size as the chart icons: cleared to white and then
                // made transparent.
                Bitmap bmp = new Bitmap(32, 32);
                // The Graphics is disposed after the clear, while the bitmap itself stays alive as
                // the glyph of the None item.
                using (Graphics gr = Graphics.FromImage(bmp))
                try
                {
                    gr.Clear(Color.White);
                }
                finally
                {
                }

                bmp.MakeTransparent(Color.White);

                // The None item is added before the chart items, so it comes first in the popup.
                // Its own handler only collapses the chart panel.
                BarLargeButtonItem aBltmp = new BarLargeButtonItem();

                aBltmp.Caption             = "None";
                aBltmp.LargeGlyph          = bmp;
                aBltmp.Glyph               = bmp;
                aBltmp.ItemClick          += new ItemClickEventHandler(OnBlankChartItemClick);
                // Each item is registered in the bar manager's Items and then linked into the
                // popup.
                aMainBarManager.Items.Add(aBltmp);
                aChartTypePopup.ItemLinks.Add(aBltmp);

                // One item per chart image key, with the key as caption. OnChartItemClick maps the
                // caption back to a view type, so image key names must match the strings compared
                // there. An unmatched caption still shows the chart panel without changing its
                // view.
                foreach (String nKey in ChartImageList.Images.Keys)
                {
                    BarLargeButtonItem newItem = new DevExpress.XtraBars.BarLargeButtonItem();

                    newItem.Caption             = nKey;
                    newItem.LargeGlyph          = ChartImageList.Images[nKey];
                    newItem.Glyph               = ChartImageList.Images[nKey];
                    newItem.ItemClick          += new ItemClickEventHandler(OnChartItemClick);
                    aMainBarManager.Items.Add(newItem);
                    aChartTypePopup.ItemLinks.Add(newItem);
                }
            }
            #endregion init menu
        }
        #endregion consturctor

        #region internal event handler

        #region chart

        /// <summary>
        /// The chart's view type is left as it was, and choosing any chart item afterwards reopens
        /// the panel.
        /// </summary>
        private void OnBlankChartItemClick(object sender, ItemClickEventArgs e)
        {
            // CollapsePanel is Panel2, so this hides the chart. Print preview also leaves the
            // chart out while it is collapsed.
            aMainSplit.Collapsed = true;
        }

        /// <summary>
        /// Captions are compared ignoring case against the nine ChartImageList keys set in
        /// InitializeComponent, and each of those keys has a branch here. For example, the "Bar
        /// Stacked" item maps to ViewType.StackedBar and "Area Stacked" to ViewType.StackedArea.
        /// </summary>
        private void OnChartItemClick(object sender, ItemClickEventArgs e)
        {
            // The type test guards the cast. The None item, also a large button, goes to
            // OnBlankChartItemClick instead of here.
            if (e.Item is DevExpress.XtraBars.BarLargeButtonItem)
            {
                DevExpress.XtraBars.BarLargeButtonItem item = e.Item as DevExpress.XtraBars.BarLargeButtonItem;

                if (String.Compare(item.Caption, "Bar", true) == 0)
                {
                    ChangeChartType(ViewType.Bar);
                }
                else if (String.Compare(item.Caption, "Bar Stacked", true) == 0)
                {
                    ChangeChartType(ViewType.StackedBar);
                }

                else if (String.Compare(item.Caption, "Line", true) == 0)
                {
                    ChangeChartType(ViewType.Line);
                }
                else if (String.Compare(item.Caption, "Area", true) == 0)
                {
                    ChangeChartType(ViewType.Area);
                }
                else if (String.Compare(item.Caption, "Area Stacked", true) == 0)
                {
                    ChangeChartType(ViewType.StackedArea);
                }
                else if (String.Compare(item.Caption, "Pie", true) == 0)
                {
                    ChangeChartType(ViewType.Pie);
                }
                else if (String.Compare(item.Caption, "Point", true) == 0)
                {
                    ChangeChartType(ViewType.Point);
                }
                else if (String.Compare(item.Caption, "Manhattan Bar", true) == 0)
                {
                    ChangeChartType(ViewType.ManhattanBar);
                }
                else if (String.Compare(item.Caption, "Step Line", true) == 0)
                {
                    ChangeChartType(ViewType.StepLine);
                }
                // Undoes any collapse made by the None item.
                aMainSplit.Collapsed = false;
            }
        }
        #endregion chart

        #endregion internal event handler

        #region private

        #region global action

        /// <summary>
        /// Closes the field customization window with the same call the Field List button makes to
        /// hide it.
        /// </summary>
        public void CloseLayoutDesigner()
        {
            aMainPivotGrid.DestroyCustomization();
        }

        /// <summary>
        /// Recomputes the grid from its current data source, the DataView set by InitPivotGrid.
        /// </summary>
        public void RefreshPivotGridData()
        {
            aMainPivotGrid.RefreshData();
        }

        /// <summary>
        /// pTable must not be null: its fields define the pivot fields, and it is kept for
        /// captions, formats and saving on Close.
        /// </summary>
        public void InitPivotGrid(DataView pDataView, Table pTable)
        {


            // Each flag lets only the first field of its base type be placed visibly. Later fields
            // of the same type stay hidden until the user moves them.
            Boolean FirstRowAssigned = false;
            Boolean FirstColumnAssigned = false;
            Boolean FirstSubTotalAssigned = false;

            // Runs only once per control. A later call with another table or view returns here and
            // leaves _Table and the data source unchanged.
            if (aMainPivotGrid.Fields.Count > 0) return;

            _Table = pTable;

            // BeginUpdate and EndUpdate bracket field creation so the grid is not recalculated for
            // each field added.
            aMainPivotGrid.BeginUpdate();

            #region create field

            aMainPivotGrid.Fields.Clear();

            // Pivot fields bind to the view's columns by FieldName, which Fields.Add sets to the
            // table field name.
            aMainPivotGrid.DataSource = pDataView;

            foreach (Field aField in pTable.Fields.Values)
            {
                // Auto ID, parent ID, "$__check", blob and memo fields never get a pivot field.
                if (String.Compare(aField.Name, Book.AutoIDFieldName, true) != 0 &&
                    String.Compare(aField.Name, Book.AutoIDParentFieldName, true) != 0 &&
                    String.Compare(aField.Name, "$__check", true) != 0 &&
                    aField.BaseType != FieldBaseType.Image &&
                    aField.BaseType != FieldBaseType.Memo
                    )
                {
                    // Every eligible field starts hidden in the row area. The type checks below
                    // decide its allowed areas and whether it is shown.
                    aMainPivotGrid.Fields.Add(aField.Name, PivotArea.RowArea).Visible = false;
                    // The pivot field's Name gets the "_pivot_" prefix while FieldName stays the
                    // table field name. The FieldByName check after a layout restore looks fields
                    // up by this prefixed name, so both places must use the same prefix.
                    aMainPivotGrid.Fields[aField.Name].Name = "_pivot_" + aField.Name;
                    aMainPivotGrid.Fields[aField.Name].Caption = aField.Caption;

                    // An explicit display format wins. A number without one falls back to "N2", so
                    // 1234.5 shows as 1,234.50 in an en-US culture. Other types with no format
                    // keep the grid's default.
                    String aDisplayFormat = "";
                    if (aField.DisplayFormat != "")
                    {
                        aDisplayFormat = aField.DisplayFormat;
                    }
                    else if (aField.DisplayFormat == "" && aField.BaseType == FieldBaseType.Number)
                    {
                        aDisplayFormat = "N2";
                    }

                    if (aDisplayFormat != "")
                    {
                        aMainPivotGrid.Fields[aField.Name].CellFormat.FormatType = FormatType.Custom;
                        aMainPivotGrid.Fields[aField.Name].CellFormat.FormatString = aDisplayFormat;
                        aMainPivotGrid.Fields[aField.Name].TotalCellFormat.FormatType = FormatType.Custom;
                        aMainPivotGrid.Fields[aField.Name].TotalCellFormat.FormatString = aDisplayFormat;
                        aMainPivotGrid.Fields[aField.Name].ValueFormat.FormatType = FormatType.Custom;
                        aMainPivotGrid.Fields[aField.Name].ValueFormat.FormatString = aDisplayFormat;
                        aMainPivotGrid.Fields[aField.Name].GrandTotalCellFormat.FormatType = FormatType.Custom;
                        aMainPivotGrid.Fields[aField.Name].GrandTotalCellFormat.FormatString = aDisplayFormat;
                    }

                    // Only the first string, date and number field, in table field order, are made
                    // visible: in the row, column and data area respectively. Strings and dates
                    // can never be dropped into the data area. Types other than these three keep
                    // the default allowed areas and start hidden.
                    if (aField.BaseType == FieldBaseType.String)
                    {
                        aMainPivotGrid.Fields[aField.Name].AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;

                        if (!FirstRowAssigned)
                        {
                            aMainPivotGrid.Fields[aField.Name].Area = PivotArea.RowArea;
                            aMainPivotGrid.Fields[aField.Name].Visible = true;
                            FirstRowAssigned = true;
                        }
                    }
                    if (aField.BaseType == FieldBaseType.DateTime)
                    {
                        aMainPivotGrid.Fields[aField.Name].AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;

                        if (!FirstColumnAssigned)
                        {
                            aMainPivotGrid.Fields[aField.Name].Area = PivotArea.ColumnArea;
                            aMainPivotGrid.Fields[aField.Name].Visible = true;
                            FirstColumnAssigned = true;
                        }
                    }
                    if (aField.BaseType == FieldBaseType.Number)
                    {
                        aMainPivotGrid.Fields[aField.Name].AllowedAreas = PivotGridAllowedAreas.All;

                        if (!FirstSubTotalAssigned)
                        {
                            aMainPivotGrid.Fields[aField.Name].Area = PivotArea.DataArea;
                            aMainPivotGrid.Fields[aField.Name].Visible = true;
                            FirstSubTotalAssigned = true;
                        }
                    }
                }
            }
            #endregion create field

            // EndUpdate runs once all fields exist, before the chart members are set and before
            // the layout snapshot is taken.
            aMainPivotGrid.EndUpdate();

            #region init chart

            // The chart is bound to the pivot grid (see designer). "Series", "Arguments" and
            // "Values" are the member names the grid exposes as a chart data source.
            aMainChart.SeriesDataMember = "Series";

            aMainChart.SeriesTemplate.ArgumentDataMember = "Arguments";
            // Series points take their values from the single "Values" member.
            aMainChart.SeriesTemplate.ValueDataMembers.AddRange(new string[]
			             {"Values"});
            // Legend entries show both the argument and the value of each point.
            aMainChart.SeriesTemplate.LegendPointOptions.PointView = PointView.ArgumentAndValues;
            #endregion init chart

            #region save layout to stream

            // Snapshot of the generated default layout, taken after EndUpdate and before any
            // stored layout is restored. ResetLayout therefore returns to these automatic
            // defaults, not to the user's last saved arrangement.
            aMainPivotGrid.SaveLayoutToStream(this._OriginalStream);

            #endregion save layout to stream

            #region set layout

            {
                // Layout and prefilter share the key "mining_layout" in separate binary and string
                // settings. A null buffer means nothing was saved, so the generated defaults stay.
                Byte[] aBuffer = _Table.BinarySettings["mining_layout", null];
                if (aBuffer != null)
                {
                    // SetLayout swallows any restore failure, so an unreadable buffer leaves the
                    // generated layout in place while the criteria and format steps below still
                    // run.
                    SetLayout(aBuffer);
                    try
                    {
                        // The stored criteria is applied after SetLayout, because the saved layout
                        // was written with an empty prefilter. A criteria string that fails to
                        // parse is ignored.
                        aMainPivotGrid.Prefilter.CriteriaString = _Table.StringSettings["mining_layout", ""];
                    }
                    catch (Exception) { }

                    #region assign mining field format

                    // Formats are reapplied from the current table definition over whatever the
                    // restored layout carried. Fields the grid does not have after the restore are
                    // skipped.
                    foreach (Field aField in pTable.Fields.Values)
                    {
                        if (String.Compare(aField.Name, Book.AutoIDFieldName, true) != 0 &&
                            String.Compare(aField.Name, Book.AutoIDParentFieldName, true) != 0 &&
                            String.Compare(aField.Name, "$__check", true) != 0 &&
                            aField.BaseType != FieldBaseType.Image &&
                            aField.BaseType != FieldBaseType.Memo &&
                            aMainPivotGrid.Fields.FieldByName("_pivot_" + aField.Name) != null)
                        {
                            String aDisplayFormat = "";
                            if (aField.DisplayFormat != "")
                            {
                                aDisplayFormat = aField.DisplayFormat;
                            }
                            else if (aField.DisplayFormat == "" && aField.BaseType == FieldBaseType.Number)
                            {
                                aDisplayFormat = "N2";
                            }

                            if (aDisplayFormat != "")
                            {
                                aMainPivotGrid.Fields[aField.Name].CellFormat.FormatType = FormatType.Custom;
                                aMainPivotGrid.Fields[aField.Name].CellFormat.FormatString = aDisplayFormat;
                                aMainPivotGrid.Fields[aField.Name].TotalCellFormat.FormatType = FormatType.Custom;
                                aMainPivotGrid.Fields[aField.Name].TotalCellFormat.FormatString = aDisplayFormat;
                                aMainPivotGrid.Fields[aField.Name].ValueFormat.FormatType = FormatType.Custom;
                                aMainPivotGrid.Fields[aField.Name].ValueFormat.FormatString = aDisplayFormat;
                                aMainPivotGrid.Fields[aField.Name].GrandTotalCellFormat.FormatType = FormatType.Custom;
                                aMainPivotGrid.Fields[aField.Name].GrandTotalCellFormat.FormatString = aDisplayFormat;
                            }

                            // Must run after the generic format block: for date fields it replaces
                            // or clears those formats according to the group interval.
                            ChangeFieldFormat(aMainPivotGrid.Fields[aField.Name]);
                            // For restored row and column fields this removes any interval suffix
                            // saved with the layout. For visible data fields it rebuilds the
                            // summary suffix from the restored SummaryType.
                            RefreshFieldCaption(aMainPivotGrid.Fields[aField.Name]);
                        }
                    }
                    #endregion assign mining field format
                }
            }
            #endregion set layout
        }

        /// <summary>
        /// Adds a submenu only to header menus: a Group Interval list for a date field in the row
        /// or column area, and a Summary Type list for a data-area field. Filter-area headers and
        /// non-date row or column fields get no extra items. Each entry is a check item that starts
        /// checked when it matches the field's current setting.
        /// </summary>
        private void aMainPivotGrid_ShowMenu(object sender, PivotGridMenuEventArgs e)
        {
            // A new menu is built on each right-click, and BeginGroup sets it off as a group among
            // the grid's own items.
            DXPopupMenu newMenu = new DXPopupMenu();

            newMenu.BeginGroup = true;

            if (e.MenuType == PivotGridMenuType.Header)
            {
                switch (e.Area)
                {
                    case PivotArea.RowArea:
                    case PivotArea.ColumnArea:
                        {
                            #region field is date time

                            // The base type comes from the table definition, looked up by the
                            // field's FieldName, and not from the grid.
                            if (_Table.Fields[e.Field.FieldName].BaseType == FieldBaseType.DateTime)
                            {
                                newMenu.Caption = "Group Interval";

                                foreach (String aName in Enum.GetNames(typeof(PivotGroupInterval)))
                                {
                                    // The Custom interval or summary type is left out because no
                                    // custom grouping or summary handler is wired here.
                                    if (String.Compare("custom", aName, true) != 0)
                                    {
                                        // The menu caption is the enum name, and
                                        // OnPopupItemCheckChanged parses it back with Enum.Parse.
                                        // Captions must therefore stay exact enum names.
                                        DXMenuCheckItem newItem = new DXMenuCheckItem
                                           (aName, e.Field.GroupInterval == (PivotGroupInterval)Enum.Parse(typeof(PivotGroupInterval), aName), null,
                                           new EventHandler(OnPopupItemCheckChanged));

                                        // The field travels in Tag so the shared handler knows
                                        // which field to change.
                                        newItem.Tag = e.Field;

                                        newMenu.Items.Add(newItem);
                                    }
                                }

                                e.Menu.Items.Add(newMenu);
                            }
                        }
                        break;
                    #endregion field is date time

                    case PivotArea.DataArea:
                        {
                            #region data field

                            // Every summary type but Custom is listed for data-area fields,
                            // whatever their base type.
                            newMenu.Caption = "Summary Type";

                            foreach (String aName in Enum.GetNames(typeof(PivotSummaryType)))
                            {
                                if (String.Compare("custom", aName, true) != 0)
                                {
                                    DXMenuCheckItem newItem = new DXMenuCheckItem
                                        (aName, e.Field.SummaryType == (PivotSummaryType)Enum.Parse(typeof(PivotSummaryType), aName), null,
                                        new EventHandler(OnPopupItemCheckChanged));

                                    newItem.Tag = e.Field;

                                    newMenu.Items.Add(newItem);
                                }
                            }

                            e.Menu.Items.Add(newMenu);

                            #endregion data field
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Serves both submenus and tells them apart by the field's area at the time of the click,
        /// not by which menu the item came from. For example, choosing "Year" on a column field
        /// captioned "Due" sets GroupInterval to Year and the caption to "Due (Year)".
        /// ChangeFieldFormat then switches its formats off.
        /// </summary>
        public void OnPopupItemCheckChanged(object sender, EventArgs e)
        {
            DXMenuCheckItem item = sender as DXMenuCheckItem;
            // Only an item becoming checked acts. Clicking the already checked entry unchecks it
            // and changes nothing.
            if ((item != null) && item.Checked)
            {
                // A Tag that is not a PivotGridField makes the click do nothing.
                PivotGridField field = (item.Tag as PivotGridField);
                if (field != null)
                {
                    switch (field.Area)
                    {
                        case PivotArea.RowArea:
                        case PivotArea.ColumnArea:
                            {
                                // Selections on non-date row or column fields are ignored.
                                if (_Table.Fields[field.FieldName].BaseType == FieldBaseType.DateTime)
                                {
                                    field.GroupInterval = (PivotGroupInterval)Enum.Parse(typeof(PivotGroupInterval), item.Caption);
                                    // The caption gets the interval as a suffix, e.g. "Order Date
                                    // (Month)". RefreshFieldCaption drops this suffix again for
                                    // non-data fields when the area changes or a layout is loaded.
                                    field.Caption = String.Format("{0} ({1})", _Table.Fields[field.FieldName].Caption, field.GroupInterval);
                                    ChangeFieldFormat(field);
                                }
                            }
                            break;
                        case PivotArea.DataArea:
                            {
                                // Enum.Parse needs the caption to be an exact PivotSummaryType
                                // name. Choosing "Max" on "Amount" gives SummaryType Max and the
                                // caption "Amount (Max)".
                                field.SummaryType = (PivotSummaryType)Enum.Parse(typeof(PivotSummaryType), item.Caption);
                                field.Caption = String.Format("{0} ({1})", _Table.Fields[field.FieldName].Caption, field.SummaryType);
                            }
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Captions are always rebuilt from _Table, so any caption text set elsewhere on the field
        /// is replaced.
        /// </summary>
        private void RefreshFieldCaption(PivotGridField pField)
        {


            // A visible data field shows its summary type, e.g. "Amount (Average)". Every other
            // field shows the plain table caption.
            if (pField.Visible)
            {
                if (pField.Area == PivotArea.DataArea)
                {
                    pField.Caption = String.Format("{0} ({1})", _Table.Fields[pField.FieldName].Caption, pField.SummaryType);
                }
                else
                {
                    pField.Caption = _Table.Fields[pField.FieldName].Caption;
                }
            }
            else
            {
               pField.Caption = _Table.Fields[pField.FieldName].Caption;
            }
        }

        /// <summary>
        /// Changes only date fields. The table's display format applies only while values are whole
        /// dates (Default or Date interval). Other intervals yield values such as a month or year
        /// number, which a date pattern would not fit, so those fields fall back to unformatted
        /// display.
        /// </summary>
        private void ChangeFieldFormat(PivotGridField pField)
        {
            // Non-date fields are left untouched and keep the formats set in InitPivotGrid.
            if (_Table.Fields[pField.FieldName].BaseType == FieldBaseType.DateTime)
            {
                if (pField.GroupInterval == PivotGroupInterval.Default || pField.GroupInterval == PivotGroupInterval.Date)
                {
                    if (!String.IsNullOrEmpty(_Table.Fields[pField.FieldName].DisplayFormat))
                    {
                        pField.CellFormat.FormatType = FormatType.Custom;
                        pField.CellFormat.FormatString = _Table.Fields[pField.FieldName].DisplayFormat;
                        pField.TotalCellFormat.FormatType = FormatType.Custom;
                        pField.TotalCellFormat.FormatString = _Table.Fields[pField.FieldName].DisplayFormat;
                        pField.ValueFormat.FormatType = FormatType.Custom;
                        pField.ValueFormat.FormatString = _Table.Fields[pField.FieldName].DisplayFormat;
                        pField.GrandTotalCellFormat.FormatType = FormatType.Custom;
                        pField.GrandTotalCellFormat.FormatString = _Table.Fields[pField.FieldName].DisplayFormat;
                        // The return skips the reset below, so a Default or Date interval with a
                        // table format keeps that format.
                        return;
                    }
                }

                // Reached for a date field grouped by any other interval, or by Default or Date
                // without a table format. For example, grouping by Year shows the year numbers
                // unformatted.
                pField.CellFormat.FormatType = FormatType.None;
                pField.TotalCellFormat.FormatType = FormatType.None;
                pField.ValueFormat.FormatType = FormatType.None;
                pField.GrandTotalCellFormat.FormatType = FormatType.None;
            }
        }

        /// <summary>
        /// ChangeView on the series template changes the view of every series the chart generates
        /// from the grid, and can replace the chart's diagram type.
        /// </summary>
        private void ChangeChartType(DevExpress.XtraCharts.ViewType pViewType)
        {
            aMainChart.SeriesTemplate.ChangeView(pViewType);


            // 3D views such as Manhattan Bar get a Diagram3D. Enabling runtime rotation, zoom and
            // scroll lets the user move it with the mouse.
            if (aMainChart.Diagram is Diagram3D)
            {
                Diagram3D aDiagram = (Diagram3D)aMainChart.Diagram;
                aDiagram.RuntimeRotation = true;
                aDiagram.RuntimeZooming = true;
                aDiagram.RuntimeScrolling = true;
            }
        }

        /// <summary>
        /// Serializes the grid layout with an empty prefilter, and leaves the grid's prefilter
        /// cleared afterwards. Callers that need the criteria must read CriteriaString first; it is
        /// persisted separately as a string setting.
        /// </summary>
        public Byte[] GetLayout()
        {
            // The stream is disposed on leaving the using block. ToArray copies the bytes out
            // first, so the returned array stays valid.
            System.IO.MemoryStream memory = new System.IO.MemoryStream();
            using (memory)
            {
                new OptionsLayoutBase();
                aMainPivotGrid.Prefilter.CriteriaString = "";
                aMainPivotGrid.SaveLayoutToStream(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Any failure, including a null or unreadable buffer, is swallowed and the grid keeps its
        /// current layout. EndUpdate still runs because the catch absorbs every exception.
        /// </summary>
        public void SetLayout(Byte[] value)
        {
            aMainPivotGrid.BeginUpdate();

            try
            {
                using (Stream memory = new MemoryStream())
                {
                    memory.Write(value, 0, value.Length);
                    // Rewinding is needed because Write leaves the position at the end, where a
                    // restore would find no data.
                    memory.Position = 0;

                    new OptionsLayoutBase();
                    aMainPivotGrid.RestoreLayoutFromStream(memory);
                }
            }
            catch (Exception)
            {

            }
            aMainPivotGrid.EndUpdate();
        }

        #endregion global action

        /// <summary>
        /// Writes the prefilter and layout into the table settings and saves them. _Table is
        /// cleared only after a successful save: a failed save leaves it set so a later Close tries
        /// again, and after success further calls do nothing.
        /// </summary>
        public void Close()
        {
            if (_Table != null)
            {
                try
                {
                    // The criteria must be read before GetLayout runs, because GetLayout clears
                    // the prefilter on the live grid before serializing it.
                    _Table.StringSettings["mining_layout"] = aMainPivotGrid.Prefilter.CriteriaString;
                    _Table.BinarySettings["mining_layout"] = GetLayout();

                    // A fresh connection to the file of the book that owns the table is opened
                    // only for this save. The connection and its SQL object are disposed when the
                    // save returns or throws.
                    using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
                    using (BookSQL sql = db.GetBookSql(true))
                    {
                        // Writes the table's settings, including the two just assigned, through
                        // the SQL object.
                        BookSettings.SaveTableSettings(_Table, sql);
                    }

                    _Table = null;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Returns the grid to the layout generated by InitPivotGrid; the stream is empty until
        /// that runs. Captions and formats are not reapplied here, as they are after a stored
        /// layout is loaded.
        /// </summary>
        public void ResetLayout()
        {
            _OriginalStream.Position = 0;
            aMainPivotGrid.RestoreLayoutFromStream(_OriginalStream);
        }

        #endregion private

        /// <summary>
        /// Any failure while reading counts or setting the selection is ignored, and the selection
        /// stays as it was.
        /// </summary>
        private void aMenuSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int aColumns = aMainPivotGrid.Cells.ColumnCount;
                int aRows = aMainPivotGrid.Cells.RowCount;

                // Capped at 50x50, as the tooltip states. For example, 120 columns by 8 rows
                // selects 50 by 8 from the top-left cell.
                if (aColumns > 50) aColumns = 50;
                if (aRows > 50) aRows = 50;

                // The rectangle is in cell units: left column, top row, column count and row
                // count.
                aMainPivotGrid.Cells.Selection = new Rectangle(0, 0, aColumns, aRows);
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Clears both kinds of filter, the prefilter criteria and each field's header filter
        /// values. A row field filtered to two values shows all its values again.
        /// </summary>
        private void aMenuClearFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Because the criteria is emptied, a later Close stores an empty criteria string.
            aMainPivotGrid.Prefilter.CriteriaString = "";

            foreach (PivotGridField aField in aMainPivotGrid.Fields)
            {
               aField.FilterValues.Clear();
            }
        }

        private void aMenuChart_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// Builds the document from scratch on each click, so it reflects the current table
        /// caption, grid, chart view and panel state.
        /// </summary>
        private void aMenuPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RTF header with the table caption centered in bold Tahoma at fs28, which is 28
            // half-points or 14 pt, followed by blank lines in 10 pt (fs20).
            String anHeader = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Tahoma;}{\\f1\\fnil\\fcharset0 Times New Roman;}}\r\n" +
                "\\viewkind4\\uc1\\pard\\qc\\b\\f0\\fs28 " + _Table.Caption + "\\par\\par\\b0\\f1\\fs20\\par}";

            clMain.RtfReportHeader = anHeader;

            // Links are rebuilt on every preview: grid first, then the chart only while its panel
            // is visible, separated by the composite link's BreakSpace of 20.
            clMain.Links.Clear();
            clMain.Links.Add(pcGrid);

            if (aMainSplit.Collapsed == false)
            {
                clMain.Links.Add(pcChart);
            }

            // CreateDocument follows the link setup because it renders the links present at that
            // moment.
            clMain.CreateDocument();

            // Hides the Background command in the preview.
            aMainPrinting.SetCommandVisibility( DevExpress.XtraPrinting.PrintingSystemCommand.Background,CommandVisibility.None);

            // Opens the built document in a preview dialog.
            clMain.ShowPreviewDialog();
        }

        private void aOptionsPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Check states are read from the grid's chart options each time the popup opens.
            // Setting Checked here may raise CheckedChanged, which writes the same values back.
            aMenuChartDataVertical.Checked = aMainPivotGrid.OptionsChartDataSource.ChartDataVertical;
            aMenuShowTotalInChart.Checked = aMainPivotGrid.OptionsChartDataSource.ShowColumnTotals;
            aMenuShowGrandTotalInChart.Checked = aMainPivotGrid.OptionsChartDataSource.ShowColumnGrandTotals;
        }

        private void aMenuShowTotalInChart_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // One check item drives both column and row totals. Only the column setting is read
            // back when the popup opens.
            aMainPivotGrid.OptionsChartDataSource.ShowColumnTotals = aMenuShowTotalInChart.Checked;
            aMainPivotGrid.OptionsChartDataSource.ShowRowTotals = aMenuShowTotalInChart.Checked;
        }

        private void aMenuShowGrandTotalInChart_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Grand totals use the same pairing as totals, with column and row set together from
            // one check item.
            aMainPivotGrid.OptionsChartDataSource.ShowColumnGrandTotals = aMenuShowGrandTotalInChart.Checked;
            aMainPivotGrid.OptionsChartDataSource.ShowRowGrandTotals = aMenuShowGrandTotalInChart.Checked;
        }

        private void aMenuChartDataVertical_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The value is read back into the check item the next time the options popup opens.
            aMainPivotGrid.OptionsChartDataSource.ChartDataVertical = aMenuChartDataVertical.Checked;
        }

        private void aMenuShowFieldList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag follows the show and hide events, so it stays correct even when the user
            // closes the field list window directly.
            if (_IsFieldListShown)
            {
                aMainPivotGrid.DestroyCustomization();
            }
            else
            {
                aMainPivotGrid.FieldsCustomization();
            }
            
        }

        /// <summary>
        /// Reset so the next Field List click opens the window again.
        /// </summary>
        private void aMainPivotGrid_HideCustomizationForm(object sender, System.EventArgs e)
        {
            _IsFieldListShown = false;
        }

        private void aMainPivotGrid_ShowCustomizationForm(object sender, System.EventArgs e)
        {
            // Set so the next Field List click closes the window.
            _IsFieldListShown = true;
        }

        private void aMainPivotGrid_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // Dragging a field between areas refreshes its caption. Moving "Amount" from the data
            // area to the filter area drops its "(Sum)" suffix, and moving it back restores the
            // summary suffix.
            RefreshFieldCaption(e.Field);
        }

        private void aMenuSelectToHere_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Selects from the top-left cell through the focused cell inclusive. A focused cell at
            // (3, 2) gives 4 columns by 3 rows.
            aMainPivotGrid.Cells.Selection = new  Rectangle(0,0, aMainPivotGrid.Cells.FocusedCell.X + 1,aMainPivotGrid.Cells.FocusedCell.Y + 1);
        }

        private void aMainPivotGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button acts; other clicks are left to the grid's own handling.
            if (e.Button == MouseButtons.Right)
            {
                // The hit test finds what lies under the pointer, in the grid's own coordinates.
                PivotGridHitInfo hitInfo = this.aMainPivotGrid.CalcHitInfo(e.Location);

                // A right-click on a value cell narrows the selection to that cell. A right-click
                // elsewhere keeps the current selection.
                if (hitInfo != null && hitInfo.HitTest == PivotGridHitTest.Value)
                {
                    aMainPivotGrid.Cells.Selection = new Rectangle(hitInfo.CellInfo.ColumnIndex, 
                        hitInfo.CellInfo.RowIndex, 1, 1); 
                }

                // The cell popup opens on every right-click in the grid, whatever was hit.
                aCellPopup.ShowPopup(this.PointToScreen(e.Location));
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the bar manager, popups, image lists and printing objects created
            // with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiningPivotGrid));
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.aMainChart = new DevExpress.XtraCharts.ChartControl();
            this.aMainBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.aMenuSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuClearFilter = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuShowFieldList = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuChart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aChartTypePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMenuChartOptions = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aOptionsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMenuChartDataVertical = new DevExpress.XtraBars.BarCheckItem();
            this.aMenuShowTotalInChart = new DevExpress.XtraBars.BarCheckItem();
            this.aMenuShowGrandTotalInChart = new DevExpress.XtraBars.BarCheckItem();
            this.aMenuPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aMenuSelectToHere = new DevExpress.XtraBars.BarButtonItem();
            this.ChartImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            this.aMainPrinting = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.pcChart = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pcGrid = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.clMain = new DevExpress.XtraPrintingLinks.CompositeLink(this.components);
            this.aCellPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChartTypePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptionsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPrinting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcChart.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrid.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clMain.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCellPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 26);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainPivotGrid);
            this.aMainSplit.Panel1.MinSize = 200;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainChart);
            this.aMainSplit.Panel2.MinSize = 100;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(622, 413);
            this.aMainSplit.SplitterPosition = 300;
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainPivotGrid
            // 
            this.aMainPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.aMainPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainPivotGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainPivotGrid.Name = "aMainPivotGrid";
            this.aMainPivotGrid.OptionsLayout.Columns.StoreAppearance = true;
            this.aMainPivotGrid.OptionsLayout.StoreAppearance = true;
            this.aMainPivotGrid.OptionsPrint.PageSettings.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.aMainPivotGrid.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.aMainPivotGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.aMainPivotGrid.Size = new System.Drawing.Size(622, 300);
            this.aMainPivotGrid.TabIndex = 5;
            this.aMainPivotGrid.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.aMainPivotGrid_FieldAreaChanged);
            this.aMainPivotGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.aMainPivotGrid_MouseClick);
            this.aMainPivotGrid.HideCustomizationForm += new System.EventHandler(this.aMainPivotGrid_HideCustomizationForm);
            this.aMainPivotGrid.ShowCustomizationForm += new System.EventHandler(this.aMainPivotGrid_ShowCustomizationForm);
            this.aMainPivotGrid.ShowMenu += new DevExpress.XtraPivotGrid.PivotGridMenuEventHandler(this.aMainPivotGrid_ShowMenu);
            // 
            // aMainChart
            // 
            this.aMainChart.BorderOptions.Visible = false;
            this.aMainChart.DataSource = this.aMainPivotGrid;
            this.aMainChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainChart.Location = new System.Drawing.Point(0, 0);
            this.aMainChart.Name = "aMainChart";
            this.aMainChart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            this.aMainChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.aMainChart.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.aMainChart.Size = new System.Drawing.Size(622, 107);
            this.aMainChart.TabIndex = 0;
            // 
            // aMainBarManager
            // 
            this.aMainBarManager.AllowCustomization = false;
            this.aMainBarManager.AllowMoveBarOnToolbar = false;
            this.aMainBarManager.AllowQuickCustomization = false;
            this.aMainBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.aMainBarManager.DockControls.Add(this.barDockControlTop);
            this.aMainBarManager.DockControls.Add(this.barDockControlBottom);
            this.aMainBarManager.DockControls.Add(this.barDockControlLeft);
            this.aMainBarManager.DockControls.Add(this.barDockControlRight);
            this.aMainBarManager.Form = this;
            this.aMainBarManager.Images = this.SmallResourcesImageList;
            this.aMainBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMenuChart,
            this.aMenuPrintPreview,
            this.aMenuSelectAll,
            this.aMenuClearFilter,
            this.aMenuChartOptions,
            this.aMenuShowTotalInChart,
            this.aMenuShowGrandTotalInChart,
            this.aMenuChartDataVertical,
            this.aMenuShowFieldList,
            this.aMenuSelectToHere});
            this.aMainBarManager.MaxItemId = 13;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuSelectAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuClearFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuShowFieldList, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuChart),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuChartOptions, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // aMenuSelectAll
            // 
            this.aMenuSelectAll.Caption = "Select All";
            this.aMenuSelectAll.Id = 3;
            this.aMenuSelectAll.ImageIndex = 102;
            this.aMenuSelectAll.Name = "aMenuSelectAll";
            toolTipTitleItem1.Text = "Select All";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Select All Cells (Max. 50x50)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aMenuSelectAll.SuperTip = superToolTip1;
            this.aMenuSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuSelectAll_ItemClick);
            // 
            // aMenuClearFilter
            // 
            this.aMenuClearFilter.Caption = "Clear Filter";
            this.aMenuClearFilter.Id = 4;
            this.aMenuClearFilter.ImageIndex = 8;
            this.aMenuClearFilter.Name = "aMenuClearFilter";
            toolTipTitleItem2.Text = "Clear Filter";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clear All Filters";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aMenuClearFilter.SuperTip = superToolTip2;
            this.aMenuClearFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuClearFilter_ItemClick);
            // 
            // aMenuShowFieldList
            // 
            this.aMenuShowFieldList.Caption = "Field List";
            this.aMenuShowFieldList.Id = 11;
            this.aMenuShowFieldList.ImageIndex = 103;
            this.aMenuShowFieldList.Name = "aMenuShowFieldList";
            toolTipTitleItem3.Text = "Field List";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Show/Hide Field List";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aMenuShowFieldList.SuperTip = superToolTip3;
            this.aMenuShowFieldList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuShowFieldList_ItemClick);
            // 
            // aMenuChart
            // 
            this.aMenuChart.ActAsDropDown = true;
            this.aMenuChart.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aMenuChart.Caption = "Chart";
            this.aMenuChart.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.aMenuChart.DropDownControl = this.aChartTypePopup;
            this.aMenuChart.Id = 0;
            this.aMenuChart.ImageIndex = 9;
            this.aMenuChart.Name = "aMenuChart";
            this.aMenuChart.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "Chart";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Change Chart Type";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aMenuChart.SuperTip = superToolTip4;
            this.aMenuChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuChart_ItemClick);
            // 
            // aChartTypePopup
            // 
            this.aChartTypePopup.Manager = this.aMainBarManager;
            this.aChartTypePopup.Name = "aChartTypePopup";
            // 
            // aMenuChartOptions
            // 
            this.aMenuChartOptions.ActAsDropDown = true;
            this.aMenuChartOptions.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aMenuChartOptions.Caption = "Options";
            this.aMenuChartOptions.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.aMenuChartOptions.DropDownControl = this.aOptionsPopup;
            this.aMenuChartOptions.Id = 7;
            this.aMenuChartOptions.ImageIndex = 24;
            this.aMenuChartOptions.Name = "aMenuChartOptions";
            toolTipTitleItem5.Text = "Options";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Change Options";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aMenuChartOptions.SuperTip = superToolTip5;
            // 
            // aOptionsPopup
            // 
            this.aOptionsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuChartDataVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuShowTotalInChart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuShowGrandTotalInChart)});
            this.aOptionsPopup.Manager = this.aMainBarManager;
            this.aOptionsPopup.Name = "aOptionsPopup";
            this.aOptionsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aOptionsPopup_BeforePopup);
            // 
            // aMenuChartDataVertical
            // 
            this.aMenuChartDataVertical.Caption = "Chart Data Vertical";
            this.aMenuChartDataVertical.Id = 10;
            this.aMenuChartDataVertical.Name = "aMenuChartDataVertical";
            this.aMenuChartDataVertical.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuChartDataVertical_CheckedChanged);
            // 
            // aMenuShowTotalInChart
            // 
            this.aMenuShowTotalInChart.Caption = "Show Total In Chart";
            this.aMenuShowTotalInChart.Id = 8;
            this.aMenuShowTotalInChart.Name = "aMenuShowTotalInChart";
            this.aMenuShowTotalInChart.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuShowTotalInChart_CheckedChanged);
            // 
            // aMenuShowGrandTotalInChart
            // 
            this.aMenuShowGrandTotalInChart.Caption = "Show Grand Total In Chart";
            this.aMenuShowGrandTotalInChart.Id = 9;
            this.aMenuShowGrandTotalInChart.Name = "aMenuShowGrandTotalInChart";
            this.aMenuShowGrandTotalInChart.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuShowGrandTotalInChart_CheckedChanged);
            // 
            // aMenuPrintPreview
            // 
            this.aMenuPrintPreview.Caption = "Print Preview";
            this.aMenuPrintPreview.Id = 1;
            this.aMenuPrintPreview.ImageIndex = 6;
            this.aMenuPrintPreview.Name = "aMenuPrintPreview";
            toolTipTitleItem6.Text = "Print Preview";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Print Preview";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aMenuPrintPreview.SuperTip = superToolTip6;
            this.aMenuPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuPrintPreview_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.aMainBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(622, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 439);
            this.barDockControlBottom.Manager = this.aMainBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(622, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.aMainBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(622, 26);
            this.barDockControlRight.Manager = this.aMainBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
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
            this.SmallResourcesImageList.Images.SetKeyName(63, "open");
            this.SmallResourcesImageList.Images.SetKeyName(64, "key");
            this.SmallResourcesImageList.Images.SetKeyName(65, "mail_merge");
            this.SmallResourcesImageList.Images.SetKeyName(66, "send_mail");
            this.SmallResourcesImageList.Images.SetKeyName(67, "write_mail");
            this.SmallResourcesImageList.Images.SetKeyName(68, "import");
            this.SmallResourcesImageList.Images.SetKeyName(69, "mail_print");
            this.SmallResourcesImageList.Images.SetKeyName(70, "mail_save");
            this.SmallResourcesImageList.Images.SetKeyName(71, "idea_gray");
            this.SmallResourcesImageList.Images.SetKeyName(72, "pin");
            this.SmallResourcesImageList.Images.SetKeyName(73, "pinned");
            this.SmallResourcesImageList.Images.SetKeyName(74, "printout2");
            this.SmallResourcesImageList.Images.SetKeyName(75, "schedule");
            this.SmallResourcesImageList.Images.SetKeyName(76, "schedule_day");
            this.SmallResourcesImageList.Images.SetKeyName(77, "schedule_week");
            this.SmallResourcesImageList.Images.SetKeyName(78, "schedule_five");
            this.SmallResourcesImageList.Images.SetKeyName(79, "schedule_month");
            this.SmallResourcesImageList.Images.SetKeyName(80, "schedule_timeline");
            this.SmallResourcesImageList.Images.SetKeyName(81, "date");
            this.SmallResourcesImageList.Images.SetKeyName(82, "schedule_add");
            this.SmallResourcesImageList.Images.SetKeyName(83, "schedule_add_rec");
            this.SmallResourcesImageList.Images.SetKeyName(84, "schedule_hol");
            this.SmallResourcesImageList.Images.SetKeyName(85, "schedule_print");
            this.SmallResourcesImageList.Images.SetKeyName(86, "schedule_print_setup");
            this.SmallResourcesImageList.Images.SetKeyName(87, "schedule_res");
            this.SmallResourcesImageList.Images.SetKeyName(88, "schedule_res_add");
            this.SmallResourcesImageList.Images.SetKeyName(89, "schedule_ruler");
            this.SmallResourcesImageList.Images.SetKeyName(90, "schedule_label");
            this.SmallResourcesImageList.Images.SetKeyName(91, "schedule_status");
            this.SmallResourcesImageList.Images.SetKeyName(92, "schedule_zoomin");
            this.SmallResourcesImageList.Images.SetKeyName(93, "schedule_zoomout");
            this.SmallResourcesImageList.Images.SetKeyName(94, "schedule_setup");
            this.SmallResourcesImageList.Images.SetKeyName(95, "schedule_groupby");
            this.SmallResourcesImageList.Images.SetKeyName(96, "schedule_refresh");
            this.SmallResourcesImageList.Images.SetKeyName(97, "schedule_locked");
            this.SmallResourcesImageList.Images.SetKeyName(98, "schedule_unlocked");
            this.SmallResourcesImageList.Images.SetKeyName(99, "check_checked");
            this.SmallResourcesImageList.Images.SetKeyName(100, "check_unchecked");
            this.SmallResourcesImageList.Images.SetKeyName(101, "mining");
            this.SmallResourcesImageList.Images.SetKeyName(102, "select_all");
            this.SmallResourcesImageList.Images.SetKeyName(103, "field_list");
            // 
            // aMenuSelectToHere
            // 
            this.aMenuSelectToHere.Caption = "Select To Here";
            this.aMenuSelectToHere.Id = 12;
            this.aMenuSelectToHere.Name = "aMenuSelectToHere";
            this.aMenuSelectToHere.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuSelectToHere_ItemClick);
            // 
            // ChartImageList
            // 
            this.ChartImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.ChartImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ChartImageList.ImageStream")));
            this.ChartImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Large;
            this.ChartImageList.TransparentColor = System.Drawing.Color.Empty;
            this.ChartImageList.Images.SetKeyName(0, "Bar");
            this.ChartImageList.Images.SetKeyName(1, "Bar Stacked");
            this.ChartImageList.Images.SetKeyName(2, "Line");
            this.ChartImageList.Images.SetKeyName(3, "Point");
            this.ChartImageList.Images.SetKeyName(4, "Step Line");
            this.ChartImageList.Images.SetKeyName(5, "Area");
            this.ChartImageList.Images.SetKeyName(6, "Area Stacked");
            this.ChartImageList.Images.SetKeyName(7, "Manhattan Bar");
            this.ChartImageList.Images.SetKeyName(8, "Pie");
            // 
            // aMainPrinting
            // 
            this.aMainPrinting.Links.AddRange(new object[] {
            this.pcChart,
            this.pcGrid});
            this.aMainPrinting.ShowMarginsWarning = false;
            // 
            // pcChart
            // 
            this.pcChart.Component = this.aMainChart;
            this.pcChart.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pcChart.ImageCollection.ImageStream")));
            this.pcChart.PrintingSystem = this.aMainPrinting;
            this.pcChart.PrintingSystemBase = this.aMainPrinting;
            // 
            // pcGrid
            // 
            this.pcGrid.Component = this.aMainPivotGrid;
            this.pcGrid.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pcGrid.ImageCollection.ImageStream")));
            this.pcGrid.PrintingSystem = this.aMainPrinting;
            this.pcGrid.PrintingSystemBase = this.aMainPrinting;
            // 
            // clMain
            // 
            this.clMain.BreakSpace = 20;
            this.clMain.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("clMain.ImageCollection.ImageStream")));
            this.clMain.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.clMain.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.clMain.PrintingSystem = this.aMainPrinting;
            this.clMain.PrintingSystemBase = this.aMainPrinting;
            // 
            // aCellPopup
            // 
            this.aCellPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuSelectToHere)});
            this.aCellPopup.Manager = this.aMainBarManager;
            this.aCellPopup.Name = "aCellPopup";
            // 
            // MiningPivotGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MiningPivotGrid";
            this.Size = new System.Drawing.Size(622, 439);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChartTypePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptionsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPrinting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcChart.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrid.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clMain.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCellPopup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

    }
}
