using EvlaVia.BookWindows.Editor.String;

namespace EvlaVia.BookWindows.BookControl
{
    public partial class FieldControlPage
    {
        /// <summary>
        /// A list editor's options of type T holding the separator and the option entries of pSource (settings saved as plain string-list options).
        /// </summary>
        private static T CopyStringListOptions<T>(StringListEditorOption pSource) where T : StringListEditorOption, new()
        {
            T lResult = new T();
            lResult.Separator = pSource.Separator;
            lResult.Options.AddRange(pSource.Options);
            return lResult;
        }
    }
}
