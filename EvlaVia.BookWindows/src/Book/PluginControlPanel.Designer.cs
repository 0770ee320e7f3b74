namespace EvlaVia.BookWindows.Book
{
    partial class PluginControlPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluginControlPanel));
            this.aSmallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            this.SuspendLayout();
            // 
            // aSmallImages
            // 
            this.aSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImages.ImageStream")));
            this.aSmallImages.Images.SetKeyName(0, "first");
            this.aSmallImages.Images.SetKeyName(1, "previous");
            this.aSmallImages.Images.SetKeyName(2, "next");
            this.aSmallImages.Images.SetKeyName(3, "last");
            this.aSmallImages.Images.SetKeyName(4, "refresh");
            this.aSmallImages.Images.SetKeyName(5, "check_all");
            this.aSmallImages.Images.SetKeyName(6, "uncheck_all");
            this.aSmallImages.Images.SetKeyName(7, "print_preview");
            this.aSmallImages.Images.SetKeyName(8, "print");
            this.aSmallImages.Images.SetKeyName(9, "add");
            this.aSmallImages.Images.SetKeyName(10, "delete");
            this.aSmallImages.Images.SetKeyName(11, "rollback");
            this.aSmallImages.Images.SetKeyName(12, "duplicate");
            this.aSmallImages.Images.SetKeyName(13, "delete_check_all");
            this.aSmallImages.Images.SetKeyName(14, "printer_options");
            this.aSmallImages.Images.SetKeyName(15, "filter");
            this.aSmallImages.Images.SetKeyName(16, "trash_can");
            this.aSmallImages.Images.SetKeyName(17, "lookup");
            this.aSmallImages.Images.SetKeyName(18, "lock");
            this.aSmallImages.Images.SetKeyName(19, "unlock");
            this.aSmallImages.Images.SetKeyName(20, "filter_manager");
            this.aSmallImages.Images.SetKeyName(21, "filter_clear");
            this.aSmallImages.Images.SetKeyName(22, "report");
            this.aSmallImages.Images.SetKeyName(23, "mail");
            this.aSmallImages.Images.SetKeyName(24, "chart");
            this.aSmallImages.Images.SetKeyName(25, "schedule");
            this.aSmallImages.Images.SetKeyName(26, "mining");
            this.aSmallImages.Images.SetKeyName(27, "view");
            this.aSmallImages.Images.SetKeyName(28, "book");
            this.aSmallImages.Images.SetKeyName(29, "csv_file");
            this.aSmallImages.Images.SetKeyName(30, "package");
            this.aSmallImages.Images.SetKeyName(31, "export");
            this.aSmallImages.Images.SetKeyName(32, "import");
            this.aSmallImages.Images.SetKeyName(33, "logo");
            this.aSmallImages.Images.SetKeyName(34, "clipboard");
            this.aSmallImages.Images.SetKeyName(35, "spreadsheet");
            this.aSmallImages.Images.SetKeyName(36, "book");
            this.aSmallImages.Images.SetKeyName(37, "uncheck_all2");
            this.aSmallImages.Images.SetKeyName(38, "check_all2");
            this.aSmallImages.Images.SetKeyName(39, "delete_uncheck_all2");
            this.aSmallImages.Images.SetKeyName(40, "delete_check_all2");
            this.aSmallImages.Images.SetKeyName(41, "report2");
            // 
            // aLargeImages
            // 
            this.aLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.aLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aLargeImages.ImageStream")));
            this.aLargeImages.Images.SetKeyName(0, "first");
            this.aLargeImages.Images.SetKeyName(1, "previous");
            this.aLargeImages.Images.SetKeyName(2, "next");
            this.aLargeImages.Images.SetKeyName(3, "last");
            this.aLargeImages.Images.SetKeyName(4, "refresh");
            this.aLargeImages.Images.SetKeyName(5, "check_all");
            this.aLargeImages.Images.SetKeyName(6, "uncheck_all");
            this.aLargeImages.Images.SetKeyName(7, "print_preview");
            this.aLargeImages.Images.SetKeyName(8, "print");
            this.aLargeImages.Images.SetKeyName(9, "add");
            this.aLargeImages.Images.SetKeyName(10, "delete");
            this.aLargeImages.Images.SetKeyName(11, "rollback");
            this.aLargeImages.Images.SetKeyName(12, "duplicate");
            this.aLargeImages.Images.SetKeyName(13, "delete_check_all");
            this.aLargeImages.Images.SetKeyName(14, "printer_options");
            this.aLargeImages.Images.SetKeyName(15, "filter");
            this.aLargeImages.Images.SetKeyName(16, "trash_can");
            this.aLargeImages.Images.SetKeyName(17, "lookup");
            this.aLargeImages.Images.SetKeyName(18, "lock");
            this.aLargeImages.Images.SetKeyName(19, "unlock");
            this.aLargeImages.Images.SetKeyName(20, "filter_manager");
            this.aLargeImages.Images.SetKeyName(21, "filter_clear");
            this.aLargeImages.Images.SetKeyName(22, "report");
            this.aLargeImages.Images.SetKeyName(23, "mail");
            this.aLargeImages.Images.SetKeyName(24, "chart");
            this.aLargeImages.Images.SetKeyName(25, "schedule");
            this.aLargeImages.Images.SetKeyName(26, "mining");
            this.aLargeImages.Images.SetKeyName(27, "view");
            this.aLargeImages.Images.SetKeyName(28, "full_page");
            this.aLargeImages.Images.SetKeyName(29, "csv_file");
            this.aLargeImages.Images.SetKeyName(30, "package");
            this.aLargeImages.Images.SetKeyName(31, "export");
            this.aLargeImages.Images.SetKeyName(32, "import");
            this.aLargeImages.Images.SetKeyName(33, "logo");
            this.aLargeImages.Images.SetKeyName(34, "clipboard");
            this.aLargeImages.Images.SetKeyName(35, "spreadsheet");
            this.aLargeImages.Images.SetKeyName(36, "book");
            this.aLargeImages.Images.SetKeyName(37, "uncheck_all2");
            this.aLargeImages.Images.SetKeyName(38, "check_all2");
            this.aLargeImages.Images.SetKeyName(39, "delete_uncheck_all2");
            this.aLargeImages.Images.SetKeyName(40, "delete_check_all2");
            this.aLargeImages.Images.SetKeyName(41, "report2");
            // 
            // aRibbon
            // 
            this.aRibbon.ApplicationButtonText = null;
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.barButtonItem1});
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 2;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.aRibbon.SelectedPage = this.ribbonPage1;
            this.aRibbon.Size = new System.Drawing.Size(828, 147);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // PluginControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aRibbon);
            this.Name = "PluginControlPanel";
            this.Size = new System.Drawing.Size(828, 426);
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.ImageCollection aSmallImages;
        private DevExpress.Utils.ImageCollection aLargeImages;
        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
