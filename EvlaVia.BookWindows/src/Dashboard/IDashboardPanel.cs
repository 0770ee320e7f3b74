namespace EvlaVia.BookWindows.Dashboard
{
    /// <summary>
    /// A panel shown on the dashboard, which reloads what it shows on request.
    /// </summary>
    public interface IDashboardPanel
    {
        /// <summary>
        /// Reloads the panel's content from its source.
        /// </summary>
        void RefreshData();
    }
}
