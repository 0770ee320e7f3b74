/*
 * Adapts a DevExpress SpinEdit into a decimal editor for Number fields. Init must be called to
 * connect the control's EditValueChanged, EditValueChanging, Enter and Leave events to this
 * editor's own events. The handlers convert edit values to decimal before raising those events.
 * The setter methods map onto SpinEdit properties, and several of them do nothing. Empty, initial
 * and default values are shown by writing directly to Value.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraLayout;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Number
{
    /// <summary>
    /// Registers the editor under the given caption for FieldBaseType.Number fields.
    /// </summary>
    [EditorType("Number Editor", FieldBaseType.Number, true)]
    public class NumberEditor : SpinEdit, IEditor<decimal>
    {
        /// <summary>
        /// Only read by ShowInitValue.
        /// </summary>
        private decimal _InitValue;
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public virtual decimal InitValue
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

        /// <summary>
        /// Only read by ShowDefaultValue.
        /// </summary>
        private decimal _DefaultValue;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Book.General")]
        public virtual decimal DefaultValue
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

        /// <summary>
        /// Wraps SpinEdit.Value, and the setter skips the assignment when the new value equals the
        /// current one.
        /// </summary>
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public virtual decimal CurrentValue
        {
            get
            {
                return Value;
            }
            set
            {
                if (Value == value)
                {
                    return;
                }
                else
                {
                    Value = value;
                }
            }
        }
              
        /// <summary>
        /// Each backing delegate starts with an empty anonymous handler, so it is never null and
        /// can be invoked without a check, even after every subscriber has been removed.
        /// </summary>
        private EventHandler<ControlEditorValueChangedArgs<decimal>> ValueChanged = delegate { };
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<decimal>> ControlEditorValueChanged
        {
            add { ValueChanged += value; }
            remove { ValueChanged -= value; }
        }
        private EventHandler<ControlEditorValueChangingArgs<decimal>> ValueChanging = delegate { };
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<decimal>> ControlEditorValueChanging
        {
            add { ValueChanging += value; }
            remove { ValueChanging -= value; }
        }

        private EventHandler EditorEnter = delegate { };
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Book.General")]
        public event EventHandler ControlEditorEnter
        {
            add { EditorEnter += value; }
            remove { EditorEnter -= value; }
        }

        private EventHandler EditorLeave = delegate { };
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public event EventHandler ControlEditorLeave
        {
            add { EditorLeave += value; }
            remove { EditorLeave -= value; }
        }  

        private bool _IsDirty;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Book.General")]
        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        /// <summary>
        /// Subscribes with +=, so calling it twice would raise each editor event twice per control
        /// event.
        /// </summary>
        public virtual void Init()
        {
            this.EditValueChanged += OnEditValueChanged;
            this.EditValueChanging += OnEditValueChanging;

            this.Enter += OnEnter;
            this.Leave += OnLeave;
        }

        /// <summary>
        /// Returns null, so this editor supplies no layout options.
        /// </summary>
        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            this.EditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.EditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // EditValue is boxed before conversion, and Convert.ToDecimal turns a null object into
            // 0, so an empty control reports 0.
            this.ValueChanged(this, new ControlEditorValueChangedArgs<decimal>(Convert.ToDecimal((object)this.EditValue)));
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Old and new values are converted separately; changing 1.5 to 2 raises args holding
            // 1.5 and 2, and a null on either side becomes 0.
            this.ValueChanging(this, new ControlEditorValueChangingArgs<decimal>(
                Convert.ToDecimal(e.OldValue), Convert.ToDecimal(e.NewValue)));
        }    

        #region 外观控制
        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
        }

        /// <summary>
        /// An empty string clears the edit mask, and any other string becomes the mask.
        /// </summary>
        public virtual void SetMaskInput(string pMask)
        {
            if (pMask == "")
            {
                this.Properties.Mask.EditMask = "";
            }
            else
            {
                this.Properties.Mask.EditMask = pMask;
            }
        }

        /// <summary>
        /// An empty format resets the display to plain Numeric formatting, while any other string
        /// becomes a Custom format, so "0.00" shows 3 as 3.00.
        /// </summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = FormatType.Custom;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }
        }

        /// <summary>
        /// Limits how many characters can be typed into the text box.
        /// </summary>
        public virtual void SetMaxSize(int pSize)
        {
            this.Properties.MaxLength = pSize;
        }

        /// <summary>
        /// Accepted for the editor interface but has no effect on this control.
        /// </summary>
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
        /// Applies one style to the normal, focused and disabled appearances in a single call.
        /// </summary>
        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        /// <summary>
        /// Options are ignored, and GetOptionsType below returns null, meaning this editor declares
        /// no options type.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
        }

        public virtual Type GetOptionsType()
        {
            return null;
        }


        #endregion

        #region IEditor 成员

        /// <summary>
        /// Stored only, and not read by any other member of this class.
        /// </summary>
        private Field _Field;
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(false)]
        public virtual Field Field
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

        #endregion

        #region IEditor 成员


        /// <summary>
        /// Shows 0 as the empty value, so the control cannot distinguish an empty value from a
        /// stored zero.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            this.Value = 0;
        }


        public virtual void ShowInitValue()
        {
            this.Value = InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            this.Value = DefaultValue;
        }

        /// <summary>
        /// Has no effect, so any edits remain in place.
        /// </summary>
        public virtual void UndoValue()
        {
        }

        #endregion
    }
}
