namespace EvlaVia.BookWindows.BookControl
{
    partial class TableGeneralPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableGeneralPage));
            this.aTableTitle = new DevExpress.XtraEditors.TextEdit();
            this.aItemTableTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTableGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aTablePrivate = new DevExpress.XtraEditors.CheckEdit();
            this.aItemTableGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemTablePrivate = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTableDescription = new DevExpress.XtraEditors.MemoEdit();
            this.aItemTableDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTableAuthor = new DevExpress.XtraEditors.TextEdit();
            this.aItemTableAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aCreatedTime = new DevExpress.XtraEditors.DateEdit();
            this.aItemCreatedTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTablePrivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTablePrivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCreatedTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCreatedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCreatedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aCreatedTime);
            this.aLayout.Controls.Add(this.aTableAuthor);
            this.aLayout.Controls.Add(this.aTableDescription);
            this.aLayout.Controls.Add(this.aTablePrivate);
            this.aLayout.Controls.Add(this.aTableGroup);
            this.aLayout.Controls.Add(this.aTableTitle);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(478, 374);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTableTitle,
            this.aItemTableGroup,
            this.aItemTablePrivate,
            this.aItemTableDescription,
            this.aItemTableAuthor,
            this.aItemCreatedTime,
            this.emptySpaceItem1});
            this.aLayoutGroup.Size = new System.Drawing.Size(478, 374);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aTableTitle
            // 
            this.aTableTitle.Location = new System.Drawing.Point(77, 2);
            this.aTableTitle.Name = "aTableTitle";
            this.aTableTitle.Size = new System.Drawing.Size(399, 20);
            this.aTableTitle.StyleController = this.aLayout;
            this.aTableTitle.TabIndex = 4;
            this.aTableTitle.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemTableTitle
            // 
            this.aItemTableTitle.Control = this.aTableTitle;
            this.aItemTableTitle.CustomizationFormText = "Table Title :";
            this.aItemTableTitle.Location = new System.Drawing.Point(0, 0);
            this.aItemTableTitle.Name = "aItemTableTitle";
            this.aItemTableTitle.Size = new System.Drawing.Size(478, 24);
            this.aItemTableTitle.Text = "Table Title :";
            this.aItemTableTitle.TextSize = new System.Drawing.Size(71, 13);
            this.aItemTableTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // aTableGroup
            // 
            this.aTableGroup.Location = new System.Drawing.Point(77, 352);
            this.aTableGroup.Name = "aTableGroup";
            this.aTableGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableGroup.Size = new System.Drawing.Size(188, 20);
            this.aTableGroup.StyleController = this.aLayout;
            this.aTableGroup.TabIndex = 14;
            this.aTableGroup.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aTablePrivate
            // 
            this.aTablePrivate.AutoSizeInLayoutControl = true;
            this.aTablePrivate.Location = new System.Drawing.Point(269, 352);
            this.aTablePrivate.Name = "aTablePrivate";
            this.aTablePrivate.Properties.Caption = "Private";
            this.aTablePrivate.Size = new System.Drawing.Size(57, 19);
            this.aTablePrivate.StyleController = this.aLayout;
            this.aTablePrivate.TabIndex = 13;
            this.aTablePrivate.CheckedChanged += new System.EventHandler(this.aTablePrivate_CheckedChanged);
            // 
            // aItemTableGroup
            // 
            this.aItemTableGroup.Control = this.aTableGroup;
            this.aItemTableGroup.CustomizationFormText = "Group :";
            this.aItemTableGroup.Location = new System.Drawing.Point(0, 350);
            this.aItemTableGroup.MaxSize = new System.Drawing.Size(267, 24);
            this.aItemTableGroup.MinSize = new System.Drawing.Size(267, 24);
            this.aItemTableGroup.Name = "aItemTableGroup";
            this.aItemTableGroup.Size = new System.Drawing.Size(267, 24);
            this.aItemTableGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTableGroup.Text = "Group :";
            this.aItemTableGroup.TextSize = new System.Drawing.Size(71, 13);
            this.aItemTableGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // aItemTablePrivate
            // 
            this.aItemTablePrivate.Control = this.aTablePrivate;
            this.aItemTablePrivate.CustomizationFormText = "aItemTablePrivate";
            this.aItemTablePrivate.Location = new System.Drawing.Point(267, 350);
            this.aItemTablePrivate.Name = "aItemTablePrivate";
            this.aItemTablePrivate.Size = new System.Drawing.Size(61, 24);
            this.aItemTablePrivate.Text = "aItemTablePrivate";
            this.aItemTablePrivate.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTablePrivate.TextToControlDistance = 0;
            this.aItemTablePrivate.TextVisible = false;
            this.aItemTablePrivate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // aTableDescription
            // 
            this.aTableDescription.Location = new System.Drawing.Point(2, 42);
            this.aTableDescription.Name = "aTableDescription";
            this.aTableDescription.Properties.MaxLength = 1024;
            this.aTableDescription.Size = new System.Drawing.Size(474, 282);
            this.aTableDescription.StyleController = this.aLayout;
            this.aTableDescription.TabIndex = 7;
            this.aTableDescription.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemTableDescription
            // 
            this.aItemTableDescription.Control = this.aTableDescription;
            this.aItemTableDescription.CustomizationFormText = "Description";
            this.aItemTableDescription.Location = new System.Drawing.Point(0, 24);
            this.aItemTableDescription.Name = "aItemTableDescription";
            this.aItemTableDescription.Size = new System.Drawing.Size(478, 302);
            this.aItemTableDescription.Text = "Description";
            this.aItemTableDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemTableDescription.TextSize = new System.Drawing.Size(71, 13);
            // 
            // aTableAuthor
            // 
            this.aTableAuthor.Location = new System.Drawing.Point(77, 328);
            this.aTableAuthor.Name = "aTableAuthor";
            this.aTableAuthor.Size = new System.Drawing.Size(188, 20);
            this.aTableAuthor.StyleController = this.aLayout;
            this.aTableAuthor.TabIndex = 15;
            this.aTableAuthor.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemTableAuthor
            // 
            this.aItemTableAuthor.Control = this.aTableAuthor;
            this.aItemTableAuthor.CustomizationFormText = "Author :";
            this.aItemTableAuthor.Location = new System.Drawing.Point(0, 326);
            this.aItemTableAuthor.MaxSize = new System.Drawing.Size(267, 24);
            this.aItemTableAuthor.MinSize = new System.Drawing.Size(267, 24);
            this.aItemTableAuthor.Name = "aItemTableAuthor";
            this.aItemTableAuthor.Size = new System.Drawing.Size(267, 24);
            this.aItemTableAuthor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTableAuthor.Text = "Author :";
            this.aItemTableAuthor.TextSize = new System.Drawing.Size(71, 13);
            // 
            // aCreatedTime
            // 
            this.aCreatedTime.EditValue = null;
            this.aCreatedTime.Location = new System.Drawing.Point(344, 328);
            this.aCreatedTime.Name = "aCreatedTime";
            this.aCreatedTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCreatedTime.Properties.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.aCreatedTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aCreatedTime.Properties.EditFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.aCreatedTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aCreatedTime.Properties.Mask.EditMask = "yyyy/MM/dd HH:mm";
            this.aCreatedTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aCreatedTime.Size = new System.Drawing.Size(132, 20);
            this.aCreatedTime.StyleController = this.aLayout;
            this.aCreatedTime.TabIndex = 16;
            this.aCreatedTime.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemCreatedTime
            // 
            this.aItemCreatedTime.Control = this.aCreatedTime;
            this.aItemCreatedTime.CustomizationFormText = "Created Time :";
            this.aItemCreatedTime.Location = new System.Drawing.Point(267, 326);
            this.aItemCreatedTime.Name = "aItemCreatedTime";
            this.aItemCreatedTime.Size = new System.Drawing.Size(211, 24);
            this.aItemCreatedTime.Text = "Created Time :";
            this.aItemCreatedTime.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(328, 350);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(150, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // TableGeneralPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TableGeneralPage";
            this.Size = new System.Drawing.Size(484, 380);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTablePrivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTablePrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCreatedTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCreatedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCreatedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit aTableTitle;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableTitle;
        private DevExpress.XtraEditors.CheckEdit aTablePrivate;
        private DevExpress.XtraEditors.ComboBoxEdit aTableGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemTablePrivate;
        private DevExpress.XtraEditors.MemoEdit aTableDescription;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableDescription;
        private DevExpress.XtraEditors.TextEdit aTableAuthor;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableAuthor;
        private DevExpress.XtraEditors.DateEdit aCreatedTime;
        private DevExpress.XtraLayout.LayoutControlItem aItemCreatedTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
