// Stand-in for DevExpress DevExpress.Utils.Drawing, DevExpress.Utils.Paint and DevExpress.Utils.Controls (not served here): a graphics wrapper for custom-draw events, plain GDI+ text drawing.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// The Graphics of a custom-draw event.
    /// </summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics pGraphics) { Graphics = pGraphics; }

        public Graphics Graphics { get; private set; }

        /// <summary>The Graphics belongs to the paint event; nothing is released here.</summary>
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Paint
{
    using DevExpress.Utils.Drawing;

    /// <summary>
    /// Text painting helpers.
    /// </summary>
    public class XPaint
    {
        private static readonly XPaint _Graphics = new XPaint();

        /// <summary>The shared painter.</summary>
        public static XPaint Graphics { get { return _Graphics; } }

        /// <summary>
        /// Draws a text in the appearance's font and colour pForeColor, the part of pMatchedText's length from pStartIndex in pHighlightColor (reversed when pInvert).
        /// </summary>
        public void DrawMultiColorString(GraphicsCache pCache, Rectangle pBounds, string pText, string pMatchedText, AppearanceObject pAppearance, Color pForeColor, Color pHighlightColor, bool pInvert, int pStartIndex)
        {
            if (pCache == null || string.IsNullOrEmpty(pText)) return;
            Font _Font = pAppearance != null ? pAppearance.Font : System.Windows.Forms.Control.DefaultFont;
            int _Start = Math.Max(0, Math.Min(pStartIndex, pText.Length));
            int _Length = Math.Min((pMatchedText ?? string.Empty).Length, pText.Length - _Start);
            string[] _Parts = { pText.Substring(0, _Start), pText.Substring(_Start, _Length), pText.Substring(_Start + _Length) };
            Color[] _Colors = pInvert ? new[] { pHighlightColor, pForeColor, pHighlightColor } : new[] { pForeColor, pHighlightColor, pForeColor };
            using (StringFormat _Format = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                _Format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
                float _X = pBounds.X;
                for (int i = 0; i < _Parts.Length; i++)
                {
                    if (_Parts[i].Length == 0) continue;
                    using (SolidBrush _Brush = new SolidBrush(_Colors[i]))
                    {
                        pCache.Graphics.DrawString(_Parts[i], _Font, _Brush, new RectangleF(_X, pBounds.Y, Math.Max(0, pBounds.Right - _X), pBounds.Height), _Format);
                    }
                    _X += pCache.Graphics.MeasureString(_Parts[i], _Font, PointF.Empty, _Format).Width;
                }
            }
        }
    }
}

namespace DevExpress.Utils.Controls
{
    /// <summary>
    /// A control that tells a layout host its size limits and when they change.
    /// </summary>
    public interface IXtraResizableControl
    {
        event EventHandler Changed;
        bool IsCaptionVisible { get; }
        Size MinSize { get; }
        Size MaxSize { get; }
    }
}
