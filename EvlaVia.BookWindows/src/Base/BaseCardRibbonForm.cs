/*
 * Card-style edit form that passes a book and table to its card layout control, then gives that
 * control a data row to show while keeping its own reference to the row.
 */
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseCardRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private DataRow _DataRow = null;

        public BaseCardRibbonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only forwards both arguments to the layout; the form keeps neither.
        /// </summary>
        public void Init(BookObject pBook, TableObject pTable)
        {
            this.aMainCardLayout.Init(pBook, pTable);
        }

        public void LoadDataRow(DataRow pDataRow)
        {
            // Saved before the layout loads the same row.
            this._DataRow = pDataRow;
            this.aMainCardLayout.LoadDataRow(pDataRow);
        }
    }
}
