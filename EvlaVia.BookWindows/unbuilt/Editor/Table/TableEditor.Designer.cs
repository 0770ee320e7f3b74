namespace EvlaVia.BookWindows.Editor.Table
{
    partial class TableEditor
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableEditor));
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aMainNavigator = new DevExpress.XtraEditors.ControlNavigator();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(334, 178);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView,
            this.gridView2});
            // 
            // aMainGridView
            // 
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsCustomization.AllowFilter = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainGridView.OptionsCustomization.AllowSort = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.aMainGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.aMainGridView.OptionsNavigation.UseTabKey = false;
            this.aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.aMainGridView.OptionsView.ShowFooter = true;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.OptionsView.ShowViewCaption = true;
            this.aMainGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.aMainGridView_FocusedColumnChanged);
            this.aMainGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.aMainGridView_CellValueChanged);
            this.aMainGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.aMainGridView_InitNewRow);
            this.aMainGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainGridView_KeyDown);
            this.aMainGridView.ShownEditor += new System.EventHandler(this.aMainGridView_ShownEditor);
            this.aMainGridView.Layout += new System.EventHandler(this.aMainGridView_Layout);
            this.aMainGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.aMainGridView_RowUpdated);
            this.aMainGridView.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.aMainGridView_ShowGridMenu);
            this.aMainGridView.GotFocus += new System.EventHandler(this.aMainGridView_GotFocus);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.aMainGrid;
            this.gridView2.Name = "gridView2";
            // 
            // aMainNavigator
            // 
            this.aMainNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // aMainNavigator
            // 
            this.aMainNavigator.Buttons.Append.Hint = "Add";
            this.aMainNavigator.Buttons.Append.ImageIndex = 4;
            this.aMainNavigator.Buttons.CancelEdit.Visible = false;
            this.aMainNavigator.Buttons.Edit.Visible = false;
            this.aMainNavigator.Buttons.EndEdit.Visible = false;
            this.aMainNavigator.Buttons.First.Hint = "First";
            this.aMainNavigator.Buttons.First.ImageIndex = 0;
            this.aMainNavigator.Buttons.ImageList = this.SmallResourcesImageList;
            this.aMainNavigator.Buttons.Last.Hint = "Last";
            this.aMainNavigator.Buttons.Last.ImageIndex = 3;
            this.aMainNavigator.Buttons.Next.Hint = "Next";
            this.aMainNavigator.Buttons.Next.ImageIndex = 2;
            this.aMainNavigator.Buttons.NextPage.Visible = false;
            this.aMainNavigator.Buttons.Prev.Hint = "Previous";
            this.aMainNavigator.Buttons.Prev.ImageIndex = 1;
            this.aMainNavigator.Buttons.PrevPage.Visible = false;
            this.aMainNavigator.Buttons.Remove.Hint = "Delete";
            this.aMainNavigator.Buttons.Remove.ImageIndex = 8;
            this.aMainNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 14, true, false, "Design", "design"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 51, true, true, "Lookup (Ctrl-Down)", "lookup"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 68, true, true, "Import Data", "import"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 99, true, true, "Recalculate Summary", "recal")});
            this.aMainNavigator.Dock = System.Windows.Forms.DockStyle.Left;
            this.aMainNavigator.Location = new System.Drawing.Point(2, 2);
            this.aMainNavigator.Name = "aMainNavigator";
            this.aMainNavigator.NavigatableControl = this.aMainGrid;
            this.aMainNavigator.ShowToolTips = true;
            this.aMainNavigator.Size = new System.Drawing.Size(327, 25);
            this.aMainNavigator.TabIndex = 0;
            this.aMainNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.aMainNavigator.TextStringFormat = "{0} / {1}";
            this.aMainNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.aMainNavigator_ButtonClick);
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
            this.SmallResourcesImageList.Images.SetKeyName(99, "recal");
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.Controls.Add(this.aMainNavigator);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 178);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(334, 29);
            this.aCommandPanel.TabIndex = 2;
            // 
            // TableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainGrid);
            this.Controls.Add(this.aCommandPanel);
            this.MinimumSize = new System.Drawing.Size(180, 150);
            this.Name = "TableEditor";
            this.Size = new System.Drawing.Size(334, 207);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.ControlNavigator aMainNavigator;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private DevExpress.XtraEditors.PanelControl aCommandPanel;
    }
}
