using System;
using System.ComponentModel;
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
    }
}
