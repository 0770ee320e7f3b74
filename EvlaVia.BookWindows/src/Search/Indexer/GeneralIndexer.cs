/*
 * A Windows Forms user control whose constructor only runs the designer setup, which gives it its
 * name, its scaling dimensions and a default size of 275 by 427.
 */
using EvlaVia.BookWindows.Base;
using System.Drawing;

namespace EvlaVia.BookWindows.Search.Indexer
{
    public class GeneralIndexer : UserControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose; when disposing is
            // false, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Layout stays suspended while the properties are set, and ResumeLayout(false) resumes it
        /// without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GeneralIndexer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "GeneralIndexer";
            this.Size = new Size(275, 427);
            this.ResumeLayout(false);
        }
        #endregion

        public GeneralIndexer()
        {
            InitializeComponent();
        }
    }
}
