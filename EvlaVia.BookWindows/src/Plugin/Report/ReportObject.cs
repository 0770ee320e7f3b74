using System;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.BookItem.Report;

namespace EvlaVia.BookWindows.Plugin.Report
{
    /// <summary>
    /// The report plugin object. It is designed and shown by the program's report designer and
    /// viewer (BookItem.Report), which print the table's default report.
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

        /// <summary>
        /// A new report designer.
        /// </summary>
        public override IPluginDesigner GetDesigner()
        {
            return new ReportDesigner();
        }

        /// <summary>
        /// A new report viewer.
        /// </summary>
        public override IPluginViewer GetViewer()
        {
            return new ReportViewer();
        }
    }
}
