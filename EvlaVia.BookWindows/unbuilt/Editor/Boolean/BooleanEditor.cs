/*
 * Check-box editor for boolean fields, built on a DevExpress CheckEdit and exposed through the
 * book editor interfaces. Init wires the control's own value-changing, value-changed, enter and
 * leave events to the ControlEditor* events that callers subscribe to. SetOptions supplies a
 * BooleanEditorOptions object, whose true and false captions are shown as the check state changes
 * and whose group index can join several editors into a radio group. InitValue and DefaultValue
 * are only stored until ShowInitValue or ShowDefaultValue copies them into the check state.
 */
using System;
using System.ComponentModel;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Editor;


namespace EvlaVia.BookWindows.Editor.Boolean
{
    [EditorType("Boolean Editor", FieldBaseType.Boolean, true)]
    public class BooleanEditor : DevExpress.XtraEditors.CheckEdit, IEditor<bool>, IEditorBase
    {
        #region - Declaration -
        private bool _InitValue;
        private bool _DefaultValue;
        private bool _IsDirty;

        #region "对象" ------------------------------------------------
        /// <summary>
        /// Starts with empty captions and group index 0 until SetOptions replaces it.
        /// </summary>
        private BooleanEditorOptions _Options= new BooleanEditorOptions();
        private Field _Field;
        #endregion ==============================================
        #endregion

        #region - First Class Properties -
        [Category("Book.General")]
        [Browsable(true)]
        public virtual bool InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }
        [Category("Book.General")]
        [Browsable(true)]
        public virtual bool DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }
        [Category("Book.General")]
        [Browsable(true)]
        public virtual bool CurrentValue
        {
            get { return this.Checked; }
            set 
            {
                if ((bool)this.Checked == value) return;
                this.Checked = value;
            }
        }
        #endregion

        #region - Event Handler -
        #region ControlEditorValueChangedHandler 成员
        /// <summary>
        /// Each event's backing delegate starts empty so the trigger methods can invoke it without
        /// null checks.
        /// </summary>
        private EventHandler<ControlEditorValueChangedArgs<bool>> ControlEditorValueChangedHandler = delegate { };
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<bool>> ControlEditorValueChanged
        {
            add { ControlEditorValueChangedHandler += value; }
            remove { ControlEditorValueChangedHandler -= value; }
        }
        #endregion

        #region ControlEditorValueChanginged 成员
        private EventHandler<ControlEditorValueChangingArgs<bool>> ControlEditorValueChanginged = delegate { };
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<bool>> ControlEditorValueChanging
        {
            add { ControlEditorValueChanginged += value; }
            remove { ControlEditorValueChanginged -= value; }
        }
        #endregion

        #region ControlEditorEnter 成员
        private EventHandler ControlEditorEnterHandler = delegate { };
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler ControlEditorEnter
        {
            add { ControlEditorEnterHandler += value; }
            remove { ControlEditorEnterHandler -= value; }
        }
        #endregion

        #region ControlEditorLeave 成员
        private EventHandler ControlEditorLeaveHandler = delegate { };
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler ControlEditorLeave
        {
            add { ControlEditorLeaveHandler += value; }
            remove { ControlEditorLeaveHandler -= value; }
        }
        #endregion
        #endregion

        #region - Properties -
        [Category("Book.General")]
        [Browsable(false)]
        public virtual bool IsDirty { get { return _IsDirty; } }
        #endregion

        #region - Public Method -
        /// <summary>
        /// Needs to be called once after construction, because the ControlEditor* events only fire
        /// once these handlers are attached; each extra call attaches them again and duplicates
        /// every forwarded event.
        /// </summary>
        public virtual void Init() 
        {
            this.AutoSizeInLayoutControl = false;

            
            this.Properties.AllowFocused = false;
            this.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;

            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
        }

        public LayoutOptions GetLayoutOptions() { return null; }
        #endregion

        #region - Event Trigger -
        private void OnLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeaveHandler(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnterHandler(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // Swaps the visible text to TrueCaption or FalseCaption for the new state before
            // subscribers are told of the change.
            this.Properties.Caption = (bool)this.Checked ? this._Options.TrueCaption : this._Options.FalseCaption;
            this.ControlEditorValueChangedHandler(this, new ControlEditorValueChangedArgs<bool>((bool)this.EditValue));
        }

        private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Forwards the old and new values of a pending change, both cast to bool.
            this.ControlEditorValueChanginged(this, new ControlEditorValueChangingArgs<bool>((bool)e.OldValue, (bool)e.NewValue));
        }
        #endregion

        #region - Interface Event -
        public virtual void SetEnabled(bool pEnabled) { this.Enabled = pEnabled; }
        public virtual void SetReadonly(bool pReadonly) { this.Properties.ReadOnly = pReadonly; }
        public virtual void SetMaskInput(string pMask) { }
        public virtual void SetDisplayFormat(string pFormat) { }
        public virtual void SetMaxSize(int pSize) { }
        /// <summary>
        /// The passed caption is not used: the text is set to a single space, and the visible text
        /// comes from the option captions instead.
        /// </summary>
        public virtual void SetCaption(string pCaption) { this.Properties.Caption = " "; }
        public virtual void SetTooltips(string pTooltips) { this.ToolTip = pTooltips; }
        public virtual void SetTooltipsVisible(bool pVisible) { }
        public virtual void SetSuperTooltipsEnabled(bool pEnabled) { }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        /// <summary>
        /// A null pData leaves the current options untouched; an object of another type is replaced
        /// by default options. The caption is refreshed at once for the current state, and only a
        /// GroupIndex above 0 is copied to RadioGroupIndex, so 0 or a negative value keeps the
        /// control's existing group.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            if (pData != null)
            {
                this._Options = pData as BooleanEditorOptions;
                if (this._Options == null) this._Options = new BooleanEditorOptions();

                this.Properties.Caption = (bool)this.Checked ? this._Options.TrueCaption : this._Options.FalseCaption;

                if (this._Options.GroupIndex > 0) this.Properties.RadioGroupIndex = this._Options.GroupIndex;
            }
        }

        /// <summary>
        /// Names the class that SetOptions accepts in pData.
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return typeof(BooleanEditorOptions);
        }

        [Category("Book.General")]
        [Browsable(false)]
        public virtual Field Field
        {
            get{return this._Field;}
            set{this._Field = value;}
        }

        /// <summary>
        /// An empty value is shown as unchecked, the same as false.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            this.Checked = false;
        }

        public virtual void ShowInitValue()
        {
            this.Checked = this.InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            this.Checked = this.DefaultValue;
        }

        public virtual void UndoValue()
        {

        }
        #endregion

        public BooleanEditor()
            : base()
        {

        }

        #region "内嵌类" ------------------------------------------------
        /// <summary>
        /// Serializable option set for this editor; the DefaultValue and DisplayName attributes set
        /// how property editors such as a PropertyGrid present each setting.
        /// </summary>
        [Serializable]
        public class BooleanEditorOptions : EditorOptions
        {
            private int _GroupIndex;
            [System.ComponentModel.DisplayName("Radio Group Index")]
            [System.ComponentModel.DefaultValue(0)]
            public int GroupIndex
            {
                get { return this._GroupIndex; }
                set { this._GroupIndex = value; }
            }
            private string _TrueCaption = "";
            [DefaultValue("")]
            [DisplayName("Caption for True")]
            public string TrueCaption { get { return this._TrueCaption; } set { this._TrueCaption = value; } }
            private string _FalseCaption = "";
            [DefaultValue("")]
            [DisplayName("Caption for False")]
            public string FalseCaption { get { return this._FalseCaption; } set { this._FalseCaption = value; } }
        }
        #endregion ==============================================
    }
}
