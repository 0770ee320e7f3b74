// Stand-in for DevExpress DevExpress.XtraEditors and .Popup (not served here): check, number, date, picture, colour, link, list, calculator and lookup editors built on System.Windows.Forms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box editor (CheckBox inside); EditValue is true, false or (grayed) null.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _Box;

        public CheckEdit() : this(new CheckBox()) { }

        protected CheckEdit(CheckBox pBox) : base(pBox)
        {
            _Box = pBox;
            EventHandler boxChanged = (s, e) =>
            {
                if (_Updating) return;
                if (Properties.ReadOnly) { UpdateInner(); return; }
                UserChanged(StateToValue(_Box.CheckState));
            };
            _Box.CheckedChanged += boxChanged;
            _Box.CheckStateChanged += boxChanged;
            SetEditValue(false, true);
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }

        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value; }

        public CheckState CheckState
        {
            get => true.Equals(EditValue) ? CheckState.Checked : false.Equals(EditValue) || !Properties.AllowGrayed ? CheckState.Unchecked : CheckState.Indeterminate;
            set => EditValue = StateToValue(value);
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        private object StateToValue(CheckState pState)
        {
            return pState == CheckState.Checked ? true : pState == CheckState.Unchecked ? (object)false : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
                }
            }
        }

        protected override void ShowValue(object pValue) { _Box.CheckState = CheckState; }

        protected override void ApplyProperties()
        {
            _Box.Text = Properties.Caption;
            _Box.ThreeState = Properties.AllowGrayed;
            _Box.AutoCheck = !Properties.ReadOnly;
            UpdateInner();
        }
    }

    /// <summary>A number editor (NumericUpDown inside); Value is the number.</summary>
    public class SpinEdit : ButtonEdit
    {
        private readonly NumericUpDown _Spin;
        /// <summary>Bound used when MinValue and MaxValue are both 0 (no limit).</summary>
        private const decimal Unlimited = 999999999999999m;

        public SpinEdit() : this(new NumericUpDown()) { }

        protected SpinEdit(NumericUpDown pSpin) : base(pSpin)
        {
            _Spin = pSpin;
            // When MinValue and MaxValue are both 0, the range here ends at plus or minus
            // Unlimited, and ShowValue clips the number shown to it. DevExpress SpinEdit treats
            // MinValue = MaxValue = 0 as no limit at all.
            _Spin.Minimum = -Unlimited;
            _Spin.Maximum = Unlimited;
            _Spin.ValueChanged += (s, e) => { if (!Properties.ReadOnly) UserChanged(_Spin.Value); };
            SetEditValue(0m, true);
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set => EditValue = value;
        }

        protected override void ShowValue(object pValue)
        {
            decimal value = Value;
            int scale = (decimal.GetBits(value)[3] >> 16) & 0xFF;
            _Spin.DecimalPlaces = Properties.IsFloatValue ? Math.Min(10, Math.Max(2, scale)) : 0;
            _Spin.Value = Math.Max(_Spin.Minimum, Math.Min(_Spin.Maximum, value));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            _Updating = true;
            try
            {
                bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
                _Spin.Minimum = limited ? Properties.MinValue : -Unlimited;
                _Spin.Maximum = limited ? Properties.MaxValue : Unlimited;
                _Spin.Increment = Properties.Increment;
                _Spin.ReadOnly = Properties.ReadOnly;
                ShowValue(EditValue);
            }
            finally { _Updating = false; }
        }
    }

    /// <summary>A date editor (DateTimePicker inside); DateTime is the date.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private readonly DateTimePicker _Picker;

        public DateEdit() : this(new DateTimePicker { Format = DateTimePickerFormat.Short }) { }

        protected DateEdit(DateTimePicker pPicker) : base(pPicker)
        {
            _Picker = pPicker;
            _Picker.ValueChanged += (s, e) => { if (!Properties.ReadOnly) UserChanged(_Picker.Value); };
            _Picker.DropDown += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            _Picker.CloseUp += (s, e) => ClosePopup(PopupCloseMode.Normal, _Picker.Value);
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void ShowValue(object pValue)
        {
            // A null or DBNull EditValue leaves the picker showing the last date it had.
            // DevExpress DateEdit shows empty text for a null value. Dates outside the picker's
            // MinDate to MaxDate range are not shown either.
            if (pValue is DateTime d && d >= _Picker.MinDate && d <= _Picker.MaxDate) _Picker.Value = d;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            _Picker.Enabled = !Properties.ReadOnly;
            if (Properties.Mask.EditMask.Length > 0) { _Picker.Format = DateTimePickerFormat.Custom; _Picker.CustomFormat = ExpandFormat(Properties.Mask.EditMask); }
        }

        /// <summary>A standard one-letter date format as its full pattern, so the picker shows it.</summary>
        private static string ExpandFormat(string pMask)
        {
            System.Globalization.DateTimeFormatInfo info = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            switch (pMask)
            {
                case "d": return info.ShortDatePattern;
                case "D": return info.LongDatePattern;
                case "t": return info.ShortTimePattern;
                case "T": return info.LongTimePattern;
                case "f": return info.LongDatePattern + " " + info.ShortTimePattern;
                case "F": return info.FullDateTimePattern;
                case "g": return info.ShortDatePattern + " " + info.ShortTimePattern;
                case "G": return info.ShortDatePattern + " " + info.LongTimePattern;
                default: return pMask;
            }
        }
    }

    /// <summary>A time editor (DateTimePicker in time mode inside); Time is the time.</summary>
    public class TimeEdit : ButtonEdit
    {
        private readonly DateTimePicker _Picker;

        public TimeEdit() : this(new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }) { }

        protected TimeEdit(DateTimePicker pPicker) : base(pPicker)
        {
            _Picker = pPicker;
            _Picker.ValueChanged += (s, e) => { if (!Properties.ReadOnly) UserChanged(_Picker.Value); };
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTimeEdit(); }

        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void ShowValue(object pValue)
        {
            if (pValue is DateTime d && d >= _Picker.MinDate && d <= _Picker.MaxDate) _Picker.Value = d;
        }
    }

    /// <summary>A picture editor (PictureBox inside); EditValue is an Image or its bytes; the context menu loads or clears it.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _Box;

        public PictureEdit() : this(new PictureBox()) { }

        protected PictureEdit(PictureBox pBox) : base(pBox)
        {
            _Box = pBox;
            // The menu offers only Load and Clear. The DevExpress PictureEdit menu also offers
            // Cut, Copy, Paste and Save.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Clear", null, (s, e) => { if (!Properties.ReadOnly) EditValue = null; });
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu;
            _Box.ContextMenuStrip = menu;
            Size = new Size(100, 96);
        }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPictureEdit(); }

        /// <summary>The picture shown.</summary>
        public Image Image
        {
            get => _Box.Image;
            set => EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray && value != null ? ImageToBytes(value) : (object)value;
        }

        /// <summary>Asks for a picture file and takes it as the value.</summary>
        public void LoadImage()
        {
            if (Properties.ReadOnly) return;
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|All Files|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
            }
        }

        private static byte[] ImageToBytes(Image pImage)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                pImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        protected override void ShowValue(object pValue)
        {
            if (pValue is Image image) _Box.Image = image;
            else if (pValue is byte[] bytes && bytes.Length > 0)
            {
                try { _Box.Image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { _Box.Image = null; }
            }
            else _Box.Image = null;
        }

        protected override void ApplyProperties()
        {
            // Squeeze maps to WinForms Zoom, so it also enlarges small pictures, where DevExpress
            // Squeeze only shrinks pictures that do not fit. StretchHorizontal and StretchVertical
            // fall to the centred default here instead of stretching one side.
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: _Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: _Box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: _Box.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
        }
    }

    /// <summary>A colour editor: a swatch button that opens a ColorDialog; Color is the colour.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        private readonly Button _Swatch;

        public ColorEdit() : this(new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft }) { }

        protected ColorEdit(Button pSwatch) : base(pSwatch)
        {
            _Swatch = pSwatch;
            _Swatch.Click += (s, e) => ShowPopup();
            SetEditValue(Color.Empty, true);
        }

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemColorEdit(); }

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        /// <summary>
        /// A modal ColorDialog stands in for the drop-down palette of DevExpress ColorEdit. OK
        /// closes with Normal and the chosen colour; any other result closes with Cancel.
        /// </summary>
        protected override void OpenPopup()
        {
            using (ColorDialog dialog = new ColorDialog { Color = Color, FullOpen = true })
            {
                bool ok = dialog.ShowDialog(this) == DialogResult.OK;
                ClosePopup(ok ? PopupCloseMode.Normal : PopupCloseMode.Cancel, dialog.Color);
            }
        }

        protected override void ShowValue(object pValue)
        {
            Color color = Color;
            _Swatch.BackColor = color.IsEmpty ? SystemColors.Window : color;
            _Swatch.Text = color.IsEmpty ? "" : color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8");
        }
    }

    /// <summary>A font name editor: a combo box of the installed font families.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Properties.Items.BeginUpdate();
            foreach (FontFamily family in FontFamily.Families) Properties.Items.Add(family.Name);
            Properties.Items.EndUpdate();
        }

        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemFontEdit(); }
    }

    /// <summary>A link editor (LinkLabel inside); a click raises OpenLink, then opens the link unless handled.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        private readonly LinkLabel _Link;

        public HyperLinkEdit() : this(new LinkLabel { TextAlign = ContentAlignment.MiddleLeft }) { }

        protected HyperLinkEdit(LinkLabel pLink) : base(pLink)
        {
            _Link = pLink;
            _Link.LinkClicked += (s, e) => FollowLink();
        }

        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemHyperLinkEdit(); }

        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }

        /// <summary>Raises OpenLink and, unless a handler took it, opens the link.</summary>
        private void FollowLink()
        {
            OpenLinkEventArgs args = new OpenLinkEventArgs(EditValue);
            Properties.RaiseOpenLink(this, args);
            if (args.Handled || args.EditValue == null) return;
            try { System.Diagnostics.Process.Start(args.EditValue.ToString()); }
            catch (Win32Exception ex) { MessageBox.Show(this, ex.Message, Text); }
        }

        protected override void ShowValue(object pValue) { _Link.Text = Convert.ToString(pValue); }
        protected override void ApplyProperties() { base.ApplyProperties(); _Link.Visible = true; ShowValue(EditValue); }
    }

    /// <summary>A combo box of ImageComboBoxItem; EditValue is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemImageComboBox(); }
        protected override object ItemToValue(object pItem) { return pItem is ImageComboBoxItem item ? item.Value : pItem; }
    }

    /// <summary>A combo box that keeps the texts last entered: leaving the editor or pressing Enter puts the text at the top of Properties.Items.</summary>
    public class MRUEdit : ComboBoxEdit
    {
        /// <summary>
        /// This is a fixed count here. DevExpress takes the limit from
        /// RepositoryItemMRUEdit.MaxItemCount, which can be set.
        /// </summary>
        private const int MaxItemCount = 7;

        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMRUEdit(); }

        /// <summary>Puts the current text first in the list, dropping the oldest past MaxItemCount.</summary>
        private void AddText()
        {
            string text = Text;
            if (string.IsNullOrEmpty(text) || Properties.ReadOnly) return;
            if (Properties.Items.Count > 0 && Equals(Properties.Items[0], text)) return;
            Properties.Items.BeginUpdate();
            Properties.Items.Remove(text);
            Properties.Items.Insert(0, text);
            while (Properties.Items.Count > MaxItemCount) Properties.Items.RemoveAt(Properties.Items.Count - 1);
            Properties.Items.EndUpdate();
        }

        protected override void OnLeave(EventArgs e) { AddText(); base.OnLeave(e); }
        protected override void OnKeyDown(KeyEventArgs e) { if (e.KeyCode == Keys.Enter) AddText(); base.OnKeyDown(e); }
    }

    /// <summary>A number editor whose drop-down is a calculator: type a sum there (e.g. 12*3+4) and Enter or "=" takes its result as Value.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        private readonly TextBox _Box;
        private DevExpress.XtraEditors.Popup.PopupBaseForm _PopupForm;
        private TextBox _Sum;

        public CalcEdit() : this(new TextBox { TextAlign = HorizontalAlignment.Right }) { }

        protected CalcEdit(TextBox pBox) : base(pBox)
        {
            _Box = pBox;
            _Box.Validated += (s, e) => UpdateInner();
            SetEditValue(0m, true);
        }

        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCalcEdit(); }

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set => EditValue = value;
        }

        /// <summary>Typed text as a number (0 when it is not one).</summary>
        protected override object TextToValue(string pText)
        {
            return decimal.TryParse(pText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out decimal value) ? value : 0m;
        }

        protected override void ShowValue(object pValue)
        {
            _Box.Text = Value.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The drop-down is a text box with an "=" button, not the button calculator of DevExpress
        /// CalcEdit. The typed sum is worked out by DataTable.Compute, so 12*3+4 gives 40. The sum
        /// starts as the current value written with "." as the decimal point.
        /// </summary>
        protected override void OpenPopup()
        {
            if (_PopupForm == null)
            {
                _Sum = new TextBox { TextAlign = HorizontalAlignment.Right };
                Panel panel = new Panel();
                Button equals = new Button { Text = "=", Dock = DockStyle.Right, Width = 30 };
                equals.Click += (s, e) => FinishPopup(PopupCloseMode.Normal);
                _Sum.Dock = DockStyle.Fill;
                panel.Controls.Add(_Sum);
                panel.Controls.Add(equals);
                _PopupForm = new DevExpress.XtraEditors.Popup.PopupBaseForm(panel, FinishPopup);
            }
            _Sum.Text = Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _PopupForm.ShowBelow(this, new Size(Math.Max(Width, 160), 52));
            _Sum.SelectAll();
            _Sum.Focus();
        }

        /// <summary>Works out the sum; a sum that does not work out leaves the value as it was.</summary>
        private void FinishPopup(PopupCloseMode pMode)
        {
            if (!IsPopupOpen) return;
            object value = EditValue;
            if (pMode == PopupCloseMode.Normal)
            {
                try { value = Convert.ToDecimal(new System.Data.DataTable().Compute(_Sum.Text, null), System.Globalization.CultureInfo.InvariantCulture); }
                catch (Exception ex) when (ex is System.Data.EvaluateException || ex is System.Data.SyntaxErrorException || ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            ClosePopup(pMode, value);
            _PopupForm.Hide();
        }

        public override void ClosePopup() { FinishPopup(PopupCloseMode.Normal); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _PopupForm?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A lookup editor: its drop-down shows Properties.View over Properties.DataSource; double-click or Enter picks the row's ValueMember as EditValue.</summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        private DevExpress.XtraEditors.Popup.PopupBaseForm _PopupForm;
        private DevExpress.XtraGrid.GridControl _PopupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _HookedView;

        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemGridLookUpEdit(); }

        protected override void OpenPopup()
        {
            if (_PopupForm == null)
            {
                _PopupGrid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
                _PopupForm = new DevExpress.XtraEditors.Popup.PopupBaseForm(_PopupGrid, FinishPopup);
            }
            if (_HookedView != Properties.View)
            {
                if (_HookedView != null) _HookedView.DoubleClick -= OnViewDoubleClick;
                _HookedView = Properties.View;
                if (_HookedView != null) _HookedView.DoubleClick += OnViewDoubleClick;
            }
            if (_HookedView != null && _PopupGrid.MainView != _HookedView) _PopupGrid.MainView = _HookedView;
            _PopupGrid.DataSource = Properties.DataSource;
            Size min = Properties.PopupFormMinSize;
            Size size = Properties.PopupFormSize;
            _PopupForm.ShowBelow(this, new Size(Math.Max(size.Width > 0 ? size.Width : Width, Math.Max(min.Width, 320)), Math.Max(size.Height > 0 ? size.Height : 240, min.Height)));
        }

        /// <summary>
        /// Only a double-click or Enter picks a row here. DevExpress GridLookUpEdit takes a row on
        /// a single click in its drop-down.
        /// </summary>
        private void OnViewDoubleClick(object pSender, EventArgs pArgs) { FinishPopup(PopupCloseMode.Normal); }

        /// <summary>Hides the drop-down; a normal close takes the focused row's value.</summary>
        private void FinishPopup(PopupCloseMode pMode)
        {
            if (!IsPopupOpen) return;
            object value = EditValue;
            if (pMode == PopupCloseMode.Normal && _HookedView != null && Properties.ValueMember.Length > 0) value = _HookedView.GetFocusedRowCellValue(Properties.ValueMember);
            ClosePopup(pMode, value);
            _PopupForm.Hide();
        }

        public override void ClosePopup() { FinishPopup(PopupCloseMode.Normal); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _PopupForm != null)
            {
                if (_HookedView != null) _HookedView.DoubleClick -= OnViewDoubleClick;
                _PopupForm.Controls.Remove(_PopupGrid);
                _PopupForm.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A group of radio buttons, one per item of Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel _Panel;

        public RadioGroup() : this(new FlowLayoutPanel()) { }

        protected RadioGroup(FlowLayoutPanel pPanel) : base(pPanel) { _Panel = pPanel; Size = new Size(100, 96); }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void ShowValue(object pValue)
        {
            int index = SelectedIndex;
            for (int i = 0; i < _Panel.Controls.Count; i++) ((RadioButton)_Panel.Controls[i]).Checked = i == index;
        }

        protected override void ApplyProperties()
        {
            _Updating = true;
            try
            {
                _Panel.Controls.Clear();
                // Any Columns value other than 1 just flows the buttons left to right as the width
                // allows. DevExpress RadioGroup lays the buttons out in the given number of
                // columns.
                _Panel.FlowDirection = Properties.Columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                foreach (RadioGroupItem item in Properties.Items)
                {
                    RadioGroupItem current = item;
                    RadioButton radio = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true };
                    radio.CheckedChanged += (s, e) => { if (radio.Checked && !_Updating) UserChanged(current.Value); };
                    _Panel.Controls.Add(radio);
                }
                ShowValue(EditValue);
            }
            finally { _Updating = false; }
        }
    }

    /// <summary>A progress bar (ProgressBar inside); Position is the value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _Bar;

        public ProgressBarControl() : this(new ProgressBar()) { }
        protected ProgressBarControl(ProgressBar pBar) : base(pBar) { _Bar = pBar; }

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemProgressBar(); }

        public virtual int Position { get => EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }

        /// <summary>Moves Position by pValue, kept within Minimum and Maximum.</summary>
        public void Increment(int pValue) { Position = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, Position + pValue)); }

        protected override void ShowValue(object pValue) { _Bar.Value = Math.Max(_Bar.Minimum, Math.Min(_Bar.Maximum, Position)); }

        protected override void ApplyProperties()
        {
            _Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            _Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            ShowValue(EditValue);
        }
    }

    /// <summary>A moving progress bar (ProgressBar in marquee style inside); Properties.Stopped halts it.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _Bar;

        public MarqueeProgressBarControl() : this(new ProgressBar { Style = ProgressBarStyle.Marquee }) { }
        protected MarqueeProgressBarControl(ProgressBar pBar) : base(pBar) { _Bar = pBar; }

        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMarqueeProgressBar(); }

        protected override void ShowValue(object pValue) { }

        protected override void ApplyProperties()
        {
            _Bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
        }
    }

    /// <summary>A list box (ListBox inside).</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// Descending sets the WinForms Sorted flag, which always orders ascending, so both sort
        /// orders give A to Z here. DevExpress ListBoxControl sorts Descending from Z to A.
        /// </summary>
        private SortOrder _SortOrder;

        /// <summary>Ascending sorts the items.</summary>
        public SortOrder SortOrder { get => _SortOrder; set { _SortOrder = value; Sorted = value != SortOrder.None; } }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list box whose items may show images from ImageList.</summary>
    public class ImageListBoxControl : ListBoxControl
    {
        /// <summary>
        /// ImageList is kept but never drawn, so items show only their text here. DevExpress
        /// ImageListBoxControl draws each item's image by its ImageIndex.
        /// </summary>
        public new object ImageList { get; set; }
        /// <summary>The items; each shows as its text.</summary>
        public new ImageListBoxItemCollection Items { get; }

        public ImageListBoxControl() { Items = new ImageListBoxItemCollection(base.Items); }
    }

    /// <summary>Items of an ImageListBoxControl, kept in the list box's own items.</summary>
    public class ImageListBoxItemCollection : IEnumerable
    {
        private readonly ListBox.ObjectCollection _Items;

        internal ImageListBoxItemCollection(ListBox.ObjectCollection pItems) { _Items = pItems; }
        public int Count => _Items.Count;
        public ImageListBoxItem this[int pIndex] => (ImageListBoxItem)_Items[pIndex];
        public int Add(ImageListBoxItem pItem) { return _Items.Add(pItem); }
        public int Add(object pValue) { return _Items.Add(pValue as ImageListBoxItem ?? new ImageListBoxItem(pValue)); }
        public void Insert(int pIndex, ImageListBoxItem pItem) { _Items.Insert(pIndex, pItem); }
        public void Remove(object pItem) { _Items.Remove(pItem); }
        public void RemoveAt(int pIndex) { _Items.RemoveAt(pIndex); }
        public void Clear() { _Items.Clear(); }
        public int IndexOf(ImageListBoxItem pItem) { return _Items.IndexOf(pItem); }
        public IEnumerator GetEnumerator() { return _Items.GetEnumerator(); }
    }

    /// <summary>A list of check boxes (CheckedListBox inside); its items are CheckedListBoxItem.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool _Syncing;
        private SortOrder _SortOrder;

        /// <summary>Ascending or Descending sorts the items by their text.</summary>
        public SortOrder SortOrder { get => _SortOrder; set { _SortOrder = value; SyncItems(); } }

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection();
            Items.CollectionChanged += (s, e) => SyncItems();
            base.ItemCheck += (s, e) =>
            {
                if (_Syncing || e.Index < 0 || e.Index >= Items.Count) return;
                CheckedListBoxItem item = Items[e.Index];
                item.SetState(e.NewValue);
                int index = e.Index;
                BeginInvoke((Action)(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, item.CheckState))));
            };
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object StyleController { get; set; }
        /// <summary>
        /// ToolTip and ToolTipTitle are only stored here and no tooltip appears, unlike in
        /// DevExpress.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        private BorderStyles _BorderStyle;
        public new BorderStyles BorderStyle
        {
            get => _BorderStyle;
            // Every border style except NoBorder becomes Fixed3D here, so Simple, Flat, Style3D
            // and the rest all look the same.
            set { _BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        /// <summary>The items; changes show at once.</summary>
        public new CheckedListBoxItemCollection Items { get; }

        /// <summary>Raised after the user checks or unchecks an item.</summary>
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public void BeginInit() { }
        public void EndInit() { }

        private void SyncItems()
        {
            _Syncing = true;
            try
            {
                if (_SortOrder != SortOrder.None) Items.Sort(_SortOrder == SortOrder.Descending);
                bool same = base.Items.Count == Items.Count;
                for (int i = 0; same && i < Items.Count; i++) same = base.Items[i] == Items[i];
                if (!same)
                {
                    base.Items.Clear();
                    foreach (CheckedListBoxItem item in Items) base.Items.Add(item, item.CheckState);
                }
                else for (int i = 0; i < Items.Count; i++) if (GetItemCheckState(i) != Items[i].CheckState) SetItemCheckState(i, Items[i].CheckState);
            }
            finally { _Syncing = false; }
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of an editor: shows one control; Enter closes it accepting, Escape or leaving it cancels.</summary>
    public class PopupBaseForm : Form
    {
        private readonly Action<PopupCloseMode> _Close;

        public PopupBaseForm(Control pContent, Action<PopupCloseMode> pClose)
        {
            _Close = pClose;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            ControlBox = false;
            pContent.Dock = DockStyle.Fill;
            Controls.Add(pContent);
        }

        /// <summary>Shows the window under pEditor.</summary>
        public void ShowBelow(Control pEditor, Size pSize)
        {
            Size = pSize;
            Location = pEditor.PointToScreen(new Point(0, pEditor.Height));
            Show(pEditor.FindForm());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) _Close(PopupCloseMode.Normal);
            else if (e.KeyCode == Keys.Escape) _Close(PopupCloseMode.Cancel);
        }

        protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); _Close(PopupCloseMode.Cancel); }
    }
}
