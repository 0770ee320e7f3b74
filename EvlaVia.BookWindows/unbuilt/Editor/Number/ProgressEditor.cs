/*
 * Turns a DevExpress progress bar into a stepped editor for decimal fields that the user sets with
 * the mouse. OnResize makes the bar's Maximum equal to its pixel length, so Position is a pixel
 * offset and the value is the number of whole steps times Factor. Moving the mouse previews a
 * position snapped up to the next step. A left click commits that position, a right press resets
 * the bar to its minimum, and leaving the control restores the last committed position. Commits
 * raise ControlEditorValueChanged. Every Position assignment reformats the title and picks a skin
 * from the options. Init must run first; SetOptions then applies a ProgressEditorOptions object
 * and fixes the bar length.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookWindows.BookControl.FieldControlPage;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.ComponentModel;
using DevExpress.Utils;
using EvlaVia.BookCore.Book;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Trace;
namespace EvlaVia.BookWindows.Editor.Number
{
    /// <summary>
    /// Component
    /// </summary>
    [EditorType("Progress Editor", FieldBaseType.Decimal)]
    public class ProgressEditor : ProgressBarControl, IEditor<decimal>
    {
        #region Private
        /// <summary>
        /// Applied by ShowInitValue through CurrentValue. Init resets it to the bar minimum of 0.
        /// </summary>
        private decimal _InitValue;
        private decimal _DefaultValue;
        private bool _IsDirty;
        private EvlaVia.BookCore.Book.Field _Field;

        private List<int> _SectionList = new List<int>();

        /// <summary>
        /// Each backing event starts with an empty delegate, so it can be raised without a null
        /// check.
        /// </summary>
        private event EventHandler<ControlEditorValueChangedArgs<decimal>> __ControlEditorValueChanged = delegate { };
        private event EventHandler<ControlEditorValueChangingArgs<decimal>> __ControlEditorValueChanging = delegate { };
        private event EventHandler __ControlEditorEnter = delegate { };
        private event EventHandler __ControlEditorLeave = delegate { };
        /// <summary>
        /// Starts with the default options (StepSize 10, StepCount 10, Factor 1) so the value
        /// arithmetic works before SetOptions. A non-null pData passed to SetOptions replaces this
        /// object.
        /// </summary>
        private ProgressEditorOptions _Options = new ProgressEditorOptions();
        #endregion
        #region EditorBase

        #region Interface IEditor

        [Browsable(true)]
        [Category("Book.General")]
        public virtual decimal InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }


        [Category("Book.General")]
        [Browsable(true)]
        public virtual decimal DefaultValue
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

        [Category("Book.General")]
        [Browsable(true)]
        public virtual decimal CurrentValue
        {
            // Integer division drops any partial step. For example, with Position 37, StepSize 10
            // and Factor 0.5, the result is 37/10 = 3, and 3 × 0.5 = 1.5.
            get
            {
                return (decimal)((this.Position / _Options.StepSize)) * this._Options.Factor;
            }
            // Converts the value to a whole step count and then to pixels. Convert.ToInt32 rounds
            // to the nearest integer, with ties going to the even number. With Factor 0.5, a value
            // of 1.5 becomes 3 steps, so Position is 30. With Factor 1, a value of 2.5 becomes 2
            // steps, so Position is 20. An unchanged position is skipped, which avoids the title
            // and theme refresh in the Position override.
            set
            {
                if (this.Position == Convert.ToInt32(value / _Options.Factor) * _Options.StepSize)
                {
                    return;
                }
                this.Position = Convert.ToInt32(value / _Options.Factor) * _Options.StepSize;
            }
        }




        /// <summary>
        /// Raised with CurrentValue when a left click commits a hovered position and when a right
        /// press clears the bar.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ControlEditorValueChangedArgs<decimal>> ControlEditorValueChanged
        {
            add
            {
                __ControlEditorValueChanged += value;
            }
            remove
            {
                __ControlEditorValueChanged -= value;
            }
        }

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<decimal>> ControlEditorValueChanging
        {
            add
            {
                __ControlEditorValueChanging += value;
            }
            remove
            {
                __ControlEditorValueChanging -= value;
            }
        }

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorEnter
        {
            add
            {
                __ControlEditorEnter += value;
            }
            remove
            {
                __ControlEditorEnter -= value;
            }
        }


        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorLeave
        {
            add
            {
                __ControlEditorLeave += value;
            }
            remove
            {
                __ControlEditorLeave -= value;
            }
        }


        [Category("Book.General")]
        [Browsable(false)]
        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        /// <summary>
        /// The Maximum of 10 is provisional, because OnResize replaces it with the pixel length.
        /// The bar starts vertical, and SetOptions with non-null data chooses the final
        /// orientation. Each call subscribes the handlers again.
        /// </summary>
        public virtual void Init()
        {
            this.Properties.Minimum = 0;
            this.Properties.Maximum = 10;
            this.Position = 0;
            this.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
            this.Properties.PercentView = false;
            this.Properties.ShowTitle = false;
            // This hint describes the mouse gestures. SetTooltips puts it back whenever it is
            // given empty text.
            this.ToolTip = "[Left-click to set the value. Right-click to clear the value.]";
            this.Properties.ProgressKind = ProgressKind.Vertical;
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
            this.MouseMove += new MouseEventHandler(OnProgressEditorMouseMove);
            this.MouseEnter += new EventHandler(OnProgressEditorMouseEnter);
            this.MouseLeave += new EventHandler(OnProgressEditorMouseLeave);
            this.MouseClick += new MouseEventHandler(OnProgressEditorMouseClick);
            this.MouseDown += new MouseEventHandler(OnProgressEditorMouseDown);
            this.Resize += new EventHandler(OnProgressEditorResize);
            this.Paint += new PaintEventHandler(OnProgressEditorPaint);
            // Both values equal the minimum (0), so ShowInitValue and ShowDefaultValue show an
            // empty bar until they are assigned.
            this.InitValue = Convert.ToDecimal(this.Properties.Minimum);
            this.DefaultValue = Convert.ToDecimal(this.Properties.Minimum);
        }

        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }

        /// <summary>
        /// When ShowCaption is set, draws CurrentValue centred over the whole control. The format
        /// comes from the field's DisplayFormat, or is "" (the general numeric format) when no
        /// Field is set. Any exception while formatting or drawing leaves the caption out instead
        /// of interrupting the paint.
        /// </summary>
        private void OnProgressEditorPaint(object sender, PaintEventArgs e)
        {
            if (_Options.ShowCaption)
            {
                try
                {
                    string ShowText = this.CurrentValue.ToString(_Field == null ? "" : _Field.DisplayFormat);
                    StringFormat drawFormat = new StringFormat();
                    drawFormat.Alignment = StringAlignment.Center;
                    drawFormat.LineAlignment = StringAlignment.Center;
                    RectangleF rectF1 = new RectangleF(0, 0, this.Width, this.Height);
                    e.Graphics.DrawString(ShowText, this.Font, new SolidBrush(this.ForeColor), rectF1, drawFormat);
                }
                catch (Exception)
                {
                }


            }
        }


        /// <summary>
        /// Clears the bar to the minimum and also stores that as the committed position, so the
        /// restore on mouse leave keeps the cleared value. The press is ignored when the bar is
        /// read-only.
        /// </summary>
        private void OnProgressEditorMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && !this.Properties.ReadOnly)
            {
                this.Position = this.Properties.Minimum;
                _PreviousPosition = this.Properties.Minimum;
                this.__ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.CurrentValue));
            }

        }
        private void OnProgressEditorResize(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Makes the hovered preview permanent by saving it as the committed position, so leaving
        /// the control no longer reverts it.
        /// </summary>
        private void OnProgressEditorMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !this.Properties.ReadOnly)
            {
                _PreviousPosition = this.Position;
                this.__ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.CurrentValue));
            }
        }

        /// <summary>
        /// The last committed position. It is saved on mouse enter, updated by a left click or a
        /// right press, and restored on mouse leave.
        /// </summary>
        private int _PreviousPosition;
        private void OnProgressEditorMouseLeave(object sender, EventArgs e)
        {
            // Undoes the hover preview. Without a click, the bar returns to the position it had
            // when the pointer entered.
            this.Position = _PreviousPosition;
        }

        private void OnProgressEditorMouseEnter(object sender, EventArgs e)
        {
            _PreviousPosition = this.Position;
        }

        /// <summary>
        /// Read-only bars ignore the pointer. Otherwise the pointer's pixel offset along the fill
        /// direction becomes Position directly, which works because Maximum equals the pixel
        /// length.
        /// </summary>
        private void OnProgressEditorMouseMove(object sender, MouseEventArgs e)
        {
            if (this.Properties.ReadOnly)
            {
                return;
            }
            int MouseViewPosition = 0;
            if (this.Properties.ProgressKind == ProgressKind.Horizontal)
            {
                MouseViewPosition = e.X;
            }
            else if (this.Properties.ProgressKind == ProgressKind.Vertical)
            {
                // A vertical bar fills from the bottom while Y grows downward, so the offset is
                // measured from the bottom edge. For example, Height 100 and e.Y 63 give 37.
                MouseViewPosition = this.Height - e.Y;
            }
            // Any pointer inside a step selects the whole step. An offset of 37 gives 37 % 10 = 7,
            // so the position becomes 30 + 10 = 40. An exact multiple such as 40 stays 40, and 0
            // stays 0.
            int result = MouseViewPosition % _Options.StepSize;
            if (result > 0)
            {
                int MouseValue = (MouseViewPosition / _Options.StepSize) * _Options.StepSize;

                this.Position = MouseValue + _Options.StepSize;
                return;
            }
            this.Position = MouseViewPosition;
        }


        private void OnLeave(object sender, EventArgs e)
        {
            this.__ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.__ControlEditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            this.__ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(Convert.ToDecimal(this.EditValue)));
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            this.__ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<decimal>(Convert.ToDecimal(e.OldValue), Convert.ToDecimal(e.NewValue)));
        }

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

        /// <summary>
        /// An empty format switches formatting off. Any other text is applied as a custom format
        /// string.
        /// </summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = FormatType.None;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = FormatType.Custom;
                this.Properties.DisplayFormat.FormatString = pFormat;

            }

        }

        public virtual void SetMaxSize(int pSize)
        {
        }

        public virtual void SetCaption(string pCaption)
        {
        }

        /// <summary>
        /// Null or empty text restores the default usage hint instead of leaving the bar without a
        /// tooltip.
        /// </summary>
        public virtual void SetTooltips(string pTooltips)
        {
            if (string.IsNullOrEmpty(pTooltips))
            {
                this.ToolTip = "[Left-click to set the value. Right-click to clear the value.]";
                return;

            }
            this.ToolTip = pTooltips;
        }

        public virtual void SetTooltipsVisible(bool pVisible)
        {
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        {
        }

        /// <summary>
        /// Passes the normal, focused and disabled appearances to the shared EditorStyle helper.
        /// </summary>
        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        /// <summary>
        /// A null pData leaves the current options, size and theme untouched. Data of any other
        /// type falls back to default options. pOptions and pSettings are not read.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            if (pData != null)
            {
                this._Options = pData as ProgressEditorOptions;
                if (this._Options == null)
                {
                    this._Options = new ProgressEditorOptions();
                }
                // With the defaults, 10 × 10 gives 100 pixels. Equal minimum and maximum sizes pin
                // the length along the fill direction, and 0 leaves the other dimension
                // unconstrained. OnResize then sets Maximum to that length, so the bar holds
                // exactly StepCount steps.
                int TotalLength = _Options.StepSize * _Options.StepCount;
                if (_Options.Vertical)
                {
                    this.Properties.ProgressKind = ProgressKind.Vertical;
                    this.MaximumSize = new Size(0, TotalLength);
                    this.MinimumSize = new Size(0, TotalLength);
                }
                else
                {
                    this.Properties.ProgressKind = ProgressKind.Horizontal;
                    this.MaximumSize = new Size(TotalLength, 0);
                    this.MinimumSize = new Size(TotalLength, 0);
                }
                // Reapplies the skin at once, because the new options may bring different sections
                // or a different custom theme.
                this.RefreshTheme();


            }
        }

        /// <summary>
        /// Tells the caller which options type SetOptions expects in pData.
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return typeof(ProgressEditorOptions);
        }

        [Category("Book.General")]
        [Browsable(false)]
        public virtual EvlaVia.BookCore.Book.Field Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        /// <summary>
        /// Sets Position directly, giving an empty bar and a CurrentValue of 0.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            this.Position = 0;
        }

        public virtual void ShowInitValue()
        {
            this.CurrentValue = this.InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            this.CurrentValue = this.DefaultValue;
        }

        public virtual void UndoValue()
        {
        }

        /// <summary>
        /// Prefixes every character of the formatted value with a backslash, so the custom display
        /// format prints that text literally. For example, "1.5" becomes "\1\.\5". It runs after
        /// every Position change through the override.
        /// </summary>
        private void RefreshTitle()
        {
            char[] ValueArray = this.CurrentValue.ToString(_Field == null ? "" : _Field.DisplayFormat).ToCharArray();
            string s = "";
            foreach (char item in ValueArray)
            {

                s = s + "\\" + item;
            }
            this.SetDisplayFormat(s); ;
        }

        /// <summary>
        /// Chooses the skin in this order: a matching section, then the custom theme, then the
        /// default look and feel.
        /// </summary>
        private void RefreshTheme()
        {

            // Scans the sections in list order and uses the theme of the section before the first
            // one whose Value exceeds CurrentValue. If the first section already exceeds it, no
            // section applies. A value beyond the last section takes the last theme. With sections
            // 0 Blue, 5 Black and 8 Coffee, a value of 6 gives Black and 9 gives Coffee. An empty
            // list falls through.
            if (_Options.UseSection && _Options.Sections != null)
            {
                int i = 0;
                foreach (ProgressSectionOptions _ProgressSectionOptions in _Options.Sections)
                {
                    if (this.CurrentValue < _ProgressSectionOptions.Value)
                    {
                        if (i == 0)
                        {
                            break;
                        }
                        this.Properties.LookAndFeel.SkinName = _Options.Sections[i - 1].Theme;
                        this.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                        return;
                    }
                    else if (i == _Options.Sections.Count - 1)
                    {
                        if (this.CurrentValue >= _ProgressSectionOptions.Value)
                        {
                            this.Properties.LookAndFeel.SkinName = _ProgressSectionOptions.Theme;
                            this.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                            return;
                        }
                    }
                    i++;
                }

            }
            // A custom theme is used only when a skin name is actually set.
            if (_Options.CustomTheme && !string.IsNullOrEmpty(_Options.Theme))
            {

                this.Properties.LookAndFeel.SkinName = _Options.Theme;
                this.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                return;

            }
            // With no section or custom theme, returns to the default look and feel, which undoes
            // any skin applied earlier.
            this.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
        }
        #endregion

        #region Override/Event
        /// <summary>
        /// Every assignment refreshes the title and theme, including hover previews from MouseMove,
        /// so the skin follows the pointer before any click.
        /// </summary>
        public override int Position
        {
            get
            {
                return base.Position;
            }
            set
            {
                base.Position = value;
                RefreshTitle();
                RefreshTheme();
            }
        }


        /// <summary>
        /// Making Maximum equal to the pixel length lets Position be a pixel count. MouseMove and
        /// the step arithmetic depend on this.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (this.Properties.ProgressKind == ProgressKind.Horizontal)
            {
                this.Properties.Maximum = this.Width;
            }
            else if (this.Properties.ProgressKind == ProgressKind.Vertical)
            {
                this.Properties.Maximum = this.Height;
            }
            base.OnResize(e);
        }


        #endregion
        #endregion

        /// <summary>
        /// Serializable settings that SetOptions receives as pData. They control orientation, step
        /// geometry, value scaling, caption and skin choice.
        /// </summary>
        [Serializable]
        public class ProgressEditorOptions : EditorOptions
        {
            private bool _Vertical = false;
            private int _StepSize = 10;
            private int _StepCount = 10;
            private bool _ShowCaption = true;
            private bool _CustomTheme = false;
            private bool _UseSection = false;
            private string _Theme = "";
            private Decimal _Factor = 1;
            private List<ProgressSectionOptions> _Sections = new List<ProgressSectionOptions>();

            [DisplayName("Sections")]
            public List<ProgressSectionOptions> Sections
            {
                // A null field is recreated on read, and the setter turns null into an empty list,
                // so readers such as RefreshTheme always receive a list.
                get
                {
                    if (_Sections == null)
                    {
                        _Sections = new List<ProgressSectionOptions>();
                    }
                    return _Sections;
                }
                set
                {
                    if (value == null)
                    {
                        _Sections = new List<ProgressSectionOptions>();
                        return;
                    }
                    this._Sections = value;
                }
            }



            [DisplayName("Vertical")]
            [DefaultValue(false)]
            public bool Vertical
            {
                get { return _Vertical; }
                set { _Vertical = value; }
            }


            [DefaultValue(true)]
            [DisplayName("Show Caption")]
            public bool ShowCaption
            {

                get
                {

                    return _ShowCaption;
                }
                set
                {
                    _ShowCaption = value;
                }
            }


            [DisplayName("Custom Theme")]
            [DefaultValue(false)]
            public bool CustomTheme
            {
                get
                {
                    return _CustomTheme;
                }
                set
                {
                    _CustomTheme = value;
                }
            }


            [DisplayName("Use Section")]
            [DefaultValue(false)]
            public bool UseSection
            {
                get
                {
                    return _UseSection;
                }
                set
                {
                    _UseSection = value;

                }
            }


            /// <summary>
            /// The fixed set of skin names offered in the options editor's drop-down. The chosen
            /// name is applied as the LookAndFeel skin when CustomTheme is on.
            /// </summary>
            [FieldControlOptionsEditorAttribute(FieldControlOptionsEditorType.DropDownList, new Object[] { "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue", "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink" })]
            [DisplayName("Theme Name")]
            [DefaultValue("")]
            public String Theme
            {
                get
                {
                    return _Theme;
                }
                set
                {
                    _Theme = value;
                }
            }
            [DisplayName("Factor")]
            [FieldControlOptionsEditor(FieldControlOptionsEditorType.Decimal)]
            public Decimal Factor
            {
                get { return _Factor; }
                // Values of zero or below become 1. Factor is the divisor in the CurrentValue
                // setter, so it is never zero.
                set
                {
                    if (value <= 0)
                    {
                        _Factor = 1;
                        return;

                    }
                    _Factor = value;
                }
            }


            [DisplayName("Size of the Step")]
            [DefaultValue(10)]
            [FieldControlOptionsEditor(FieldControlOptionsEditorType.Integer)]
            public int StepSize
            {
                get { return _StepSize; }
                // Values of zero or below become 10, because StepSize divides in CurrentValue and
                // in the modulo in MouseMove.
                set
                {
                    if (value <= 0)
                    {
                        _StepSize = 10;
                        return;

                    }
                    _StepSize = value;
                }
            }
            [DefaultValue(10)]
            [DisplayName("Count of the Step")]
            [FieldControlOptionsEditor(FieldControlOptionsEditorType.Integer)]
            public int StepCount
            {
                get { return _StepCount; }
                // Values of zero or below become 10, so the bar length computed in SetOptions
                // stays positive.
                set
                {
                    if (value <= 0)
                    {
                        _StepCount = 10;
                        return;

                    }
                    _StepCount = value;
                }
            }
        }

        /// <summary>
        /// One value threshold. RefreshTheme applies its Theme from its Value up to the next
        /// section's Value.
        /// </summary>
        [Serializable]
        [DisplayName("Section Options")]
        public class ProgressSectionOptions : EditorOptions
        {
            private decimal _Value;
            private string _Theme = "";
            [DisplayName("Value")]
            public decimal Value
            {
                get { return _Value; }
                set { _Value = value; }
            }


            [DisplayName("Theme Name")]
            [FieldControlOptionsEditorAttribute(FieldControlOptionsEditorType.DropDownList, new Object[] { "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue", "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink" })]
            public String Theme
            {
                get
                {
                    return _Theme;
                }
                set
                {
                    _Theme = value;
                }
            }



            /// <summary>
            /// Returns "[Default Theme]" when no theme is set. Otherwise it returns the theme and
            /// value, for example "Black, 5".
            /// </summary>
            public override string ToString()
            {
                if (string.IsNullOrEmpty(this.Theme))
                {
                    return "[Default Theme]";
                }
                return string.Format("{0}, {1}", this.Theme, this.Value);
            }
        }
    }

}
