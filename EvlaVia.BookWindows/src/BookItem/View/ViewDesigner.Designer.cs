namespace EvlaVia.BookWindows.BookItem.View
{
    partial class ViewDesigner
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
            this.aFieldViewList = new FieldViewList();
            this.aMainPanel = new DevExpress.XtraEditors.PanelControl();
            this.aName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aFieldViewList
            // 
            this.aFieldViewList.AllowEdit = true;
            this.aFieldViewList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldViewList.Location = new System.Drawing.Point(3, 35);
            this.aFieldViewList.MainTable = null;
            this.aFieldViewList.Name = "aFieldViewList";
            this.aFieldViewList.ShowCheckBox = true;
            this.aFieldViewList.ShowNewIndicator = false;
            this.aFieldViewList.Size = new System.Drawing.Size(728, 363);
            this.aFieldViewList.TabIndex = 1;
            // 
            // aMainPanel
            // 
            this.aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainPanel.Controls.Add(this.aName);
            this.aMainPanel.Controls.Add(this.labelControl1);
            this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMainPanel.Location = new System.Drawing.Point(3, 3);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new System.Drawing.Size(728, 32);
            this.aMainPanel.TabIndex = 0;
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(45, 6);
            this.aName.Name = "aName";
            this.aName.Size = new System.Drawing.Size(265, 20);
            this.aName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Name :";
            // 
            // ViewDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aFieldViewList);
            this.Controls.Add(this.aMainPanel);
            this.Name = "ViewDesigner";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(734, 401);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            this.aMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FieldViewList aFieldViewList;
        private DevExpress.XtraEditors.PanelControl aMainPanel;
        private DevExpress.XtraEditors.TextEdit aName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
