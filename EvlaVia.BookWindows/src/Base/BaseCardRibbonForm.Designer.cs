namespace EvlaVia.BookWindows.Base
{
    partial class BaseCardRibbonForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseCardRibbonForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aSaveAdd = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aMainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aMainGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aMainStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.aMainPanel = new DevExpress.XtraEditors.PanelControl();
            this.aMainCardLayout = new EvlaVia.BookWindows.Layout.CardLayoutControl();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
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
            this.aSaveAdd});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 3;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.PageHeaderMinWidth = 100;
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aMainPage});
            this.aRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.aRibbon.SelectedPage = this.aMainPage;
            this.aRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.aRibbon.ShowToolbarCustomizeItem = false;
            this.aRibbon.Size = new System.Drawing.Size(737, 151);
            this.aRibbon.StatusBar = this.aMainStatusBar;
            this.aRibbon.Toolbar.ShowCustomizeItem = false;
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "save_add");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save and close the dialog";
            this.aSave.Id = 1;
            this.aSave.ImageIndex = 0;
            this.aSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save and close the dialog";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aSave.SuperTip = superToolTip1;
            // 
            // aSaveAdd
            // 
            this.aSaveAdd.Caption = "Save Add";
            this.aSaveAdd.Description = "Save and add a new record";
            this.aSaveAdd.Id = 2;
            this.aSaveAdd.ImageIndex = 1;
            this.aSaveAdd.LargeImageIndex = 1;
            this.aSaveAdd.Name = "aSaveAdd";
            toolTipTitleItem2.Text = "Apply";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Save and add a new record";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aSaveAdd.SuperTip = superToolTip2;
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "save_add");
            // 
            // aMainPage
            // 
            this.aMainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aMainGroup});
            this.aMainPage.Name = "aMainPage";
            this.aMainPage.Text = "Home";
            // 
            // aMainGroup
            // 
            this.aMainGroup.ItemLinks.Add(this.aSave);
            this.aMainGroup.ItemLinks.Add(this.aSaveAdd);
            this.aMainGroup.Name = "aMainGroup";
            this.aMainGroup.ShowCaptionButton = false;
            this.aMainGroup.Text = "Edit";
            // 
            // aMainStatusBar
            // 
            this.aMainStatusBar.Location = new System.Drawing.Point(0, 443);
            this.aMainStatusBar.Name = "aMainStatusBar";
            this.aMainStatusBar.Ribbon = this.aRibbon;
            this.aMainStatusBar.Size = new System.Drawing.Size(737, 31);
            this.aMainStatusBar.Visible = false;
            // 
            // aMainPanel
            // 
            this.aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainPanel.Controls.Add(this.aMainCardLayout);
            this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainPanel.Location = new System.Drawing.Point(0, 151);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new System.Drawing.Size(737, 292);
            this.aMainPanel.TabIndex = 3;
            // 
            // aMainCardLayout
            // 
            this.aMainCardLayout.Caption = null;
            this.aMainCardLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainCardLayout.Image = null;
            this.aMainCardLayout.InfoText = null;
            this.aMainCardLayout.IsLoading = false;
            this.aMainCardLayout.LargeImage = null;
            this.aMainCardLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainCardLayout.Name = "aMainCardLayout";
            this.aMainCardLayout.Size = new System.Drawing.Size(737, 292);
            this.aMainCardLayout.StatusText = null;
            this.aMainCardLayout.TabIndex = 0;
            // 
            // BaseCardRibbonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 474);
            this.Controls.Add(this.aMainPanel);
            this.Controls.Add(this.aMainStatusBar);
            this.Controls.Add(this.aRibbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseCardRibbonForm";
            this.Ribbon = this.aRibbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.aMainStatusBar;
            this.Text = "BaseCardRibbonForm";
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aMainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aMainGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar aMainStatusBar;
        protected internal DevExpress.XtraEditors.PanelControl aMainPanel;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraBars.BarButtonItem aSaveAdd;
        private EvlaVia.BookWindows.Layout.CardLayoutControl aMainCardLayout;
    }
}
