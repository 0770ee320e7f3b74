namespace EvlaVia.BookWindows.Book.DefaultValue
{
    partial class AutoIncrement
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器If
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aResult = new DevExpress.XtraEditors.LabelControl();
            this.aGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.aResetPattern = new DevExpress.XtraEditors.TextEdit();
            this.aDefaultPattern = new DevExpress.XtraEditors.TextEdit();
            this.aPredefinedPattern = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemPredefinedPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aPatternDateTimeDescription = new DevExpress.XtraLayout.SimpleLabelItem();
            this.aPatternNumberDescription = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemDefaultPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemResetPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGenerate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPredefinedPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPredefinedPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPatternDateTimeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPatternNumberDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aResult);
            this.aMainLayout.Controls.Add(this.aGenerate);
            this.aMainLayout.Controls.Add(this.aResetPattern);
            this.aMainLayout.Controls.Add(this.aDefaultPattern);
            this.aMainLayout.Controls.Add(this.aPredefinedPattern);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(662, 156, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(588, 386);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aResult
            // 
            this.aResult.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.aResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.aResult.Location = new System.Drawing.Point(24, 196);
            this.aResult.Name = "aResult";
            this.aResult.Size = new System.Drawing.Size(540, 14);
            this.aResult.StyleController = this.aMainLayout;
            this.aResult.TabIndex = 8;
            this.aResult.Text = "-";
            // 
            // aGenerate
            // 
            this.aGenerate.Location = new System.Drawing.Point(117, 95);
            this.aGenerate.Name = "aGenerate";
            this.aGenerate.Size = new System.Drawing.Size(147, 22);
            this.aGenerate.StyleController = this.aMainLayout;
            this.aGenerate.TabIndex = 7;
            this.aGenerate.Text = "Generate Sample Results";
            this.aGenerate.Click += new System.EventHandler(this.aGenerate_Click);
            // 
            // aResetPattern
            // 
            this.aResetPattern.Location = new System.Drawing.Point(67, 70);
            this.aResetPattern.Name = "aResetPattern";
            this.aResetPattern.Size = new System.Drawing.Size(197, 21);
            this.aResetPattern.StyleController = this.aMainLayout;
            this.aResetPattern.TabIndex = 6;
            this.aResetPattern.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aDefaultPattern
            // 
            this.aDefaultPattern.Location = new System.Drawing.Point(67, 45);
            this.aDefaultPattern.Name = "aDefaultPattern";
            this.aDefaultPattern.Size = new System.Drawing.Size(197, 21);
            this.aDefaultPattern.StyleController = this.aMainLayout;
            this.aDefaultPattern.TabIndex = 5;
            this.aDefaultPattern.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aPredefinedPattern
            // 
            this.aPredefinedPattern.Location = new System.Drawing.Point(342, 45);
            this.aPredefinedPattern.Name = "aPredefinedPattern";
            this.aPredefinedPattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aPredefinedPattern.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aPredefinedPattern.Size = new System.Drawing.Size(222, 21);
            this.aPredefinedPattern.StyleController = this.aMainLayout;
            this.aPredefinedPattern.TabIndex = 4;
            this.aPredefinedPattern.SelectedIndexChanged += new System.EventHandler(this.aPredefinedPattern_SelectedIndexChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.tabbedControlGroup1,
            this.layoutControlGroup4});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "Root";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(588, 386);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Predefined Sample Pattern";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemPredefinedPattern,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(268, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(300, 151);
            this.layoutControlGroup1.Text = "Predefined Sample Pattern";
            // 
            // aItemPredefinedPattern
            // 
            this.aItemPredefinedPattern.Control = this.aPredefinedPattern;
            this.aItemPredefinedPattern.CustomizationFormText = "Patterns";
            this.aItemPredefinedPattern.Location = new System.Drawing.Point(0, 0);
            this.aItemPredefinedPattern.Name = "aItemPredefinedPattern";
            this.aItemPredefinedPattern.Size = new System.Drawing.Size(276, 25);
            this.aItemPredefinedPattern.Text = "Patterns";
            this.aItemPredefinedPattern.TextSize = new System.Drawing.Size(46, 14);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Description";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aPatternDateTimeDescription,
            this.aPatternNumberDescription});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 25);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(276, 81);
            this.layoutControlGroup5.Text = "Description";
            // 
            // aPatternDateTimeDescription
            // 
            this.aPatternDateTimeDescription.AllowHotTrack = false;
            this.aPatternDateTimeDescription.CustomizationFormText = "{d:} - Current DateTime Pattern";
            this.aPatternDateTimeDescription.Location = new System.Drawing.Point(0, 0);
            this.aPatternDateTimeDescription.Name = "aPatternDateTimeDescription";
            this.aPatternDateTimeDescription.Size = new System.Drawing.Size(252, 18);
            this.aPatternDateTimeDescription.Text = "{d:} - Current DateTime Pattern";
            this.aPatternDateTimeDescription.TextSize = new System.Drawing.Size(178, 14);
            // 
            // aPatternNumberDescription
            // 
            this.aPatternNumberDescription.AllowHotTrack = false;
            this.aPatternNumberDescription.CustomizationFormText = "{n:} - Auto Number Pattern";
            this.aPatternNumberDescription.Location = new System.Drawing.Point(0, 18);
            this.aPatternNumberDescription.Name = "aPatternNumberDescription";
            this.aPatternNumberDescription.Size = new System.Drawing.Size(252, 18);
            this.aPatternNumberDescription.Text = "{n:} - Auto Number Pattern";
            this.aPatternNumberDescription.TextSize = new System.Drawing.Size(178, 14);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 151);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(568, 215);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Sample Results";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemResult});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(544, 170);
            this.layoutControlGroup2.Text = "Sample Results";
            // 
            // aItemResult
            // 
            this.aItemResult.Control = this.aResult;
            this.aItemResult.CustomizationFormText = "aItemResult";
            this.aItemResult.Location = new System.Drawing.Point(0, 0);
            this.aItemResult.Name = "aItemResult";
            this.aItemResult.Size = new System.Drawing.Size(544, 170);
            this.aItemResult.Text = "aItemResult";
            this.aItemResult.TextSize = new System.Drawing.Size(0, 0);
            this.aItemResult.TextToControlDistance = 0;
            this.aItemResult.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Pattern List";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(544, 170);
            this.layoutControlGroup3.Text = "Pattern List";
            this.layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Pattern";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemDefaultPattern,
            this.aItemResetPattern,
            this.aItemGenerate,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(268, 151);
            this.layoutControlGroup4.Text = "Pattern";
            // 
            // aItemDefaultPattern
            // 
            this.aItemDefaultPattern.Control = this.aDefaultPattern;
            this.aItemDefaultPattern.CustomizationFormText = "Default";
            this.aItemDefaultPattern.Location = new System.Drawing.Point(0, 0);
            this.aItemDefaultPattern.Name = "aItemDefaultPattern";
            this.aItemDefaultPattern.Size = new System.Drawing.Size(244, 25);
            this.aItemDefaultPattern.Text = "Default";
            this.aItemDefaultPattern.TextSize = new System.Drawing.Size(39, 14);
            // 
            // aItemResetPattern
            // 
            this.aItemResetPattern.Control = this.aResetPattern;
            this.aItemResetPattern.CustomizationFormText = "Reset";
            this.aItemResetPattern.Location = new System.Drawing.Point(0, 25);
            this.aItemResetPattern.Name = "aItemResetPattern";
            this.aItemResetPattern.Size = new System.Drawing.Size(244, 25);
            this.aItemResetPattern.Text = "Reset";
            this.aItemResetPattern.TextSize = new System.Drawing.Size(39, 14);
            // 
            // aItemGenerate
            // 
            this.aItemGenerate.Control = this.aGenerate;
            this.aItemGenerate.CustomizationFormText = "aItemGenerate";
            this.aItemGenerate.Location = new System.Drawing.Point(93, 50);
            this.aItemGenerate.Name = "aItemGenerate";
            this.aItemGenerate.Size = new System.Drawing.Size(151, 56);
            this.aItemGenerate.Text = "aItemGenerate";
            this.aItemGenerate.TextSize = new System.Drawing.Size(0, 0);
            this.aItemGenerate.TextToControlDistance = 0;
            this.aItemGenerate.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(93, 56);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AutoIncrement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "AutoIncrement";
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aResetPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPredefinedPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPredefinedPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPatternDateTimeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPatternNumberDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem aItemPredefinedPattern;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultPattern;
        private DevExpress.XtraLayout.LayoutControlItem aItemResetPattern;
        private DevExpress.XtraEditors.SimpleButton aGenerate;
        private DevExpress.XtraLayout.LayoutControlItem aItemGenerate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl aResult;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem aItemResult;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem aPatternDateTimeDescription;
        private DevExpress.XtraLayout.SimpleLabelItem aPatternNumberDescription;
    }
}
