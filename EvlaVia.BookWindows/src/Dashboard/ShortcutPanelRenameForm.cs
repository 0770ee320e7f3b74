/*
 * Dialog for entering a shortcut panel title, exposed through PanelTitle. When the base form's
 * save flag is set at closing, a blank or whitespace-only title shows an error and cancels the
 * close, keeping the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Dashboard
{
    public class ShortcutPanelRenameForm : EvlaVia.BookWindows.Base.BaseNormalForm
    {
        private DevExpress.XtraEditors.TextEdit aPanelTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private IContainer components = null;

        public ShortcutPanelRenameForm()
        {
            InitializeComponent();
        }

        [CategoryAttribute("GENERAL")]
        public string PanelTitle
        {
            // Returns the text untrimmed; trimming happens only in the closing check, to test for
            // a blank title.
            get { return aPanelTitle.Text; }
            set { aPanelTitle.Text = value; }
        }



        /// <summary>
        /// IsSave is cleared before validating, so a later close that does not set it again passes
        /// unchecked; a title of only spaces is rejected.
        /// </summary>
        private void ShortcutPanelRenameForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsSave)
            {
                this.IsSave = false;
                if (String.IsNullOrEmpty(aPanelTitle.Text.Trim()))
                {
                    Base.MessageDialog.GetErrorMessageDialog("Please input a panel title!", "", "").ShowDialog();
                    e.Cancel = true;
                }
            }
        }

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
            this.aPanelTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPanelTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aPanelTitle);
            this.aMainPanel.Controls.Add(this.labelControl1);
            this.aMainPanel.Size = new System.Drawing.Size(294, 82);
            // 
            // aPanelTitle
            // 
            this.aPanelTitle.Location = new System.Drawing.Point(92, 18);
            this.aPanelTitle.Name = "aPanelTitle";
            this.aPanelTitle.Size = new System.Drawing.Size(188, 21);
            this.aPanelTitle.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Panel Title";
            // 
            // ShortcutPanelRenameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(294, 122);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortcutPanelRenameForm";
            this.SaveButtonVisible = true;
            this.Text = "Shortcut Panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShortcutPanelRenameForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            this.aMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPanelTitle.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
