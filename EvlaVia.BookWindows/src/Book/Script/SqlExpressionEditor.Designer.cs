namespace EvlaVia.BookWindows.Book.Script
{
    partial class SqlExpressionEditor
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受管理的資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlExpressionEditor));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aExpression = new DevExpress.XtraEditors.MemoEdit();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aBlank = new DevExpress.XtraBars.BarButtonItem();
            this.aInsert = new DevExpress.XtraBars.BarButtonItem();
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aFunctionProperty = new DevExpress.XtraVerticalGrid.VGridControl();
            this.aFunctionDescription = new DevExpress.XtraEditors.LabelControl();
            this.aFunctionList = new DevExpress.XtraEditors.ListBoxControl();
            this.aTypeList = new DevExpress.XtraEditors.ListBoxControl();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemTypeList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemFunctionList = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.aItemFunctionDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemFunctionProperty = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionProperty)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aExpression);
            this.aMainSplit.Panel1.Controls.Add(this.aMessage);
            this.aMainSplit.Panel1.MinSize = 100;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainLayout);
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(698, 319);
            this.aMainSplit.SplitterPosition = 140;
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aExpression
            // 
            this.aExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aExpression.Location = new System.Drawing.Point(0, 0);
            this.aExpression.MenuManager = this.aRibbon;
            this.aExpression.Name = "aExpression";
            this.aExpression.Properties.HideSelection = false;
            this.aExpression.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aExpression.Size = new System.Drawing.Size(698, 94);
            this.aExpression.TabIndex = 0;
            // 
            // aRibbon
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.Images = this.SmallImageCollection;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aSave,
            this.aBlank,
            this.aInsert});
            this.aRibbon.LargeImages = this.LargeImageCollection;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 4;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage});
            this.aRibbon.Size = new System.Drawing.Size(698, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "save");
            this.SmallImageCollection.Images.SetKeyName(1, "blank");
            this.SmallImageCollection.Images.SetKeyName(2, "select");
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the expression";
            this.aSave.Id = 1;
            this.aSave.ImageIndex = 0;
            this.aSave.LargeImageIndex = 0;
            this.aSave.Name = "aSave";
            toolTipTitleItem5.Text = "Save";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Save the expression";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aSave.SuperTip = superToolTip5;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aBlank
            // 
            this.aBlank.Caption = "Clear";
            this.aBlank.Description = "Clear the current expression";
            this.aBlank.Id = 2;
            this.aBlank.ImageIndex = 1;
            this.aBlank.LargeImageIndex = 1;
            this.aBlank.Name = "aBlank";
            toolTipTitleItem6.Text = "Clear";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Clear the current expression";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aBlank.SuperTip = superToolTip6;
            this.aBlank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aBlank_ItemClick);
            // 
            // aInsert
            // 
            this.aInsert.Caption = "Insert";
            this.aInsert.Description = "Insert the focused function";
            this.aInsert.Id = 3;
            this.aInsert.ImageIndex = 2;
            this.aInsert.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.aInsert.LargeImageIndex = 2;
            this.aInsert.Name = "aInsert";
            toolTipTitleItem7.Text = "Insert";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Insert the focused function";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aInsert.SuperTip = superToolTip7;
            this.aInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSelect_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "save");
            this.LargeImageCollection.Images.SetKeyName(1, "blank");
            this.LargeImageCollection.Images.SetKeyName(2, "select");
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
            this.aCommonPageGroup.ItemLinks.Add(this.aInsert, true);
            this.aCommonPageGroup.ItemLinks.Add(this.aBlank);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Common";
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aFunctionProperty);
            this.aMainLayout.Controls.Add(this.aFunctionDescription);
            this.aMainLayout.Controls.Add(this.aFunctionList);
            this.aMainLayout.Controls.Add(this.aTypeList);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = true;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(630, 177, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(698, 200);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aFunctionProperty
            // 
            this.aFunctionProperty.Location = new System.Drawing.Point(411, 12);
            this.aFunctionProperty.Name = "aFunctionProperty";
            this.aFunctionProperty.OptionsBehavior.ResizeHeaderPanel = false;
            this.aFunctionProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aFunctionProperty.OptionsMenu.EnableContextMenu = true;
            this.aFunctionProperty.RecordWidth = 120;
            this.aFunctionProperty.RowHeaderWidth = 150;
            this.aFunctionProperty.Size = new System.Drawing.Size(275, 176);
            this.aFunctionProperty.TabIndex = 8;
            // 
            // aFunctionDescription
            // 
            this.aFunctionDescription.AllowHtmlString = true;
            this.aFunctionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aFunctionDescription.Location = new System.Drawing.Point(125, 174);
            this.aFunctionDescription.Name = "aFunctionDescription";
            this.aFunctionDescription.Size = new System.Drawing.Size(277, 14);
            this.aFunctionDescription.StyleController = this.aMainLayout;
            this.aFunctionDescription.TabIndex = 7;
            this.aFunctionDescription.Text = "-";
            // 
            // aFunctionList
            // 
            this.aFunctionList.Location = new System.Drawing.Point(125, 12);
            this.aFunctionList.Name = "aFunctionList";
            this.aFunctionList.Size = new System.Drawing.Size(277, 158);
            this.aFunctionList.StyleController = this.aMainLayout;
            this.aFunctionList.TabIndex = 5;
            this.aFunctionList.SelectedIndexChanged += new System.EventHandler(this.aFunctionList_SelectedIndexChanged);
            this.aFunctionList.DoubleClick += new System.EventHandler(this.aFunctionList_DoubleClick);
            this.aFunctionList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aFunctionList_KeyDown);
            // 
            // aTypeList
            // 
            this.aTypeList.Items.AddRange(new object[] {
            "Constant",
            "Field",
            "Function",
            "Lookup",
            "Operator"});
            this.aTypeList.Location = new System.Drawing.Point(12, 12);
            this.aTypeList.Name = "aTypeList";
            this.aTypeList.Size = new System.Drawing.Size(109, 176);
            this.aTypeList.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.aTypeList.StyleController = this.aMainLayout;
            this.aTypeList.TabIndex = 4;
            this.aTypeList.SelectedIndexChanged += new System.EventHandler(this.aTypeList_SelectedIndexChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTypeList,
            this.aItemFunctionList,
            this.splitterItem2,
            this.aItemFunctionDescription,
            this.aItemFunctionProperty});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "Root";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(698, 200);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemTypeList
            // 
            this.aItemTypeList.Control = this.aTypeList;
            this.aItemTypeList.CustomizationFormText = "aItemTypeList";
            this.aItemTypeList.Location = new System.Drawing.Point(0, 0);
            this.aItemTypeList.MaxSize = new System.Drawing.Size(113, 0);
            this.aItemTypeList.MinSize = new System.Drawing.Size(113, 20);
            this.aItemTypeList.Name = "aItemTypeList";
            this.aItemTypeList.Size = new System.Drawing.Size(113, 180);
            this.aItemTypeList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTypeList.Text = "aItemTypeList";
            this.aItemTypeList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTypeList.TextToControlDistance = 0;
            this.aItemTypeList.TextVisible = false;
            // 
            // aItemFunctionList
            // 
            this.aItemFunctionList.Control = this.aFunctionList;
            this.aItemFunctionList.CustomizationFormText = "aItemFunctionList";
            this.aItemFunctionList.Location = new System.Drawing.Point(113, 0);
            this.aItemFunctionList.Name = "aItemFunctionList";
            this.aItemFunctionList.Size = new System.Drawing.Size(281, 162);
            this.aItemFunctionList.Text = "aItemFunctionList";
            this.aItemFunctionList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFunctionList.TextToControlDistance = 0;
            this.aItemFunctionList.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(394, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 180);
            // 
            // aItemFunctionDescription
            // 
            this.aItemFunctionDescription.Control = this.aFunctionDescription;
            this.aItemFunctionDescription.CustomizationFormText = "aItemFunctionDescription";
            this.aItemFunctionDescription.Location = new System.Drawing.Point(113, 162);
            this.aItemFunctionDescription.Name = "aItemFunctionDescription";
            this.aItemFunctionDescription.Size = new System.Drawing.Size(281, 18);
            this.aItemFunctionDescription.Text = "aItemFunctionDescription";
            this.aItemFunctionDescription.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFunctionDescription.TextToControlDistance = 0;
            this.aItemFunctionDescription.TextVisible = false;
            this.aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // aItemFunctionProperty
            // 
            this.aItemFunctionProperty.Control = this.aFunctionProperty;
            this.aItemFunctionProperty.CustomizationFormText = "aItemFunctionProperty";
            this.aItemFunctionProperty.Location = new System.Drawing.Point(399, 0);
            this.aItemFunctionProperty.Name = "aItemFunctionProperty";
            this.aItemFunctionProperty.Size = new System.Drawing.Size(279, 180);
            this.aItemFunctionProperty.Text = "aItemFunctionProperty";
            this.aItemFunctionProperty.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFunctionProperty.TextToControlDistance = 0;
            this.aItemFunctionProperty.TextVisible = false;
            // 
            // aMessage
            // 
            this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aMessage.Location = new System.Drawing.Point(0, 94);
            this.aMessage.Name = "aMessage";
            this.aMessage.Padding = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.aMessage.Size = new System.Drawing.Size(698, 20);
            this.aMessage.TabIndex = 1;
            this.aMessage.Text = "-";
            this.aMessage.Visible = false;
            // 
            // SqlExpressionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "SqlExpressionEditor";
            this.Size = new System.Drawing.Size(698, 464);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionProperty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.ListBoxControl aFunctionList;
        private DevExpress.XtraEditors.ListBoxControl aTypeList;
        private DevExpress.XtraLayout.LayoutControlItem aItemTypeList;
        private DevExpress.XtraLayout.LayoutControlItem aItemFunctionList;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraEditors.MemoEdit aExpression;
        private DevExpress.XtraEditors.LabelControl aFunctionDescription;
        private DevExpress.XtraLayout.LayoutControlItem aItemFunctionDescription;
        private DevExpress.XtraBars.BarButtonItem aBlank;
        private DevExpress.XtraVerticalGrid.VGridControl aFunctionProperty;
        private DevExpress.XtraLayout.LayoutControlItem aItemFunctionProperty;
        private DevExpress.XtraBars.BarButtonItem aInsert;
        private DevExpress.XtraEditors.LabelControl aMessage;
    }
}
