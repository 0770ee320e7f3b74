/*
 * Builds a user control filled by a navigation-pane bar with four item-less groups: Favorities
 * (active and expanded), Tables, Plug-Ins and Shortcuts. The constructor builds it all through
 * InitializeComponent.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.BookControlExtra {
    public class PlugInPanel : EvlaVia.BookWindows.Base.UserControl {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraNavBar.NavBarControl aMainPanel;
        private DevExpress.XtraNavBar.NavBarGroup aFavoritiesGroup;
        private DevExpress.XtraNavBar.NavBarGroup aTablesGroup;
        private DevExpress.XtraNavBar.NavBarGroup aPlugInsGroup;
        private DevExpress.XtraNavBar.NavBarGroup aShortcutsGroup;

        public PlugInPanel() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the property settings so the bar
        /// applies them in one pass. Drag-drop is turned off on the bar and on each group.
        /// </summary>
        private void InitializeComponent() {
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
			this.aMainPanel.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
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
			this.aMainPanel.Size = new System.Drawing.Size(204, 370);
			this.aMainPanel.TabIndex = 1;
			// 
			// aFavoritiesGroup
			// 
			this.aFavoritiesGroup.Caption = "Favorities";
			this.aFavoritiesGroup.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.aFavoritiesGroup.Expanded = true;
			this.aFavoritiesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
			this.aFavoritiesGroup.Name = "aFavoritiesGroup";
			// 
			// aTablesGroup
			// 
			this.aTablesGroup.Caption = "Tables";
			this.aTablesGroup.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.aTablesGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
			this.aTablesGroup.Name = "aTablesGroup";
			// 
			// aPlugInsGroup
			// 
			this.aPlugInsGroup.Caption = "Plug-Ins";
			this.aPlugInsGroup.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.aPlugInsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
			this.aPlugInsGroup.Name = "aPlugInsGroup";
			// 
			// aShortcutsGroup
			// 
			this.aShortcutsGroup.Caption = "Shortcuts";
			this.aShortcutsGroup.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.aShortcutsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
			this.aShortcutsGroup.Name = "aShortcutsGroup";
			// 
			// PlugInPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.aMainPanel);
			this.Name = "PlugInPanel";
			this.Size = new System.Drawing.Size(204, 370);
			((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
