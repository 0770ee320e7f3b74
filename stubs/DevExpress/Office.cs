// Stand-in for DevExpress DevExpress.Office and DevExpress.Office.Utils (not served here): document units and their conversion.
namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.Office.Utils
{
    /// <summary>
    /// Conversions between document units (1/300 inch) and points or pixels.
    /// </summary>
    public static class Units
    {
        /// <summary>Document units to points.</summary>
        public static float DocumentsToPointsF(float pValue) { return pValue * 72f / 300f; }

        /// <summary>Document units to pixels at a resolution.</summary>
        public static int DocumentsToPixels(int pValue, float pDpi) { return (int)System.Math.Round(pValue * pDpi / 300f); }
    }
}
