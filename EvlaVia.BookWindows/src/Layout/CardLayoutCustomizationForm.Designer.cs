namespace EvlaVia.BookWindows.Layout
{
    partial class CardLayoutCustomizationForm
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
            this.hiddenItemsList1 = new DevExpress.XtraLayout.Customization.Controls.HiddenItemsList();
            this.buttonsPanel1 = new DevExpress.XtraLayout.Customization.Controls.ButtonsPanel();
            this.layoutTreeView1 = new DevExpress.XtraLayout.Customization.Controls.LayoutTreeView();
            this.customizationPropertyGrid1 = new DevExpress.XtraLayout.Customization.Controls.CustomizationPropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenItemsList1)).BeginInit();
            this.SuspendLayout();
            // 
            // hiddenItemsList1
            // 
            this.hiddenItemsList1.Location = new System.Drawing.Point(122, 52);
            this.hiddenItemsList1.Name = "hiddenItemsList1";
            this.hiddenItemsList1.Size = new System.Drawing.Size(211, 218);
            // 
            // buttonsPanel1
            // 
            this.buttonsPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonsPanel1.Location = new System.Drawing.Point(0, 0);
            this.buttonsPanel1.Name = "buttonsPanel1";
            this.buttonsPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.buttonsPanel1.Size = new System.Drawing.Size(325, 46);
            // 
            // layoutTreeView1
            // 
            this.layoutTreeView1.Location = new System.Drawing.Point(14, 65);
            this.layoutTreeView1.Name = "layoutTreeView1";
            this.layoutTreeView1.Role = default(DevExpress.XtraLayout.Customization.Controls.TreeViewRoles);
            this.layoutTreeView1.ShowHiddenItemsInTreeView = true;
            this.layoutTreeView1.Size = new System.Drawing.Size(234, 175);
            // 
            // customizationPropertyGrid1
            // 
            this.customizationPropertyGrid1.Location = new System.Drawing.Point(41, 151);
            this.customizationPropertyGrid1.Name = "customizationPropertyGrid1";
            this.customizationPropertyGrid1.Size = new System.Drawing.Size(245, 141);
            // 
            // CardLayoutCustomizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 307);
            this.Controls.Add(this.layoutTreeView1);
            this.Controls.Add(this.hiddenItemsList1);
            this.Controls.Add(this.buttonsPanel1);
            this.Controls.Add(this.customizationPropertyGrid1);
            this.MinimumSize = new System.Drawing.Size(200, 97);
            this.Name = "CardLayoutCustomizationForm";
            this.Text = "CardLayoutCustomizationForm";
            ((System.ComponentModel.ISupportInitialize)(this.hiddenItemsList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.Customization.Controls.HiddenItemsList hiddenItemsList1;
        private DevExpress.XtraLayout.Customization.Controls.ButtonsPanel buttonsPanel1;
        private DevExpress.XtraLayout.Customization.Controls.LayoutTreeView layoutTreeView1;
        private DevExpress.XtraLayout.Customization.Controls.CustomizationPropertyGrid customizationPropertyGrid1;

    }
}
