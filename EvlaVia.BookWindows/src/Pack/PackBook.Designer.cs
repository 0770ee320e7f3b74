namespace EvlaVia.BookWindows.Pack
{
    partial class PackBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackBook));
            this.aBookName = new DevExpress.XtraEditors.LabelControl();
            this.aItemBookName = new DevExpress.XtraLayout.LayoutControlItem();
            this.aBookPath = new DevExpress.XtraEditors.LabelControl();
            this.aItemBookPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSizeBefore = new DevExpress.XtraEditors.LabelControl();
            this.aItemSizeBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSizeAfter = new DevExpress.XtraEditors.LabelControl();
            this.aItemSizeAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.aProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.aItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            this.aItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSizeBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSizeAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aMessage);
            this.aLayout.Controls.Add(this.aProgress);
            this.aLayout.Controls.Add(this.aSizeAfter);
            this.aLayout.Controls.Add(this.aSizeBefore);
            this.aLayout.Controls.Add(this.aBookPath);
            this.aLayout.Controls.Add(this.aBookName);
            this.aLayout.Location = new System.Drawing.Point(5, 5);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(329, 214);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemBookName,
            this.aItemBookPath,
            this.aItemSizeBefore,
            this.aItemSizeAfter,
            this.aItemProgress,
            this.aItemMessage,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.aLayoutGroup.OptionsItemText.TextToControlDistance = 10;
            this.aLayoutGroup.Size = new System.Drawing.Size(329, 214);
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
            // aBookName
            // 
            this.aBookName.Location = new System.Drawing.Point(81, 2);
            this.aBookName.Name = "aBookName";
            this.aBookName.Size = new System.Drawing.Size(4, 13);
            this.aBookName.StyleController = this.aLayout;
            this.aBookName.TabIndex = 4;
            this.aBookName.Text = "-";
            // 
            // aItemBookName
            // 
            this.aItemBookName.Control = this.aBookName;
            this.aItemBookName.CustomizationFormText = "Book :";
            this.aItemBookName.Location = new System.Drawing.Point(0, 0);
            this.aItemBookName.Name = "aItemBookName";
            this.aItemBookName.Size = new System.Drawing.Size(329, 17);
            this.aItemBookName.Text = "Book :";
            this.aItemBookName.TextSize = new System.Drawing.Size(69, 13);
            // 
            // aBookPath
            // 
            this.aBookPath.Appearance.Options.UseTextOptions = true;
            this.aBookPath.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.aBookPath.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.aBookPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aBookPath.Location = new System.Drawing.Point(81, 19);
            this.aBookPath.Name = "aBookPath";
            this.aBookPath.Size = new System.Drawing.Size(246, 13);
            this.aBookPath.StyleController = this.aLayout;
            this.aBookPath.TabIndex = 5;
            this.aBookPath.Text = "-";
            // 
            // aItemBookPath
            // 
            this.aItemBookPath.Control = this.aBookPath;
            this.aItemBookPath.CustomizationFormText = "Location :";
            this.aItemBookPath.Location = new System.Drawing.Point(0, 17);
            this.aItemBookPath.Name = "aItemBookPath";
            this.aItemBookPath.Size = new System.Drawing.Size(329, 17);
            this.aItemBookPath.Text = "Location :";
            this.aItemBookPath.TextSize = new System.Drawing.Size(69, 13);
            // 
            // aSizeBefore
            // 
            this.aSizeBefore.Location = new System.Drawing.Point(81, 36);
            this.aSizeBefore.Name = "aSizeBefore";
            this.aSizeBefore.Size = new System.Drawing.Size(6, 13);
            this.aSizeBefore.StyleController = this.aLayout;
            this.aSizeBefore.TabIndex = 6;
            this.aSizeBefore.Text = "0";
            // 
            // aItemSizeBefore
            // 
            this.aItemSizeBefore.Control = this.aSizeBefore;
            this.aItemSizeBefore.CustomizationFormText = "File Size :";
            this.aItemSizeBefore.Location = new System.Drawing.Point(0, 34);
            this.aItemSizeBefore.Name = "aItemSizeBefore";
            this.aItemSizeBefore.Size = new System.Drawing.Size(329, 17);
            this.aItemSizeBefore.Text = "File Size :";
            this.aItemSizeBefore.TextSize = new System.Drawing.Size(69, 13);
            // 
            // aSizeAfter
            // 
            this.aSizeAfter.Location = new System.Drawing.Point(81, 53);
            this.aSizeAfter.Name = "aSizeAfter";
            this.aSizeAfter.Size = new System.Drawing.Size(4, 13);
            this.aSizeAfter.StyleController = this.aLayout;
            this.aSizeAfter.TabIndex = 7;
            this.aSizeAfter.Text = "-";
            // 
            // aItemSizeAfter
            // 
            this.aItemSizeAfter.Control = this.aSizeAfter;
            this.aItemSizeAfter.CustomizationFormText = "After Packed :";
            this.aItemSizeAfter.Location = new System.Drawing.Point(0, 51);
            this.aItemSizeAfter.Name = "aItemSizeAfter";
            this.aItemSizeAfter.Size = new System.Drawing.Size(329, 17);
            this.aItemSizeAfter.Text = "After Packed :";
            this.aItemSizeAfter.TextSize = new System.Drawing.Size(69, 13);
            // 
            // aProgress
            // 
            this.aProgress.Location = new System.Drawing.Point(2, 114);
            this.aProgress.Name = "aProgress";
            this.aProgress.Properties.ShowTitle = true;
            this.aProgress.Size = new System.Drawing.Size(325, 18);
            this.aProgress.StyleController = this.aLayout;
            this.aProgress.TabIndex = 8;
            // 
            // aItemProgress
            // 
            this.aItemProgress.Control = this.aProgress;
            this.aItemProgress.CustomizationFormText = "aItemProgress";
            this.aItemProgress.Location = new System.Drawing.Point(0, 112);
            this.aItemProgress.Name = "aItemProgress";
            this.aItemProgress.Size = new System.Drawing.Size(329, 22);
            this.aItemProgress.Text = "aItemProgress";
            this.aItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.aItemProgress.TextToControlDistance = 0;
            this.aItemProgress.TextVisible = false;
            // 
            // aMessage
            // 
            this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aMessage.Location = new System.Drawing.Point(2, 97);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(325, 13);
            this.aMessage.StyleController = this.aLayout;
            this.aMessage.TabIndex = 9;
            this.aMessage.Text = "-";
            // 
            // aItemMessage
            // 
            this.aItemMessage.Control = this.aMessage;
            this.aItemMessage.CustomizationFormText = "aItemMessage";
            this.aItemMessage.Location = new System.Drawing.Point(0, 95);
            this.aItemMessage.Name = "aItemMessage";
            this.aItemMessage.Size = new System.Drawing.Size(329, 17);
            this.aItemMessage.Text = "aItemMessage";
            this.aItemMessage.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMessage.TextToControlDistance = 0;
            this.aItemMessage.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(329, 80);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 27);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 27);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(329, 27);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PackBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "PackBook";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(339, 224);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSizeBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSizeAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl aBookName;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookName;
        private DevExpress.XtraEditors.LabelControl aBookPath;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookPath;
        private DevExpress.XtraEditors.LabelControl aSizeBefore;
        private DevExpress.XtraLayout.LayoutControlItem aItemSizeBefore;
        private DevExpress.XtraEditors.LabelControl aSizeAfter;
        private DevExpress.XtraLayout.LayoutControlItem aItemSizeAfter;
        private DevExpress.XtraEditors.LabelControl aMessage;
        private DevExpress.XtraEditors.ProgressBarControl aProgress;
        private DevExpress.XtraLayout.LayoutControlItem aItemProgress;
        private DevExpress.XtraLayout.LayoutControlItem aItemMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
