// Stand-in for DevExpress DevExpress.XtraEditors and .Drawing (not served here): forms, panels and editors built on System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical, UseWidthAndHeight }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A form with the suite's look and feel.</summary>
    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    /// <summary>A user control with the suite's look and feel.</summary>
    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>Base of the editors: a control that hosts the WinForms control doing the work.</summary>
    public class BaseControl : Control
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public object StyleController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool ShowToolTips { get; set; } = true;
        /// <summary>The menu manager for the context menu (stored only).</summary>
        public object MenuManager { get; set; }
    }

    /// <summary>An editor of a value: holds EditValue and raises EditValueChanging/EditValueChanged when it changes.</summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        private object _EditValue;
        private RepositoryItem _Properties;
        private string _ErrorText = "";
        /// <summary>The WinForms control that shows the value.</summary>
        protected readonly Control _Inner;
        /// <summary>True while the value is being pushed into the inner control.</summary>
        protected bool _Updating;
        private int _UpdateCount;
        private bool _Loaded;
        /// <summary>
        /// Errors go through one WinForms ErrorProvider shared by every editor, with its blinking
        /// icon beside the control, where DevExpress draws the error icon inside the editor itself.
        /// </summary>
        private static readonly ErrorProvider _ErrorProvider = new ErrorProvider();

        public BaseEdit() : this(new TextBox()) { }

        protected BaseEdit(Control pInner)
        {
            _Inner = pInner;
            _Inner.Dock = DockStyle.Fill;
            Controls.Add(_Inner);
            Size = new Size(100, 20);
            base.TabStop = false;
            _Inner.Click += (s, e) => OnClick(e);
            _Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            _Inner.KeyDown += (s, e) => OnKeyDown(e);
            _Inner.KeyPress += (s, e) => OnKeyPress(e);
            _Inner.KeyUp += (s, e) => OnKeyUp(e);
            _Inner.MouseDown += (s, e) => OnMouseDown(e);
            _Inner.MouseUp += (s, e) => OnMouseUp(e);
            _Inner.MouseMove += (s, e) => OnMouseMove(e);
            _Inner.GotFocus += (s, e) => OnGotFocus(e);
            _Inner.LostFocus += (s, e) => OnLostFocus(e);
        }

        /// <summary>The settings; each editor returns its own kind.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (_Properties == null)
                {
                    _Properties = CreateProperties();
                    _Properties.PropertiesChanged += (s, e) => { if (_UpdateCount == 0) ApplyProperties(); };
                }
                return _Properties;
            }
        }

        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }

        /// <summary>Copies the settings into the inner control.</summary>
        protected virtual void ApplyProperties() { }

        /// <summary>The edited value.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => _EditValue;
            set => SetEditValue(value, true);
        }

        /// <summary>Text shown for the value.</summary>
        public override string Text
        {
            get => _Inner.Text;
            set => EditValue = value;
        }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>Whether Tab stops in the editor.</summary>
        public new bool TabStop { get => _Inner.TabStop; set => _Inner.TabStop = value; }

        /// <summary>Error shown beside the editor (empty: none).</summary>
        public string ErrorText
        {
            get => _ErrorText;
            set { _ErrorText = value ?? ""; _ErrorProvider.SetError(this, _ErrorText); }
        }

        /// <summary>The icon shown beside ErrorText (stored only).</summary>
        public Image ErrorIcon { get; set; }

        public event ChangingEventHandler EditValueChanging { add => Properties.EditValueChanging += value; remove => Properties.EditValueChanging -= value; }
        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }

        /// <summary>
        /// Both do nothing here and do not call Properties.BeginInit or EndInit, whereas DevExpress
        /// passes them on to Properties; so the default button is not dropped through the editor's
        /// BeginInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void SelectAll() { (_Inner as TextBoxBase)?.SelectAll(); }

        /// <summary>Sets the value: raises EditValueChanging (which may cancel) and EditValueChanged.</summary>
        protected bool SetEditValue(object pValue, bool pUpdateInner)
        {
            if (Equals(_EditValue, pValue)) return true;
            ChangingEventArgs args = new ChangingEventArgs(_EditValue, pValue);
            Properties.RaiseEditValueChanging(this, args);
            if (args.Cancel)
            {
                if (!pUpdateInner) UpdateInner();
                return false;
            }
            _EditValue = args.NewValue;
            if (pUpdateInner || !Equals(args.NewValue, pValue)) UpdateInner();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Shows the value in the inner control without taking it back as the user's change.</summary>
        protected void UpdateInner()
        {
            _Updating = true;
            try { ShowValue(_EditValue); }
            finally { _Updating = false; }
        }

        /// <summary>Shows the value in the inner control.</summary>
        protected virtual void ShowValue(object pValue) { _Inner.Text = Properties.GetDisplayText(pValue); }

        /// <summary>Called by the inner control when the user changes the value.</summary>
        protected void UserChanged(object pValue)
        {
            if (!_Updating) SetEditValue(pValue, false);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); EnsureLoaded(); ApplyProperties(); }

        /// <summary>Called once, when the editor is first shown or first opens its drop-down.</summary>
        protected virtual void OnLoaded() { }

        /// <summary>Runs OnLoaded if it has not run yet.</summary>
        protected void EnsureLoaded()
        {
            if (_Loaded) return;
            _Loaded = true;
            OnLoaded();
        }

        /// <summary>Holds back showing setting changes until EndUpdate.</summary>
        public void BeginUpdate() { _UpdateCount++; }

        /// <summary>Shows the settings changed since BeginUpdate.</summary>
        public void EndUpdate()
        {
            if (_UpdateCount > 0) _UpdateCount--;
            if (_UpdateCount == 0) ApplyProperties();
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!_Inner.Focused) _Inner.Focus(); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.RaiseDoubleClick(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
        }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); _Inner.Font = Font; }
    }

    /// <summary>A one-line text editor (TextBox inside).</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox()) { }

        protected TextEdit(Control pInner) : base(pInner)
        {
            if (pInner is TextBox box) box.TextChanged += (s, e) => { if (!_Updating && !Properties.ReadOnly) UserChanged(TextToValue(box.Text)); };
        }

        /// <summary>The value that typed text gives.</summary>
        protected virtual object TextToValue(string pText) { return pText; }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }

        public string SelectedText { get => (_Inner as TextBox)?.SelectedText ?? ""; set { if (_Inner is TextBox t) t.SelectedText = value; } }
        public int SelectionStart { get => (_Inner as TextBox)?.SelectionStart ?? 0; set { if (_Inner is TextBox t) t.SelectionStart = value; } }
        public int SelectionLength { get => (_Inner as TextBox)?.SelectionLength ?? 0; set { if (_Inner is TextBox t) t.SelectionLength = value; } }
        public void Undo() { (_Inner as TextBox)?.Undo(); }
        public void Cut() { (_Inner as TextBox)?.Cut(); }
        public void Copy() { (_Inner as TextBox)?.Copy(); }
        public void Paste() { (_Inner as TextBox)?.Paste(); }

        protected override void ApplyProperties()
        {
            if (_Inner is TextBox t)
            {
                t.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 gives the TextBox its own default limit of 32767 characters,
                // whereas in DevExpress 0 means no limit.
                t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                t.PasswordChar = Properties.PasswordChar;
                t.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                t.CharacterCasing = Properties.CharacterCasing;
            }
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }) { Size = new Size(100, 96); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        /// <summary>The text, line by line.</summary>
        public string[] Lines { get => ((TextBox)_Inner).Lines; set => EditValue = string.Join(Environment.NewLine, value ?? new string[0]); }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox t = (TextBox)_Inner;
            t.ScrollBars = Properties.ScrollBars;
            t.WordWrap = Properties.WordWrap;
            t.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>A text editor with buttons at its side; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _ButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit() : this(new TextBox()) { }

        protected ButtonEdit(Control pInner) : base(pInner)
        {
            Controls.Add(_ButtonPanel);
            _ButtonPanel.SendToBack();
            _Inner.BringToFront();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        protected virtual void OnButtonClick(EditorButton pButton) { Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(pButton)); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (_Inner is TextBox t) t.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            _Inner.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            _ButtonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || (b.Kind == ButtonPredefines.Combo && !(_Inner is TextBox))) continue;
                EditorButton button = b;
                string text = DevExpress.XtraEditors.Drawing.EditorButtonPainter.GetText(b);
                // A bordered label rather than a Button: a Button of an editor's height shows no text under Mono.
                Label btn = new Label { Text = text, Image = b.Image, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(text, Font).Width + 6), Height = 20, Margin = Padding.Empty, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
                btn.Click += (s, e) => OnButtonClick(button);
                _ButtonPanel.Controls.Add(btn);
            }
            _ButtonPanel.Dock = Properties.TextEditStyle == TextEditStyles.HideTextEditor ? DockStyle.Fill : DockStyle.Right;
        }
    }

    /// <summary>An editor with a drop-down; its drop-down button shows the popup.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit() : this(new TextBox()) { }
        protected PopupBaseEdit(Control pInner) : base(pInner) { }

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupBase(); }

        public bool IsPopupOpen { get; private set; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }

        /// <summary>Opens the drop-down (after QueryPopUp allows it).</summary>
        public virtual void ShowPopup()
        {
            EnsureLoaded();
            if (IsPopupOpen || Properties.ReadOnly) return;
            CancelEventArgs args = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, args);
            if (args.Cancel) return;
            IsPopupOpen = true;
            Properties.RaisePopup(this);
            OpenPopup();
        }

        /// <summary>Closes the drop-down, accepting its value.</summary>
        public virtual void ClosePopup() { ClosePopup(PopupCloseMode.Normal, EditValue); }

        protected void ClosePopup(PopupCloseMode pMode, object pValue)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            CloseUpEventArgs closeUp = new CloseUpEventArgs(pValue, pMode != PopupCloseMode.Cancel, pMode);
            Properties.RaiseCloseUp(this, closeUp);
            if (closeUp.AcceptValue) EditValue = closeUp.Value;
            Properties.RaiseClosed(this, new ClosedEventArgs(pMode));
        }

        /// <summary>Shows the drop-down of this editor; calls ClosePopup when done.</summary>
        protected virtual void OpenPopup() { }

        protected override void OnButtonClick(EditorButton pButton)
        {
            if (pButton.Kind == ButtonPredefines.Combo || pButton.Kind == ButtonPredefines.DropDown) ShowPopup();
            base.OnButtonClick(pButton);
        }
    }

    /// <summary>A combo box editor (ComboBox inside); its items come from Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly ComboBox _Combo;

        public ComboBoxEdit() : this(new ComboBox()) { }

        protected ComboBoxEdit(ComboBox pCombo) : base(pCombo)
        {
            _Combo = pCombo;
            _Combo.SelectedIndexChanged += (s, e) =>
            {
                if (_Updating) return;
                if (_Combo.SelectedIndex >= 0 && _Combo.SelectedIndex < Properties.Items.Count) UserChanged(ItemToValue(Properties.Items[_Combo.SelectedIndex]));
            };
            _Combo.TextChanged += (s, e) => { if (!_Updating && _Combo.DropDownStyle == ComboBoxStyle.DropDown && _Combo.SelectedIndex < 0) UserChanged(_Combo.Text); };
            _Combo.DropDown += (s, e) => { if (!IsPopupOpen) { ShowPopup(); if (!IsPopupOpen) _Combo.DroppedDown = false; } };
            _Combo.DropDownClosed += (s, e) => ClosePopup(PopupCloseMode.Normal, EditValue);
            _Combo.DoubleClick += (s, e) => { if (Properties.CycleOnDblClick && _Combo.DropDownStyle == ComboBoxStyle.DropDownList && !Properties.ReadOnly && Properties.Items.Count > 0) SelectedIndex = (SelectedIndex + 1) % Properties.Items.Count; };
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        /// <summary>Index of the item whose value is EditValue (-1: none).</summary>
        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ItemToValue(Properties.Items[value]) : null;
        }

        public object SelectedItem
        {
            get { int index = SelectedIndex; return index >= 0 ? Properties.Items[index] : null; }
            set => EditValue = ItemToValue(value);
        }

        /// <summary>The value that choosing pItem gives.</summary>
        protected virtual object ItemToValue(object pItem) { return pItem; }

        private int IndexOfValue(object pValue)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(ItemToValue(Properties.Items[i]), pValue)) return i;
            return -1;
        }

        private int _LastIndex = -1;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index == _LastIndex) return;
            _LastIndex = index;
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void OpenPopup() { if (!_Combo.DroppedDown) _Combo.DroppedDown = true; }

        protected override void ShowValue(object pValue)
        {
            int index = IndexOfValue(pValue);
            if (index >= 0 && index < _Combo.Items.Count) _Combo.SelectedIndex = index;
            else
            {
                _Combo.SelectedIndex = -1;
                _Combo.Text = Properties.GetDisplayText(pValue);
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            _Updating = true;
            try
            {
                _Combo.Items.Clear();
                foreach (object o in Properties.Items) _Combo.Items.Add(o ?? "");
                _Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                // Properties.Sorted is ignored and the list keeps the order of Properties.Items,
                // unlike DevExpress, which sorts the items when Sorted is true.
                _Combo.Sorted = false;
                _Combo.MaxDropDownItems = Math.Max(1, Math.Min(100, Properties.DropDownRows));
                // Read-only disables the ComboBox, so it greys out and cannot take focus, while a
                // read-only DevExpress ComboBoxEdit stays enabled and only refuses changes.
                _Combo.Enabled = !Properties.ReadOnly;
                ShowValue(EditValue);
            }
            finally { _Updating = false; }
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>How editor buttons are shown.</summary>
    public static class EditorButtonPainter
    {
        /// <summary>The text a button shows: its caption, or a sign for its kind.</summary>
        public static string GetText(EditorButton pButton)
        {
            // Buttons show text characters or the Kind's name here, where DevExpress paints skin
            // glyphs for the predefined kinds.
            if (pButton.Kind == ButtonPredefines.Glyph || pButton.Caption.Length > 0) return pButton.Caption;
            switch (pButton.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                case ButtonPredefines.Search: return "?";
                default: return pButton.Kind.ToString();
            }
        }
    }
}
