/*
 * Contract for a dashboard plugin that is set up from a plugin object, loads and refreshes data,
 * has a filter string and closes.
 */
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookCore.Book.Plugin
{
    public interface IPluginDashboard
    {
        void InitDashboard( BasePluginObject pPluginObject );

        void StartLoadData();

        void RefreshData();

        void CloseDashboard();

        string DataFilter { get; set; }
    }
}
