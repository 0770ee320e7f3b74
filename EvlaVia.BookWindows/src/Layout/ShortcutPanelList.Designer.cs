#region

using DevExpress.XtraEditors;

#endregion

namespace EvlaVia.BookWindows.Layout {
    public partial class ShortcutPanelList : Base.UserControl {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Name = "ShortcutPanelList";
            Size = new System.Drawing.Size(544, 404);
            ResumeLayout(false);
        }
    }
}
