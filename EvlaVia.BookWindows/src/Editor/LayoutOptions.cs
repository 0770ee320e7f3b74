using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Editor
{
    /// <summary>
    /// Serializable so it can be stored along with editor settings. The defaults mean no separate
    /// tab, placed on the left.
    /// </summary>
    [Serializable]
    public class LayoutOptions
    {
        public bool IndividualTab = false;
        public Locations Locations = Locations.Left;

        /// <summary>The caption shows.</summary>
        public bool CaptionVisible = true;

        /// <summary>The size asked for (empty for the layout's own).</summary>
        public Size Size = Size.Empty;

        /// <summary>
        /// The default options.
        /// </summary>
        public LayoutOptions()
        {
        }

        /// <summary>
        /// Options with the given caption place, tab, size and caption visibility.
        /// </summary>
        public LayoutOptions(Locations pLocations, bool pIndividualTab, Size pSize, bool pCaptionVisible)
        {
            Locations = pLocations;
            IndividualTab = pIndividualTab;
            Size = pSize;
            CaptionVisible = pCaptionVisible;
        }
    }
}
