namespace EvlaVia.BookWindows.Layout.Manager
{
    partial class LayoutDesigner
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutDesigner));
            this.aMainCardViewer = new CardViewer();
            this.aMainSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.aItemListPanel = new DevExpress.XtraEditors.PanelControl();
            this.aLayoutItemList = new ItemListPanel();
            this.aCardViewPanel = new DevExpress.XtraEditors.PanelControl();
            this.aMainBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.aMainMenuBar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aMenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuProperties = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuCustomize = new DevExpress.XtraBars.BarButtonItem();
            this.LargeResourcesImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            this.aMainPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplitter)).BeginInit();
            this.aMainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aItemListPanel)).BeginInit();
            this.aItemListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aCardViewPanel)).BeginInit();
            this.aCardViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainCardViewer
            // 
            this.aMainCardViewer.AllowCustomization = true;
            this.aMainCardViewer.AllowLayoutManagerMenu = false;
            this.aMainCardViewer.AllowLookup = false;
            this.aMainCardViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainCardViewer.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aMainCardViewer.IsReadonly = false;
            this.aMainCardViewer.LayoutList = ((System.Collections.Generic.Dictionary<string, byte[]>)(resources.GetObject("aMainCardViewer.LayoutList")));
            this.aMainCardViewer.Location = new System.Drawing.Point(2, 2);
            this.aMainCardViewer.Name = "aMainCardViewer";
            this.aMainCardViewer.NoDatabaseUpdate = false;
            this.aMainCardViewer.Padding = new System.Windows.Forms.Padding(3);
            this.aMainCardViewer.Size = new System.Drawing.Size(326, 309);
            this.aMainCardViewer.TabIndex = 0;
            this.aMainCardViewer.ShowCustomization += new System.EventHandler(this.aMainCardViewer_ShowCustomization);
            this.aMainCardViewer.HideCustomization += new System.EventHandler(this.aMainCardViewer_HideCustomization);
            this.aMainCardViewer.ResetLayoutRequest += new System.EventHandler(this.aMainCardViewer_ResetLayoutRequest);
            // 
            // aMainSplitter
            // 
            this.aMainSplitter.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitter.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitter.AppearanceCaption.Options.UseTextOptions = true;
            this.aMainSplitter.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainSplitter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplitter.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.aMainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplitter.Location = new System.Drawing.Point(0, 22);
            this.aMainSplitter.Name = "aMainSplitter";
            this.aMainSplitter.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitter.Panel1.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitter.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplitter.Panel1.Controls.Add(this.aItemListPanel);
            this.aMainSplitter.Panel1.MinSize = 200;
            this.aMainSplitter.Panel1.ShowCaption = true;
            this.aMainSplitter.Panel1.Text = "Layout List";
            this.aMainSplitter.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitter.Panel2.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitter.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplitter.Panel2.Controls.Add(this.aCardViewPanel);
            this.aMainSplitter.Panel2.MinSize = 200;
            this.aMainSplitter.Panel2.ShowCaption = true;
            this.aMainSplitter.Panel2.Text = "Layout";
            this.aMainSplitter.ShowCaption = true;
            this.aMainSplitter.Size = new System.Drawing.Size(544, 365);
            this.aMainSplitter.SplitterPosition = 200;
            this.aMainSplitter.TabIndex = 0;
            this.aMainSplitter.Text = "-";
            // 
            // aItemListPanel
            // 
            this.aItemListPanel.Controls.Add(this.aLayoutItemList);
            this.aItemListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aItemListPanel.Location = new System.Drawing.Point(0, 0);
            this.aItemListPanel.Name = "aItemListPanel";
            this.aItemListPanel.Size = new System.Drawing.Size(196, 313);
            this.aItemListPanel.TabIndex = 1;
            // 
            // aLayoutItemList
            // 
            this.aLayoutItemList.AddNewEnabled = true;
            this.aLayoutItemList.AddNewText = "Add New Layout";
            this.aLayoutItemList.AllowMoveUpDown = true;
            this.aLayoutItemList.CurrentDragItem = null;
            this.aLayoutItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aLayoutItemList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aLayoutItemList.HighlightCurrentDragItem = true;
            this.aLayoutItemList.Location = new System.Drawing.Point(2, 2);
            this.aLayoutItemList.Name = "aLayoutItemList";
            this.aLayoutItemList.Padding = new System.Windows.Forms.Padding(3);
            this.aLayoutItemList.ShowMode = DragItem.ImageShowMode.SmallImage;
            this.aLayoutItemList.Size = new System.Drawing.Size(192, 309);
            this.aLayoutItemList.TabIndex = 0;
            this.aLayoutItemList.DragItemClicked += new System.EventHandler<DragItem.DragItemClickedArgs>(this.aLayoutItemList_DragItemClicked);
            this.aLayoutItemList.AddNewButtonClicked += new System.EventHandler(this.aLayoutItemList_AddNewButtonClicked);
            // 
            // aCardViewPanel
            // 
            this.aCardViewPanel.Controls.Add(this.aMainCardViewer);
            this.aCardViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aCardViewPanel.Location = new System.Drawing.Point(0, 0);
            this.aCardViewPanel.Name = "aCardViewPanel";
            this.aCardViewPanel.Size = new System.Drawing.Size(330, 313);
            this.aCardViewPanel.TabIndex = 1;
            // 
            // aMainBarManager
            // 
            this.aMainBarManager.AllowCustomization = false;
            this.aMainBarManager.AllowMoveBarOnToolbar = false;
            this.aMainBarManager.AllowQuickCustomization = false;
            this.aMainBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.aMainMenuBar});
            this.aMainBarManager.DockControls.Add(this.barDockControlTop);
            this.aMainBarManager.DockControls.Add(this.barDockControlBottom);
            this.aMainBarManager.DockControls.Add(this.barDockControlLeft);
            this.aMainBarManager.DockControls.Add(this.barDockControlRight);
            this.aMainBarManager.Form = this;
            this.aMainBarManager.Images = this.SmallResourcesImageList;
            this.aMainBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMenuDelete,
            this.aMenuProperties,
            this.aMenuCustomize});
            this.aMainBarManager.MainMenu = this.aMainMenuBar;
            this.aMainBarManager.MaxItemId = 3;
            this.aMainBarManager.QueryShowPopupMenu += new DevExpress.XtraBars.QueryShowPopupMenuEventHandler(this.aMainBarManager_QueryShowPopupMenu);
            // 
            // aMainMenuBar
            // 
            this.aMainMenuBar.BarName = "Main menu";
            this.aMainMenuBar.DockCol = 0;
            this.aMainMenuBar.DockRow = 0;
            this.aMainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aMainMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.aMainMenuBar.OptionsBar.DisableCustomization = true;
            this.aMainMenuBar.OptionsBar.DrawDragBorder = false;
            this.aMainMenuBar.OptionsBar.MultiLine = true;
            this.aMainMenuBar.OptionsBar.UseWholeRow = true;
            this.aMainMenuBar.Text = "Main menu";
            this.aMainMenuBar.Visible = false;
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
            // 
            // aMenuDelete
            // 
            this.aMenuDelete.Caption = "Delete";
            this.aMenuDelete.Id = 0;
            this.aMenuDelete.ImageIndex = 8;
            this.aMenuDelete.Name = "aMenuDelete";
            this.aMenuDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuDelete_ItemClick);
            // 
            // aMenuProperties
            // 
            this.aMenuProperties.Caption = "Properties...";
            this.aMenuProperties.Id = 1;
            this.aMenuProperties.Name = "aMenuProperties";
            this.aMenuProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuProperties_ItemClick);
            // 
            // aMenuCustomize
            // 
            this.aMenuCustomize.Caption = "Customize";
            this.aMenuCustomize.Id = 2;
            this.aMenuCustomize.Name = "aMenuCustomize";
            this.aMenuCustomize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuCustomize_ItemClick);
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Large;
            this.LargeResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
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
            this.LargeResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.LargeResourcesImageList.Images.SetKeyName(54, "upload");
            this.LargeResourcesImageList.Images.SetKeyName(55, "unpack");
            this.LargeResourcesImageList.Images.SetKeyName(56, "refresh");
            this.LargeResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.LargeResourcesImageList.Images.SetKeyName(58, "child_table");
            this.LargeResourcesImageList.Images.SetKeyName(59, "tag");
            this.LargeResourcesImageList.Images.SetKeyName(60, "layout");
            // 
            // aMainPopup
            // 
            this.aMainPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuCustomize),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuProperties, true)});
            this.aMainPopup.Manager = this.aMainBarManager;
            this.aMainPopup.Name = "aMainPopup";
            this.aMainPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aMainPopup_BeforePopup);
            // 
            // LayoutDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainSplitter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LayoutDesigner";
            this.Size = new System.Drawing.Size(544, 387);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplitter)).EndInit();
            this.aMainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aItemListPanel)).EndInit();
            this.aItemListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aCardViewPanel)).EndInit();
            this.aCardViewPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPopup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private CardViewer aMainCardViewer;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplitter;
        private DevExpress.XtraBars.BarManager aMainBarManager;
        private DevExpress.XtraBars.Bar aMainMenuBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private ItemListPanel aLayoutItemList;
        private EvlaVia.BookWindows.Utils.LargeResourcesImageList LargeResourcesImageList;
        private DevExpress.XtraBars.BarButtonItem aMenuDelete;
        private DevExpress.XtraBars.BarButtonItem aMenuProperties;
        private DevExpress.XtraBars.PopupMenu aMainPopup;
        private DevExpress.XtraBars.BarButtonItem aMenuCustomize;
        private DevExpress.XtraEditors.PanelControl aCardViewPanel;
        private DevExpress.XtraEditors.PanelControl aItemListPanel;
    }
}
