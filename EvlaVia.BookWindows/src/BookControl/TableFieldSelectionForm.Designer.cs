namespace EvlaVia.BookWindows.BookControl
{
    partial class TableFieldSelectionForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableFieldSelectionForm));
            this.aTableFieldSelection = new EvlaVia.BookWindows.BookControl.TableFieldSelection();
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aUnselectedAll = new DevExpress.XtraEditors.SimpleButton();
            this.aSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.aImport = new DevExpress.XtraEditors.SimpleButton();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aTableFieldSelection
            // 
            this.aTableFieldSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aTableFieldSelection.Location = new System.Drawing.Point(0, 0);
            this.aTableFieldSelection.Name = "aTableFieldSelection";
            this.aTableFieldSelection.Padding = new System.Windows.Forms.Padding(3);
            this.aTableFieldSelection.Size = new System.Drawing.Size(592, 395);
            this.aTableFieldSelection.TabIndex = 0;
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aUnselectedAll);
            this.aCommandPanel.Controls.Add(this.aSelectAll);
            this.aCommandPanel.Controls.Add(this.aImport);
            this.aCommandPanel.Controls.Add(this.aCancel);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 395);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(592, 33);
            this.aCommandPanel.TabIndex = 1;
            // 
            // aUnselectedAll
            // 
            this.aUnselectedAll.AllowFocus = false;
            this.aUnselectedAll.Location = new System.Drawing.Point(84, 6);
            this.aUnselectedAll.Name = "aUnselectedAll";
            this.aUnselectedAll.Size = new System.Drawing.Size(75, 23);
            this.aUnselectedAll.TabIndex = 1;
            this.aUnselectedAll.TabStop = false;
            this.aUnselectedAll.Text = "Unselect All";
            this.aUnselectedAll.Click += new System.EventHandler(this.aUnselectedAll_Click);
            // 
            // aSelectAll
            // 
            this.aSelectAll.AllowFocus = false;
            this.aSelectAll.Location = new System.Drawing.Point(3, 6);
            this.aSelectAll.Name = "aSelectAll";
            this.aSelectAll.Size = new System.Drawing.Size(75, 23);
            this.aSelectAll.TabIndex = 0;
            this.aSelectAll.TabStop = false;
            this.aSelectAll.Text = "Select All";
            this.aSelectAll.Click += new System.EventHandler(this.aSelectAll_Click);
            // 
            // aImport
            // 
            this.aImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aImport.Location = new System.Drawing.Point(433, 6);
            this.aImport.Name = "aImport";
            this.aImport.Size = new System.Drawing.Size(75, 23);
            this.aImport.TabIndex = 2;
            this.aImport.Text = "Import";
            this.aImport.Click += new System.EventHandler(this.aImport_Click);
            // 
            // aCancel
            // 
            this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(514, 6);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(75, 23);
            this.aCancel.TabIndex = 3;
            this.aCancel.Text = "Cancel";
            // 
            // TableFieldSelectionForm
            // 
            this.AcceptButton = this.aImport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(592, 428);
            this.Controls.Add(this.aTableFieldSelection);
            this.Controls.Add(this.aCommandPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableFieldSelectionForm";
            this.ShowInTaskbar = false;
            this.Text = "Fields Selection";
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TableFieldSelection aTableFieldSelection;
        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aImport;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aUnselectedAll;
        private DevExpress.XtraEditors.SimpleButton aSelectAll;
    }
}
