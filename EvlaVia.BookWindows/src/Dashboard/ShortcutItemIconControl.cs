/*
 * Editor that lets the user pick a 16x16 and a 32x32 icon for a dashboard shortcut item. The two
 * picture editors hold the current choice, and the Image and LargeImage properties read and write
 * them directly. LoadShortcutItem fills the editors from an item's kind and from its own images.
 * The user can then replace them from an icon file, from the internal icon combo, or with defaults
 * through the three event handlers.
 */
using System;
using EvlaVia.BookCore.Book;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class ShortcutItemIconControl : BaseThreadUserControl
    {
        #region Constructor
        public ShortcutItemIconControl()
        {
            InitializeComponent();

            // Passes a fixed folder path to the combo's LoadIcon so the internal icon list can be
            // filled.
            aInternalIcon.LoadIcon(@"C:\Works\Application\es-Builder\es-Builder 2.2\Resources\Images");
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Fallback images used by "Use Default" when a shortcut item is loaded; either one may be
        /// null, and the other then covers both sizes.
        /// </summary>
        private System.Drawing.Image _DefaultImage = null;
        private System.Drawing.Image _DefaultLargeImage = null;
        /// <summary>
        /// The item last given to LoadShortcutItem, which may be null; the "Use Default" handler
        /// reads its Kind.
        /// </summary>
        private PanelShortcutItem _ShortcutItem = null;
        #endregion

        #region Public Properties
        public System.Drawing.Image DefaultImage
        {
            get
            {
                return _DefaultImage;
            }
            set
            {
                _DefaultImage = value;
            }
        }
        public System.Drawing.Image DefaultLargeImage
        {
            get
            {
                return _DefaultLargeImage;
            }
            set
            {
                _DefaultLargeImage = value;
            }
        }
        /// <summary>
        /// The small icon is stored only in the picture editor, so this value and aSmallImage.Image
        /// are always the same.
        /// </summary>
        public override System.Drawing.Image Image
        {
            get
            {
                return aSmallImage.Image;
            }
            set
            {
                aSmallImage.Image = value;
            }
        }
        public override System.Drawing.Image LargeImage
        {
            get
            {
                return aLargeImage.Image;
            }
            set
            {
                aLargeImage.Image = value;
            }
        }
        #endregion

        /// <summary>
        /// Hiding moves the small image and its caption up 100 pixels into the freed space, for
        /// example from a top of 140 to 40. Each call with false moves them up another 100, and
        /// calling with true shows the large image again but leaves them where they are.
        /// </summary>
        public void SetLargeImageVisible(bool pVisible)
        {
            aLargeImage.Visible = pVisible;
            aLargeImageText.Visible = pVisible;

            if (!pVisible)
            {
                aSmallImage.Top = aSmallImage.Top - 100;
                aSmallImageText.Top = aSmallImageText.Top - 100;
            }
        }
        public void LoadShortcutItem(PanelShortcutItem pShortcutItem)
        {
            // The item is stored even when it is null, so a later "Use Default" clears both
            // images.
            _ShortcutItem = pShortcutItem;
            if (pShortcutItem != null)
            {
                // Only Table sets built-in images; every other kind leaves the editors unchanged.
                switch (pShortcutItem.Kind)
                {
                    case PluginKind.Table:
                        aSmallImage.Image = Resources.table_16;
                        aLargeImage.Image = Resources.table_32;
                        break;
                    case PluginKind.View:
                        break;
                    case PluginKind.Chart:
                        break;
                    case PluginKind.Schedule:
                        break;
                    case PluginKind.Mining:
                        break;
                    case PluginKind.Report:
                        break;
                }

                // The item's own images, when set, replace the kind's built-in images because they
                // are applied afterwards.
                if (pShortcutItem.SmallImage != null) aSmallImage.EditValue = pShortcutItem.SmallImage;
                if (pShortcutItem.LargeImage != null) aLargeImage.EditValue = pShortcutItem.LargeImage;
            }
        }

        #region Event Handler
        private void aLoadIcon_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog aOpenDialog = new System.Windows.Forms.OpenFileDialog();
            aOpenDialog.Filter = "Icon Files (*.ico)|*.ico|All Files (*.*)|*.*";
            aOpenDialog.ShowReadOnly = false;
            aOpenDialog.CheckFileExists = true;
            aOpenDialog.CheckPathExists = true;

            if (aOpenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // ToBitmap creates new bitmaps, so the editors keep their images after the
                // FileIcon is disposed by the using block.
                using (General.FileIcon aFileIcon = new General.FileIcon(aOpenDialog.FileName))
                {
                    System.Drawing.Icon aSmallIcon = aFileIcon.GetSmallIcon();
                    System.Drawing.Icon aLargeIcon = aFileIcon.GetLargeIcon();

                    // A size the file cannot supply leaves that editor's current image in place.
                    if (aSmallIcon != null) aSmallImage.Image = aSmallIcon.ToBitmap();
                    if (aLargeIcon != null) aLargeImage.Image = aLargeIcon.ToBitmap();
                }
            }
        }
        private void aUseDefault_Click(object sender, EventArgs e)
        {
            if (_ShortcutItem == null)
            {
                aSmallImage.Image = null;
                aLargeImage.Image = null;
            }
            else if (DefaultImage == null && DefaultLargeImage == null)
            {
                switch (_ShortcutItem.Kind)
                {
                    case PluginKind.Unknown:
                        aSmallImage.Image = null;
                        aLargeImage.Image = null;
                        break;
                    case PluginKind.Table:
                        aSmallImage.Image = Resources.table_16;
                        aLargeImage.Image = Resources.table_32;
                        break;
                    case PluginKind.View:
                        break;
                    case PluginKind.Chart:
                        break;
                    case PluginKind.Schedule:
                        break;
                    case PluginKind.Mining:
                        break;
                    case PluginKind.Report:
                        break;
                }
            }
            else
            {
                // A single fallback covers both sizes. For example, if only DefaultImage is set,
                // both editors show it, and the 96x96 large editor stretches it to fit.
                aSmallImage.Image = (DefaultImage != null ? DefaultImage : DefaultLargeImage);
                aLargeImage.Image = (DefaultLargeImage != null ? DefaultLargeImage : DefaultImage);
            }
        }
        private void aInternalIcon_ImageSelected(object sender, DevControl.InternalImageComboBox.ImageSelectedArgs e)
        {
            // An internal icon replaces both images at once, including any loaded from a file.
            aSmallImage.Image = e.SmallImage;
            aLargeImage.Image = e.LargeImage;
        }
        #endregion
    }
}
