// Stand-in for DevExpress DevExpress.XtraEditors (not served here): labels, buttons, panels and split containers built on System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A text label (Label inside).</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _AutoSizeMode = LabelAutoSizeMode.Default;
        private int _FittedWidth;

        public LabelControl() { AutoSize = true; }

        /// <summary>
        /// Appearance is never read by this label, so its colours and font leave drawing unchanged,
        /// unlike DevExpress, where they restyle the control; LookAndFeel is likewise ignored, so
        /// no skin applies.
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public LineLocation LineLocation { get; set; }
        /// <summary>
        /// LineVisible is only stored here, so no line is drawn beside the text as it is in
        /// DevExpress.
        /// </summary>
        public bool LineVisible { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored, so tags in Text show as plain characters, whereas
        /// DevExpress renders them as formatting.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        private BorderStyles _BorderStyle;
        /// <summary>NoBorder or Default: none; the others: a single line.</summary>
        public new BorderStyles BorderStyle
        {
            get => _BorderStyle;
            set { _BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// ToolTip and SuperTip are only stored, so hovering shows no tooltip, unlike DevExpress.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        /// <summary>How the label sizes itself: Vertical and UseWidthAndHeight keep the width and fit the height to the text.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => _AutoSizeMode;
            set { _AutoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        /// <summary>Only a new width refits the height: a height that a layout gives the label stays.</summary>
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Width != _FittedWidth) FitHeight(); }

        private void FitHeight()
        {
            if ((_AutoSizeMode != LabelAutoSizeMode.Vertical && _AutoSizeMode != LabelAutoSizeMode.UseWidthAndHeight) || Width <= 0) return;
            _FittedWidth = Width;
            int height = TextRenderer.MeasureText(Text, Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (height != Height) Height = height;
        }
    }

    /// <summary>A push button (Button inside); ImageList may be an ImageCollection or an ImageList.</summary>
    public class SimpleButton : Button
    {
        private object _ImageList;
        private int _ImageIndex = -1;

        /// <summary>An ImageCollection or ImageList that ImageIndex points into.</summary>
        public new object ImageList { get => _ImageList; set { _ImageList = value; ShowListImage(); } }
        public new int ImageIndex { get => _ImageIndex; set { _ImageIndex = value; ShowListImage(); } }

        private void ShowListImage()
        {
            if (_ImageList != null && _ImageIndex >= 0) Image = DevExpress.Utils.ImageLists.Get(_ImageList, _ImageIndex);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowListImage(); }

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// AllowFocus is only stored, so setting it false does not keep the button from taking
        /// focus as it does in DevExpress.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
    }

    /// <summary>A button that stays down when clicked; Checked toggles and raises CheckedChanged.</summary>
    public class CheckButton : SimpleButton
    {
        private bool _Checked;

        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => _Checked;
            set
            {
                if (_Checked == value) return;
                _Checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex >= 0 && Parent != null)
                {
                    foreach (Control c in Parent.Controls) if (c != this && c is CheckButton other && other.GroupIndex == GroupIndex) other.Checked = false;
                }
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); }
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    /// <summary>A panel (Panel inside) whose BorderStyle takes the suite's border styles.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _BorderStyle;

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        public new BorderStyles BorderStyle
        {
            get => _BorderStyle;
            set { _BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption (GroupBox inside).</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private bool _ShowCaption = true;
        private string _Caption = "";

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.Locations CaptionLocation { get; set; }
        public Image CaptionImage { get; set; }
        public DevExpress.Utils.GroupElementLocation CaptionImageLocation { get; set; }
        public Padding CaptionImagePadding { get; set; }
        /// <summary>
        /// This BorderStyle is only stored and never changes the GroupBox frame, unlike DevExpress,
        /// where it changes the border drawn.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public bool ShowCaption { get => _ShowCaption; set { _ShowCaption = value; base.Text = value ? _Caption : ""; } }
        public override string Text { get => _Caption; set { _Caption = value ?? ""; base.Text = _ShowCaption ? _Caption : ""; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A scrolling panel.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    /// <summary>A splitter bar (Splitter inside).</summary>
    public class SplitterControl : Splitter
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public SplitGroupPanelCollapsedEventArgs(bool pCollapsed) { Collapsed = pCollapsed; }
        public bool Collapsed { get; }
    }
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);

    /// <summary>One of the two panels of a SplitContainerControl.</summary>
    public class SplitGroupPanel : PanelControl
    {
        private int _MinSize;
        private readonly SplitContainerControl _Owner;

        internal SplitGroupPanel(SplitContainerControl pOwner) { _Owner = pOwner; }
        public bool ShowCaption { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>The smallest size the splitter leaves to this panel.</summary>
        public int MinSize { get => _MinSize; set { _MinSize = Math.Max(0, value); _Owner.ApplyPosition(); } }
    }

    /// <summary>Two panels with a movable splitter (SplitContainer inside); Horizontal puts them side by side.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private bool _Horizontal = true;
        private int _SplitterPosition = 100;
        private SplitFixedPanel _FixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility _PanelVisibility;
        private bool _Collapsed;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            Panel1 = new SplitGroupPanel(this) { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel(this) { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            SplitterMoved += (s, e) =>
            {
                int total = Orientation == Orientation.Vertical ? Width : Height;
                _SplitterPosition = _FixedPanel == SplitFixedPanel.Panel2 ? total - SplitterDistance - SplitterWidth : SplitterDistance;
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
        /// <summary>True when one panel is hidden.</summary>
        public bool IsPanelCollapsed => Panel1Collapsed || Panel2Collapsed;
        public event EventHandler SplitterPositionChanged;

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowCaption { get; set; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        private BorderStyles _BorderStyle;
        /// <summary>NoBorder or Default: none; the others: a single line.</summary>
        public new BorderStyles BorderStyle
        {
            get => _BorderStyle;
            set { _BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;

        public bool Horizontal
        {
            get => _Horizontal;
            set { _Horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        /// <summary>Size of the fixed panel.</summary>
        public int SplitterPosition
        {
            get => _SplitterPosition;
            set { _SplitterPosition = value; ApplyPosition(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get => _FixedPanel;
            set { _FixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => _PanelVisibility;
            set
            {
                _PanelVisibility = value;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
            }
        }

        /// <summary>Hides the CollapsePanel; raises SplitGroupPanelCollapsed.</summary>
        public bool Collapsed
        {
            get => _Collapsed;
            set
            {
                if (_Collapsed == value) return;
                _Collapsed = value;
                Panel1Collapsed = value && CollapsePanel == SplitCollapsePanel.Panel1;
                Panel2Collapsed = value && CollapsePanel == SplitCollapsePanel.Panel2;
                SplitGroupPanelCollapsed?.Invoke(this, new SplitGroupPanelCollapsedEventArgs(value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        internal void ApplyPosition()
        {
            if (Panel1 == null || Panel2 == null) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int distance = _FixedPanel == SplitFixedPanel.Panel2 ? total - _SplitterPosition - SplitterWidth : _SplitterPosition;
            distance = Math.Max(Math.Max(Panel1MinSize, Panel1.MinSize), Math.Min(distance, total - Math.Max(Panel2MinSize, Panel2.MinSize) - SplitterWidth));
            if (distance > 0 && distance != SplitterDistance)
            {
                int keep = _SplitterPosition;
                try { SplitterDistance = distance; } catch (Exception) { }
                _SplitterPosition = keep;
            }
        }
    }
}
