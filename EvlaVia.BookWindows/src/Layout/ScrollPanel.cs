using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    /// <summary>
    /// A panel that scrolls its content vertically; one wheel notch moves it by OffsetInterval pixels (one row of the item list).
    /// </summary>
    public class ScrollPanel : Panel
    {
        private int _OffsetInterval = 10;

        /// <summary>
        /// Makes the panel with automatic scroll bars.
        /// </summary>
        public ScrollPanel()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// The pixels one scroll step moves (at least 1).
        /// </summary>
        public int OffsetInterval
        {
            get { return _OffsetInterval; }
            set { _OffsetInterval = Math.Max(1, value); }
        }

        /// <summary>
        /// Scrolls by OffsetInterval per wheel notch.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int lSteps = e.Delta / SystemInformation.MouseWheelScrollDelta;
            int lY = -AutoScrollPosition.Y - lSteps * _OffsetInterval;
            AutoScrollPosition = new Point(-AutoScrollPosition.X, Math.Max(0, lY));
        }
    }
}
