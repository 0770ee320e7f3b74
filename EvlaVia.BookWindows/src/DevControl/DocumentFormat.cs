/*
 * Converts rich-edit document formats to and from their names, with Html as the fallback in both
 * directions.
 */
using DevExpress.XtraRichEdit;

namespace EvlaVia.BookWindows.DevControl
{
    public static class DocumentFormat
    {
        /// <summary>
        /// Returns the name matching the enum member; any format not listed here comes back as
        /// "Html".
        /// </summary>
        public static string ToString(DevExpress.XtraRichEdit.DocumentFormat pFormat)
        { 
            if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.Html) return "Html";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.Doc) return "Doc";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.Mht) return "Mht";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.OpenDocument) return "OpenDocument";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.OpenXml) return "OpenXml";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.PlainText) return "PlainText";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.Rtf) return "Rtf";
            else if(pFormat == DevExpress.XtraRichEdit.DocumentFormat.WordML) return "WordML";
            else return "Html";
        }

        /// <summary>
        /// Matching is exact and case-sensitive. "Rtf" gives Rtf, but "rtf", an empty string or
        /// null falls through to Html, so unknown text never throws.
        /// </summary>
        public static DevExpress.XtraRichEdit.DocumentFormat FromString(string pValue)
        {
            if (pValue == "Html") return DevExpress.XtraRichEdit.DocumentFormat.Html;
            else if (pValue == "Doc") return DevExpress.XtraRichEdit.DocumentFormat.Doc;
            else if (pValue == "Mht") return DevExpress.XtraRichEdit.DocumentFormat.Mht;
            else if (pValue == "OpenDocument") return DevExpress.XtraRichEdit.DocumentFormat.OpenDocument;
            else if (pValue == "OpenXml") return DevExpress.XtraRichEdit.DocumentFormat.OpenXml;
            else if (pValue == "PlainText") return DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            else if (pValue == "Rtf") return DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            else if (pValue == "WordML") return DevExpress.XtraRichEdit.DocumentFormat.WordML;
            else return DevExpress.XtraRichEdit.DocumentFormat.Html;
        }
    }
}
