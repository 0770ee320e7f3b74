namespace EvlaVia.BookWindows.BookControlExtra
{
    partial class BookPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainPanel = new DevExpress.XtraNavBar.NavBarControl();
            this.aFavoritiesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aTablesGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aPlugInsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aShortcutsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.ActiveGroup = this.aFavoritiesGroup;
            this.aMainPanel.AllowDrop = false;
            this.aMainPanel.ContentButtonHint = null;
            this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainPanel.DragDropFlags = default(DevExpress.XtraNavBar.NavBarDragDrop);
            this.aMainPanel.ExplorerBarGroupInterval = 5;
            this.aMainPanel.ExplorerBarGroupOuterIndent = 5;
            this.aMainPanel.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aFavoritiesGroup,
            this.aTablesGroup,
            this.aPlugInsGroup,
            this.aShortcutsGroup});
            this.aMainPanel.Location = new System.Drawing.Point(0, 0);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.OptionsNavPane.ExpandedWidth = 170;
            this.aMainPanel.OptionsNavPane.ShowExpandButton = false;
            this.aMainPanel.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.aMainPanel.Size = new System.Drawing.Size(170, 288);
            this.aMainPanel.TabIndex = 0;
            // 
            // aFavoritiesGroup
            // 
            this.aFavoritiesGroup.Caption = "Favorities";
            this.aFavoritiesGroup.DragDropFlags = default(DevExpress.XtraNavBar.NavBarDragDrop);
            this.aFavoritiesGroup.Expanded = true;
            this.aFavoritiesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aFavoritiesGroup.Name = "aFavoritiesGroup";
            // 
            // aTablesGroup
            // 
            this.aTablesGroup.Caption = "Tables";
            this.aTablesGroup.DragDropFlags = default(DevExpress.XtraNavBar.NavBarDragDrop);
            this.aTablesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aTablesGroup.Name = "aTablesGroup";
            // 
            // aPlugInsGroup
            // 
            this.aPlugInsGroup.Caption = "Plug-Ins";
            this.aPlugInsGroup.DragDropFlags = default(DevExpress.XtraNavBar.NavBarDragDrop);
            this.aPlugInsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aPlugInsGroup.Name = "aPlugInsGroup";
            // 
            // aShortcutsGroup
            // 
            this.aShortcutsGroup.Caption = "Shortcuts";
            this.aShortcutsGroup.DragDropFlags = default(DevExpress.XtraNavBar.NavBarDragDrop);
            this.aShortcutsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aShortcutsGroup.Name = "aShortcutsGroup";
            this.aShortcutsGroup.Visible = false;
            // 
            // BookPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainPanel);
            this.Name = "BookPanel";
            this.Size = new System.Drawing.Size(170, 288);
            this.Load += new System.EventHandler(this.BookPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl aMainPanel;
        private DevExpress.XtraNavBar.NavBarGroup aTablesGroup;
        private DevExpress.XtraNavBar.NavBarGroup aPlugInsGroup;
        private DevExpress.XtraNavBar.NavBarGroup aFavoritiesGroup;
        private DevExpress.XtraNavBar.NavBarGroup aShortcutsGroup;

    }
}
