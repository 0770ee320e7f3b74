namespace EvlaVia.BookWindows.Editor.Image
{
    partial class GalleryPropertiesForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalleryPropertiesForm));
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aOk = new DevExpress.XtraEditors.SimpleButton();
            this.aName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aCancel);
            this.aCommandPanel.Controls.Add(this.aOk);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 95);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(318, 33);
            this.aCommandPanel.TabIndex = 2;
            // 
            // aCancel
            // 
            this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(211, 5);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(99, 22);
            this.aCancel.TabIndex = 1;
            this.aCancel.Text = "Cancel";
            // 
            // aOk
            // 
            this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aOk.Location = new System.Drawing.Point(106, 5);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(99, 22);
            this.aOk.TabIndex = 0;
            this.aOk.Text = "Ok";
            this.aOk.Click += new System.EventHandler(this.aOk_Click);
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(90, 17);
            this.aName.Name = "aName";
            this.aName.Properties.MaxLength = 100;
            this.aName.Size = new System.Drawing.Size(193, 20);
            this.aName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Picture Name :";
            // 
            // GalleryPropertiesForm
            // 
            this.AcceptButton = this.aOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(318, 128);
            this.Controls.Add(this.aCommandPanel);
            this.Controls.Add(this.aName);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GalleryPropertiesForm";
            this.Text = "Gallery Properties";
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aOk;
        private DevExpress.XtraEditors.TextEdit aName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
