namespace EvlaVia.BookWindows.BookItem.Chart {
    partial class ChartDesigner {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartDesigner));
            this.aMainChart = new DevExpress.XtraCharts.ChartControl();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aGeneralPage = new DevExpress.XtraTab.XtraTabPage();
            this.aGeneralProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aGeneralPropertyDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.aPropertyPage = new DevExpress.XtraTab.XtraTabPage();
            this.aControlProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aControlPropertyDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.ChartImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            this.aMainSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainPanel = new DevExpress.XtraEditors.PanelControl();
            this.aName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.aBarSpitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.aChartObjectList = new ChartObjectList();
            this.aMainBar = new DevExpress.XtraBars.BarManager(this.components);
            this.aToolsBar = new DevExpress.XtraBars.Bar();
            this.aMenuFile = new DevExpress.XtraBars.BarSubItem();
            this.aMenuFileChangeTable = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuSeriesList = new DevExpress.XtraBars.BarSubItem();
            this.aMenuSeriesListParameters = new DevExpress.XtraBars.BarListItem();
            this.aMenuFileCopyToClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuFilePrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuFileRefreshData = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuFileImportStructure = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuFileExportStructure = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuChartAddSeries = new DevExpress.XtraBars.BarSubItem();
            this.aMenuAddTitle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuAddPane = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuAxisX = new DevExpress.XtraBars.BarSubItem();
            this.aMenuConstantLineAxisX = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuCustomLabelAxisX = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuAxisY = new DevExpress.XtraBars.BarSubItem();
            this.aMenuConstantLineAxisY = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuCustomLabelAxisY = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuBar = new DevExpress.XtraBars.Bar();
            this.aMenuChart = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aMainPrintSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.aChartPrintLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aGeneralPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aGeneralProperty)).BeginInit();
            this.aPropertyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aControlProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplitter)).BeginInit();
            this.aMainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBarSpitter)).BeginInit();
            this.aBarSpitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPrintSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChartPrintLink.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainChart
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.aMainChart.Diagram = xyDiagram1;
            this.aMainChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainChart.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
            this.aMainChart.Location = new System.Drawing.Point(0, 32);
            this.aMainChart.Name = "aMainChart";
            this.aMainChart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "Series 1";
            this.aMainChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.aMainChart.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.aMainChart.Size = new System.Drawing.Size(412, 346);
            this.aMainChart.TabIndex = 0;
            // 
            // aMainTab
            // 
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Location = new System.Drawing.Point(0, 0);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aGeneralPage;
            this.aMainTab.Size = new System.Drawing.Size(300, 182);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aGeneralPage,
            this.aPropertyPage});
            this.aMainTab.TabStop = false;
            this.aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.aMainTab_SelectedPageChanged);
            // 
            // aGeneralPage
            // 
            this.aGeneralPage.Controls.Add(this.aGeneralProperty);
            this.aGeneralPage.Controls.Add(this.aGeneralPropertyDescription);
            this.aGeneralPage.Name = "aGeneralPage";
            this.aGeneralPage.Size = new System.Drawing.Size(293, 153);
            this.aGeneralPage.Text = "General Properties";
            // 
            // aGeneralProperty
            // 
            this.aGeneralProperty.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            this.aGeneralProperty.Appearance.Empty.Options.UseBackColor = true;
            this.aGeneralProperty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aGeneralProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aGeneralProperty.Location = new System.Drawing.Point(0, 0);
            this.aGeneralProperty.Name = "aGeneralProperty";
            this.aGeneralProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aGeneralProperty.OptionsBehavior.ResizeRowValues = false;
            this.aGeneralProperty.Size = new System.Drawing.Size(293, 83);
            this.aGeneralProperty.TabIndex = 2;
            this.aGeneralProperty.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.ExplorerBar;
            this.aGeneralProperty.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.OnPropertyCellValueChanged);
            // 
            // aGeneralPropertyDescription
            // 
            this.aGeneralPropertyDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aGeneralPropertyDescription.Location = new System.Drawing.Point(0, 83);
            this.aGeneralPropertyDescription.Name = "aGeneralPropertyDescription";
            this.aGeneralPropertyDescription.PropertyGrid = this.aGeneralProperty;
            this.aGeneralPropertyDescription.Size = new System.Drawing.Size(293, 70);
            this.aGeneralPropertyDescription.TabIndex = 3;
            this.aGeneralPropertyDescription.TabStop = false;
            // 
            // aPropertyPage
            // 
            this.aPropertyPage.Controls.Add(this.aControlProperty);
            this.aPropertyPage.Controls.Add(this.aControlPropertyDescription);
            this.aPropertyPage.Name = "aPropertyPage";
            this.aPropertyPage.Size = new System.Drawing.Size(293, 153);
            this.aPropertyPage.Text = "All Properties";
            // 
            // aControlProperty
            // 
            this.aControlProperty.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            this.aControlProperty.Appearance.Empty.Options.UseBackColor = true;
            this.aControlProperty.AutoGenerateRows = true;
            this.aControlProperty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aControlProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aControlProperty.Location = new System.Drawing.Point(0, 0);
            this.aControlProperty.Name = "aControlProperty";
            this.aControlProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aControlProperty.OptionsBehavior.ResizeRowValues = false;
            this.aControlProperty.OptionsView.ShowRootCategories = false;
            this.aControlProperty.Size = new System.Drawing.Size(293, 83);
            this.aControlProperty.TabIndex = 0;
            this.aControlProperty.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.ExplorerBar;
            this.aControlProperty.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.OnPropertyCellValueChanged);
            // 
            // aControlPropertyDescription
            // 
            this.aControlPropertyDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aControlPropertyDescription.Location = new System.Drawing.Point(0, 83);
            this.aControlPropertyDescription.Name = "aControlPropertyDescription";
            this.aControlPropertyDescription.PropertyGrid = this.aControlProperty;
            this.aControlPropertyDescription.Size = new System.Drawing.Size(293, 70);
            this.aControlPropertyDescription.TabIndex = 1;
            this.aControlPropertyDescription.TabStop = false;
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
            // aMainSplitter
            // 
            this.aMainSplitter.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitter.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitter.AppearanceCaption.Options.UseTextOptions = true;
            this.aMainSplitter.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainSplitter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplitter.Location = new System.Drawing.Point(0, 49);
            this.aMainSplitter.Name = "aMainSplitter";
            this.aMainSplitter.Panel1.Controls.Add(this.aMainChart);
            this.aMainSplitter.Panel1.Controls.Add(this.aMainPanel);
            this.aMainSplitter.Panel1.MinSize = 200;
            this.aMainSplitter.Panel1.Text = "Chart";
            this.aMainSplitter.Panel2.Controls.Add(this.aBarSpitter);
            this.aMainSplitter.Panel2.MinSize = 300;
            this.aMainSplitter.Panel2.Text = "Options";
            this.aMainSplitter.ShowCaption = true;
            this.aMainSplitter.Size = new System.Drawing.Size(722, 404);
            this.aMainSplitter.SplitterPosition = 300;
            this.aMainSplitter.TabIndex = 0;
            this.aMainSplitter.Text = "-";
            // 
            // aMainPanel
            // 
            this.aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainPanel.Controls.Add(this.aName);
            this.aMainPanel.Controls.Add(this.labelControl1);
            this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMainPanel.Location = new System.Drawing.Point(0, 0);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new System.Drawing.Size(412, 32);
            this.aMainPanel.TabIndex = 0;
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(45, 6);
            this.aName.Name = "aName";
            this.aName.Size = new System.Drawing.Size(265, 20);
            this.aName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Name :";
            // 
            // aBarSpitter
            // 
            this.aBarSpitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aBarSpitter.Horizontal = false;
            this.aBarSpitter.Location = new System.Drawing.Point(0, 0);
            this.aBarSpitter.Name = "aBarSpitter";
            this.aBarSpitter.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.aBarSpitter.Panel1.Controls.Add(this.aChartObjectList);
            this.aBarSpitter.Panel1.MinSize = 190;
            this.aBarSpitter.Panel1.ShowCaption = true;
            this.aBarSpitter.Panel1.Text = "Chart Objects";
            this.aBarSpitter.Panel2.Controls.Add(this.aMainTab);
            this.aBarSpitter.Panel2.MinSize = 200;
            this.aBarSpitter.Panel2.Text = "Panel2";
            this.aBarSpitter.Size = new System.Drawing.Size(300, 378);
            this.aBarSpitter.SplitterPosition = 185;
            this.aBarSpitter.TabIndex = 1;
            this.aBarSpitter.Text = "splitContainerControl1";
            // 
            // aChartObjectList
            // 
            this.aChartObjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aChartObjectList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aChartObjectList.Location = new System.Drawing.Point(0, 0);
            this.aChartObjectList.Name = "aChartObjectList";
            this.aChartObjectList.Size = new System.Drawing.Size(296, 166);
            this.aChartObjectList.TabIndex = 0;
            this.aChartObjectList.ChartCommandClicked += new System.EventHandler<ChartObjectList.ChartCommandArgs>(this.aChartObjectList_ChartCommandClicked);
            this.aChartObjectList.ChartSelectedChanged += new System.EventHandler<ChartObjectList.ChartSelectedChangedArgs>(this.aChartObjectList_ChartSelectedChanged);
            // 
            // aMainBar
            // 
            this.aMainBar.AllowCustomization = false;
            this.aMainBar.AllowMoveBarOnToolbar = false;
            this.aMainBar.AllowQuickCustomization = false;
            this.aMainBar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.aToolsBar,
            this.aMenuBar});
            this.aMainBar.DockControls.Add(this.barDockControlTop);
            this.aMainBar.DockControls.Add(this.barDockControlBottom);
            this.aMainBar.DockControls.Add(this.barDockControlLeft);
            this.aMainBar.DockControls.Add(this.barDockControlRight);
            this.aMainBar.Form = this;
            this.aMainBar.Images = this.SmallResourcesImageList;
            this.aMainBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMenuChart,
            this.aMenuChartAddSeries,
            this.aMenuAddTitle,
            this.aMenuAddPane,
            this.aMenuFile,
            this.aMenuFileExportStructure,
            this.aMenuFileImportStructure,
            this.aMenuFileChangeTable,
            this.aMenuFileCopyToClipboard,
            this.aMenuFilePrintPreview,
            this.aMenuFileRefreshData,
            this.aMenuSeriesList,
            this.aMenuSeriesListParameters,
            this.aMenuConstantLineAxisX,
            this.aMenuAxisX,
            this.aMenuAxisY,
            this.aMenuConstantLineAxisY,
            this.aMenuCustomLabelAxisX,
            this.aMenuCustomLabelAxisY});
            this.aMainBar.MainMenu = this.aMenuBar;
            this.aMainBar.MaxItemId = 23;
            this.aMainBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMainBar_ItemClick);
            // 
            // aToolsBar
            // 
            this.aToolsBar.BarName = "Tools";
            this.aToolsBar.DockCol = 0;
            this.aToolsBar.DockRow = 0;
            this.aToolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aToolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuFile, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuChartAddSeries, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.aToolsBar.OptionsBar.DisableClose = true;
            this.aToolsBar.OptionsBar.DisableCustomization = true;
            this.aToolsBar.OptionsBar.DrawDragBorder = false;
            this.aToolsBar.OptionsBar.UseWholeRow = true;
            this.aToolsBar.Text = "Tools";
            // 
            // aMenuFile
            // 
            this.aMenuFile.Caption = "&Chart";
            this.aMenuFile.Id = 7;
            this.aMenuFile.ImageIndex = 9;
            this.aMenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuSeriesList),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuFileCopyToClipboard, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuFilePrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuFileRefreshData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuFileImportStructure, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuFileExportStructure)});
            this.aMenuFile.Name = "aMenuFile";
            // 
            // aMenuFileChangeTable
            // 
            this.aMenuFileChangeTable.Caption = "Change &Table";
            this.aMenuFileChangeTable.Id = 10;
            this.aMenuFileChangeTable.Name = "aMenuFileChangeTable";
            this.aMenuFileChangeTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuFileChangeTable_ItemClick);
            // 
            // aMenuSeriesList
            // 
            this.aMenuSeriesList.Caption = "&Series Parameter";
            this.aMenuSeriesList.Id = 14;
            this.aMenuSeriesList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuSeriesListParameters)});
            this.aMenuSeriesList.Name = "aMenuSeriesList";
            this.aMenuSeriesList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // aMenuSeriesListParameters
            // 
            this.aMenuSeriesListParameters.Caption = "Parameters";
            this.aMenuSeriesListParameters.Id = 16;
            this.aMenuSeriesListParameters.Name = "aMenuSeriesListParameters";
            this.aMenuSeriesListParameters.GetItemData += new System.EventHandler(this.aMenuSeriesListParameters_GetItemData);
            // 
            // aMenuFileCopyToClipboard
            // 
            this.aMenuFileCopyToClipboard.Caption = "&Copy To Clipboard";
            this.aMenuFileCopyToClipboard.Id = 11;
            this.aMenuFileCopyToClipboard.Name = "aMenuFileCopyToClipboard";
            this.aMenuFileCopyToClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuFileCopyToClipboard_ItemClick);
            // 
            // aMenuFilePrintPreview
            // 
            this.aMenuFilePrintPreview.Caption = "&Print Preview";
            this.aMenuFilePrintPreview.Id = 12;
            this.aMenuFilePrintPreview.Name = "aMenuFilePrintPreview";
            this.aMenuFilePrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuFilePrintPreview_ItemClick);
            // 
            // aMenuFileRefreshData
            // 
            this.aMenuFileRefreshData.Caption = "&Refresh Data";
            this.aMenuFileRefreshData.Id = 13;
            this.aMenuFileRefreshData.Name = "aMenuFileRefreshData";
            this.aMenuFileRefreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuFileRefreshData_ItemClick);
            // 
            // aMenuFileImportStructure
            // 
            this.aMenuFileImportStructure.Caption = "&Import Structure";
            this.aMenuFileImportStructure.Id = 9;
            this.aMenuFileImportStructure.Name = "aMenuFileImportStructure";
            this.aMenuFileImportStructure.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.aMenuFileImportStructure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuFileImportStructure_ItemClick);
            // 
            // aMenuFileExportStructure
            // 
            this.aMenuFileExportStructure.Caption = "&Export Structure";
            this.aMenuFileExportStructure.Id = 8;
            this.aMenuFileExportStructure.Name = "aMenuFileExportStructure";
            this.aMenuFileExportStructure.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.aMenuFileExportStructure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuFileExportStructure_ItemClick);
            // 
            // aMenuChartAddSeries
            // 
            this.aMenuChartAddSeries.Caption = "&Add";
            this.aMenuChartAddSeries.Id = 2;
            this.aMenuChartAddSeries.ImageIndex = 4;
            this.aMenuChartAddSeries.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuAddTitle, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAddPane),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAxisX, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAxisY)});
            this.aMenuChartAddSeries.Name = "aMenuChartAddSeries";
            // 
            // aMenuAddTitle
            // 
            this.aMenuAddTitle.Caption = "&Title";
            this.aMenuAddTitle.Glyph = ((System.Drawing.Image)(resources.GetObject("aMenuAddTitle.Glyph")));
            this.aMenuAddTitle.Id = 5;
            this.aMenuAddTitle.Name = "aMenuAddTitle";
            this.aMenuAddTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuAddTitle_ItemClick);
            // 
            // aMenuAddPane
            // 
            this.aMenuAddPane.Caption = "&Pane";
            this.aMenuAddPane.Glyph = ((System.Drawing.Image)(resources.GetObject("aMenuAddPane.Glyph")));
            this.aMenuAddPane.Id = 6;
            this.aMenuAddPane.Name = "aMenuAddPane";
            this.aMenuAddPane.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.aMenuAddPane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuAddPane_ItemClick);
            // 
            // aMenuAxisX
            // 
            this.aMenuAxisX.Caption = "Axis &X";
            this.aMenuAxisX.Id = 18;
            this.aMenuAxisX.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuConstantLineAxisX),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuCustomLabelAxisX)});
            this.aMenuAxisX.Name = "aMenuAxisX";
            // 
            // aMenuConstantLineAxisX
            // 
            this.aMenuConstantLineAxisX.Caption = "Constant Line";
            this.aMenuConstantLineAxisX.Id = 17;
            this.aMenuConstantLineAxisX.Name = "aMenuConstantLineAxisX";
            this.aMenuConstantLineAxisX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuConstantLineAxisX_ItemClick);
            // 
            // aMenuCustomLabelAxisX
            // 
            this.aMenuCustomLabelAxisX.Caption = "Custom Label";
            this.aMenuCustomLabelAxisX.Id = 21;
            this.aMenuCustomLabelAxisX.Name = "aMenuCustomLabelAxisX";
            this.aMenuCustomLabelAxisX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuCustomLabelAxisX_ItemClick);
            // 
            // aMenuAxisY
            // 
            this.aMenuAxisY.Caption = "Axis &Y";
            this.aMenuAxisY.Id = 19;
            this.aMenuAxisY.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuConstantLineAxisY),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuCustomLabelAxisY)});
            this.aMenuAxisY.Name = "aMenuAxisY";
            // 
            // aMenuConstantLineAxisY
            // 
            this.aMenuConstantLineAxisY.Caption = "Constant Line";
            this.aMenuConstantLineAxisY.Id = 20;
            this.aMenuConstantLineAxisY.Name = "aMenuConstantLineAxisY";
            this.aMenuConstantLineAxisY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuConstantLineAxisY_ItemClick);
            // 
            // aMenuCustomLabelAxisY
            // 
            this.aMenuCustomLabelAxisY.Caption = "Custom Label";
            this.aMenuCustomLabelAxisY.Id = 22;
            this.aMenuCustomLabelAxisY.Name = "aMenuCustomLabelAxisY";
            this.aMenuCustomLabelAxisY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuCustomLabelAxisY_ItemClick);
            // 
            // aMenuBar
            // 
            this.aMenuBar.BarName = "Main menu";
            this.aMenuBar.DockCol = 0;
            this.aMenuBar.DockRow = 1;
            this.aMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuChart)});
            this.aMenuBar.OptionsBar.MultiLine = true;
            this.aMenuBar.OptionsBar.UseWholeRow = true;
            this.aMenuBar.Text = "Main menu";
            this.aMenuBar.Visible = false;
            // 
            // aMenuChart
            // 
            this.aMenuChart.Caption = "&Chart";
            this.aMenuChart.Id = 0;
            this.aMenuChart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuChartAddSeries)});
            this.aMenuChart.Name = "aMenuChart";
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
            // 
            // aMainPrintSystem
            // 
            this.aMainPrintSystem.Links.AddRange(new object[] {
            this.aChartPrintLink});
            // 
            // aChartPrintLink
            // 
            this.aChartPrintLink.Component = this.aMainChart;
            this.aChartPrintLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aChartPrintLink.ImageCollection.ImageStream")));
            this.aChartPrintLink.PrintingSystem = this.aMainPrintSystem;
            this.aChartPrintLink.PrintingSystemBase = this.aMainPrintSystem;
            // 
            // ChartDesigner
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainSplitter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ChartDesigner";
            this.Size = new System.Drawing.Size(722, 453);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aGeneralPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aGeneralProperty)).EndInit();
            this.aPropertyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aControlProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplitter)).EndInit();
            this.aMainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            this.aMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBarSpitter)).EndInit();
            this.aBarSpitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPrintSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChartPrintLink.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraCharts.ChartControl aMainChart;
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aGeneralPage;
        private DevExpress.XtraTab.XtraTabPage aPropertyPage;
        private EvlaVia.BookWindows.Utils.LargeResourcesImageList ChartImageList;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplitter;
        private DevExpress.XtraEditors.SplitContainerControl aBarSpitter;
        private DevExpress.XtraBars.BarManager aMainBar;
        private DevExpress.XtraBars.Bar aToolsBar;
        private DevExpress.XtraBars.Bar aMenuBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem aMenuChart;
        private DevExpress.XtraBars.BarSubItem aMenuChartAddSeries;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private ChartObjectList aChartObjectList;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aControlProperty;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuAddTitle;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuAddPane;
        private DevExpress.XtraBars.BarSubItem aMenuFile;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aControlPropertyDescription;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aGeneralProperty;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aGeneralPropertyDescription;
        private DevExpress.XtraBars.BarButtonItem aMenuFileImportStructure;
        private DevExpress.XtraBars.BarButtonItem aMenuFileExportStructure;
        private DevExpress.XtraBars.BarButtonItem aMenuFileChangeTable;
        private DevExpress.XtraEditors.PanelControl aMainPanel;
        private DevExpress.XtraEditors.TextEdit aName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem aMenuFileCopyToClipboard;
        private DevExpress.XtraBars.BarButtonItem aMenuFilePrintPreview;
        private DevExpress.XtraPrinting.PrintingSystem aMainPrintSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink aChartPrintLink;
        private DevExpress.XtraBars.BarButtonItem aMenuFileRefreshData;
        private DevExpress.XtraBars.BarSubItem aMenuSeriesList;
        private DevExpress.XtraBars.BarListItem aMenuSeriesListParameters;
        private DevExpress.XtraBars.BarButtonItem aMenuConstantLineAxisX;
        private DevExpress.XtraBars.BarSubItem aMenuAxisX;
        private DevExpress.XtraBars.BarButtonItem aMenuCustomLabelAxisX;
        private DevExpress.XtraBars.BarSubItem aMenuAxisY;
        private DevExpress.XtraBars.BarButtonItem aMenuConstantLineAxisY;
        private DevExpress.XtraBars.BarButtonItem aMenuCustomLabelAxisY;
    }
}
