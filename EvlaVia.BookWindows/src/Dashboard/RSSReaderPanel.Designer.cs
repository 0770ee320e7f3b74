namespace EvlaVia.BookWindows.Dashboard
{
    /// <summary> 
    /// Class RSSReaderPanel.
    /// </summary> 
    partial class RSSReaderPanel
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
        /// Initializes the component.
        /// </summary> 
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RSSReaderPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RSSReaderPanel";
            this.Size = new System.Drawing.Size(429, 306);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
