/*
 * Adapts the DevExpress multi-line MemoEdit control into a string editor for the book field
 * framework. The text the user sees and edits lives only in the control's Text, which CurrentValue
 * reads and writes directly. InitValue and DefaultValue are stored strings that appear on screen
 * only when ShowInitValue or ShowDefaultValue copies them into Text. Init must be called before
 * any of the four editor events fire. It wires the base control's events to private handlers,
 * which re-raise them with this editor as sender and with string-typed arguments.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using System;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.Memo
{
    [EditorType("Memo Editor", FieldBaseType.String, true)]
    public class MemoEditor : MemoEdit, IEditor<string>, IEditorBase
    {

        /// <summary>
        /// Backing store for InitValue, which is only held here until ShowInitValue puts it into
        /// Text.
        /// </summary>
        private string _InitValue;

        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Book.General")]
        public virtual string InitValue
        {
            get { return _InitValue; }
            set
            {
                _InitValue = value;
            }
        }


        /// <summary>
        /// Backing store for DefaultValue, which reaches the screen only through ShowDefaultValue.
        /// </summary>
        private string _DefaultValue;

        [System.ComponentModel.Category("Book.General"), System.ComponentModel.Browsable(true)]
        public virtual string DefaultValue
        {
            get { return _DefaultValue; }
            set
            {
                _DefaultValue = value;
            }
        }

        [System.ComponentModel.Category("Book.General"), System.ComponentModel.Browsable(true)]
        public virtual string CurrentValue
        {
            // CurrentValue has no field of its own, so it always matches what the control
            // currently displays, including unsaved typing.
            get { return this.Text; }
            set
            {
                // Skips the assignment when the text is unchanged, so setting the same value again
                // does not touch the control.
                if (this.Text == value) return;
                this.Text = value;
            }
        }

        /// <summary>
        /// Each backing delegate starts as an empty lambda, so the OnX handlers can invoke it
        /// without a null check. Removing subscribers with -= leaves that no-op in place.
        /// </summary>
        event EventHandler<ControlEditorValueChangedArgs<string>> _ControlEditorValueChanged =
        (sender, e) => { };
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Book.General")]
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged
        {
            add { _ControlEditorValueChanged += value; }
            remove { _ControlEditorValueChanged -= value; }
        }

        event EventHandler<ControlEditorValueChangingArgs<string>> _ControlEditorValueChanging =
        (sender, e) => { };
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging
        {
            add { _ControlEditorValueChanging += value; } 
            remove { _ControlEditorValueChanging -= value; }
        }

        event EventHandler _ControlEditorEnter =
        (sender, e) => { };
        [System.ComponentModel.Category("Book.General"), System.ComponentModel.Browsable(true)]
        public event EventHandler ControlEditorEnter
        {
            add { _ControlEditorEnter += value; }
            remove { _ControlEditorEnter -= value; }
        }

        event EventHandler _ControlEditorLeave =
        (sender, e) => { };
        [System.ComponentModel.Category("Book.General"), System.ComponentModel.Browsable(true)]
        public event EventHandler ControlEditorLeave
        {
            add { _ControlEditorLeave += value; }
            remove { _ControlEditorLeave -= value; }
        }

        private bool _IsDirty;
        [System.ComponentModel.Category("Book.General"), System.ComponentModel.Browsable(false)]
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        /// <summary>
        /// Each call adds another subscription to the base events, so calling Init twice would
        /// raise every editor event twice per change.
        /// </summary>
        public virtual void Init()
        {
            this.EditValueChanged += OnEditValueChanged;
            this.EditValueChanging += OnEditValueChanging;
            this.Enter += OnEnter;
            this.Leave += OnLeave;
        }

        /// <summary>
        /// Returns a new instance on each call that asks for left placement and a tab of its own.
        /// </summary>
        public LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions()
            {
                Locations = Locations.Left,
                IndividualTab = true
            };
        }

        /// <summary>
        /// Replaces the control's own sender and arguments with this editor and a fresh EventArgs.
        /// </summary>
        private void OnLeave(object sender, EventArgs e)
        {
            _ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            _ControlEditorEnter(this, new EventArgs());
        }

        /// <summary>
        /// Casts EditValue to string. Null passes through as null, while a non-string EditValue
        /// would throw InvalidCastException.
        /// </summary>
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            _ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
        }

        /// <summary>
        /// Passes the old and new values from DevExpress's ChangingEventArgs, cast to string the
        /// same way as in OnEditValueChanged.
        /// </summary>
        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            _ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue));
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
            
        }

        public virtual void SetTooltips(string pTooltips)
        {
            this.ToolTip = pTooltips;
        }

        public virtual void SetTooltipsVisible(bool pVisible)
        {
            
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        {
            
        }

        /// <summary>
        /// EditorStyle applies pStyle to the normal, focused and disabled appearance objects in one
        /// call.
        /// </summary>
        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle,this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            
        }

        /// <summary>
        /// Returning null signals that this editor has no options type.
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return null;
        }

        /// <summary>
        /// Field is only stored and returned here. No method in this class reads it.
        /// </summary>
        private Field _Field;
        [System.ComponentModel.Category("Book.General"), System.ComponentModel.Browsable(false)]
        public virtual Field Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        /// <summary>
        /// Clears the displayed text by assigning an empty string, which CurrentValue then returns.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            Text = "";
        }

        public virtual void ShowInitValue()
        {
            Text = this.InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            Text = this.DefaultValue;
        }

        public virtual void UndoValue()
        {
           
        }
    }
}
