namespace EvlaVia.BookWindows.Plugin.Chart
{
    partial class ChartDesigner
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartDesigner));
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
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aRename = new DevExpress.XtraBars.BarButtonItem();
            this.aSeriesGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.aPrint = new DevExpress.XtraBars.BarButtonItem();
            this.aPreview = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.aAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aRemove = new DevExpress.XtraBars.BarButtonItem();
            this.aClone = new DevExpress.XtraBars.BarButtonItem();
            this.aWizard = new DevExpress.XtraBars.BarButtonItem();
            this.aRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.aImport = new DevExpress.XtraBars.BarButtonItem();
            this.aExport = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aGeneralPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aChartPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aDataPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSeriesPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aPrintingPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSeriesGalleryDropDown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.aChart = new DevExpress.XtraCharts.ChartControl();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aChartProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aSelectedObjectCaption = new DevExpress.XtraEditors.LabelControl();
            this.aChartPropertyDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSeriesGalleryDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aChartProperty)).BeginInit();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            this.aRibbon.ApplicationButtonText = null;
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Images = this.SmallImageCollection;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aSave,
            this.aRename,
            this.aSeriesGallery,
            this.aPrint,
            this.aPreview,
            this.aMoveUp,
            this.aMoveDown,
            this.aAdd,
            this.aRemove,
            this.aClone,
            this.aWizard,
            this.aRefresh,
            this.aImport,
            this.aExport});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 15;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aGeneralPage});
            this.aRibbon.Size = new System.Drawing.Size(688, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "table_rename");
            this.SmallImageCollection.Images.SetKeyName(2, "print");
            this.SmallImageCollection.Images.SetKeyName(3, "print_preview");
            this.SmallImageCollection.Images.SetKeyName(4, "move_up");
            this.SmallImageCollection.Images.SetKeyName(5, "move_down");
            this.SmallImageCollection.Images.SetKeyName(6, "add");
            this.SmallImageCollection.Images.SetKeyName(7, "close");
            this.SmallImageCollection.Images.SetKeyName(8, "duplicate");
            this.SmallImageCollection.Images.SetKeyName(9, "wizard_chart");
            this.SmallImageCollection.Images.SetKeyName(10, "refresh");
            this.SmallImageCollection.Images.SetKeyName(11, "export");
            this.SmallImageCollection.Images.SetKeyName(12, "import");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the chart data";
            this.aSave.Id = 1;
            this.aSave.ImageIndex = 0;
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the chart data";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aSave.SuperTip = superToolTip1;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aRename
            // 
            this.aRename.Caption = "Rename";
            this.aRename.Description = "Rename the chart";
            this.aRename.Id = 2;
            this.aRename.ImageIndex = 1;
            this.aRename.LargeImageIndex = 1;
            this.aRename.Name = "aRename";
            toolTipTitleItem2.Text = "Rename";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Rename the chart";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aRename.SuperTip = superToolTip2;
            this.aRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRename_ItemClick);
            // 
            // aSeriesGallery
            // 
            this.aSeriesGallery.Caption = "Series Gallery";
            this.aSeriesGallery.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.aSeriesGallery.Gallery.RowCount = 5;
            this.aSeriesGallery.Id = 3;
            this.aSeriesGallery.Name = "aSeriesGallery";
            this.aSeriesGallery.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.aSeriesGallery_GalleryItemClick);
            // 
            // aPrint
            // 
            this.aPrint.Caption = "Print";
            this.aPrint.Description = "Print the chart";
            this.aPrint.Id = 4;
            this.aPrint.ImageIndex = 2;
            this.aPrint.LargeImageIndex = 2;
            this.aPrint.Name = "aPrint";
            toolTipTitleItem3.Text = "Print";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Print the chart";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aPrint.SuperTip = superToolTip3;
            this.aPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrint_ItemClick);
            // 
            // aPreview
            // 
            this.aPreview.Caption = "Print Preview";
            this.aPreview.Description = "Preview before print the chart";
            this.aPreview.Id = 5;
            this.aPreview.ImageIndex = 3;
            this.aPreview.LargeImageIndex = 3;
            this.aPreview.Name = "aPreview";
            toolTipTitleItem4.Text = "Print Preview";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Preview before print the chart";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aPreview.SuperTip = superToolTip4;
            this.aPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPreview_ItemClick);
            // 
            // aMoveUp
            // 
            this.aMoveUp.Caption = "Move Up";
            this.aMoveUp.Description = "Move up the selected item";
            this.aMoveUp.Id = 6;
            this.aMoveUp.ImageIndex = 4;
            this.aMoveUp.LargeImageIndex = 4;
            this.aMoveUp.Name = "aMoveUp";
            this.aMoveUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem5.Text = "Move Up";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Move up the selected item";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aMoveUp.SuperTip = superToolTip5;
            this.aMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveUp_ItemClick);
            // 
            // aMoveDown
            // 
            this.aMoveDown.Caption = "Move Down";
            this.aMoveDown.Description = "Move down the selected item";
            this.aMoveDown.Id = 7;
            this.aMoveDown.ImageIndex = 5;
            this.aMoveDown.LargeImageIndex = 5;
            this.aMoveDown.Name = "aMoveDown";
            this.aMoveDown.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem6.Text = "Move Down";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Move down the selected item";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aMoveDown.SuperTip = superToolTip6;
            this.aMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveDown_ItemClick);
            // 
            // aAdd
            // 
            this.aAdd.Caption = "Add";
            this.aAdd.Description = "Add a new item";
            this.aAdd.Id = 8;
            this.aAdd.ImageIndex = 6;
            this.aAdd.LargeImageIndex = 6;
            this.aAdd.Name = "aAdd";
            toolTipTitleItem7.Text = "Add";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Add a new item";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aAdd.SuperTip = superToolTip7;
            this.aAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAdd_ItemClick);
            // 
            // aRemove
            // 
            this.aRemove.Caption = "Remove";
            this.aRemove.Description = "Remove the selected item";
            this.aRemove.Id = 9;
            this.aRemove.ImageIndex = 7;
            this.aRemove.LargeImageIndex = 7;
            this.aRemove.Name = "aRemove";
            toolTipTitleItem8.Text = "Remove";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Remove the selected item";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aRemove.SuperTip = superToolTip8;
            this.aRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRemove_ItemClick);
            // 
            // aClone
            // 
            this.aClone.Caption = "Clone";
            this.aClone.Description = "Clone the selected item";
            this.aClone.Id = 10;
            this.aClone.ImageIndex = 8;
            this.aClone.LargeImageIndex = 8;
            this.aClone.Name = "aClone";
            toolTipTitleItem9.Text = "Clone";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Clone the selected item";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aClone.SuperTip = superToolTip9;
            this.aClone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aClone_ItemClick);
            // 
            // aWizard
            // 
            this.aWizard.Caption = "Wizard";
            this.aWizard.Description = "Show the chart wizard";
            this.aWizard.Id = 11;
            this.aWizard.ImageIndex = 9;
            this.aWizard.LargeImageIndex = 9;
            this.aWizard.Name = "aWizard";
            toolTipTitleItem10.Text = "Wizard";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Show the chart wizard";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.aWizard.SuperTip = superToolTip10;
            this.aWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aWizard_ItemClick);
            // 
            // aRefresh
            // 
            this.aRefresh.Caption = "Refresh";
            this.aRefresh.Description = "Refresh the record(s)";
            this.aRefresh.Id = 12;
            this.aRefresh.ImageIndex = 10;
            this.aRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.aRefresh.LargeImageIndex = 10;
            this.aRefresh.Name = "aRefresh";
            toolTipTitleItem11.Text = "Refresh";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Refresh the record(s)";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.aRefresh.SuperTip = superToolTip11;
            this.aRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRefresh_ItemClick);
            // 
            // aImport
            // 
            this.aImport.Caption = "Import";
            this.aImport.Description = "Import layout from a file";
            this.aImport.Id = 13;
            this.aImport.ImageIndex = 12;
            this.aImport.LargeImageIndex = 12;
            this.aImport.Name = "aImport";
            toolTipTitleItem12.Text = "Import";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Import layout from a file";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.aImport.SuperTip = superToolTip12;
            this.aImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aImport_ItemClick);
            // 
            // aExport
            // 
            this.aExport.Caption = "Export";
            this.aExport.Description = "Export layout to a file";
            this.aExport.Id = 14;
            this.aExport.ImageIndex = 11;
            this.aExport.LargeImageIndex = 11;
            this.aExport.Name = "aExport";
            toolTipTitleItem13.Text = "Export";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Export layout to a file";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.aExport.SuperTip = superToolTip13;
            this.aExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExport_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "table_rename");
            this.LargeImageCollection.Images.SetKeyName(2, "print");
            this.LargeImageCollection.Images.SetKeyName(3, "print_preview");
            this.LargeImageCollection.Images.SetKeyName(4, "move_up");
            this.LargeImageCollection.Images.SetKeyName(5, "move_down");
            this.LargeImageCollection.Images.SetKeyName(6, "add");
            this.LargeImageCollection.Images.SetKeyName(7, "close");
            this.LargeImageCollection.Images.SetKeyName(8, "duplicate");
            this.LargeImageCollection.Images.SetKeyName(9, "wizard_chart");
            this.LargeImageCollection.Images.SetKeyName(10, "refresh");
            this.LargeImageCollection.Images.SetKeyName(11, "export");
            this.LargeImageCollection.Images.SetKeyName(12, "import");
            // 
            // aGeneralPage
            // 
            this.aGeneralPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aChartPageGroup,
            this.aDataPageGroup,
            this.aSeriesPageGroup,
            this.aPrintingPageGroup});
            this.aGeneralPage.Name = "aGeneralPage";
            this.aGeneralPage.Text = "General";
            // 
            // aChartPageGroup
            // 
            this.aChartPageGroup.ItemLinks.Add(this.aSave);
            this.aChartPageGroup.ItemLinks.Add(this.aExport, true);
            this.aChartPageGroup.ItemLinks.Add(this.aImport);
            this.aChartPageGroup.ItemLinks.Add(this.aRename);
            this.aChartPageGroup.ItemLinks.Add(this.aWizard, true);
            this.aChartPageGroup.Name = "aChartPageGroup";
            this.aChartPageGroup.ShowCaptionButton = false;
            this.aChartPageGroup.Text = "Chart";
            // 
            // aDataPageGroup
            // 
            this.aDataPageGroup.ItemLinks.Add(this.aRefresh);
            this.aDataPageGroup.Name = "aDataPageGroup";
            this.aDataPageGroup.ShowCaptionButton = false;
            this.aDataPageGroup.Text = "Data";
            // 
            // aSeriesPageGroup
            // 
            this.aSeriesPageGroup.ItemLinks.Add(this.aSeriesGallery);
            this.aSeriesPageGroup.Name = "aSeriesPageGroup";
            this.aSeriesPageGroup.ShowCaptionButton = false;
            this.aSeriesPageGroup.Text = "Series";
            // 
            // aPrintingPageGroup
            // 
            this.aPrintingPageGroup.ItemLinks.Add(this.aPrint);
            this.aPrintingPageGroup.ItemLinks.Add(this.aPreview);
            this.aPrintingPageGroup.Name = "aPrintingPageGroup";
            this.aPrintingPageGroup.ShowCaptionButton = false;
            this.aPrintingPageGroup.Text = "Printing";
            // 
            // aSeriesGalleryDropDown
            // 
            this.aSeriesGalleryDropDown.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aSeriesGalleryDropDown.Name = "aSeriesGalleryDropDown";
            this.aSeriesGalleryDropDown.Ribbon = this.aRibbon;
            // 
            // aChart
            // 
            this.aChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aChart.Location = new System.Drawing.Point(0, 0);
            this.aChart.Name = "aChart";
            this.aChart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            this.aChart.RuntimeSelection = true;
            this.aChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.aChart.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.aChart.Size = new System.Drawing.Size(383, 332);
            this.aChart.TabIndex = 1;
            this.aChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.aChart.ObjectSelected += new DevExpress.XtraCharts.HotTrackEventHandler(this.aChart_ObjectSelected);
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aChart);
            this.aMainSplit.Panel1.MinSize = 300;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aChartProperty);
            this.aMainSplit.Panel2.Controls.Add(this.aSelectedObjectCaption);
            this.aMainSplit.Panel2.Controls.Add(this.aChartPropertyDescription);
            this.aMainSplit.Panel2.MinSize = 300;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(688, 332);
            this.aMainSplit.SplitterPosition = 269;
            this.aMainSplit.TabIndex = 2;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aChartProperty
            // 
            this.aChartProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aChartProperty.Location = new System.Drawing.Point(0, 22);
            this.aChartProperty.Name = "aChartProperty";
            this.aChartProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aChartProperty.OptionsMenu.EnableContextMenu = true;
            this.aChartProperty.Size = new System.Drawing.Size(300, 213);
            this.aChartProperty.TabIndex = 0;
            // 
            // aSelectedObjectCaption
            // 
            this.aSelectedObjectCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aSelectedObjectCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.aSelectedObjectCaption.Location = new System.Drawing.Point(0, 0);
            this.aSelectedObjectCaption.Name = "aSelectedObjectCaption";
            this.aSelectedObjectCaption.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.aSelectedObjectCaption.Size = new System.Drawing.Size(300, 22);
            this.aSelectedObjectCaption.TabIndex = 2;
            // 
            // aChartPropertyDescription
            // 
            this.aChartPropertyDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aChartPropertyDescription.Location = new System.Drawing.Point(0, 235);
            this.aChartPropertyDescription.Name = "aChartPropertyDescription";
            this.aChartPropertyDescription.PropertyGrid = this.aChartProperty;
            this.aChartPropertyDescription.Size = new System.Drawing.Size(300, 97);
            this.aChartPropertyDescription.TabIndex = 1;
            this.aChartPropertyDescription.TabStop = false;
            // 
            // ChartDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "ChartDesigner";
            this.Size = new System.Drawing.Size(688, 477);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSeriesGalleryDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aChartProperty)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aGeneralPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aChartPageGroup;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private DevExpress.XtraBars.BarButtonItem aRename;
        private DevExpress.XtraCharts.ChartControl aChart;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aChartProperty;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aChartPropertyDescription;
        private DevExpress.XtraEditors.LabelControl aSelectedObjectCaption;
        private DevExpress.XtraBars.RibbonGalleryBarItem aSeriesGallery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aSeriesPageGroup;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown aSeriesGalleryDropDown;
        private DevExpress.XtraBars.BarButtonItem aPrint;
        private DevExpress.XtraBars.BarButtonItem aPreview;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aPrintingPageGroup;
        private DevExpress.XtraBars.BarButtonItem aMoveUp;
        private DevExpress.XtraBars.BarButtonItem aMoveDown;
        private DevExpress.XtraBars.BarButtonItem aAdd;
        private DevExpress.XtraBars.BarButtonItem aRemove;
        private DevExpress.XtraBars.BarButtonItem aClone;
        private DevExpress.XtraBars.BarButtonItem aWizard;
        private DevExpress.XtraBars.BarButtonItem aRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aDataPageGroup;
        private DevExpress.XtraBars.BarButtonItem aImport;
        private DevExpress.XtraBars.BarButtonItem aExport;
    }
}
