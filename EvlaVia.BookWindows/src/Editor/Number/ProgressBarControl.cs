/*
 * Defines a report control that draws a horizontal progress bar with an optional caption. The
 * filled strip's width is Value divided by MaxValue, times the control's width. At print time the
 * control yields a panel brick, and PutStateToBrick places inside it a ProgressBarVisualBrick
 * carrying copies of Value, MaxValue, Factor and the caption flags. The brick's exporter reads
 * those copies, plus the control's colors, font, alignment and data bindings through the brick's
 * back-reference, to paint the bar on a bitmap and the caption over it. Both control and brick
 * keep Value at or below MaxValue, and keep MaxValue and Factor at 1 or more.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraPrinting.BrickExporters;
using DevExpress.XtraReports;
using System.Drawing.Imaging;

namespace EvlaVia.BookWindows.Editor.Number
{
    /// <summary>
    /// Represents a control that shows progress of an operation to which it is bound.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DefaultBindingProperty("Value")]
    public class ProgressBarControl : XRControl
    {
        #region Fields & Constructors

        /// <summary>
        /// Current position of the bar; it is only capped from above by MaxValue, so a negative
        /// value is kept and later drawn as an empty bar.
        /// </summary>
        decimal _Value = 0;
        /// <summary>
        /// Kept at 1 or more by its setter and copied to the brick along with Value and MaxValue.
        /// </summary>
        decimal _Factor = 1;
        /// <summary>
        /// Upper bound of Value and divisor of the fill fraction; it is kept at 1 or more, so the
        /// division in DrawForeground never sees zero.
        /// </summary>
        decimal _MaxValue = 10;


        /// <summary>
        /// Read directly from the control by the exporter to decide whether a caption is drawn.
        /// </summary>
        bool _ShowCaption = true;
        /// <summary>
        /// When set, the caption shows the fraction Value / MaxValue rather than Value itself.
        /// </summary>
        bool _ShowPercent = false;

        bool _BorderVisible = false;
        Color _BorderColor = Color.Black;
        /// <summary>
        /// Fill color of the bar, exposed as ProgressBarBackgroundColor; the brick does not copy
        /// it, and the exporter reads it from the control.
        /// </summary>
        Color _BackgroundColor = Color.RoyalBlue;

        public ProgressBarControl()
        {            
            // The exporter maps TextAlignment onto a StringFormat. Value starts at 5, which with
            // the default MaxValue of 10 gives a half-filled bar.
            this.TextAlignment = TextAlignment.MiddleCenter;
            this.Value = 5;
        }

        #endregion

        #region Shadowed Properties

        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        [System.ComponentModel.DisplayName("Progress Bar Color"), System.ComponentModel.Description("The value indicates the color of the progress bar.")]
        public Color ProgressBarBackgroundColor { get { return _BackgroundColor; } set { _BackgroundColor = value; } }

        #endregion

        #region New Properties

        [System.ComponentModel.Category("Layout"),
         System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
         System.ComponentModel.DisplayName("Caption Visible"),
         System.ComponentModel.Description("The value indicates whether the caption of the progress bar should be visible."),
         System.ComponentModel.Browsable(true),
         System.ComponentModel.Bindable(false)]
        public bool ShowCaption { get { return _ShowCaption; } set { _ShowCaption = value; } }


        [System.ComponentModel.Category("Layout"),
         System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
         System.ComponentModel.DisplayName("Show Percent"),
         System.ComponentModel.Description("The value indicates whether the caption of the progress bar is in percentage."),
         System.ComponentModel.Browsable(true),
         System.ComponentModel.Bindable(false)]
        public bool ShowPercent { get { return _ShowPercent; } set { _ShowPercent = value; } }

        /// <summary>
        /// Value is bindable and is the default binding property, and the binding's FormatString is
        /// reused for the caption. The setter caps at MaxValue, e.g. MaxValue 10 and a bound 14
        /// stores 10.
        /// </summary>
        [System.ComponentModel.Category("Data"),
        System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
        System.ComponentModel.DisplayName("Value"),
        System.ComponentModel.Description("The value indicates the value of the progress bar."),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Bindable(true)]
        public decimal Value { get { return _Value; } set { if (value > MaxValue) _Value = MaxValue; else _Value = value; } }

        /// <summary>
        /// Anything below 1 is stored as 1, e.g. 0.5 becomes 1.
        /// </summary>
        [System.ComponentModel.Category("Data"),
        System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
        System.ComponentModel.DisplayName("Factor"),
        System.ComponentModel.Description("The value indicates the factor of the progress bar."),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Bindable(false)]
        public decimal Factor { get { return _Factor; } set { if (value < 1) _Factor = 1; else _Factor = value; } }

        /// <summary>
        /// Raising MaxValue leaves Value alone, but lowering it below Value pulls Value down, e.g.
        /// Value 8 with MaxValue set to 5 leaves both at 5. Values under 1 become 1.
        /// </summary>
        [System.ComponentModel.Category("Data"),
        System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
        System.ComponentModel.DisplayName("Max Value"),
        System.ComponentModel.Description("The value indicates the maximum value of the progress bar."),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Bindable(false)]
        public decimal MaxValue { get { return _MaxValue; } set { if (value < 1) _MaxValue = 1; else _MaxValue = value; if (Value > _MaxValue) Value = _MaxValue; } }

        #endregion

        #region CreateBrick and PutStateToBrick

        protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
        {
            // The panel only acts as a container; the bar itself is added as its child in
            // PutStateToBrick.
            return new PanelBrick(this);
        }

        protected override void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps)
        {
            // Runs first so the panel gets its standard state before the child brick is built from
            // it.
            base.PutStateToBrick(brick, ps);
            // The cast assumes the brick came from CreateBrick; if any step here throws, the
            // exception is caught and the panel is left without its bar.
            try{
                PanelBrick b = (PanelBrick)brick;


                ProgressBarVisualBrick pb = new ProgressBarVisualBrick(this);
                // The child has no border and a transparent background, so the panel's own border
                // and background show around and behind the fill.
                pb.Sides = BorderSide.None;
                pb.BackColor = System.Drawing.Color.Transparent;

                // MaxValue goes first: the brick clamps Value to its own MaxValue, 10 until then.
                pb.MaxValue = this.MaxValue;
                pb.Value = this.Value;
                pb.Factor = this.Factor;
                pb.ShowCaption = this.ShowCaption;
                pb.ShowPercent = this.ShowPercent;


                // Insets the bar by 1 on every side inside the panel, e.g. a 200 x 20 panel gives
                // a bar at (1,1) sized 198 x 18.
                pb.Rect = new RectangleF(1, 1, b.Rect.Width - 2, b.Rect.Height - 2);

                b.Bricks.Add(pb);
            }
            catch (Exception)
            {

            }
        }

        #endregion

        /// <summary>
        /// Represents a ProgressBarControl brick.
        /// </summary>
        [BrickExporter(typeof(ProgressBarVisualBrickExporter))]
        class ProgressBarVisualBrick : VisualBrick
        {
            /// <summary>
            /// Back-reference the exporter uses for the fill color, font, fore color, text
            /// alignment, caption visibility and data bindings, none of which the brick copies.
            /// </summary>
            ProgressBarControl progressControl;
            public ProgressBarControl ProgressControl { get { return progressControl; } set { progressControl = value; } }

            /// <summary>
            /// Copied from the control and read by the exporter to choose percent mode.
            /// </summary>
            bool showPercent = false;
            public bool ShowPercent { get { return showPercent; } set { showPercent = value; } }

            /// <summary>
            /// Copied from the control, but the exporter tests the control's ShowCaption, not this
            /// one.
            /// </summary>
            bool showCaption = false;
            public bool ShowCaption { get { return showCaption; } set { showCaption = value; } }

            #region Value,Factor,MaxValue

            /// <summary>
            /// These three mirror the control's setters, so the exporter works with the same
            /// clamped numbers.
            /// </summary>
            decimal _Value = 0;
            public decimal Value { get { return _Value; } set { if (value > MaxValue) _Value = MaxValue; else _Value = value; } }

            decimal _Factor = 1;
            public decimal Factor { get { return _Factor; } set { if (value < 1) _Factor = 1; else _Factor = value; } }

            decimal _MaxValue = 10;
            public decimal MaxValue { get { return _MaxValue; } set { if (value < 1) _MaxValue =  1; else _MaxValue = value; if (Value > _MaxValue) Value = _MaxValue;} }
            #endregion

            public ProgressBarVisualBrick(ProgressBarControl pProgressControl)
            {
                this.ProgressControl = pProgressControl;
            }
        }

        /// <summary>
        /// Represents a ProgressBarVisualBrick brick exporter.
        /// </summary>
        class ProgressBarVisualBrickExporter : VisualBrickExporter
        {
            // Summary:
            //     Performs brick background drawing.
            //
            // Parameters:
            //   gr:
            //     An IGraphics object used to draw the background.
            //
            //   rect:
            //     A structure that defines the bounds of the background.
            protected override void DrawBackground(IGraphics gr, RectangleF rect)
            {
                // Only the standard background is drawn here; the bar and caption are painted in
                // DrawForeground.
                base.DrawBackground(gr, rect);
            }

            // Summary:
            //     Performs brick foreground drawing.
            //
            // Parameters:
            //   gr:
            //     An IGraphics object used to draw the foreground.
            //
            //   rect:
            //     A System.Drawing.RectangleF structure that defines the bounds of the foreground.
            protected override void DrawForeground(IGraphics gr, RectangleF rect)
            {
                base.DrawForeground(gr, rect);

                // The BrickExporter attribute ties this exporter to ProgressBarVisualBrick; a
                // brick with no control gets nothing beyond the base foreground.
                ProgressBarVisualBrick b = this.Brick as ProgressBarVisualBrick;
                ProgressBarControl dipb = b.ProgressControl;

                if (dipb != null)
                { 
                    #region Local Variables

                    // Fill fraction, at most 1 because Value never exceeds MaxValue. E.g. Value 5
                    // and MaxValue 10 give 0.5, so a 200-wide rect gets a 100-wide bar.
                    decimal dPercent = b.Value / b.MaxValue;
                    decimal dTotal = b.Factor * b.MaxValue;
                    float progressBarWidth = rect.Width * float.Parse(dPercent.ToString());
                    // A negative Value gives a negative fraction; clamping to 0 leaves the bar
                    // empty.
                    if (progressBarWidth < 0)
                        progressBarWidth = 0;

                    PointF startPos = new PointF(0, 0);
                    StringFormat stringFormat = new StringFormat();

                    // Maps TextAlignment onto horizontal (Alignment) and vertical (LineAlignment)
                    // settings, where Near is left or top and Far is right or bottom; any other
                    // alignment falls back to centered.
                    switch (dipb.TextAlignment)
                    {
                        case TextAlignment.BottomCenter:
                            stringFormat.Alignment = StringAlignment.Center;
                            stringFormat.LineAlignment = StringAlignment.Far;
                            break;
                        case TextAlignment.BottomLeft:
                            stringFormat.Alignment = StringAlignment.Near;
                            stringFormat.LineAlignment = StringAlignment.Far;
                            break;
                        case TextAlignment.BottomRight:
                            stringFormat.Alignment = StringAlignment.Far;
                            stringFormat.LineAlignment = StringAlignment.Far;
                            break;
                        case TextAlignment.MiddleCenter:
                            stringFormat.Alignment = StringAlignment.Center;
                            stringFormat.LineAlignment = StringAlignment.Center;
                            break;
                        case TextAlignment.MiddleLeft:
                            stringFormat.Alignment = StringAlignment.Near;
                            stringFormat.LineAlignment = StringAlignment.Center;
                            break;
                        case TextAlignment.MiddleRight:
                            stringFormat.Alignment = StringAlignment.Far;
                            stringFormat.LineAlignment = StringAlignment.Center;
                            break;
                        case TextAlignment.TopCenter:
                            stringFormat.Alignment = StringAlignment.Center;
                            stringFormat.LineAlignment = StringAlignment.Near;
                            break;
                        case TextAlignment.TopLeft:
                            stringFormat.Alignment = StringAlignment.Near;
                            stringFormat.LineAlignment = StringAlignment.Near;
                            break;
                        case TextAlignment.TopRight:
                            stringFormat.Alignment = StringAlignment.Far;
                            stringFormat.LineAlignment = StringAlignment.Near;
                            break;
                        default:
                            stringFormat.Alignment = StringAlignment.Center;
                            stringFormat.LineAlignment = StringAlignment.Center;
                            break;
                    }

                    #endregion

                    #region Draw The Progress Bar With Caption

                    {//draw the bar on a bitmap
                        // The fill is drawn on an offscreen bitmap sized to the rect rounded to
                        // whole pixels, then scaled into rect on the export surface.
                        Bitmap oldbitmap=new Bitmap(Convert.ToInt32(rect.Width), Convert.ToInt32(rect.Height));
                        Graphics oldgraphics = Graphics.FromImage(oldbitmap);
                        try{
                            // With a zero width nothing is filled, and the bitmap is still drawn,
                            // fully transparent.
                            if (progressBarWidth > 0)
                            {
                                SizeF strSize = oldgraphics.MeasureString(b.Value.ToString(), dipb.Font);
                                startPos = new PointF((rect.Width - strSize.Width) / 2, (rect.Height -strSize.Height ) / 2);

                                // The filled part starts at the left edge and spans the full
                                // height.
                                using (SolidBrush _BarBrush = new SolidBrush(dipb.ProgressBarBackgroundColor))
                                    oldgraphics.FillRectangle(_BarBrush, new RectangleF(0, 0, progressBarWidth, rect.Height));
                             
                            }

                            oldgraphics.Flush();
                            gr.DrawImage(oldbitmap, new RectangleF(rect.X, rect.Y, rect.Width, rect.Height));
                        }finally {
                            // Both GDI+ objects are released even if drawing throws.
                            if(oldgraphics!=null)
                                oldgraphics.Dispose();
                            oldbitmap.Dispose();
                        }

                    }

                    string dataFormat;
                    decimal caption;

                    // Caption visibility comes from the control, while percent mode comes from the
                    // brick's copy.
                    if (dipb.ShowCaption)
                    {
                        dataFormat = "";
                        caption = 0;

                        // In percent mode the caption is the raw fraction, e.g. 0.5, not 50; a
                        // binding format string such as {0:P0} turns it into a percentage.
                        if (b.ShowPercent)
                            caption = dPercent;
                        else
                            caption = b.Value;

                        // Looks for an XRBinding on the Value property, matching the name
                        // case-insensitively, to borrow its FormatString for the caption.
                        var _lstBinding = from _DataBinding in dipb.DataBindings where string.Compare("value", _DataBinding.PropertyName, true) == 0 && _DataBinding is XRBinding select _DataBinding as XRBinding;

                        // With several matches the first one wins; with none, dataFormat stays
                        // empty.
                        if (_lstBinding.Count() > 0)
                            dataFormat = _lstBinding.First().FormatString;


                        // The caption is drawn over the whole rect, on top of the bar, in the
                        // control's ForeColor and Font. An empty format falls back to the
                        // decimal's own ToString; otherwise string.Format applies it, e.g. {0:N1}
                        // with 5 gives 5.0.
                        using (SolidBrush _CaptionBrush = new SolidBrush(dipb.ForeColor))
                            if (string.IsNullOrEmpty(dataFormat))
                                gr.DrawString(caption.ToString(), dipb.Font, _CaptionBrush, rect, stringFormat);
                            else
                                gr.DrawString(string.Format(dataFormat, caption), dipb.Font, _CaptionBrush, rect, stringFormat);
                    }
                    // Disposed here whether or not a caption was drawn.
                    stringFormat.Dispose();
                    #endregion
                }
            }

        }
    }
}
