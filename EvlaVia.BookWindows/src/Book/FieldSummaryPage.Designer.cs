namespace EvlaVia.BookWindows.Book {
    partial class FieldSummaryPage {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit aAggregate;
        private DevExpress.XtraEditors.ComboBoxEdit aField;
        private DevExpress.XtraEditors.ComboBoxEdit aDetailTable;
        private DevExpress.XtraEditors.CheckEdit aUseSummary;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aAggregate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aDetailTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aUseSummary = new DevExpress.XtraEditors.CheckEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemDetailTable = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemField = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemAggregate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemUseSummary = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aAggregate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAggregate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aAggregate);
            this.aMainLayout.Controls.Add(this.aField);
            this.aMainLayout.Controls.Add(this.aDetailTable);
            this.aMainLayout.Controls.Add(this.aUseSummary);

            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
new System.Nullable<System.Drawing.Rectangle>(new System.Drawing.Rectangle(568, 239, 314, 350));
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(307, 341);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aAggregate
            // 
            this.aAggregate.Enabled = false;
            this.aAggregate.Location = new System.Drawing.Point(116, 85);
            this.aAggregate.Name = "aAggregate";
            this.aAggregate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aAggregate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aAggregate.Size = new System.Drawing.Size(179, 21);
            this.aAggregate.StyleController = this.aMainLayout;
            this.aAggregate.TabIndex = 7;
            this.aAggregate.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aAggregate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aField
            // 
            this.aField.Enabled = false;
            this.aField.Location = new System.Drawing.Point(116, 60);
            this.aField.Name = "aField";
            this.aField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aField.Size = new System.Drawing.Size(179, 21);
            this.aField.StyleController = this.aMainLayout;
            this.aField.TabIndex = 6;
            this.aField.SelectedIndexChanged += new System.EventHandler(this.aField_SelectedIndexChanged);
            this.aField.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aField.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aDetailTable
            // 
            this.aDetailTable.Enabled = false;
            this.aDetailTable.Location = new System.Drawing.Point(116, 35);
            this.aDetailTable.Name = "aDetailTable";
            this.aDetailTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDetailTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aDetailTable.Size = new System.Drawing.Size(179, 21);
            this.aDetailTable.StyleController = this.aMainLayout;
            this.aDetailTable.TabIndex = 5;
            this.aDetailTable.SelectedIndexChanged += new System.EventHandler(this.aDetailTable_SelectedIndexChanged);
            this.aDetailTable.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aDetailTable.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aUseSummary
            // 
            this.aUseSummary.AutoSizeInLayoutControl = true;
            this.aUseSummary.Location = new System.Drawing.Point(12, 12);
            this.aUseSummary.Name = "aUseSummary";
            this.aUseSummary.Properties.Caption = "Summary";
            this.aUseSummary.Size = new System.Drawing.Size(73, 19);
            this.aUseSummary.StyleController = this.aMainLayout;
            this.aUseSummary.TabIndex = 4;
            this.aUseSummary.CheckedChanged += new System.EventHandler(this.aUseSummary_CheckedChanged);
            this.aUseSummary.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aUseSummary.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "aMainLayoutGroup";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemDetailTable,
            this.aItemField,
            this.aItemAggregate,
            this.emptySpaceItem1,
            this.aItemUseSummary});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.OptionsItemText.TextToControlDistance = 10;
            this.aMainLayoutGroup.Size = new System.Drawing.Size(307, 341);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemDetailTable
            // 
            this.aItemDetailTable.Control = this.aDetailTable;
            this.aItemDetailTable.CustomizationFormText = "Detail Table";
            this.aItemDetailTable.Location = new System.Drawing.Point(30, 23);
            this.aItemDetailTable.Name = "aItemDetailTable";
            this.aItemDetailTable.Size = new System.Drawing.Size(257, 25);
            this.aItemDetailTable.Text = "Detail Table";
            this.aItemDetailTable.TextSize = new System.Drawing.Size(64, 14);
            // 
            // aItemField
            // 
            this.aItemField.Control = this.aField;
            this.aItemField.CustomizationFormText = "Field";
            this.aItemField.Location = new System.Drawing.Point(30, 48);
            this.aItemField.Name = "aItemField";
            this.aItemField.Size = new System.Drawing.Size(257, 25);
            this.aItemField.Text = "Field";
            this.aItemField.TextSize = new System.Drawing.Size(64, 14);
            // 
            // aItemAggregate
            // 
            this.aItemAggregate.Control = this.aAggregate;
            this.aItemAggregate.CustomizationFormText = "Aggregate";
            this.aItemAggregate.Location = new System.Drawing.Point(30, 73);
            this.aItemAggregate.Name = "aItemAggregate";
            this.aItemAggregate.Size = new System.Drawing.Size(257, 248);
            this.aItemAggregate.Text = "Aggregate";
            this.aItemAggregate.TextSize = new System.Drawing.Size(64, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(30, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(30, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(30, 298);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemUseSummary
            // 
            this.aItemUseSummary.Control = this.aUseSummary;
            this.aItemUseSummary.CustomizationFormText = "Summary";
            this.aItemUseSummary.Location = new System.Drawing.Point(0, 0);
            this.aItemUseSummary.Name = "aItemUseSummary";
            this.aItemUseSummary.Size = new System.Drawing.Size(287, 23);
            this.aItemUseSummary.Text = "Summary";
            this.aItemUseSummary.TextSize = new System.Drawing.Size(0, 0);
            this.aItemUseSummary.TextToControlDistance = 0;
            this.aItemUseSummary.TextVisible = false;
            // 
            // FieldSummaryPage
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "FieldSummaryPage";
            this.Size = new System.Drawing.Size(307, 341);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aAggregate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAggregate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemUseSummary;
        private DevExpress.XtraLayout.LayoutControlItem aItemDetailTable;
        private DevExpress.XtraLayout.LayoutControlItem aItemField;
        private DevExpress.XtraLayout.LayoutControlItem aItemAggregate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
