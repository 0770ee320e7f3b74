namespace EvlaVia.BookWindows.Dashboard
{
    partial class SearchResultPanel
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainGridResult = new EvlaVia.BookWindows.Layout.GridLayoutControl();
            this.aBottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aBottomPanel)).BeginInit();
            this.aBottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainGridResult
            // 
            this.aMainGridResult.BufferCommandCollection = null;
            this.aMainGridResult.BufferCommandMode = false;
            this.aMainGridResult.Caption = null;
            this.aMainGridResult.DataRowMenu = null;
            this.aMainGridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGridResult.FilterInfo = EvlaVia.BookCore.Book.FilterType.Grid | EvlaVia.BookCore.Book.FilterType.Search | EvlaVia.BookCore.Book.FilterType.User;
            this.aMainGridResult.FormKey = null;
            this.aMainGridResult.GroupRowMenu = null;
            this.aMainGridResult.Image = null;
            this.aMainGridResult.InfoText = null;
            this.aMainGridResult.IsLoading = false;
            this.aMainGridResult.LargeImage = null;
            this.aMainGridResult.Location = new System.Drawing.Point(0, 0);
            this.aMainGridResult.Name = "aMainGridResult";
            this.aMainGridResult.OwnerForm = null;
            this.aMainGridResult.PanelVisible = EvlaVia.BookWindows.Layout.GridPanelVisible.None;
            this.aMainGridResult.PathText = null;
            this.aMainGridResult.ShowFilterButton = true;
            this.aMainGridResult.Size = new System.Drawing.Size(469, 314);
            this.aMainGridResult.StatusText = null;
            this.aMainGridResult.TabIndex = 0;
            this.aMainGridResult.TitleText = null;
            this.aMainGridResult.KeyPressEnter += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.aMainGridResult_KeyPressEnter);
            this.aMainGridResult.DoubleClick += new System.EventHandler(this.aMainGridResult_DoubleClick);
            // 
            // aBottomPanel
            // 
            this.aBottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aBottomPanel.Controls.Add(this.aMessage);
            this.aBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aBottomPanel.Location = new System.Drawing.Point(0, 314);
            this.aBottomPanel.Name = "aBottomPanel";
            this.aBottomPanel.Size = new System.Drawing.Size(469, 24);
            this.aBottomPanel.TabIndex = 1;
            // 
            // aMessage
            // 
            this.aMessage.Location = new System.Drawing.Point(5, 4);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(4, 14);
            this.aMessage.TabIndex = 0;
            this.aMessage.Text = "-";
            // 
            // SearchResultPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainGridResult);
            this.Controls.Add(this.aBottomPanel);
            this.Name = "SearchResultPanel";
            this.Size = new System.Drawing.Size(469, 338);
            ((System.ComponentModel.ISupportInitialize)(this.aBottomPanel)).EndInit();
            this.aBottomPanel.ResumeLayout(false);
            this.aBottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Layout.GridLayoutControl aMainGridResult;
        private DevExpress.XtraEditors.PanelControl aBottomPanel;
        private DevExpress.XtraEditors.LabelControl aMessage;
    }
}
