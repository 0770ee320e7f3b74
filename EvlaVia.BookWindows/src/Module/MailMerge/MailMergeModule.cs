/*
 * Adds a mail merge module with a single "Write Mail" menu item, and the menu is always offered.
 * When the item is clicked, the selected records are copied into a new table without the check
 * column, the auto-ID columns and any image columns. That table is handed to a writer dialog along
 * with a status line, and the dialog is shown modally. After it closes, control falls through to
 * the base module's click handling.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Document;

namespace EvlaVia.BookWindows.Module.MailMerge
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    [ModuleType("01mailmerge", "Mail Merge", typeof(MailMergeModule), true)]
    public class MailMergeModule : BaseModule
    {
        public MailMergeModule()
        {
            this.SmallIcon = Properties.Resources.mail_merge_16;
            this.LargeIcon = Properties.Resources.mail_merge_32;

            this.MenuItems.Add("write", new ModuleMenuItem("write", "Write Mail", Properties.Resources.write_mail_16, Properties.Resources.write_mail_32, true, Shortcut.None, false));
        }

        /// <summary>
        /// Returns true without looking at the selection, so the menu is always enabled; an empty
        /// selection is caught later, in MenuClicked.
        /// </summary>
        public override bool MenuPopup(Form pParent, BookMainPanel pBookMainPanel, BookInfo pBookInfo)
        {
            return true;
        }

        /// <summary>
        /// The clicked item is never checked, so any menu item of this module opens the writer.
        /// </summary>
        public override bool MenuClicked(Form pParent, BookMainPanel pBookMainPanel, ModuleMenuItem pMenuItem, BookInfo pBookInfo)
        {
            using (MailMergeWriterForm lForm = new MailMergeWriterForm())
            {
                string lStatus = "";

                // With no rows selected, the method returns false and skips the base call; the
                // form is disposed by the using block without ever being shown.
                if (pBookInfo.RowList.Count <= 0)
                {
                    Common.ShowMessage("Please select records to perform mail merge.", Common.MessageType.Alert);
                    return false;
                }
                lForm.SetMailMergeTable(pBookInfo.Table);
                // Clone copies only the column schema of the first selected row's table, so lTable
                // starts with no rows.
                DataTable lTable = pBookInfo.RowList[0].Table.Clone();
                if (lTable.Columns.Contains(Book.FieldNameCheck))
                {
                    lTable.Columns.Remove(Book.FieldNameCheck);
                }
                if (lTable.Columns.Contains(Book.AutoIDFieldName))
                {
                    lTable.Columns.Remove(Book.AutoIDFieldName);
                }
                if (lTable.Columns.Contains(Book.AutoIDParentFieldName))
                {
                    lTable.Columns.Remove(Book.AutoIDParentFieldName);
                }
                // An image field is removed only if the clone actually has a column with that
                // name.
                foreach (Field lField in pBookInfo.Table.Fields.Values)
                {
                    if (lField.BaseType == FieldBaseType.Image && lTable.Columns.Contains(lField.Name))
                    {
                        lTable.Columns.Remove(lField.Name);
                    }
                }
                // ImportRow fills only the columns that remain, so values from the removed columns
                // are dropped.
                foreach (DataRow lRow in pBookInfo.RowList)
                {
                    lTable.ImportRow(lRow);
                }

                lForm.DataSource = lTable;
                // For example, three rows give "Caption : 3 rows selected", while one row gives "1
                // row selected".
                if (pBookInfo.RowList.Count > 1)
                {
                    lStatus = string.Format("{0} : {1} rows selected", pBookInfo.Table.Caption, pBookInfo.RowList.Count);
                }
                else
                {
                    lStatus = string.Format("{0} : {1} row selected", pBookInfo.Table.Caption, pBookInfo.RowList.Count);
                }
                lForm.ShowStatusInfo(lStatus);
                // This call blocks until the dialog closes, and the form is then disposed before
                // the base handler runs.
                lForm.ShowDialog(pParent);
            }
            return base.MenuClicked(pParent, pBookMainPanel, pMenuItem, pBookInfo);
        }
    }
}
