/*
 * Stacks top-docked ShortcutPanel controls built from caption and height settings, putting a
 * splitter before each panel after the first. AddShortcutPanel relies on GetPanels to know whether
 * a panel already exists.
 */
#region

using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookWindows.Dashboard;

#endregion

namespace EvlaVia.BookWindows.Layout {
    public partial class ShortcutPanelList {
        #region Constructors

        public ShortcutPanelList() {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void AddShortcutPanel(ShortcutPanel.ShortcutPanelInfo pShortcutPanelInfo) {
            // The first panel gets no splitter, so with three panels added the controls run panel,
            // splitter, panel, splitter, panel.
            if (GetPanels().Count > 0) {
                var lSplitterControl = new SplitterControl();
                lSplitterControl.Dock = DockStyle.Top;
                Controls.Add(lSplitterControl);
            }
            var lShortcutPanel = new ShortcutPanel();
            lShortcutPanel.Caption = pShortcutPanelInfo.Caption;
            lShortcutPanel.Height = pShortcutPanelInfo.Height;
            lShortcutPanel.Dock = DockStyle.Top;
            Controls.Add(lShortcutPanel);
        }

        /// <summary>
        /// Builds a fresh list on each call, in Controls order, skipping the splitters.
        /// </summary>
        public List<ShortcutPanel> GetPanels() {
            var lResult = new List<ShortcutPanel>();
            foreach (Control lControl in Controls) {
                if (lControl is ShortcutPanel) {
                    lResult.Add(lControl as ShortcutPanel);
                }
            }
            return lResult;
        }

        #endregion
    }
}
