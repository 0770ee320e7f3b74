/*
 * A radio-button editor for string fields, built on the DevExpress RadioGroup. SetOptions builds
 * its items and look from RadioGroupEditorOptions. The buffer mode decides when changes go out.
 * With EditorBufferMode.None, each selection change raises ControlEditorValueChanged at once, and
 * ControlEditorValueChanging can veto it first. In any other mode, changes only set IsEditing
 * until SaveEdit (Leave, Return or a "save" button) or CancelEdit (Escape or a "cancel" button).
 * InitValue holds the last value sent out, and it is compared with EditValue to decide whether a
 * change event is due.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.String
{
    /// <summary>
    /// EditorOption names RadioGroupEditorOptions, the same type that GetOptionsType returns.
    /// </summary>
    [EditorOptions.EditorOption(typeof(RadioGroupEditorOptions))]
    [EditorType("Radio Group Editor", FieldBaseType.String, false)]
    public class RadioGroupEditor : RadioGroup, IEditor<string>, IEditorBase
    {
        #region Options
        /// <summary>
        /// The editor's settings, shown in a property grid. The DefaultValue attributes only drive
        /// the grid's reset and bold display; the constructor sets the real starting values.
        /// </summary>
        [Serializable()]
        public class RadioGroupEditorOptions : StringListEditorOption
        {
            private bool _TransparentBackground;
            private bool _Border;
            private int _Columns;

            public RadioGroupEditorOptions()
            {
                // New options start unbuffered, so an editor given default options reports each
                // change at once.
                this.BufferMode = EditorBufferMode.None;
                this.TransparentBackground = false;
                this.Border = true;
                this.Columns = 0;
            }

            [Description("Use transparent background in the editor")]
            [DisplayName("Transparent Background")]
            [DefaultValue(false)]
            public bool TransparentBackground
            {
                get { return _TransparentBackground; }
                set { _TransparentBackground = value; }
            }

            [Description("Show border in the editor")]
            [DisplayName("Border")]
            [DefaultValue(true)]
            public bool Border
            {
                get { return _Border; }
                set { _Border = value; }
            }

            [Description("The number of columns of the editor")]
            [DefaultValue(0)]
            [DisplayName("Columns")]
            public int Columns
            {
                get { return _Columns; }
                set { _Columns = value; }
            }

            /// <summary>
            /// The override exists only to hide this setting from the property grid; reading and
            /// writing still go to the base.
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

            /// <summary>
            /// Hidden from the property grid in the same way; the value is stored by the base.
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
        #endregion

        /// <summary>
        /// The last value handed to listeners, or set from outside. SaveEdit and the unbuffered
        /// handlers compare EditValue with it, and CancelEdit restores it.
        /// </summary>
        private string _InitValue = "";
        private string _DefaultValue = "";
        private bool _IsDirty = false;
        /// <summary>
        /// Stays Buffer until SetBufferMode or SetOptions changes it.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;
        /// <summary>
        /// True only while SetEditValue assigns without events, so the change handlers return
        /// early.
        /// </summary>
        private bool _Loading = false;
        private bool _IsEditing = false;
        private RadioGroupEditorOptions _Options = new RadioGroupEditorOptions();
        /// <summary>
        /// Each backing delegate starts as an empty lambda that outside code cannot remove, so it
        /// stays non-null and can be invoked without a null check.
        /// </summary>
        private EventHandler<ControlEditorValueChangedArgs<string>> _ControlEditorValueChanged = (sender, e) => { };
        private EventHandler<ControlEditorValueChangingArgs<string>> _ControlEditorValueChanging = (sender, e) => { };
        private EventHandler _ControlEditorEnter = (sender, e) => { };
        private EventHandler _ControlEditorLeave = (sender, e) => { };

        /// <summary>
        /// In buffered modes, the edit is committed before ControlEditorLeave fires, so Leave
        /// listeners already see the saved InitValue.
        /// </summary>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                SaveEdit();
            }
            _ControlEditorLeave(this, new EventArgs());
        }

        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            _ControlEditorEnter(this, new EventArgs());
        }

        /// <summary>
        /// In buffered modes this only marks an edit as open. Unbuffered, it raises
        /// ControlEditorValueChanged when the value differs from InitValue, then records it. For
        /// example, moving from "A" to "B" fires once with "B", and selecting "B" again fires
        /// nothing.
        /// </summary>
        protected internal virtual void OnRadioGroupEditorSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                if (this.InitValue != (string)this.EditValue)
                {
                    this._ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
                    this.InitValue = (string)this.EditValue;
                }
            }
        }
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
                if (this.InitValue != (string)this.EditValue)
                {
                    this._ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
                    this.InitValue = (string)this.EditValue;
                }
            }
        }

        /// <summary>
        /// Runs only unbuffered and not while loading. A listener that sets Cancel on the arguments
        /// cancels the control's change, so the old selection stays.
        /// </summary>
        protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None) return;

            var _Args = new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue);
            this._ControlEditorValueChanging(this, _Args);
            if (_Args.Cancel) e.Cancel = true;
        }

        /// <summary>
        /// The tag is matched against "save" and "cancel" ignoring case. Unbuffered, both buttons
        /// do nothing, since there is no pending edit.
        /// </summary>
        protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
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
        /// Return saves and Escape cancels, but only in buffered modes. Handled is set so the key
        /// is not processed further.
        /// </summary>
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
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

        #region IEditor Members
        /// <summary>
        /// Each accessor reads the delegate, combines or removes the handler, and swaps the result
        /// in with CompareExchange. If another thread changed the field in between, the swap fails
        /// and the loop retries with the new value, so concurrent subscriptions are not lost.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged
        {
            add
            {
                EventHandler<ControlEditorValueChangedArgs<string>> _OldHandler;
                EventHandler<ControlEditorValueChangedArgs<string>> _CurrentHandler = this._ControlEditorValueChanged;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler<ControlEditorValueChangedArgs<string>> _CombinedHandler = (EventHandler<ControlEditorValueChangedArgs<string>>)Delegate.Combine(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ControlEditorValueChangedArgs<string>>>(ref this._ControlEditorValueChanged, _CombinedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
            remove
            {
                EventHandler<ControlEditorValueChangedArgs<string>> _OldHandler;
                EventHandler<ControlEditorValueChangedArgs<string>> _CurrentHandler = this._ControlEditorValueChanged;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler<ControlEditorValueChangedArgs<string>> _RemovedHandler = (EventHandler<ControlEditorValueChangedArgs<string>>)Delegate.Remove(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ControlEditorValueChangedArgs<string>>>(ref this._ControlEditorValueChanged, _RemovedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
        }
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging
        {
            add
            {
                EventHandler<ControlEditorValueChangingArgs<string>> _OldHandler;
                EventHandler<ControlEditorValueChangingArgs<string>> _CurrentHandler = this._ControlEditorValueChanging;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler<ControlEditorValueChangingArgs<string>> _CombinedHandler = (EventHandler<ControlEditorValueChangingArgs<string>>)Delegate.Combine(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ControlEditorValueChangingArgs<string>>>(ref this._ControlEditorValueChanging, _CombinedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
            remove
            {
                EventHandler<ControlEditorValueChangingArgs<string>> _OldHandler;
                EventHandler<ControlEditorValueChangingArgs<string>> _CurrentHandler = this._ControlEditorValueChanging;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler<ControlEditorValueChangingArgs<string>> _RemovedHandler = (EventHandler<ControlEditorValueChangingArgs<string>>)Delegate.Remove(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ControlEditorValueChangingArgs<string>>>(ref this._ControlEditorValueChanging, _RemovedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
        }
        public event EventHandler ControlEditorEnter
        {
            add
            {
                EventHandler _OldHandler;
                EventHandler _CurrentHandler = this._ControlEditorEnter;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler _CombinedHandler = (EventHandler)Delegate.Combine(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._ControlEditorEnter, _CombinedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
            remove
            {
                EventHandler _OldHandler;
                EventHandler _CurrentHandler = this._ControlEditorEnter;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler _RemovedHandler = (EventHandler)Delegate.Remove(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._ControlEditorEnter, _RemovedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
        }
        public event EventHandler ControlEditorLeave
        {
            add
            {
                EventHandler _OldHandler;
                EventHandler _CurrentHandler = this._ControlEditorLeave;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler _CombinedHandler = (EventHandler)Delegate.Combine(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._ControlEditorLeave, _CombinedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
            remove
            {
                EventHandler _OldHandler;
                EventHandler _CurrentHandler = this._ControlEditorLeave;
                do
                {
                    _OldHandler = _CurrentHandler;
                    EventHandler _RemovedHandler = (EventHandler)Delegate.Remove(_OldHandler, value);
                    _CurrentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._ControlEditorLeave, _RemovedHandler, _OldHandler);
                } while (_CurrentHandler != _OldHandler);
            }
        }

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
        /// The editor raises no change, enter, leave or key events until this wires the handlers.
        /// Each call adds the handlers again, and EditValue is set to an empty string before they
        /// are attached, so that assignment triggers none of them.
        /// </summary>
        public virtual void Init()
        {
            this.EditValue = "";
            HideEditingButton();
            this.SelectedIndexChanged += OnRadioGroupEditorSelectedIndexChanged;
            this.EditValueChanging += OnEditValueChanging;
            this.Enter+=OnEnter;
            this.Leave+=OnLeave;
            this.KeyDown += OnKeyDown;
        }

        public void ShowEditingButton()
        {
        }

        public void HideEditingButton()
        {
        }

        /// <summary>
        /// With pFireEvent false, _Loading silences the change handlers. The new value then raises
        /// no events and does not open an edit, and InitValue is left as it was.
        /// </summary>
        public virtual void SetEditValue(string pValue, bool pFireEvent)
        {
            if (!pFireEvent) _Loading = true;
            this.EditValue = pValue;
            if (!pFireEvent) _Loading = false;
        }

        public virtual string GetEditValue()
        {
            return (string)this.EditValue;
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
        /// Listeners hear only a real difference from InitValue. Either way the edit state is
        /// closed, so a save with no change just ends editing.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (this.InitValue != (string)this.EditValue)
            {
                this._ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
                this.InitValue = (string)this.EditValue;
            }
            HideEditingButton();
            _IsEditing = false;
        }

        /// <summary>
        /// Restores InitValue without events, so listeners never see the discarded value.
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

        /// <summary>
        /// Each call sets the system error icon along with the new text.
        /// </summary>
        public virtual void SetError(string pError)
        {
            this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        /// <summary>
        /// Data that is null or not a RadioGroupEditorOptions falls back to fresh defaults. That
        /// means unbuffered, bordered, with 0 columns and no transparency.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            _Options = pData as RadioGroupEditorOptions;
            if (_Options == null) _Options = new RadioGroupEditorOptions();
            this.SetBufferMode(_Options.BufferMode);

            this.Properties.Items.Clear();
            // Value and caption each fall back to the other when empty. Caption "Yes" with Value
            // "" gives an item whose value and text are both "Yes"; Caption "" with Value "Y"
            // gives "Y" for both. Every item is created enabled.
            this.Properties.Items.AddRange(_Options.GetSortedOptions().Select(_Option => new RadioGroupItem(!string.IsNullOrEmpty(_Option.Value)? _Option.Value : _Option.Caption, !string.IsNullOrEmpty(_Option.Caption) ? _Option.Caption : _Option.Value, true)).ToArray());
            this.BorderStyle = _Options.Border ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Properties.Columns = _Options.Columns;

            // Transparency is only ever switched on here; false leaves the current BackColor as it
            // is.
            if (_Options.TransparentBackground) this.BackColor = Color.Transparent;

            if (_Options.Font != null) this.Font = _Options.Font;
        }

        public virtual Type GetOptionsType()
        {
            return typeof(RadioGroupEditorOptions);
        }

        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions();
        }

        public virtual string InitValue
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

        public virtual string DefaultValue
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
        /// These methods set Text rather than EditValue and do not set _Loading. Each one skips the
        /// assignment when Text already matches.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            if (this.Text == "") return;
            this.Text = "";
        }

        public virtual void ShowInitValue()
        {
            if (this.Text == InitValue) return;
            this.Text = InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            if (this.Text == DefaultValue) return;
            this.Text = DefaultValue;
        }

        /// <summary>
        /// These pass EditValue through untyped, and SetObjectValue does not set _Loading, so the
        /// usual change handlers run.
        /// </summary>
        public object GetObjectValue()
        {
            return EditValue;
        }

        public void SetObjectValue(object pValue)
        {
            this.EditValue = pValue;
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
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
    }
}
