namespace EvlaVia.BookWindows.BookItem
{
    partial class BookItemNameForm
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
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aOk = new DevExpress.XtraEditors.SimpleButton();
            this.aName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aCancel);
            this.aCommandPanel.Controls.Add(this.aOk);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 83);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(292, 33);
            this.aCommandPanel.TabIndex = 5;
            // 
            // aCancel
            // 
            this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(185, 5);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(99, 22);
            this.aCancel.TabIndex = 1;
            this.aCancel.Text = "Cancel";
            // 
            // aOk
            // 
            this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aOk.Location = new System.Drawing.Point(80, 5);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(99, 22);
            this.aOk.TabIndex = 0;
            this.aOk.Text = "Ok";
            this.aOk.Click += new System.EventHandler(this.aOk_Click);
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(52, 19);
            this.aName.Name = "aName";
            this.aName.Properties.MaxLength = 100;
            this.aName.Size = new System.Drawing.Size(218, 20);
            this.aName.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Name :";
            // 
            // BookItemNameForm
            // 
            this.AcceptButton = this.aOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(292, 116);
            this.Controls.Add(this.aCommandPanel);
            this.Controls.Add(this.aName);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BookItemNameForm";
            this.Text = "Name";
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aOk;
        private DevExpress.XtraEditors.TextEdit aName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
