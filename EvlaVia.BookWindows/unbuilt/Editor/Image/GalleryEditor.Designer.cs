namespace EvlaVia.BookWindows.Editor.Image
{
    partial class GalleryEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalleryEditor));
            this.aBottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.aMainTrack = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.aMainBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aMenuAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuClear = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuExport = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuColumn1 = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuColumn2 = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuColumn3 = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuColumn4 = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuColumn5 = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuResetColumn = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuPaste = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.aShowSnapshot = new DevExpress.XtraEditors.CheckEdit();
            this.aMainPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.aMainContainer = new DevExpress.XtraEditors.PanelControl();
            this.aMainTooltip = new DevExpress.Utils.ToolTipController(this.components);
            this.aPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aBottomPanel)).BeginInit();
            this.aBottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTrack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShowSnapshot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainContainer)).BeginInit();
            this.aMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // aBottomPanel
            // 
            this.aBottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aBottomPanel.Controls.Add(this.aMainTrack);
            this.aBottomPanel.Controls.Add(this.panelControl1);
            this.aBottomPanel.Controls.Add(this.aShowSnapshot);
            this.aBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aBottomPanel.Location = new System.Drawing.Point(2, 354);
            this.aBottomPanel.Name = "aBottomPanel";
            this.aBottomPanel.Padding = new System.Windows.Forms.Padding(5);
            this.aBottomPanel.Size = new System.Drawing.Size(461, 28);
            this.aBottomPanel.TabIndex = 1;
            // 
            // aMainTrack
            // 
            this.aMainTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTrack.EditValue = null;
            this.aMainTrack.Location = new System.Drawing.Point(5, 5);
            this.aMainTrack.MenuManager = this.aMainBarManager;
            this.aMainTrack.Name = "aMainTrack";
            this.aMainTrack.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.Bar;
            this.aMainTrack.Properties.ShowValueToolTip = true;
            this.aMainTrack.Size = new System.Drawing.Size(369, 17);
            this.aMainTrack.TabIndex = 0;
            this.aMainTrack.EditValueChanged += new System.EventHandler(this.aMainTrack_EditValueChanged);
            // 
            // aMainBarManager
            // 
            this.aMainBarManager.DockControls.Add(this.barDockControlTop);
            this.aMainBarManager.DockControls.Add(this.barDockControlBottom);
            this.aMainBarManager.DockControls.Add(this.barDockControlLeft);
            this.aMainBarManager.DockControls.Add(this.barDockControlRight);
            this.aMainBarManager.Form = this;
            this.aMainBarManager.Images = this.SmallResourcesImageList;
            this.aMainBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMenuAdd,
            this.aMenuClear,
            this.aMenuExport,
            this.aMenuColumn1,
            this.aMenuColumn2,
            this.aMenuColumn3,
            this.aMenuColumn4,
            this.aMenuColumn5,
            this.aMenuResetColumn,
            this.aMenuPaste});
            this.aMainBarManager.MaxItemId = 10;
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
            // aMenuAdd
            // 
            this.aMenuAdd.Caption = "Add New Pictures";
            this.aMenuAdd.Id = 0;
            this.aMenuAdd.ImageIndex = 4;
            this.aMenuAdd.Name = "aMenuAdd";
            this.aMenuAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuAdd_ItemClick);
            // 
            // aMenuClear
            // 
            this.aMenuClear.Caption = "Clear All Pictures";
            this.aMenuClear.Id = 1;
            this.aMenuClear.ImageIndex = 8;
            this.aMenuClear.Name = "aMenuClear";
            this.aMenuClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuClear_ItemClick);
            // 
            // aMenuExport
            // 
            this.aMenuExport.Caption = "Export All Pictures";
            this.aMenuExport.Id = 2;
            this.aMenuExport.Name = "aMenuExport";
            this.aMenuExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuExport_ItemClick);
            // 
            // aMenuColumn1
            // 
            this.aMenuColumn1.Caption = "1 Column";
            this.aMenuColumn1.Id = 3;
            this.aMenuColumn1.Name = "aMenuColumn1";
            this.aMenuColumn1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuColumn1_ItemClick);
            // 
            // aMenuColumn2
            // 
            this.aMenuColumn2.Caption = "2 Columns";
            this.aMenuColumn2.Id = 4;
            this.aMenuColumn2.Name = "aMenuColumn2";
            this.aMenuColumn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuColumn2_ItemClick);
            // 
            // aMenuColumn3
            // 
            this.aMenuColumn3.Caption = "3 Columns";
            this.aMenuColumn3.Id = 5;
            this.aMenuColumn3.Name = "aMenuColumn3";
            this.aMenuColumn3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuColumn3_ItemClick);
            // 
            // aMenuColumn4
            // 
            this.aMenuColumn4.Caption = "4 Columns";
            this.aMenuColumn4.Id = 6;
            this.aMenuColumn4.Name = "aMenuColumn4";
            this.aMenuColumn4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuColumn4_ItemClick);
            // 
            // aMenuColumn5
            // 
            this.aMenuColumn5.Caption = "5 Columns";
            this.aMenuColumn5.Id = 7;
            this.aMenuColumn5.Name = "aMenuColumn5";
            this.aMenuColumn5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuColumn5_ItemClick);
            // 
            // aMenuResetColumn
            // 
            this.aMenuResetColumn.Caption = "Reset Column";
            this.aMenuResetColumn.Id = 8;
            this.aMenuResetColumn.Name = "aMenuResetColumn";
            this.aMenuResetColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuResetColumn_ItemClick);
            // 
            // aMenuPaste
            // 
            this.aMenuPaste.Caption = "Paste Picture";
            this.aMenuPaste.Id = 9;
            this.aMenuPaste.Name = "aMenuPaste";
            this.aMenuPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuPaste_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(374, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(10, 18);
            this.panelControl1.TabIndex = 2;
            // 
            // aShowSnapshot
            // 
            this.aShowSnapshot.Dock = System.Windows.Forms.DockStyle.Right;
            this.aShowSnapshot.EditValue = true;
            this.aShowSnapshot.Location = new System.Drawing.Point(384, 5);
            this.aShowSnapshot.Name = "aShowSnapshot";
            this.aShowSnapshot.Properties.AllowFocused = false;
            this.aShowSnapshot.Properties.Caption = "Snapshot";
            this.aShowSnapshot.Size = new System.Drawing.Size(72, 19);
            this.aShowSnapshot.TabIndex = 1;
            this.aShowSnapshot.TabStop = false;
            this.aShowSnapshot.CheckedChanged += new System.EventHandler(this.aShowSnapshot_CheckedChanged);
            // 
            // aMainPanel
            // 
            this.aMainPanel.AllowDrop = true;
            this.aMainPanel.AutoScroll = true;
            this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainPanel.Location = new System.Drawing.Point(2, 2);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new System.Drawing.Size(461, 352);
            this.aMainPanel.TabIndex = 0;
            this.aMainPanel.TabStop = true;
            this.aMainTooltip.SetTitle(this.aMainPanel, "Right-click to show the menu.");
            this.aMainPanel.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.aMainPanel_QueryContinueDrag);
            this.aMainPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.aMainPanel_DragOver);
            this.aMainPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.aMainPanel_DragDrop);
            this.aMainPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainPanel_MouseDown);
            this.aMainPanel.DragLeave += new System.EventHandler(this.aMainPanel_DragLeave);
            this.aMainPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.aMainPanel_MouseUp);
            this.aMainPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.aMainPanel_DragEnter);
            // 
            // aMainContainer
            // 
            this.aMainContainer.Controls.Add(this.aMainPanel);
            this.aMainContainer.Controls.Add(this.aBottomPanel);
            this.aMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainContainer.Location = new System.Drawing.Point(0, 0);
            this.aMainContainer.Name = "aMainContainer";
            this.aMainContainer.Size = new System.Drawing.Size(465, 384);
            this.aMainContainer.TabIndex = 0;
            // 
            // aMainTooltip
            // 
            this.aMainTooltip.InitialDelay = 200;
            this.aMainTooltip.Rounded = true;
            this.aMainTooltip.RoundRadius = 15;
            this.aMainTooltip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // aPopupMenu
            // 
            this.aPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuColumn1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuColumn2),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuColumn3),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuColumn4),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuColumn5),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuResetColumn, true)});
            this.aPopupMenu.Manager = this.aMainBarManager;
            this.aPopupMenu.Name = "aPopupMenu";
            this.aPopupMenu.CloseUp += new System.EventHandler(this.aPopupMenu_CloseUp);
            this.aPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aPopupMenu_BeforePopup);
            this.aPopupMenu.Popup += new System.EventHandler(this.aPopupMenu_Popup);
            // 
            // GalleryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "GalleryEditor";
            this.Size = new System.Drawing.Size(465, 384);
            this.SizeChanged += new System.EventHandler(this.GalleryEditor_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.aBottomPanel)).EndInit();
            this.aBottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainTrack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShowSnapshot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainContainer)).EndInit();
            this.aMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl aBottomPanel;
        private System.Windows.Forms.FlowLayoutPanel aMainPanel;
        private DevExpress.XtraEditors.CheckEdit aShowSnapshot;
        private DevExpress.XtraEditors.PanelControl aMainContainer;
        private DevExpress.Utils.ToolTipController aMainTooltip;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private DevExpress.XtraBars.BarManager aMainBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem aMenuAdd;
        private DevExpress.XtraBars.BarButtonItem aMenuClear;
        private DevExpress.XtraBars.BarButtonItem aMenuExport;
        private DevExpress.XtraBars.PopupMenu aPopupMenu;
        private DevExpress.XtraEditors.ZoomTrackBarControl aMainTrack;
        private DevExpress.XtraBars.BarButtonItem aMenuColumn1;
        private DevExpress.XtraBars.BarButtonItem aMenuColumn2;
        private DevExpress.XtraBars.BarButtonItem aMenuColumn3;
        private DevExpress.XtraBars.BarButtonItem aMenuColumn4;
        private DevExpress.XtraBars.BarButtonItem aMenuColumn5;
        private DevExpress.XtraBars.BarButtonItem aMenuResetColumn;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem aMenuPaste;
    }
}
