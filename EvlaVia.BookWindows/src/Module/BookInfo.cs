/*
 * Builds a snapshot of what the user is working on in a book window: the book, the table or view
 * shown in the selected panel, and the rows to act on. GetBookInfo reads the selected panel of a
 * BookMainPanel and fills a new BookInfo, which modules such as WebReaderModule then receive in
 * their menu handlers.
 */
using System.Collections.Generic;
using System.Data;
using EvlaVia.BookCore.Book.View;
using EvlaVia.BookWindows.BookItem.View;
using EvlaVia.BookWindows.Layout;

namespace EvlaVia.BookWindows.Module
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    public class BookInfo
    {
        public BookInfo()
        {
        }

        public Book Book;
        public Table Table;
        public EvlaVia.BookCore.Book.View.View View;
        /// <summary>
        /// Starts empty so callers can read it even when no panel or row is found.
        /// </summary>
        public List<DataRow> RowList = new List<DataRow>();

        public static BookInfo GetBookInfo(Book pBook, BookMainPanel pBookMainPanel)
        {
            BookInfo LblBookInfo = new BookInfo();
            LblBookInfo.Book = pBook;
            TableMainPanel lPanel = null;
            // A panel that has its own Table takes this branch even if it is a TableViewMainPanel,
            // so View stays null in that case.
            if (pBookMainPanel.SelectedTableMainPanel != null && pBookMainPanel.SelectedTableMainPanel.Table != null)
            {
                LblBookInfo.Table = pBookMainPanel.SelectedTableMainPanel.Table;
                lPanel = pBookMainPanel.SelectedTableMainPanel;
            }
            else if (pBookMainPanel.SelectedTableMainPanel is TableViewMainPanel)
            {
                TableViewMainPanel lPanelView = pBookMainPanel.SelectedTableMainPanel as TableViewMainPanel;
                if (lPanelView.View != null)
                {
                    LblBookInfo.View = lPanelView.View;
                }
                if (lPanelView.View != null && lPanelView.View.TableView != null)
                {
                    LblBookInfo.Table = lPanelView.View.TableView.Table;
                }
                lPanel = pBookMainPanel.SelectedTableMainPanel;
            }
            // lPanel is null when no panel is selected, or the panel has no Table and is not a
            // TableViewMainPanel; only Book is then set.
            if (lPanel != null)
            {
                DataView lDataView = lPanel.GetCheckedRow(true);
                // Checked rows win over the selected row, which is used only when nothing is
                // checked; with neither, RowList stays empty.
                if (lDataView.Count > 0)
                {
                    foreach (DataRowView lRowView in lDataView)
                    {
                        LblBookInfo.RowList.Add(lRowView.Row);
                    }
                }
                else if (lPanel.GetSelectedRow() != null)
                {
                    LblBookInfo.RowList.Add(lPanel.GetSelectedRow());
                }
            }
            return LblBookInfo;
        }
    }
}
