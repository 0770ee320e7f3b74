/*
 * Modal dialog for editing a picture name: the caller sets PictureName, shows the form and reads
 * PictureName back after an OK result, while Cancel closes it without checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Editor.Image
{
    public partial class GalleryPropertiesForm : BaseForm
    {
        public GalleryPropertiesForm()
        {
            InitializeComponent();
        }

        public string PictureName
        {
            get { return aName.Text; }
            set { aName.Text = value; }
        }

        private void aOk_Click(object sender, EventArgs e)
        {
            // The Ok button has no DialogResult of its own, so an empty name keeps the dialog open
            // after the alert; only a non-empty name sets OK.
            if (string.IsNullOrEmpty(aName.Text))
            {
                Common.ShowMessage("Please input the name!", Common.MessageType.Alert);
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
