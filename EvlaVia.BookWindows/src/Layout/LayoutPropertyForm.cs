/*
 * A dialog collects a layout name and description for saving a layout, or for removing one when
 * IsDelete is set. LoadLayout fills the name combo from a list of existing layouts and keeps that
 * list for matching. Picking a known name copies its description into the memo. When the form
 * closes after a save, a blank name cancels the close with an error. A name that matches an
 * existing layout, ignoring case, needs confirmation, and the close is cancelled unless the user
 * confirms.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using EvlaVia.BookWindows.Base;
using System.Collections.Generic;
using System.Linq;

namespace EvlaVia.BookWindows.Layout
{
    public partial class LayoutPropertyForm : BaseNormalForm
    {
        #region - Declaration -

        /// <summary>
        /// Existing layouts used for name matching. LoadLayout turns a null argument into an empty
        /// list here, so the LINQ queries below never run on null.
        /// </summary>
        private List<BaseLayoutItem> _OriginalLayoutList = new List<BaseLayoutItem>();

        #endregion

        #region - Constructor -

        public LayoutPropertyForm()
        {
            InitializeComponent();
        }
        #endregion

        #region - Properties -

        /// <summary>
        /// Changes only the wording of the closing messages, not what the form checks.
        /// </summary>
        bool asw=false;
        [System.ComponentModel.Category("GENERAL")]
        public bool IsDelete
        {
            get { return asw; }
            set { asw = value; }
        }

        [System.ComponentModel.Category("GENERAL")]
        public string LayoutName
        {
            // Reads the combo's text, so it holds typed names as well as names picked from the
            // list.
            get { return this.aLayoutList.Text; }
            set { this.aLayoutList.Text = value; }
        }

        [System.ComponentModel.Category("GENERAL")]
        public string LayoutDescription
        {
            get { return this.aDescription.Text; }
            set { this.aDescription.Text = value; }
        }
        #endregion

        #region - Method -
        public void SetReadonly(bool pReadonly)
        {
            if (pReadonly)
            {
                // Read-only mode hides the text box, so a name can only be picked from the list
                // and the description cannot be edited.
                this.aLayoutList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                this.aDescription.Properties.ReadOnly = true;
            }
            else
            {
                this.aLayoutList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                this.aDescription.Properties.ReadOnly = false;
            }
        }
        public void LoadLayout(List<BaseLayoutItem> pLayoutList)
        {
            _OriginalLayoutList = pLayoutList ?? new List<BaseLayoutItem>();
            this.aLayoutList.Properties.Items.Clear();
            if (pLayoutList != null)
            {
                this.aLayoutList.Properties.Items.AddRange(pLayoutList);
            }
        }
        #endregion

        #region - Event -

        private void LayoutPropertyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsSave)
            {
                // Cleared first, so a later close that follows no new save skips these checks,
                // even after a cancelled attempt.
                this.IsSave = false;
                // Trim makes a whitespace-only name such as "  " count as empty.
                if (string.IsNullOrEmpty(this.aLayoutList.Text.Trim()))
                {
                    var dialog = MessageDialog.GetErrorMessageDialog(IsDelete?"Please select a layout name!":"Please input a layout name!", "", "");
                    dialog.ShowDialog();
                    e.Cancel = true;
                    return;
                }
                // The match ignores case, so "Default" matches an existing layout named "default".
                var query = _OriginalLayoutList.Where(_LayoutItem => string.Compare(this.aLayoutList.Text, _LayoutItem.Name, true) == 0);
                if (query.Count() > 0)
                {
                    var dialog = MessageDialog.GetQuestionMessageDialog(IsDelete ? "Do you want to remove the layout?" : "Do you want to overwrite the layout?");
                    // Any answer other than OK keeps the dialog open.
                    if(dialog.ShowDialog() != DialogResult.OK)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        private void aLayoutList_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Typed text that matches no layout leaves the current description unchanged.
            var query = _OriginalLayoutList.Where(_LayoutItem => string.Compare(this.aLayoutList.Text, _LayoutItem.Name, true) == 0);
            if (query.Count() > 0)
            {
                this.aDescription.Text = query.First().Description;
            }            
        }
        #endregion
    }
}
