/*
 * Three explicitly numbered display modes: both views, browse only or card only.
 */
namespace EvlaVia.BookWindows.Layout
{
    public enum LayoutMode
    {
        Both = 0,
        BrowseOnly = 1,
        CardOnly = 2
    }
}
