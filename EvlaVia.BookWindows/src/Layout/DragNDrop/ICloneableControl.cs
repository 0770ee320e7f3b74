/*
 * Generic contract for objects that produce a copy of type T.
 */
namespace EvlaVia.BookWindows.Layout.DragNDrop
{
    public interface ICloneableControl<T>
    {
        T Clone();
    }
}
