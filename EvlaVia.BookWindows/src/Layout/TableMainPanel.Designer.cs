namespace EvlaVia.BookWindows.Layout
{
    partial class TableMainPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableMainPanel));
            this.aMainLayoutManager = new LayoutManager(this.components);
            this.aMainTableBrowser = new TableBrowser();
            this.aMainCardView = new CardViewer();
            this.aMainNavigator = new TableNavigator();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aItemMainSplit = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemMainNavigator = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTag = new EvlaVia.BookWindows.Editor.String.TagEditor();
            this.aItemTag = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainPivotGrid = new MiningPivotGrid();
            this.aItemMainPivotGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainPivotGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aMainPivotGrid);
            this.aLayout.Controls.Add(this.aTag);
            this.aLayout.Controls.Add(this.aMainNavigator);
            this.aLayout.Controls.Add(this.aMainSplit);
            this.aLayout.Images = this.SmallResourcesImageList;
            this.aLayout.Location = new System.Drawing.Point(0, 0);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(716, 414);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMainSplit,
            this.aItemMainNavigator,
            this.aItemTag,
            this.aItemMainPivotGrid});
            this.aLayoutGroup.Size = new System.Drawing.Size(716, 414);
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
            this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aMainLayoutManager
            // 
            this.aMainLayoutManager.Browser = this.aMainTableBrowser;
            this.aMainLayoutManager.Card = this.aMainCardView;
            this.aMainLayoutManager.LayoutMode = LayoutMode.TopBottom;
            this.aMainLayoutManager.Navigator = this.aMainNavigator;
            this.aMainLayoutManager.BrowserRowSelectionChanged += new System.EventHandler(this.aMainLayoutManager_BrowserRowSelectionChanged);
            // 
            // aMainTableBrowser
            // 
            this.aMainTableBrowser.AllowAddNewWizard = true;
            this.aMainTableBrowser.AllowEditWizard = true;
            this.aMainTableBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTableBrowser.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aMainTableBrowser.IsReadonly = true;
            this.aMainTableBrowser.Location = new System.Drawing.Point(0, 0);
            this.aMainTableBrowser.Mode = BrowserMode.Standard;
            this.aMainTableBrowser.Name = "aMainTableBrowser";
            this.aMainTableBrowser.RowPopupMenu = null;
            this.aMainTableBrowser.Size = new System.Drawing.Size(710, 209);
            this.aMainTableBrowser.TabIndex = 0;
            this.aMainTableBrowser.GridRowFilterChanged += new System.EventHandler(this.aMainTableBrowser_GridRowFilterChanged);
            this.aMainTableBrowser.RequestRefreshCardData += new System.EventHandler(this.aMainTableBrowser_RequestRefreshCardData);
            this.aMainTableBrowser.WizardCancelled += new System.EventHandler<WizardArgs>(this.aMainTableBrowser_WizardCancelled);
            this.aMainTableBrowser.ExpressionFilterChanged += new System.EventHandler(this.aMainTableBrowser_ExpressionFilterChanged);
            this.aMainTableBrowser.WizardSaved += new System.EventHandler<WizardArgs>(this.aMainTableBrowser_WizardSaved);
            this.aMainTableBrowser.ViewFilterChanged += new System.EventHandler(this.aMainTableBrowser_ViewFilterChanged);
            // 
            // aMainCardView
            // 
            this.aMainCardView.AllowCustomization = true;
            this.aMainCardView.AllowLayoutManagerMenu = false;
            this.aMainCardView.AllowLookup = true;
            this.aMainCardView.BufferEdit = false;
            this.aMainCardView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainCardView.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aMainCardView.IsReadonly = false;
            this.aMainCardView.LayoutList = ((System.Collections.Generic.Dictionary<string, byte[]>)(resources.GetObject("aMainCardView.LayoutList")));
            this.aMainCardView.Location = new System.Drawing.Point(0, 0);
            this.aMainCardView.Name = "aMainCardView";
            this.aMainCardView.NoDatabaseUpdate = false;
            this.aMainCardView.Padding = new System.Windows.Forms.Padding(3);
            this.aMainCardView.Size = new System.Drawing.Size(710, 109);
            this.aMainCardView.TabIndex = 0;
            this.aMainCardView.ResetLayoutRequest += new System.EventHandler(this.aMainCardView_ResetLayoutRequest);
            // 
            // aMainNavigator
            // 
            this.aMainNavigator.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aMainNavigator.LayoutMode = LayoutMode.TopBottom;
            this.aMainNavigator.Location = new System.Drawing.Point(3, 374);
            this.aMainNavigator.MinimumSize = new System.Drawing.Size(0, 30);
            this.aMainNavigator.Name = "aMainNavigator";
            this.aMainNavigator.Padding = new System.Windows.Forms.Padding(3);
            this.aMainNavigator.Size = new System.Drawing.Size(710, 40);
            this.aMainNavigator.TabIndex = 2;
            this.aMainNavigator.TabStop = false;
            this.aMainNavigator.TextStringFormat = "{0} / {1}";
            this.aMainNavigator.ButtonClicked += new System.EventHandler<NavigatorClickedArgs>(this.aMainNavigator_ButtonClicked);
            // 
            // aMainSplit
            // 
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(3, 3);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainTableBrowser);
            this.aMainSplit.Panel1.MinSize = 100;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainCardView);
            this.aMainSplit.Panel2.MinSize = 100;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(710, 324);
            this.aMainSplit.SplitterPosition = 209;
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aItemMainSplit
            // 
            this.aItemMainSplit.Control = this.aMainSplit;
            this.aItemMainSplit.CustomizationFormText = "aItemMainSplit";
            this.aItemMainSplit.Location = new System.Drawing.Point(0, 0);
            this.aItemMainSplit.Name = "aItemMainSplit";
            this.aItemMainSplit.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.aItemMainSplit.Size = new System.Drawing.Size(716, 330);
            this.aItemMainSplit.Text = "aItemMainSplit";
            this.aItemMainSplit.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainSplit.TextToControlDistance = 0;
            this.aItemMainSplit.TextVisible = false;
            // 
            // aItemMainNavigator
            // 
            this.aItemMainNavigator.Control = this.aMainNavigator;
            this.aItemMainNavigator.CustomizationFormText = "aItemMainNavigator";
            this.aItemMainNavigator.Location = new System.Drawing.Point(0, 374);
            this.aItemMainNavigator.MaxSize = new System.Drawing.Size(0, 40);
            this.aItemMainNavigator.MinSize = new System.Drawing.Size(26, 40);
            this.aItemMainNavigator.Name = "aItemMainNavigator";
            this.aItemMainNavigator.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 0, 0);
            this.aItemMainNavigator.Size = new System.Drawing.Size(716, 40);
            this.aItemMainNavigator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMainNavigator.Text = "aItemMainNavigator";
            this.aItemMainNavigator.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainNavigator.TextToControlDistance = 0;
            this.aItemMainNavigator.TextVisible = false;
            // 
            // aTag
            // 
            this.aTag.SetEditValue("", false);
            this.aTag.DefaultValue = "";
            this.aTag.EditValue = "";
            this.aTag.Field = null;
            this.aTag.InitValue = "";
            this.aTag.Location = new System.Drawing.Point(48, 354);
            this.aTag.Name = "aTag";
            this.aTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aTag.Size = new System.Drawing.Size(663, 20);
            this.aTag.StyleController = this.aLayout;
            this.aTag.TabIndex = 1;
            this.aTag.EditValueChanged += new System.EventHandler(this.aTag_EditValueChanged);
            // 
            // aItemTag
            // 
            this.aItemTag.Control = this.aTag;
            this.aItemTag.CustomizationFormText = "Tag";
            this.aItemTag.ImageIndex = 59;
            this.aItemTag.Location = new System.Drawing.Point(0, 354);
            this.aItemTag.Name = "aItemTag";
            this.aItemTag.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.aItemTag.Size = new System.Drawing.Size(716, 20);
            this.aItemTag.Text = "Tag";
            this.aItemTag.TextSize = new System.Drawing.Size(39, 16);
            // 
            // aMainPivotGrid
            // 
            this.aMainPivotGrid.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aMainPivotGrid.Location = new System.Drawing.Point(2, 332);
            this.aMainPivotGrid.Name = "aMainPivotGrid";
            this.aMainPivotGrid.Size = new System.Drawing.Size(712, 20);
            this.aMainPivotGrid.TabIndex = 4;
            // 
            // aItemMainPivotGrid
            // 
            this.aItemMainPivotGrid.Control = this.aMainPivotGrid;
            this.aItemMainPivotGrid.CustomizationFormText = "aItemMainPivotGrid";
            this.aItemMainPivotGrid.Location = new System.Drawing.Point(0, 330);
            this.aItemMainPivotGrid.Name = "aItemMainPivotGrid";
            this.aItemMainPivotGrid.Size = new System.Drawing.Size(716, 24);
            this.aItemMainPivotGrid.Text = "aItemMainPivotGrid";
            this.aItemMainPivotGrid.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainPivotGrid.TextToControlDistance = 0;
            this.aItemMainPivotGrid.TextVisible = false;
            this.aItemMainPivotGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TableMainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TableMainPanel";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(716, 414);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainPivotGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainSplit;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainNavigator;
        protected internal TableBrowser aMainTableBrowser;
        protected internal CardViewer aMainCardView;
        protected internal TableNavigator aMainNavigator;
        protected internal LayoutManager aMainLayoutManager;
        private EvlaVia.BookWindows.Editor.String.TagEditor aTag;
        private DevExpress.XtraLayout.LayoutControlItem aItemTag;
        private MiningPivotGrid aMainPivotGrid;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainPivotGrid;
    }
}
