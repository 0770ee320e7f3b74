// Stand-in for DevExpress DevExpress.XtraEditors.Repository (not served here): editor settings shared by an editor and the grid cells that use it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events of an editor; an editor forwards its events here so both kinds of handler run.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _ReadOnly;
        private int _UpdateCount;
        private bool _ChangedInUpdate;

        /// <summary>Raised when a setting that the editor shows changes.</summary>
        internal event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get => _ReadOnly; set { _ReadOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceFocused { get; private set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; private set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; private set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.FormatInfo DisplayFormat { get; private set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo EditFormat { get; private set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        public virtual void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        /// <summary>A copy of the settings (handlers included) for another editor or cell.</summary>
        public virtual object Clone()
        {
            RepositoryItem copy = (RepositoryItem)MemberwiseClone();
            copy.PropertiesChanged = null;
            copy.Appearance = CopyAppearance(Appearance);
            copy.AppearanceFocused = CopyAppearance(AppearanceFocused);
            copy.AppearanceDisabled = CopyAppearance(AppearanceDisabled);
            copy.AppearanceReadOnly = CopyAppearance(AppearanceReadOnly);
            copy.DisplayFormat = new DevExpress.Utils.FormatInfo { FormatType = DisplayFormat.FormatType, FormatString = DisplayFormat.FormatString };
            copy.EditFormat = new DevExpress.Utils.FormatInfo { FormatType = EditFormat.FormatType, FormatString = EditFormat.FormatString };
            return copy;
        }

        private static DevExpress.Utils.AppearanceObject CopyAppearance(DevExpress.Utils.AppearanceObject pSource)
        {
            DevExpress.Utils.AppearanceObject copy = new DevExpress.Utils.AppearanceObject();
            copy.Assign(pSource);
            return copy;
        }

        /// <summary>Makes the editor that shows these settings (used by grids for their cells).</summary>
        public virtual BaseEdit CreateEditor() { return new TextEdit(); }

        /// <summary>Text that the value shows when not edited.</summary>
        public virtual string GetDisplayText(object pEditValue)
        {
            if (pEditValue == null || pEditValue is DBNull) return NullText;
            return DisplayFormat.GetDisplayText(pEditValue);
        }

        /// <summary>Holds back telling the editor of changes until EndUpdate.</summary>
        public void BeginUpdate() { _UpdateCount++; }

        /// <summary>Tells the editor once of the changes made since BeginUpdate.</summary>
        public void EndUpdate()
        {
            if (_UpdateCount > 0) _UpdateCount--;
            if (_UpdateCount == 0 && _ChangedInUpdate) { _ChangedInUpdate = false; OnPropertiesChanged(); }
        }

        internal protected void OnPropertiesChanged()
        {
            if (_UpdateCount > 0) { _ChangedInUpdate = true; return; }
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
        internal void RaiseEditValueChanged(object pSender, EventArgs pArgs) { EditValueChanged?.Invoke(pSender, pArgs); }
        internal void RaiseEditValueChanging(object pSender, ChangingEventArgs pArgs) { EditValueChanging?.Invoke(pSender, pArgs); }
        internal void RaiseClick(object pSender, EventArgs pArgs) { Click?.Invoke(pSender, pArgs); }
        internal void RaiseDoubleClick(object pSender, EventArgs pArgs) { DoubleClick?.Invoke(pSender, pArgs); }
        internal void RaiseKeyDown(object pSender, KeyEventArgs pArgs) { KeyDown?.Invoke(pSender, pArgs); }
    }

    /// <summary>Settings of a TextEdit.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _MaxLength;
        private char _PasswordChar;
        private bool _UseSystemPasswordChar;
        private CharacterCasing _CharacterCasing;

        /// <summary>
        /// Held and copied by Clone, but TextEdit here does not apply it to its TextBox, unlike
        /// DevExpress, where the mask limits what can be typed.
        /// </summary>
        public MaskProperties Mask { get; private set; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }

        public override object Clone()
        {
            RepositoryItemTextEdit copy = (RepositoryItemTextEdit)base.Clone();
            copy.Mask = Mask.Clone();
            return copy;
        }
        public int MaxLength { get => _MaxLength; set { _MaxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => _PasswordChar; set { _PasswordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => _UseSystemPasswordChar; set { _UseSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => _CharacterCasing; set { _CharacterCasing = value; OnPropertiesChanged(); } }
        public bool HideSelection { get; set; } = true;
        public override BaseEdit CreateEditor() { return new TextEdit(); }
    }

    /// <summary>Mask settings of a text editor.</summary>
    public class MaskProperties
    {
        internal MaskProperties Clone() { return (MaskProperties)MemberwiseClone(); }
        public DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public DevExpress.XtraEditors.Mask.AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
    }

    /// <summary>Settings of a ButtonEdit.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _TextEditStyle;

        /// <summary>
        /// Starts with an empty Buttons list, unlike DevExpress, where a new ButtonEdit shows one
        /// button; here only the popup, spin and time settings add one, through AddDefaultButton,
        /// and it is of the Combo kind.
        /// </summary>
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; private set; } = new EditorButtonCollection();

        private EditorButton _DefaultButton;

        /// <summary>Adds the button of the inner control's own arrow, which editors made in code start with.</summary>
        protected void AddDefaultButton() { _DefaultButton = new EditorButton(ButtonPredefines.Combo); Buttons.Add(_DefaultButton); }

        /// <summary>Designer code lists every button itself, so the default one is dropped first.</summary>
        public override void BeginInit() { if (Buttons.Count == 1 && Buttons[0] == _DefaultButton) Buttons.Clear(); }

        public override object Clone()
        {
            RepositoryItemButtonEdit copy = (RepositoryItemButtonEdit)base.Clone();
            copy.Buttons = new EditorButtonCollection();
            foreach (EditorButton b in Buttons) copy.Buttons.Add(b.Clone());
            copy.Buttons.CollectionChanged += (s, e) => copy.OnPropertiesChanged();
            return copy;
        }
        public TextEditStyles TextEditStyle { get => _TextEditStyle; set { _TextEditStyle = value; OnPropertiesChanged(); } }
        public int ActionButtonIndex { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object pSender, ButtonPressedEventArgs pArgs) { ButtonClick?.Invoke(pSender, pArgs); }
        public override BaseEdit CreateEditor() { return new ButtonEdit(); }
    }

    /// <summary>Settings of an editor with a drop-down.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { AddDefaultButton(); }
        public Size PopupFormMinSize { get; set; }
        /// <summary>Size of the drop-down (empty: as wide as the editor).</summary>
        public Size PopupFormSize { get; set; }

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object pSender, CloseUpEventArgs pArgs) { CloseUp?.Invoke(pSender, pArgs); }

        internal void RaisePopup(object pSender) { Popup?.Invoke(pSender, EventArgs.Empty); }
        internal void RaiseQueryPopUp(object pSender, CancelEventArgs pArgs) { QueryPopUp?.Invoke(pSender, pArgs); }
        internal void RaiseClosed(object pSender, ClosedEventArgs pArgs) { Closed?.Invoke(pSender, pArgs); }
    }

    /// <summary>Settings of a ComboBoxEdit.</summary>
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = CreateItems(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; private set; }
        protected virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }

        public override object Clone()
        {
            RepositoryItemComboBox copy = (RepositoryItemComboBox)base.Clone();
            copy.Items = copy.CreateItems();
            foreach (object o in Items) copy.Items.Add(o);
            copy.Items.CollectionChanged += (s, e) => copy.OnPropertiesChanged();
            return copy;
        }
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        /// <summary>Double-clicking the editor picks the next item.</summary>
        public bool CycleOnDblClick { get; set; } = true;
        private int _DropDownRows = 7;
        /// <summary>Items shown at once in the drop-down.</summary>
        public int DropDownRows { get => _DropDownRows; set { _DropDownRows = value; OnPropertiesChanged(); } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        internal void RaiseSelectedIndexChanged(object pSender) { SelectedIndexChanged?.Invoke(pSender, EventArgs.Empty); SelectedValueChanged?.Invoke(pSender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() { return new ComboBoxEdit(); }
    }

    /// <summary>Settings of a SpinEdit.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { AddDefaultButton(); }
        private decimal _MinValue;
        private decimal _MaxValue;
        private bool _IsFloatValue = true;

        public decimal MinValue { get => _MinValue; set { _MinValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => _MaxValue; set { _MaxValue = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => _IsFloatValue; set { _IsFloatValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get; set; } = 1;
        public int SpinButtonIndex { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public override BaseEdit CreateEditor() { return new SpinEdit(); }
    }

    /// <summary>Settings of a DateEdit.</summary>
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaEditTime { get; set; }
        /// <summary>Settings of the time part.</summary>
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; } = new RepositoryItemTimeEdit();

        public override object Clone()
        {
            RepositoryItemDateEdit copy = (RepositoryItemDateEdit)base.Clone();
            copy.VistaTimeProperties = (RepositoryItemTimeEdit)VistaTimeProperties.Clone();
            return copy;
        }
        public override BaseEdit CreateEditor() { return new DateEdit(); }
    }

    /// <summary>Settings of a TimeEdit.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { AddDefaultButton(); }
        public int SpinButtonIndex { get; set; }
        public override BaseEdit CreateEditor() { return new TimeEdit(); }
    }

    /// <summary>Settings of a CheckEdit.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _Caption = "Check";

        public string Caption { get => _Caption; set { _Caption = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object pSender) { CheckedChanged?.Invoke(pSender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() { return new CheckEdit(); }
    }

    /// <summary>Settings of a MemoEdit.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() { return new MemoEdit(); }
    }

    /// <summary>Settings of a memo editor shown in a drop-down.</summary>
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public bool ShowIcon { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        /// <summary>
        /// Gives a MemoEdit, a multi-line box edited in place, where DevExpress gives a MemoExEdit
        /// that edits in a drop-down.
        /// </summary>
        public override BaseEdit CreateEditor() { return new MemoEdit(); }
    }

    /// <summary>Settings of a PictureEdit.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _SizeMode;

        public PictureSizeMode SizeMode { get => _SizeMode; set { _SizeMode = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Padding Padding { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowZoomSubMenu { get; set; }
        public override BaseEdit CreateEditor() { return new PictureEdit(); }
    }

    /// <summary>Settings of an image editor shown in a drop-down.</summary>
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        /// <summary>
        /// Gives a PictureEdit, where DevExpress gives an ImageEdit that shows the picture in a
        /// drop-down.
        /// </summary>
        public override BaseEdit CreateEditor() { return new PictureEdit(); }
    }

    /// <summary>Settings of a rich text cell editor.</summary>
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; } = true;
        /// <summary>
        /// Gives a plain-text MemoEdit, where DevExpress gives a rich text editor.
        /// </summary>
        public override BaseEdit CreateEditor() { return new MemoEdit(); }
    }

    /// <summary>Settings of a ProgressBarControl.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _Minimum;
        private int _Maximum = 100;

        public int Minimum { get => _Minimum; set { _Minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => _Maximum; set { _Maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public ProgressKind ProgressKind { get; set; }
        public override BaseEdit CreateEditor() { return new ProgressBarControl(); }
    }

    /// <summary>Settings of a MarqueeProgressBarControl.</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool _Stopped;

        public bool Stopped { get => _Stopped; set { _Stopped = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public override BaseEdit CreateEditor() { return new MarqueeProgressBarControl(); }
    }

    /// <summary>Settings of a ColorEdit.</summary>
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() { return new ColorEdit(); }
    }

    /// <summary>Settings of a FontEdit.</summary>
    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public override BaseEdit CreateEditor() { return new FontEdit(); }
    }

    /// <summary>Settings of a HyperLinkEdit.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object pSender, OpenLinkEventArgs pArgs) { OpenLink?.Invoke(pSender, pArgs); }
        public override BaseEdit CreateEditor() { return new HyperLinkEdit(); }
    }

    /// <summary>Settings of an ImageComboBoxEdit.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        protected override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public override BaseEdit CreateEditor() { return new ImageComboBoxEdit(); }
    }

    /// <summary>Settings of an MRUEdit.</summary>
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public override BaseEdit CreateEditor() { return new MRUEdit(); }
    }

    /// <summary>Settings of a CalcEdit.</summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() { return new CalcEdit(); }
    }

    /// <summary>Settings of a GridLookUpEdit.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        /// <summary>The view the drop-down shows.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
        public override BaseEdit CreateEditor() { return new GridLookUpEdit(); }
    }

    /// <summary>Settings of a RadioGroup.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; private set; } = new RadioGroupItemCollection();

        public override object Clone()
        {
            RepositoryItemRadioGroup copy = (RepositoryItemRadioGroup)base.Clone();
            copy.Items = new RadioGroupItemCollection();
            foreach (RadioGroupItem i in Items) copy.Items.Add(i);
            copy.Items.CollectionChanged += (s, e) => copy.OnPropertiesChanged();
            return copy;
        }
        public int Columns { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object pSender) { SelectedIndexChanged?.Invoke(pSender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() { return new RadioGroup(); }
    }

    /// <summary>A list of repository items kept by a grid or a repository.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] pItems) { foreach (RepositoryItem i in pItems) Add(i); }
    }
}
