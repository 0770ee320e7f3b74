namespace EvlaVia.BookWindows.Plugin.Schedule
{
    partial class ScheduleViewer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleViewer));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler4 = new DevExpress.XtraScheduler.TimeRuler();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aRename = new DevExpress.XtraBars.BarButtonItem();
            this.aViewType = new DevExpress.XtraBars.BarButtonItem();
            this.aZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.aZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.aGroup = new DevExpress.XtraBars.BarButtonItem();
            this.aRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.aPrint = new DevExpress.XtraBars.BarButtonItem();
            this.aPreview = new DevExpress.XtraBars.BarButtonItem();
            this.aLayoutSetup = new DevExpress.XtraBars.BarButtonItem();
            this.aScheduleOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aAddAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.aAddResource = new DevExpress.XtraBars.BarButtonItem();
            this.aViewDay = new DevExpress.XtraBars.BarButtonItem();
            this.aViewWeek = new DevExpress.XtraBars.BarButtonItem();
            this.aViewWorkWeek = new DevExpress.XtraBars.BarButtonItem();
            this.aViewMonth = new DevExpress.XtraBars.BarButtonItem();
            this.aViewTimeLine = new DevExpress.XtraBars.BarButtonItem();
            this.aLock = new DevExpress.XtraBars.BarCheckItem();
            this.aQuickAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aLabelGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.aStatusGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.aAppointmentCount = new DevExpress.XtraBars.BarStaticItem();
            this.aDayCount = new DevExpress.XtraBars.BarStaticItem();
            this.aPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.aNext = new DevExpress.XtraBars.BarButtonItem();
            this.aAppointmentList = new DevExpress.XtraBars.BarStaticItem();
            this.aExport = new DevExpress.XtraBars.BarButtonItem();
            this.aAppointmentCollection = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aGenearlPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aViewPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aPrintPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aAppointmentPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aEditPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.aMainScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.aMainSchedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aDateSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aDateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.aInfoTab = new DevExpress.XtraTab.XtraTabControl();
            this.aAppointmentTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.aScheduleInfo = new EvlaVia.BookWindows.Plugin.Schedule.ScheduleInfoControl();
            this.aResourcesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.aResources = new DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSchedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aDateSplit)).BeginInit();
            this.aDateSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aDateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInfoTab)).BeginInit();
            this.aInfoTab.SuspendLayout();
            this.aAppointmentTabPage.SuspendLayout();
            this.aResourcesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aResources)).BeginInit();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            // 
            // 
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Images = this.SmallImageCollection;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aSave,
            this.aRename,
            this.aViewType,
            this.aZoomIn,
            this.aZoomOut,
            this.aGroup,
            this.aRefresh,
            this.aPrint,
            this.aPreview,
            this.aLayoutSetup,
            this.aScheduleOptions,
            this.aAddAppointment,
            this.aAddResource,
            this.aViewDay,
            this.aViewWeek,
            this.aViewWorkWeek,
            this.aViewMonth,
            this.aViewTimeLine,
            this.aLock,
            this.aQuickAdd,
            this.aLabelGallery,
            this.aStatusGallery,
            this.aAppointmentCount,
            this.aDayCount,
            this.aPrevious,
            this.aNext,
            this.aAppointmentList,
            this.aExport,
            this.aAppointmentCollection});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 35;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aGenearlPage,
            this.aAppointmentPage});
            this.aRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.aRibbon.Size = new System.Drawing.Size(843, 145);
            this.aRibbon.StatusBar = this.aStatusBar;
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "table_rename");
            this.SmallImageCollection.Images.SetKeyName(2, "schedule_day");
            this.SmallImageCollection.Images.SetKeyName(3, "schedule_five");
            this.SmallImageCollection.Images.SetKeyName(4, "schedule_month");
            this.SmallImageCollection.Images.SetKeyName(5, "schedule_week");
            this.SmallImageCollection.Images.SetKeyName(6, "schedule_time");
            this.SmallImageCollection.Images.SetKeyName(7, "schedule_zoomin");
            this.SmallImageCollection.Images.SetKeyName(8, "schedule_zoomout");
            this.SmallImageCollection.Images.SetKeyName(9, "schedule_refresh");
            this.SmallImageCollection.Images.SetKeyName(10, "schedule_groupby");
            this.SmallImageCollection.Images.SetKeyName(11, "print");
            this.SmallImageCollection.Images.SetKeyName(12, "print_preview");
            this.SmallImageCollection.Images.SetKeyName(13, "schedule_options");
            this.SmallImageCollection.Images.SetKeyName(14, "printer_options");
            this.SmallImageCollection.Images.SetKeyName(15, "schedule_add");
            this.SmallImageCollection.Images.SetKeyName(16, "schedule_res_add");
            this.SmallImageCollection.Images.SetKeyName(17, "schedule_timeline");
            this.SmallImageCollection.Images.SetKeyName(18, "lock");
            this.SmallImageCollection.Images.SetKeyName(19, "unlock");
            this.SmallImageCollection.Images.SetKeyName(20, "plus");
            this.SmallImageCollection.Images.SetKeyName(21, "delete");
            this.SmallImageCollection.Images.SetKeyName(22, "exchange");
            this.SmallImageCollection.Images.SetKeyName(23, "previous");
            this.SmallImageCollection.Images.SetKeyName(24, "next");
            this.SmallImageCollection.Images.SetKeyName(25, "export");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the schedule";
            this.aSave.Id = 3;
            this.aSave.ImageIndex = 0;
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem3.Text = "Save";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Save the schedule";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem3);
            this.aSave.SuperTip = superToolTip2;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aRename
            // 
            this.aRename.Caption = "Rename";
            this.aRename.Description = "Rename the schedule";
            this.aRename.Id = 4;
            this.aRename.ImageIndex = 1;
            this.aRename.LargeImageIndex = 1;
            this.aRename.Name = "aRename";
            toolTipTitleItem4.Text = "Rename";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Rename the schedule";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem4);
            this.aRename.SuperTip = superToolTip3;
            this.aRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRename_ItemClick);
            // 
            // aViewType
            // 
            this.aViewType.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aViewType.Caption = "Type";
            this.aViewType.Description = "Change the view type";
            this.aViewType.Id = 5;
            this.aViewType.ImageIndex = 4;
            this.aViewType.LargeImageIndex = 4;
            this.aViewType.Name = "aViewType";
            toolTipTitleItem5.Text = "Type";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Change the view type";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem5);
            this.aViewType.SuperTip = superToolTip4;
            // 
            // aZoomIn
            // 
            this.aZoomIn.Caption = "Zoom In";
            this.aZoomIn.Description = "Zoom in the resources by decreasing the number of visible resources";
            this.aZoomIn.Id = 6;
            this.aZoomIn.ImageIndex = 7;
            this.aZoomIn.LargeImageIndex = 7;
            this.aZoomIn.Name = "aZoomIn";
            toolTipTitleItem6.Text = "Zoom In";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Zoom in the resources by decreasing the number of visible resources";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem6);
            this.aZoomIn.SuperTip = superToolTip5;
            this.aZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aZoomIn_ItemClick);
            // 
            // aZoomOut
            // 
            this.aZoomOut.Caption = "Zoom Out";
            this.aZoomOut.Description = "Zoom out the resources by increasing the number of visible resources";
            this.aZoomOut.Id = 7;
            this.aZoomOut.ImageIndex = 8;
            this.aZoomOut.LargeImageIndex = 8;
            this.aZoomOut.Name = "aZoomOut";
            toolTipTitleItem7.Text = "Zoom Out";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Zoom out the resources by increasing the number of visible resources";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem7);
            this.aZoomOut.SuperTip = superToolTip6;
            this.aZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aZoomOut_ItemClick);
            // 
            // aGroup
            // 
            this.aGroup.Caption = "Group";
            this.aGroup.Description = "Group by resources or date";
            this.aGroup.Id = 8;
            this.aGroup.ImageIndex = 10;
            this.aGroup.LargeImageIndex = 10;
            this.aGroup.Name = "aGroup";
            toolTipTitleItem8.Text = "Group";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Group by resources or date";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem8);
            this.aGroup.SuperTip = superToolTip7;
            this.aGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aGroup_ItemClick);
            // 
            // aRefresh
            // 
            this.aRefresh.Caption = "Refresh";
            this.aRefresh.Description = "Refresh the schedule";
            this.aRefresh.Id = 9;
            this.aRefresh.ImageIndex = 9;
            this.aRefresh.LargeImageIndex = 9;
            this.aRefresh.Name = "aRefresh";
            toolTipTitleItem9.Text = "Refresh";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Refresh the schedule";
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem9);
            this.aRefresh.SuperTip = superToolTip8;
            this.aRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRefresh_ItemClick);
            // 
            // aPrint
            // 
            this.aPrint.Caption = "Print";
            this.aPrint.Description = "Print the schedule";
            this.aPrint.Id = 10;
            this.aPrint.ImageIndex = 11;
            this.aPrint.LargeImageIndex = 11;
            this.aPrint.Name = "aPrint";
            toolTipTitleItem10.Text = "Print";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Print the schedule";
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem10);
            this.aPrint.SuperTip = superToolTip9;
            this.aPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrint_ItemClick);
            // 
            // aPreview
            // 
            this.aPreview.Caption = "Print Preview";
            this.aPreview.Description = "Preview before print the schedule";
            this.aPreview.Id = 11;
            this.aPreview.ImageIndex = 12;
            this.aPreview.LargeImageIndex = 12;
            this.aPreview.Name = "aPreview";
            toolTipTitleItem11.Text = "Print Preview";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Preview before print the schedule";
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem11);
            this.aPreview.SuperTip = superToolTip10;
            this.aPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPreview_ItemClick);
            // 
            // aLayoutSetup
            // 
            this.aLayoutSetup.Caption = "Layout Setup";
            this.aLayoutSetup.Description = "Show the printing layout setup";
            this.aLayoutSetup.Id = 12;
            this.aLayoutSetup.ImageIndex = 14;
            this.aLayoutSetup.LargeImageIndex = 14;
            this.aLayoutSetup.Name = "aLayoutSetup";
            toolTipTitleItem12.Text = "Layout Setup";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Show the printing layout setup";
            superToolTip11.Items.Add(toolTipTitleItem12);
            superToolTip11.Items.Add(toolTipItem12);
            this.aLayoutSetup.SuperTip = superToolTip11;
            this.aLayoutSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLayoutSetup_ItemClick);
            // 
            // aScheduleOptions
            // 
            this.aScheduleOptions.Caption = "Options";
            this.aScheduleOptions.Description = "Show the schedule options";
            this.aScheduleOptions.Id = 13;
            this.aScheduleOptions.ImageIndex = 13;
            this.aScheduleOptions.LargeImageIndex = 13;
            this.aScheduleOptions.Name = "aScheduleOptions";
            toolTipTitleItem13.Text = "Options";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Show the schedule options";
            superToolTip12.Items.Add(toolTipTitleItem13);
            superToolTip12.Items.Add(toolTipItem13);
            this.aScheduleOptions.SuperTip = superToolTip12;
            this.aScheduleOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aScheduleOptions_ItemClick);
            // 
            // aAddAppointment
            // 
            this.aAddAppointment.Caption = "Add Appointment";
            this.aAddAppointment.Description = "Add a new appointment";
            this.aAddAppointment.Id = 14;
            this.aAddAppointment.ImageIndex = 15;
            this.aAddAppointment.LargeImageIndex = 15;
            this.aAddAppointment.LargeWidth = 100;
            this.aAddAppointment.Name = "aAddAppointment";
            toolTipTitleItem14.Text = "Add Appointment";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Add a new appointment";
            superToolTip13.Items.Add(toolTipTitleItem14);
            superToolTip13.Items.Add(toolTipItem14);
            this.aAddAppointment.SuperTip = superToolTip13;
            this.aAddAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddAppointment_ItemClick);
            // 
            // aAddResource
            // 
            this.aAddResource.Caption = "Add Resource";
            this.aAddResource.Description = "Add a new resource";
            this.aAddResource.Id = 15;
            this.aAddResource.ImageIndex = 16;
            this.aAddResource.LargeImageIndex = 16;
            this.aAddResource.LargeWidth = 80;
            this.aAddResource.Name = "aAddResource";
            toolTipTitleItem15.Text = "Add Resource";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Add a new resource";
            superToolTip14.Items.Add(toolTipTitleItem15);
            superToolTip14.Items.Add(toolTipItem15);
            this.aAddResource.SuperTip = superToolTip14;
            this.aAddResource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddResource_ItemClick);
            // 
            // aViewDay
            // 
            this.aViewDay.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aViewDay.Caption = "Day";
            this.aViewDay.Description = "Change to day view";
            this.aViewDay.GroupIndex = 1;
            this.aViewDay.Id = 16;
            this.aViewDay.ImageIndex = 2;
            this.aViewDay.LargeImageIndex = 2;
            this.aViewDay.Name = "aViewDay";
            toolTipTitleItem16.Text = "Day";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Change to day view";
            superToolTip15.Items.Add(toolTipTitleItem16);
            superToolTip15.Items.Add(toolTipItem16);
            this.aViewDay.SuperTip = superToolTip15;
            this.aViewDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aViewDay_ItemClick);
            // 
            // aViewWeek
            // 
            this.aViewWeek.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aViewWeek.Caption = "Week";
            this.aViewWeek.Description = "Change to week view";
            this.aViewWeek.GroupIndex = 1;
            this.aViewWeek.Id = 17;
            this.aViewWeek.ImageIndex = 5;
            this.aViewWeek.LargeImageIndex = 5;
            this.aViewWeek.Name = "aViewWeek";
            toolTipTitleItem17.Text = "Week";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Change to week view";
            superToolTip16.Items.Add(toolTipTitleItem17);
            superToolTip16.Items.Add(toolTipItem17);
            this.aViewWeek.SuperTip = superToolTip16;
            this.aViewWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aViewWeek_ItemClick);
            // 
            // aViewWorkWeek
            // 
            this.aViewWorkWeek.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aViewWorkWeek.Caption = "Work";
            this.aViewWorkWeek.Description = "Change to work week view";
            this.aViewWorkWeek.GroupIndex = 1;
            this.aViewWorkWeek.Id = 18;
            this.aViewWorkWeek.ImageIndex = 3;
            this.aViewWorkWeek.LargeImageIndex = 3;
            this.aViewWorkWeek.Name = "aViewWorkWeek";
            toolTipTitleItem18.Text = "Work";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Change to work week view";
            superToolTip17.Items.Add(toolTipTitleItem18);
            superToolTip17.Items.Add(toolTipItem18);
            this.aViewWorkWeek.SuperTip = superToolTip17;
            this.aViewWorkWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aViewWorkWeek_ItemClick);
            // 
            // aViewMonth
            // 
            this.aViewMonth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aViewMonth.Caption = "Month";
            this.aViewMonth.Description = "Change to month view";
            this.aViewMonth.Down = true;
            this.aViewMonth.GroupIndex = 1;
            this.aViewMonth.Id = 19;
            this.aViewMonth.ImageIndex = 4;
            this.aViewMonth.LargeImageIndex = 4;
            this.aViewMonth.Name = "aViewMonth";
            toolTipTitleItem19.Text = "Month";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Change to month view";
            superToolTip18.Items.Add(toolTipTitleItem19);
            superToolTip18.Items.Add(toolTipItem19);
            this.aViewMonth.SuperTip = superToolTip18;
            this.aViewMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aViewMonth_ItemClick);
            // 
            // aViewTimeLine
            // 
            this.aViewTimeLine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aViewTimeLine.Caption = "Timeline";
            this.aViewTimeLine.Description = "Change to timeline view";
            this.aViewTimeLine.GroupIndex = 1;
            this.aViewTimeLine.Id = 20;
            this.aViewTimeLine.ImageIndex = 17;
            this.aViewTimeLine.LargeImageIndex = 17;
            this.aViewTimeLine.Name = "aViewTimeLine";
            toolTipTitleItem20.Text = "Timeline";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Change to timeline view";
            superToolTip19.Items.Add(toolTipTitleItem20);
            superToolTip19.Items.Add(toolTipItem20);
            this.aViewTimeLine.SuperTip = superToolTip19;
            this.aViewTimeLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aViewTimeLine_ItemClick);
            // 
            // aLock
            // 
            this.aLock.Caption = "Lock";
            this.aLock.Description = "Lock/unlock the schedule";
            this.aLock.Id = 21;
            this.aLock.ImageIndex = 19;
            this.aLock.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.aLock.LargeImageIndex = 19;
            this.aLock.LargeWidth = 60;
            this.aLock.Name = "aLock";
            toolTipTitleItem21.Text = "Lock/Unlock";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Lock/unlock the schedule";
            superToolTip20.Items.Add(toolTipTitleItem21);
            superToolTip20.Items.Add(toolTipItem21);
            this.aLock.SuperTip = superToolTip20;
            this.aLock.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aLock_CheckedChanged);
            // 
            // aQuickAdd
            // 
            this.aQuickAdd.Caption = "Quick Add";
            this.aQuickAdd.Description = "Add a new appointment on the selected date";
            this.aQuickAdd.Id = 22;
            this.aQuickAdd.ImageIndex = 20;
            this.aQuickAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.aQuickAdd.LargeImageIndex = 20;
            this.aQuickAdd.LargeWidth = 75;
            this.aQuickAdd.Name = "aQuickAdd";
            toolTipTitleItem22.Text = "Quick Add";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Add a new appointment on the selected date";
            superToolTip21.Items.Add(toolTipTitleItem22);
            superToolTip21.Items.Add(toolTipItem22);
            this.aQuickAdd.SuperTip = superToolTip21;
            this.aQuickAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aQuickAdd_ItemClick);
            // 
            // aLabelGallery
            // 
            this.aLabelGallery.Caption = "Label";
            galleryItemGroup3.Caption = "Main Group";
            this.aLabelGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup3});
            this.aLabelGallery.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.aLabelGallery.Gallery.RowCount = 5;
            this.aLabelGallery.Gallery.ShowItemText = true;
            this.aLabelGallery.Id = 23;
            this.aLabelGallery.Name = "aLabelGallery";
            this.aLabelGallery.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.aLabelGallery_GalleryItemClick);
            this.aLabelGallery.GalleryInitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.aLabelGallery_GalleryInitDropDownGallery);
            // 
            // aStatusGallery
            // 
            this.aStatusGallery.Caption = "Status";
            galleryItemGroup4.Caption = "Main Group";
            this.aStatusGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup4});
            this.aStatusGallery.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.aStatusGallery.Gallery.RowCount = 5;
            this.aStatusGallery.Gallery.ShowItemText = true;
            this.aStatusGallery.Id = 24;
            this.aStatusGallery.Name = "aStatusGallery";
            this.aStatusGallery.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.aStatusGallery_GalleryItemClick);
            this.aStatusGallery.GalleryInitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.aStatusGallery_GalleryInitDropDownGallery);
            // 
            // aAppointmentCount
            // 
            this.aAppointmentCount.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.aAppointmentCount.Caption = "(0) appointment(s) found.";
            this.aAppointmentCount.Id = 25;
            this.aAppointmentCount.Name = "aAppointmentCount";
            this.aAppointmentCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aDayCount
            // 
            this.aDayCount.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.aDayCount.Caption = "1 Day(s)";
            this.aDayCount.Id = 26;
            this.aDayCount.Name = "aDayCount";
            this.aDayCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aPrevious
            // 
            this.aPrevious.Caption = "Previous";
            this.aPrevious.Description = "Go to the previous appointment";
            this.aPrevious.Id = 27;
            this.aPrevious.ImageIndex = 23;
            this.aPrevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)))));
            this.aPrevious.LargeImageIndex = 23;
            this.aPrevious.Name = "aPrevious";
            this.aPrevious.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem23.Text = "Previous";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Go to the previous appointment";
            superToolTip22.Items.Add(toolTipTitleItem23);
            superToolTip22.Items.Add(toolTipItem23);
            this.aPrevious.SuperTip = superToolTip22;
            this.aPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrevious_ItemClick);
            // 
            // aNext
            // 
            this.aNext.Caption = "Next";
            this.aNext.Description = "Go to the next appointment";
            this.aNext.Id = 28;
            this.aNext.ImageIndex = 24;
            this.aNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
                        | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.aNext.LargeImageIndex = 24;
            this.aNext.Name = "aNext";
            this.aNext.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem24.Text = "Next";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Go to the next appointment";
            superToolTip23.Items.Add(toolTipTitleItem24);
            superToolTip23.Items.Add(toolTipItem24);
            this.aNext.SuperTip = superToolTip23;
            this.aNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aNext_ItemClick);
            // 
            // aAppointmentList
            // 
            this.aAppointmentList.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.aAppointmentList.Caption = "-";
            this.aAppointmentList.Id = 31;
            this.aAppointmentList.Name = "aAppointmentList";
            this.aAppointmentList.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aExport
            // 
            this.aExport.Caption = "Export";
            this.aExport.Description = "Export appointments to iCalendar";
            this.aExport.Id = 32;
            this.aExport.ImageIndex = 25;
            this.aExport.LargeImageIndex = 25;
            this.aExport.LargeWidth = 60;
            this.aExport.Name = "aExport";
            toolTipTitleItem25.Text = "Export";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Export appointments to iCalendar";
            superToolTip24.Items.Add(toolTipTitleItem25);
            superToolTip24.Items.Add(toolTipItem25);
            this.aExport.SuperTip = superToolTip24;
            this.aExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExport_ItemClick);
            // 
            // aAppointmentCollection
            // 
            this.aAppointmentCollection.Edit = this.repositoryItemComboBox1;
            this.aAppointmentCollection.Id = 33;
            this.aAppointmentCollection.Name = "aAppointmentCollection";
            this.aAppointmentCollection.Width = 200;
            this.aAppointmentCollection.EditValueChanged += new System.EventHandler(this.aAppointmentCollection_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Show Appointment", "edit", null, true)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox1_ButtonClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "table_rename");
            this.LargeImageCollection.Images.SetKeyName(2, "schedule_day");
            this.LargeImageCollection.Images.SetKeyName(3, "schedule_five");
            this.LargeImageCollection.Images.SetKeyName(4, "schedule_month");
            this.LargeImageCollection.Images.SetKeyName(5, "schedule_week");
            this.LargeImageCollection.Images.SetKeyName(6, "schedule_time");
            this.LargeImageCollection.Images.SetKeyName(7, "schedule_zoomin");
            this.LargeImageCollection.Images.SetKeyName(8, "schedule_zoomout");
            this.LargeImageCollection.Images.SetKeyName(9, "schedule_refresh");
            this.LargeImageCollection.Images.SetKeyName(10, "schedule_groupby");
            this.LargeImageCollection.Images.SetKeyName(11, "print");
            this.LargeImageCollection.Images.SetKeyName(12, "print_preview");
            this.LargeImageCollection.Images.SetKeyName(13, "schedule_options");
            this.LargeImageCollection.Images.SetKeyName(14, "printer_options");
            this.LargeImageCollection.Images.SetKeyName(15, "schedule_add");
            this.LargeImageCollection.Images.SetKeyName(16, "schedule_res_add");
            this.LargeImageCollection.Images.SetKeyName(17, "schedule_timeline");
            this.LargeImageCollection.Images.SetKeyName(18, "lock");
            this.LargeImageCollection.Images.SetKeyName(19, "unlock");
            this.LargeImageCollection.Images.SetKeyName(20, "plus");
            this.LargeImageCollection.Images.SetKeyName(21, "delete");
            this.LargeImageCollection.Images.SetKeyName(22, "exchange");
            this.LargeImageCollection.Images.SetKeyName(23, "previous");
            this.LargeImageCollection.Images.SetKeyName(24, "next");
            this.LargeImageCollection.Images.SetKeyName(25, "export");
            // 
            // aGenearlPage
            // 
            this.aGenearlPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCommonPageGroup,
            this.aViewPageGroup,
            this.aPrintPageGroup});
            this.aGenearlPage.Name = "aGenearlPage";
            this.aGenearlPage.Text = "General";
            // 
            // aCommonPageGroup
            // 
            this.aCommonPageGroup.ItemLinks.Add(this.aLock);
            this.aCommonPageGroup.ItemLinks.Add(this.aExport);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Common";
            // 
            // aViewPageGroup
            // 
            this.aViewPageGroup.ItemLinks.Add(this.aViewDay);
            this.aViewPageGroup.ItemLinks.Add(this.aViewWorkWeek);
            this.aViewPageGroup.ItemLinks.Add(this.aViewWeek);
            this.aViewPageGroup.ItemLinks.Add(this.aViewMonth);
            this.aViewPageGroup.ItemLinks.Add(this.aViewTimeLine);
            this.aViewPageGroup.ItemLinks.Add(this.aRefresh, true);
            this.aViewPageGroup.ItemLinks.Add(this.aGroup);
            this.aViewPageGroup.ItemLinks.Add(this.aZoomIn, true);
            this.aViewPageGroup.ItemLinks.Add(this.aZoomOut);
            this.aViewPageGroup.Name = "aViewPageGroup";
            this.aViewPageGroup.ShowCaptionButton = false;
            this.aViewPageGroup.Text = "View";
            // 
            // aPrintPageGroup
            // 
            this.aPrintPageGroup.ItemLinks.Add(this.aPrint);
            this.aPrintPageGroup.ItemLinks.Add(this.aPreview);
            this.aPrintPageGroup.ItemLinks.Add(this.aLayoutSetup, true);
            this.aPrintPageGroup.Name = "aPrintPageGroup";
            this.aPrintPageGroup.ShowCaptionButton = false;
            this.aPrintPageGroup.Text = "Printing";
            // 
            // aAppointmentPage
            // 
            this.aAppointmentPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aEditPageGroup});
            this.aAppointmentPage.Name = "aAppointmentPage";
            this.aAppointmentPage.Text = "Appointment";
            // 
            // aEditPageGroup
            // 
            this.aEditPageGroup.ItemLinks.Add(this.aAddAppointment);
            this.aEditPageGroup.ItemLinks.Add(this.aAddResource);
            this.aEditPageGroup.ItemLinks.Add(this.aQuickAdd, true);
            this.aEditPageGroup.ItemLinks.Add(this.aLabelGallery);
            this.aEditPageGroup.ItemLinks.Add(this.aStatusGallery);
            this.aEditPageGroup.Name = "aEditPageGroup";
            this.aEditPageGroup.ShowCaptionButton = false;
            this.aEditPageGroup.Text = "Edit";
            // 
            // aStatusBar
            // 
            this.aStatusBar.ItemLinks.Add(this.aPrevious);
            this.aStatusBar.ItemLinks.Add(this.aNext);
            this.aStatusBar.ItemLinks.Add(this.aAppointmentCollection, true);
            this.aStatusBar.ItemLinks.Add(this.aAppointmentList, true);
            this.aStatusBar.ItemLinks.Add(this.aDayCount, true);
            this.aStatusBar.ItemLinks.Add(this.aAppointmentCount, true);
            this.aStatusBar.Location = new System.Drawing.Point(0, 517);
            this.aStatusBar.Name = "aStatusBar";
            this.aStatusBar.Ribbon = this.aRibbon;
            this.aStatusBar.Size = new System.Drawing.Size(843, 27);
            // 
            // aMainScheduler
            // 
            this.aMainScheduler.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.aMainScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainScheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.aMainScheduler.Location = new System.Drawing.Point(0, 0);
            this.aMainScheduler.MenuManager = this.aRibbon;
            this.aMainScheduler.Name = "aMainScheduler";
            this.aMainScheduler.ResourceNavigator.Buttons.Append.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.Remove.Visible = false;
            this.aMainScheduler.Size = new System.Drawing.Size(610, 372);
            this.aMainScheduler.Start = new System.DateTime(2011, 12, 26, 0, 0, 0, 0);
            this.aMainScheduler.Storage = this.aMainSchedulerStorage;
            this.aMainScheduler.TabIndex = 1;
            this.aMainScheduler.Text = "schedulerControl1";
            this.aMainScheduler.Views.DayView.TimeRulers.Add(timeRuler3);
            this.aMainScheduler.Views.GanttView.Enabled = false;
            this.aMainScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler4);
            this.aMainScheduler.SelectionChanged += new System.EventHandler(this.aMainScheduler_SelectionChanged);
            this.aMainScheduler.ActiveViewChanged += new System.EventHandler(this.aMainScheduler_ActiveViewChanged);
            this.aMainScheduler.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.aMainScheduler_PopupMenuShowing);
            this.aMainScheduler.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawAppointment);
            this.aMainScheduler.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawAppointmentBackground);
            // 
            // aMainSchedulerStorage
            // 
            this.aMainSchedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aMainSchedulerStorage_AppointmentsDeleted);
            this.aMainSchedulerStorage.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aMainSchedulerStorage_AppointmentsInserted);
            this.aMainSchedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.aMainSchedulerStorage_AppointmentDeleting);
            this.aMainSchedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aMainSchedulerStorage_AppointmentsChanged);
            // 
            // aMainSplit
            // 
            this.aMainSplit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            // 
            // aMainSplit.Panel1
            // 
            this.aMainSplit.Panel1.Controls.Add(this.aMainScheduler);
            this.aMainSplit.Panel1.MinSize = 200;
            this.aMainSplit.Panel1.Text = "Panel1";
            // 
            // aMainSplit.Panel2
            // 
            this.aMainSplit.Panel2.Controls.Add(this.aDateSplit);
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(843, 372);
            this.aMainSplit.SplitterPosition = 228;
            this.aMainSplit.TabIndex = 2;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aDateSplit
            // 
            this.aDateSplit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.aDateSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDateSplit.Horizontal = false;
            this.aDateSplit.Location = new System.Drawing.Point(0, 0);
            this.aDateSplit.Name = "aDateSplit";
            // 
            // aDateSplit.Panel1
            // 
            this.aDateSplit.Panel1.Controls.Add(this.aDateNavigator);
            this.aDateSplit.Panel1.MinSize = 200;
            this.aDateSplit.Panel1.Text = "Panel1";
            // 
            // aDateSplit.Panel2
            // 
            this.aDateSplit.Panel2.Controls.Add(this.aInfoTab);
            this.aDateSplit.Panel2.MinSize = 200;
            this.aDateSplit.Panel2.Text = "Panel2";
            this.aDateSplit.Size = new System.Drawing.Size(228, 372);
            this.aDateSplit.SplitterPosition = 200;
            this.aDateSplit.TabIndex = 1;
            this.aDateSplit.Text = "splitContainerControl1";
            // 
            // aDateNavigator
            // 
            this.aDateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDateNavigator.HotDate = null;
            this.aDateNavigator.Location = new System.Drawing.Point(0, 0);
            this.aDateNavigator.Name = "aDateNavigator";
            this.aDateNavigator.SchedulerControl = this.aMainScheduler;
            this.aDateNavigator.Size = new System.Drawing.Size(228, 200);
            this.aDateNavigator.TabIndex = 0;
            this.aDateNavigator.EditDateModified += new System.EventHandler(this.aDateNavigator_EditDateModified);
            // 
            // aInfoTab
            // 
            this.aInfoTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aInfoTab.Location = new System.Drawing.Point(0, 0);
            this.aInfoTab.Name = "aInfoTab";
            this.aInfoTab.SelectedTabPage = this.aAppointmentTabPage;
            this.aInfoTab.Size = new System.Drawing.Size(228, 167);
            this.aInfoTab.TabIndex = 1;
            this.aInfoTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aAppointmentTabPage,
            this.aResourcesTabPage});
            // 
            // aAppointmentTabPage
            // 
            this.aAppointmentTabPage.Controls.Add(this.aScheduleInfo);
            this.aAppointmentTabPage.Name = "aAppointmentTabPage";
            this.aAppointmentTabPage.Size = new System.Drawing.Size(222, 138);
            this.aAppointmentTabPage.Text = "Appointments";
            // 
            // aScheduleInfo
            // 
            this.aScheduleInfo.AutoIDList = null;
            this.aScheduleInfo.BufferCommandCollection = null;
            this.aScheduleInfo.BufferCommandMode = false;
            this.aScheduleInfo.Caption = null;
            this.aScheduleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aScheduleInfo.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aScheduleInfo.FormKey = null;
            this.aScheduleInfo.Image = null;
            this.aScheduleInfo.InfoText = null;
            this.aScheduleInfo.IsLoading = false;
            this.aScheduleInfo.LargeImage = null;
            this.aScheduleInfo.Location = new System.Drawing.Point(0, 0);
            this.aScheduleInfo.Name = "aScheduleInfo";
            this.aScheduleInfo.OwnerForm = null;
            this.aScheduleInfo.PathText = null;
            this.aScheduleInfo.Size = new System.Drawing.Size(222, 138);
            this.aScheduleInfo.StatusText = null;
            this.aScheduleInfo.TabIndex = 0;
            this.aScheduleInfo.TitleText = null;
            // 
            // aResourcesTabPage
            // 
            this.aResourcesTabPage.Controls.Add(this.aResources);
            this.aResourcesTabPage.Name = "aResourcesTabPage";
            this.aResourcesTabPage.Size = new System.Drawing.Size(222, 138);
            this.aResourcesTabPage.Text = "Resources";
            // 
            // aResources
            // 
            this.aResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aResources.Location = new System.Drawing.Point(0, 0);
            this.aResources.Name = "aResources";
            this.aResources.SchedulerControl = this.aMainScheduler;
            this.aResources.Size = new System.Drawing.Size(222, 138);
            this.aResources.TabIndex = 1;
            this.aResources.SelectedIndexChanged += new System.EventHandler(this.aResources_SelectedIndexChanged);
            // 
            // ScheduleViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Controls.Add(this.aStatusBar);
            this.Name = "ScheduleViewer";
            this.Size = new System.Drawing.Size(843, 544);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSchedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aDateSplit)).EndInit();
            this.aDateSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aDateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInfoTab)).EndInit();
            this.aInfoTab.ResumeLayout(false);
            this.aAppointmentTabPage.ResumeLayout(false);
            this.aResourcesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aResources)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aGenearlPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
        private DevExpress.XtraScheduler.SchedulerControl aMainScheduler;
        private DevExpress.XtraScheduler.SchedulerStorage aMainSchedulerStorage;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraEditors.SplitContainerControl aDateSplit;
        private DevExpress.XtraScheduler.DateNavigator aDateNavigator;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar aStatusBar;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private DevExpress.XtraBars.BarButtonItem aRename;
        private DevExpress.XtraBars.BarButtonItem aViewType;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aViewPageGroup;
        private DevExpress.XtraBars.BarButtonItem aZoomIn;
        private DevExpress.XtraBars.BarButtonItem aZoomOut;
        private DevExpress.XtraBars.BarButtonItem aGroup;
        private DevExpress.XtraBars.BarButtonItem aRefresh;
        private DevExpress.XtraBars.BarButtonItem aPrint;
        private DevExpress.XtraBars.BarButtonItem aPreview;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aPrintPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aEditPageGroup;
        private DevExpress.XtraBars.BarButtonItem aLayoutSetup;
        private DevExpress.XtraBars.BarButtonItem aScheduleOptions;
        private DevExpress.XtraBars.BarButtonItem aAddAppointment;
        private DevExpress.XtraBars.BarButtonItem aAddResource;
        private DevExpress.XtraBars.BarButtonItem aViewDay;
        private DevExpress.XtraBars.BarButtonItem aViewWeek;
        private DevExpress.XtraBars.BarButtonItem aViewWorkWeek;
        private DevExpress.XtraBars.BarButtonItem aViewMonth;
        private DevExpress.XtraBars.BarButtonItem aViewTimeLine;
        private DevExpress.XtraBars.BarCheckItem aLock;
        private DevExpress.XtraBars.BarButtonItem aQuickAdd;
        private DevExpress.XtraBars.Ribbon.RibbonPage aAppointmentPage;
        private DevExpress.XtraBars.RibbonGalleryBarItem aLabelGallery;
        private DevExpress.XtraBars.RibbonGalleryBarItem aStatusGallery;
        private DevExpress.XtraBars.BarStaticItem aAppointmentCount;
        private DevExpress.XtraBars.BarStaticItem aDayCount;
        private DevExpress.XtraBars.BarButtonItem aPrevious;
        private DevExpress.XtraBars.BarButtonItem aNext;
        private DevExpress.XtraTab.XtraTabControl aInfoTab;
        private DevExpress.XtraTab.XtraTabPage aAppointmentTabPage;
        private DevExpress.XtraTab.XtraTabPage aResourcesTabPage;
        private DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl aResources;
        private ScheduleInfoControl aScheduleInfo;
        private DevExpress.XtraBars.BarStaticItem aAppointmentList;
        private DevExpress.XtraBars.BarButtonItem aExport;
        private DevExpress.XtraBars.BarEditItem aAppointmentCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    }
}
