                /*
                 * Presents a string field as a list of check boxes whose checked item values are
                 * joined into one separated string. SetOptions fills the list from a
                 * StringListEditorOption, which also supplies the separator that the CurrentValue
                 * getter and setter both use. Init wires the item-check, enter and leave events to
                 * the ControlEditor events. As a result, toggling an item raises
                 * ControlEditorValueChanged with the newly joined value. Many other editor setters
                 * are empty or map directly onto base control properties.
                 */
                namespace EvlaVia.BookWindows.Editor.String
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EvlaVia.BookCore.Book;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    [EditorType("Checked List Editor", FieldBaseType.String, false)]
    public class CheckedListEditor : CheckedListBoxControl, IEditor<string>, IEditorBase
    {
        /// <summary>
        /// Supplies the separator for joining and splitting CurrentValue; SetOptions replaces it,
        /// and it is a fresh default until then.
        /// </summary>
        private StringListEditorOption _Options = new StringListEditorOption();
        /// <summary>
        /// Holds the last string the CurrentValue getter built; the setter compares against it to
        /// skip updates.
        /// </summary>
        private string _BufferString = "";
        private string _InitValue = "";
        private bool _IsDirty;
        private string _DefaultValue = "";
        private Field _Field;

        [Browsable(true), Category("Book.General")]
        public event EventHandler ControlEditorEnter = (EventHandler) ((sender, e) => {});

        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorLeave = (EventHandler) ((sender, e) => {});

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged = (EventHandler<ControlEditorValueChangedArgs<string>>) ((sender, e) => {});

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging = (EventHandler<ControlEditorValueChangingArgs<string>>) ((sender, e) => {});

        /// <summary>
        /// The ControlEditor events are raised only through the handlers attached here, so this
        /// must run first. Each call attaches them again, so a second call makes every event fire
        /// twice. CheckOnClick lets a single click toggle an item.
        /// </summary>
        public virtual void Init()
        {
            base.CheckOnClick = true;
            base.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.OnItemCheck);
            base.ItemChecking += new ItemCheckingEventHandler(this.OnItemChecking);
            this.Enter += new EventHandler(this.OnEnter);
            this.Leave += new EventHandler(this.OnLeave);
        }

        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }

        private void OnItemChecking(object sender, ItemCheckingEventArgs e)
        {
        }

        /// <summary>
        /// Sends the whole value rebuilt from the item check states, not just the item that
        /// changed.
        /// </summary>
        private void OnItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.CurrentValue));
        }

        private void OnLeave(object sender, EventArgs e)
        {
            this.ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(this, new EventArgs());
        }

        [Category("Book.General"), Browsable(false)]
        public virtual bool IsDirty
        {
            get
            {
                return this._IsDirty;
            }
        }

        [Browsable(true), Category("Book.General")]
        public virtual string InitValue
        {
            get
            {
                return this._InitValue;
            }
            set
            {
                this._InitValue = value;
            }
        }

        [Browsable(true), Category("Book.General")]
        public virtual string DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
            set
            {
                this._DefaultValue = value;
            }
        }

        [Browsable(true), Category("Book.General")]
        public virtual string CurrentValue
        {
            // Joins the Value of every checked item, in list order, with the separator. For items
            // a, b and c with a and c checked and a separator of ",", the result is "a,c". With
            // none checked, the result is an empty string. Reading also refreshes the buffer.
            get
            {
                List<string> list = new List<string>();
                foreach (CheckedListBoxItem item in (CollectionBase) base.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        list.Add(((object) item.Value).ToString());
                    }
                }
                string[] values = list.ToArray();
                this._BufferString = string.Join(this._Options.Separator, values);
                return this._BufferString;
            }
            // Nothing happens when the value equals the string last produced by the getter, so
            // writing back a just-read value leaves the check states as they are.
            set
            {
                // A null value unchecks every item. The separator must be exactly one character, or
                // Convert.ToChar throws.
                if (this._BufferString != value)
                {
                    // Splitting "a,c" on ',' gives a and c, so those items become checked and
                    // every other item unchecked. Matching against each item's Value is exact, so
                    // " c" would not match c, and parts that match no item are ignored.
                    string[] collection = value == null ? new string[0] : value.Split(new char[] { Convert.ToChar(this._Options.Separator) });
                    List<string> list = new List<string>(collection);
                    foreach (CheckedListBoxItem item in (CollectionBase) base.Items)
                    {
                        if (list.Contains((string) item.Value))
                        {
                            item.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                    }
                }
            }
        }

        [Category("Book.General"), Browsable(false)]
        public virtual Field Field
        {
            get
            {
                return this._Field;
            }
            set
            {
                this._Field = value;
            }
        }

        public virtual void SetCaption(string pCaption)
        {
        }

        public virtual void SetDisplayFormat(string pFormat)
        {
        }

        public virtual void SetEnabled(bool pEnabled)
        {
            base.Enabled = pEnabled;
        }

        public virtual void SetMaskInput(string pMask)
        {
        }

        public virtual void SetMaxSize(int pSize)
        {
        }

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            // The list is always emptied first, so a null pData leaves it empty while keeping the
            // previous options and separator. Data of another type falls back to default options.
            base.Items.Clear();
            if (pData != null)
            {
                this._Options = pData as StringListEditorOption;
                if (this._Options == null)
                {
                    this._Options = new StringListEditorOption();
                }
                foreach (StringListOption item in this._Options.GetSortedOptions())
                {
                    if (!string.IsNullOrEmpty(item.Caption) || !string.IsNullOrEmpty(item.Value))
                    {
                        // Entries with neither caption nor value are skipped. An entry with only a
                        // caption stores the caption as its value, so CurrentValue will contain
                        // that caption text. Each entry's Checked flag sets its starting state.
                        base.Items.Add(string.IsNullOrEmpty(item.Value) ? item.Caption : item.Value, item.Caption, item.Checked ? CheckState.Checked : CheckState.Unchecked, true);
                    }
                }
            }
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            // SetReadonly and SetEnabled both drive Enabled, so whichever runs last decides
            // whether the list accepts clicks.
            base.Enabled = !pReadonly;
        }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, base.Appearance, null, null);
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        {
        }

        public virtual void SetTooltips(string pTooltips)
        {
            base.ToolTip = pTooltips;
        }

        public virtual void SetTooltipsVisible(bool pVisible)
        {
        }

        public virtual void ShowDefaultValue()
        {
            // This goes through the CurrentValue setter, so DefaultValue is read as
            // separator-joined item values.
            this.CurrentValue = this.DefaultValue;
        }

        public virtual void ShowEmptyValue()
        {
            base.Text = "";
        }

        public virtual void ShowInitValue()
        {
            base.Text = this.InitValue;
        }

        public virtual void UndoValue()
        {
        }

        public virtual Type GetOptionsType()
        {
            return typeof(CheckedListEditorOptions);
        }

        [Serializable]
        public class CheckedListEditorOptions : StringListEditorOption
        {
            public CheckedListEditorOptions()
            {
            }

            /// <summary>
            /// Copies the separator and appends the given object's option entries after any already
            /// present; a null argument throws.
            /// </summary>
            public CheckedListEditorOptions(StringListEditorOption pStringListEditorOption)
            {
                base.Separator = pStringListEditorOption.Separator;
                base.Options.AddRange(pStringListEditorOption.Options);
            }
        }
    }
}
