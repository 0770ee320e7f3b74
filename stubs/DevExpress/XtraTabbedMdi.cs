// Stand-in for DevExpress DevExpress.XtraTabbedMdi (not served here): the tabbed-MDI manager component, holding its parent form.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows the MDI children of MdiParent; here the children keep the plain MDI windows.
    /// </summary>
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer pContainer) { pContainer?.Add(this); }

        /// <summary>The MDI parent form.</summary>
        public Form MdiParent { get; set; }
    }
}
