/*
 * Dashboard panel with no content or behaviour yet; it only builds its designer layout and gives
 * the dashboard a refresh method.
 */
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class RSSReaderPanel : BaseThreadUserControl, IDashboardPanel
    {
        #region Constructor
        public RSSReaderPanel()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Called by the dashboard to refresh the panel; it currently does nothing.
        /// </summary>
        public void RefreshData()
        {
        }
    }
}
