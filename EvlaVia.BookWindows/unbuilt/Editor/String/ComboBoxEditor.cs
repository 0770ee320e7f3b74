/*
 * Wraps a DevExpress ComboBoxEdit as a string field editor. The item list comes from a
 * StringListEditorOption passed to SetOptions, the shown value lives in the control's Text, and
 * Init forwards the control's value, enter and leave events to the editor's own events, so Init
 * must run before any of those fire. The nested ComboBoxEditorOptions adds an AutoComplete flag
 * that SetOptions applies when it receives that type, and GetOptionsType names it as the options
 * type to supply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorType("ComboBox Editor", FieldBaseType.String, false)]
    public class ComboBoxEditor : ComboBoxEdit, IEditor<string>
    {
        private string _InitValue = "";
        [Browsable(true), Category("Book.General")]
        public virtual string InitValue
        {
            get { return _InitValue; }
            set
            {
                _InitValue = value;
            }
        }

        private string _DefaultValue = "";
        [Category("Book.General"), Browsable(true)]
        public virtual string DefaultValue
        {
            get { return _DefaultValue; }
            set
            {
                _DefaultValue = value;
            }
        }

        /// <summary>
        /// Must run once before use: until then the ControlEditor events below never fire, and a
        /// second call subscribes the handlers again, so each event then fires twice.
        /// </summary>
        public virtual void Init()
        {
            EditValueChanged += OnEditValueChanged;
            EditValueChanging += OnEditValueChanging;
            Enter += OnEnter;
            Leave += OnLeave;
        }

        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }

        #region "Fields"
        private bool _IsDirty = false;
        [CategoryAttribute("Book.General"), Browsable(false)]
        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        [Category("Book.General"), Browsable(true)]
        public virtual string CurrentValue
        {
            // The current value is the control's text, so callers get back the caption shown for
            // an item, not the item's underlying value.
            get { return Text; }
            set
            {
                // Skipping an equal value avoids setting Text when nothing would change.
                if (Text == value) return;
                Text = value;
            }
        }
        #endregion

        #region "List"
        /// <summary>
        /// SetOptions replaces this; it starts as an empty option set until options arrive.
        /// </summary>
        private StringListEditorOption _Options = new StringListEditorOption();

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

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }
        #endregion

        #region "Values"
        /// <summary>
        /// Rebuilds the item list from pData. The list is cleared first, and when pData is null it
        /// stays empty while the previous options object is kept. pOptions and pSettings are not
        /// read here.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, Object pData)
        {
            this.Properties.Items.Clear();
            if (pData != null)
            {
                // Data of another type yields a fresh empty option set, so the list stays empty
                // rather than failing on a null.
                _Options = pData as StringListEditorOption;
                if (_Options == null)
                {
                    _Options = new StringListEditorOption();
                }

                foreach (StringListOption pOption in _Options.GetSortedOptions())
                {
                    // Entries with neither caption nor value would add blank rows, so they are
                    // skipped.
                    if (string.IsNullOrEmpty(pOption.Caption) && string.IsNullOrEmpty(pOption.Value))
                    {
                        continue;
                    }
                    // The caption wins when present: caption "Red" with value "R" adds "Red",
                    // while an empty caption with value "R" adds "R".
                    this.Properties.Items.Add(!string.IsNullOrEmpty(pOption.Caption) ? pOption.Caption : pOption.Value);
                }

                // AutoComplete is only touched for the derived options type; plain
                // StringListEditorOption data leaves the earlier setting in place.
                ComboBoxEditorOptions comboBoxEditorOptions = pData as ComboBoxEditorOptions;
                if (comboBoxEditorOptions != null)
                {
                    this.Properties.AutoComplete = comboBoxEditorOptions.AutoComplete;
                }

            }
        }
        /// <summary>
        /// Tells callers to build ComboBoxEditorOptions, so data passed to SetOptions can carry the
        /// AutoComplete flag.
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return typeof(ComboBoxEditorOptions);
        }

        #region field
        private EvlaVia.BookCore.Book.Field _Field;
        [CategoryAttribute("Book.General"), Browsable(false)]
        public virtual EvlaVia.BookCore.Book.Field Field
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

        /// <summary>
        /// These three only set Text, so CurrentValue afterwards returns the shown string.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            this.Text = "";
        }

        public virtual void ShowInitValue()
        {
            this.Text = InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            this.Text = DefaultValue;
        }


        public virtual void UndoValue()
        {
        }

        #endregion

        #region "Events"
        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged = delegate { };
        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging = delegate { };
        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorEnter = delegate { };
        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorLeave = delegate { };

        private void OnLeave(object sender, EventArgs e)
        {
            ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // The new value comes from EditValue rather than Text, cast to string.
            ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Passes the old and new values from the DevExpress changing args through unchanged,
            // so handlers see the change before it is applied.
            ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue));
        }
        #endregion

        [Serializable]
        public class ComboBoxEditorOptions : StringListEditorOption
        {
            private bool _AutoComplete = false;

            public ComboBoxEditorOptions()
            {
            }

            /// <summary>
            /// Copies the separator and appends the source's entries to this object's Options list;
            /// AutoComplete keeps its false default.
            /// </summary>
            public ComboBoxEditorOptions(StringListEditorOption pStringListEditorOption)
            {
                this.Separator = pStringListEditorOption.Separator;
                this.Options.AddRange(pStringListEditorOption.Options);
            }

            [DefaultValue(false)]
            [DisplayName("Autocomplete")]
            public bool AutoComplete
            {
                get
                {
                    return _AutoComplete;
                }
                set
                {
                    _AutoComplete = value;
                }
            }
        }
    }
}
