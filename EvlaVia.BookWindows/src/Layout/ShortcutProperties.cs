/*
 * Lets the user pick a shortcut's 16x16 and 32x32 icon pair and edit its parameters. On the icon
 * tab there are three sources: an icon file read through FileIcon, the caller-supplied defaults,
 * or a combo entry whose index selects the same position in the small and large resource lists.
 * The result is read back through CurrentSmall and CurrentLarge. Parameter editing is passed
 * straight to the embedded parameter control.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Utils;
using EvlaVia.BookWindows.General;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    public partial class ShortcutProperties : Base.UserControl
    {
        #region Variables

        private Image _DefaultSmall;
        private Image _DefaultLarge;
        private string _PreviousFile = "";

        #endregion

        #region Constructeur

        public ShortcutProperties()
        {
            InitializeComponent();

            // The designer shows image 25 in both previews; setting the index to -1 removes that
            // placeholder, so nothing shows until an image is assigned.
            aLargeImage.Appearance.ImageIndex = -1;
            aSmallImage.Appearance.ImageIndex = -1;
        }

        #endregion

        #region Proprietes        

        /// <summary>
        /// The defaults are only stored here; they reach the previews when "Use Default" is
        /// clicked.
        /// </summary>
        public Image DefaultSmall
        {
            get { return _DefaultSmall; }
            set { _DefaultSmall = value; }
        }

        public Image DefaultLarge
        {
            get { return _DefaultLarge; }
            set { _DefaultLarge = value; }
        }        

        public Image CurrentSmall
        {
            get { return aSmallImage.Appearance.Image; }
            set { aSmallImage.Appearance.Image = value; }
        }

        public Image CurrentLarge
        {
            get { return aLargeImage.Appearance.Image; }
            set { aLargeImage.Appearance.Image = value; }
        }

        public string Title
        {
            get { return aName.Text; }
            set { aName.Text = value; }
        }

        public bool TitleVisible
        {
            get { return aName.Visible; }
            set { aName.Visible = value; }
        }

        public bool ParameterPageVisible
        {
            get { return aParameterPage.PageVisible; }
            set { aParameterPage.PageVisible = value; }
        }

        #endregion

        #region Events

        #region Boutton - Parcourir

        private void aLoadIcon_Click(object sender, EventArgs e)
        {
            string fileName = Utils.FileDialog.OpenFileIcon(_PreviousFile);
            // A null or empty name, as when the dialog is cancelled, leaves both previews as they
            // were.
            if (!string.IsNullOrEmpty(fileName))
            {
                try
                {
                    FileIcon ficon = new FileIcon(fileName);

                    // Each size is replaced only if the file yields that icon, so a file with just
                    // one size keeps the other preview unchanged.
                    Icon iconL = ficon.GetLargeIcon();
                    if (iconL != null)
                    {
                        aLargeImage.Appearance.ImageIndex = -1;
                        aLargeImage.Appearance.Image = iconL.ToBitmap();
                    }

                    Icon iconS = ficon.GetSmallIcon();
                    if (iconS != null)
                    {
                        aSmallImage.Appearance.ImageIndex = -1;
                        aSmallImage.Appearance.Image = iconS.ToBitmap();
                    }

                    // With no selection, the combo's EditValueChanged handler does nothing, so the
                    // loaded images are not overwritten.
                    aImageList.SelectedItem = null;
                }
                catch (Exception ex)
                {
                    // If an error comes after the large icon is set, that new large image stays
                    // while the small one keeps its old image.
                    Common.ShowMessage("Cannot load the icon file!", Common.MessageType.Alert, ex.Message);
                }
            }
        }

        #endregion

        #region Boutton - Défaut

        private void aDefault_Click(object sender, EventArgs e)
        {
            CurrentSmall = DefaultSmall;
            CurrentLarge = DefaultLarge;
            aImageList.SelectedItem = null;
        }

        #endregion

        #region Page - Load

        private void ShortcutProperties_Load(object sender, EventArgs e)
        {            
            int index = 0;
            foreach (string icon in SmallResourcesImageList.Images.Keys)
            {
                // One item per key: the text is 1-based and zero-padded and the image index is
                // 0-based, so the fifth key gives "005" with index 4. The padding makes the sorted
                // combo order match numeric order.
                aImageList.Properties.Items.Add(new ImageComboBoxItem(String.Format("{0:000}", index + 1), index++));
            }
        }

        #endregion

        #region Combobox - Liste des images

        private void aImageList_EditValueChanged(object sender, EventArgs e)
        {
            if (aImageList.SelectedItem != null)
            {
                ImageComboBoxItem item = aImageList.SelectedItem as ImageComboBoxItem;
                if (item != null)
                {
                    // One index serves both lists, which holds only while the small and large
                    // lists keep the same key order.
                    CurrentSmall = SmallResourcesImageList.Images[item.ImageIndex];
                    CurrentLarge = LargeResourcesImageList.Images[item.ImageIndex];    
                }
            }            
        }

        #endregion

        public void SetParameters(List<DragItem.DragItemParameter> pParameterList)
        {
            aDragItemParameterControl.SetParameters(pParameterList);
        }

        public void SaveParameters(List<DragItem.DragItemParameter> pParameterList)
        {
            aDragItemParameterControl.SaveParameters(pParameterList);
        }

        private void aMainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Focuses the page's first control: the image combo on the icon page, or the docked
            // parameter control.
            e.Page.Controls[0].Focus();
        }

        #endregion
    }
}
