/*
 * Shows a view plugin's table as a read-only grid and serves as both a plugin viewer and a
 * dashboard panel. LoadData sets the title and loads the view-specific settings. It then
 * re-fetches the table from its book by ID, initializes and opens it, turns off editing and
 * switches to a grid-only layout. For dashboard use, InitDashboard stores the plugin object, and
 * StartLoadData and RefreshData each rerun the full LoadData on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Layout;

namespace EvlaVia.BookWindows.Plugin.View
{
    public class ViewViewer : TableControlPanel, IPluginViewer, IPluginDashboard
    {
        #region Constructor
        public ViewViewer()
            : base()
            
        {
            Image = PluginHandler.GetPluginImage(PluginKind.View, false);
            LargeImage = PluginHandler.GetPluginImage(PluginKind.View, true);
        }
        #endregion

        #region Event
        /// <summary>
        /// Each event starts with an empty handler, so it can be raised directly without a null
        /// check, as LoadData does with TitleChanged.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };
        public override event EventHandler TitleChanged = delegate { };
        public override event EventHandler StatusChanged = delegate { };
        public override event EventHandler InfoChanged = delegate { };
        public override event EventHandler PathChanged = delegate { };
        #endregion

        #region IPluginViewer
        private Image _Image = null;
        public override Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        private Image _LargeImage = null;
        public override Image LargeImage
        {
            get { return _LargeImage; }
            set { _LargeImage = value; }
        }

        public override void Init(BookObject pBook, TableObject pTable)
        {
            base.Init(pBook, pTable);
        }
        public override void Open(BookCore.Book.BookDB.BaseBookDBConnection pConnection)
        {
            base.Open(pConnection);
        }

        public void LoadData(BasePluginObject pData)
        {
            // The title is the caption plus the book name, or the caption plus "View" when the
            // plugin has no table.
            TitleText = string.Format("{0} - {1}", pData.Caption, pData.Table == null ? "View" : pData.Table.Owner.BookName);

            TitleChanged(this, new EventArgs());

            if (pData is ViewObject)
            {
                LoadViewObject(pData as ViewObject);
            }

            if (pData.Table != null)
            {
                // Fetches a fresh table object by ID over the owner's connection, then initializes
                // and opens the panel with it, in that order.
                TableObject _Table = pData.Table.Owner.GetTableObject(pData.Table.Owner.Connection, pData.Table.ID);
                Init(_Table.Owner, _Table);
                Open(_Table.Owner.Connection);
            }

            // Views are display-only: editing is turned off and only the grid is shown.
            SetReadonly(true);
            Mode = LayoutMode.GridOnly;
        }

        /// <summary>
        /// Requires pData.Table to be non-null. The ID list is stored before the reload runs, and a
        /// null list is stored as is.
        /// </summary>
        public void RefreshSourceData(BasePluginObject pData, List<long> pAutoIDList = null)
        {
            AutoIDList = pAutoIDList;
            ReloadData(pData.Table.Owner.Connection);
        }

        public void SetNewName(string pName)
        {

        }
        #endregion

        #region IPluginDashboard
        /// <summary>
        /// Must be called before StartLoadData or RefreshData, because LoadData reads Caption from
        /// the stored object and a null object would throw.
        /// </summary>
        public void InitDashboard(BasePluginObject pPluginObject)
        {
            _PluginData = pPluginObject;
            HideCustomization();
        }

        public void CloseDashboard()
        {

        }

        private BasePluginObject _PluginData = null;

        public void StartLoadData()
        {
            LoadData(_PluginData);
        }

        private void StartLoadDataThread()
        {
            LoadData(_PluginData);
        }

        public void RefreshData()
        {
            LoadData(_PluginData);
        }
        #endregion

        /// <summary>
        /// A plain settable filter string with no logic attached in this class.
        /// </summary>
        public string DataFilter
        {
            get;
            set;
        }
    }
}
