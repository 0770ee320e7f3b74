namespace EvlaVia.BookWindows.BookItem.Schedule
{
    partial class ScheduleOptionsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleOptionsForm));
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aOk = new DevExpress.XtraEditors.SimpleButton();
            this.aScheduleOptions = new ScheduleOptions();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aCancel);
            this.aCommandPanel.Controls.Add(this.aOk);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 437);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(462, 31);
            this.aCommandPanel.TabIndex = 1;
            // 
            // aCancel
            // 
            this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(360, 5);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(99, 22);
            this.aCancel.TabIndex = 1;
            this.aCancel.Text = "Cancel";
            // 
            // aOk
            // 
            this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aOk.Location = new System.Drawing.Point(250, 5);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(99, 22);
            this.aOk.TabIndex = 0;
            this.aOk.Text = "Ok";
            this.aOk.Click += new System.EventHandler(this.aOk_Click);
            // 
            // aScheduleOptions
            // 
            this.aScheduleOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aScheduleOptions.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aScheduleOptions.Location = new System.Drawing.Point(0, 0);
            this.aScheduleOptions.Name = "aScheduleOptions";
            this.aScheduleOptions.Padding = new System.Windows.Forms.Padding(3);
            this.aScheduleOptions.Size = new System.Drawing.Size(462, 437);
            this.aScheduleOptions.TabIndex = 0;
            // 
            // ScheduleOptionsForm
            // 
            this.AcceptButton = this.aOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(462, 468);
            this.Controls.Add(this.aScheduleOptions);
            this.Controls.Add(this.aCommandPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScheduleOptionsForm";
            this.Text = "Schedule Options";
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aOk;
        private ScheduleOptions aScheduleOptions;
    }
}
