namespace EvlaVia.BookWindows.General
{
    partial class InternalClipboardControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalClipboardControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aMainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.aPaste = new DevExpress.XtraBars.BarButtonItem();
            this.aClear = new DevExpress.XtraBars.BarButtonItem();
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "import");
            this.SmallImageCollection.Images.SetKeyName(2, "add");
            this.SmallImageCollection.Images.SetKeyName(3, "csv");
            this.SmallImageCollection.Images.SetKeyName(4, "book_file");
            this.SmallImageCollection.Images.SetKeyName(5, "box");
            this.SmallImageCollection.Images.SetKeyName(6, "csv_file");
            this.SmallImageCollection.Images.SetKeyName(7, "clipboard");
            this.SmallImageCollection.Images.SetKeyName(8, "book");
            this.SmallImageCollection.Images.SetKeyName(9, "close");
            this.SmallImageCollection.Images.SetKeyName(10, "duplicate");
            this.SmallImageCollection.Images.SetKeyName(11, "down");
            this.SmallImageCollection.Images.SetKeyName(12, "xml");
            this.SmallImageCollection.Images.SetKeyName(13, "text");
            this.SmallImageCollection.Images.SetKeyName(14, "html");
            this.SmallImageCollection.Images.SetKeyName(15, "first_16.png");
            this.SmallImageCollection.Images.SetKeyName(16, "last_16.png");
            this.SmallImageCollection.Images.SetKeyName(17, "previous_16.png");
            this.SmallImageCollection.Images.SetKeyName(18, "next_16.png");
            this.SmallImageCollection.Images.SetKeyName(19, "ok");
            this.SmallImageCollection.Images.SetKeyName(20, "error");
            this.SmallImageCollection.Images.SetKeyName(21, "column_add");
            this.SmallImageCollection.Images.SetKeyName(22, "clipboard_excel");
            this.SmallImageCollection.Images.SetKeyName(23, "access");
            this.SmallImageCollection.Images.SetKeyName(24, "sql");
            this.SmallImageCollection.Images.SetKeyName(25, "excel");
            this.SmallImageCollection.Images.SetKeyName(26, "image_16.png");
            this.SmallImageCollection.Images.SetKeyName(27, "copypaste");
            this.SmallImageCollection.Images.SetKeyName(28, "copypaste_clear");
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "import");
            this.LargeImageCollection.Images.SetKeyName(2, "add");
            this.LargeImageCollection.Images.SetKeyName(3, "csv");
            this.LargeImageCollection.Images.SetKeyName(4, "book_file");
            this.LargeImageCollection.Images.SetKeyName(5, "box");
            this.LargeImageCollection.Images.SetKeyName(6, "csv_file");
            this.LargeImageCollection.Images.SetKeyName(7, "clipboard");
            this.LargeImageCollection.Images.SetKeyName(8, "book");
            this.LargeImageCollection.Images.SetKeyName(9, "close");
            this.LargeImageCollection.Images.SetKeyName(10, "duplicate");
            this.LargeImageCollection.Images.SetKeyName(11, "down");
            this.LargeImageCollection.Images.SetKeyName(12, "xml");
            this.LargeImageCollection.Images.SetKeyName(13, "text");
            this.LargeImageCollection.Images.SetKeyName(14, "html");
            this.LargeImageCollection.Images.SetKeyName(15, "first_32.png");
            this.LargeImageCollection.Images.SetKeyName(16, "last_32.png");
            this.LargeImageCollection.Images.SetKeyName(17, "previous_32.png");
            this.LargeImageCollection.Images.SetKeyName(18, "next_32.png");
            this.LargeImageCollection.Images.SetKeyName(19, "ok");
            this.LargeImageCollection.Images.SetKeyName(20, "error");
            this.LargeImageCollection.Images.SetKeyName(21, "column_add");
            this.LargeImageCollection.Images.SetKeyName(22, "clipboard_excel");
            this.LargeImageCollection.Images.SetKeyName(23, "access");
            this.LargeImageCollection.Images.SetKeyName(24, "sql");
            this.LargeImageCollection.Images.SetKeyName(25, "excel");
            this.LargeImageCollection.Images.SetKeyName(26, "image_32.png");
            this.LargeImageCollection.Images.SetKeyName(27, "copypaste");
            this.LargeImageCollection.Images.SetKeyName(28, "copypaste_clear");
            // 
            // aMainRibbon
            // 
            this.aMainRibbon.ExpandCollapseItem.Id = 0;
            this.aMainRibbon.Images = this.SmallImageCollection;
            this.aMainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMainRibbon.ExpandCollapseItem,
            this.aPaste,
            this.aClear});
            this.aMainRibbon.LargeImages = this.LargeImageCollection;
            this.aMainRibbon.Location = new System.Drawing.Point(0, 0);
            this.aMainRibbon.MaxItemId = 3;
            this.aMainRibbon.Name = "aMainRibbon";
            this.aMainRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage});
            this.aMainRibbon.Size = new System.Drawing.Size(670, 145);
            // 
            // aPaste
            // 
            this.aPaste.Caption = "Paste";
            this.aPaste.Description = "Paste data to the current table";
            this.aPaste.Id = 1;
            this.aPaste.ImageIndex = 27;
            this.aPaste.LargeImageIndex = 27;
            this.aPaste.Name = "aPaste";
            toolTipTitleItem1.Text = "Paste";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Paste data to the current table";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aPaste.SuperTip = superToolTip1;
            this.aPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPaste_ItemClick);
            // 
            // aClear
            // 
            this.aClear.Caption = "Clear";
            this.aClear.Description = "Clear the Internal Clipboard";
            this.aClear.Id = 2;
            this.aClear.ImageIndex = 28;
            this.aClear.LargeImageIndex = 28;
            this.aClear.Name = "aClear";
            toolTipTitleItem2.Text = "Clear";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clear the Internal Clipboard";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aClear.SuperTip = superToolTip2;
            this.aClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aClear_ItemClick);
            // 
            // aHomePage
            // 
            this.aHomePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCommonPageGroup});
            this.aHomePage.Name = "aHomePage";
            this.aHomePage.Text = "Home";
            // 
            // aCommonPageGroup
            // 
            this.aCommonPageGroup.ItemLinks.Add(this.aPaste);
            this.aCommonPageGroup.ItemLinks.Add(this.aClear);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Common";
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainGrid);
            this.aMainSplit.Panel1.MinSize = 100;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainTab);
            this.aMainSplit.Panel2.MinSize = 100;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(670, 304);
            this.aMainSplit.SplitterPosition = 180;
            this.aMainSplit.TabIndex = 1;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.First.ImageIndex = 15;
            this.aMainGrid.EmbeddedNavigator.Buttons.ImageList = this.SmallImageCollection;
            this.aMainGrid.EmbeddedNavigator.Buttons.Last.ImageIndex = 16;
            this.aMainGrid.EmbeddedNavigator.Buttons.Next.ImageIndex = 18;
            this.aMainGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.Prev.ImageIndex = 17;
            this.aMainGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.aMainGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.MenuManager = this.aMainRibbon;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(670, 180);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.UseEmbeddedNavigator = true;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Images = this.SmallImageCollection;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsBehavior.Editable = false;
            this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
            this.aMainGridView.OptionsCustomization.AllowFilter = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainGridView.OptionsCustomization.AllowSort = false;
            this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainGridView.OptionsMenu.ShowSplitItem = false;
            this.aMainGridView.OptionsView.ColumnAutoWidth = false;
            this.aMainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.aMainGridView_FocusedRowChanged);
            // 
            // aMainTab
            // 
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Images = this.SmallImageCollection;
            this.aMainTab.Location = new System.Drawing.Point(0, 0);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.xtraTabPage1;
            this.aMainTab.Size = new System.Drawing.Size(670, 119);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(664, 90);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // InternalClipboardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aMainRibbon);
            this.Name = "InternalClipboardControl";
            this.Size = new System.Drawing.Size(670, 449);
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.Ribbon.RibbonControl aMainRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
        private DevExpress.XtraBars.BarButtonItem aPaste;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraBars.BarButtonItem aClear;
    }
}
