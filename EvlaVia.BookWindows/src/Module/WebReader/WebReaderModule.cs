/*
 * Adds an "Upload to web reader..." menu entry and, when it is clicked, opens WebReaderForm
 * modally for the current book. The form gets the book's folder and the BookInfo snapshot.
 */
using System.Windows.Forms;
using EvlaVia.BookWindows.Layout;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.BookItem.View;
using DevExpress.XtraEditors;
namespace EvlaVia.BookWindows.Module.WebReader
{
    public class WebReaderModule : BaseModule
    {
        public WebReaderModule()
        {
            SmallIcon = EvlaVia.BookWindows.Properties.Resources.import_16;
            LargeIcon = EvlaVia.BookWindows.Properties.Resources.import_32;
            MenuItems.Add("webreader",
                new ModuleMenuItem("webreader", "Upload to web reader...",
                EvlaVia.BookWindows.Properties.Resources.import_16,
                EvlaVia.BookWindows.Properties.Resources.import_32,
                true, System.Windows.Forms.Shortcut.None, false));
        }

        #region BaseModule重载

        /// <summary>
        /// Returns false for every popup, whatever the inputs.
        /// </summary>
        public override bool MenuPopup(Form pParent, BookMainPanel pBookMainPanel, BookInfo pBookInfo)
        {
            return false;
        }

        public override bool MenuClicked(Form pParent, BookMainPanel pBookMainPanel, ModuleMenuItem pMenuItem, BookInfo pBookInfo)
        {
            // The using block disposes the form once the dialog closes, on either path.
            using (WebReaderForm frmWebReader = new WebReaderForm())
            {
                // The folder comes from the book's full file name, so "D:\lib\x.bk" gives
                // "D:\lib".
                frmWebReader.BookPath = new FileInfo(pBookInfo.Book.FileFullName).DirectoryName;
                frmWebReader.SetBookInfo(pBookInfo);
                // Returns true only when the dialog ends with OK; cancelling or closing returns
                // false.
                if (frmWebReader.ShowDialog(pParent) == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
