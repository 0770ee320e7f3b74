/*
 * A read-only, grid-only table panel that serves as a plugin viewer. The constructor hides the
 * navigator buttons for adding, deleting, switching layout, designing, tagging, rolling back and
 * mining, and it turns off the browser's add and edit wizards. Open stores the view, connects the
 * layout manager, opens the view in the table browser, and then applies the grid checkbox and tag
 * actions. View stays null until Open has run. PerformAction handles only printing.
 */
namespace EvlaVia.BookWindows.BookItem.View
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    using EvlaVia.BookCore.Book.Plugin;
    using EvlaVia.BookCore.Book.View;
    using EvlaVia.BookWindows.Layout;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using static EvlaVia.BookWindows.Layout.DragItem;
    public partial class TableViewMainPanel : TableMainPanel, IViewer
    {
        #region Members
        private BaseData _BaseData;

        private EvlaVia.BookCore.Book.View.View _View;
        #endregion

        #region Constructor
        public TableViewMainPanel()
            : base()
        {
            this.LayoutMode = LayoutMode.GridOnly;

            this.aMainNavigator.FindButton("add").Visible = false;
            this.aMainNavigator.FindButton("delete").Visible = false;
            this.aMainNavigator.FindButton("grid").Visible = false;
            this.aMainNavigator.FindButton("card").Visible = false;
            this.aMainNavigator.FindButton("design").Visible = false;
            this.aMainNavigator.FindButton("tag").Visible = false;
            this.aMainNavigator.FindButton("rollback").Visible = false;
            this.aMainNavigator.FindButton("mining").Visible = false;

            this.aMainTableBrowser.AllowAddNewWizard = false;
            this.aMainTableBrowser.AllowEditWizard = false;
        }
        #endregion

        #region [IViewer Members]

        public void Open(DataTable pDataTable, EvlaVia.BookCore.Book.View.View pView)
        {
            _View = pView;

            this.aMainLayoutManager.Connect();

            aMainTableBrowser.OpenView(pView);

            PerformActionGrid("show", "checkbox");
            PerformAction("tag", false);

        }

        [Category("Book.General")]
        [Browsable(false)]
        public EvlaVia.BookCore.Book.View.View View
        {
            get
            {
                return _View;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public BaseData BaseData
        {
            get
            {
                return this._BaseData;
            }
            set
            {
                this._BaseData = value;
            }
        }

        /// <summary>
        /// Does nothing here, so the shown data changes only through Open.
        /// </summary>
        public void RefreshData()
        {
        }

        /// <summary>
        /// Only stored and returned; nothing in this class reads it.
        /// </summary>
        DataSet _PresetDataSet;
        
        public DataSet PresetDataSet
        {
            get
            {
                return _PresetDataSet;
            }
            set
            {
                _PresetDataSet = value;
            }
        }


        /// <summary>
        /// The action name is matched case-insensitively against the ParameterActionType names.
        /// ToPrinter prints through the table browser, while ToFile and any unmatched name do
        /// nothing. The result is always true.
        /// </summary>
        public bool PerformAction(string pAction)
        {
            bool wReturn = true;

            if (string.Compare(pAction, ParameterActionType.ToPrinter.ToString(), true) == 0)
            {
                aMainTableBrowser.Print(false, "");
            }
            else if (string.Compare(pAction, ParameterActionType.ToFile.ToString(), true) == 0)
            {
            }

            return wReturn;
        }
        #endregion
    }
}
