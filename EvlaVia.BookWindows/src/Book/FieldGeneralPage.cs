/*
 * A property page that shows and edits the general attributes of one field object: name, caption,
 * group, default value, input mask, display format, description, base type and size.
 * LoadFieldObject copies the object's values into the editors while _Loading is set, so the change
 * handlers ignore those writes. After that, each user edit passes through OnValueChanging, which
 * validates the value and raises FieldChanging so a subscriber can cancel it. It then passes
 * through OnValueChanged, which copies every editor back into the held object and raises
 * FieldChanged. RefreshFieldType enables editors by base type, and the browse buttons open a mask
 * editor dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository; 
using DevExpress.XtraEditors.Controls;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book.FieldControl;

namespace EvlaVia.BookWindows.Book
{
    public partial class FieldGeneralPage : BaseThreadUserControl, IFieldPage
    {
        /// <summary>
        /// The object being edited, held by reference and written directly. While it is null,
        /// OnValueChanged writes nothing.
        /// </summary>
        FieldObject _FieldObject = null;
        /// <summary>
        /// True while code fills the editors. OnValueChanged then skips writing back, and
        /// OnValueChanging skips raising FieldChanging, although the aSize checks still run.
        /// </summary>
        bool _Loading = false;

        public FieldGeneralPage()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it fills the combo editors created there.
            Init();
        }


        /// <summary>
        /// Init
        /// </summary>
        void Init()
        {
            // Set so that filling aType and aSize here does not raise FieldChanging.
            _Loading = true;

            aType.Properties.Items.Clear();
            // The type choices are the enum's member names, so Enum.Parse on aType.Text in the
            // handlers matches them; the designer also makes aType's text not typeable.
            aType.Properties.Items.AddRange(Enum.GetNames(typeof(FieldBaseType)));
            aType.SelectedIndex = 0;
            aSize.Text = "0";

            _Loading = false;
        }


        /// <summary>
        /// Load constant to default
        /// </summary>
        void LoadConstantList()
        {
            aDefaultValue.Properties.Items.Clear();

            if (_FieldObject != null)
            {
                // Constants come from the owner of the field's owner, and each one's name becomes
                // a suggested default.
                List<ConstantObject> _ConstantList = _FieldObject.Owner.Owner.GetConstantList();

                _ConstantList.ForEach((_Constant) =>
                {
                    string _ConstantName = _Constant.GetName();
                    aDefaultValue.Properties.Items.Add(_ConstantName);
                });
            }

            // The drop-down button is hidden when there are no suggestions, which includes the
            // case of no field object.
            aDefaultValue.Properties.Buttons[0].Visible = (aDefaultValue.Properties.Items.Count > 0);
        }


        /// <summary>
        /// OnValueChanged event
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (_Loading || _FieldObject == null) return;

            // The comparison is taken before BaseType is overwritten below, otherwise it would
            // never see a change.
            bool _TypeChanged = (_FieldObject.BaseType != (FieldBaseType)Enum.Parse(typeof(FieldBaseType), aType.Text));

            _FieldObject.Name = aName.Text;
            _FieldObject.Caption = aCaption.Text;
            _FieldObject.Group = aGroup.Text;
            _FieldObject.DefaultValue = aDefaultValue.Text;
            _FieldObject.InputMask = aInputMask.Text;
            _FieldObject.DisplayFormat = aDisplayFormat.Text;
            _FieldObject.Description = aDescription.Text;

            _FieldObject.BaseType = (FieldBaseType)Enum.Parse(typeof(FieldBaseType), aType.Text);
            // Size is updated only when the text parses, so unparsable text leaves the previous
            // size on the object.
            decimal _Size = 0;
            if (decimal.TryParse(aSize.Text, out _Size))
            {
                _FieldObject.Size = _Size;
            }

            // A new base type resets the advance control by disabling it and clearing its class
            // name.
            if (_TypeChanged)
            {
                // Disable the advance control
                _FieldObject.AdvanceControl.Enabled = false;
                _FieldObject.AdvanceControl.ClassName = "";
            }

            // Enabled states are refreshed only when the type editor changed, using the BaseType
            // just written.
            if (sender == aType) RefreshFieldType();

            // Trigger field object changed event
            this.FieldChanged(this, new EventArgs());
        }


        /// <summary>
        /// OnValueChanging event
        /// </summary>
        private void OnValueChanging(object sender, ChangingEventArgs e)
        {
            // For example, empty text becomes "0" and returns before FieldChanging is raised,
            // "abc" cancels the edit and "-5" becomes 0. "2000" is clamped to 1024 only when the
            // type is String, so with Number it stays 2000.
            if (sender == aSize)
            {
                int _Size = 0;
                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    e.NewValue = "0";
                    return;
                }

                if (! int.TryParse((string)e.NewValue, out _Size))
                {
                    e.Cancel = true;
                    return;
                }

                int.TryParse((string)e.NewValue, out _Size);
                if (_Size < 0)
                {
                    e.NewValue = 0;
                }
                else if (_Size > 1024)
                {
                    if (string.Compare(aType.Text, "String", true) == 0) e.NewValue = 1024;
                }
            }

            if (_Loading) return;

            // Trigger field object changing event
            FieldChangingArgs _Args = new FieldChangingArgs(e.NewValue, e.OldValue);
            // Subscribers veto the edit by setting Cancel on the args.
            this.FieldChanging(this, _Args);

            if (_Args.Cancel) e.Cancel = true;

            // The caption follows the name when it still equals the old name, ignoring case. For
            // example, renaming "Qty" to "Quantity" while the caption is "qty" sets the caption to
            // "Quantity", which runs the caption editor's own change handlers.
            if (sender == aName && !e.Cancel)
            {
                if (string.Compare((string)e.OldValue, (string)aCaption.EditValue, true) == 0)
                {
                    aCaption.EditValue = e.NewValue;
                }
            }
        }


        /// <summary>
        /// Refresh FieldType
        /// </summary>
        public void RefreshFieldType()
        {
            // With no object, the editors keep their current enabled state.
            if (_FieldObject == null) return;

            // Defaults are allowed for Number, String and DateTime; mask and display
            // format only for Number and String.
            aDefaultValue.Enabled = (_FieldObject.BaseType == FieldBaseType.Number ||
                                     _FieldObject.BaseType == FieldBaseType.String ||
                                     _FieldObject.BaseType == FieldBaseType.DateTime);

            aInputMask.Enabled = _FieldObject.BaseType == FieldBaseType.Number ||
                                 _FieldObject.BaseType == FieldBaseType.String;
            aDisplayFormat.Enabled = _FieldObject.BaseType == FieldBaseType.Number ||
                                     _FieldObject.BaseType == FieldBaseType.String;
        }


        /// <summary>
        /// Load FieldObject
        /// </summary>
        public void LoadFieldObject(FieldObject pFieldObject)
        {
            // The object is stored first, so the RefreshFieldType and LoadConstantList calls below
            // read the new one.
            _FieldObject = pFieldObject;

            _Loading = true;

            // With no object, the editors show blanks, type String and size 50. None of this is
            // written anywhere, because _FieldObject is null.
            if (pFieldObject == null)
            {
                aName.Text = "";
                aCaption.Text = "";
                aGroup.Text = "";
                aDefaultValue.Text = "";
                aInputMask.Text = "";
                aDisplayFormat.Text = "";
                aDescription.Text = "";
                aType.Text = FieldBaseType.String.ToString();
                aSize.Text = "50";
            }
            else
            {
                aName.Text = pFieldObject.Name;
                aCaption.Text = pFieldObject.Caption;
                aGroup.Text = pFieldObject.Group;
                aDefaultValue.Text = pFieldObject.DefaultValue;
                aInputMask.Text = pFieldObject.InputMask;
                aDisplayFormat.Text = pFieldObject.DisplayFormat;
                aDescription.Text = pFieldObject.Description;

                // The type is restored by its enum name, which matches an entry of aType's list.
                aType.Text = pFieldObject.BaseType.ToString();
                aSize.Text = pFieldObject.Size.ToString();

            }

            // Both calls run before _Loading is cleared, so the enabled states and the constant
            // list are set without triggering write-back.
            RefreshFieldType();
            LoadConstantList();

            _Loading = false;
        }


        public void SetGroupList(List<string> pGroupList)
        {
            // The suggested group names are replaced wholesale each call.
            aGroup.Properties.Items.Clear();
            aGroup.Properties.Items.AddRange(pGroupList);
        }


        /// <summary>
        /// Reload
        /// </summary>
        public void ReloadFieldObject()
        {
            // Re-reads the editors from the object's current values, for example after something
            // else changed it.
            LoadFieldObject(_FieldObject);
        }


        /// <summary>
        /// Field changed event
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler FieldChanged = delegate
        {
        };


        /// <summary>
        /// Field changing event
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging = delegate
        {
        };


        private void aType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Size is editable only for String; every other base type disables it. This runs
            // during loading too, because it does not check _Loading.
            switch (((FieldBaseType)Enum.Parse(typeof(FieldBaseType), aType.Text)))
            {
                case FieldBaseType.String:
                    aSize.Enabled = true;
                    break;

                default:
                    aSize.Enabled = false;
                    break;
            }
        }

        private string ShowInputMask(string pMask, bool pIsDisplayFormat = false)
        {
            string _Mask = pMask;

            // The dialog receives the field object, the current text and whether a display format
            // is being edited. The using block disposes the dialog after it closes.
            using (MaskEditorForm _MaskForm = new MaskEditorForm(_FieldObject, pMask, pIsDisplayFormat))
            {
                if (_MaskForm.ShowDialog() == DialogResult.OK)
                {
                    _Mask = _MaskForm.GetMask();
                }
            }

            // If the dialog is not confirmed with OK, the original text is returned unchanged.
            return _Mask;
        }

        private void aInputMask_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button carries the "browse" tag, so the combo button never opens
            // the dialog. Assigning Text afterwards runs the editor's change handlers, which write
            // the result to the field object.
            if (e.Button.Tag is string)
            {
                if (string.Compare((string)e.Button.Tag, "browse", true) == 0)
                {
                    aInputMask.Text = ShowInputMask(aInputMask.Text);
                }
            }
        }

        private void aDisplayFormat_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is string)
            {
                if (string.Compare((string)e.Button.Tag, "browse", true) == 0)
                {
                    aDisplayFormat.Text = ShowInputMask(aDisplayFormat.Text, true);
                }
            }
        }
    }
}
