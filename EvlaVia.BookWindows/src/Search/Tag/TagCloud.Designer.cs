using System.ComponentModel;
namespace EvlaVia.BookWindows.Search.Tag
{
    partial class TagCloud
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TagCloud";
            this.Size = new System.Drawing.Size(472, 374);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TagCloud_Paint);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
