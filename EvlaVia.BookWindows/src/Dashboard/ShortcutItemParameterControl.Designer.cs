namespace EvlaVia.BookWindows.Dashboard
{
    partial class ShortcutItemParameterControl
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aDescription = new DevExpress.XtraEditors.TextEdit();
            this.aCaption = new DevExpress.XtraEditors.TextEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFilter = new DevExpress.XtraEditors.ButtonEdit();
            this.aItemFilter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aFilter);
            this.aMainLayout.Controls.Add(this.aDescription);
            this.aMainLayout.Controls.Add(this.aCaption);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(442, 288);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aDescription
            // 
            this.aDescription.Location = new System.Drawing.Point(76, 37);
            this.aDescription.Name = "aDescription";
            this.aDescription.Size = new System.Drawing.Size(354, 21);
            this.aDescription.StyleController = this.aMainLayout;
            this.aDescription.TabIndex = 5;
            // 
            // aCaption
            // 
            this.aCaption.Location = new System.Drawing.Point(76, 12);
            this.aCaption.Name = "aCaption";
            this.aCaption.Size = new System.Drawing.Size(354, 21);
            this.aCaption.StyleController = this.aMainLayout;
            this.aCaption.TabIndex = 4;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "aMainLayoutGroup";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaption,
            this.aItemDescription,
            this.aItemFilter});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(442, 288);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemCaption
            // 
            this.aItemCaption.Control = this.aCaption;
            this.aItemCaption.CustomizationFormText = "Caption";
            this.aItemCaption.Location = new System.Drawing.Point(0, 0);
            this.aItemCaption.Name = "aItemCaption";
            this.aItemCaption.Size = new System.Drawing.Size(422, 25);
            this.aItemCaption.Text = "Caption";
            this.aItemCaption.TextSize = new System.Drawing.Size(60, 14);
            // 
            // aItemDescription
            // 
            this.aItemDescription.Control = this.aDescription;
            this.aItemDescription.CustomizationFormText = "Description";
            this.aItemDescription.Location = new System.Drawing.Point(0, 25);
            this.aItemDescription.Name = "aItemDescription";
            this.aItemDescription.Size = new System.Drawing.Size(422, 25);
            this.aItemDescription.Text = "Description";
            this.aItemDescription.TextSize = new System.Drawing.Size(60, 14);
            // 
            // aFilter
            // 
            this.aFilter.Location = new System.Drawing.Point(76, 62);
            this.aFilter.Name = "aFilter";
            this.aFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aFilter.Size = new System.Drawing.Size(354, 21);
            this.aFilter.StyleController = this.aMainLayout;
            this.aFilter.TabIndex = 6;
            this.aFilter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aFilter_ButtonClick);
            // 
            // aItemFilter
            // 
            this.aItemFilter.Control = this.aFilter;
            this.aItemFilter.CustomizationFormText = "Data Filter";
            this.aItemFilter.Location = new System.Drawing.Point(0, 50);
            this.aItemFilter.Name = "aItemFilter";
            this.aItemFilter.Size = new System.Drawing.Size(422, 218);
            this.aItemFilter.Text = "Data Filter";
            this.aItemFilter.TextSize = new System.Drawing.Size(60, 14);
            // 
            // ShortcutItemParameterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "ShortcutItemParameterControl";
            this.Size = new System.Drawing.Size(442, 288);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.TextEdit aDescription;
        private DevExpress.XtraEditors.TextEdit aCaption;
        private DevExpress.XtraLayout.LayoutControlItem aItemCaption;
        private DevExpress.XtraLayout.LayoutControlItem aItemDescription;
        private DevExpress.XtraEditors.ButtonEdit aFilter;
        private DevExpress.XtraLayout.LayoutControlItem aItemFilter;
    }
}
