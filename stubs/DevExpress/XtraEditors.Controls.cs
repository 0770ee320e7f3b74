// Stand-in for DevExpress DevExpress.XtraEditors.Controls (not served here): editor buttons, event args and enums the project's editors use.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Kinds of editor buttons; the project also casts the numbers 1 (browse) and -4 (open).</summary>
    public enum ButtonPredefines { Right = -4, Left, Down, Glyph, Close, Ellipsis, OK, Cancel, Plus, Minus, Redo, Undo, Delete, Search, Combo, DropDown, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum FilterButtonShowMode { Default, Button, SmartTag }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum ProgressKind { Horizontal, Vertical }

    /// <summary>A button shown at the side of a ButtonEdit.</summary>
    public class EditorButton
    {
        private bool _Visible = true;
        private bool _Enabled = true;
        private string _Caption = "";
        private ButtonPredefines _Kind = ButtonPredefines.Ellipsis;

        /// <summary>Raised when a property shown on screen changes.</summary>
        internal event EventHandler Changed;

        public EditorButton() { }
        public EditorButton(ButtonPredefines pKind) { _Kind = pKind; }
        public EditorButton(ButtonPredefines pKind, string pCaption) { _Kind = pKind; _Caption = pCaption ?? ""; }
        public EditorButton(ButtonPredefines pKind, string pCaption, int pWidth, bool pEnabled, bool pVisible, bool pIsLeft, DevExpress.XtraEditors.ImageLocation pImageLocation, Image pImage, DevExpress.Utils.KeyShortcut pShortcut, DevExpress.Utils.SerializableAppearanceObject pAppearance, string pToolTip, object pTag, DevExpress.Utils.SuperToolTip pSuperTip, bool pEnableImageTransparency)
        {
            _Kind = pKind; _Caption = pCaption ?? ""; Width = pWidth; _Enabled = pEnabled; _Visible = pVisible; IsLeft = pIsLeft; ImageLocation = pImageLocation; Image = pImage;
            Shortcut = pShortcut; Appearance = pAppearance; ToolTip = pToolTip; Tag = pTag; SuperTip = pSuperTip ?? new DevExpress.Utils.SuperToolTip(); EnableImageTransparency = pEnableImageTransparency;
        }

        public ButtonPredefines Kind { get => _Kind; set { _Kind = value; OnChanged(); } }
        public string Caption { get => _Caption; set { _Caption = value ?? ""; OnChanged(); } }
        public bool Visible { get => _Visible; set { _Visible = value; OnChanged(); } }
        public bool Enabled { get => _Enabled; set { _Enabled = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; } = new DevExpress.Utils.SuperToolTip();
        public bool EnableImageTransparency { get; set; }
        public DevExpress.Utils.SerializableAppearanceObject Appearance { get; set; }
        /// <summary>Position of the button in its collection.</summary>
        public int Index { get; internal set; } = -1;

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>A copy of the button, not tied to any collection.</summary>
        public EditorButton Clone()
        {
            EditorButton copy = (EditorButton)MemberwiseClone();
            copy.Changed = null;
            copy.Index = -1;
            return copy;
        }
    }

    /// <summary>The buttons of a ButtonEdit; tells its editor when it changes.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] pButtons) { foreach (EditorButton b in pButtons) Add(b); }
        /// <summary>Adds pButton; returns its index.</summary>
        public new int Add(EditorButton pButton) { base.Add(pButton); return Count - 1; }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item.Changed += ItemChanged; Renumber(); }
        protected override void RemoveItem(int index) { this[index].Changed -= ItemChanged; base.RemoveItem(index); Renumber(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); item.Changed += ItemChanged; Renumber(); }
        protected override void ClearItems() { foreach (EditorButton b in this) b.Changed -= ItemChanged; base.ClearItems(); Renumber(); }
        private void ItemChanged(object pSender, EventArgs pArgs) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        private void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton pButton) { Button = pButton; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object pOldValue, object pNewValue) { OldValue = pOldValue; NewValue = pNewValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>The drop-down is closing: Value is taken as EditValue when AcceptValue stays true.</summary>
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object pValue, bool pAcceptValue, PopupCloseMode pCloseMode) { Value = pValue; AcceptValue = pAcceptValue; CloseMode = pCloseMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode pCloseMode) { CloseMode = pCloseMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object pEditValue) { EditValue = pEditValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int pIndex, System.Windows.Forms.CheckState pState) { Index = pIndex; State = pState; }
        public int Index { get; }
        public System.Windows.Forms.CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    /// <summary>Items of a combo box editor; tells its editor when it changes.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler CollectionChanged;
        private int _UpdateCount;

        /// <summary>Adds pItem; returns its index.</summary>
        public new int Add(object pItem) { base.Add(pItem); return Count - 1; }
        public void AddRange(object[] pItems) { BeginUpdate(); foreach (object o in pItems) Add(o); EndUpdate(); }
        public void AddRange(System.Collections.ICollection pItems) { BeginUpdate(); foreach (object o in pItems) Add(o); EndUpdate(); }
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; Notify(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Notify(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Notify(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Notify(); }
        protected override void ClearItems() { base.ClearItems(); Notify(); }
        private void Notify() { if (_UpdateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item of a CheckedListBoxControl.</summary>
    public class CheckedListBoxItem
    {
        private System.Windows.Forms.CheckState _CheckState;

        internal event EventHandler Changed;

        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object pValue) { Value = pValue; }
        public CheckedListBoxItem(object pValue, bool pIsChecked) { Value = pValue; _CheckState = pIsChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public CheckedListBoxItem(object pValue, string pDescription) { Value = pValue; Description = pDescription; }
        public CheckedListBoxItem(object pValue, string pDescription, System.Windows.Forms.CheckState pCheckState) : this(pValue, pDescription) { _CheckState = pCheckState; }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public System.Windows.Forms.CheckState CheckState { get => _CheckState; set { _CheckState = value; Changed?.Invoke(this, EventArgs.Empty); } }
        internal void SetState(System.Windows.Forms.CheckState pState) { _CheckState = pState; }
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    /// <summary>Items of a CheckedListBoxControl; plain values are wrapped in items.</summary>
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal event EventHandler CollectionChanged;

        /// <summary>The item at pIndex.</summary>
        public new CheckedListBoxItem this[int pIndex] { get => base[pIndex]; set => base[pIndex] = value; }

        /// <summary>The item whose Value is pValue (null: none).</summary>
        public CheckedListBoxItem this[object pValue]
        {
            get { foreach (CheckedListBoxItem i in this) if (Equals(i.Value, pValue)) return i; return null; }
        }

        public int Add(object pValue) { return Add(pValue, false); }
        public int Add(object pValue, bool pIsChecked)
        {
            base.Add(pValue as CheckedListBoxItem ?? new CheckedListBoxItem(pValue, pIsChecked));
            return Count - 1;
        }
        public void AddRange(object[] pValues) { foreach (object o in pValues) base.Add(o as CheckedListBoxItem ?? new CheckedListBoxItem(o)); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); item.Changed += ItemChanged; Notify(); }
        protected override void RemoveItem(int index) { this[index].Changed -= ItemChanged; base.RemoveItem(index); Notify(); }
        protected override void SetItem(int index, CheckedListBoxItem item) { base.SetItem(index, item); item.Changed += ItemChanged; Notify(); }
        protected override void ClearItems() { foreach (CheckedListBoxItem i in this) i.Changed -= ItemChanged; base.ClearItems(); Notify(); }
        private void ItemChanged(object pSender, EventArgs pArgs) { Notify(); }
        private void Notify() { if (!_Sorting) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        private bool _Sorting;

        /// <summary>Puts the items in order of their text (without telling the list box: it is the one asking).</summary>
        internal void Sort(bool pDescending)
        {
            System.Collections.Generic.List<CheckedListBoxItem> items = new System.Collections.Generic.List<CheckedListBoxItem>(Items);
            items.Sort((a, b) => string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase) * (pDescending ? -1 : 1));
            _Sorting = true;
            try { for (int i = 0; i < items.Count; i++) if (!ReferenceEquals(Items[i], items[i])) base.SetItem(i, items[i]); }
            finally { _Sorting = false; }
        }
    }

    /// <summary>An item of an ImageListBoxControl.</summary>
    public class ImageListBoxItem
    {
        public ImageListBoxItem() { }
        public ImageListBoxItem(object pValue, int pImageIndex) { Value = pValue; ImageIndex = pImageIndex; }
        public ImageListBoxItem(object pValue) : this(pValue, -1) { }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Description { get; set; }
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }
    /// <summary>An item of an ImageComboBoxEdit.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string pDescription, object pValue, int pImageIndex) { Description = pDescription; Value = pValue; ImageIndex = pImageIndex; }
        public ImageComboBoxItem(object pValue, int pImageIndex) { Value = pValue; ImageIndex = pImageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    /// <summary>Items of an ImageComboBoxEdit.</summary>
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        /// <summary>The item whose Value is pValue (null: none).</summary>
        public ImageComboBoxItem GetItem(object pValue)
        {
            foreach (object o in this) if (o is ImageComboBoxItem i && Equals(i.Value, pValue)) return i;
            return null;
        }
    }

    /// <summary>An item of a RadioGroup.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object pValue, string pDescription) { Value = pValue; Description = pDescription; }
        public RadioGroupItem(object pValue, string pDescription, bool pEnabled) : this(pValue, pDescription) { Enabled = pEnabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Items of a RadioGroup.</summary>
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] pItems) { foreach (RadioGroupItem i in pItems) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

}
