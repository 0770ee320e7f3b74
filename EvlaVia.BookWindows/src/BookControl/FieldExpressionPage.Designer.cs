namespace EvlaVia.BookWindows.BookControl
{
    partial class FieldExpressionPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldExpressionPage));
            this.aExpressionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemExpressionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.aExpressionString = new DevExpress.XtraEditors.MemoEdit();
            this.aItemExpressionString = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aFunctionList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemFunctionList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aOperatorList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemOperatorList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemFieldList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpressionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemExpressionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpressionString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemExpressionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOperatorList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOperatorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aFieldList);
            this.aLayout.Controls.Add(this.aOperatorList);
            this.aLayout.Controls.Add(this.aFunctionList);
            this.aLayout.Controls.Add(this.aExpressionString);
            this.aLayout.Controls.Add(this.aExpressionType);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aLayout.Size = new System.Drawing.Size(585, 254);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemExpressionType,
            this.aItemExpressionString,
            this.emptySpaceItem1,
            this.aItemFunctionList,
            this.aItemOperatorList,
            this.aItemFieldList});
            this.aLayoutGroup.Size = new System.Drawing.Size(585, 254);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aExpressionType
            // 
            this.aExpressionType.Location = new System.Drawing.Point(65, 2);
            this.aExpressionType.Name = "aExpressionType";
            this.aExpressionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aExpressionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aExpressionType.Size = new System.Drawing.Size(152, 20);
            this.aExpressionType.StyleController = this.aLayout;
            this.aExpressionType.TabIndex = 5;
            this.aExpressionType.SelectedIndexChanged += new System.EventHandler(this.aExpressionType_SelectedIndexChanged);
            this.aExpressionType.SelectedValueChanged += new System.EventHandler(this.aExpressionType_SelectedValueChanged);
            // 
            // aItemExpressionType
            // 
            this.aItemExpressionType.Control = this.aExpressionType;
            this.aItemExpressionType.CustomizationFormText = "Expression :";
            this.aItemExpressionType.Location = new System.Drawing.Point(0, 0);
            this.aItemExpressionType.MaxSize = new System.Drawing.Size(219, 24);
            this.aItemExpressionType.MinSize = new System.Drawing.Size(219, 24);
            this.aItemExpressionType.Name = "aItemExpressionType";
            this.aItemExpressionType.Size = new System.Drawing.Size(219, 24);
            this.aItemExpressionType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemExpressionType.Text = "Expression :";
            this.aItemExpressionType.TextSize = new System.Drawing.Size(59, 13);
            // 
            // aExpressionString
            // 
            this.aExpressionString.Location = new System.Drawing.Point(2, 26);
            this.aExpressionString.Name = "aExpressionString";
            this.aExpressionString.Properties.HideSelection = false;
            this.aExpressionString.Size = new System.Drawing.Size(581, 226);
            this.aExpressionString.StyleController = this.aLayout;
            this.aExpressionString.TabIndex = 6;
            this.aExpressionString.EditValueChanged += new System.EventHandler(this.aExpressionString_EditValueChanged);
            // 
            // aItemExpressionString
            // 
            this.aItemExpressionString.Control = this.aExpressionString;
            this.aItemExpressionString.CustomizationFormText = "aItemExpressionString";
            this.aItemExpressionString.Location = new System.Drawing.Point(0, 24);
            this.aItemExpressionString.Name = "aItemExpressionString";
            this.aItemExpressionString.Size = new System.Drawing.Size(585, 230);
            this.aItemExpressionString.Text = "aItemExpressionString";
            this.aItemExpressionString.TextSize = new System.Drawing.Size(0, 0);
            this.aItemExpressionString.TextToControlDistance = 0;
            this.aItemExpressionString.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(575, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aFunctionList
            // 
            this.aFunctionList.EditValue = "-- Function --";
            this.aFunctionList.Location = new System.Drawing.Point(349, 2);
            this.aFunctionList.Name = "aFunctionList";
            this.aFunctionList.Properties.Appearance.Options.UseTextOptions = true;
            this.aFunctionList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aFunctionList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFunctionList.Properties.Items.AddRange(new object[] {
            "-- Function --"});
            this.aFunctionList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aFunctionList.Size = new System.Drawing.Size(125, 20);
            this.aFunctionList.StyleController = this.aLayout;
            this.aFunctionList.TabIndex = 7;
            this.aFunctionList.SelectedIndexChanged += new System.EventHandler(this.aFunctionList_SelectedIndexChanged);
            // 
            // aItemFunctionList
            // 
            this.aItemFunctionList.Control = this.aFunctionList;
            this.aItemFunctionList.CustomizationFormText = "Function :";
            this.aItemFunctionList.Location = new System.Drawing.Point(347, 0);
            this.aItemFunctionList.MaxSize = new System.Drawing.Size(129, 24);
            this.aItemFunctionList.MinSize = new System.Drawing.Size(129, 24);
            this.aItemFunctionList.Name = "aItemFunctionList";
            this.aItemFunctionList.Size = new System.Drawing.Size(129, 24);
            this.aItemFunctionList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemFunctionList.Text = "Function :";
            this.aItemFunctionList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFunctionList.TextToControlDistance = 0;
            this.aItemFunctionList.TextVisible = false;
            // 
            // aOperatorList
            // 
            this.aOperatorList.EditValue = "-- Operator --";
            this.aOperatorList.Location = new System.Drawing.Point(478, 2);
            this.aOperatorList.Name = "aOperatorList";
            this.aOperatorList.Properties.Appearance.Options.UseTextOptions = true;
            this.aOperatorList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aOperatorList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aOperatorList.Properties.Items.AddRange(new object[] {
            "-- Operator --",
            "+",
            "-",
            "*",
            "/",
            ">=",
            "<=",
            ">",
            "<",
            "AND",
            "OR"});
            this.aOperatorList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aOperatorList.Size = new System.Drawing.Size(95, 20);
            this.aOperatorList.StyleController = this.aLayout;
            this.aOperatorList.TabIndex = 8;
            this.aOperatorList.SelectedIndexChanged += new System.EventHandler(this.aOperatorList_SelectedIndexChanged);
            // 
            // aItemOperatorList
            // 
            this.aItemOperatorList.Control = this.aOperatorList;
            this.aItemOperatorList.CustomizationFormText = "Operator :";
            this.aItemOperatorList.Location = new System.Drawing.Point(476, 0);
            this.aItemOperatorList.MaxSize = new System.Drawing.Size(99, 24);
            this.aItemOperatorList.MinSize = new System.Drawing.Size(99, 24);
            this.aItemOperatorList.Name = "aItemOperatorList";
            this.aItemOperatorList.Size = new System.Drawing.Size(99, 24);
            this.aItemOperatorList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemOperatorList.Text = "Operator :";
            this.aItemOperatorList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemOperatorList.TextToControlDistance = 0;
            this.aItemOperatorList.TextVisible = false;
            // 
            // aFieldList
            // 
            this.aFieldList.EditValue = "-- Field Name --";
            this.aFieldList.Location = new System.Drawing.Point(221, 2);
            this.aFieldList.Name = "aFieldList";
            this.aFieldList.Properties.Appearance.Options.UseTextOptions = true;
            this.aFieldList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aFieldList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFieldList.Properties.Items.AddRange(new object[] {
            "-- Field Name --"});
            this.aFieldList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aFieldList.Size = new System.Drawing.Size(124, 20);
            this.aFieldList.StyleController = this.aLayout;
            this.aFieldList.TabIndex = 9;
            this.aFieldList.SelectedIndexChanged += new System.EventHandler(this.aFieldList_SelectedIndexChanged);
            this.aFieldList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.aFieldList_QueryPopUp);
            // 
            // aItemFieldList
            // 
            this.aItemFieldList.Control = this.aFieldList;
            this.aItemFieldList.CustomizationFormText = "Field :";
            this.aItemFieldList.Location = new System.Drawing.Point(219, 0);
            this.aItemFieldList.Name = "aItemFieldList";
            this.aItemFieldList.Size = new System.Drawing.Size(128, 24);
            this.aItemFieldList.Text = "Field :";
            this.aItemFieldList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFieldList.TextToControlDistance = 0;
            this.aItemFieldList.TextVisible = false;
            // 
            // FieldExpressionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FieldExpressionPage";
            this.Size = new System.Drawing.Size(591, 260);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpressionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemExpressionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpressionString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemExpressionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFunctionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOperatorList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOperatorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit aExpressionType;
        private DevExpress.XtraLayout.LayoutControlItem aItemExpressionType;
        private DevExpress.XtraEditors.MemoEdit aExpressionString;
        private DevExpress.XtraLayout.LayoutControlItem aItemExpressionString;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit aOperatorList;
        private DevExpress.XtraEditors.ComboBoxEdit aFunctionList;
        private DevExpress.XtraLayout.LayoutControlItem aItemFunctionList;
        private DevExpress.XtraLayout.LayoutControlItem aItemOperatorList;
        private DevExpress.XtraEditors.ComboBoxEdit aFieldList;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldList;
    }
}
