namespace EvlaVia.BookWindows.BookControl
{
    partial class TableFieldSelection
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableFieldSelection));
            this.aTableList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemTableList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldList = new EvlaVia.BookWindows.BookControl.FieldList();
            this.aItemFieldList = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aFieldList);
            this.aLayout.Controls.Add(this.aTableList);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aLayout.Size = new System.Drawing.Size(627, 346);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTableList,
            this.aItemFieldList,
            this.emptySpaceItem1});
            this.aLayoutGroup.Size = new System.Drawing.Size(627, 346);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aTableList
            // 
            this.aTableList.Location = new System.Drawing.Point(50, 5);
            this.aTableList.Name = "aTableList";
            this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aTableList.Size = new System.Drawing.Size(231, 20);
            this.aTableList.StyleController = this.aLayout;
            this.aTableList.TabIndex = 4;
            this.aTableList.SelectedIndexChanged += new System.EventHandler(this.aTableList_SelectedIndexChanged);
            // 
            // aItemTableList
            // 
            this.aItemTableList.Control = this.aTableList;
            this.aItemTableList.CustomizationFormText = "Table :";
            this.aItemTableList.Location = new System.Drawing.Point(0, 0);
            this.aItemTableList.MaxSize = new System.Drawing.Size(286, 30);
            this.aItemTableList.MinSize = new System.Drawing.Size(286, 30);
            this.aItemTableList.Name = "aItemTableList";
            this.aItemTableList.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.aItemTableList.Size = new System.Drawing.Size(286, 30);
            this.aItemTableList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTableList.Text = "Table :";
            this.aItemTableList.TextSize = new System.Drawing.Size(41, 13);
            // 
            // aFieldList
            // 
            this.aFieldList.Location = new System.Drawing.Point(5, 51);
            this.aFieldList.MainTable = null;
            this.aFieldList.Name = "aFieldList";
            this.aFieldList.ShowCheckBox = true;
            this.aFieldList.ShowNewIndicator = false;
            this.aFieldList.Size = new System.Drawing.Size(617, 290);
            this.aFieldList.TabIndex = 5;
            // 
            // aItemFieldList
            // 
            this.aItemFieldList.Control = this.aFieldList;
            this.aItemFieldList.CustomizationFormText = "Field List";
            this.aItemFieldList.Location = new System.Drawing.Point(0, 30);
            this.aItemFieldList.Name = "aItemFieldList";
            this.aItemFieldList.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.aItemFieldList.Size = new System.Drawing.Size(627, 316);
            this.aItemFieldList.Text = "Field List";
            this.aItemFieldList.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemFieldList.TextSize = new System.Drawing.Size(41, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(286, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(341, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TableFieldSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TableFieldSelection";
            this.Size = new System.Drawing.Size(633, 352);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ComboBoxEdit aTableList;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableList;
        private FieldList aFieldList;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldList;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
