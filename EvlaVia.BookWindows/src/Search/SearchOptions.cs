/*
 * Holds the settings of one search as plain public fields: the text, whether to search opened
 * books, my documents or a given path, which value types to match, and whether to show a
 * breakdown.
 */
using System.Windows.Forms;
using EvlaVia.BookWindows.Properties;
using System.Windows.Forms.Layout;
using System.Drawing.Text;
using Common = EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.Search
{
    public class SearchOptions
    {
        public bool SearchMyDocument = false;
        public bool IsUseSearchPath = false;
        public string SearchText = "";
        public bool ShowBreakDown = true;
        public bool SearchStringType = true;
        public bool SearchDateTimeType = true;
        public bool SearchNumberType = true;
        public bool SearchBooleanType = true;
        public bool SearchOpenedBook = true;
        public string SearchPath = "";
    }
}
