namespace EvlaVia.BookWindows.Layout
{
    partial class TrashCan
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TrashCan
            // 
            this.AllowDrop = true;
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TrashCan";
            this.Size = new System.Drawing.Size(65, 55);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TrashCan_Paint);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.TrashCan_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrashCan_DragDrop);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrashCan_MouseDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
