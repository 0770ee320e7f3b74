namespace EvlaVia.BookWindows.Plugin.Schedule
{
    partial class ScheduleDesigner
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleDesigner));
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
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aRename = new DevExpress.XtraBars.BarButtonItem();
            this.aScheduleRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.aAddItem = new DevExpress.XtraBars.BarButtonItem();
            this.aDeleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.aLoadDefault = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aLabelStatusPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSchedulePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aStatusList = new ScheduleColorCaptionItemControl();
            this.aLabelList = new ScheduleColorCaptionItemControl();
            this.aColorField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aImageField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aCaptionField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aWorkDays = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aMainTabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aResourceGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemCaptionField = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemImageField = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemColorField = new DevExpress.XtraLayout.LayoutControlItem();
            this.aWorkDaysGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemWorkDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.aLabelGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemLabelList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aStatusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemStatusList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.aMainSchedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.aLoadTable = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aColorField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaptionField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aWorkDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResourceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaptionField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemImageField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemColorField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aWorkDaysGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemWorkDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLabelGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLabelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemStatusList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSchedulerStorage)).BeginInit();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Images = this.SmallImageCollection;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aSave,
            this.aRename,
            this.aScheduleRefresh,
            this.aMoveUp,
            this.aMoveDown,
            this.aAddItem,
            this.aDeleteItem,
            this.aLoadDefault,
            this.aLoadTable});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 10;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage});
            this.aRibbon.Size = new System.Drawing.Size(693, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "table_rename");
            this.SmallImageCollection.Images.SetKeyName(2, "schedule_refresh");
            this.SmallImageCollection.Images.SetKeyName(3, "schedule_day");
            this.SmallImageCollection.Images.SetKeyName(4, "schedule_five");
            this.SmallImageCollection.Images.SetKeyName(5, "schedule_month");
            this.SmallImageCollection.Images.SetKeyName(6, "schedule_week");
            this.SmallImageCollection.Images.SetKeyName(7, "schedule_timeline");
            this.SmallImageCollection.Images.SetKeyName(8, "move_up");
            this.SmallImageCollection.Images.SetKeyName(9, "move_down");
            this.SmallImageCollection.Images.SetKeyName(10, "add_shortcut");
            this.SmallImageCollection.Images.SetKeyName(11, "close");
            this.SmallImageCollection.Images.SetKeyName(12, "download");
            this.SmallImageCollection.Images.SetKeyName(13, "table_import");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the schedule";
            this.aSave.Id = 1;
            this.aSave.ImageIndex = 0;
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the schedule";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aSave.SuperTip = superToolTip1;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aRename
            // 
            this.aRename.Caption = "Rename";
            this.aRename.Description = "Rename the schedule";
            this.aRename.Id = 2;
            this.aRename.ImageIndex = 1;
            this.aRename.LargeImageIndex = 1;
            this.aRename.Name = "aRename";
            toolTipTitleItem2.Text = "Rename";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Rename the schedule";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aRename.SuperTip = superToolTip2;
            this.aRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRename_ItemClick);
            // 
            // aScheduleRefresh
            // 
            this.aScheduleRefresh.Caption = "Refresh";
            this.aScheduleRefresh.Description = "Refresh the schedule preview";
            this.aScheduleRefresh.Id = 3;
            this.aScheduleRefresh.ImageIndex = 2;
            this.aScheduleRefresh.LargeImageIndex = 2;
            this.aScheduleRefresh.Name = "aScheduleRefresh";
            toolTipTitleItem3.Text = "Refresh";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Refresh the schedule preview";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aScheduleRefresh.SuperTip = superToolTip3;
            this.aScheduleRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aScheduleRefresh_ItemClick);
            // 
            // aMoveUp
            // 
            this.aMoveUp.Caption = "Move Up";
            this.aMoveUp.Description = "Move the item up";
            this.aMoveUp.Id = 4;
            this.aMoveUp.ImageIndex = 8;
            this.aMoveUp.LargeImageIndex = 8;
            this.aMoveUp.Name = "aMoveUp";
            this.aMoveUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem4.Text = "Move Up";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Move the item up";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aMoveUp.SuperTip = superToolTip4;
            this.aMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveUp_ItemClick);
            // 
            // aMoveDown
            // 
            this.aMoveDown.Caption = "Move Down";
            this.aMoveDown.Description = "Move the item down";
            this.aMoveDown.Id = 5;
            this.aMoveDown.ImageIndex = 9;
            this.aMoveDown.LargeImageIndex = 9;
            this.aMoveDown.Name = "aMoveDown";
            this.aMoveDown.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem5.Text = "Move Down";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Move the item down";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aMoveDown.SuperTip = superToolTip5;
            this.aMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveDown_ItemClick);
            // 
            // aAddItem
            // 
            this.aAddItem.Caption = "Add";
            this.aAddItem.Description = "Add a new item";
            this.aAddItem.Id = 6;
            this.aAddItem.ImageIndex = 10;
            this.aAddItem.LargeImageIndex = 10;
            this.aAddItem.Name = "aAddItem";
            toolTipTitleItem6.Text = "Add";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Add a new item";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aAddItem.SuperTip = superToolTip6;
            this.aAddItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddItem_ItemClick);
            // 
            // aDeleteItem
            // 
            this.aDeleteItem.Caption = "Delete";
            this.aDeleteItem.Description = "Delete the focused item";
            this.aDeleteItem.Id = 7;
            this.aDeleteItem.ImageIndex = 11;
            this.aDeleteItem.LargeImageIndex = 11;
            this.aDeleteItem.Name = "aDeleteItem";
            toolTipTitleItem7.Text = "Delete";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Delete the focused item";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aDeleteItem.SuperTip = superToolTip7;
            this.aDeleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDeleteItem_ItemClick);
            // 
            // aLoadDefault
            // 
            this.aLoadDefault.Caption = "Load Default";
            this.aLoadDefault.Description = "Load all default items";
            this.aLoadDefault.Id = 8;
            this.aLoadDefault.ImageIndex = 12;
            this.aLoadDefault.LargeImageIndex = 12;
            this.aLoadDefault.Name = "aLoadDefault";
            toolTipTitleItem8.Text = "Load Default";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Load all default items";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aLoadDefault.SuperTip = superToolTip8;
            this.aLoadDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLoadDefault_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "table_rename");
            this.LargeImageCollection.Images.SetKeyName(2, "schedule_refresh");
            this.LargeImageCollection.Images.SetKeyName(3, "schedule_day");
            this.LargeImageCollection.Images.SetKeyName(4, "schedule_five");
            this.LargeImageCollection.Images.SetKeyName(5, "schedule_month");
            this.LargeImageCollection.Images.SetKeyName(6, "schedule_week");
            this.LargeImageCollection.Images.SetKeyName(7, "schedule_timeline");
            this.LargeImageCollection.Images.SetKeyName(8, "move_up");
            this.LargeImageCollection.Images.SetKeyName(9, "move_down");
            this.LargeImageCollection.Images.SetKeyName(10, "add_shortcut");
            this.LargeImageCollection.Images.SetKeyName(11, "close");
            this.LargeImageCollection.Images.SetKeyName(12, "download");
            this.LargeImageCollection.Images.SetKeyName(13, "table_import");
            // 
            // aHomePage
            // 
            this.aHomePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCommonPageGroup,
            this.aLabelStatusPageGroup,
            this.aSchedulePageGroup});
            this.aHomePage.Name = "aHomePage";
            this.aHomePage.Text = "Home";
            // 
            // aCommonPageGroup
            // 
            this.aCommonPageGroup.ItemLinks.Add(this.aSave);
            this.aCommonPageGroup.ItemLinks.Add(this.aRename);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Common";
            // 
            // aLabelStatusPageGroup
            // 
            this.aLabelStatusPageGroup.ItemLinks.Add(this.aAddItem);
            this.aLabelStatusPageGroup.ItemLinks.Add(this.aDeleteItem);
            this.aLabelStatusPageGroup.ItemLinks.Add(this.aLoadDefault, true);
            this.aLabelStatusPageGroup.ItemLinks.Add(this.aLoadTable);
            this.aLabelStatusPageGroup.ItemLinks.Add(this.aMoveUp, true);
            this.aLabelStatusPageGroup.ItemLinks.Add(this.aMoveDown);
            this.aLabelStatusPageGroup.Name = "aLabelStatusPageGroup";
            this.aLabelStatusPageGroup.ShowCaptionButton = false;
            this.aLabelStatusPageGroup.Text = "Label && Status";
            // 
            // aSchedulePageGroup
            // 
            this.aSchedulePageGroup.ItemLinks.Add(this.aScheduleRefresh);
            this.aSchedulePageGroup.Name = "aSchedulePageGroup";
            this.aSchedulePageGroup.ShowCaptionButton = false;
            this.aSchedulePageGroup.Text = "Preview";
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aStatusList);
            this.aMainLayout.Controls.Add(this.aLabelList);
            this.aMainLayout.Controls.Add(this.aColorField);
            this.aMainLayout.Controls.Add(this.aImageField);
            this.aMainLayout.Controls.Add(this.aCaptionField);
            this.aMainLayout.Controls.Add(this.aWorkDays);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = true;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(342, 219, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(360, 373);
            this.aMainLayout.TabIndex = 1;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aStatusList
            // 
            this.aStatusList.AutoIDList = null;
            this.aStatusList.BufferCommandCollection = null;
            this.aStatusList.BufferCommandMode = false;
            this.aStatusList.Caption = null;
            this.aStatusList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aStatusList.FormKey = null;
            this.aStatusList.Image = null;
            this.aStatusList.InfoText = null;
            this.aStatusList.IsLoading = false;
            this.aStatusList.LargeImage = null;
            this.aStatusList.Location = new System.Drawing.Point(24, 47);
            this.aStatusList.Name = "aStatusList";
            this.aStatusList.OwnerForm = null;
            this.aStatusList.PathText = null;
            this.aStatusList.Size = new System.Drawing.Size(312, 302);
            this.aStatusList.StatusText = null;
            this.aStatusList.TabIndex = 9;
            this.aStatusList.TitleText = null;
            this.aStatusList.ImageSelected += new System.EventHandler<EvlaVia.BookWindows.DevControl.InternalImageComboBox.ImageSelectedArgs>(this.aStatusList_ImageSelected);
            // 
            // aLabelList
            // 
            this.aLabelList.AutoIDList = null;
            this.aLabelList.BufferCommandCollection = null;
            this.aLabelList.BufferCommandMode = false;
            this.aLabelList.Caption = null;
            this.aLabelList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aLabelList.FormKey = null;
            this.aLabelList.Image = null;
            this.aLabelList.InfoText = null;
            this.aLabelList.IsLoading = false;
            this.aLabelList.LargeImage = null;
            this.aLabelList.Location = new System.Drawing.Point(24, 47);
            this.aLabelList.Name = "aLabelList";
            this.aLabelList.OwnerForm = null;
            this.aLabelList.PathText = null;
            this.aLabelList.Size = new System.Drawing.Size(312, 302);
            this.aLabelList.StatusText = null;
            this.aLabelList.TabIndex = 8;
            this.aLabelList.TitleText = null;
            this.aLabelList.ImageSelected += new System.EventHandler<EvlaVia.BookWindows.DevControl.InternalImageComboBox.ImageSelectedArgs>(this.aLabelList_ImageSelected);
            // 
            // aColorField
            // 
            this.aColorField.Location = new System.Drawing.Point(97, 95);
            this.aColorField.MenuManager = this.aRibbon;
            this.aColorField.Name = "aColorField";
            this.aColorField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aColorField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aColorField.Size = new System.Drawing.Size(239, 20);
            this.aColorField.StyleController = this.aMainLayout;
            this.aColorField.TabIndex = 6;
            // 
            // aImageField
            // 
            this.aImageField.Location = new System.Drawing.Point(97, 71);
            this.aImageField.MenuManager = this.aRibbon;
            this.aImageField.Name = "aImageField";
            this.aImageField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aImageField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aImageField.Size = new System.Drawing.Size(239, 20);
            this.aImageField.StyleController = this.aMainLayout;
            this.aImageField.TabIndex = 6;
            // 
            // aCaptionField
            // 
            this.aCaptionField.Location = new System.Drawing.Point(97, 47);
            this.aCaptionField.MenuManager = this.aRibbon;
            this.aCaptionField.Name = "aCaptionField";
            this.aCaptionField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCaptionField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aCaptionField.Size = new System.Drawing.Size(239, 20);
            this.aCaptionField.StyleController = this.aMainLayout;
            this.aCaptionField.TabIndex = 4;
            // 
            // aWorkDays
            // 
            this.aWorkDays.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Monday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Tuesday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Wednesday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Thursday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Friday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Saturday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sunday")});
            this.aWorkDays.Location = new System.Drawing.Point(24, 47);
            this.aWorkDays.Name = "aWorkDays";
            this.aWorkDays.Size = new System.Drawing.Size(312, 302);
            this.aWorkDays.StyleController = this.aMainLayout;
            this.aWorkDays.TabIndex = 7;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aMainTabGroup});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(360, 373);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aMainTabGroup
            // 
            this.aMainTabGroup.CustomizationFormText = "aMainTabGroup";
            this.aMainTabGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainTabGroup.Name = "aMainTabGroup";
            this.aMainTabGroup.SelectedTabPage = this.aResourceGroup;
            this.aMainTabGroup.SelectedTabPageIndex = 0;
            this.aMainTabGroup.Size = new System.Drawing.Size(340, 353);
            this.aMainTabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aResourceGroup,
            this.aWorkDaysGroup,
            this.aLabelGroup,
            this.aStatusGroup});
            this.aMainTabGroup.Text = "aMainTabGroup";
            this.aMainTabGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.aMainTabGroup_SelectedPageChanged);
            // 
            // aResourceGroup
            // 
            this.aResourceGroup.CustomizationFormText = "Resources Mapping";
            this.aResourceGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaptionField,
            this.aItemImageField,
            this.aItemColorField});
            this.aResourceGroup.Location = new System.Drawing.Point(0, 0);
            this.aResourceGroup.Name = "aResourceGroup";
            this.aResourceGroup.Size = new System.Drawing.Size(316, 306);
            this.aResourceGroup.Text = "Resources Mapping";
            // 
            // aItemCaptionField
            // 
            this.aItemCaptionField.Control = this.aCaptionField;
            this.aItemCaptionField.CustomizationFormText = "Caption Field";
            this.aItemCaptionField.Location = new System.Drawing.Point(0, 0);
            this.aItemCaptionField.Name = "aItemCaptionField";
            this.aItemCaptionField.Size = new System.Drawing.Size(316, 24);
            this.aItemCaptionField.Text = "Caption Field";
            this.aItemCaptionField.TextSize = new System.Drawing.Size(69, 14);
            // 
            // aItemImageField
            // 
            this.aItemImageField.Control = this.aImageField;
            this.aItemImageField.CustomizationFormText = "Image Field";
            this.aItemImageField.Location = new System.Drawing.Point(0, 24);
            this.aItemImageField.Name = "aItemImageField";
            this.aItemImageField.Size = new System.Drawing.Size(316, 24);
            this.aItemImageField.Text = "Image Field";
            this.aItemImageField.TextSize = new System.Drawing.Size(69, 14);
            // 
            // aItemColorField
            // 
            this.aItemColorField.Control = this.aColorField;
            this.aItemColorField.CustomizationFormText = "Color Field";
            this.aItemColorField.Location = new System.Drawing.Point(0, 48);
            this.aItemColorField.Name = "aItemColorField";
            this.aItemColorField.Size = new System.Drawing.Size(316, 258);
            this.aItemColorField.Text = "Color Field";
            this.aItemColorField.TextSize = new System.Drawing.Size(69, 14);
            // 
            // aWorkDaysGroup
            // 
            this.aWorkDaysGroup.CustomizationFormText = "Work Days";
            this.aWorkDaysGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemWorkDays});
            this.aWorkDaysGroup.Location = new System.Drawing.Point(0, 0);
            this.aWorkDaysGroup.Name = "aWorkDaysGroup";
            this.aWorkDaysGroup.Size = new System.Drawing.Size(316, 306);
            this.aWorkDaysGroup.Text = "Work Days";
            // 
            // aItemWorkDays
            // 
            this.aItemWorkDays.Control = this.aWorkDays;
            this.aItemWorkDays.CustomizationFormText = "Work Days";
            this.aItemWorkDays.Location = new System.Drawing.Point(0, 0);
            this.aItemWorkDays.Name = "aItemWorkDays";
            this.aItemWorkDays.Size = new System.Drawing.Size(316, 306);
            this.aItemWorkDays.Text = "Work Days";
            this.aItemWorkDays.TextSize = new System.Drawing.Size(0, 0);
            this.aItemWorkDays.TextToControlDistance = 0;
            this.aItemWorkDays.TextVisible = false;
            // 
            // aLabelGroup
            // 
            this.aLabelGroup.CustomizationFormText = "Label";
            this.aLabelGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemLabelList});
            this.aLabelGroup.Location = new System.Drawing.Point(0, 0);
            this.aLabelGroup.Name = "aLabelGroup";
            this.aLabelGroup.Size = new System.Drawing.Size(316, 306);
            this.aLabelGroup.Text = "Label";
            // 
            // aItemLabelList
            // 
            this.aItemLabelList.Control = this.aLabelList;
            this.aItemLabelList.CustomizationFormText = "aItemLabelList";
            this.aItemLabelList.Location = new System.Drawing.Point(0, 0);
            this.aItemLabelList.Name = "aItemLabelList";
            this.aItemLabelList.Size = new System.Drawing.Size(316, 306);
            this.aItemLabelList.Text = "aItemLabelList";
            this.aItemLabelList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemLabelList.TextToControlDistance = 0;
            this.aItemLabelList.TextVisible = false;
            // 
            // aStatusGroup
            // 
            this.aStatusGroup.CustomizationFormText = "Status";
            this.aStatusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemStatusList});
            this.aStatusGroup.Location = new System.Drawing.Point(0, 0);
            this.aStatusGroup.Name = "aStatusGroup";
            this.aStatusGroup.Size = new System.Drawing.Size(316, 306);
            this.aStatusGroup.Text = "Status";
            // 
            // aItemStatusList
            // 
            this.aItemStatusList.Control = this.aStatusList;
            this.aItemStatusList.CustomizationFormText = "aItemStatusList";
            this.aItemStatusList.Location = new System.Drawing.Point(0, 0);
            this.aItemStatusList.Name = "aItemStatusList";
            this.aItemStatusList.Size = new System.Drawing.Size(316, 306);
            this.aItemStatusList.Text = "aItemStatusList";
            this.aItemStatusList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemStatusList.TextToControlDistance = 0;
            this.aItemStatusList.TextVisible = false;
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainLayout);
            this.aMainSplit.Panel1.MinSize = 360;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.aMainSplit.Panel2.Controls.Add(this.aMainScheduler);
            this.aMainSplit.Panel2.MinSize = 300;
            this.aMainSplit.Panel2.ShowCaption = true;
            this.aMainSplit.Panel2.Text = "Schedule Preview";
            this.aMainSplit.Size = new System.Drawing.Size(693, 373);
            this.aMainSplit.SplitterPosition = 360;
            this.aMainSplit.TabIndex = 3;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainScheduler
            // 
            this.aMainScheduler.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.aMainScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainScheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.aMainScheduler.Location = new System.Drawing.Point(0, 0);
            this.aMainScheduler.MenuManager = this.aRibbon;
            this.aMainScheduler.Name = "aMainScheduler";
            this.aMainScheduler.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.aMainScheduler.ResourceNavigator.Buttons.Append.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.Remove.Visible = false;
            this.aMainScheduler.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Always;
            this.aMainScheduler.Size = new System.Drawing.Size(324, 349);
            this.aMainScheduler.Start = new System.DateTime(2011, 12, 26, 0, 0, 0, 0);
            this.aMainScheduler.Storage = this.aMainSchedulerStorage;
            this.aMainScheduler.TabIndex = 0;
            this.aMainScheduler.Text = "schedulerControl1";
            this.aMainScheduler.Views.DayView.ResourcesPerPage = 3;
            this.aMainScheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.aMainScheduler.Views.GanttView.Enabled = false;
            this.aMainScheduler.Views.GanttView.ResourcesPerPage = 3;
            this.aMainScheduler.Views.MonthView.ResourcesPerPage = 3;
            this.aMainScheduler.Views.TimelineView.ResourcesPerPage = 3;
            this.aMainScheduler.Views.WeekView.ResourcesPerPage = 3;
            this.aMainScheduler.Views.WorkWeekView.ResourcesPerPage = 3;
            this.aMainScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.aMainScheduler.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.aMainScheduler_PopupMenuShowing);
            this.aMainScheduler.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawAppointment);
            this.aMainScheduler.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawAppointmentBackground);
            // 
            // aLoadTable
            // 
            this.aLoadTable.Caption = "Load Table";
            this.aLoadTable.Description = "Import table records";
            this.aLoadTable.Id = 9;
            this.aLoadTable.ImageIndex = 13;
            this.aLoadTable.LargeImageIndex = 13;
            this.aLoadTable.Name = "aLoadTable";
            toolTipTitleItem9.Text = "Load Table";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Import table records";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aLoadTable.SuperTip = superToolTip9;
            this.aLoadTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLoadTable_ItemClick);
            // 
            // ScheduleDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "ScheduleDesigner";
            this.Size = new System.Drawing.Size(693, 518);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aColorField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaptionField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aWorkDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResourceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaptionField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemImageField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemColorField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aWorkDaysGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemWorkDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLabelGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLabelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemStatusList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSchedulerStorage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private DevExpress.XtraBars.BarButtonItem aRename;
        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.ComboBoxEdit aCaptionField;
        private DevExpress.XtraEditors.ComboBoxEdit aColorField;
        private DevExpress.XtraEditors.ComboBoxEdit aImageField;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraScheduler.SchedulerControl aMainScheduler;
        private DevExpress.XtraScheduler.SchedulerStorage aMainSchedulerStorage;
        private DevExpress.XtraLayout.TabbedControlGroup aMainTabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup aResourceGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemCaptionField;
        private DevExpress.XtraLayout.LayoutControlItem aItemImageField;
        private DevExpress.XtraLayout.LayoutControlItem aItemColorField;
        private DevExpress.XtraLayout.LayoutControlGroup aWorkDaysGroup;
        private DevExpress.XtraEditors.CheckedListBoxControl aWorkDays;
        private DevExpress.XtraLayout.LayoutControlItem aItemWorkDays;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aSchedulePageGroup;
        private DevExpress.XtraBars.BarButtonItem aScheduleRefresh;
        private DevExpress.XtraLayout.LayoutControlGroup aLabelGroup;
        private ScheduleColorCaptionItemControl aLabelList;
        private DevExpress.XtraLayout.LayoutControlItem aItemLabelList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aLabelStatusPageGroup;
        private ScheduleColorCaptionItemControl aStatusList;
        private DevExpress.XtraLayout.LayoutControlGroup aStatusGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemStatusList;
        private DevExpress.XtraBars.BarButtonItem aMoveUp;
        private DevExpress.XtraBars.BarButtonItem aMoveDown;
        private DevExpress.XtraBars.BarButtonItem aAddItem;
        private DevExpress.XtraBars.BarButtonItem aDeleteItem;
        private DevExpress.XtraBars.BarButtonItem aLoadDefault;
        private DevExpress.XtraBars.BarButtonItem aLoadTable;
    }
}
