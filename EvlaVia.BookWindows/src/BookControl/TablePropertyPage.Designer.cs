namespace EvlaVia.BookWindows.BookControl
{
    partial class TablePropertyPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePropertyPage));
            this.aCommandPanel = new DevExpress.XtraNavBar.NavBarControl();
            this.aFieldsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aFieldsGeneralBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aFieldsDefaultBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aFieldsControlBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aFieldsLookupBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aFieldsExpressionBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aOptionsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aOptionsGeneralBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aOptionsPermissionBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aOptionsRelationBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.aItemCommandPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldList = new FieldList();
            this.aItemFieldList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldListGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemFieldListNavigator = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldListNavigator = new DevExpress.XtraEditors.ControlNavigator();
            this.aFieldListSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aMainTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.aItemMainTab = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTableTitle = new DevExpress.XtraEditors.TextEdit();
            this.aItemTableTitle = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCommandPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldListGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldListNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldListSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aTableTitle);
            this.aLayout.Controls.Add(this.aFieldListNavigator);
            this.aLayout.Controls.Add(this.aMainTab);
            this.aLayout.Controls.Add(this.aFieldList);
            this.aLayout.Controls.Add(this.aCommandPanel);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(776, 474);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCommandPanel,
            this.aFieldListGroup,
            this.aFieldListSplitter,
            this.aItemMainTab,
            this.aItemTableTitle});
            this.aLayoutGroup.Name = "Root";
            this.aLayoutGroup.Size = new System.Drawing.Size(776, 474);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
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
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.Images.SetKeyName(0, "first");
            this.LargeResourcesImageList.Images.SetKeyName(1, "previous");
            this.LargeResourcesImageList.Images.SetKeyName(2, "next");
            this.LargeResourcesImageList.Images.SetKeyName(3, "last");
            this.LargeResourcesImageList.Images.SetKeyName(4, "plus");
            this.LargeResourcesImageList.Images.SetKeyName(5, "min");
            this.LargeResourcesImageList.Images.SetKeyName(6, "print");
            this.LargeResourcesImageList.Images.SetKeyName(7, "private");
            this.LargeResourcesImageList.Images.SetKeyName(8, "delete");
            this.LargeResourcesImageList.Images.SetKeyName(9, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(10, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(11, "card");
            this.LargeResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14, "design");
            this.LargeResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16, "view");
            this.LargeResourcesImageList.Images.SetKeyName(17, "report");
            this.LargeResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(21, "down");
            this.LargeResourcesImageList.Images.SetKeyName(22, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(25, "app");
            this.LargeResourcesImageList.Images.SetKeyName(26, "book");
            this.LargeResourcesImageList.Images.SetKeyName(27, "info");
            this.LargeResourcesImageList.Images.SetKeyName(28, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(29, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30, "question");
            this.LargeResourcesImageList.Images.SetKeyName(31, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(32, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(33, "home");
            this.LargeResourcesImageList.Images.SetKeyName(34, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(36, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(37, "download");
            this.LargeResourcesImageList.Images.SetKeyName(38, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(39, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40, "note");
            this.LargeResourcesImageList.Images.SetKeyName(41, "copy");
            this.LargeResourcesImageList.Images.SetKeyName(42, "paste");
            this.LargeResourcesImageList.Images.SetKeyName(43, "search");
            this.LargeResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(45, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(46, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(47, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(48, "field");
            this.LargeResourcesImageList.Images.SetKeyName(49, "import_field");
            this.LargeResourcesImageList.Images.SetKeyName(50, "export_field");
            this.LargeResourcesImageList.Images.SetKeyName(51, "lookup");
            this.LargeResourcesImageList.Images.SetKeyName(52, "duplicate");
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.ActiveGroup = this.aFieldsGroup;
            this.aCommandPanel.AllowDrop = false;
            this.aCommandPanel.ContentButtonHint = null;
            this.aCommandPanel.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.aCommandPanel.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aFieldsGroup,
            this.aOptionsGroup});
            this.aCommandPanel.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.aFieldsGeneralBarItem,
            this.aFieldsLookupBarItem,
            this.aFieldsControlBarItem,
            this.aOptionsPermissionBarItem,
            this.aOptionsGeneralBarItem,
            this.aOptionsRelationBarItem,
            this.aFieldsExpressionBarItem,
            this.aFieldsDefaultBarItem});
            this.aCommandPanel.LargeImages = this.LargeResourcesImageList;
            this.aCommandPanel.Location = new System.Drawing.Point(3, 24);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.NavigationPaneGroupClientHeight = 200;
            this.aCommandPanel.OptionsNavPane.ExpandedWidth = 468;
            this.aCommandPanel.OptionsNavPane.ShowExpandButton = false;
            this.aCommandPanel.OptionsNavPane.ShowOverflowPanel = false;
            this.aCommandPanel.OptionsNavPane.ShowSplitter = false;
            this.aCommandPanel.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.aCommandPanel.Size = new System.Drawing.Size(136, 447);
            this.aCommandPanel.SmallImages = this.SmallResourcesImageList;
            this.aCommandPanel.TabIndex = 3;
            this.aCommandPanel.Text = "navBarControl1";
            this.aCommandPanel.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.aCommandPanel_ActiveGroupChanged);
            // 
            // aFieldsGroup
            // 
            this.aFieldsGroup.Caption = "Field List";
            this.aFieldsGroup.Expanded = true;
            this.aFieldsGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.aFieldsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.aFieldsGeneralBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aFieldsControlBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aFieldsLookupBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aFieldsExpressionBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aFieldsDefaultBarItem)});
            this.aFieldsGroup.LargeImageIndex = 48;
            this.aFieldsGroup.Name = "aFieldsGroup";
            this.aFieldsGroup.SmallImageIndex = 48;
            // 
            // aFieldsGeneralBarItem
            // 
            this.aFieldsGeneralBarItem.Caption = "General";
            this.aFieldsGeneralBarItem.LargeImageIndex = 27;
            this.aFieldsGeneralBarItem.Name = "aFieldsGeneralBarItem";
            this.aFieldsGeneralBarItem.SmallImageIndex = 27;
            this.aFieldsGeneralBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aFieldsDefaultBarItem
            // 
            this.aFieldsDefaultBarItem.Caption = "Default Value";
            this.aFieldsDefaultBarItem.LargeImageIndex = 28;
            this.aFieldsDefaultBarItem.Name = "aFieldsDefaultBarItem";
            this.aFieldsDefaultBarItem.SmallImageIndex = 28;
            this.aFieldsDefaultBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aFieldsControlBarItem
            // 
            this.aFieldsControlBarItem.Caption = "Control";
            this.aFieldsControlBarItem.LargeImageIndex = 11;
            this.aFieldsControlBarItem.Name = "aFieldsControlBarItem";
            this.aFieldsControlBarItem.SmallImageIndex = 11;
            this.aFieldsControlBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aFieldsLookupBarItem
            // 
            this.aFieldsLookupBarItem.Caption = "Lookup";
            this.aFieldsLookupBarItem.LargeImageIndex = 51;
            this.aFieldsLookupBarItem.Name = "aFieldsLookupBarItem";
            this.aFieldsLookupBarItem.SmallImageIndex = 51;
            this.aFieldsLookupBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aFieldsExpressionBarItem
            // 
            this.aFieldsExpressionBarItem.Caption = "Expression";
            this.aFieldsExpressionBarItem.LargeImageIndex = 47;
            this.aFieldsExpressionBarItem.Name = "aFieldsExpressionBarItem";
            this.aFieldsExpressionBarItem.SmallImageIndex = 47;
            this.aFieldsExpressionBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aOptionsGroup
            // 
            this.aOptionsGroup.Caption = "Table Options";
            this.aOptionsGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.aOptionsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.aOptionsGeneralBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aOptionsPermissionBarItem)});
            this.aOptionsGroup.LargeImageIndex = 24;
            this.aOptionsGroup.Name = "aOptionsGroup";
            this.aOptionsGroup.SmallImageIndex = 24;
            // 
            // aOptionsGeneralBarItem
            // 
            this.aOptionsGeneralBarItem.Caption = "General";
            this.aOptionsGeneralBarItem.LargeImageIndex = 27;
            this.aOptionsGeneralBarItem.Name = "aOptionsGeneralBarItem";
            this.aOptionsGeneralBarItem.SmallImageIndex = 27;
            this.aOptionsGeneralBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aOptionsPermissionBarItem
            // 
            this.aOptionsPermissionBarItem.Caption = "Permission";
            this.aOptionsPermissionBarItem.LargeImageIndex = 7;
            this.aOptionsPermissionBarItem.Name = "aOptionsPermissionBarItem";
            this.aOptionsPermissionBarItem.SmallImageIndex = 7;
            this.aOptionsPermissionBarItem.Visible = false;
            this.aOptionsPermissionBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aOptionsRelationBarItem
            // 
            this.aOptionsRelationBarItem.Caption = "Relation";
            this.aOptionsRelationBarItem.Name = "aOptionsRelationBarItem";
            this.aOptionsRelationBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnClicked);
            // 
            // aItemCommandPanel
            // 
            this.aItemCommandPanel.Control = this.aCommandPanel;
            this.aItemCommandPanel.CustomizationFormText = "layoutControlItem1";
            this.aItemCommandPanel.Location = new System.Drawing.Point(0, 24);
            this.aItemCommandPanel.MaxSize = new System.Drawing.Size(142, 0);
            this.aItemCommandPanel.MinSize = new System.Drawing.Size(142, 14);
            this.aItemCommandPanel.Name = "aItemCommandPanel";
            this.aItemCommandPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 0, 3);
            this.aItemCommandPanel.Size = new System.Drawing.Size(142, 450);
            this.aItemCommandPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemCommandPanel.Text = "aItemCommandPanel";
            this.aItemCommandPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCommandPanel.TextToControlDistance = 0;
            this.aItemCommandPanel.TextVisible = false;
            // 
            // aFieldList
            // 
            this.aFieldList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aFieldList.Location = new System.Drawing.Point(150, 52);
            this.aFieldList.MainTable = null;
            this.aFieldList.Name = "aFieldList";
            this.aFieldList.Size = new System.Drawing.Size(618, 98);
            this.aFieldList.TabIndex = 1;
            this.aFieldList.ItemSelectedChanged += new System.EventHandler<Common.ItemSelectedArgs>(this.aFieldList_ItemSelectedChanged);
            // 
            // aItemFieldList
            // 
            this.aItemFieldList.Control = this.aFieldList;
            this.aItemFieldList.CustomizationFormText = "Field List";
            this.aItemFieldList.Location = new System.Drawing.Point(0, 0);
            this.aItemFieldList.Name = "aItemFieldList";
            this.aItemFieldList.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.aItemFieldList.Size = new System.Drawing.Size(624, 104);
            this.aItemFieldList.Text = "Field List";
            this.aItemFieldList.TextLocation = DevExpress.Utils.Locations.Left;
            this.aItemFieldList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFieldList.TextToControlDistance = 0;
            this.aItemFieldList.TextVisible = false;
            // 
            // aFieldListGroup
            // 
            this.aFieldListGroup.CustomizationFormText = "Field List";
            this.aFieldListGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemFieldList,
            this.aItemFieldListNavigator});
            this.aFieldListGroup.Location = new System.Drawing.Point(142, 24);
            this.aFieldListGroup.Name = "aFieldListGroup";
            this.aFieldListGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.aFieldListGroup.Size = new System.Drawing.Size(634, 164);
            this.aFieldListGroup.Text = "Field List";
            // 
            // aItemFieldListNavigator
            // 
            this.aItemFieldListNavigator.Control = this.aFieldListNavigator;
            this.aItemFieldListNavigator.CustomizationFormText = "layoutControlItem2";
            this.aItemFieldListNavigator.Location = new System.Drawing.Point(0, 104);
            this.aItemFieldListNavigator.Name = "aItemFieldListNavigator";
            this.aItemFieldListNavigator.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.aItemFieldListNavigator.Size = new System.Drawing.Size(624, 30);
            this.aItemFieldListNavigator.Text = "aItemFieldListNavigator";
            this.aItemFieldListNavigator.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFieldListNavigator.TextToControlDistance = 0;
            this.aItemFieldListNavigator.TextVisible = false;
            // 
            // aFieldListNavigator
            // 
            this.aFieldListNavigator.Buttons.Append.Hint = "Add";
            this.aFieldListNavigator.Buttons.Append.ImageIndex = 4;
            this.aFieldListNavigator.Buttons.CancelEdit.Visible = false;
            this.aFieldListNavigator.Buttons.Edit.Visible = false;
            this.aFieldListNavigator.Buttons.EndEdit.Visible = false;
            this.aFieldListNavigator.Buttons.First.Hint = "First";
            this.aFieldListNavigator.Buttons.First.ImageIndex = 0;
            this.aFieldListNavigator.Buttons.ImageList = this.SmallResourcesImageList;
            this.aFieldListNavigator.Buttons.Last.Hint = "Last";
            this.aFieldListNavigator.Buttons.Last.ImageIndex = 3;
            this.aFieldListNavigator.Buttons.Next.Hint = "Next";
            this.aFieldListNavigator.Buttons.Next.ImageIndex = 2;
            this.aFieldListNavigator.Buttons.NextPage.Visible = false;
            this.aFieldListNavigator.Buttons.Prev.Hint = "Previous";
            this.aFieldListNavigator.Buttons.Prev.ImageIndex = 1;
            this.aFieldListNavigator.Buttons.PrevPage.Visible = false;
            this.aFieldListNavigator.Buttons.Remove.Hint = "Delete";
            this.aFieldListNavigator.Buttons.Remove.ImageIndex = 5;
            this.aFieldListNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 20, true, true, "Move Up", "up"),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 21, true, true, "Move Down", "down"),
            new DevExpress.XtraEditors.NavigatorCustomButton(8, 52, true, true, "Duplicate", "duplicate"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 49, true, true, "Import", "import"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 50, true, true, "Export", "export")});
            this.aFieldListNavigator.Location = new System.Drawing.Point(150, 156);
            this.aFieldListNavigator.Name = "aFieldListNavigator";
            this.aFieldListNavigator.NavigatableControl = this.aFieldList;
            this.aFieldListNavigator.ShowToolTips = true;
            this.aFieldListNavigator.Size = new System.Drawing.Size(451, 24);
            this.aFieldListNavigator.StyleController = this.aLayout;
            this.aFieldListNavigator.TabIndex = 7;
            this.aFieldListNavigator.Text = "controlNavigator1";
            this.aFieldListNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.aFieldListNavigator.TextStringFormat = "Field {0} of {1}";
            this.aFieldListNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.aFieldListNavigator_ButtonClick);
            // 
            // aFieldListSplitter
            // 
            this.aFieldListSplitter.AllowHotTrack = true;
            this.aFieldListSplitter.CustomizationFormText = "splitterItem1";
            this.aFieldListSplitter.Location = new System.Drawing.Point(142, 188);
            this.aFieldListSplitter.Name = "aFieldListSplitter";
            this.aFieldListSplitter.ResizeMode = DevExpress.XtraLayout.SplitterItemResizeMode.OnlyAdjacentControls;
            this.aFieldListSplitter.Size = new System.Drawing.Size(634, 6);
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMainTab.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMainTab.AppearancePage.HeaderDisabled.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMainTab.AppearancePage.HeaderHotTracked.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMainTab.Images = this.SmallResourcesImageList;
            this.aMainTab.Location = new System.Drawing.Point(145, 197);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aMainTabPage;
            this.aMainTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.aMainTab.Size = new System.Drawing.Size(628, 274);
            this.aMainTab.TabIndex = 2;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aMainTabPage});
            this.aMainTab.TabPageWidth = 100;
            this.aMainTab.TabStop = false;
            // 
            // aMainTabPage
            // 
            this.aMainTabPage.Name = "aMainTabPage";
            this.aMainTabPage.Size = new System.Drawing.Size(621, 245);
            this.aMainTabPage.Text = "General";
            // 
            // aItemMainTab
            // 
            this.aItemMainTab.Control = this.aMainTab;
            this.aItemMainTab.CustomizationFormText = "aItemMainTab";
            this.aItemMainTab.Location = new System.Drawing.Point(142, 194);
            this.aItemMainTab.MinSize = new System.Drawing.Size(120, 280);
            this.aItemMainTab.Name = "aItemMainTab";
            this.aItemMainTab.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.aItemMainTab.Size = new System.Drawing.Size(634, 280);
            this.aItemMainTab.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMainTab.Text = "aItemMainTab";
            this.aItemMainTab.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainTab.TextToControlDistance = 0;
            this.aItemMainTab.TextVisible = false;
            // 
            // aTableTitle
            // 
            this.aTableTitle.Location = new System.Drawing.Point(62, 2);
            this.aTableTitle.Name = "aTableTitle";
            this.aTableTitle.Properties.MaxLength = 100;
            this.aTableTitle.Size = new System.Drawing.Size(712, 20);
            this.aTableTitle.StyleController = this.aLayout;
            this.aTableTitle.TabIndex = 0;
            this.aTableTitle.EditValueChanged += new System.EventHandler(this.aTableTitle_EditValueChanged);
            // 
            // aItemTableTitle
            // 
            this.aItemTableTitle.Control = this.aTableTitle;
            this.aItemTableTitle.CustomizationFormText = "Table Title :";
            this.aItemTableTitle.Location = new System.Drawing.Point(0, 0);
            this.aItemTableTitle.Name = "aItemTableTitle";
            this.aItemTableTitle.Size = new System.Drawing.Size(776, 24);
            this.aItemTableTitle.Text = "Table Title :";
            this.aItemTableTitle.TextSize = new System.Drawing.Size(56, 13);
            // 
            // TablePropertyPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TablePropertyPage";
            this.Size = new System.Drawing.Size(782, 480);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCommandPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldListGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldListNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldListSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl aCommandPanel;
        private DevExpress.XtraNavBar.NavBarGroup aFieldsGroup;
        private DevExpress.XtraNavBar.NavBarItem aFieldsGeneralBarItem;
        private DevExpress.XtraLayout.LayoutControlItem aItemCommandPanel;
        private DevExpress.XtraNavBar.NavBarGroup aOptionsGroup;
        private DevExpress.XtraNavBar.NavBarItem aFieldsLookupBarItem;
        private DevExpress.XtraNavBar.NavBarItem aFieldsControlBarItem;
        private FieldList aFieldList;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldList;
        private DevExpress.XtraLayout.LayoutControlGroup aFieldListGroup;
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aMainTabPage;
        private DevExpress.XtraLayout.SplitterItem aFieldListSplitter;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainTab;
        private DevExpress.XtraEditors.ControlNavigator aFieldListNavigator;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldListNavigator;
        private DevExpress.XtraNavBar.NavBarItem aOptionsGeneralBarItem;
        private DevExpress.XtraNavBar.NavBarItem aOptionsPermissionBarItem;
        private DevExpress.XtraNavBar.NavBarItem aOptionsRelationBarItem;
        private DevExpress.XtraNavBar.NavBarItem aFieldsExpressionBarItem;
        private DevExpress.XtraEditors.TextEdit aTableTitle;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableTitle;
        private DevExpress.XtraNavBar.NavBarItem aFieldsDefaultBarItem;
    }
}
