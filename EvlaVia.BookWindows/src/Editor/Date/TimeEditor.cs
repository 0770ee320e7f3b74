/*
 * Wraps a DevExpress time editor as a field editor that reports committed times through its own
 * events. In buffered modes (any mode but None), an edit only reveals the Save and Cancel buttons
 * and sets the editing flag. The value is pushed out through ControlEditorValueChanged when
 * SaveEdit runs, which happens from the Enter key, the save button or losing focus; CancelEdit
 * restores InitValue without raising events. In None mode each edit first raises
 * ControlEditorValueChanging, which a listener can cancel, and then ControlEditorValueChanged.
 * Init must run before use, because it inserts the buttons and attaches every handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Date
{
    [EditorOptions.EditorOption(typeof(TimeEditor.TimeEditorOptions))]
    [EditorType("Time Editor", FieldBaseType.DateTime, false)]
    public class TimeEditor : DevExpress.XtraEditors.TimeEdit, IEditor<DateTime>, IEditorBase
    {
        private bool _IsDirty = false;
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        /// <summary>
        /// Last committed time: SaveEdit and unbuffered changes compare Time against it and then
        /// replace it, and CancelEdit restores it.
        /// </summary>
        private DateTime _InitValue;
        private DateTime _DefaultValue;
        private FieldObject _Field = null;
        /// <summary>
        /// True only while SetEditValue writes Time silently; both edit-value handlers return at
        /// once while it is set.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// True from the first buffered change until SaveEdit or CancelEdit clears it.
        /// </summary>
        private bool _IsEditing = false;
        private TimeEditorOptions _Options = new TimeEditorOptions();

        /// <summary>
        /// The events start with empty delegates so they can be raised without a null check.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChanged = delegate { };
        public event EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChanging = delegate { };
        public event EventHandler ControlEditorEnter = delegate { };
        public event EventHandler ControlEditorLeave = delegate { };

        [Serializable]
        public class TimeEditorOptions : EditorOptions
        {
        }

        /// <summary>
        /// A pending buffered edit is committed before ControlEditorLeave is raised, so Leave
        /// listeners already see the committed value.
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
        /// In buffered mode a change only shows the buttons. In None mode it is committed at once:
        /// the event fires only when Time differs from InitValue, which then takes the new value,
        /// so a repeated identical value fires once.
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
                if (this.InitValue != this.Time)
                {
                    this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.Time));
                    this.InitValue = this.Time;
                }
            }
        }

        protected internal virtual void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None) return;

            // A null old or new value is reported as today's date at midnight.
            DateTime _New = e.NewValue == null ? DateTime.Today : Convert.ToDateTime(e.NewValue);

            DateTime _Old = e.OldValue == null ? DateTime.Today : Convert.ToDateTime(e.OldValue);

            ControlEditorValueChangingArgs<DateTime> _EventArgs = new ControlEditorValueChangingArgs<DateTime>(_Old, _New);

            this.ControlEditorValueChanging(this, _EventArgs);

            // A cancel from any listener is copied onto the DevExpress args so the control rejects
            // the edit.
            if (_EventArgs.Cancel) e.Cancel = true;
        }

        /// <summary>
        /// Buttons are told apart by the Tag that Init sets, compared case-insensitively; buttons
        /// without a string tag, such as the spin button, are ignored.
        /// </summary>
        protected internal virtual void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is string)
            {
                if (string.Compare("save", (string)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        SaveEdit();
                    }
                }
                else if (string.Compare("cancel", (string)e.Button.Tag, true) == 0)
                {
                    if (_Mode != EditorBufferMode.None)
                    {
                        CancelEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Enter and Escape act as the save and cancel buttons, but only in buffered mode.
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
        /// Relies on Init having put the save and cancel buttons at positions 0 and 1.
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

        /// <summary>
        /// With pFireEvent false, _Loading makes both edit-value handlers skip this write, so it
        /// neither shows the buttons nor raises events; with true, the write is handled like a user
        /// edit.
        /// </summary>
        public virtual void SetEditValue(DateTime pValue, bool pFireEvent)
        {
            if (!pFireEvent) _Loading = true;

            this.Time = pValue;

            if (!pFireEvent) _Loading = false;
        }

        public virtual DateTime GetEditValue()
        {
            return this.Time;
        }

        public virtual DateTime InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }

        public virtual DateTime DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        public virtual bool IsEditing
        {
            get { return _IsEditing; }
        }

        /// <summary>
        /// The two inserted buttons go ahead of the existing ones. Time is set to today before the
        /// handlers are attached, so this first value raises nothing, and the buttons stay hidden
        /// until a buffered edit.
        /// </summary>
        public virtual void Init()
        {
            this.Properties.Buttons.Insert(0, new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Save (Enter)"));
            this.Properties.Buttons.Insert(1, new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "Cancel (Esc)"));
            this.Properties.Buttons[0].Tag = "save";
            this.Properties.Buttons[1].Tag = "cancel";

            // Points the spin behaviour at index 2, past the save and cancel buttons at 0 and 1.
            this.Properties.SpinButtonIndex = 2;

            this.Time = DateTime.Today;
            this.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;

            HideEditingButton();

            this.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            this.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnEditValueChanging);
            this.Enter += new EventHandler(this.OnEnter);
            this.Leave += new EventHandler(this.OnLeave);
           
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnButtonClick);
            this.KeyDown += new KeyEventHandler(this.OnKeyDown);
        }

        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
        }

        /// <summary>
        /// An empty mask falls back to the standard "T" long-time pattern; both branches use the
        /// DateTime mask type.
        /// </summary>
        public virtual void SetMaskInput(string pMask)
        {
            if (pMask == "")
            {
                this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                this.Properties.Mask.EditMask = @"T";
            }
            else
            {
                this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                this.Properties.Mask.EditMask = pMask;
            }
        }

        /// <summary>
        /// An empty format falls back to the standard "T" long-time pattern, as SetMaskInput does
        /// for the mask.
        /// </summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.Properties.DisplayFormat.FormatString = "T";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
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
        /// Raises ControlEditorValueChanged only when Time differs from InitValue, then adopts Time
        /// as the new InitValue; the buttons hide and editing ends either way. Example: InitValue
        /// 09:00, the user types 10:30 and presses Enter, the event carries 10:30 and InitValue
        /// becomes 10:30; pressing Enter again fires nothing.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (this.InitValue != this.Time)
            {
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.Time));
                this.InitValue = this.Time;
            }

            HideEditingButton();
            _IsEditing = false;
        }

        /// <summary>
        /// The restore goes through SetEditValue with events off, so it neither shows the buttons
        /// again nor raises a change.
        /// </summary>
        public virtual void CancelEdit()
        {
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
            this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        /// <summary>
        /// Data that is not TimeEditorOptions, including null, is replaced by default options, so
        /// the buffer mode then comes from those defaults. The font is applied only when one is
        /// set.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            _Options = pData as TimeEditorOptions;
            if (_Options == null) _Options = new TimeEditorOptions();

            SetBufferMode(_Options.BufferMode);
            if (_Options.Font != null) this.Font = _Options.Font;
        }

        public virtual Type GetOptionsType()
        {
            return typeof(TimeEditorOptions);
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
        /// Here "empty" means today's date at midnight. The guard skips the write when it is
        /// already shown, and unlike SetEditValue the write is not wrapped in _Loading.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            if (this.Time == DateTime.Today) return;
            this.Time = DateTime.Today;
        }

        public virtual void ShowInitValue()
        {
            if (this.Time == this.InitValue) return;
            this.Time = this.InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            if (this.Time == this.DefaultValue) return;
            this.Time = this.DefaultValue;
        }

        /// <summary>
        /// Reads and writes the untyped EditValue directly; the write is not wrapped in _Loading.
        /// </summary>
        public object GetObjectValue()
        {
            return this.EditValue;
        }

        public void SetObjectValue(object pValue)
        {
            this.EditValue = pValue;
        }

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
            components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;
    }
}
