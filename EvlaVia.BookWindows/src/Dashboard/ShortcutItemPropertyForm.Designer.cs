namespace EvlaVia.BookWindows.Dashboard
{
    partial class ShortcutItemPropertyForm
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
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aIconPage = new DevExpress.XtraTab.XtraTabPage();
            this.aShortcutItemIcon = new EvlaVia.BookWindows.Dashboard.ShortcutItemIconControl();
            this.aParameterPage = new DevExpress.XtraTab.XtraTabPage();
            this.aShortcutItemParameter = new EvlaVia.BookWindows.Dashboard.ShortcutItemParameterControl();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            this.aTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aIconPage.SuspendLayout();
            this.aParameterPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aMainTab);
            this.aMainPanel.Controls.Add(this.aTitle);
            this.aMainPanel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.aMainPanel.Size = new System.Drawing.Size(381, 356);
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Location = new System.Drawing.Point(5, 27);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aIconPage;
            this.aMainTab.Size = new System.Drawing.Size(371, 329);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aIconPage,
            this.aParameterPage});
            this.aMainTab.TabPageWidth = 100;
            // 
            // aIconPage
            // 
            this.aIconPage.Controls.Add(this.aShortcutItemIcon);
            this.aIconPage.Name = "aIconPage";
            this.aIconPage.Size = new System.Drawing.Size(365, 300);
            this.aIconPage.Text = "Icon";
            // 
            // aShortcutItemIcon
            // 
            this.aShortcutItemIcon.AutoIDList = null;
            this.aShortcutItemIcon.BufferCommandCollection = null;
            this.aShortcutItemIcon.BufferCommandMode = false;
            this.aShortcutItemIcon.Caption = null;
            this.aShortcutItemIcon.DefaultImage = null;
            this.aShortcutItemIcon.DefaultLargeImage = null;
            this.aShortcutItemIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aShortcutItemIcon.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aShortcutItemIcon.FormKey = null;
            this.aShortcutItemIcon.Image = null;
            this.aShortcutItemIcon.InfoText = null;
            this.aShortcutItemIcon.IsLoading = false;
            this.aShortcutItemIcon.LargeImage = null;
            this.aShortcutItemIcon.Location = new System.Drawing.Point(0, 0);
            this.aShortcutItemIcon.Name = "aShortcutItemIcon";
            this.aShortcutItemIcon.OwnerForm = null;
            this.aShortcutItemIcon.PathText = null;
            this.aShortcutItemIcon.Size = new System.Drawing.Size(365, 300);
            this.aShortcutItemIcon.StatusText = null;
            this.aShortcutItemIcon.TabIndex = 0;
            this.aShortcutItemIcon.TitleText = null;
            // 
            // aParameterPage
            // 
            this.aParameterPage.Controls.Add(this.aShortcutItemParameter);
            this.aParameterPage.Controls.Add(this.aMessage);
            this.aParameterPage.Name = "aParameterPage";
            this.aParameterPage.Size = new System.Drawing.Size(365, 300);
            this.aParameterPage.Text = "Parameters";
            // 
            // aShortcutItemParameter
            // 
            this.aShortcutItemParameter.AutoIDList = null;
            this.aShortcutItemParameter.BufferCommandCollection = null;
            this.aShortcutItemParameter.BufferCommandMode = false;
            this.aShortcutItemParameter.Caption = "";
            this.aShortcutItemParameter.CaptionVisible = true;
            this.aShortcutItemParameter.DataFilterVisible = true;
            this.aShortcutItemParameter.Description = "";
            this.aShortcutItemParameter.DescriptionVisible = true;
            this.aShortcutItemParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aShortcutItemParameter.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aShortcutItemParameter.FilterString = "";
            this.aShortcutItemParameter.FormKey = null;
            this.aShortcutItemParameter.Image = null;
            this.aShortcutItemParameter.InfoText = null;
            this.aShortcutItemParameter.IsLoading = false;
            this.aShortcutItemParameter.LargeImage = null;
            this.aShortcutItemParameter.Location = new System.Drawing.Point(0, 24);
            this.aShortcutItemParameter.Name = "aShortcutItemParameter";
            this.aShortcutItemParameter.OwnerForm = null;
            this.aShortcutItemParameter.PathText = null;
            this.aShortcutItemParameter.Size = new System.Drawing.Size(365, 276);
            this.aShortcutItemParameter.StatusText = null;
            this.aShortcutItemParameter.TabIndex = 0;
            this.aShortcutItemParameter.TitleText = null;
            // 
            // aMessage
            // 
            this.aMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.aMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMessage.Location = new System.Drawing.Point(0, 0);
            this.aMessage.Name = "aMessage";
            this.aMessage.Padding = new System.Windows.Forms.Padding(5);
            this.aMessage.Size = new System.Drawing.Size(365, 24);
            this.aMessage.TabIndex = 1;
            this.aMessage.Text = "-";
            this.aMessage.Visible = false;
            // 
            // aTitle
            // 
            this.aTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.aTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.aTitle.Location = new System.Drawing.Point(5, 0);
            this.aTitle.Name = "aTitle";
            this.aTitle.Size = new System.Drawing.Size(371, 27);
            this.aTitle.TabIndex = 2;
            this.aTitle.Text = "Shortcut";
            // 
            // ShortcutItemPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(381, 396);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortcutItemPropertyForm";
            this.SaveButtonVisible = true;
            this.Text = "Shortcut Property";
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aIconPage.ResumeLayout(false);
            this.aParameterPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aIconPage;
        private DevExpress.XtraTab.XtraTabPage aParameterPage;
        private ShortcutItemIconControl aShortcutItemIcon;
        private DevExpress.XtraEditors.LabelControl aTitle;
        private ShortcutItemParameterControl aShortcutItemParameter;
        private DevExpress.XtraEditors.LabelControl aMessage;
    }
}
