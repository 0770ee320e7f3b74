namespace EvlaVia.BookWindows.Book
{
    partial class BookInfoPanel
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
            this.aMainGroup = new DevExpress.XtraEditors.GroupControl();
            this.aCaption = new DevExpress.XtraEditors.LabelControl();
            this.aFooter = new DevExpress.XtraEditors.LabelControl();
            this.aImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGroup)).BeginInit();
            this.aMainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainGroup
            // 
            this.aMainGroup.CaptionImage = global::EvlaVia.BookWindows.Properties.Resources.close_all_16;
            this.aMainGroup.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.aMainGroup.CaptionImagePadding = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.aMainGroup.Controls.Add(this.aCaption);
            this.aMainGroup.Controls.Add(this.aFooter);
            this.aMainGroup.Controls.Add(this.aImage);
            this.aMainGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainGroup.Name = "aMainGroup";
            this.aMainGroup.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.aMainGroup.Size = new System.Drawing.Size(226, 104);
            this.aMainGroup.TabIndex = 4;
            this.aMainGroup.Text = "Book Name";
            // 
            // aCaption
            // 
            this.aCaption.AllowDrop = true;
            this.aCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.aCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aCaption.Location = new System.Drawing.Point(63, 35);
            this.aCaption.Name = "aCaption";
            this.aCaption.Padding = new System.Windows.Forms.Padding(5);
            this.aCaption.Size = new System.Drawing.Size(161, 38);
            this.aCaption.TabIndex = 2;
            this.aCaption.Text = "Line 1\r\nLine 2";
            // 
            // aFooter
            // 
            this.aFooter.AllowDrop = true;
            this.aFooter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.aFooter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aFooter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.aFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aFooter.Location = new System.Drawing.Point(63, 73);
            this.aFooter.Name = "aFooter";
            this.aFooter.Padding = new System.Windows.Forms.Padding(5);
            this.aFooter.Size = new System.Drawing.Size(161, 24);
            this.aFooter.TabIndex = 4;
            this.aFooter.Text = "By Jordan";
            // 
            // aImage
            // 
            this.aImage.AllowDrop = true;
            this.aImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.aImage.Location = new System.Drawing.Point(2, 35);
            this.aImage.Name = "aImage";
            this.aImage.Properties.AllowFocused = false;
            this.aImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aImage.Properties.Appearance.Options.UseBackColor = true;
            this.aImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aImage.Properties.NullText = " ";
            this.aImage.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.aImage.Properties.ShowMenu = false;
            this.aImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.aImage.Size = new System.Drawing.Size(61, 62);
            this.aImage.TabIndex = 3;
            // 
            // BookInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainGroup);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "BookInfoPanel";
            this.Size = new System.Drawing.Size(226, 104);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGroup)).EndInit();
            this.aMainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl aCaption;
        private DevExpress.XtraEditors.PictureEdit aImage;
        private DevExpress.XtraEditors.GroupControl aMainGroup;
        private DevExpress.XtraEditors.LabelControl aFooter;
    }
}
