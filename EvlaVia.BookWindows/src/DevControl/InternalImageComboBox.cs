/*
 * Extends a DevExpress image combo box so its entries show the built-in icon set, and reports
 * every selection change, browse or delete through one ImageSelected event carrying a small and a
 * large image. Two InternalImageCollection instances, one 16-pixel and one 32-pixel, back the
 * editor's SmallImages and LargeImages. LoadIcon fills both and adds one item per image index, and
 * OnSelectedIndexChanged reads both collections at the chosen item's index. ShowButton adds the
 * browse and delete buttons whose tags OnButtonClick matches.
 */
namespace EvlaVia.BookWindows.DevControl
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EvlaVia.BookWindows.General;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class InternalImageComboBox : ImageComboBoxEdit
    {
        private IContainer components = null;
        private InternalImageCollection _LargeImageCollection = new InternalImageCollection();
        private InternalImageCollection _SmallImageCollection = new InternalImageCollection();

        /// <summary>
        /// Starts with an empty handler, so the event is never null and is raised without a check;
        /// handlers receive null images when nothing is chosen.
        /// </summary>
        public event EventHandler<ImageSelectedArgs> ImageSelected = (sender, e) => { };

        public InternalImageComboBox()
        {
            this.InitializeComponent();
            // The flags are set here, before LoadIcon calls LoadImage, because each collection
            // reads its flag only when loading.
            this._LargeImageCollection.IsLargeImage = true;
            this._SmallImageCollection.IsLargeImage = false;
            base.Properties.SmallImages = this._SmallImageCollection;
            base.Properties.LargeImages = this._LargeImageCollection;
            base.ButtonClick += new ButtonPressedEventHandler(this.OnButtonClick);
            base.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
        }

        public void ClearImage()
        {
            this._SmallImageCollection.ClearImage();
            this._LargeImageCollection.ClearImage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        /// <summary>
        /// Fills both collections, then adds one item per small image: item n gets the text n
        /// padded to three digits ("000" for the first) and image index n, so it shows the n-th
        /// image of each collection. The count comes from the small collection alone and relies on
        /// the large one holding as many.
        /// </summary>
        public void LoadIcon(string pPath)
        {
            this._SmallImageCollection.LoadImage(pPath);
            this._LargeImageCollection.LoadImage(pPath);
            for (int num = 0; num < this._SmallImageCollection.Images.Count; num++)
            {
                base.Properties.Items.Add(new ImageComboBoxItem(num.ToString("000"), num));
            }
        }

        /// <summary>
        /// Lets the user pick a file, takes its small and large icon through FileIcon and raises
        /// ImageSelected with whichever of the two is not null; on cancel nothing is raised. Both
        /// bitmaps are built inside the using block, before the FileIcon is disposed.
        /// </summary>
        private void LoadIcon()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Icon Files (*.ico)|*.ico|All Files (*.*)|*.*";
            dialog.ShowReadOnly = false;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                using (FileIcon icon = new FileIcon(dialog.FileName))
                {
                    Icon smallIcon = icon.GetSmallIcon();
                    Icon largeIcon = icon.GetLargeIcon();
                    ImageSelectedArgs e = new ImageSelectedArgs();
                    if (smallIcon != null)
                    {
                        e.SmallImage = smallIcon.ToBitmap();
                    }
                    if (largeIcon != null)
                    {
                        e.LargeImage = largeIcon.ToBitmap();
                    }
                    this.ImageSelected(this, e);
                }
            }
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only buttons tagged with one of the two strings set by ShowButton do anything; any
            // other button is ignored.
            if (e.Button.Tag is string)
            {
                if ((string) e.Button.Tag == "browse")
                {
                    this.LoadIcon();
                }
                else if ((string) e.Button.Tag == "delete")
                {
                    // The selection is cleared first, then ImageSelected is raised with both
                    // images null so handlers see the icon as removed.
                    base.SelectedIndex = -1;
                    ImageSelectedArgs args = new ImageSelectedArgs();
                    this.ImageSelected(this, args);
                }
            }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboBoxItem selectedItem = this.SelectedItem as ImageComboBoxItem;
            if (selectedItem == null)
            {
                this.ImageSelected(this, new ImageSelectedArgs(null, null));
            }
            else
            {
                // ImageIndex picks the same position in both collections; for an item with index
                // 4, handlers get the fifth 16-pixel and the fifth 32-pixel image.
                this.ImageSelected(this, new ImageSelectedArgs(this._SmallImageCollection.Images[selectedItem.ImageIndex], this._LargeImageCollection.Images[selectedItem.ImageIndex]));
            }
        }

        /// <summary>
        /// Each call adds another pair of buttons; their tags must stay equal to the strings
        /// OnButtonClick compares.
        /// </summary>
        public void ShowButton()
        {
            EditorButton button = new EditorButton(ButtonPredefines.Ellipsis, "Browse an icon file");
            button.Tag = "browse";
            base.Properties.Buttons.Add(button);
            button = new EditorButton(ButtonPredefines.Delete, "Remove the icon");
            button.Tag = "delete";
            base.Properties.Buttons.Add(button);
        }

        /// <summary>
        /// A null field means no image of that size was chosen or found.
        /// </summary>
        public class ImageSelectedArgs : EventArgs
        {
            public Image LargeImage = null;
            public Image SmallImage = null;

            public ImageSelectedArgs()
            {
            }

            public ImageSelectedArgs(Image pSmallImage, Image pLargeImage)
            {
                this.SmallImage = pSmallImage;
                this.LargeImage = pLargeImage;
            }
        }
    }
}
