/*
 * Adapts a DevExpress check box to the book editor interfaces so that it edits one boolean field
 * value. Init must run first to attach the control's event handlers, and SetOptions then sets the
 * buffer mode, captions, grouping and layout. In buffered mode a change only marks the editor as
 * editing, and ControlEditorValueChanged waits for SaveEdit (Enter, leaving the control or a
 * "save" button). In unbuffered mode each user change raises the cancelable
 * ControlEditorValueChanging and then ControlEditorValueChanged at once. InitValue holds the last
 * committed value, and _Loading silences the handlers while a value is set without events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Resizing;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Printing;

namespace EvlaVia.BookWindows.Editor.Boolean
{
    [EditorType("Boolean Editor", FieldBaseType.Boolean, true)]
    [EditorOptions.EditorOption(typeof(BooleanEditor.BooleanEditorOptions))]
    public partial class BooleanEditor : CheckEdit, IEditor<System.Boolean>, IEditorBase
    {
        #region Constructed Functions

        public BooleanEditor()
            : base()
        {
        }

        #endregion

        #region Other Events

        /// <summary>
        /// The buffered edit is committed before ControlEditorLeave is raised, so leave listeners
        /// already see the saved value and the updated InitValue.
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

        /// <summary>
        /// The caption is refreshed before the _Loading check, so the true/false caption follows
        /// every change, including SetEditValue with events off. In buffered mode the change is
        /// only marked as in progress.
        /// </summary>
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            this.RefreshCaption();
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None)
            {
                this.ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                // The changed event fires only when the value differs from InitValue, which then
                // takes the new value. Example: InitValue false and the user checks the box, so
                // the event carries true and InitValue becomes true.
                if (this.InitValue != this.Checked)
                {
                    this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<System.Boolean>(this.Checked));
                    this.InitValue = this.Checked;
                }
            }
        }

        /// <summary>
        /// Only unbuffered changes that are not being loaded pass through here. A null old or new
        /// value counts as false, and a handler that sets Cancel stops the control's change.
        /// </summary>
        protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None) return;
            System.Boolean newValue = (e.NewValue != null) && System.Convert.ToBoolean(e.NewValue);
            System.Boolean oldValue = (e.OldValue != null) && System.Convert.ToBoolean(e.OldValue);
            ControlEditorValueChangingArgs<System.Boolean> args = new ControlEditorValueChangingArgs<System.Boolean>(oldValue, newValue);
            this.ControlEditorValueChanging(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        /// <summary>
        /// Buttons are matched by a string Tag compared case-insensitively, so "Save" also commits.
        /// A button whose Tag is not a string is ignored, and both actions do nothing in unbuffered
        /// mode.
        /// </summary>
        protected internal virtual void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is System.String)
            {
                if (string.Compare("save", (System.String)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        this.SaveEdit();
                    }
                }
                else if (string.Compare("cancel", (System.String)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        this.CancelEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Return commits and Escape reverts, in buffered mode only. Other keys are not handled
        /// here.
        /// </summary>
        protected internal virtual void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.SaveEdit();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.CancelEdit();
                }
            }
        }

        #endregion

        #region Methods

        public void ShowEditingButton()
        {
        }

        public void HideEditingButton()
        {
        }

        #endregion

        #region IEditor<System.Boolean> Members

        /// <summary>
        /// With pFireEvent false, _Loading is raised around the assignment, so the changing and
        /// changed handlers return early and InitValue stays as it was. With pFireEvent true, an
        /// unbuffered change raises the events exactly as user input would.
        /// </summary>
        public virtual void SetEditValue(System.Boolean pValue, System.Boolean pFireEvent)
        {
            if (!pFireEvent) _Loading = true;
            this.Checked = pValue;
            if (!pFireEvent) _Loading = false;
            this.RefreshCaption();
        }

        public virtual System.Boolean GetEditValue()
        {
            return this.Checked;
        }

        /// <summary>
        /// The last committed value. SaveEdit and OnEditValueChanged compare it with Checked, and
        /// CancelEdit and ShowInitValue restore it.
        /// </summary>
        public virtual System.Boolean InitValue
        {
            get
            {
                return _InitValue;
            }
            set
            {
                _InitValue = value;
            }
        }

        public virtual System.Boolean DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                _DefaultValue = value;
            }
        }

        public event EventHandler<ControlEditorValueChangedArgs<System.Boolean>> ControlEditorValueChanged = delegate { };

        public event EventHandler<ControlEditorValueChangingArgs<System.Boolean>> ControlEditorValueChanging = delegate { };

        public event EventHandler ControlEditorEnter = delegate { };

        public event EventHandler ControlEditorLeave = delegate { };

        #endregion

        #region IEditorBase Members

        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        public virtual bool IsEditing
        {
            get
            {
                return _IsEditing;
            }
        }

        /// <summary>
        /// The box is reset to unchecked before the handlers are attached, so that reset raises no
        /// editor events. Each call adds the handlers again.
        /// </summary>
        public virtual void Init()
        {
            this.Checked = false;
            this.HideEditingButton();

            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.EditValueChanging += new ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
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
        }

        public virtual void SetDisplayFormat(string pFormat)
        {
        }

        public virtual void SetMaxSize(int pSize)
        {
        }

        public virtual void SetCaption(string pCaption)
        {
            this.Text = pCaption;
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
        /// The changed event is raised only when Checked differs from InitValue, and Checked then
        /// becomes the new InitValue. When nothing changed, only the editing flag is cleared.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (this.InitValue != this.Checked)
            {
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<System.Boolean>(this.Checked));
                this.InitValue = this.Checked;
            }
            this.HideEditingButton();
            _IsEditing = false;
        }

        /// <summary>
        /// The value is reverted through SetEditValue with events off, so the revert raises no
        /// changing or changed event.
        /// </summary>
        public virtual void CancelEdit()
        {
            this.SetEditValue(this.InitValue, false);
            this.HideEditingButton();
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

        /// <summary>
        /// Each call shows the system error icon beside the given text.
        /// </summary>
        public virtual void SetError(string pError)
        {
            this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        /// <summary>
        /// pData that is not a BooleanEditorOptions, null included, is replaced by default options,
        /// whose buffer mode is None, so edits commit immediately. A GroupIndex of -1 keeps the box
        /// out of any DevExpress radio group. Font is applied only when it is set, and otherwise
        /// the control keeps its current font.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            _Options = pData as BooleanEditorOptions;
            if (_Options == null) _Options = new BooleanEditorOptions();
            this.SetBufferMode(_Options.BufferMode);
            this.Properties.RadioGroupIndex = _Options.GroupIndex;
            this.Properties.Appearance.TextOptions.HAlignment = _Options.HorizontalAlignment;
            this.AutoSizeInLayoutControl = _Options.AutoSizeInLayoutControl;
            if (_Options.Font != null) this.Font = _Options.Font;
        }

        public virtual Type GetOptionsType()
        {
            return typeof(BooleanEditorOptions);
        }

        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions(DevExpress.Utils.Locations.Left, false, Size.Empty, false);
        }

        public virtual FieldObject Field
        {
            get
            {
                return _Field;
            }
            set
            {
                _Field = value;
            }
        }

        /// <summary>
        /// ShowEmptyValue, ShowInitValue and ShowDefaultValue assign Checked only when it differs,
        /// and they do not set _Loading. In unbuffered mode, ShowDefaultValue with a default
        /// different from InitValue therefore raises the changed event and moves InitValue.
        /// ShowInitValue raises nothing, because Checked then equals InitValue.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            if (!this.Checked) return;
            this.Checked = false;
        }

        public virtual void ShowInitValue()
        {
            if (this.Checked == this.InitValue) return;
            this.Checked = this.InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            if (this.Checked == this.DefaultValue) return;
            this.Checked = this.DefaultValue;
        }

        #endregion

        #region Auto functions

        private System.Boolean _InitValue;
        private System.Boolean _DefaultValue;
        private bool _IsDirty = false;
        /// <summary>
        /// Buffer applies until SetOptions replaces it with the options' mode, which defaults to
        /// None.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;
        /// <summary>
        /// Set only by SetEditValue, for the duration of one assignment.
        /// </summary>
        private System.Boolean _Loading = false;
        /// <summary>
        /// True between a buffered change and the next SaveEdit or CancelEdit.
        /// </summary>
        private System.Boolean _IsEditing = false;
        /// <summary>
        /// A default instance, so RefreshCaption can read captions before SetOptions has run.
        /// </summary>
        private BooleanEditorOptions _Options = new BooleanEditorOptions();

        #endregion

        #region Other functions

        /// <summary>
        /// Works on the untyped EditValue. An assignment through SetObjectValue runs through the
        /// same changing and changed handlers as user input, unlike SetEditValue with events off.
        /// </summary>
        public object GetObjectValue()
        {
            return this.EditValue;
        }

        public void SetObjectValue(object pValue)
        {
            this.EditValue = pValue;
        }

        /// <summary>
        /// The option caption for the current state is used when it is non-empty, and otherwise the
        /// field's caption is used. Example: with TrueCaption "Yes" and FalseCaption "", a checked
        /// box shows "Yes" and an unchecked box shows Field.Caption, so Field must be set in that
        /// case.
        /// </summary>
        private void RefreshCaption()
        {
            if (this.Checked)
            {
                if(!string.IsNullOrEmpty(_Options.TrueCaption))this.Text = _Options.TrueCaption;
                else this.Text = _Field.Caption;
            }
            else
            {
                if (!string.IsNullOrEmpty(_Options.FalseCaption)) this.Text = _Options.FalseCaption;
                else this.Text = _Field.Caption;
            }
        }

        #endregion

        #region Serializable class

        /// <summary>
        /// Serializable settings that SetOptions reads. The constructor sets the same values that
        /// the DefaultValue attributes declare.
        /// </summary>
        [Serializable]
        public class BooleanEditorOptions : EditorOptions
        {
            #region Constructed Functions

            public BooleanEditorOptions()
            {
                // Unbuffered by default, so an editor built from default options reports each
                // change immediately.
                this.BufferMode = EditorBufferMode.None;
                this.HorizontalAlignment = HorzAlignment.Near;
                this.AutoSizeInLayoutControl = false;
                this.TrueCaption = "";
                this.FalseCaption = "";
                // -1 means the box is not tied to other check boxes as a radio group.
                this.GroupIndex = -1;
            }

            #endregion

            #region Properties fields

            private HorzAlignment _HorizontalAlignment;
            private bool _AutoSizeInLayoutControl;
            private string _TrueCaption;
            private string _FalseCaption;
            private int _GroupIndex;

            #endregion

            #region Properties

            [DisplayName("Horizontal Alignment")]
            [Description("The horizontal alignment of the caption")]
            [DefaultValue(HorzAlignment.Near)]
            public virtual HorzAlignment HorizontalAlignment
            {
                get { return _HorizontalAlignment; }
                set { _HorizontalAlignment = value; }
            }

            [Description("The auto size of the caption")]
            [DisplayName("Auto Size")]
            [DefaultValue(false)]
            public bool AutoSizeInLayoutControl
            {
                get { return _AutoSizeInLayoutControl; }
                set { _AutoSizeInLayoutControl = value; }
            }

            [DisplayName("True Caption")]
            [Description("The caption will show if the value is true")]
            [DefaultValue("")]
            public string TrueCaption
            {
                get { return _TrueCaption; }
                set { _TrueCaption = value; }
            }

            [Description("The caption will show if the value is false")]
            [DefaultValue("")]
            [DisplayName("False Caption")]
            public string FalseCaption
            {
                get { return _FalseCaption; }
                set { _FalseCaption = value; }
            }

            [DisplayName("Group Index")]
            [DefaultValue(-1)]
            [Description("The group index of the editor")]
            public virtual int GroupIndex
            {
                get { return _GroupIndex; }
                set { _GroupIndex = value; }
            }

            /// <summary>
            /// Hidden from the property browser, but SetOptions still applies it through
            /// SetBufferMode.
            /// </summary>
            [Browsable(false)]
            public override EditorBufferMode BufferMode
            {
                get
                {
                    return base.BufferMode;
                }
                set
                {
                    base.BufferMode = value;
                }
            }

            #endregion
        }

        #endregion
    }
}
