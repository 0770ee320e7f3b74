namespace EvlaVia.BookWindows.Layout
{
    partial class LayoutPropertyForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.aLayoutList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.aDescription = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aDescription);
            this.aMainPanel.Controls.Add(this.aLayoutList);
            this.aMainPanel.Controls.Add(this.labelControl2);
            this.aMainPanel.Controls.Add(this.labelControl1);
            this.aMainPanel.Size = new System.Drawing.Size(356, 195);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Layout Name:";
            // 
            // aLayoutList
            // 
            this.aLayoutList.Location = new System.Drawing.Point(127, 19);
            this.aLayoutList.Name = "aLayoutList";
            this.aLayoutList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aLayoutList.Size = new System.Drawing.Size(217, 21);
            this.aLayoutList.TabIndex = 0;
            this.aLayoutList.SelectedValueChanged += new System.EventHandler(this.aLayoutList_SelectedValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(105, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Layout Description:";
            // 
            // aDescription
            // 
            this.aDescription.Location = new System.Drawing.Point(127, 46);
            this.aDescription.Name = "aDescription";
            this.aDescription.Size = new System.Drawing.Size(217, 129);
            this.aDescription.TabIndex = 1;
            // 
            // LayoutPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(356, 235);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LayoutPropertyForm";
            this.SaveButtonVisible = true;
            this.ShowInTaskbar = false;
            this.Text = "Layout";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LayoutPropertyForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            this.aMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit aLayoutList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit aDescription;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
