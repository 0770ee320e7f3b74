/*
 * Presents a colour picker that stores its value as a decimal holding the colour's signed ARGB
 * integer, so white is -1. In buffered mode, picking a colour only shows the Save and Cancel
 * buttons. Enter, the Save button or leaving the control commits the colour, and Escape or the
 * Cancel button reverts it to InitValue. In unbuffered mode, each change raises
 * ControlEditorValueChanging, which can veto it, and then ControlEditorValueChanged. Init must run
 * before any of this, because it inserts the two buttons, picks the action button and wires every
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Number
{
    using String = System.String;
    /// <summary>
    /// Registered as a number editor whose options type is ColorEditorOptions; the decimal value is
    /// the ARGB integer of Color.
    /// </summary>
    [EditorType("Color Editor", FieldBaseType.Number, false)]
    [EditorOptions.EditorOptionAttribute(typeof(ColorEditorOptions))]
    public class ColorEditor : ColorEdit, IEditor<decimal>
    {
        private bool _IsDirty = false;
        /// <summary>
        /// Starts as Buffer, but SetOptions replaces it with the options' mode, which defaults to
        /// None.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        
        private FieldObject _Field = null;
        /// <summary>
        /// While true, OnEditValueChanged and OnEditValueChanging return at once, so
        /// SetEditValue(..., false) changes the colour silently.
        /// </summary>
        private bool _Loading = false;
        private bool _IsEditing = false;
        private ColorEditorOptions _Options = new ColorEditorOptions();

        public ColorEditor()
        {
        }

        /// <summary>
        /// Last committed value; SaveEdit compares against it so ControlEditorValueChanged fires
        /// only on a real change, and CancelEdit restores it.
        /// </summary>
        private decimal _InitValue;
        public virtual decimal InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }

        private decimal _DefaultValue;
        public virtual decimal DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        /// <summary>
        /// Leaving a buffered editor commits rather than discards the pending colour, then raises
        /// ControlEditorLeave.
        /// </summary>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            if (_Mode != EditorBufferMode.None) SaveEdit();
            ControlEditorLeave(this, new EventArgs());
        }
        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }

        /// <summary>
        /// Buffered mode only marks the edit as pending; unbuffered mode commits immediately,
        /// skipping the event when the ARGB value equals InitValue.
        /// </summary>
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            if (_Loading) return;

            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                if (InitValue != Convert.ToDecimal(Color.ToArgb()))
                {
                    ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(Convert.ToDecimal(Color.ToArgb())));
                    InitValue = Convert.ToDecimal(Color.ToArgb());
                }
            }
        }
        /// <summary>
        /// Only unbuffered mode lets listeners veto a change; a null old or new value is reported
        /// as 0 instead of being cast to Color.
        /// </summary>
        protected internal virtual void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None) return;

            decimal _newValue = (e.NewValue == null) ? 0 : Convert.ToDecimal(((Color)e.NewValue).ToArgb());
            decimal _oldValue = (e.OldValue == null) ? 0 : Convert.ToDecimal(((Color)e.OldValue).ToArgb());

            ControlEditorValueChangingArgs<decimal> args = new ControlEditorValueChangingArgs<decimal>(_oldValue, _newValue);
            ControlEditorValueChanging(this, args);

            if (args.Cancel) e.Cancel = true;
        }
        /// <summary>
        /// Buttons are recognised by the Tag strings set in Init, compared case-insensitively; the
        /// dropdown button has no string tag and is ignored here.
        /// </summary>
        protected internal virtual void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is string)
            {
                if (string.Compare("save", (string)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None) SaveEdit();
                }
                else if (string.Compare("cancel", (string)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None) CancelEdit();
                }
            }
        }
        /// <summary>
        /// Enter and Escape act only in buffered mode; in unbuffered mode they reach the base
        /// control untouched.
        /// </summary>
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SaveEdit();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    CancelEdit();
                }
            }
        }

        /// <summary>
        /// Indexes 0 and 1 are the Save and Cancel buttons that Init inserts ahead of the existing
        /// button.
        /// </summary>
        public void ShowEditingButton()
        {
            Properties.Buttons[0].Visible = true;
            Properties.Buttons[1].Visible = true;
        }
        public void HideEditingButton()
        {
            Properties.Buttons[0].Visible = false;
            Properties.Buttons[1].Visible = false;
        }

        /// <summary>
        /// The decimal must fit an int, or Convert.ToInt32 throws OverflowException; a fractional
        /// value is rounded first. For example, passing -1 with pFireEvent false shows white
        /// without raising any editor event.
        /// </summary>
        public virtual void SetEditValue(decimal pValue, bool pFireEvent)
        {
            if (!pFireEvent) _Loading = true;
            this.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(pValue));
            if (!pFireEvent) _Loading = false;
        }
        /// <summary>
        /// Returns the same encoding that SetEditValue accepts, so a colour round-trips unchanged.
        /// </summary>
        public virtual decimal GetEditValue()
        {
            return Convert.ToDecimal(Color.ToArgb());
        }

        /// <summary>
        /// Empty delegates let the events be raised without null checks when nobody subscribes.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<decimal>> ControlEditorValueChanged = delegate { };
        public event EventHandler<ControlEditorValueChangingArgs<decimal>> ControlEditorValueChanging = delegate { };
        public event EventHandler ControlEditorEnter = delegate { };
        public event EventHandler ControlEditorLeave = delegate { };

        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }
        public virtual bool IsEditing
        {
            get { return _IsEditing; }
        }

        /// <summary>
        /// Call once before use; calling again would insert a second pair of buttons and attach
        /// every handler twice.
        /// </summary>
        public virtual void Init()
        {
            Properties.Buttons.Insert(0, new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Save (Enter)"));
            Properties.Buttons.Insert(1, new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Cancel (Esc)"));
            
            Properties.Buttons[0].Tag = "save";
            Properties.Buttons[1].Tag = "cancel";
            // Two inserts push the control's own button from index 0 to index 2, which stays the
            // action button.
            Properties.ActionButtonIndex = 2;

            // Set before the handlers are attached below, so this initial white raises no editor
            // events.
            Color = System.Drawing.Color.White;

            Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            HideEditingButton();

            EditValueChanged += new EventHandler(OnEditValueChanged);
            EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);

            base.Enter += new EventHandler(OnEnter);
            base.Leave += new EventHandler(OnLeave);
            ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnButtonClick);

            base.KeyDown += new KeyEventHandler(OnKeyDown);
        }
        public virtual void SetEnabled(bool pEnabled)
        {
            Enabled = pEnabled;
        }
        public virtual void SetReadonly(bool pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
        }
        /// <summary>
        /// An empty string removes the mask; anything else is applied as a numeric mask.
        /// </summary>
        public virtual void SetMaskInput(string pMask)
        {
            if (pMask == "")
            {
                this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                this.Properties.Mask.EditMask = "";
            }
            else
            {
                this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.Properties.Mask.EditMask = pMask;
            }
        }
        /// <summary>
        /// An empty string clears formatting; anything else is applied as a numeric format string.
        /// </summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }
        }
        public virtual void SetMaxSize(int pSize)
        {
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
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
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
        /// InitValue is updated after the event, so listeners still see the old InitValue in their
        /// handler.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (InitValue != Convert.ToDecimal(Color.ToArgb()))
            {
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(Convert.ToDecimal(Color.ToArgb())));
                InitValue = Convert.ToDecimal(Color.ToArgb());
            }

            HideEditingButton();
            _IsEditing = false;
        }
        /// <summary>
        /// Restores InitValue with events suppressed, so cancelling never reports a change.
        /// </summary>
        public virtual void CancelEdit()
        {
            SetEditValue(InitValue, false);
            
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
        public virtual void SetError(String pError)
        {
            this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        /// <summary>
        /// Anything other than ColorEditorOptions falls back to defaults, which switches the editor
        /// to unbuffered mode.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, Object pData)
        {
            _Options = pData as ColorEditorOptions;
            if (_Options == null) _Options = new ColorEditorOptions();

            SetBufferMode(_Options.BufferMode);

            if (_Options.Font != null) this.Font = _Options.Font;
        }
        public virtual System.Type GetOptionsType()
        {
            return typeof(ColorEditorOptions);
        }
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions();
        }
        public virtual FieldObject Field
        {
            set { _Field = value; }
            get { return _Field; }
        }

        /// <summary>
        /// White doubles as the empty value, matching the colour Init starts with.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            if (this.Color == System.Drawing.Color.White) return;
            this.Color = System.Drawing.Color.White;
        }
        /// <summary>
        /// Assigning Color here is not wrapped in _Loading, so in unbuffered mode the change
        /// handlers can still fire.
        /// </summary>
        public virtual void ShowInitValue()
        {
            if (Convert.ToDecimal(Color.ToArgb()) == InitValue) return;
            this.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(InitValue));
        }
        /// <summary>
        /// DefaultValue uses the same signed ARGB encoding and int range limit as SetEditValue.
        /// </summary>
        public virtual void ShowDefaultValue()
        {
            if (Convert.ToDecimal(Color.ToArgb()) == DefaultValue) return;
            this.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(DefaultValue));
        }

        /// <summary>
        /// Serializable options whose only addition is an unbuffered default; BufferMode is hidden
        /// from property grids.
        /// </summary>
        [Serializable]
        public class ColorEditorOptions : EditorOptions
        {
            public ColorEditorOptions()
            {
                BufferMode = EditorBufferMode.None;
            }

            [System.ComponentModel.Browsable(false)]
            public override EditorBufferMode BufferMode
            {
                get { return base.BufferMode; }
                set { base.BufferMode = value; }
            }
        }

        /// <summary>
        /// Returns the raw EditValue, not the decimal encoding used by GetEditValue.
        /// </summary>
        public object GetObjectValue()
        {
            return this.EditValue;
        }
        public void SetObjectValue(object pValue)
        {
            this.EditValue = pValue;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on explicit disposal, then always lets the
            // base control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
