/*
 * Turns a DevExpress progress bar into a numeric field editor whose value scale is the bar's
 * length in pixels. The options fix that length to StepSize times StepCount pixels, a resize sets
 * Maximum to it, and the edit value is the number of whole steps covered times Factor. Moving the
 * mouse previews a value snapped up to the next step, a left click keeps it, a right click clears
 * to Minimum, and leaving the bar restores the last kept position. Init wires the control's events
 * to the handlers, and every value conversion reads the current StepSize and Factor set through
 * SetOptions. In buffer mode edits wait for SaveEdit or CancelEdit; with mode None changes are
 * reported as they happen.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Number
{
    /// <summary>
    /// ProgressEditor
    /// </summary>
    [EditorType("Progress Editor", BookCore.Book.FieldBaseType.Number, false)]
    [EditorOptions.EditorOptionAttribute(typeof(ProgressEditor.ProgressEditorOptions))]
    public class ProgressEditor : DevExpress.XtraEditors.ProgressBarControl, IEditor<Decimal>, IEditorBase
    {
        #region Definitions

        /// <summary>
        /// Serializable options object shown in a property grid; its constructor values are the
        /// defaults SetOptions uses when it is given no object of this type.
        /// </summary>
        [Serializable]
        public class ProgressEditorOptions : EditorOptions
        {
            public ProgressEditorOptions()
            {
                // Fresh options default to buffer mode None, while the editor's own _Mode starts
                // as Buffer until SetOptions copies this value across.
                this.BufferMode = EditorBufferMode.None;
                // Step size is the number of pixels of bar length per value step; together with
                // StepCount it fixes the bar length in SetOptions.
                this.StepSize = 10;
                this.StepCount = 10;
                this.Vertical = false;
                this.ShowCaption = true;
                this.Factor = 1;
                this.CustomTheme = false;
                this.Theme = "";
                this.UseSection = false;
            }

            /// <summary>
            /// Overridden only to hide the property from the grid; the value is still stored by the
            /// base class.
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

            /// <summary>
            /// StepSize
            /// </summary>
            [DisplayName("Step Size")]
            [DefaultValue(10)]
            [Description("The step size of the editor")]
            public int StepSize { get; set; }

            /// <summary>
            /// StepCount
            /// </summary>
            [DisplayName("Step Count")]
            [DefaultValue(10)]
            [Description("The step count of the editor")]
            public int StepCount { get; set; }

            /// <summary>
            /// Chooses the axis in SetOptions, which also decides whether the mouse preview reads X
            /// or the distance from the bottom edge.
            /// </summary>
            [Description("Change the editor direction to vertical")]
            [DisplayName("Vertical")]
            [DefaultValue(false)]
            public bool Vertical { get; set; }

            [Description("Show the caption of the editor")]
            [DisplayName("Show Caption")]
            [DefaultValue(true)]
            public bool ShowCaption { get; set; }

            /// <summary>
            /// Unlike its neighbours this has no DefaultValue attribute; the constructor gives 1,
            /// and SetOptions replaces zero or negative values with 1.
            /// </summary>
            [DisplayName("Factor")]
            [Description("The factor of the step")]
            public decimal Factor { get; set; }

            [DisplayName("Custom Theme")]
            [DefaultValue(false)]
            [Description("Use the custom theme of the editor")]
            public bool CustomTheme { get; set; }

            /// <summary>
            /// Read by RefreshTheme only when CustomTheme is true and this name is not empty; it is
            /// then used as the skin name.
            /// </summary>
            [Description("The custom theme name of the editor")]
            [DefaultValue("")]
            [DisplayName("Theme")]
            public string Theme { get; set; }

            [DisplayName("Use Section")]
            [Browsable(false)]
            [DefaultValue(false)]
            [Description("Use theme section of the editor")]
            public bool UseSection { get; set; }
        }

        #endregion Definitions

        #region Private fields

        private bool _IsDirty = false;
        /// <summary>
        /// Starts as Buffer, so an editor used before SetOptions holds its edits; SetOptions
        /// overwrites it with the options' BufferMode.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private BookCore.Book.FieldObject _Field = null;
        /// <summary>
        /// Set while the position changes through code or mouse preview, so OnEditValueChanged and
        /// OnEditValueChanging return without raising editor events.
        /// </summary>
        private bool _Loading = false;
        private bool _IsEditing = false;
        private ProgressEditorOptions _Options = new ProgressEditorOptions();
        /// <summary>
        /// Last kept position: recorded on mouse enter, left click and right click, and written
        /// back on mouse leave to undo a hover preview.
        /// </summary>
        private int _PreviousPosition = 0;
        private System.ComponentModel.IContainer components = null;

        #endregion Private fields

        #region Events

        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<decimal>> ControlEditorValueChanged = (sender, e) => { };
        public event EventHandler<ControlEditorValueChangingArgs<decimal>> ControlEditorValueChanging = (sender, e) => { };
        public event EventHandler ControlEditorEnter = (sender, e) => { };
        public event EventHandler ControlEditorLeave = (sender, e) => { };

        #endregion Events

        #region Constructor

        /// <summary>
        /// ProgressEditor
        /// </summary>
        public ProgressEditor()
        {
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion Constructor

        #region Event handler

        /// <summary>
        /// OnLeave
        /// </summary>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            // Save the data if it is in the buffer mode
            if (this._Mode != EditorBufferMode.None)
            {
                // Saving first commits any pending buffered value before ControlEditorLeave
                // subscribers hear that the editor was left.
                this.SaveEdit();
            }

            this.ControlEditorLeave(this, new EventArgs());
        }

        /// <summary>
        /// OnEnter
        /// </summary>
        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(this, new EventArgs());
        }

        /// <summary>
        /// OnEditValueChanged
        /// </summary>
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            // Avoid the update data when loading
            if (this._Loading) return;

            // Show the editing button
            if (this._Mode != EditorBufferMode.None)
            {
                // In buffer mode the change is only marked as pending; the value is reported later
                // by SaveEdit through Enter, leaving the control or the save button.
                this.ShowEditingButton();
                this._IsEditing = true;
            }
            else
            {
                // Fire the event
                if (this.InitValue != this.GetEditValue())
                {
                    // Reported only when the value differs from InitValue, so positions 30 and 39
                    // with StepSize 10 both give 3 and count as no change; InitValue then moves so
                    // the next change is compared with the reported value.
                    this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.GetEditValue()));
                    this.InitValue = this.GetEditValue();
                }
            }
        }

        /// <summary>
        /// OnEditValueChanging
        /// </summary>
        protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Avoid the update data when loading
            if (this._Loading) return;

            // Buffered edits are never offered for cancellation; only in mode None are subscribers
            // asked before a change.
            if (this._Mode != EditorBufferMode.None)
            {
            }
            else
            {
                try
                {
                    // A null raw value counts as position 0 before it is converted.
                    decimal changeArgsNew = e.NewValue == null ? 0m : Convert.ToDecimal(e.NewValue);
                    decimal changeArgsOld = e.OldValue == null ? 0m : Convert.ToDecimal(e.OldValue);

                    // Raw positions become editor values by decimal division, so with StepSize 10
                    // and Factor 2 a new position of 40 is reported as 8.
                    changeArgsNew = changeArgsNew / this._Options.StepSize * this._Options.Factor;
                    changeArgsOld = changeArgsOld / this._Options.StepSize * this._Options.Factor;

                    ControlEditorValueChangingArgs<decimal> editorChangingArgs = new ControlEditorValueChangingArgs<decimal>(changeArgsOld, changeArgsNew);
                    this.ControlEditorValueChanging(this, editorChangingArgs);
                    // A subscriber that sets Cancel rejects the change at control level; any
                    // exception from conversion or a handler is swallowed, which leaves the change
                    // allowed.
                    if (editorChangingArgs.Cancel) e.Cancel = true;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// OnButtonClick
        /// </summary>
        protected internal virtual void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons whose Tag is not a string are ignored; the tag text is matched against save
            // and cancel without regard to case.
            if (e.Button.Tag is string == false) return;

            // Save the edit value
            if (string.Compare("save", (string)e.Button.Tag, true) == 0)
            {
                if (this._Mode != EditorBufferMode.None)
                {
                    this.SaveEdit();
                }
            }

            // Cancel the edit value
            if (string.Compare("cancel", (string)e.Button.Tag, true) == 0)
            {
                if (this._Mode != EditorBufferMode.None)
                {
                    this.CancelEdit();
                }
            }
        }

        /// <summary>
        /// OnKeyDown
        /// </summary>
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape act only in buffer modes, because with mode None each change has
            // already been reported.
            if (this._Mode != EditorBufferMode.None)
            {
                // Press Enter to save the value
                if (e.KeyCode == Keys.Enter)
                {
                    this.SaveEdit();
                }

                // Press Escape to cancel the value
                if (e.KeyCode == Keys.Escape)
                {
                    this.CancelEdit();
                }
            }
        }

        /// <summary>
        /// OnProgressEditorPaint
        /// </summary>
        protected internal virtual void OnProgressEditorPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The caption shows the computed editor value, not the raw pixel position, formatted
            // with the field's DisplayFormat when a field is set.
            if (this._Options.ShowCaption)
            {
                try
                {
                    string value;
                    System.Drawing.StringFormat sf;
                    System.Drawing.RectangleF rf;

                    value = this.GetEditValue().ToString(this._Field == null ? "" : this._Field.DisplayFormat);
                    sf = new System.Drawing.StringFormat();
                    sf.Alignment = System.Drawing.StringAlignment.Center;
                    sf.LineAlignment = System.Drawing.StringAlignment.Center;
                    // The layout rectangle covers the whole control and both alignments are
                    // centered, so the text stays in the middle of the bar however far it is
                    // filled.
                    rf = new System.Drawing.RectangleF(0, 0, this.Width, this.Height);
                    e.Graphics.DrawString(value, this.Font, new System.Drawing.SolidBrush(this.ForeColor), rf, sf);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// OnProgressEditorMouseDown
        /// </summary>
        protected internal virtual void OnProgressEditorMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Read-only editors ignore the mouse, so a value can be neither cleared nor kept this
            // way.
            if (this.Properties.ReadOnly) return;

            if (e.Button == MouseButtons.Right)
            {
                // Also records Minimum as the kept position, so the following mouse leave does not
                // bring back the old value; ValueChanged is raised directly, without comparing
                // with or updating InitValue.
                this.Position = this.Properties.Minimum;
                this._PreviousPosition = this.Properties.Minimum;
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.GetEditValue()));
            }
        }

        /// <summary>
        /// OnProgressEditorResize
        /// </summary>
        protected internal virtual void OnProgressEditorResize(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// OnProgressEditorMouseClick
        /// </summary>
        protected internal virtual void OnProgressEditorMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.Properties.ReadOnly) return;

            if (e.Button == MouseButtons.Left)
            {
                // Keeps the position the hover preview has already set; recording it here stops
                // OnProgressEditorMouseLeave from rolling it back.
                this._PreviousPosition = this.Position;
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.GetEditValue()));
            }
        }

        /// <summary>
        /// OnProgressEditorMouseLeave
        /// </summary>
        protected internal virtual void OnProgressEditorMouseLeave(object sender, System.EventArgs e)
        {
            // Writes back the kept position, undoing whatever the mouse preview showed while the
            // pointer was over the bar.
            this.Position = this._PreviousPosition;
        }

        /// <summary>
        /// OnProgressEditorMouseEnter
        /// </summary>
        protected internal virtual void OnProgressEditorMouseEnter(object sender, System.EventArgs e)
        {
            // The position on entry is the value to return to if the pointer leaves without a
            // click.
            this._PreviousPosition = this.Position;
        }

        /// <summary>
        /// OnProgressEditorMouseMove
        /// </summary>
        protected internal virtual void OnProgressEditorMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.Properties.ReadOnly) return;

            // _Loading stays set for the whole preview, so moving the pointer never raises editor
            // events.
            this._Loading = true;

            int position = 0;

            // Horizontal bars measure from the left edge; vertical bars measure from the bottom,
            // so Height minus Y grows as the pointer moves up.
            if (this.Properties.ProgressKind == ProgressKind.Horizontal)
                position = e.X;
            else if (this.Properties.ProgressKind == ProgressKind.Vertical)
                position = this.Height - e.Y;

            try
            {
                // Snaps up to the next step boundary: with StepSize 10 a pointer at 35 leaves
                // remainder 5, n is 30 and Position becomes 40, while exactly 30 stays 30, so the
                // bar covers the step the pointer is in.
                int m = position % this._Options.StepSize;

                if (m > 0)
                {
                    int n = (position / this._Options.StepSize) * this._Options.StepSize;
                    this.Position = n + this._Options.StepSize;
                }
                else
                {
                    this.Position = position;
                }
            }
            catch (Exception)
            {
                // A failing modulo, such as one with a StepSize of zero, drops the preview to
                // Minimum.
                this.Position = this.Properties.Minimum;
            }

            this._Loading = false;
        }

        /// <summary>
        /// Every position change, from code or from the mouse, refreshes the caption format and the
        /// skin once the base value is stored.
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
                this.RefreshTitle();
                this.RefreshTheme();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Maximum follows the bar length in pixels, so one position unit is one pixel; with
            // the fixed size from SetOptions, Maximum becomes StepSize times StepCount, which is
            // 100 for the defaults. It is set before base.OnResize so Resize handlers see the new
            // range.
            if (this.Properties.ProgressKind == ProgressKind.Horizontal)
                this.Properties.Maximum = this.Width;
            else if (this.Properties.ProgressKind == ProgressKind.Vertical)
                this.Properties.Maximum = this.Height;

            base.OnResize(e);
        }

        #endregion Event handler

        #region Private functions

        /// <summary>
        /// ShowEditingButton
        /// </summary>
        public void ShowEditingButton()
        {
        }

        /// <summary>
        /// HideEditingButton
        /// </summary>
        public void HideEditingButton()
        {
        }

        /// <summary>
        /// Builds a display format that prints the editor value as literal text. Each character of
        /// the formatted value gets a backslash, which .NET numeric format strings treat as an
        /// escape, so a value of 3.5 gives the format \3\.\5 and the bar shows 3.5 whatever its raw
        /// position.
        /// </summary>
        private void RefreshTitle()
        {
            char[] seats = this.GetEditValue().ToString(this._Field == null ? "" : this._Field.DisplayFormat).ToCharArray();

            string stars = "";

            foreach (char star in seats)
                stars = stars + "\\" + star;

            this.SetDisplayFormat(stars);
        }

        private void RefreshTheme()
        {
            // A custom skin is used only when CustomTheme is on and a name is given; otherwise the
            // control returns to the application's default look and feel.
            if (this._Options.CustomTheme && string.IsNullOrEmpty(this._Options.Theme) == false)
            {
                this.Properties.LookAndFeel.SkinName = this._Options.Theme;
                this.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            }
            else
            {
                this.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            }
        }

        #endregion Private functions

        #region Implement IEditor

        /// <summary>
        /// InitValue
        /// </summary>
        private decimal _InitValue;
        /// <summary>
        /// Last value loaded or reported. SaveEdit and changes in mode None compare the current
        /// value with it to decide whether to raise ControlEditorValueChanged, and CancelEdit
        /// restores it.
        /// </summary>
        public virtual decimal InitValue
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

        private decimal _DefaultValue;
        /// <summary>
        /// Only stored here; it reaches the bar when ShowDefaultValue is called.
        /// </summary>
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

        /// <summary>
        /// IsDirty
        /// </summary>
        public virtual bool IsDirty
        {
            get
            {
                return this._IsDirty;
            }
        }

        /// <summary>
        /// IsEditing
        /// </summary>
        public virtual bool IsEditing
        {
            get
            {
                return this._IsEditing;
            }
        }

        /// <summary>
        /// Init
        /// </summary>
        public virtual void Init()
        {
            // Wires the control's events to the handlers in this class; each call adds them again,
            // so calling it twice runs every handler twice per event.
            this.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;

            // Hide the editing button
            this.HideEditingButton();

            // Event hookup
            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.EditValueChanging += new ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(this.OnEnter);
            this.Leave += new EventHandler(this.OnLeave);
            this.KeyDown += new KeyEventHandler(OnKeyDown);
            // Move, enter, leave, click and down work together: enter records the kept position,
            // move previews, left click keeps, right click clears and leave restores.
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnProgressEditorMouseMove);
            this.MouseEnter += new System.EventHandler(this.OnProgressEditorMouseEnter);
            this.MouseLeave += new System.EventHandler(this.OnProgressEditorMouseLeave);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnProgressEditorMouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnProgressEditorMouseDown);
            this.Resize += new System.EventHandler(this.OnProgressEditorResize);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnProgressEditorPaint);
        }

        /// <summary>
        /// SetEnabled
        /// </summary>
        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }

        /// <summary>
        /// SetReadonly
        /// </summary>
        public virtual void SetReadonly(bool pReadonly)
        {
            // The move, click and down mouse handlers check this flag, so read-only also stops
            // mouse editing.
            this.Properties.ReadOnly = pReadonly;
        }

        /// <summary>
        /// SetMaskInput
        /// </summary>
        public virtual void SetMaskInput(string pMask)
        {
        }

        /// <summary>
        /// SetDisplayFormat
        /// </summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
            // An empty string clears formatting; any other string is applied as a numeric format,
            // which RefreshTitle relies on to show its escaped literal text.
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }
        }

        /// <summary>
        /// SetMaxSize
        /// </summary>
        public virtual void SetMaxSize(int pSize)
        {
        }

        /// <summary>
        /// SetCaption
        /// </summary>
        public virtual void SetCaption(string pCaption)
        {
            this.ToolTipTitle = pCaption;
        }

        /// <summary>
        /// SetTooltips
        /// </summary>
        public virtual void SetTooltips(string pTooltips)
        {
            // A null or empty text is replaced by a hint explaining the left and right mouse
            // actions.
            if (string.IsNullOrEmpty(pTooltips)) this.ToolTip = "[Left-click to set the value. Right-click to clear the value.]";
            else this.ToolTip = pTooltips;
        }

        /// <summary>
        /// SetStyle
        /// </summary>
        public virtual void SetStyle(EditorStyle pStyle)
        {
            // The style is applied to the normal, focused and disabled appearances together.
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        /// <summary>
        /// GetMinSize
        /// </summary>
        public virtual short GetMinSize()
        {
            // The minimum size reported to the caller is a constant 1.
            return 1;
        }

        /// <summary>
        /// OpenDialog
        /// </summary>
        public virtual void OpenDialog()
        {
        }

        /// <summary>
        /// CloseDialog
        /// </summary>
        public virtual void CloseDialog()
        {
        }

        /// <summary>
        /// SaveEdit
        /// </summary>
        public virtual void SaveEdit()
        {
            // Fire the event
            if (this.InitValue != this.GetEditValue())
            {
                // Raised only when the value differs from InitValue, which then moves to the saved
                // value, so a second save in a row reports nothing.
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<decimal>(this.GetEditValue()));
                this.InitValue = this.GetEditValue();
            }

            // Hide the editing button
            this.HideEditingButton();

            // Reset the status
            this._IsEditing = false;
        }

        /// <summary>
        /// CancelEdit
        /// </summary>
        public virtual void CancelEdit()
        {
            // Reset the value
            this.SetEditValue(this.InitValue, false);

            // Hide the editing button
            this.HideEditingButton();

            // Reset the status
            this._IsEditing = false;
        }

        /// <summary>
        /// SetBufferMode
        /// </summary>
        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            // Only stored here; the handlers read _Mode on each event, so a change takes effect
            // with the next edit.
            this._Mode = pMode;
        }

        /// <summary>
        /// GetBufferMode
        /// </summary>
        public virtual EditorBufferMode GetBufferMode()
        {
            return this._Mode;
        }

        /// <summary>
        /// SetError
        /// </summary>
        public virtual void SetError(string pError)
        {
            // The error is shown with the system error icon and the given text.
            this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        /// <summary>
        /// SetOptions
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            // Get the options
            this._Options = pData as ProgressEditorOptions;
            // A null or wrongly typed options object falls back to fresh defaults, including
            // buffer mode None.
            if (this._Options == null) this._Options = new ProgressEditorOptions();

            // Set the buffer mode
            this.SetBufferMode(this._Options.BufferMode);

            // Get the custom options
            if (this._Options.Factor <= 0) this._Options.Factor = 1;
            // Non-positive settings are replaced so that later divisions and the mouse modulo do
            // not fail: Factor becomes 1, and StepCount and StepSize become 10.
            if (this._Options.StepCount <= 0) this._Options.StepCount = 10;
            if (this._Options.StepSize <= 0) this._Options.StepSize = 10;
            // Total bar length in pixels; the defaults give 10 × 10 = 100.
            int progressMax = this._Options.StepSize * this._Options.StepCount;

            if (this._Options.Vertical)
            {
                this.Properties.ProgressKind = ProgressKind.Vertical;
                // Equal minimum and maximum sizes on one axis pin the bar length to progressMax; 0
                // on the other axis leaves that dimension free under Windows Forms size limits.
                this.MaximumSize = new System.Drawing.Size(0, progressMax);
                this.MinimumSize = new System.Drawing.Size(0, progressMax);
            }
            else
            {
                this.Properties.ProgressKind = ProgressKind.Horizontal;
                this.MaximumSize = new System.Drawing.Size(progressMax, 0);
                this.MinimumSize = new System.Drawing.Size(progressMax, 0);
            }

            // The font comes from the base options and is also used for the painted caption.
            if (this._Options.Font != null) this.Font = this._Options.Font;
        }

        /// <summary>
        /// GetOptionsType
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return typeof(ProgressEditorOptions);
        }

        /// <summary>
        /// GetLayoutOptions
        /// </summary>
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions();
        }

        /// <summary>
        /// Field
        /// </summary>
        public virtual BookCore.Book.FieldObject Field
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

        /// <summary>
        /// ShowEmptyValue
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            // Skips the assignment when the bar is already empty, so the Position setter does not
            // refresh the caption and skin again.
            if (this.Position == this.Properties.Minimum) return;

            this.Position = this.Properties.Minimum;
        }

        /// <summary>
        /// ShowInitValue
        /// </summary>
        public virtual void ShowInitValue()
        {
            // SetEditValue is called with events enabled, so a changed value goes through the
            // normal change handlers.
            if (this.GetEditValue() == this.InitValue) return;

            this.SetEditValue(this.InitValue, true);
        }

        /// <summary>
        /// ShowDefaultValue
        /// </summary>
        public virtual void ShowDefaultValue()
        {
            if (this.GetEditValue() == this.DefaultValue) return;

            this.SetEditValue(this.DefaultValue, true);
        }

        /// <summary>
        /// GetEditValue
        /// </summary>
        public virtual decimal GetEditValue()
        {
            try
            {
                // Integer division runs before the cast, so partial steps are dropped: position 35
                // with StepSize 10 and Factor 0.5 gives 3 × 0.5 = 1.5. Any exception yields 0.
                return (decimal)(this.Position / this._Options.StepSize) * this._Options.Factor;
            }
            catch (Exception)
            {
                return 0m;
            }
        }

        /// <summary>
        /// SetEditValue
        /// </summary>
        public virtual void SetEditValue(decimal pValue, bool pFireEvent)
        {
            // With pFireEvent false the change handlers see _Loading and stay silent; CancelEdit
            // uses this to restore a value without reporting it.
            if (!pFireEvent) this._Loading = true;

            try
            {
                // Inverse of GetEditValue: the value divided by Factor is rounded by
                // Convert.ToInt32 to the nearest whole step, with halves going to even, then
                // multiplied by StepSize. A value of 1.5 with Factor 0.5 and StepSize 10 gives 3
                // steps, so position 30. Overflow or a zero Factor sets Minimum instead.
                int position = Convert.ToInt32(pValue / this._Options.Factor) * this._Options.StepSize;
                if (this.Position != position) this.Position = position;
            }
            catch (Exception)
            {
                this.Position = this.Properties.Minimum;
            }

            if (!pFireEvent) this._Loading = false;
        }

        #endregion Implement IEditor

        #region Implement IEditorBase

        /// <summary>
        /// GetObjectValue
        /// </summary>
        public object GetObjectValue()
        {
            // Returns the same decimal as GetEditValue, boxed as an object.
            return this.GetEditValue();
        }

        /// <summary>
        /// SetObjectValue
        /// </summary>
        public void SetObjectValue(object pValue)
        {
            // Convert.ToDecimal turns null into 0 and throws for values it cannot convert, and
            // that exception is not caught here; the change handlers are always allowed to run.
            this.SetEditValue(Convert.ToDecimal(pValue), true);
        }

        #endregion Implement IEditorBase
    }
}
