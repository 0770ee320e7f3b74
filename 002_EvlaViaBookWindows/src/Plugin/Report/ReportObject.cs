using System;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookWindows.Plugin.Report
{
    /// <summary>
    /// The report plugin object. No report designer or viewer is in this tree, so it keeps the base
    /// ones (none), and a plugin form opened on it shows nothing.
    /// </summary>
    [Serializable]
    public class ReportObject : BasePluginObject
    {
        /// <summary>
        /// A new report named "New Report".
        /// </summary>
        public ReportObject()
        {
            Caption = "New Report";
            Kind = PluginKind.Report;
        }
    }
}
