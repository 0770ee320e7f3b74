namespace EvlaVia.BookWindows.Utils
{
    partial class ProgressBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBox));
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aTitle = new DevExpress.XtraEditors.LabelControl();
            this.aProgressMarquee = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.aDescription = new DevExpress.XtraEditors.LabelControl();
            this.aMainGroupPanel = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.aProgressMarquee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGroupPanel)).BeginInit();
            this.aMainGroupPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aCancel
            // 
            this.aCancel.Location = new System.Drawing.Point(270, 89);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(75, 23);
            this.aCancel.TabIndex = 0;
            this.aCancel.Text = "Cancel";
            this.aCancel.Click += new System.EventHandler(this.aCancel_Click);
            // 
            // aTitle
            // 
            this.aTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aTitle.Appearance.Options.UseFont = true;
            this.aTitle.Location = new System.Drawing.Point(16, 39);
            this.aTitle.Name = "aTitle";
            this.aTitle.Size = new System.Drawing.Size(25, 13);
            this.aTitle.TabIndex = 1;
            this.aTitle.Text = "Title";
            // 
            // aProgressMarquee
            // 
            this.aProgressMarquee.EditValue = 0;
            this.aProgressMarquee.Location = new System.Drawing.Point(16, 89);
            this.aProgressMarquee.Name = "aProgressMarquee";
            this.aProgressMarquee.Size = new System.Drawing.Size(245, 23);
            this.aProgressMarquee.TabIndex = 2;
            // 
            // aDescription
            // 
            this.aDescription.Appearance.Options.UseTextOptions = true;
            this.aDescription.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.aDescription.AutoEllipsis = true;
            this.aDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aDescription.Location = new System.Drawing.Point(16, 59);
            this.aDescription.Name = "aDescription";
            this.aDescription.Size = new System.Drawing.Size(329, 20);
            this.aDescription.TabIndex = 3;
            this.aDescription.Text = "Description";
            // 
            // aMainGroupPanel
            // 
            this.aMainGroupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainGroupPanel.AppearanceCaption.Options.UseFont = true;
            this.aMainGroupPanel.Controls.Add(this.aTitle);
            this.aMainGroupPanel.Controls.Add(this.aDescription);
            this.aMainGroupPanel.Controls.Add(this.aCancel);
            this.aMainGroupPanel.Controls.Add(this.aProgressMarquee);
            this.aMainGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGroupPanel.Location = new System.Drawing.Point(0, 0);
            this.aMainGroupPanel.Name = "aMainGroupPanel";
            this.aMainGroupPanel.Size = new System.Drawing.Size(357, 125);
            this.aMainGroupPanel.TabIndex = 0;
            this.aMainGroupPanel.Text = "es-Builder";
            // 
            // ProgressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(357, 125);
            this.ControlBox = false;
            this.Controls.Add(this.aMainGroupPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBox";
            this.ShowInTaskbar = false;
            this.Text = "es-Builder";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.aProgressMarquee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGroupPanel)).EndInit();
            this.aMainGroupPanel.ResumeLayout(false);
            this.aMainGroupPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.LabelControl aTitle;
        private DevExpress.XtraEditors.MarqueeProgressBarControl aProgressMarquee;
        private DevExpress.XtraEditors.LabelControl aDescription;
        private DevExpress.XtraEditors.GroupControl aMainGroupPanel;
    }
}
