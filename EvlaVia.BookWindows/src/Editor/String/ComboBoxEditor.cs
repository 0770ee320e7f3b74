/*
 * A DevExpress combo box that edits one string value, either buffered or written straight through.
 * In any mode other than None, typing shows save and cancel buttons and marks the control as
 * editing. The value is reported through ControlEditorValueChanged only when SaveEdit runs, which
 * happens on Enter, on the save button or on leaving the control; CancelEdit quietly restores
 * InitValue. In None mode each change is reported at once, and ControlEditorValueChanging
 * subscribers may veto it. Init builds the buttons and wires the handlers, and SetOptions loads
 * the items, casing, autocomplete, font and buffer mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.Layout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Editor.String
{
    using String = System.String;
    [EditorType("ComboBox Editor", FieldBaseType.String, false)]
    [EditorOptions.EditorOption(typeof(ComboBoxEditorOptions))]
    public class ComboBoxEditor : ComboBoxEdit, IEditor<string>
    {
        /// <summary>
        /// Options object that SetOptions reads; the buffer mode, font and sorted item list come
        /// from the StringListEditorOption base.
        /// </summary>
        [Serializable]
        public class ComboBoxEditorOptions : StringListEditorOption
        {
            private CharacterCasing _Casing;
            /// <summary>
            /// These starting values match the DefaultValue attributes below, so a property grid
            /// shows a fresh instance as unchanged.
            /// </summary>
            public ComboBoxEditorOptions() : base()
            {
                this.Casing = CharacterCasing.Normal;
                this.AutoComplete = true;
            }
            [DisplayName("Character Casing")]
            [DefaultValue(CharacterCasing.Normal)]
            [Description("The character casing of the editor")]
            public CharacterCasing Casing { get { return _Casing; } set { _Casing = value; } }
            [DefaultValue(true)]
            [DisplayName("Auto Complete")]
            [Description("Change the auto complete of the editor")]
            public bool AutoComplete { get; set; }
            /// <summary>
            /// Overridden only to hide Separator from the property grid; get and set pass straight
            /// to the base.
            /// </summary>
            [Browsable(false)]
            public override string Separator
            {
                get
                {
                    return base.Separator;
                }
                set
                {
                    base.Separator = value;
                }
            }
        }

        #region Buffer
        /// <summary>
        /// Last committed value: SaveEdit and OnEditValueChanged compare EditValue against it to
        /// skip repeat notifications, and CancelEdit restores it.
        /// </summary>
        private string _InitValue = "";
        public virtual string InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }
        private string _DefaultValue = "";
        public virtual string DefaultValue { get { return _DefaultValue; } set { _DefaultValue = value; } }
        private bool _IsDirty = false;
        public virtual bool IsDirty { get { return _IsDirty; } }
        #endregion

        /// <summary>
        /// Any value other than None turns on buffering: save and cancel buttons, Enter and Escape
        /// keys, and saving on leave.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;
        /// <summary>
        /// Set by SetEditValue while it writes without events, so both value-change handlers return
        /// early.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// True from the first buffered change until SaveEdit or CancelEdit.
        /// </summary>
        private bool _IsEditing = false;
        #region Events
        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without a null check.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged = delegate(object sender, ControlEditorValueChangedArgs<string> e) { };
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging = delegate(object sender, ControlEditorValueChangingArgs<string> e) { };
        public event EventHandler ControlEditorEnter = delegate(object sender, EventArgs e) { };
        public event EventHandler ControlEditorLeave = delegate(object sender, EventArgs e) { };
        #endregion
        #region Settings
        /// <summary>
        /// Replaced by SetOptions; a default instance is used until then.
        /// </summary>
        private ComboBoxEditorOptions _Options = new ComboBoxEditorOptions();
        #endregion

        #region Interface
        public virtual bool IsEditing { get { return _IsEditing; } }
        public virtual void Init()
        {
            base.EditValue = "";
            this.Properties.Buttons.Clear();
            // Button order matters: ShowEditingButton and HideEditingButton address buttons 0 and
            // 1 by index, and OnButtonClick tells them apart by the "save" and "cancel" tags.
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "Save (Enter)"));
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete, "Cancel (Esc)"));
            this.Properties.Buttons[0].Tag = "save";
            this.Properties.Buttons[1].Tag = "cancel";
            // The combo button has no tag, so OnButtonClick ignores it; making it the action
            // button (index 2) lets it open the dropdown.
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo, ""));
            this.Properties.ActionButtonIndex = 2;
            // Save and cancel stay hidden until a buffered edit begins.
            this.HideEditingButton();
            this.EditValueChanged += OnEditValueChanged;
            this.EditValueChanging += OnEditValueChanging;
            this.Enter += OnEnter;
            this.Leave += OnLeave;
            this.ButtonClick += OnButtonClick;
            this.KeyDown += OnKeyDown;
        }
        #region Event Handlers
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            // In buffered mode, leaving the control commits the pending edit. When nothing
            // changed, SaveEdit raises no event.
            if (_Mode != EditorBufferMode.None)
            {
                this.SaveEdit();
            }
            ControlEditorLeave(this, new EventArgs());
        }
        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            // Skips changes written by SetEditValue with pFireEvent false.
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None)
            {
                this.ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                // Unbuffered change: it is reported only if it differs from InitValue, which is
                // then updated. For example, with InitValue "A", choosing "B" raises the event
                // with "B" and sets InitValue to "B".
                if (this.InitValue != (string)this.EditValue)
                {
                    ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)this.EditValue));
                    this.InitValue = (string)this.EditValue;
                }
            }
        }
        protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_Loading) return;
            // A veto is offered only in None mode; buffered edits are accepted or dropped through
            // SaveEdit and CancelEdit instead.
            if (_Mode != EditorBufferMode.None) return;
            ControlEditorValueChangingArgs<string> args = new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue);
            ControlEditorValueChanging(this, args);
            // Passing the cancel on to DevExpress makes it reject the new value.
            if (args.Cancel) e.Cancel = true;
        }
        protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons without a string tag, such as the combo button, fall through without effect.
            if (e.Button.Tag is string)
            {
                if (string.Compare("save", (string)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        this.SaveEdit();
                    }
                }
                else if (string.Compare("cancel", (string)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        this.CancelEdit();
                    }
                }
            }
        }
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                // Enter saves and Escape cancels; Handled stops further processing of the key. In
                // None mode keys pass through untouched.
                if (e.KeyCode == Keys.Return)
                {
                    this.SaveEdit();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.CancelEdit();
                    e.Handled = true;
                }
            }
        }
        #endregion

        public void ShowEditingButton()
        {
            ((RepositoryItemButtonEdit)Properties).Buttons[0].Visible = true;
            ((RepositoryItemButtonEdit)Properties).Buttons[1].Visible = true;
        }
        public void HideEditingButton()
        {
            ((RepositoryItemButtonEdit)Properties).Buttons[0].Visible = false;
            ((RepositoryItemButtonEdit)Properties).Buttons[1].Visible = false;
        }

        /// <summary>
        /// With pFireEvent false, _Loading is set around the write, so no buttons appear and no
        /// events fire. InitValue is left as it is, and the value goes through Text.
        /// </summary>
        public virtual void SetEditValue(string pValue, bool pFireEvent)
        {
            if (pFireEvent == false) _Loading = true;
            this.Text = pValue;
            if (pFireEvent == false) _Loading = false;
        }
        public virtual string GetEditValue()
        {
            return this.Text;
        }
        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }
        public virtual void SetReadonly(bool pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
        }
        public virtual void SetMaskInput(string pMask)
        {
            // An empty mask turns masking off; any other string is used as a regular expression
            // mask.
            if (pMask == "")
            {
                this.Properties.Mask.MaskType = MaskType.None;
                this.Properties.Mask.EditMask = "";
            }
            else
            {
                this.Properties.Mask.MaskType = MaskType.RegEx;
                this.Properties.Mask.EditMask = pMask;
            }
        }
        public virtual void SetDisplayFormat(string pFormat)
        {
            // An empty format clears display formatting; any other string becomes a custom format
            // string.
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = FormatType.None;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = FormatType.Custom;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }
        }
        public virtual void SetMaxSize(int pSize)
        {
            this.Properties.MaxLength = pSize;
        }
        public virtual void SetCaption(string pCaption)
        {
            this.ToolTipTitle = pCaption;
        }
        public virtual void SetTooltips(string pTooltips)
        {
            this.ToolTip = pTooltips;
        }
        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, Properties.Appearance, Properties.AppearanceFocused, Properties.AppearanceDisabled);
        }
        public virtual short GetMinSize()
        {
            return 1;
        }
        public virtual void OpenDialog()
        {
        }
        public virtual void CloseDialog()
        {
        }
        /// <summary>
        /// The event fires only when EditValue differs from InitValue, but the buttons are hidden
        /// and editing is cleared either way.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (this.InitValue != (string)this.EditValue)
            {
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)this.EditValue));
                this.InitValue = (string)this.EditValue;
            }
            HideEditingButton();
            _IsEditing = false;
        }
        public virtual void CancelEdit()
        {
            // Restores InitValue without firing events, so subscribers never see the dropped edit.
            SetEditValue(this.InitValue, false);
            HideEditingButton();
            _IsEditing = false;
        }
        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            _Mode = pMode;
        }
        public virtual EditorBufferMode GetBufferMode()
        {
            return _Mode;
        }
        public virtual void SetError(string pError)
        {
            base.ErrorIcon = SystemIcons.Error.ToBitmap(); ;
            base.ErrorText = pError;
        }
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            // If pData is null or of another type, a default options instance is used.
            _Options = pData as ComboBoxEditorOptions;
            if (_Options == null) _Options = new ComboBoxEditorOptions();
            SetBufferMode(_Options.BufferMode);
            this.Properties.CharacterCasing = _Options.Casing;
            this.Properties.Items.Clear();
            // Each item shows its Caption, or its Value when the caption is null or empty; an
            // option with Caption "" and Value "x" appears as "x". The list holds display strings
            // only, so the edited value is that string.
            base.Properties.Items.AddRange(_Options.GetSortedOptions().Select<StringListOption, string>(_Option => !String.IsNullOrEmpty(_Option.Caption) ? _Option.Caption : _Option.Value).ToArray());
            this.Properties.AutoComplete = _Options.AutoComplete;
            // The control font changes only when the options give one.
            if (_Options.Font != null) this.Font = _Options.Font;
        }
        public virtual Type GetOptionsType()
        {
            return typeof(ComboBoxEditorOptions);
        }
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions();
        }
        public virtual FieldObject Field { get { return _Field; } set { _Field = value; } }
        public virtual void ShowEmptyValue()
        {
            // Assigning only when the text differs avoids a needless EditValueChanged. This write
            // is not wrapped in _Loading, so a real change runs the normal handlers: in buffered
            // mode it shows the buttons, and in None mode it reports the value.
            if (this.Text == "") return;
            this.Text = "";
        }
        public virtual void ShowInitValue()
        {
            if (this.Text == this.InitValue) return;
            this.Text = this.InitValue;
        }
        public virtual void ShowDefaultValue()
        {
            if (this.Text == this.DefaultValue) return;
            this.Text = DefaultValue;
        }
        /// <summary>
        /// Returns the raw EditValue, whereas GetEditValue returns Text.
        /// </summary>
        public object GetObjectValue()
        {
            return this.EditValue;
        }
        public void SetObjectValue(object pValue)
        {
            this.EditValue = pValue;
        }
        #endregion

        /// <summary>
        /// Container disposed in Dispose when it has been created.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
