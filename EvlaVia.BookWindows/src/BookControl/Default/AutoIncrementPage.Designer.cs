namespace EvlaVia.BookWindows.BookControl.Default
{
    partial class AutoIncrementPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoIncrementPage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aPattern = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSampleResult = new DevExpress.XtraEditors.LabelControl();
            this.aMainTabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aSampleGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemSampleResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.aPatternGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemResetPatternList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aResetPatternList = new DevExpress.XtraTreeList.TreeList();
            this.acolResetPattern = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.acolNextValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.aResetPattern = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemResetPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSampleList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemSampleList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.aItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSampleGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSampleResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPatternGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPatternList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPatternList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSampleList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSampleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aResetPatternList);
            this.aLayout.Controls.Add(this.aRefresh);
            this.aLayout.Controls.Add(this.aSampleList);
            this.aLayout.Controls.Add(this.aResetPattern);
            this.aLayout.Controls.Add(this.aSampleResult);
            this.aLayout.Controls.Add(this.aPattern);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aLayout.Size = new System.Drawing.Size(508, 254);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aMainTabGroup,
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.aLayoutGroup.Name = "Root";
            this.aLayoutGroup.Size = new System.Drawing.Size(508, 254);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aPattern
            // 
            this.aPattern.Location = new System.Drawing.Point(127, 2);
            this.aPattern.Name = "aPattern";
            this.aPattern.Properties.AutoComplete = false;
            this.aPattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.aPattern.Size = new System.Drawing.Size(170, 20);
            this.aPattern.StyleController = this.aLayout;
            this.aPattern.TabIndex = 4;
            this.aPattern.SelectedIndexChanged += new System.EventHandler(this.aPattern_SelectedIndexChanged);
            this.aPattern.TextChanged += new System.EventHandler(this.aPattern_TextChanged);
            // 
            // aItemPattern
            // 
            this.aItemPattern.Control = this.aPattern;
            this.aItemPattern.CustomizationFormText = "Auto Increment Pattern :";
            this.aItemPattern.Location = new System.Drawing.Point(0, 0);
            this.aItemPattern.Name = "aItemPattern";
            this.aItemPattern.Size = new System.Drawing.Size(299, 24);
            this.aItemPattern.Text = "Auto Increment Pattern :";
            this.aItemPattern.TextSize = new System.Drawing.Size(121, 13);
            // 
            // aSampleResult
            // 
            this.aSampleResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aSampleResult.Location = new System.Drawing.Point(14, 110);
            this.aSampleResult.Name = "aSampleResult";
            this.aSampleResult.Padding = new System.Windows.Forms.Padding(5);
            this.aSampleResult.Size = new System.Drawing.Size(480, 23);
            this.aSampleResult.StyleController = this.aLayout;
            this.aSampleResult.TabIndex = 5;
            this.aSampleResult.Text = "-";
            // 
            // aMainTabGroup
            // 
            this.aMainTabGroup.CustomizationFormText = "aMainTabGroup";
            this.aMainTabGroup.Location = new System.Drawing.Point(0, 74);
            this.aMainTabGroup.Name = "aMainTabGroup";
            this.aMainTabGroup.SelectedTabPage = this.aSampleGroup;
            this.aMainTabGroup.SelectedTabPageIndex = 0;
            this.aMainTabGroup.Size = new System.Drawing.Size(508, 180);
            this.aMainTabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aSampleGroup,
            this.aPatternGroup});
            this.aMainTabGroup.Text = "aMainTabGroup";
            // 
            // aSampleGroup
            // 
            this.aSampleGroup.CustomizationFormText = "Sample Result";
            this.aSampleGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemSampleResult});
            this.aSampleGroup.Location = new System.Drawing.Point(0, 0);
            this.aSampleGroup.Name = "aSampleGroup";
            this.aSampleGroup.Size = new System.Drawing.Size(484, 134);
            this.aSampleGroup.Text = "10 Sample Results";
            // 
            // aItemSampleResult
            // 
            this.aItemSampleResult.Control = this.aSampleResult;
            this.aItemSampleResult.CustomizationFormText = "layoutControlItem1";
            this.aItemSampleResult.Location = new System.Drawing.Point(0, 0);
            this.aItemSampleResult.Name = "aItemSampleResult";
            this.aItemSampleResult.Size = new System.Drawing.Size(484, 134);
            this.aItemSampleResult.Text = "Sample Result";
            this.aItemSampleResult.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemSampleResult.TextSize = new System.Drawing.Size(0, 0);
            this.aItemSampleResult.TextToControlDistance = 0;
            this.aItemSampleResult.TextVisible = false;
            // 
            // aPatternGroup
            // 
            this.aPatternGroup.CustomizationFormText = "Pattern List";
            this.aPatternGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemResetPatternList});
            this.aPatternGroup.Location = new System.Drawing.Point(0, 0);
            this.aPatternGroup.Name = "aPatternGroup";
            this.aPatternGroup.Size = new System.Drawing.Size(484, 134);
            this.aPatternGroup.Text = "Pattern List";
            // 
            // aItemResetPatternList
            // 
            this.aItemResetPatternList.Control = this.aResetPatternList;
            this.aItemResetPatternList.CustomizationFormText = "aItemResetPatternList";
            this.aItemResetPatternList.Location = new System.Drawing.Point(0, 0);
            this.aItemResetPatternList.Name = "aItemResetPatternList";
            this.aItemResetPatternList.Size = new System.Drawing.Size(484, 134);
            this.aItemResetPatternList.Text = "aItemResetPatternList";
            this.aItemResetPatternList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemResetPatternList.TextToControlDistance = 0;
            this.aItemResetPatternList.TextVisible = false;
            // 
            // aResetPatternList
            // 
            this.aResetPatternList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolResetPattern,
            this.acolNextValue});
            this.aResetPatternList.Location = new System.Drawing.Point(14, 110);
            this.aResetPatternList.Name = "aResetPatternList";
            this.aResetPatternList.OptionsBehavior.Editable = false;
            this.aResetPatternList.OptionsMenu.EnableColumnMenu = false;
            this.aResetPatternList.OptionsMenu.EnableFooterMenu = false;
            this.aResetPatternList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aResetPatternList.OptionsView.ShowIndicator = false;
            this.aResetPatternList.OptionsView.ShowRoot = false;
            this.aResetPatternList.Size = new System.Drawing.Size(480, 130);
            this.aResetPatternList.TabIndex = 8;
            // 
            // acolResetPattern
            // 
            this.acolResetPattern.Caption = "Pattern";
            this.acolResetPattern.FieldName = "Pattern";
            this.acolResetPattern.Name = "acolResetPattern";
            this.acolResetPattern.OptionsColumn.AllowEdit = false;
            this.acolResetPattern.OptionsColumn.AllowFocus = false;
            this.acolResetPattern.OptionsColumn.AllowMove = false;
            this.acolResetPattern.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolResetPattern.OptionsColumn.AllowSize = false;
            this.acolResetPattern.OptionsColumn.AllowSort = false;
            this.acolResetPattern.Visible = true;
            this.acolResetPattern.VisibleIndex = 0;
            // 
            // acolNextValue
            // 
            this.acolNextValue.Caption = "Next Value";
            this.acolNextValue.FieldName = "Next Value";
            this.acolNextValue.Name = "acolNextValue";
            this.acolNextValue.OptionsColumn.AllowEdit = false;
            this.acolNextValue.OptionsColumn.AllowFocus = false;
            this.acolNextValue.OptionsColumn.AllowMove = false;
            this.acolNextValue.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolNextValue.OptionsColumn.AllowSize = false;
            this.acolNextValue.OptionsColumn.AllowSort = false;
            this.acolNextValue.Visible = true;
            this.acolNextValue.VisibleIndex = 1;
            // 
            // aResetPattern
            // 
            this.aResetPattern.Location = new System.Drawing.Point(127, 26);
            this.aResetPattern.Name = "aResetPattern";
            this.aResetPattern.Properties.AutoComplete = false;
            this.aResetPattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.aResetPattern.Size = new System.Drawing.Size(170, 20);
            this.aResetPattern.StyleController = this.aLayout;
            this.aResetPattern.TabIndex = 5;
            this.aResetPattern.SelectedIndexChanged += new System.EventHandler(this.aResetPattern_SelectedIndexChanged);
            this.aResetPattern.TextChanged += new System.EventHandler(this.aResetPattern_TextChanged);
            // 
            // aItemResetPattern
            // 
            this.aItemResetPattern.Control = this.aResetPattern;
            this.aItemResetPattern.CustomizationFormText = "Reset Pattern :";
            this.aItemResetPattern.Location = new System.Drawing.Point(0, 24);
            this.aItemResetPattern.Name = "aItemResetPattern";
            this.aItemResetPattern.Size = new System.Drawing.Size(299, 24);
            this.aItemResetPattern.Text = "Reset Pattern :";
            this.aItemResetPattern.TextSize = new System.Drawing.Size(121, 13);
            // 
            // aSampleList
            // 
            this.aSampleList.Location = new System.Drawing.Point(313, 34);
            this.aSampleList.Name = "aSampleList";
            this.aSampleList.Properties.AutoComplete = false;
            this.aSampleList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aSampleList.Properties.NullText = "-- Sample Patterns --";
            this.aSampleList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aSampleList.Size = new System.Drawing.Size(181, 20);
            this.aSampleList.StyleController = this.aLayout;
            this.aSampleList.TabIndex = 6;
            this.aSampleList.SelectedIndexChanged += new System.EventHandler(this.aSampleList_SelectedIndexChanged);
            // 
            // aItemSampleList
            // 
            this.aItemSampleList.Control = this.aSampleList;
            this.aItemSampleList.CustomizationFormText = "Sample List";
            this.aItemSampleList.Location = new System.Drawing.Point(0, 0);
            this.aItemSampleList.Name = "aItemSampleList";
            this.aItemSampleList.Size = new System.Drawing.Size(185, 30);
            this.aItemSampleList.Text = "Sample List";
            this.aItemSampleList.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemSampleList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemSampleList.TextToControlDistance = 0;
            this.aItemSampleList.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Predefined Sample Pattern";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemSampleList});
            this.layoutControlGroup1.Location = new System.Drawing.Point(299, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(209, 74);
            this.layoutControlGroup1.Text = "Predefined Sample Patterns";
            // 
            // aRefresh
            // 
            this.aRefresh.Location = new System.Drawing.Point(151, 50);
            this.aRefresh.Name = "aRefresh";
            this.aRefresh.Size = new System.Drawing.Size(146, 22);
            this.aRefresh.StyleController = this.aLayout;
            this.aRefresh.TabIndex = 7;
            this.aRefresh.Text = "Generate Sample Results";
            this.aRefresh.Click += new System.EventHandler(this.aRefresh_Click);
            // 
            // aItemRefresh
            // 
            this.aItemRefresh.Control = this.aRefresh;
            this.aItemRefresh.CustomizationFormText = "aItemRefresh";
            this.aItemRefresh.Location = new System.Drawing.Point(149, 48);
            this.aItemRefresh.MaxSize = new System.Drawing.Size(150, 26);
            this.aItemRefresh.MinSize = new System.Drawing.Size(150, 26);
            this.aItemRefresh.Name = "aItemRefresh";
            this.aItemRefresh.Size = new System.Drawing.Size(150, 26);
            this.aItemRefresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemRefresh.Text = "aItemRefresh";
            this.aItemRefresh.TextSize = new System.Drawing.Size(0, 0);
            this.aItemRefresh.TextToControlDistance = 0;
            this.aItemRefresh.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(149, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemPattern,
            this.emptySpaceItem1,
            this.aItemRefresh,
            this.aItemResetPattern});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(299, 74);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // AutoIncrementPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "AutoIncrementPage";
            this.Size = new System.Drawing.Size(514, 260);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSampleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSampleResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPatternGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPatternList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPatternList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSampleList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSampleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit aPattern;
        private DevExpress.XtraLayout.LayoutControlItem aItemPattern;
        private DevExpress.XtraEditors.LabelControl aSampleResult;
        private DevExpress.XtraLayout.TabbedControlGroup aMainTabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup aSampleGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemSampleResult;
        private DevExpress.XtraEditors.ComboBoxEdit aResetPattern;
        private DevExpress.XtraLayout.LayoutControlItem aItemResetPattern;
        private DevExpress.XtraEditors.ComboBoxEdit aSampleList;
        private DevExpress.XtraLayout.LayoutControlItem aItemSampleList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton aRefresh;
        private DevExpress.XtraLayout.LayoutControlItem aItemRefresh;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTreeList.TreeList aResetPatternList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolResetPattern;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolNextValue;
        private DevExpress.XtraLayout.LayoutControlGroup aPatternGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemResetPatternList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    }
}
