/*
 * Turns a DevExpress radio group into a string editor. SetOptions builds the radio items from a
 * StringListEditorOption list and, when given RadioGroupEditorOptions, also applies columns,
 * border and background. CurrentValue selects an item by case-insensitive value match. Init
 * subscribes to the control's own changed, changing, enter and leave events, and the handlers
 * re-raise them through the private delegates behind the ControlEditor events, so Init must run
 * before those events fire. InitValue and DefaultValue are stored strings that ShowInitValue and
 * ShowDefaultValue write into Text.
 */
namespace EvlaVia.BookWindows.Editor.String
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EvlaVia.BookCore.Book;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils;
    [EditorType("Radio Group Editor", FieldBaseType.None, false)]
    public class RadioGroupEditor : RadioGroup, IEditor<string> {
        #region string
        /// <summary>
        /// Both start as empty strings, so ShowInitValue and ShowDefaultValue write an empty Text
        /// until the properties are assigned.
        /// </summary>
        private string _InitValue = "";
        private string _DefaultValue = "";
        private bool _IsDirty;
        private Field _Field;
        /// <summary>
        /// Holds the option list last read by SetOptions; it is replaced with a new empty list when
        /// pData is not a StringListEditorOption.
        /// </summary>
        private StringListEditorOption _Options = new StringListEditorOption();
        #region RadioGroupEditorOptions
        /// <summary>
        /// Adds layout settings to the plain option list; SetOptions applies them only when pData
        /// is of this type.
        /// </summary>
        [Serializable]
        public class RadioGroupEditorOptions : StringListEditorOption {
            private int _Columns;
            private bool _TransparentBackground;

            private bool _Border = true;
            public RadioGroupEditorOptions() { }

            /// <summary>
            /// Copies only Separator and the Options entries, so Columns, Border and
            /// TransparentBackground keep their defaults of 0, true and false.
            /// </summary>
            public RadioGroupEditorOptions(StringListEditorOption pStringListEditorOption) {
                this.Separator = pStringListEditorOption.Separator;
                this.Options.AddRange(pStringListEditorOption.Options);
            }
            /// <summary>
            /// The DefaultValue attributes match the field initial values (0, true, false), so
            /// property grids and designer serialization treat untouched settings as defaults.
            /// </summary>
            [DefaultValue((int)0)]
            [DisplayName("Columns")]
            public int Columns {
                get { return _Columns; }
                set { _Columns = value; }
            }
            [DisplayName("Border")]
            [DefaultValue(true)]
            public bool Border {
                get { return _Border; }
                set { _Border = value; }
            }
            [DefaultValue(false)]
            [DisplayName("Transparent Background")]
            public bool TransparentBackground {
                get { return _TransparentBackground; }
                set { _TransparentBackground = value; }
            }

        }
        #endregion
        #endregion

        #region Init
        /// <summary>
        /// Without this call, none of the control's events reach the ControlEditor events; calling
        /// it twice subscribes each handler twice, and every notification is then raised twice.
        /// </summary>
        public virtual void Init() {
            EditValueChanged += new EventHandler(OnEditValueChanged);
            EditValueChanging += new ChangingEventHandler(OnEditValueChanging);
            Enter += new EventHandler(OnEnter);
            Leave += new EventHandler(OnLeave);
        }
        #endregion

        #region Layout Options
        /// <summary>
        /// This editor supplies no layout options and returns null.
        /// </summary>
        public LayoutOptions GetLayoutOptions() {
            return null;
        }
        #endregion

        #region 事件处理

        #region OnLeave
        /// <summary>
        /// Re-raises with this editor as sender and new empty args instead of the original sender
        /// and args.
        /// </summary>
        private void OnLeave(object sender, EventArgs e) {
            _ControlEditorLeave(this, new EventArgs());
        }
        #endregion
        #region OnEnter
        private void OnEnter(object sender, EventArgs e) {
            _ControlEditorEnter(this, new EventArgs());
        }
        #endregion
        #region OnEditValueChanged
        /// <summary>
        /// The cast holds because SetOptions adds only string item values; a null EditValue passes
        /// through as null.
        /// </summary>
        private void OnEditValueChanged(object sender, EventArgs e) {
            _ControlEditorValueChanged(
                this,
                new ControlEditorValueChangedArgs<string>((string)EditValue)
            );
        }
        #endregion
        #region OnEditValueChanging
        /// <summary>
        /// Forwards the control's pending change to ControlEditorValueChanging subscribers, with
        /// the old and new values cast to string.
        /// </summary>
        private void OnEditValueChanging(object sender, ChangingEventArgs e) {
            _ControlEditorValueChanging(
                this,
                new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue)
            );

        }
        #endregion

        #endregion

        #region Editor
        #region Properties

        #region IsDirty
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDirty {
            get { return _IsDirty; }
        }
        #endregion


        #endregion

        #region Attributes

        #region InitValue
        [Category("Book.General")]
        [Browsable(true)]
        public virtual string InitValue {
            get {
                return _InitValue;
            }
            set {
                _InitValue = value;
            }
        }
        #endregion


        [Category("Book.General")]
        [Browsable(true)]
        public virtual string DefaultValue {
            get {
                return _DefaultValue;
            }
            set {
                _DefaultValue = value;
            }
        }


        #region CurrentValue

        [Browsable(true)]
        [Category("Book.General")]
        public virtual string CurrentValue {
            get {
                // Reads the displayed Text, so the result comes from the selected item rather than
                // from the value that was assigned.
                return Text;
            }
            set {
                // The early return uses a case-sensitive comparison against Text, while the item
                // match below ignores case.
                if (Text == value) return;
                // i counts the items already passed, so a match sits at i + 1; with items
                // "A","B","C" and value "b", A fails (i becomes 0), then B matches and
                // SelectedIndex becomes 1.
                int i = -1;
                foreach (RadioGroupItem item in Properties.Items) {
                    if (string.Compare((string)item.Value, value, true) == 0) {
                        this.SelectedIndex = i + 1;
                        return;
                    } else {
                        i++;
                    }
                }
                // A value that matches no item clears the selection.
                this.SelectedIndex = -1;
            }
        }
        #endregion
        #endregion

        #region Events
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<String>> ControlEditorValueChanged {
            // Synchronized locks on this instance for the add and remove accessors, so concurrent
            // subscriptions do not lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _ControlEditorValueChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _ControlEditorValueChanged -= value;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<String>> ControlEditorValueChanging {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _ControlEditorValueChanging += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _ControlEditorValueChanging -= value;
            }
        }

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorEnter {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _ControlEditorEnter += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _ControlEditorEnter -= value;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler ControlEditorLeave {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _ControlEditorLeave += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _ControlEditorLeave -= value;
            }
        }
        #endregion
        #region Commands
        #region SetEnabled
        public virtual void SetEnabled(bool pEnabled) {
            Enabled = pEnabled;
        }
        #endregion

        #region SetReadonly
        public virtual void SetReadonly(bool pReadonly) {
            Properties.ReadOnly = pReadonly;
        }
        #endregion

        #region SetMaskInput
        public virtual void SetMaskInput(string pMask) {

        }
        #endregion

        #region SetDisplayFormat
        public virtual void SetDisplayFormat(string pFormat) {

        }
        #endregion

        #region SetMaxSize
        public virtual void SetMaxSize(int pSize) {

        }
        #endregion

        #region SetCaption
        public virtual void SetCaption(string pCaption) {

        }
        #endregion

        #region SetTooltips
        public virtual void SetTooltips(string pTooltips) {
            ToolTip = pTooltips;
        }
        #endregion

        #region SetTooltipsVisible
        public virtual void SetTooltipsVisible(bool pVisible) {

        }
        #endregion

        #region SetSuperTooltipsEnabled
        public virtual void SetSuperTooltipsEnabled(bool pEnabled) {

        }
        #endregion

        #region SetStyle
        public virtual void SetStyle(EditorStyle pStyle) {
            // Copies the style into the normal, focused and disabled appearance objects through
            // EditorStyle.UpdateAppearance.
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }
        #endregion

        #region SetOptions
        public virtual void SetOptions(string pOptions, string pSettings, object pData) {
            // Items are cleared first, so every call rebuilds the list from scratch, even when
            // pData is null and nothing is added back.
            Properties.Items.Clear();
            // When pData is null, the items stay empty and _Options and the layout settings keep
            // their earlier state.
            if (pData != null) {
                // RadioGroupEditorOptions derives from StringListEditorOption, so either type
                // passes this cast.
                _Options = pData as StringListEditorOption;
                if (_Options == null) {
                    _Options = new StringListEditorOption();
                }
                foreach (StringListOption option in _Options.GetSortedOptions()) {
                    // Options whose caption and value are both empty are skipped and produce no
                    // radio item.
                    if (!String.IsNullOrEmpty(option.Caption) || !String.IsNullOrEmpty(option.Value)) {
                        // Each side falls back to the other: an option with caption "Yes" and no
                        // value becomes an item whose value and caption are both "Yes".
                        Properties.Items.Add(new RadioGroupItem(string.IsNullOrEmpty(option.Value) ? option.Caption : option.Value, string.IsNullOrEmpty(option.Caption) ? option.Value : option.Caption, true));
                        // Each checked option moves the selection, so when several are checked the
                        // last one added stays selected.
                        if (option.Checked) {
                            this.SelectedIndex = Properties.Items.Count - 1;
                        }
                    }
                }
                // The layout settings are applied only when pData is the derived options type; a
                // plain StringListEditorOption leaves columns, border and background as they were.
                RadioGroupEditorOptions reo = pData as RadioGroupEditorOptions;
                if (reo != null) {
                    Properties.Columns = reo.Columns;
                    if (reo.Border) {
                        BorderStyle = BorderStyles.Default;
                    } else {
                        BorderStyle = BorderStyles.NoBorder;
                    }

                    if (reo.TransparentBackground) {
                        this.Properties.Appearance.BackColor =
                            System.Drawing.Color.Transparent;
                    } else {
                        // Reset undoes a transparent background set by an earlier call, along with
                        // any other appearance changes.
                        this.Properties.Appearance.Reset();
                    }
                }
            }
        }

        #endregion

        #region GetOptionsType
        public virtual Type GetOptionsType() {
            // This is the type whose instances SetOptions recognizes for the columns, border and
            // background settings.
            return typeof(RadioGroupEditorOptions);
        }
        #endregion

        #region Field
        [Category("Book.General")]
        [Browsable(false)]
        public virtual Field Field {
            get { return _Field; }
            set { _Field = value; }
        }
        #endregion

        #region ShowEmptyValue
        public virtual void ShowEmptyValue() {
            // Assigns through Text, the same property that CurrentValue reads.
            Text = "";
        }
        #endregion

        #region ShowInitValue
        public virtual void ShowInitValue() {
            Text = InitValue;
        }
        #endregion

        #region ShowDefaultValue
        public virtual void ShowDefaultValue() {
            Text = DefaultValue;
        }
        #endregion

        #region UndoValue
        public virtual void UndoValue() {

        }
        #endregion

        #endregion
        #endregion

        #region CEEvent

        #region ControlEditorValueChanged
        /// <summary>
        /// Each backing delegate starts as a no-op lambda that outside code cannot remove, so the
        /// handlers above can invoke it without a null check even when there are no subscribers.
        /// </summary>
        private EventHandler<ControlEditorValueChangedArgs<string>> _ControlEditorValueChanged = (sender, e) => { };
        #endregion

        #region ControlEditorValueChanging
        private EventHandler<ControlEditorValueChangingArgs<string>> _ControlEditorValueChanging = (sender, e) => { };
        #endregion

        #region ControlEditorEnter
        private EventHandler _ControlEditorEnter = (sender, e) => { };
        #endregion

        #region ControlEditorLeave
        private EventHandler _ControlEditorLeave = (sender, e) => { };
        #endregion


        #endregion
    }
}
