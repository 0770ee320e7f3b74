using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Dashboard
{
    /// <summary>
    /// A tag of the tag cloud: a clickable label whose font grows with the tag's share of all tags.
    /// </summary>
    public class TagClickItem : LinkLabel
    {
        private readonly Font _BaseFont;

        /// <summary>
        /// An auto-sized link with the hand cursor.
        /// </summary>
        public TagClickItem()
        {
            AutoSize = true;
            LinkBehavior = LinkBehavior.HoverUnderline;
            Cursor = Cursors.Hand;
            _BaseFont = Font;
        }

        /// <summary>
        /// The tag itself.
        /// </summary>
        public string Key { get; set; } = "";

        /// <summary>
        /// The size factor of the font (1 is the normal size).
        /// </summary>
        public decimal Ratio { get; set; } = 1m;

        /// <summary>
        /// Sets the font size from Ratio; the label then sizes itself to its text.
        /// </summary>
        public void RefreshText()
        {
            Font = new Font(_BaseFont.FontFamily, _BaseFont.Size * (float)Math.Max(Ratio, 0.1m), _BaseFont.Style);
        }
    }
}
