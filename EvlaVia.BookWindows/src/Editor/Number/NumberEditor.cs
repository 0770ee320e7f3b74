/*
 * A numeric spin editor that holds a decimal and reports committed changes through
 * ControlEditorValueChanged. Init must run before use: it adds save and cancel buttons tagged
 * "save" and "cancel", moves the spin button to index 2 and wires the control's events to the
 * handler methods. In any buffer mode other than None, an edit only shows the save and cancel
 * buttons and sets the editing flag. The value is then committed by Enter, the save button or
 * leaving the control, and reverted by Escape or the cancel button. In mode None, each change
 * first raises ControlEditorValueChanging, which can veto it, then raises
 * ControlEditorValueChanged at once; InitValue holds the last committed value that both paths
 * compare against.
 */
using EvlaVia.BookCore.Book;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.Number
{
    using String = System.String;
    using Boolean = System.Boolean;
    [EditorOptions.EditorOption(typeof(NumberEditor.NumberEditorOptions))]
    [EditorType("Number Editor", FieldBaseType.Number, true)]
    public class NumberEditor : SpinEdit, IEditor<decimal>, IEditorBase
    {

        #region Member variables
        private bool _IsDirty = false;
        /// <summary>
        /// Starts as Buffer, so until SetBufferMode or SetOptions changes it, edits wait for an
        /// explicit save.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;

        /// <summary>
        /// True only while SetEditValue writes a value without events; both edit-value handlers
        /// return early while it is set, so silent loads neither show buttons nor raise events.
        /// </summary>
        private bool _Loading = false;
        private bool _IsEditing = false;
        /// <summary>
        /// Last committed value; SaveEdit and the unbuffered path raise ControlEditorValueChanged
        /// only when Value differs from it, e.g. InitValue 5 and Value 5 raises nothing.
        /// </summary>
        private decimal _InitValue;
        private decimal _DefaultValue;

        private NumberEditorOptions _Options = new NumberEditorOptions();

        #endregion

        #region Events
        /// <summary>
        /// Each event starts with an empty delegate, so the handlers can raise it without a null
        /// check even when nobody has subscribed.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<decimal>> ControlEditorValueChanged = delegate (object sender,  ControlEditorValueChangedArgs<decimal> e)  {   };

        public event EventHandler<ControlEditorValueChangingArgs<decimal>> ControlEditorValueChanging = delegate (object sender,
                                                                                                                   ControlEditorValueChangingArgs<decimal> e)
        {

        };

        public event EventHandler ControlEditorEnter = delegate (object sender, EventArgs e) { };

        public event EventHandler ControlEditorLeave = delegate (object sender, EventArgs e) { };
        #endregion

        #region Handlers
        /// <summary>
        /// In buffered mode leaving commits the pending value, so a typed number is not lost when
        /// focus moves; ControlEditorLeave is raised after the save, so its listeners see the
        /// committed value.
        /// </summary>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                SaveEdit();
            }
            ControlEditorLeave(this, new EventArgs());
        }

        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }

        protected internal virtual void OnEditValueChanged(Object sender, EventArgs e)
        {
            if (_Loading) return;

            // Buffered mode: the change is held until saved or cancelled, and only the buttons and
            // the editing flag record it.
            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                // Unbuffered mode: InitValue is updated after raising, so setting the same value
                // twice raises the event once.
                if (this.InitValue != this.Value)
                {
                    ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.Value));
                    this.InitValue = this.Value;
                }
            }
        }

        /// <summary>
        /// Runs only in unbuffered mode, where a change can still be vetoed before it is applied.
        /// </summary>
        protected internal virtual void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None) return;

            // A null value counts as 0, e.g. clearing the editor from 7 reports old 7 and new 0.
            decimal newval = e.NewValue == null ? 0 : Convert.ToDecimal(e.NewValue);
            decimal oldval = e.OldValue == null ? 0 : Convert.ToDecimal(e.OldValue);

            ControlEditorValueChangingArgs<decimal> args = new ControlEditorValueChangingArgs<decimal>(oldval, newval);
            ControlEditorValueChanging(this, args);

            // A listener that sets Cancel stops the control from accepting the new value.
            if (args.Cancel) e.Cancel = true;
        }

        protected internal virtual void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons are told apart by their string Tag, compared ignoring case; a button without
            // a string Tag, such as the spin button, is ignored.
            if (e.Button.Tag is String)
            {
                if (String.Compare("save", e.Button.Tag as string, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        SaveEdit();
                    }
                }
                else if (String.Compare("cancel", e.Button.Tag as string, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        CancelEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Enter and Escape act as save and cancel only when buffering; in mode None they do
        /// nothing here.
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
        #endregion

        #region Editing button
        /// <summary>
        /// Assumes Init has run, so that positions 0 and 1 hold the save and cancel buttons.
        /// </summary>
        public void ShowEditingButton()
        {
            this.Properties.Buttons[0].Visible = true;
            this.Properties.Buttons[1].Visible = true;
        }

        public void HideEditingButton()
        {
            this.Properties.Buttons[0].Visible = false;
            this.Properties.Buttons[1].Visible = false;
        }
        #endregion

        #region Constructors and destructor

        public NumberEditor()
        {

        }

        
        #endregion

        #region IEditor<decimal> Members

        /// <summary>
        /// With pFireEvent false, _Loading is set around the assignment so the edit-value handlers
        /// skip it; either way InitValue is not changed here.
        /// </summary>
        public virtual void SetEditValue(decimal pValue, Boolean pFireEvent)
        {
            if (!pFireEvent) _Loading = true;
            this.Value = pValue;
            if (!pFireEvent) _Loading = false;
        }

        public virtual decimal GetEditValue()
        {
            return Value;
        }

        public virtual decimal InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }

        public virtual decimal DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        #endregion


        #region IEditor Members

        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        public virtual bool IsEditing
        {
            get { return _IsEditing; }
        }
        public virtual void Init()
        {
            // Inserting at 0 and 1 pushes the existing spin button to position 2, which is why
            // SpinButtonIndex is set to 2 below.
            this.Properties.Buttons.Insert(0, new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Save (Enter)"));
            this.Properties.Buttons.Insert(1, new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Cancel (Esc)"));
            this.Properties.Buttons[0].Tag = "save";
            this.Properties.Buttons[1].Tag = "cancel";

            this.Properties.SpinButtonIndex = 2;

            // Set before the handlers are attached, so this first value raises none of the
            // editor's events.
            this.Value = 0;
            this.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;

            // The save and cancel buttons stay hidden until the first buffered edit.
            HideEditingButton();

            // Attaching here means calling Init twice would attach every handler twice and insert
            // two more buttons.
            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnButtonClick);
            this.KeyDown += new KeyEventHandler(OnKeyDown);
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
            // An empty mask switches masking off; any other string becomes a numeric mask.
            if (pMask == "")
            {
                this.Properties.Mask.MaskType = MaskType.None;
                this.Properties.Mask.EditMask = "";
            }
            else
            {
                this.Properties.Mask.MaskType = MaskType.Numeric;
                this.Properties.Mask.EditMask = pMask;
            }
        }

        public virtual void SetDisplayFormat(string pFormat)
        {
            // An empty format switches formatting off; any other string is used as a numeric
            // format.
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = FormatType.None;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }
        }

        public virtual void SetMaxSize(int pSize)
        {

        }

        public virtual void SetCaption(String pCaption)
        {
            this.ToolTipTitle = pCaption;
        }

        public virtual void SetTooltips(String pTooltips)
        {
            this.ToolTip = pTooltips;
        }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        public virtual Int16 GetMinSize()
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
        /// Raises the change only when Value differs from InitValue, then makes Value the new
        /// InitValue; the buttons are hidden and the editing flag cleared even when nothing
        /// changed.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (this.InitValue != this.Value)
            {
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.Value));
                this.InitValue = this.Value;
            }

            HideEditingButton();
            _IsEditing = false;
        }

        public virtual void CancelEdit()
        {
            // Restores InitValue silently through SetEditValue, so the revert raises neither the
            // changing nor the changed event.
            this.SetEditValue(this.InitValue, false);
            HideEditingButton();
            _IsEditing = false;
        }

        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            _Mode = pMode;
        }

        public virtual EditorBufferMode GetBufferMode()
        {
            return this._Mode;
        }

        public virtual void SetError(String pError)
        {
            // Shows the system error icon together with the given text.
            this.ErrorIcon = SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        public virtual void SetOptions(String pOptions, String pSettings, Object pData)
        {
            // Any pData that is not a NumberEditorOptions, including null, falls back to the
            // defaults: increment 1, maximum 0, minimum 0 and mouse wheel on.
            _Options = pData as NumberEditorOptions;
            if (_Options == null) _Options = new NumberEditorOptions();

            SetBufferMode(_Options.BufferMode);

            // A null Font leaves the control's current font in place.
            if (_Options.Font != null) this.Font = _Options.Font;

            Properties.Increment = _Options.Increment;
            Properties.MaxValue = _Options.MaxValue;
            Properties.MinValue = _Options.MinValue;
            Properties.AllowMouseWheel = _Options.AllowMouseWheel;

            // The spin button shows only for a positive increment, e.g. Increment 0 or -1 hides it
            // while 0.5 shows it.
            Properties.Buttons[Properties.SpinButtonIndex].Visible = Properties.Increment > 0;
        }

        public virtual Type GetOptionsType()
        {
            return typeof(NumberEditorOptions);
        }

        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions();
        }

        public virtual FieldObject Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        /// <summary>
        /// These go through the Value setter rather than SetEditValue, so a real change passes
        /// through the edit-value handlers; in buffered mode that shows the save and cancel
        /// buttons, and in mode None it can raise the change events.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            if (this.Value == 0) return;
            this.Value = 0;
        }

        public virtual void ShowInitValue()
        {
            if (this.Value == InitValue) return;
            this.Value = InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            if (this.Value == DefaultValue) return;
            this.Value = DefaultValue;
        }

        #endregion


        #region IEditorBase

        /// <summary>
        /// Works on the raw EditValue instead of the decimal Value used by GetEditValue.
        /// </summary>
        public Object GetObjectValue()
        {
            return this.EditValue;
        }

        /// <summary>
        /// Does not set _Loading, so the assignment goes through the edit-value handlers like a
        /// user edit.
        /// </summary>
        public void SetObjectValue(Object pValue)
        {
            this.EditValue = pValue;
        }

        #endregion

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
            // Only the component container is disposed here; the base class releases the control
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


        #region EditorOptions
        [Serializable]
        public class NumberEditorOptions : EditorOptions
        {
            #region Constructors and desctructors

            /// <summary>
            /// Defaults used whenever SetOptions receives no usable options object.
            /// </summary>
            public NumberEditorOptions()
            {
                this.Increment = Convert.ToDecimal(1);
                this.MaxValue = Convert.ToDecimal(0);
                this.MinValue = Convert.ToDecimal(0);
                this.AllowMouseWheel = true;
            }

            #endregion

            #region Editor Data Members
            /// <summary>
            /// SetOptions hides the spin button when this is zero or negative.
            /// </summary>
            [Description("The spin increment of the editor. Set 0 to hide the spin button")]
            [DisplayName("Increment")]
            public decimal Increment { get; set; }

            [DisplayName("Maximum Value")]
            [Description("The maximum value of the editor")]
            public decimal MaxValue { get; set; }

            [Description("The minimum value of the editor")]
            [DisplayName("Minimum Value")]
            public decimal MinValue { get; set; }

            [DefaultValue(true)]
            [Description("Allow using mouse wheel to change the value of the editor")]
            [DisplayName("Allow Mouse Wheel")]
            public bool AllowMouseWheel { get; set; }

            #endregion
        }
        #endregion
    }
}
