using System.Collections.Generic;

namespace EvlaVia.BookWindows.BookItem.View
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using CoreView = EvlaVia.BookCore.Book.View.View;
    public partial class ViewDesigner
    {
        #region IPluginDesigner Members

        /// <summary>
        /// Keeps pData and opens the view its data holds, bound to the owner book's table of that view.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            CoreView lView = pData == null ? null : new CoreView().Deserialize(pData.Data) as CoreView;
            if (lView != null && pData.OwnerBook != null && pData.OwnerBook.Tables.ContainsKey(lView.TableView.TableIndex))
            {
                lView.FileFullName = pData.Key;
                lView.TableView.Table = pData.OwnerBook.Tables[lView.TableView.TableIndex];
                LoadView(lView);
            }
        }

        /// <summary>
        /// Writes the caption and the view (with the field lists' settings) into the loaded data and returns it.
        /// </summary>
        public BaseData GetData()
        {
            if (_BaseData != null && _View != null)
            {
                GetAllFieldViewList();
                _BaseData.Name = Caption;
                _BaseData.Data = _View.Serialize();
            }
            return _BaseData;
        }

        /// <summary>
        /// The designer shows no records, so there is nothing to refresh.
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
        }

        /// <summary>
        /// Sets the caption (the view's name).
        /// </summary>
        public void SetNewName(string pName)
        {
            Caption = pName;
        }

        /// <summary>
        /// The caption (the view's name).
        /// </summary>
        public string GetNewName()
        {
            return Caption;
        }

        /// <summary>
        /// True keeps the designer open: it stays while a loaded view is not valid.
        /// </summary>
        public bool Closing()
        {
            return _View != null && !IsValidated;
        }

        /// <summary>
        /// Takes the designer off its host and frees it.
        /// </summary>
        public void Close()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dispose();
        }

        #endregion
    }
}
