namespace EvlaVia.BookWindows.Dashboard
{
    partial class DashboardFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.LabelControl aCaption;
        private DevExpress.XtraEditors.SimpleButton aClose;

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
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aClose = new DevExpress.XtraEditors.SimpleButton();
            this.aCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aCaption);
            this.aCommandPanel.Controls.Add(this.aClose);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 0);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(415, 27);
            this.aCommandPanel.TabIndex = 0;
            // 
            // aClose
            // 
            this.aClose.AllowFocus = false;
            this.aClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aClose.Location = new System.Drawing.Point(357, 2);
            this.aClose.Name = "aClose";
            this.aClose.Size = new System.Drawing.Size(55, 23);
            this.aClose.TabIndex = 0;
            this.aClose.TabStop = false;
            this.aClose.Text = "Close";
            this.aClose.Click += new System.EventHandler(this.aClose_Click);
            // 
            // aCaption
            // 
            this.aCaption.Location = new System.Drawing.Point(5, 6);
            this.aCaption.Name = "aCaption";
            this.aCaption.Size = new System.Drawing.Size(41, 14);
            this.aCaption.TabIndex = 1;
            this.aCaption.Text = "Caption";
            // 
            // DashboardFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aCommandPanel);
            this.Name = "DashboardFrame";
            this.Size = new System.Drawing.Size(415, 372);
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.aCommandPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
