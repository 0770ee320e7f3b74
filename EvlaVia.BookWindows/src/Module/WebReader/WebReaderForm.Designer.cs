namespace EvlaVia.BookWindows.Module.WebReader
{
    partial class WebReaderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.aUpload = new DevExpress.XtraEditors.SimpleButton();
            this.aClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // aUpload
            // 
            this.aUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aUpload.Location = new System.Drawing.Point(314, 347);
            this.aUpload.Name = "aUpload";
            this.aUpload.Size = new System.Drawing.Size(98, 27);
            this.aUpload.TabIndex = 4;
            this.aUpload.Text = "Upload";
            this.aUpload.Click += new System.EventHandler(this.aUpload_Click);
            // 
            // aClose
            // 
            this.aClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aClose.Location = new System.Drawing.Point(418, 347);
            this.aClose.Name = "aClose";
            this.aClose.Size = new System.Drawing.Size(98, 27);
            this.aClose.TabIndex = 5;
            this.aClose.Text = "Close";
            this.aClose.Click += new System.EventHandler(this.aClose_Click);
            // 
            // WebReaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(524, 382);
            this.Controls.Add(this.aUpload);
            this.Controls.Add(this.aClose);
            this.MinimizeBox = false;
            this.Name = "WebReaderForm";
            this.Text = "Web Reader";
            this.Load += new System.EventHandler(this.WebReaderForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WebReaderForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton aUpload;
        private DevExpress.XtraEditors.SimpleButton aClose;
    }
}
