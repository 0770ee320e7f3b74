namespace EvlaVia.BookWindows.Plugin.View
{
    partial class ViewDesigner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDesigner));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aFilter = new DevExpress.XtraBars.BarButtonItem();
            this.aRename = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aFieldList = new EvlaVia.BookWindows.Book.FieldList();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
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
            this.aFilter,
            this.aRename});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 4;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage});
            this.aRibbon.Size = new System.Drawing.Size(680, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "filter");
            this.SmallImageCollection.Images.SetKeyName(2, "rename");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the view data";
            this.aSave.Id = 1;
            this.aSave.ImageIndex = 0;
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the view data";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aSave.SuperTip = superToolTip1;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aFilter
            // 
            this.aFilter.Caption = "Filter";
            this.aFilter.Description = "Show the data filter dialog";
            this.aFilter.Id = 2;
            this.aFilter.ImageIndex = 1;
            this.aFilter.LargeImageIndex = 1;
            this.aFilter.Name = "aFilter";
            toolTipTitleItem2.Text = "Filter";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Show the data filter dialog";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aFilter.SuperTip = superToolTip2;
            this.aFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFilter_ItemClick);
            // 
            // aRename
            // 
            this.aRename.Caption = "Rename";
            this.aRename.Description = "Rename the view";
            this.aRename.Id = 3;
            this.aRename.ImageIndex = 2;
            this.aRename.LargeImageIndex = 2;
            this.aRename.Name = "aRename";
            toolTipTitleItem3.Text = "Rename";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Rename the view";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aRename.SuperTip = superToolTip3;
            this.aRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRename_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "filter");
            this.LargeImageCollection.Images.SetKeyName(2, "rename");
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
            this.aCommonPageGroup.ItemLinks.Add(this.aSave);
            this.aCommonPageGroup.ItemLinks.Add(this.aRename);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Common";
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aFieldList);
            this.aMainSplit.Panel1.MinSize = 200;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.aMainSplit.Size = new System.Drawing.Size(680, 307);
            this.aMainSplit.SplitterPosition = 427;
            this.aMainSplit.TabIndex = 1;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aFieldList
            // 
            this.aFieldList.AutoIDList = null;
            this.aFieldList.BufferCommandCollection = null;
            this.aFieldList.BufferCommandMode = false;
            this.aFieldList.Caption = null;
            this.aFieldList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldList.FocusedField = null;
            this.aFieldList.FormKey = null;
            this.aFieldList.Image = null;
            this.aFieldList.InfoText = null;
            this.aFieldList.IsLoading = false;
            this.aFieldList.LargeImage = null;
            this.aFieldList.Location = new System.Drawing.Point(0, 0);
            this.aFieldList.Name = "aFieldList";
            this.aFieldList.OwnerForm = null;
            this.aFieldList.PathText = null;
            this.aFieldList.ShowCheckbox = true;
            this.aFieldList.ShowIsNew = false;
            this.aFieldList.Size = new System.Drawing.Size(680, 307);
            this.aFieldList.StatusText = null;
            this.aFieldList.TabIndex = 0;
            this.aFieldList.TitleText = null;
            this.aFieldList.FocusedFieldChanged += new System.EventHandler(this.aFieldList_FocusedFieldChanged);
            this.aFieldList.CheckedFieldChanged += new System.EventHandler(this.aFieldList_CheckedFieldChanged);
            this.aFieldList.CustomFieldValueChanged += new System.EventHandler<DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs>(this.aFieldList_CustomFieldValueChanged);
            // 
            // ViewDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "ViewDesigner";
            this.Size = new System.Drawing.Size(680, 452);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private EvlaVia.BookWindows.Book.FieldList aFieldList;
        private DevExpress.XtraBars.BarButtonItem aFilter;
        private DevExpress.XtraBars.BarButtonItem aRename;
    }
}
