namespace EvlaVia.BookWindows.General
{
    partial class PackingControl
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
            this.aProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.aStartPack = new DevExpress.XtraEditors.SimpleButton();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aBookSizeAfter = new DevExpress.XtraEditors.LabelControl();
            this.aBookSize = new DevExpress.XtraEditors.LabelControl();
            this.aBookPath = new DevExpress.XtraEditors.LabelControl();
            this.aBookName = new DevExpress.XtraEditors.LabelControl();
            this.aItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemStartPack = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemBookName = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBookPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBookSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBookSizeAfter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemStartPack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookSizeAfter)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aProgress);
            this.aMainLayout.Controls.Add(this.aStartPack);
            this.aMainLayout.Controls.Add(this.aCancel);
            this.aMainLayout.Controls.Add(this.aBookSizeAfter);
            this.aMainLayout.Controls.Add(this.aBookSize);
            this.aMainLayout.Controls.Add(this.aBookPath);
            this.aMainLayout.Controls.Add(this.aBookName);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCancel,
            this.aItemStartPack});
            this.aMainLayout.IsCustomizationFormShown = false;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(436, 41, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(394, 198);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aProgress
            // 
            this.aProgress.EditValue = 0;
            this.aProgress.Location = new System.Drawing.Point(20, 149);
            this.aProgress.Name = "aProgress";
            this.aProgress.Size = new System.Drawing.Size(354, 18);
            this.aProgress.StyleController = this.aMainLayout;
            this.aProgress.TabIndex = 11;
            // 
            // aStartPack
            // 
            this.aStartPack.Location = new System.Drawing.Point(256, 216);
            this.aStartPack.Name = "aStartPack";
            this.aStartPack.Size = new System.Drawing.Size(126, 22);
            this.aStartPack.StyleController = this.aMainLayout;
            this.aStartPack.TabIndex = 10;
            this.aStartPack.Text = "Start Pack";
            this.aStartPack.Click += new System.EventHandler(this.aStartPack_Click);
            // 
            // aCancel
            // 
            this.aCancel.Location = new System.Drawing.Point(256, 216);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(126, 22);
            this.aCancel.StyleController = this.aMainLayout;
            this.aCancel.TabIndex = 9;
            this.aCancel.Text = "Cancel";
            this.aCancel.Click += new System.EventHandler(this.aCancel_Click);
            // 
            // aBookSizeAfter
            // 
            this.aBookSizeAfter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aBookSizeAfter.Location = new System.Drawing.Point(153, 96);
            this.aBookSizeAfter.Name = "aBookSizeAfter";
            this.aBookSizeAfter.Padding = new System.Windows.Forms.Padding(5);
            this.aBookSizeAfter.Size = new System.Drawing.Size(229, 24);
            this.aBookSizeAfter.StyleController = this.aMainLayout;
            this.aBookSizeAfter.TabIndex = 7;
            this.aBookSizeAfter.Text = "-";
            // 
            // aBookSize
            // 
            this.aBookSize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aBookSize.Location = new System.Drawing.Point(153, 68);
            this.aBookSize.Name = "aBookSize";
            this.aBookSize.Padding = new System.Windows.Forms.Padding(5);
            this.aBookSize.Size = new System.Drawing.Size(229, 24);
            this.aBookSize.StyleController = this.aMainLayout;
            this.aBookSize.TabIndex = 6;
            this.aBookSize.Text = "-";
            // 
            // aBookPath
            // 
            this.aBookPath.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.aBookPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aBookPath.Location = new System.Drawing.Point(153, 40);
            this.aBookPath.Name = "aBookPath";
            this.aBookPath.Padding = new System.Windows.Forms.Padding(5);
            this.aBookPath.Size = new System.Drawing.Size(229, 24);
            this.aBookPath.StyleController = this.aMainLayout;
            this.aBookPath.TabIndex = 5;
            this.aBookPath.Text = "-";
            // 
            // aBookName
            // 
            this.aBookName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aBookName.Location = new System.Drawing.Point(153, 12);
            this.aBookName.Name = "aBookName";
            this.aBookName.Padding = new System.Windows.Forms.Padding(5);
            this.aBookName.Size = new System.Drawing.Size(229, 24);
            this.aBookName.StyleController = this.aMainLayout;
            this.aBookName.TabIndex = 4;
            this.aBookName.Text = "-";
            // 
            // aItemCancel
            // 
            this.aItemCancel.Control = this.aCancel;
            this.aItemCancel.CustomizationFormText = "aItemCancel";
            this.aItemCancel.Location = new System.Drawing.Point(244, 204);
            this.aItemCancel.MaxSize = new System.Drawing.Size(130, 26);
            this.aItemCancel.MinSize = new System.Drawing.Size(130, 26);
            this.aItemCancel.Name = "aItemCancel";
            this.aItemCancel.Size = new System.Drawing.Size(130, 26);
            this.aItemCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemCancel.Text = "aItemCancel";
            this.aItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCancel.TextToControlDistance = 0;
            this.aItemCancel.TextVisible = false;
            // 
            // aItemStartPack
            // 
            this.aItemStartPack.Control = this.aStartPack;
            this.aItemStartPack.CustomizationFormText = "aItemStartPack";
            this.aItemStartPack.Location = new System.Drawing.Point(244, 204);
            this.aItemStartPack.MaxSize = new System.Drawing.Size(130, 26);
            this.aItemStartPack.MinSize = new System.Drawing.Size(130, 26);
            this.aItemStartPack.Name = "aItemStartPack";
            this.aItemStartPack.Size = new System.Drawing.Size(130, 26);
            this.aItemStartPack.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemStartPack.Text = "aItemStartPack";
            this.aItemStartPack.TextSize = new System.Drawing.Size(0, 0);
            this.aItemStartPack.TextToControlDistance = 0;
            this.aItemStartPack.TextVisible = false;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemProgress,
            this.layoutControlGroup1});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(394, 198);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemProgress
            // 
            this.aItemProgress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.aItemProgress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aItemProgress.Control = this.aProgress;
            this.aItemProgress.CustomizationFormText = "Ready";
            this.aItemProgress.Location = new System.Drawing.Point(0, 112);
            this.aItemProgress.Name = "aItemProgress";
            this.aItemProgress.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.aItemProgress.Size = new System.Drawing.Size(374, 66);
            this.aItemProgress.Text = "Ready";
            this.aItemProgress.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemProgress.TextSize = new System.Drawing.Size(33, 14);
            this.aItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemBookName,
            this.aItemBookPath,
            this.aItemBookSize,
            this.aItemBookSizeAfter});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(374, 112);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // aItemBookName
            // 
            this.aItemBookName.Control = this.aBookName;
            this.aItemBookName.CustomizationFormText = "Book Name";
            this.aItemBookName.Location = new System.Drawing.Point(0, 0);
            this.aItemBookName.Name = "aItemBookName";
            this.aItemBookName.Size = new System.Drawing.Size(374, 28);
            this.aItemBookName.Text = "Book Name";
            this.aItemBookName.TextSize = new System.Drawing.Size(137, 14);
            // 
            // aItemBookPath
            // 
            this.aItemBookPath.Control = this.aBookPath;
            this.aItemBookPath.CustomizationFormText = "Book Path";
            this.aItemBookPath.Location = new System.Drawing.Point(0, 28);
            this.aItemBookPath.Name = "aItemBookPath";
            this.aItemBookPath.Size = new System.Drawing.Size(374, 28);
            this.aItemBookPath.Text = "Book Path";
            this.aItemBookPath.TextSize = new System.Drawing.Size(137, 14);
            // 
            // aItemBookSize
            // 
            this.aItemBookSize.Control = this.aBookSize;
            this.aItemBookSize.CustomizationFormText = "Book Size";
            this.aItemBookSize.Location = new System.Drawing.Point(0, 56);
            this.aItemBookSize.Name = "aItemBookSize";
            this.aItemBookSize.Size = new System.Drawing.Size(374, 28);
            this.aItemBookSize.Text = "Book Size";
            this.aItemBookSize.TextSize = new System.Drawing.Size(137, 14);
            // 
            // aItemBookSizeAfter
            // 
            this.aItemBookSizeAfter.Control = this.aBookSizeAfter;
            this.aItemBookSizeAfter.CustomizationFormText = "Book Size (After Pack)";
            this.aItemBookSizeAfter.Location = new System.Drawing.Point(0, 84);
            this.aItemBookSizeAfter.Name = "aItemBookSizeAfter";
            this.aItemBookSizeAfter.Size = new System.Drawing.Size(374, 28);
            this.aItemBookSizeAfter.Text = "Book Size (After Packed)";
            this.aItemBookSizeAfter.TextSize = new System.Drawing.Size(137, 14);
            // 
            // PackingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "PackingControl";
            this.Size = new System.Drawing.Size(394, 198);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemStartPack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookSizeAfter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.LabelControl aBookSize;
        private DevExpress.XtraEditors.LabelControl aBookPath;
        private DevExpress.XtraEditors.LabelControl aBookName;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookName;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookPath;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookSize;
        private DevExpress.XtraEditors.LabelControl aBookSizeAfter;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookSizeAfter;
        private DevExpress.XtraEditors.SimpleButton aStartPack;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraLayout.LayoutControlItem aItemCancel;
        private DevExpress.XtraLayout.LayoutControlItem aItemStartPack;
        private DevExpress.XtraEditors.MarqueeProgressBarControl aProgress;
        private DevExpress.XtraLayout.LayoutControlItem aItemProgress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
