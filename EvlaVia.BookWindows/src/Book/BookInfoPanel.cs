/*
 * Fills a panel from one shortcut item: its caption becomes the group title, its description the
 * body label, and its image comes from stored bytes or, failing that, a per-kind built-in icon.
 */
using System.Windows.Forms;

using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Book
{
    public partial class BookInfoPanel : UserControl
    {
        [System.ComponentModel.Category("GENERAL")]
        public BookPanel.PanelShortcutItem ShortcutItem { get; set; }

        public BookInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null item throws on first member access; calling again overwrites the title, text and
        /// footer.
        /// </summary>
        public void LoadPanelShortcutItem(BookPanel.PanelShortcutItem pShortcutItem)
        {
            this.ShortcutItem = pShortcutItem;
            aMainGroup.Text = pShortcutItem.Caption;
            aCaption.Text = pShortcutItem.Description;
            if (pShortcutItem.SmallImage != null)
            {                
                aImage.Image = Utilities.ByteConvertToImage(pShortcutItem.SmallImage);
            }
            else
            {
                // Only Table sets an icon here; other kinds leave aImage.Image as it was, possibly
                // from an earlier load.
                switch (pShortcutItem.Kind)
                {
                    case PluginKind.Table:
                        aImage.Image = Resources.table_16;
                        break;
                    case PluginKind.View:
                        break;
                    case PluginKind.Chart:
                        break;
                    case PluginKind.Report:
                        break;
                    case PluginKind.Schedule:
                        break;
                    case PluginKind.Mining:
                        break;
                }
            }
            // Blanks the footer, replacing the designer's sample text.
            aFooter.Text = "";
        }
    }
}
