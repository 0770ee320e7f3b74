// Stand-in for DevExpress DevExpress.XtraEditors (navigator, filter control), .Mask, .DXErrorProvider, .Filtering, .Design, .Designer.Utils and .ViewInfo (not served here): masks, error marks, filter columns, record navigators and the mask dialog.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Declares editor types that a WinForms program builds against. The record navigator fills a
    /// ToolStrip from its standard and custom buttons, and changes to those buttons or to the
    /// custom-button collection raise internal events that make it rebuild the strip. The filter
    /// control reads its columns from a DataTable, DataView, grid or column view. The error
    /// provider hands marks to the WinForms ErrorProvider. The mask dialog loads a RepositoryItem's
    /// mask in OnLoad and writes it back when OK is clicked.
    /// </summary>
    public enum FindMode { Default, Always, FindClick }
    public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>What a navigator button does to the control it moves over.</summary>
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    /// <summary>A control that a ControlNavigator moves over.</summary>
    public interface INavigatableControl
    {
        /// <summary>Number of records.</summary>
        int RecordCount { get; }
        /// <summary>Index of the current record (-1: none).</summary>
        int Position { get; }
        /// <summary>Moves, adds, removes or edits as the button says.</summary>
        void DoAction(NavigatorButtonType pType);
    }

    /// <summary>A button of a navigator; a change of what it shows tells its navigator.</summary>
    public abstract class NavigatorButtonBase
    {
        private bool _Enabled = true;
        private bool _Visible = true;
        private string _Hint = "";
        private int _ImageIndex = -1;

        internal event EventHandler Changed;

        public abstract NavigatorButtonType ButtonType { get; }
        public bool Enabled { get => _Enabled; set { _Enabled = value; OnChanged(); } }
        public bool Visible { get => _Visible; set { _Visible = value; OnChanged(); } }
        public string Hint { get => _Hint; set { _Hint = value ?? ""; OnChanged(); } }
        public int ImageIndex { get => _ImageIndex; set { _ImageIndex = value; OnChanged(); } }
        public object Tag { get; set; }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A standard button of a ControlNavigator (first, next, append...).</summary>
    public class ControlNavigatorButton : NavigatorButtonBase
    {
        private readonly NavigatorButtonType _Type;
        internal ControlNavigatorButton(NavigatorButtonType pType) { _Type = pType; }
        public override NavigatorButtonType ButtonType => _Type;
    }

    /// <summary>A user button of a navigator.</summary>
    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { }
        public NavigatorCustomButton(int pIndex, int pImageIndex, bool pEnabled, bool pVisible, string pHint, object pTag)
        {
            Index = pIndex; ImageIndex = pImageIndex; Enabled = pEnabled; Visible = pVisible; Hint = pHint; Tag = pTag;
        }
        public override NavigatorButtonType ButtonType => NavigatorButtonType.Custom;
        public int Index { get; set; } = -1;
    }

    /// <summary>The user buttons of a ControlNavigator.</summary>
    public class NavigatorCustomButtonCollection : Collection<NavigatorCustomButton>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(NavigatorCustomButton[] pButtons) { foreach (NavigatorCustomButton b in pButtons) Add(b); }
        protected override void InsertItem(int index, NavigatorCustomButton item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The buttons of a ControlNavigator.</summary>
    public class ControlNavigatorButtons
    {
        internal ControlNavigatorButtons(NavigatorCustomButtonCollection pCustomButtons)
        {
            CustomButtons = pCustomButtons;
            Standard = new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
        }

        public ControlNavigatorButton First { get; } = new ControlNavigatorButton(NavigatorButtonType.First);
        public ControlNavigatorButton PrevPage { get; } = new ControlNavigatorButton(NavigatorButtonType.PrevPage);
        public ControlNavigatorButton Prev { get; } = new ControlNavigatorButton(NavigatorButtonType.Prev);
        public ControlNavigatorButton Next { get; } = new ControlNavigatorButton(NavigatorButtonType.Next);
        public ControlNavigatorButton NextPage { get; } = new ControlNavigatorButton(NavigatorButtonType.NextPage);
        public ControlNavigatorButton Last { get; } = new ControlNavigatorButton(NavigatorButtonType.Last);
        public ControlNavigatorButton Append { get; } = new ControlNavigatorButton(NavigatorButtonType.Append);
        public ControlNavigatorButton Remove { get; } = new ControlNavigatorButton(NavigatorButtonType.Remove);
        public ControlNavigatorButton Edit { get; } = new ControlNavigatorButton(NavigatorButtonType.Edit);
        public ControlNavigatorButton EndEdit { get; } = new ControlNavigatorButton(NavigatorButtonType.EndEdit);
        public ControlNavigatorButton CancelEdit { get; } = new ControlNavigatorButton(NavigatorButtonType.CancelEdit);
        /// <summary>An ImageCollection or ImageList that ImageIndex points into.</summary>
        public object ImageList { get; set; }
        public NavigatorCustomButtonCollection CustomButtons { get; }
        internal ControlNavigatorButton[] Standard { get; }
    }

    /// <summary>A record navigator (ToolStrip inside): standard and user buttons and the "{0} of {1}" text; a click raises ButtonClick and, unless handled, makes NavigatableControl move.</summary>
    public class ControlNavigator : UserControl
    {
        /// <summary>
        /// A standard button with no image from Buttons.ImageList shows one of these text glyphs,
        /// chosen by its NavigatorButtonType value, so "&lt;" stands for Prev. DevExpress, by
        /// contrast, draws the navigator's standard buttons with its own built-in images.
        /// </summary>
        private static readonly string[] _Glyphs = { "", "|<", "<<", "<", ">", ">>", ">|", "+", "-", "Edit", "OK", "Cancel" };
        private readonly ToolStrip _Strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
        private readonly ToolStripLabel _Text = new ToolStripLabel();
        private INavigatableControl _NavigatableControl;
        private bool _Building;
        private NavigatorButtonsTextLocation _TextLocation = NavigatorButtonsTextLocation.Center;
        private string _TextStringFormat = "Record {0} of {1}";
        /// <summary>Center puts the record text before this standard button (Next).</summary>
        private const int CenterIndex = 3;

        public ControlNavigator()
        {
            CustomButtons = new NavigatorCustomButtonCollection();
            Buttons = new ControlNavigatorButtons(CustomButtons);
            CustomButtons.CollectionChanged += (s, e) => Rebuild();
            foreach (ControlNavigatorButton b in Buttons.Standard) b.Changed += (s, e) => Rebuild();
            Controls.Add(_Strip);
            Size = new Size(300, 24);
            Rebuild();
        }

        public ControlNavigatorButtons Buttons { get; }
        public NavigatorCustomButtonCollection CustomButtons { get; }
        public NavigatorButtonsTextLocation TextLocation { get => _TextLocation; set { _TextLocation = value; Rebuild(); } }
        public string TextStringFormat { get => _TextStringFormat; set { _TextStringFormat = value; ShowPosition(); } }
        public bool ShowToolTips { get => _Strip.ShowItemToolTips; set => _Strip.ShowItemToolTips = value; }
        /// <summary>
        /// StyleController is only stored here and changes nothing the navigator shows. In
        /// DevExpress, a style controller set on a control supplies that control's appearance.
        /// </summary>
        public object StyleController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public event NavigatorButtonClickEventHandler ButtonClick;

        /// <summary>The control the buttons move over.</summary>
        public INavigatableControl NavigatableControl
        {
            get => _NavigatableControl;
            set { _NavigatableControl = value; ShowPosition(); }
        }

        /// <summary>Shows the current record text again.</summary>
        public override void Refresh() { ShowPosition(); base.Refresh(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Rebuild(); }

        private void Rebuild()
        {
            if (_Building) return;
            _Building = true;
            try
            {
                for (int i = _Strip.Items.Count - 1; i >= 0; i--)
                {
                    ToolStripItem old = _Strip.Items[i];
                    _Strip.Items.RemoveAt(i);
                    if (old == _Text) continue;
                    old.Image = null;
                    old.Dispose();
                }
                if (TextLocation == NavigatorButtonsTextLocation.Begin) _Strip.Items.Add(_Text);
                for (int i = 0; i < Buttons.Standard.Length; i++)
                {
                    if (i == CenterIndex && TextLocation == NavigatorButtonsTextLocation.Center) _Strip.Items.Add(_Text);
                    AddButton(Buttons.Standard[i], _Glyphs[(int)Buttons.Standard[i].ButtonType]);
                }
                foreach (NavigatorCustomButton b in CustomButtons)
                {
                    b.Changed -= CustomChanged;
                    b.Changed += CustomChanged;
                    AddButton(b, Convert.ToString(b.Tag));
                }
                if (TextLocation == NavigatorButtonsTextLocation.End) _Strip.Items.Add(_Text);
                ShowPosition();
            }
            finally { _Building = false; }
        }

        private void CustomChanged(object pSender, EventArgs pArgs) { Rebuild(); }

        private void AddButton(NavigatorButtonBase pButton, string pGlyph)
        {
            if (!pButton.Visible) return;
            Image image = DevExpress.Utils.ImageLists.Get(Buttons.ImageList, pButton.ImageIndex);
            ToolStripButton item = new ToolStripButton(image == null ? pGlyph : "", image) { Enabled = pButton.Enabled && Enabled, ToolTipText = pButton.Hint, DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image };
            item.Click += (s, e) => OnButtonClick(pButton);
            _Strip.Items.Add(item);
        }

        /// <summary>Raises ButtonClick; a standard button then acts on NavigatableControl unless handled.</summary>
        private void OnButtonClick(NavigatorButtonBase pButton)
        {
            NavigatorButtonClickEventArgs args = new NavigatorButtonClickEventArgs(pButton);
            ButtonClick?.Invoke(this, args);
            if (!args.Handled && pButton.ButtonType != NavigatorButtonType.Custom) _NavigatableControl?.DoAction(pButton.ButtonType);
            ShowPosition();
        }

        private void ShowPosition()
        {
            if (TextLocation == NavigatorButtonsTextLocation.None || _NavigatableControl == null) { _Text.Text = ""; return; }
            try { _Text.Text = string.Format(_TextStringFormat ?? "", _NavigatableControl.Position + 1, _NavigatableControl.RecordCount); }
            catch (FormatException) { _Text.Text = _TextStringFormat; }
        }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase pButton) { Button = pButton; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Filtering;

    /// <summary>A filter editor over the columns of SourceControl (a DataTable, DataView, grid or grid view).</summary>
    public class FilterControl : DevExpress.XtraFilterEditor.FilterEditorControl
    {
        private object _SourceControl;

        /// <summary>Where the columns come from; setting it offers them to the condition builder.</summary>
        public object SourceControl
        {
            get => _SourceControl;
            set { _SourceControl = value; SetFilterColumnsCollection(ColumnsOf(value)); }
        }

        private static FilterColumnCollection ColumnsOf(object pSource)
        {
            FilterColumnCollection columns = new FilterColumnCollection();
            if (pSource is DevExpress.XtraGrid.GridControl grid) pSource = (object)(grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView) ?? grid.DataSource;
            if (pSource is System.Data.DataView view) pSource = view.Table;
            if (pSource is System.Data.DataTable table)
            {
                foreach (System.Data.DataColumn c in table.Columns) columns.Add(new SourceColumn(c.ColumnName, c.Caption, c.DataType));
            }
            else if (pSource is DevExpress.XtraGrid.Views.Base.ColumnView columnView)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in columnView.Columns) columns.Add(new SourceColumn(c.FieldName, c.Caption, c.ColumnType));
            }
            return columns;
        }

        /// <summary>A column taken from the source.</summary>
        private class SourceColumn : FilterColumn
        {
            private readonly string _FieldName;
            private readonly string _Caption;
            private readonly Type _Type;

            public SourceColumn(string pFieldName, string pCaption, Type pType) { _FieldName = pFieldName; _Caption = string.IsNullOrEmpty(pCaption) ? pFieldName : pCaption; _Type = pType ?? typeof(string); }
            public override string ColumnCaption => _Caption;
            public override Type ColumnType => _Type;
            public override string FieldName => _FieldName;
            public override Image Image => null;
            public override DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass ClauseClass => _Type == typeof(string) ? DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String : _Type == typeof(DateTime) ? DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime : DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
            public override DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor => null;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{

    /// <summary>Shows error marks beside controls (ErrorProvider inside).</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _Provider = new ErrorProvider();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer pContainer) { pContainer?.Add(this); }

        public ContainerControl ContainerControl { get => _Provider.ContainerControl; set => _Provider.ContainerControl = value; }
        /// <summary>Shows pText beside pControl (empty: no error).</summary>
        public void SetError(Control pControl, string pText) { _Provider.SetError(pControl, pText ?? ""); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) _Provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    /// <summary>A column that a filter editor offers.</summary>
    public abstract class FilterColumn
    {
        public abstract string ColumnCaption { get; }
        public abstract Type ColumnType { get; }
        public abstract string FieldName { get; }
        public abstract Image Image { get; }
        public abstract DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass ClauseClass { get; }
        public abstract DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor { get; }
        public override string ToString() { return ColumnCaption; }
    }

    /// <summary>The columns a filter editor offers.</summary>
    public class FilterColumnCollection : Collection<FilterColumn>
    {
        /// <summary>The column of pFieldName (null: none).</summary>
        public FilterColumn this[string pFieldName]
        {
            get { foreach (FilterColumn c in this) if (string.Equals(c.FieldName, pFieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
    }
}

namespace DevExpress.XtraEditors.Designer.Utils
{
    /// <summary>Sample masks offered by the mask editor dialog, by mask type.</summary>
    public static class MaskSamples
    {
        /// <summary>Sample masks for a mask type.</summary>
        public static string[] For(DevExpress.XtraEditors.Mask.MaskType pType)
        {
            switch (pType)
            {
                case DevExpress.XtraEditors.Mask.MaskType.Numeric: return new[] { "d", "n", "n0", "n2", "c", "c2", "p", "N00", "#,##0.00" };
                case DevExpress.XtraEditors.Mask.MaskType.DateTime: return new[] { "d", "D", "t", "T", "f", "g", "G", "yyyy-MM-dd", "yyyy-MM-dd HH:mm" };
                case DevExpress.XtraEditors.Mask.MaskType.Simple: return new[] { "(999) 000-0000", "000-00-0000", "00000", "LL-0000" };
                case DevExpress.XtraEditors.Mask.MaskType.RegEx: return new[] { "\\d+", "[A-Z]+", "\\w+@\\w+\\.\\w+" };
                default: return new string[0];
            }
        }
    }
}

namespace DevExpress.XtraEditors.Design
{
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Designer.Utils;

    /// <summary>A dialog that edits the mask of RepositoryItem; OK writes the mask back.</summary>
    public class EditMaskEditorForm : XtraForm
    {
        private readonly ComboBoxEdit _MaskType = new ComboBoxEdit { Name = "maskTypeCombobox", Location = new Point(12, 12), Width = 200 };
        private readonly LabelControl _Description = new LabelControl { Name = "labelMaskTypeDescription", Location = new Point(220, 14), AutoSize = true };
        private readonly ListBox _Masks = new ListBox { Name = "listMasks", Location = new Point(12, 40), Size = new Size(400, 100) };
        private readonly LabelControl _MaskLabel = new LabelControl { Name = "labelMask", Text = "Mask:", Location = new Point(12, 198) };
        private readonly TextEdit _Mask = new TextEdit { Name = "textEditMask", Location = new Point(80, 195), Width = 332 };
        private readonly LabelControl _TestLabel = new LabelControl { Name = "label2", Text = "Try the mask:", Location = new Point(12, 226) };
        private readonly TextEdit _Test = new TextEdit { Name = "editTest", Location = new Point(100, 223), Width = 312 };
        private readonly CheckEdit _IgnoreMaskBlank = new CheckEdit { Name = "checkEditIgnoreMaskBlank", Location = new Point(12, 250), Width = 190 };
        private readonly CheckEdit _SaveLiteral = new CheckEdit { Name = "checkEditSaveLiteral", Location = new Point(212, 250), Width = 190 };
        private readonly CheckEdit _BeepOnError = new CheckEdit { Name = "checkEditBeepOnError", Location = new Point(12, 274), Width = 190 };
        private readonly CheckEdit _ShowPlaceHolders = new CheckEdit { Name = "checkEditShowPlaceHolders", Location = new Point(212, 274), Width = 190 };
        private readonly LabelControl _AutoCompleteLabel = new LabelControl { Name = "labelAutocompleteMode", Text = "Auto complete:", Location = new Point(12, 302) };
        private readonly ComboBoxEdit _AutoComplete = new ComboBoxEdit { Name = "comboBoxAutoComplete", Location = new Point(100, 299), Width = 100 };
        private readonly TextEdit _PlaceHolder = new TextEdit { Name = "textEditPlaceHolder", Location = new Point(212, 299), Width = 40 };
        private readonly SimpleButton _Ok = new SimpleButton { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(256, 330) };
        private readonly SimpleButton _Cancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(337, 330) };

        public EditMaskEditorForm()
        {
            Text = "Mask Editor";
            ClientSize = new Size(424, 364);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            _IgnoreMaskBlank.Properties.Caption = "Ignore mask blank";
            _SaveLiteral.Properties.Caption = "Save literal";
            _BeepOnError.Properties.Caption = "Beep on error";
            _ShowPlaceHolders.Properties.Caption = "Show placeholders";
            _MaskType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _MaskType.Properties.Items.AddRange(Enum.GetNames(typeof(MaskType)));
            _AutoComplete.Properties.Items.AddRange(Enum.GetNames(typeof(AutoCompleteType)));
            _MaskType.EditValueChanged += (s, e) => ShowMaskType();
            _Masks.SelectedIndexChanged += (s, e) => { if (_Masks.SelectedItem != null) _Mask.EditValue = _Masks.SelectedItem; };
            _Ok.Click += (s, e) => Save();
            AcceptButton = _Ok;
            CancelButton = _Cancel;
            Controls.AddRange(new Control[] { _MaskType, _Description, _Masks, _MaskLabel, _Mask, _TestLabel, _Test, _IgnoreMaskBlank, _SaveLiteral, _BeepOnError, _ShowPlaceHolders, _AutoCompleteLabel, _AutoComplete, _PlaceHolder, _Ok, _Cancel });
        }

        /// <summary>The settings whose mask is edited.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItem { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (RepositoryItem == null) return;
            DevExpress.XtraEditors.Repository.MaskProperties mask = RepositoryItem.Mask;
            _MaskType.EditValue = mask.MaskType.ToString();
            _Mask.EditValue = mask.EditMask;
            _IgnoreMaskBlank.Checked = mask.IgnoreMaskBlank;
            _SaveLiteral.Checked = mask.SaveLiteral;
            _BeepOnError.Checked = mask.BeepOnError;
            _ShowPlaceHolders.Checked = mask.ShowPlaceHolders;
            _AutoComplete.EditValue = mask.AutoComplete.ToString();
            _PlaceHolder.EditValue = mask.PlaceHolder.ToString();
        }

        private void ShowMaskType()
        {
            MaskType type = ParseType();
            _Description.Text = type == MaskType.None ? "No mask." : type + " mask: choose a sample mask or type your own.";
            _Masks.Items.Clear();
            _Masks.Items.AddRange(MaskSamples.For(type));
        }

        private MaskType ParseType()
        {
            return Enum.TryParse(Convert.ToString(_MaskType.EditValue), out MaskType type) ? type : MaskType.None;
        }

        private void Save()
        {
            if (RepositoryItem == null) return;
            DevExpress.XtraEditors.Repository.MaskProperties mask = RepositoryItem.Mask;
            mask.MaskType = ParseType();
            mask.EditMask = Convert.ToString(_Mask.EditValue) ?? "";
            mask.IgnoreMaskBlank = _IgnoreMaskBlank.Checked;
            mask.SaveLiteral = _SaveLiteral.Checked;
            mask.BeepOnError = _BeepOnError.Checked;
            mask.ShowPlaceHolders = _ShowPlaceHolders.Checked;
            if (Enum.TryParse(Convert.ToString(_AutoComplete.EditValue), out AutoCompleteType auto)) mask.AutoComplete = auto;
            string holder = Convert.ToString(_PlaceHolder.EditValue);
            if (!string.IsNullOrEmpty(holder)) mask.PlaceHolder = holder[0];
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where an editor is drawn (the project imports this namespace and calls nothing else of it).</summary>
    public class BaseEditViewInfo
    {
    }
}
