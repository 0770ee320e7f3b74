using System.Data;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor
{
    /// <summary>
    /// A detail table shown inside a card: it holds the child rows of the current parent row.
    /// </summary>
    public interface IDetailTable
    {
        /// <summary>
        /// Loads the child rows of the given parent row.
        /// </summary>
        void LoadDetailData(DataRow pParentRow, long pParentAutoID);

        /// <summary>
        /// Reloads the rows, and the columns too when pRefreshStructure is set.
        /// </summary>
        void ReloadData(bool pRefreshStructure = false);

        /// <summary>
        /// Returns the child rows of the given parent row.
        /// </summary>
        DataView GetDataRows(long pParentDataAutoID);

        /// <summary>
        /// Returns the detail table shown.
        /// </summary>
        TableObject GetTableObject();

        /// <summary>
        /// Stores the current layout as the default one.
        /// </summary>
        void SaveDefaultLayout();

        /// <summary>
        /// Restores the default layout.
        /// </summary>
        void LoadDefaultLayout();

        /// <summary>
        /// Drops the edits not yet saved.
        /// </summary>
        void Rollback();
    }
}
