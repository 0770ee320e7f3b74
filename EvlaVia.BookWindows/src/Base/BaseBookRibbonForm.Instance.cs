/*
 * Declares part of the ribbon form: a public static slot for one form instance and private
 * delegate types for progress and status calls. The other regions here hold no code.
 */
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.General.BookOptions;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseBookRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Global Variable
        /// <summary>
        /// Static, so one slot is shared by every instance. It starts null, and any reader gets
        /// null until something assigns it.
        /// </summary>
        public static BaseBookRibbonForm Instance = null;
        private delegate void SetProgressValueDelegate(int pValue);
        /// <summary>
        /// Takes a caption followed by a minimum and a maximum bound, in that order.
        /// </summary>
        private delegate void BeginProgressDelegate(string pCaption, int pMinimum, int pMaximum);
        private delegate void EndProgressDelegate();
        private delegate void RefreshFormStatusDelegate();
        #endregion

        #region Shortcut Bar Event
        #endregion

        #region Button Event
        #endregion

        #region Plugin Note

        #endregion

        #region Plugin Load

        #endregion

        #region Tag Load

        #endregion

        #region Private Method

        #endregion

        #region Base Normal Form Backup
        #endregion

        #region Option Dialog
        #endregion
        

    }

}
