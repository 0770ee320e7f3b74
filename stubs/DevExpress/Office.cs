// Stand-in for DevExpress DevExpress.Office and DevExpress.Office.Utils (not served here): document units; the project imports the conversions namespace and calls none of it.
namespace DevExpress.Office
{
    /// <summary>Units of a document (the project imports this namespace and calls nothing else of it).</summary>
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.Office.Utils
{
    /// <summary>
    /// Conversions between document units (the project imports this namespace and calls nothing else of it).
    /// </summary>
    public static class Units
    {
    }
}
