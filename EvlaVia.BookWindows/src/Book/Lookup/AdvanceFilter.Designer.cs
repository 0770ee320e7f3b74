namespace EvlaVia.BookWindows.Book.Lookup
{
    partial class AdvanceFilter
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
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aFilter = new DevExpress.XtraEditors.MemoEdit();
            this.aUseAdvanceFilter = new DevExpress.XtraEditors.CheckEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemUseAdvanceFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemFilter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseAdvanceFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseAdvanceFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aFilter);
            this.aMainLayout.Controls.Add(this.aUseAdvanceFilter);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(497, 156, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(557, 405);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aFilter
            // 
            this.aFilter.Location = new System.Drawing.Point(12, 35);
            this.aFilter.Name = "aFilter";
            this.aFilter.Properties.HideSelection = false;
            this.aFilter.Size = new System.Drawing.Size(533, 358);
            this.aFilter.StyleController = this.aMainLayout;
            this.aFilter.TabIndex = 5;
            // 
            // aUseAdvanceFilter
            // 
            this.aUseAdvanceFilter.Location = new System.Drawing.Point(12, 12);
            this.aUseAdvanceFilter.Name = "aUseAdvanceFilter";
            this.aUseAdvanceFilter.Properties.Caption = "Filter";
            this.aUseAdvanceFilter.Size = new System.Drawing.Size(533, 19);
            this.aUseAdvanceFilter.StyleController = this.aMainLayout;
            this.aUseAdvanceFilter.TabIndex = 4;
            this.aUseAdvanceFilter.CheckedChanged += new System.EventHandler(this.aUseAdvanceFilter_CheckedChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemUseAdvanceFilter,
            this.aItemFilter});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(557, 405);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemUseAdvanceFilter
            // 
            this.aItemUseAdvanceFilter.Control = this.aUseAdvanceFilter;
            this.aItemUseAdvanceFilter.CustomizationFormText = "Use Advance Filter";
            this.aItemUseAdvanceFilter.Location = new System.Drawing.Point(0, 0);
            this.aItemUseAdvanceFilter.Name = "aItemUseAdvanceFilter";
            this.aItemUseAdvanceFilter.Size = new System.Drawing.Size(537, 23);
            this.aItemUseAdvanceFilter.Text = "Use Advance Filter";
            this.aItemUseAdvanceFilter.TextSize = new System.Drawing.Size(0, 0);
            this.aItemUseAdvanceFilter.TextToControlDistance = 0;
            this.aItemUseAdvanceFilter.TextVisible = false;
            // 
            // aItemFilter
            // 
            this.aItemFilter.Control = this.aFilter;
            this.aItemFilter.CustomizationFormText = "Filter";
            this.aItemFilter.Location = new System.Drawing.Point(0, 23);
            this.aItemFilter.Name = "aItemFilter";
            this.aItemFilter.Size = new System.Drawing.Size(537, 362);
            this.aItemFilter.Text = "Filter";
            this.aItemFilter.TextLocation = DevExpress.Utils.Locations.Right;
            this.aItemFilter.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFilter.TextToControlDistance = 0;
            this.aItemFilter.TextVisible = false;
            // 
            // AdvanceFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "AdvanceFilter";
            this.Size = new System.Drawing.Size(557, 405);
            this.TitleText = "Advance Filter";
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseAdvanceFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseAdvanceFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.CheckEdit aUseAdvanceFilter;
        private DevExpress.XtraLayout.LayoutControlItem aItemUseAdvanceFilter;
        private DevExpress.XtraEditors.MemoEdit aFilter;
        private DevExpress.XtraLayout.LayoutControlItem aItemFilter;
    }
}
