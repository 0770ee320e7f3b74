/*
 * Modal dialog that asks for a name and exposes it through BaseItemName; Ok, or Enter, closes it
 * as accepted only when the box is not empty.
 */
using System;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.BookItem
{
    public partial class BookItemNameForm : BaseForm
    {
        public BookItemNameForm()
        {
            InitializeComponent();
        }

        #region Handle Events

        private void aOk_Click(object sender, EventArgs e)
        {
            // A name of only spaces is not empty and passes.
            if (string.IsNullOrEmpty(BaseItemName))
            {
                Common.ShowMessage("Please input the name!", Common.MessageType.Alert);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion


        #region Public properties
        
        public string BaseItemName
        {
            get
            {
                return aName.Text;
            }
            set
            {
                // Setting this before the dialog is shown prefills the box.
                aName.Text = value;
            }
        }
        
        #endregion
    }
}
