namespace EvlaVia.BookWindows.Book.Lookup
{
    partial class Replacement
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
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aUseReplacement = new DevExpress.XtraEditors.CheckEdit();
            this.aMainGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.aComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemMainGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemUseReplacement = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aUseReplacement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseReplacement)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aUseReplacement);
            this.aMainLayout.Controls.Add(this.aMainGrid);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(400, 394);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aUseReplacement
            // 
            this.aUseReplacement.Location = new System.Drawing.Point(12, 12);
            this.aUseReplacement.Name = "aUseReplacement";
            this.aUseReplacement.Properties.Caption = "Replacement";
            this.aUseReplacement.Size = new System.Drawing.Size(376, 19);
            this.aUseReplacement.StyleController = this.aMainLayout;
            this.aUseReplacement.TabIndex = 5;
            this.aUseReplacement.CheckedChanged += new System.EventHandler(this.aUseReplacement_CheckedChanged);
            // 
            // aMainGrid
            // 
            this.aMainGrid.Location = new System.Drawing.Point(12, 35);
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.OptionsBehavior.ResizeRowHeaders = false;
            this.aMainGrid.RecordWidth = 167;
            this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aComboBoxEdit});
            this.aMainGrid.RowHeaderWidth = 120;
            this.aMainGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1});
            this.aMainGrid.Size = new System.Drawing.Size(376, 347);
            this.aMainGrid.TabIndex = 4;
            // 
            // aComboBoxEdit
            // 
            this.aComboBoxEdit.AutoHeight = false;
            this.aComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aComboBoxEdit.Name = "aComboBoxEdit";
            // 
            // editorRow1
            // 
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "test";
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMainGrid,
            this.aItemUseReplacement});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(400, 394);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemMainGrid
            // 
            this.aItemMainGrid.Control = this.aMainGrid;
            this.aItemMainGrid.CustomizationFormText = "aItemMainGrid";
            this.aItemMainGrid.Location = new System.Drawing.Point(0, 23);
            this.aItemMainGrid.Name = "aItemMainGrid";
            this.aItemMainGrid.Size = new System.Drawing.Size(380, 351);
            this.aItemMainGrid.Text = "aItemMainGrid";
            this.aItemMainGrid.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainGrid.TextToControlDistance = 0;
            this.aItemMainGrid.TextVisible = false;
            // 
            // aItemUseReplacement
            // 
            this.aItemUseReplacement.Control = this.aUseReplacement;
            this.aItemUseReplacement.CustomizationFormText = "Use Replacement";
            this.aItemUseReplacement.Location = new System.Drawing.Point(0, 0);
            this.aItemUseReplacement.Name = "aItemUseReplacement";
            this.aItemUseReplacement.Size = new System.Drawing.Size(380, 23);
            this.aItemUseReplacement.Text = "Use Replacement";
            this.aItemUseReplacement.TextSize = new System.Drawing.Size(0, 0);
            this.aItemUseReplacement.TextToControlDistance = 0;
            this.aItemUseReplacement.TextVisible = false;
            // 
            // Replacement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "Replacement";
            this.Size = new System.Drawing.Size(400, 394);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aUseReplacement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aComboBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseReplacement)).EndInit();
            this.ResumeLayout(false);
        }

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraVerticalGrid.VGridControl aMainGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aComboBoxEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainGrid;
        private DevExpress.XtraEditors.CheckEdit aUseReplacement;
        private DevExpress.XtraLayout.LayoutControlItem aItemUseReplacement;
    }
}
