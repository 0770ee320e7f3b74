using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.String
{
    using Boolean = System.Boolean;
    [EditorOptions.EditorOption(typeof(CheckedListEditor.CheckedListEditorOptions))]
    [EditorType("Checked List Editor", FieldBaseType.String, false)]
    public class CheckedListEditor : CheckedListBoxControl, IEditor<string>, IEditorBase
    {
        #region Private Variables

        private string _InitValue = "";
        private string _DefaultValue = "";
        private Boolean _IsDirty = false;
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;
        private Boolean _Loading = false;
        private Boolean _IsEditing = false;
        private CheckedListEditorOptions _Options = new CheckedListEditorOptions();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Private Methods

        /// <summary>
        /// Checks exactly the items whose value appears in pValue and unchecks all others. Values
        /// that match no item are dropped.
        /// </summary>
        private void SetCheckedString(string pValue)
        {
            // Keep the caller's flag so a nested call from SetEditValue does not clear it early;
            // restored at the end.
            Boolean _Loading_Value = _Loading;
            // Suppresses the ItemCheck handler so loading a value is not reported as a user edit.
            _Loading = true;
            
            string[] _Values = null;
            // With no separator the whole string must match a single item value.
            if (string.IsNullOrEmpty(_Options.Separator))
                _Values = new string[] { pValue };
            else
                _Values = pValue == null ? new string[0] : pValue.Split(_Options.Separator.ToArray());

            foreach (CheckedListBoxItem _Item in Items)
            {
                // Exact, case-sensitive match on the item value. Values are strings because
                // SetOptions builds every item from a string.
                if (_Values.Contains((string)_Item.Value))
                {
                    _Item.CheckState = CheckState.Checked;
                }
                else
                {
                    _Item.CheckState = CheckState.Unchecked;
                }
            }

            _Loading = _Loading_Value;
        }

        /// <summary>
        /// Joins checked values in list order, not in the order they were checked. With items A, B,
        /// C and only C and A checked, the result is "A;C". If nothing is checked, the result is
        /// "".
        /// </summary>
        private string GetCheckedString()
        {
            List<string> _Values = new List<string>();
            foreach (CheckedListBoxItem _Item in Items)
            {
                if (_Item.CheckState == CheckState.Checked)
                    _Values.Add(_Item.Value.ToString());
            }
            // A null separator joins as empty, matching the single-value case in SetCheckedString.
            return string.Join(_Options.Separator, _Values);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// The event procedure for the Leave event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The EventArgs.</param>
        protected internal virtual void OnLeave(Object sender, EventArgs e)
        {
            // In buffered modes, leaving the control commits the pending edit before listeners
            // hear about the leave.
            if (_Mode != EditorBufferMode.None)
            {
                SaveEdit();
            }

            ControlEditorLeave(this, new EventArgs());
        }

        /// <summary>
        /// The event procedure for the Enter event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The EventArgs.</param>
        protected internal virtual void OnEnter(Object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }

        /// <summary>
        /// The event procedure for value ItemCheckChanged events.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The EventArgs.</param>
        protected internal virtual void OnCheckedListEditorItemCheck(Object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Ignores checks made by SetCheckedString while it loads a value.
            if (_Loading) return;

            // Buffered modes only mark the edit here; the value is reported by SaveEdit.
            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                // Immediate mode reports only a real change. Updating InitValue makes later
                // comparisons use the last reported value.
                if (InitValue != GetCheckedString())
                {
                    ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(GetCheckedString()));
                    InitValue = GetCheckedString();
                }
            }
        }

        /// <summary>
        /// The event procedure for EditValueChanged events.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The EventArgs.</param>
        protected internal virtual void OnEditValueChanged(Object sender, EventArgs e)
        {
            if (_Loading) return;

            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                if (InitValue != GetCheckedString())
                {
                    ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(GetCheckedString()));
                    InitValue = GetCheckedString();
                }
            }
        }

        /// <summary>
        /// The event procedure for EditValueChanging events.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The ChangingEventArgs.</param>
        protected internal virtual void OnEditValueChanging(Object sender, ChangingEventArgs e)
        {
            if (_Loading) return;
            // Change vetoes are offered only in immediate mode.
            if (_Mode != EditorBufferMode.None)
                return;
            ControlEditorValueChangingArgs<string> _Args = new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue);
            ControlEditorValueChanging(this, _Args);
            // A cancel from any listener cancels the underlying change.
            if (_Args.Cancel) e.Cancel = true;
        }

        /// <summary>
        /// The event procedure for Button Click events.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The ButtonPressedEventArgs.</param>
        protected internal virtual void OnButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is string)
            {
                // Button tags are matched without regard to case.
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
        /// The event procedure for the KeyDown event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The KeyEventArgs.</param>
        protected internal virtual void OnKeyDown(Object sender, KeyEventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                // Handled stops the keys from also being processed by the control after a save or
                // cancel.
                if (e.KeyCode == Keys.Enter)
                {
                    SaveEdit();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    CancelEdit();
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region IEditor Members

        public void ShowEditingButton()
        {
        }

        public void HideEditingButton()
        {
        }

        public virtual void SetEditValue(string pValue, Boolean pFireEvent)
        {
            // Suppresses change handling while the value is set programmatically.
            if (!pFireEvent) _Loading = true;

            SetCheckedString(pValue);

            if (!pFireEvent) _Loading = false;
        }

        public virtual string GetEditValue()
        {
            return GetCheckedString();
        }

        /// <summary>
        /// Gets or sets the initial value of the control.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the default value of the control.
        /// </summary>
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

        /// <summary>
        /// Occurs when value has benn changed in control.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged = delegate { };

        /// <summary>
        /// Occurs when value will be changed in control.
        /// </summary>
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging = delegate { };

        /// <summary>
        /// Occurs when control get focus.
        /// </summary>
        public event EventHandler ControlEditorEnter = delegate { };

        /// <summary>
        /// Occurs when control lose focus.
        /// </summary>
        public event EventHandler ControlEditorLeave = delegate { };

        /// <summary>
        /// Gets a value whether the value has been changed.
        /// </summary>
        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        /// <summary>
        /// Gets a value whether the value is editing.
        /// </summary>
        public virtual bool IsEditing
        {
            get
            {
                return _IsEditing;
            }
        }

        /// <summary>
        /// Each call subscribes the handlers again, so call it once per instance.
        /// </summary>
        public virtual void Init()
        {
            // Set initial value
            SetCheckedString("");

            // Hide Editing Button
            HideEditingButton();

            // Add Events
            ItemCheck += OnCheckedListEditorItemCheck;
            Enter += OnEnter;
            Leave += OnLeave;
            KeyDown += OnKeyDown;

            // Column width depends on control width and has to follow resizes.
            SizeChanged += OnCheckedListEditorSizeChanged;
        }

        private void OnCheckedListEditorSizeChanged(Object sender, EventArgs e)
        {
            RefreshColumnWidth();
        }

        public virtual void SetEnabled(Boolean pEnabled)
        {
            Enabled = pEnabled;
        }

        public virtual void SetReadonly(Boolean pReadonly)
        {
            foreach (CheckedListBoxItem _Item in Items)
            {
                _Item.Enabled = !pReadonly;
            }
        }

        public virtual void SetMaskInput(string pMask)
        {
        }

        public virtual void SetDisplayFormat(string pFormat)
        {
        }

        public virtual void SetMaxSize(Int32 pSize)
        {
        }

        public virtual void SetCaption(string pCaption)
        {
            ToolTipTitle = pCaption;
        }
        public virtual void SetTooltips(string pTooltips)
        {
            ToolTip = pTooltips;
        }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, Appearance, null, null);
        }

        /// <summary>
        /// To get the minimum size of data.
        /// </summary>
        /// <returns></returns>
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
        /// Fires ValueChanged only when the checked string differs from InitValue. It then makes
        /// that string the new InitValue, so a later CancelEdit reverts to it.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (InitValue != GetCheckedString())
            {
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(GetCheckedString()));
                InitValue = GetCheckedString();
            }
            HideEditingButton();
            _IsEditing = false;
        }

        public virtual void CancelEdit()
        {
            // Restores the last committed value without raising change handling.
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

        public virtual void SetError(string pError)
        {
        }

        /// <summary>
        /// Set the options for the editor.
        /// </summary>
        /// <param name="pOptions">Enumerate values to indicate the options being applied to the editor</param>
        /// <param name="pSettings">The string of settings for the editor</param>
        /// <param name="pData">The object of settings for the editor</param>
        public virtual void SetOptions(string pOptions, string pSettings, Object pData)
        {
            // Any other settings object falls back to default options.
            _Options = pData as CheckedListEditorOptions;
            if (_Options == null) _Options = new CheckedListEditorOptions();

            SetBufferMode(_Options.BufferMode);

            // Rebuilding the items drops all check states, so a value has to be set again
            // afterwards.
            Items.Clear();
            // An empty value falls back to the caption, and an empty caption falls back to the
            // value. So {Value "", Caption "Red"} stores and shows "Red".
            Items.AddRange(_Options.GetSortedOptions().Select(_Option => new CheckedListBoxItem(string.IsNullOrEmpty(_Option.Value) ? _Option.Caption : _Option.Value, string.IsNullOrEmpty(_Option.Caption) ? _Option.Value : _Option.Caption, CheckState.Unchecked)).ToArray());

            BorderStyle = _Options.Border ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // Runs after the options are replaced, because the column count comes from _Options.
            RefreshColumnWidth();

            if (_Options.Font != null) Font = _Options.Font;
        }

        private void RefreshColumnWidth()
        {
            // A count of 0 or 1 leaves the layout as it is.
            if (_Options.Columns > 1)
            {
                MultiColumn = true;
                // Splits the width minus a 10-pixel margin evenly. For example, a width of 310
                // with 3 columns gives a column width of 100.
                ColumnWidth = (Width - 10) / _Options.Columns;
            }
        }

        public virtual Type GetOptionsType()
        {
            return typeof(CheckedListEditorOptions);
        }

        /// <summary>
        /// Gets a value that contains the layout options for the editor.
        /// </summary>
        /// <returns>The object that contains the layout options for the editor.</returns>
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions();
        }

        /// <summary>
        /// Gets or sets a value that contains the field asscociated with the control that hosts a editor. Null indicates no asscociated field.
        /// </summary>
        /// <value>The field associated with the control that hosts a editor.</value>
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

        public virtual void ShowEmptyValue()
        {
            // Skips assigning identical text to avoid a redundant Text change.
            if (Text == "")
                return;
            Text = "";
        }

        public virtual void ShowInitValue()
        {
            if (Text == InitValue)
                return;
            Text = InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            if (GetCheckedString() == DefaultValue)
                return;
            SetCheckedString(DefaultValue);
        }

        /// <summary>
        /// Gets the value of the editor.
        /// </summary>
        /// <returns>The editor value.</returns>
        public object GetObjectValue()
        {
            return GetCheckedString();
        }

        /// <summary>
        /// Updates the editor's value.
        /// </summary>
        /// <param name="pValue">The editor value.</param>
        public void SetObjectValue(object pValue)
        {
            // The cast throws InvalidCastException for a non-string value.
            SetCheckedString((string)pValue);
        }

        #endregion

        #region Component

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

        #endregion

        [Serializable]
        public class CheckedListEditorOptions : StringListEditorOption
        {
            private Boolean _Border;
            private Int32 _Columns;

            public CheckedListEditorOptions()
            {
                // Immediate mode by default, so each check is reported as soon as it changes.
                BufferMode = EditorBufferMode.None;
                Border = true;
                // 0 means a single-column list; RefreshColumnWidth acts only above 1.
                Columns = 0;
            }

            [DisplayName("Border")]
            [DefaultValueAttribute(true)]
            [Description("Show border in the editor")]
            public Boolean Border
            {
                get { return _Border; }
                set { _Border = value; }
            }

            [Description("The number of columns of the editor")]
            [DisplayName("Columns")]
            [DefaultValueAttribute(0)]
            public Int32 Columns
            {
                get { return _Columns; }
                set { _Columns = value; }
            }

            /// <summary>
            /// Hidden from the property grid; the mode is set in the constructor.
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
        }
    }
}
