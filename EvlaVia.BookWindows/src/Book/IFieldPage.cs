using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>
    /// A page of the field property panel: it shows one field and reports the edits made to it.
    /// </summary>
    public interface IFieldPage
    {
        /// <summary>
        /// Raised after the page has written an edit into the field.
        /// </summary>
        event EventHandler FieldChanged;

        /// <summary>
        /// Raised before an edit is written, so that a handler can cancel it.
        /// </summary>
        event EventHandler<FieldChangingArgs> FieldChanging;

        /// <summary>
        /// Shows the given field (null clears the page).
        /// </summary>
        void LoadFieldObject(FieldObject pFieldObject);

        /// <summary>
        /// Shows the current field again.
        /// </summary>
        void ReloadFieldObject();
    }
}
