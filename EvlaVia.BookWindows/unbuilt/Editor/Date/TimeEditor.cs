/*
 * Wraps the DevExpress time editor as the book's IEditor<DateTime> for date-time fields, reading
 * and writing the value through the base Time property. Init must run once to subscribe to the
 * base control's value and focus events. The handlers then re-raise these as the ControlEditor*
 * events, converting raw edit values to DateTime. The Set* methods map book settings onto the
 * control's mask, display format, tooltip and appearance. The Show* methods load the current time,
 * InitValue or DefaultValue into the control.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.AddIn;
using DevExpress.Utils;
using EvlaVia.BookCore.Book.Data;
using EvlaVia.Base.Common;

namespace EvlaVia.BookWindows.Editor.Date
{
    /// <summary>
    /// Registers the editor under the caption "Time Editor" for DateTimeType fields.
    /// </summary>
    [EditorType("Time Editor", BookCore.Book.FieldBaseType.DateTimeType, false)]
    public class TimeEditor : DevExpress.XtraEditors.TimeEdit,IEditor<DateTime>
    {
       
        #region Value
        /// <summary>
        /// Only held here; ShowInitValue copies it into the control, so changing it has no visible
        /// effect until that call.
        /// </summary>
        private DateTime _InitValue;

        [Browsable(true)]
        [Category("Book.General")]
        public virtual DateTime InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }
        private DateTime _DefaultValue;

        [Browsable(true)]
        [Category("Book.General")]
        public virtual DateTime DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        [Browsable(true)]
        [Category("Book.General")]
        public virtual DateTime CurrentValue
        {
            get
            {
                return base.Time;
            }
            set
            {
                // Skips the assignment when the time is unchanged, so setting the same value does
                // not touch the control.
                if (base.Time == value)
                {
                    return;
                }
                base.Time = value;
            }
        }
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChanged = delegate { };
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChanging = delegate { };
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorEnter = delegate { };
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorLeave = delegate { };
       
        private bool _IsDirty = false;
        [Browsable(false)]
        [Category("Book.General")]
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }
        #endregion

        #region Init
        /// <summary>
        /// Each call adds another subscription, so calling Init twice would raise every
        /// ControlEditor* event twice.
        /// </summary>
        public virtual void Init()
        {
            base.EditValueChanged += new EventHandler(OnEditValueChanged);
            base.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
        }
        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }
        private void OnLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(this, new EventArgs());
        }
        private void OnEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(this, new EventArgs());
        }
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // A null or non-DateTime EditValue is reported as DateTime.MinValue.
            this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.EditValue is DateTime ? (DateTime)this.EditValue : DateTime.MinValue));
        }
        private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The base.Time initializers are overwritten either way, because TryParse sets its out
            // value to DateTime.MinValue when parsing fails. A null old or new value becomes an
            // empty string through Convert.ToString and therefore reaches the handlers as
            // MinValue.
            DateTime oldvalue=base.Time,newvalue=base.Time;
            DateTime.TryParse(Convert.ToString(e.OldValue), out oldvalue);
            DateTime.TryParse(Convert.ToString(e.NewValue), out newvalue);
            this.ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<DateTime>(oldvalue, newvalue));
        }
        #endregion

        #region Basic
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
            // Only the empty string falls back to the short-date mask "d"; null is passed through
            // unchanged. For example, SetMaskInput("") sets "d", while SetMaskInput("HH:mm") uses
            // "HH:mm".
            if (pMask == "")
            {
                this.Properties.Mask.EditMask = "d";
            }
            else
            {
                this.Properties.Mask.EditMask = pMask;
            }
        }
        public virtual void SetDisplayFormat(string pFormat)
        {
            // An empty format switches to the DateTime format type with "d"; any other string is
            // applied as a Custom format string.
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.Properties.DisplayFormat.FormatString = "d";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }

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
        public virtual void SetStyle(EditorStyle pStyle)
        {
            // The style is applied to the normal, focused and disabled appearances together.
            EditorStyle.UpdateAppearance(pStyle,this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
        }
        public virtual Type GetOptionsType()
        {
            return null;
        }
        private Field _Field;
        [Browsable(false)]
        [Category("Book.General")]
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
        public virtual void ShowEmptyValue()
        {
            // The empty state shows the current date and time rather than a blank editor, and it
            // is set through EditValue instead of Time.
            this.EditValue = DateTime.Now;
        }
        public virtual void ShowInitValue()
        {
            // Writes base.Time directly, bypassing the unchanged-value check in CurrentValue's
            // setter.
            base.Time = InitValue;
        }
        public virtual void ShowDefaultValue()
        {
            base.Time = DefaultValue;
        }
        public virtual void UndoValue()
        {

        }
        #endregion
    }
}
