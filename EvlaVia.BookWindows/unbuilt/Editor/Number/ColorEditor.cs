/*
 * Wraps a DevExpress colour picker as an editor for numeric fields, storing each colour as its
 * ARGB integer held in a decimal. CurrentValue, the Show methods and the change events all convert
 * between Color and that number, so callers never handle Color directly. Init must be called once
 * to wire the control's own enter, leave and value events to the Control* events; before that none
 * of them fire.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Number
{
    /// <summary>
    /// Registers the control as a Color Editor for Number fields.
    /// </summary>
    [EditorType("Color Editor", FieldBaseType.Number, false)]
    public class ColorEditor : ColorEdit, IEditor<decimal>
    {
        /// <summary>
        /// Both numbers are ARGB values turned back into colours by ShowInitValue and
        /// ShowDefaultValue.
        /// </summary>
        private decimal _InitValue = 0;
        private decimal _DefaultValue = 0;
        private bool _IsDirty = false;
        private Field _Field = null;

        [Category("Book.General"), Browsable(true)]
        public virtual decimal InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }

        [Category("Book.General"), Browsable(true)]
        public virtual decimal DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        [Category("Book.General"), Browsable(true)]
        public virtual decimal CurrentValue
        {
            // Opaque red has ARGB 0xFFFF0000, which ToArgb returns as -65536, so CurrentValue
            // reads -65536m.
            get { return Convert.ToDecimal(this.Color.ToArgb()); }
            set 
            {
                // Comparing ARGB numbers rather than Color values treats a named colour and an
                // unnamed one with the same ARGB as equal, so no reassignment happens.
                // Convert.ToInt32 rounds a fractional value and throws OverflowException outside
                // the Int32 range.
                if (this.Color.ToArgb() == Convert.ToInt32(value)) return;

                this.Color = Color.FromArgb(Convert.ToInt32(value));
            }
        }

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<decimal>> ControlEditorValueChanged = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<decimal>> ControlEditorValueChanging = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event System.EventHandler ControlEditorEnter = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event System.EventHandler ControlEditorLeave = delegate { };

        [Category("Book.General"), Browsable(false)]
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        #region IEditBase Members

        /// <summary>
        /// Calling Init twice subscribes the handlers twice, so each event would then be raised
        /// twice.
        /// </summary>
        public virtual void Init()
        {
            this.EditValueChanged += OnEditValueChanged;
            this.EditValueChanging += OnEditValueChanging;
            this.Enter += OnEnter;
            this.Leave += OnLeave;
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
            // Subscribers get the new value in the same ARGB form that CurrentValue returns.
            this.ControlEditorValueChanged(
                this, new ControlEditorValueChangedArgs<decimal>
                (Convert.ToDecimal(((Color)this.EditValue).ToArgb())));
        }

        private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Both old and new colours are converted, so a handler can compare the two ARGB
            // numbers.
            this.ControlEditorValueChanging(
                this, new ControlEditorValueChangingArgs<decimal>
                (Convert.ToDecimal(((Color)e.OldValue).ToArgb()), Convert.ToDecimal(((Color)e.NewValue).ToArgb())));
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
            this.Properties.MaxLength = pSize;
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
            // Normal, focused and disabled appearances all take the style's colours; only the
            // normal one gets the font.
            EditorStyle.UpdateAppearance(
                pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {

        }

        public virtual Type GetOptionsType()
        {
            return null;
        }

        [Category("Book.General"), Browsable(false)]
        public virtual Field Field
        {
            get { return _Field; }
            set { _Field = value; }
        }
        #endregion

        #region IEditor Members

        public virtual void ShowEmptyValue()
        {
            // new Color() is the empty colour, whose ARGB is 0, so CurrentValue reads 0
            // afterwards.
            this.Color = new Color();
        }

        public virtual void ShowInitValue()
        {
            // Shows the stored initial value as its ARGB colour.
            this.Color = Color.FromArgb(Convert.ToInt32(_InitValue));
        }

        public virtual void ShowDefaultValue()
        {
            // Convert.ToInt32 applies the same rounding and range rules as the CurrentValue
            // setter.
            this.Color = Color.FromArgb(Convert.ToInt32(_DefaultValue));
        }

        public virtual void UndoValue()
        {
            
        }

        #endregion
    }
}
