/*
 * Extends the DevExpress mask editor dialog to edit either the input mask or the display format of
 * a FieldObject. The constructor hands the base form a button-edit repository item, sets its mask
 * type from the field's base type and seeds it with the given mask. It then walks the form's
 * controls by name to hide options, lock the mask-type combo and enlarge the mask list; in
 * display-format mode it also relabels "Mask" wording as "Format". When the form is shown, the
 * combo text is set to match the base type, and GetMask reads the mask back from the same
 * repository item.
 */
#region USING

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Designer.Utils;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookCore.Book;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.Windows.Forms;

#endregion

namespace EvlaVia.BookWindows.Book.FieldControl
{
    public class MaskEditorForm : EditMaskEditorForm
    {
        /// <summary>
        /// This is the object the base form receives as RepositoryItem; its Mask carries the value
        /// passed in and the value GetMask returns.
        /// </summary>
        private RepositoryItemButtonEdit _MaskEditor = new RepositoryItemButtonEdit();

        /// <summary>
        /// Found by name during the constructor scan; it stays null if no control is named
        /// maskTypeCombobox.
        /// </summary>
        private ComboBoxEdit _MaskTypeComboBoxEdit = null;



        /// <summary>
        /// 目前的欄位
        /// </summary>
        private FieldObject _FieldObject = null;

        /// <summary>
        /// 是否正在載入
        /// </summary>
        private bool _Loading = false;

        /// <summary>
        /// True switches the dialog to display-format wording and hides the test controls.
        /// </summary>
        private bool _IsDisplayFormat = false;

        public MaskEditorForm(FieldObject pFieldObject, string pMask, bool pIsDisplayFormat = false)
        {
            _FieldObject = pFieldObject;
            _IsDisplayFormat = pIsDisplayFormat;

            RepositoryItem = _MaskEditor;

            // Base types other than these three leave MaskType at the new item's default.
            switch (_FieldObject.BaseType)
            {
                case FieldBaseType.String:
                    _MaskEditor.Mask.MaskType = MaskType.Simple;
                    break;
                case FieldBaseType.Number:
                    _MaskEditor.Mask.MaskType = MaskType.Numeric;
                    break;
                case FieldBaseType.DateTime:
                    _MaskEditor.Mask.MaskType = MaskType.DateTime;
                    break;
            }
            _MaskEditor.Mask.EditMask = pMask;

            this.Shown += new EventHandler(OnMaskEditorFormShown);

            // Only the form's direct Controls are visited, not controls nested inside them; every
            // name test ignores case.
            foreach (Control _MyControl in Controls)
            {
                Debug.WriteLine(_MyControl.Name);
                if (String.Compare(_MyControl.Name, "checkEditIgnoreMaskBlank", true) == 0)
                    _MyControl.Visible = false;
                else if (String.Compare(_MyControl.Name, "checkEditBeepOnError", true) == 0)
                    _MyControl.Visible = false;
                else if (String.Compare(_MyControl.Name, "checkEditSaveLiteral", true) == 0)
                    _MyControl.Visible = false;
                else if (String.Compare(_MyControl.Name, "comboBoxAutoComplete", true) == 0)
                    _MyControl.Visible = false;
                else if (String.Compare(_MyControl.Name, "textEditPlaceHolder", true) == 0)
                    _MyControl.Visible = false;
                else if (String.Compare(_MyControl.Name, "checkEditShowPlaceHolders", true) == 0)
                    _MyControl.Visible = false;
                else if (String.Compare(_MyControl.Name, "labelAutocompleteMode", true) == 0)
                {
                    _MyControl.Visible = false;
                }
                else
                {
                    // In display-format mode the test editor and label2 are hidden, and every
                    // other control not hidden above gets its wording changed.
                    if (pIsDisplayFormat)
                    {
                        if (String.Compare(_MyControl.Name, "editTest", true) == 0)
                            _MyControl.Visible = false;
                        if (String.Compare(_MyControl.Name, "label2", true) == 0)
                            _MyControl.Visible = false;

                        if (String.Compare(_MyControl.Name, "labelMaskTypeDescription", true) == 0)
                        {
                            // The description text can change later when the mask type changes, so
                            // a handler rewords it again each time.
                            _MyControl.TextChanged += new EventHandler(OnMaskDescriptionChanged);
                        }

                        // For example "Mask type" becomes "Format type".
                        _MyControl.Text = _MyControl.Text.Replace("Mask", "Format").Replace("mask", "format").Replace("masks", "formats").Replace("Masks", "Formats");
                    }
                }

                // This check runs for every control, separate from the chain above.
                if (String.Compare(_MyControl.Name, "maskTypeCombobox", true) == 0)
                {
                    _MaskTypeComboBoxEdit = _MyControl as ComboBoxEdit;
                    if (_MaskTypeComboBoxEdit != null)
                    {
                        // Disabled so the user keeps the type derived from the field's base type.
                        _MaskTypeComboBoxEdit.Enabled = false;
                    }
                }
                if (String.Compare(_MyControl.Name, "listMasks", true) == 0)
                {
                    // For example, a height of 100 becomes 200.
                    _MyControl.Height = _MyControl.Height*2;
                }
            }

            if (pIsDisplayFormat)
            {
                this.Text = "Display Format Editor";
            }
            else
            {
                this.Text = "Input Mask Editor";
            }
        }

        private void OnMaskDescriptionChanged(object sender, EventArgs e)
        {
            Control _MyText = sender as Control;
            // The same rewording as in the constructor, applied to whatever text the label now
            // shows.
            string _MyValue = _MyText.Text.Replace("Mask", "Format").Replace("mask", "format").Replace("masks", "formats").Replace("Masks", "Formats");
            // Assigning Text raises TextChanged again, but the reworded text contains no "Mask" or
            // "mask", so the second call finds no change and the handler does not loop.
            if (String.Compare(_MyValue, _MyText.Text, false) != 0)
            {
                _MyText.Text = _MyValue;
            }
        }

        public string GetMask()
        {
            return _MaskEditor.Mask.EditMask;
        }

        private void OnMaskEditorFormShown(object sender, EventArgs e)
        {
            _Loading = false;

            if (_MaskTypeComboBoxEdit != null)
            {
                // The combo text mirrors the MaskType set in the constructor, and other base types
                // show "None".
                switch (_FieldObject.BaseType)
                {
                    case FieldBaseType.String:
                        _MaskTypeComboBoxEdit.Text = "Simple";
                        break;
                    case FieldBaseType.Number:
                        _MaskTypeComboBoxEdit.Text = "Numeric";
                        break;
                    case FieldBaseType.DateTime:
                        _MaskTypeComboBoxEdit.Text = "DateTime";
                        break;
                    default:
                        _MaskTypeComboBoxEdit.Text = "None";
                        break;
                }

            }
        }

    }
}
