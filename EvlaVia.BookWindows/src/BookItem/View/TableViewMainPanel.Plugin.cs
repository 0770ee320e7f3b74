using System.Collections.Generic;
using System.Data;

namespace EvlaVia.BookWindows.BookItem.View
{
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using CoreView = EvlaVia.BookCore.Book.View.View;
    public partial class TableViewMainPanel
    {
        #region IPluginViewer Members

        /// <summary>
        /// Keeps pData and shows the records of the view its data holds, read from the owner book.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            CoreView lView = pData == null ? null : new CoreView().Deserialize(pData.Data) as CoreView;
            if (lView != null && pData.OwnerBook != null && pData.OwnerBook.Tables.ContainsKey(lView.TableView.TableIndex))
            {
                lView.FileFullName = pData.Key;
                lView.TableView.Table = pData.OwnerBook.Tables[lView.TableView.TableIndex];
                using (BookDB lDB = new BookDB(pData.OwnerBook.FileFullName, "", true))
                {
                    Open(EvlaVia.BookCore.VistaDBBook.BookData.ReadTable(lDB, lView, ""), lView);
                }
            }
        }

        /// <summary>
        /// Shows the view's records again, read from the book.
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
            LoadData(pData ?? _BaseData);
        }

        /// <summary>
        /// Renames the shown view.
        /// </summary>
        public void SetNewName(string pName)
        {
            if (_BaseData != null)
            {
                _BaseData.Name = pName;
            }
        }

        /// <summary>
        /// The viewer edits nothing, so it never asks to stay open.
        /// </summary>
        public bool Closing()
        {
            return false;
        }

        #endregion
    }
}
