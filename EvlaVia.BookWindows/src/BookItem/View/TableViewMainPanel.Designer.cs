namespace EvlaVia.BookWindows.BookItem.View
{
    partial class TableViewMainPanel
    {
        #region 元件設計工具產生的程式碼
        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableViewMainPanel));
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainCardView
            // 
            this.aMainCardView.Size = new System.Drawing.Size(710, 109);
            // 
            // aLayout
            // 
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aLayout.Controls.SetChildIndex(this.aMainNavigator, 0);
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
            // TableViewMainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TableViewMainPanel";
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
