/*
 * Enumerates layout arrangements (grid only, card only, top/bottom, left/right) and grid panel
 * visibility as combinable bit flags.
 */
using System;
using System.Windows.Forms;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Layout
{
    public enum LayoutMode
    {
        GridOnly,
        CardOnly,
        TopBottom,
        LeftRight,
    }

    /// <summary>
    /// Each member is a distinct bit, so for example Find | Summary gives 0x11.
    /// </summary>
    [Flags]
    public enum GridPanelVisible
    {
        None = 0,
        Find = 0x01,
        Group = 0x02,
        Filter = 0x04,
        AdFilter = 0x08,
        Summary = 0x10,
    }
}
