namespace EvlaVia.BookWindows.Plugin.Mail
{
    partial class MailProgressControl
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
            this.aMainProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // aMainProgress
            // 
            this.aMainProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aMainProgress.Appearance.Options.UseBackColor = true;
            this.aMainProgress.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.aMainProgress.AppearanceCaption.Options.UseFont = true;
            this.aMainProgress.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.aMainProgress.AppearanceDescription.Options.UseFont = true;
            this.aMainProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainProgress.Location = new System.Drawing.Point(5, 5);
            this.aMainProgress.Name = "aMainProgress";
            this.aMainProgress.Size = new System.Drawing.Size(220, 90);
            this.aMainProgress.TabIndex = 2;
            this.aMainProgress.Text = "progressPanel1";
            // 
            // MailProgressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainProgress);
            this.Name = "MailProgressControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(230, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWaitForm.ProgressPanel aMainProgress;
    }
}
