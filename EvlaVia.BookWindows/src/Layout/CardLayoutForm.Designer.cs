namespace EvlaVia.BookWindows.Layout
{
    partial class CardLayoutForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Size = new System.Drawing.Size(484, 272);
            // 
            // CardLayoutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(484, 312);
            this.CommandPanelVisible = true;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 350);
            this.Name = "CardLayoutForm";
            this.SaveButtonVisible = true;
            this.Text = "CardLayoutForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CardLayoutForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CardLayoutForm_FormClosed);
            this.Shown += new System.EventHandler(this.CardLayoutForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CardLayoutForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
