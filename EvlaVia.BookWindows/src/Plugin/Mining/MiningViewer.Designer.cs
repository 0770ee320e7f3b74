namespace EvlaVia.BookWindows.Plugin.Mining {
    partial class MiningViewer {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiningViewer));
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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSeriesGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.aGridOnly = new DevExpress.XtraBars.BarCheckItem();
            this.aChartOnly = new DevExpress.XtraBars.BarCheckItem();
            this.aVertical = new DevExpress.XtraBars.BarCheckItem();
            this.aHorizontal = new DevExpress.XtraBars.BarCheckItem();
            this.aPrint = new DevExpress.XtraBars.BarButtonItem();
            this.aPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.aFilterShow = new DevExpress.XtraBars.BarButtonItem();
            this.aFilterClear = new DevExpress.XtraBars.BarButtonItem();
            this.aSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.aSelectHere = new DevExpress.XtraBars.BarButtonItem();
            this.aShowColumnGrandTotal = new DevExpress.XtraBars.BarButtonItem();
            this.aShowColumnSubTotal = new DevExpress.XtraBars.BarButtonItem();
            this.aShowRowGrandTotal = new DevExpress.XtraBars.BarButtonItem();
            this.aShowRowSubTotal = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aGeneralPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aLayoutPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aChartPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aPrintingPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aOptionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aChart = new DevExpress.XtraCharts.ChartControl();
            this.aPrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.aMainLink = new DevExpress.XtraPrintingLinks.CompositeLink(this.components);
            this.aPrintableLinkGrid = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.aPrintableLinkChart = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.aPopupGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Images = this.SmallImageCollection;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aSeriesGallery,
            this.aGridOnly,
            this.aChartOnly,
            this.aVertical,
            this.aHorizontal,
            this.aPrint,
            this.aPrintPreview,
            this.aFilterShow,
            this.aFilterClear,
            this.aSelectAll,
            this.aSelectHere,
            this.aShowColumnGrandTotal,
            this.aShowColumnSubTotal,
            this.aShowRowGrandTotal,
            this.aShowRowSubTotal});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 16;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aGeneralPage});
            this.aRibbon.Size = new System.Drawing.Size(786, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "Layout_Card");
            this.SmallImageCollection.Images.SetKeyName(1, "Layout_Grid");
            this.SmallImageCollection.Images.SetKeyName(2, "Layout_Left_Right");
            this.SmallImageCollection.Images.SetKeyName(3, "Layout_Top_Bottom");
            this.SmallImageCollection.Images.SetKeyName(4, "print");
            this.SmallImageCollection.Images.SetKeyName(5, "print_preview");
            this.SmallImageCollection.Images.SetKeyName(6, "filter_clear");
            this.SmallImageCollection.Images.SetKeyName(7, "filter_edit");
            this.SmallImageCollection.Images.SetKeyName(8, "record_visible");
            this.SmallImageCollection.Images.SetKeyName(9, "select_here");
            this.SmallImageCollection.Images.SetKeyName(10, "mining_subtotal");
            this.SmallImageCollection.Images.SetKeyName(11, "mining_total");
            this.SmallImageCollection.Images.SetKeyName(12, "mining_row_subtotal");
            this.SmallImageCollection.Images.SetKeyName(13, "mining_row_total");
            // 
            // aSeriesGallery
            // 
            this.aSeriesGallery.Caption = "Series";
            this.aSeriesGallery.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.aSeriesGallery.Gallery.RowCount = 5;
            this.aSeriesGallery.Id = 1;
            this.aSeriesGallery.Name = "aSeriesGallery";
            this.aSeriesGallery.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.aSeriesGallery_GalleryItemClick);
            this.aSeriesGallery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSeriesGallery_ItemClick);
            // 
            // aGridOnly
            // 
            this.aGridOnly.Caption = "Grid";
            this.aGridOnly.Description = "Change to the grid mode";
            this.aGridOnly.GroupIndex = 1;
            this.aGridOnly.Id = 2;
            this.aGridOnly.ImageIndex = 1;
            this.aGridOnly.LargeImageIndex = 1;
            this.aGridOnly.Name = "aGridOnly";
            toolTipTitleItem1.Text = "Grid";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Change to the grid mode";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aGridOnly.SuperTip = superToolTip1;
            this.aGridOnly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridOnly_CheckedChanged);
            // 
            // aChartOnly
            // 
            this.aChartOnly.Caption = "Chart";
            this.aChartOnly.Description = "Change to the chart mode";
            this.aChartOnly.GroupIndex = 1;
            this.aChartOnly.Id = 3;
            this.aChartOnly.ImageIndex = 0;
            this.aChartOnly.LargeImageIndex = 0;
            this.aChartOnly.Name = "aChartOnly";
            toolTipTitleItem2.Text = "Chart";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Change to the chart mode";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aChartOnly.SuperTip = superToolTip2;
            this.aChartOnly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aChartOnly_CheckedChanged);
            // 
            // aVertical
            // 
            this.aVertical.Caption = "Vertical";
            this.aVertical.Description = "Change to the vertical mode";
            this.aVertical.GroupIndex = 1;
            this.aVertical.Id = 4;
            this.aVertical.ImageIndex = 3;
            this.aVertical.LargeImageIndex = 3;
            this.aVertical.Name = "aVertical";
            toolTipTitleItem3.Text = "Vertical";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Change to the vertical mode";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aVertical.SuperTip = superToolTip3;
            this.aVertical.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aVertical_CheckedChanged);
            // 
            // aHorizontal
            // 
            this.aHorizontal.Caption = "Horizontal";
            this.aHorizontal.Checked = true;
            this.aHorizontal.Description = "Change to the horizontal mode";
            this.aHorizontal.GroupIndex = 1;
            this.aHorizontal.Id = 5;
            this.aHorizontal.ImageIndex = 2;
            this.aHorizontal.LargeImageIndex = 2;
            this.aHorizontal.Name = "aHorizontal";
            toolTipTitleItem4.Text = "Horizontal";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Change to the horizontal mode";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aHorizontal.SuperTip = superToolTip4;
            this.aHorizontal.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aHorizontal_CheckedChanged);
            // 
            // aPrint
            // 
            this.aPrint.Caption = "Print";
            this.aPrint.Description = "Print the grid and chart";
            this.aPrint.Id = 6;
            this.aPrint.ImageIndex = 4;
            this.aPrint.LargeImageIndex = 4;
            this.aPrint.Name = "aPrint";
            toolTipTitleItem5.Text = "Print";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Print the grid and chart";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aPrint.SuperTip = superToolTip5;
            this.aPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrint_ItemClick);
            // 
            // aPrintPreview
            // 
            this.aPrintPreview.Caption = "Print Preview";
            this.aPrintPreview.Description = "Preview before print the grid and chart";
            this.aPrintPreview.Id = 7;
            this.aPrintPreview.ImageIndex = 5;
            this.aPrintPreview.LargeImageIndex = 5;
            this.aPrintPreview.Name = "aPrintPreview";
            toolTipTitleItem6.Text = "Print Preview";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Preview before print the grid and chart";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aPrintPreview.SuperTip = superToolTip6;
            this.aPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrintPreview_ItemClick);
            // 
            // aFilterShow
            // 
            this.aFilterShow.Caption = "Show Filter";
            this.aFilterShow.Description = "Show the grid filter editor";
            this.aFilterShow.Id = 8;
            this.aFilterShow.ImageIndex = 7;
            this.aFilterShow.LargeImageIndex = 7;
            this.aFilterShow.Name = "aFilterShow";
            this.aFilterShow.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem7.Text = "Show Filter";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Show the grid filter editor";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aFilterShow.SuperTip = superToolTip7;
            this.aFilterShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFilterShow_ItemClick);
            // 
            // aFilterClear
            // 
            this.aFilterClear.Caption = "Clear Filter";
            this.aFilterClear.Description = "Clear the grid filter";
            this.aFilterClear.Id = 9;
            this.aFilterClear.ImageIndex = 6;
            this.aFilterClear.LargeImageIndex = 6;
            this.aFilterClear.Name = "aFilterClear";
            this.aFilterClear.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem8.Text = "Clear Filter";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Clear the grid filter";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aFilterClear.SuperTip = superToolTip8;
            this.aFilterClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFilterClear_ItemClick);
            // 
            // aSelectAll
            // 
            this.aSelectAll.Caption = "Select All";
            this.aSelectAll.Description = "Select all records";
            this.aSelectAll.Id = 10;
            this.aSelectAll.ImageIndex = 8;
            this.aSelectAll.LargeImageIndex = 8;
            this.aSelectAll.Name = "aSelectAll";
            toolTipTitleItem9.Text = "Select All";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Select all records";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aSelectAll.SuperTip = superToolTip9;
            this.aSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSelectAll_ItemClick);
            // 
            // aSelectHere
            // 
            this.aSelectHere.Caption = "Select Here";
            this.aSelectHere.Description = "Select to the current cell";
            this.aSelectHere.Id = 11;
            this.aSelectHere.ImageIndex = 9;
            this.aSelectHere.LargeImageIndex = 9;
            this.aSelectHere.Name = "aSelectHere";
            toolTipTitleItem10.Text = "Select Here";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Select to the current cell";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.aSelectHere.SuperTip = superToolTip10;
            this.aSelectHere.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSelectHere_ItemClick);
            // 
            // aShowColumnGrandTotal
            // 
            this.aShowColumnGrandTotal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aShowColumnGrandTotal.Caption = "Column Grand Total";
            this.aShowColumnGrandTotal.Description = "Show the column grand total";
            this.aShowColumnGrandTotal.Id = 12;
            this.aShowColumnGrandTotal.ImageIndex = 11;
            this.aShowColumnGrandTotal.LargeImageIndex = 11;
            this.aShowColumnGrandTotal.Name = "aShowColumnGrandTotal";
            toolTipTitleItem11.Text = "Column Grand Total";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Show the column grand total";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.aShowColumnGrandTotal.SuperTip = superToolTip11;
            this.aShowColumnGrandTotal.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aShowColumnGrandTotal_DownChanged);
            // 
            // aShowColumnSubTotal
            // 
            this.aShowColumnSubTotal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aShowColumnSubTotal.Caption = "Column Total";
            this.aShowColumnSubTotal.Description = "Show the column total";
            this.aShowColumnSubTotal.Id = 13;
            this.aShowColumnSubTotal.ImageIndex = 10;
            this.aShowColumnSubTotal.LargeImageIndex = 10;
            this.aShowColumnSubTotal.Name = "aShowColumnSubTotal";
            toolTipTitleItem12.Text = "Column Total";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Show the column total";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.aShowColumnSubTotal.SuperTip = superToolTip12;
            this.aShowColumnSubTotal.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aShowColumnSubTotal_DownChanged);
            // 
            // aShowRowGrandTotal
            // 
            this.aShowRowGrandTotal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aShowRowGrandTotal.Caption = "Row Grand Total";
            this.aShowRowGrandTotal.Description = "Show the row grand total";
            this.aShowRowGrandTotal.Id = 14;
            this.aShowRowGrandTotal.ImageIndex = 13;
            this.aShowRowGrandTotal.LargeImageIndex = 13;
            this.aShowRowGrandTotal.Name = "aShowRowGrandTotal";
            toolTipTitleItem13.Text = "Row Grand Total";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Show the row grand total";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.aShowRowGrandTotal.SuperTip = superToolTip13;
            this.aShowRowGrandTotal.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aShowRowGrandTotal_DownChanged);
            // 
            // aShowRowSubTotal
            // 
            this.aShowRowSubTotal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aShowRowSubTotal.Caption = "Row Total";
            this.aShowRowSubTotal.Description = "Show the row total";
            this.aShowRowSubTotal.Id = 15;
            this.aShowRowSubTotal.ImageIndex = 12;
            this.aShowRowSubTotal.LargeImageIndex = 12;
            this.aShowRowSubTotal.Name = "aShowRowSubTotal";
            toolTipTitleItem14.Text = "Row Total";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Show the row total";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.aShowRowSubTotal.SuperTip = superToolTip14;
            this.aShowRowSubTotal.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aShowRowSubTotal_DownChanged);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "Layout_Card");
            this.LargeImageCollection.Images.SetKeyName(1, "Layout_Grid");
            this.LargeImageCollection.Images.SetKeyName(2, "Layout_Left_Right");
            this.LargeImageCollection.Images.SetKeyName(3, "Layout_Top_Bottom");
            this.LargeImageCollection.Images.SetKeyName(4, "print");
            this.LargeImageCollection.Images.SetKeyName(5, "print_preview");
            this.LargeImageCollection.Images.SetKeyName(6, "filter_clear");
            this.LargeImageCollection.Images.SetKeyName(7, "filter_edit");
            this.LargeImageCollection.Images.SetKeyName(8, "record_visible");
            this.LargeImageCollection.Images.SetKeyName(9, "select_here");
            this.LargeImageCollection.Images.SetKeyName(10, "mining_subtotal");
            this.LargeImageCollection.Images.SetKeyName(11, "mining_total");
            this.LargeImageCollection.Images.SetKeyName(12, "mining_row_subtotal");
            this.LargeImageCollection.Images.SetKeyName(13, "mining_row_total");
            // 
            // aGeneralPage
            // 
            this.aGeneralPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCommonPageGroup,
            this.aLayoutPageGroup,
            this.aChartPageGroup,
            this.aPrintingPageGroup,
            this.aOptionsPageGroup});
            this.aGeneralPage.Name = "aGeneralPage";
            this.aGeneralPage.Text = "General";
            // 
            // aCommonPageGroup
            // 
            this.aCommonPageGroup.ItemLinks.Add(this.aSelectAll);
            this.aCommonPageGroup.ItemLinks.Add(this.aSelectHere);
            this.aCommonPageGroup.ItemLinks.Add(this.aFilterShow, true);
            this.aCommonPageGroup.ItemLinks.Add(this.aFilterClear);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Mining";
            // 
            // aLayoutPageGroup
            // 
            this.aLayoutPageGroup.ItemLinks.Add(this.aGridOnly);
            this.aLayoutPageGroup.ItemLinks.Add(this.aChartOnly);
            this.aLayoutPageGroup.ItemLinks.Add(this.aVertical);
            this.aLayoutPageGroup.ItemLinks.Add(this.aHorizontal);
            this.aLayoutPageGroup.Name = "aLayoutPageGroup";
            this.aLayoutPageGroup.ShowCaptionButton = false;
            this.aLayoutPageGroup.Text = "Layout";
            // 
            // aChartPageGroup
            // 
            this.aChartPageGroup.ItemLinks.Add(this.aSeriesGallery);
            this.aChartPageGroup.Name = "aChartPageGroup";
            this.aChartPageGroup.ShowCaptionButton = false;
            this.aChartPageGroup.Text = "Chart";
            // 
            // aPrintingPageGroup
            // 
            this.aPrintingPageGroup.ItemLinks.Add(this.aPrint);
            this.aPrintingPageGroup.ItemLinks.Add(this.aPrintPreview);
            this.aPrintingPageGroup.Name = "aPrintingPageGroup";
            this.aPrintingPageGroup.ShowCaptionButton = false;
            this.aPrintingPageGroup.Text = "Printing";
            // 
            // aOptionsPageGroup
            // 
            this.aOptionsPageGroup.ItemLinks.Add(this.aShowColumnSubTotal);
            this.aOptionsPageGroup.ItemLinks.Add(this.aShowColumnGrandTotal);
            this.aOptionsPageGroup.ItemLinks.Add(this.aShowRowSubTotal);
            this.aOptionsPageGroup.ItemLinks.Add(this.aShowRowGrandTotal);
            this.aOptionsPageGroup.Name = "aOptionsPageGroup";
            this.aOptionsPageGroup.ShowCaptionButton = false;
            this.aOptionsPageGroup.Text = "Options";
            // 
            // aPivotGrid
            // 
            this.aPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPivotGrid.Location = new System.Drawing.Point(0, 0);
            this.aPivotGrid.Name = "aPivotGrid";
            this.aPivotGrid.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.aPivotGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.aPivotGrid.Size = new System.Drawing.Size(352, 335);
            this.aPivotGrid.TabIndex = 1;
            this.aPivotGrid.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.aPivotGrid_PopupMenuShowing);
            this.aPivotGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aPivotGrid_MouseDown);
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aPivotGrid);
            this.aMainSplit.Panel1.MinSize = 200;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aChart);
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(786, 335);
            this.aMainSplit.SplitterPosition = 429;
            this.aMainSplit.TabIndex = 2;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aChart
            // 
            this.aChart.DataSource = this.aPivotGrid;
            xyDiagram1.AxisX.Label.ResolveOverlappingMode = DevExpress.XtraCharts.AxisLabelResolveOverlappingMode.HideOverlapped;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.aChart.Diagram = xyDiagram1;
            this.aChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aChart.Legend.MaxHorizontalPercentage = 30D;
            this.aChart.Location = new System.Drawing.Point(0, 0);
            this.aChart.Name = "aChart";
            this.aChart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            this.aChart.SeriesDataMember = "Series";
            this.aChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.aChart.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.aChart.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.aChart.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.aChart.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.aChart.Size = new System.Drawing.Size(429, 335);
            this.aChart.TabIndex = 0;
            // 
            // aPrintingSystem
            // 
            this.aPrintingSystem.Links.AddRange(new object[] {
            this.aMainLink,
            this.aPrintableLinkGrid,
            this.aPrintableLinkChart});
            // 
            // aMainLink
            // 
            this.aMainLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aMainLink.ImageCollection.ImageStream")));
            this.aMainLink.Links.AddRange(new object[] {
            this.aPrintableLinkGrid,
            this.aPrintableLinkChart});
            this.aMainLink.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.aMainLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.aMainLink.PrintingSystem = this.aPrintingSystem;
            this.aMainLink.PrintingSystemBase = this.aPrintingSystem;
            // 
            // aPrintableLinkGrid
            // 
            this.aPrintableLinkGrid.Component = this.aPivotGrid;
            this.aPrintableLinkGrid.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aPrintableLinkGrid.ImageCollection.ImageStream")));
            this.aPrintableLinkGrid.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.aPrintableLinkGrid.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.aPrintableLinkGrid.PrintingSystem = this.aPrintingSystem;
            this.aPrintableLinkGrid.PrintingSystemBase = this.aPrintingSystem;
            // 
            // aPrintableLinkChart
            // 
            this.aPrintableLinkChart.Component = this.aChart;
            this.aPrintableLinkChart.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aPrintableLinkChart.ImageCollection.ImageStream")));
            this.aPrintableLinkChart.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.aPrintableLinkChart.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.aPrintableLinkChart.PrintingSystem = this.aPrintingSystem;
            this.aPrintableLinkChart.PrintingSystemBase = this.aPrintingSystem;
            // 
            // aPopupGrid
            // 
            this.aPopupGrid.ItemLinks.Add(this.aSelectAll);
            this.aPopupGrid.ItemLinks.Add(this.aSelectHere);
            this.aPopupGrid.ItemLinks.Add(this.aFilterShow, true);
            this.aPopupGrid.ItemLinks.Add(this.aFilterClear);
            this.aPopupGrid.ItemLinks.Add(this.aShowColumnSubTotal, true);
            this.aPopupGrid.ItemLinks.Add(this.aShowColumnGrandTotal);
            this.aPopupGrid.ItemLinks.Add(this.aShowRowSubTotal);
            this.aPopupGrid.ItemLinks.Add(this.aShowRowGrandTotal);
            this.aPopupGrid.Name = "aPopupGrid";
            this.aPopupGrid.Ribbon = this.aRibbon;
            // 
            // MiningViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "MiningViewer";
            this.Size = new System.Drawing.Size(786, 480);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aGeneralPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aLayoutPageGroup;
        private DevExpress.XtraPivotGrid.PivotGridControl aPivotGrid;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraCharts.ChartControl aChart;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aChartPageGroup;
        private DevExpress.XtraBars.RibbonGalleryBarItem aSeriesGallery;
        private DevExpress.XtraBars.BarCheckItem aGridOnly;
        private DevExpress.XtraBars.BarCheckItem aChartOnly;
        private DevExpress.XtraBars.BarCheckItem aVertical;
        private DevExpress.XtraBars.BarCheckItem aHorizontal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aPrintingPageGroup;
        private DevExpress.XtraBars.BarButtonItem aPrint;
        private DevExpress.XtraBars.BarButtonItem aPrintPreview;
        private DevExpress.XtraBars.BarButtonItem aFilterShow;
        private DevExpress.XtraBars.BarButtonItem aFilterClear;
        private DevExpress.XtraBars.BarButtonItem aSelectAll;
        private DevExpress.XtraBars.BarButtonItem aSelectHere;
        private DevExpress.XtraPrinting.PrintingSystem aPrintingSystem;
        private DevExpress.XtraPrintingLinks.CompositeLink aMainLink;
        private DevExpress.XtraPrinting.PrintableComponentLink aPrintableLinkGrid;
        private DevExpress.XtraPrinting.PrintableComponentLink aPrintableLinkChart;
        private DevExpress.XtraBars.BarButtonItem aShowColumnGrandTotal;
        private DevExpress.XtraBars.BarButtonItem aShowColumnSubTotal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aOptionsPageGroup;
        private DevExpress.XtraBars.BarButtonItem aShowRowGrandTotal;
        private DevExpress.XtraBars.BarButtonItem aShowRowSubTotal;
        private DevExpress.XtraBars.PopupMenu aPopupGrid;
    }
}
