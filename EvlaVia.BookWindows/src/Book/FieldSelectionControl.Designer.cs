namespace EvlaVia.BookWindows.Book
{
    partial class FieldSelectionControl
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
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aTableList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemTableList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldList = new EvlaVia.BookWindows.Book.FieldList();
            this.aItemFieldList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aFieldList);
            this.aMainLayout.Controls.Add(this.aTableList);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(499, 320);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTableList,
            this.aItemFieldList});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(499, 320);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aTableList
            // 
            this.aTableList.Location = new System.Drawing.Point(62, 12);
            this.aTableList.Name = "aTableList";
            this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aTableList.Size = new System.Drawing.Size(425, 20);
            this.aTableList.StyleController = this.aMainLayout;
            this.aTableList.TabIndex = 4;
            this.aTableList.SelectedIndexChanged += new System.EventHandler(this.aTableList_SelectedIndexChanged);
            // 
            // aItemTableList
            // 
            this.aItemTableList.Control = this.aTableList;
            this.aItemTableList.CustomizationFormText = "Table";
            this.aItemTableList.Location = new System.Drawing.Point(0, 0);
            this.aItemTableList.Name = "aItemTableList";
            this.aItemTableList.Size = new System.Drawing.Size(479, 24);
            this.aItemTableList.Text = "Table";
            this.aItemTableList.TextSize = new System.Drawing.Size(46, 14);
            // 
            // aFieldList
            // 
            this.aFieldList.AutoIDList = null;
            this.aFieldList.BufferCommandCollection = null;
            this.aFieldList.BufferCommandMode = false;
            this.aFieldList.Caption = null;
            this.aFieldList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldList.FocusedField = null;
            this.aFieldList.FormKey = null;
            this.aFieldList.Image = null;
            this.aFieldList.InfoText = null;
            this.aFieldList.IsLoading = false;
            this.aFieldList.LargeImage = null;
            this.aFieldList.Location = new System.Drawing.Point(12, 54);
            this.aFieldList.Name = "aFieldList";
            this.aFieldList.OwnerForm = null;
            this.aFieldList.PathText = null;
            this.aFieldList.ShowCheckbox = true;
            this.aFieldList.ShowIsNew = false;
            this.aFieldList.Size = new System.Drawing.Size(475, 254);
            this.aFieldList.StatusText = null;
            this.aFieldList.TabIndex = 5;
            this.aFieldList.TitleText = null;
            // 
            // aItemFieldList
            // 
            this.aItemFieldList.Control = this.aFieldList;
            this.aItemFieldList.CustomizationFormText = "Field List";
            this.aItemFieldList.Location = new System.Drawing.Point(0, 24);
            this.aItemFieldList.Name = "aItemFieldList";
            this.aItemFieldList.Size = new System.Drawing.Size(479, 276);
            this.aItemFieldList.Text = "Field List";
            this.aItemFieldList.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemFieldList.TextSize = new System.Drawing.Size(46, 14);
            // 
            // FieldSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "FieldSelectionControl";
            this.Size = new System.Drawing.Size(499, 320);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldList)).EndInit();
            this.ResumeLayout(false);
        }

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private EvlaVia.BookWindows.Book.FieldList aFieldList;
        private DevExpress.XtraEditors.ComboBoxEdit aTableList;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableList;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldList;
    }
}
