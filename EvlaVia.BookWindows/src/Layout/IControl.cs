/*
 * Layout contract that adds selection notifications and a layout refresh to ILayoutBase.
 */
namespace EvlaVia.BookWindows.Layout
{
    public interface IControl : ILayoutBase
    {
        void Selected();
        void Unselected();

        void RefreshLayout();
    }
}
