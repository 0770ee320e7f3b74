/*
 * Adds an import module with four menu entries (CSV, book file, package and spreadsheet), and all
 * of them open the same ImportForm. MenuClicked binds the dialog to the current book table, picks
 * the dialog tab from the clicked entry's ID, and reports whether the user confirmed. MenuPopup
 * contributes nothing.
 */
using System.Windows.Forms;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.ScriptEngine;
using Common = EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookCore.Book;
using ICSharpCode.SharpZipLib.Zip;

namespace EvlaVia.BookWindows.Module.Import
{
    [ModuleType("99import", "Import Data", typeof(ImportModule), true)]
    public class ImportModule : BaseModule
    {
        public ImportModule()
        {
            this.SmallIcon = Properties.Resources.import_16;
            this.LargeIcon = Properties.Resources.import_32;
            // MenuClicked compares against the keys and IDs given here, so renaming one breaks its
            // tab selection.
            this.MenuItems.Add("import", new ModuleMenuItem("import", "Import from CSV file...", Properties.Resources.import_16, Properties.Resources.import_32, true, Shortcut.None, false));
            this.MenuItems.Add("import_book", new ModuleMenuItem("import_book", "Import from Book file...", Properties.Resources.import_16, Properties.Resources.import_32, true, Shortcut.None, false));
            this.MenuItems.Add("import_package", new ModuleMenuItem("import_package", "Import from Package file...", Properties.Resources.import_16, Properties.Resources.import_32, true, Shortcut.None, false));
            this.MenuItems.Add("import_spreadsheet", new ModuleMenuItem("import_spreadsheet", "Import from Spreadsheet...", Properties.Resources.import_16, Properties.Resources.import_32, true, Shortcut.None, false));
        }

        /// <summary>
        /// Always returns false, so this module does nothing when its menu pops up.
        /// </summary>
        public override bool MenuPopup(Form pParent, BookMainPanel pBookMainPanel, BookInfo pBookInfo)
        {
            return false;
        }

        public override bool MenuClicked(Form pParent, BookMainPanel pBookMainPanel, ModuleMenuItem pMenuItem, BookInfo pBookInfo)
        {
            // The using block disposes the dialog once it closes, whatever the result.
            using (ImportForm pDialog = new ImportForm())
            {
                // The table is assigned even when it is null; only the title depends on a table
                // being present.
                pDialog.Table = pBookInfo.Table;

                if (pBookInfo.Table != null)
                {
                    pDialog.Text = "Import Data - " + pBookInfo.Table.Caption;
                }

                // IDs compare case-insensitively and map in order to tabs 0 to 3, so "IMPORT_BOOK"
                // selects tab 1; an unknown ID leaves the dialog on its own starting tab.
                if (string.Compare(pMenuItem.ID, "import", true) == 0)
                {
                    pDialog.SetTabIndex(0);
                }
                else if (string.Compare(pMenuItem.ID, "import_book", true) == 0)
                {
                    pDialog.SetTabIndex(1);
                }
                else if (string.Compare(pMenuItem.ID, "import_package", true) == 0)
                {
                    pDialog.SetTabIndex(2);
                }
                else if (string.Compare(pMenuItem.ID, "import_spreadsheet", true) == 0)
                {
                    pDialog.SetTabIndex(3);
                }
                // Returns true only when the dialog closes with OK; cancel or any other result
                // falls through to false.
                if (pDialog.ShowDialog(pParent) == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
