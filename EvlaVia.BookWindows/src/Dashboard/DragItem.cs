using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using static EvlaVia.BookWindows.Book.BookPanel;

namespace EvlaVia.BookWindows.Dashboard
{
    /// <summary>
    /// A tile of a shortcut panel: it shows a shortcut item's image and caption, drags the item away
    /// and takes the drops of other items, and hands its mouse actions on to its panel.
    /// </summary>
    public class DragItem : UserControl
    {
        private string _Caption = "";
        private Image _Image = null;
        private bool _MouseOver = false;
        private bool _MouseDown = false;
        private Point _DownPoint = Point.Empty;

        /// <summary>
        /// Raised when the mouse enters the tile.
        /// </summary>
        public event EventHandler ItemMouseEnter = delegate { };

        /// <summary>
        /// Raised when the mouse leaves the tile.
        /// </summary>
        public event EventHandler ItemMouseLeave = delegate { };

        /// <summary>
        /// Raised when a mouse button goes down on the tile.
        /// </summary>
        public event EventHandler<DragItemMouseDownArgs> ItemMouseDown = delegate { };

        /// <summary>
        /// Raised when a mouse button is pressed and released on the tile.
        /// </summary>
        public event EventHandler<DragItemMouseDownArgs> ItemMouseClick = delegate { };

        /// <summary>
        /// Raised when an item is dropped on the tile.
        /// </summary>
        public event EventHandler<DragItemDropArgs> ItemDrop = delegate { };

        /// <summary>
        /// Raised while an item is dragged over the tile; handlers may change the drag effect.
        /// </summary>
        public event EventHandler<DragItemDragOverArgs> ItemDragOver = delegate { };

        /// <summary>
        /// A tile of 80 x 80 that takes drops.
        /// </summary>
        public DragItem()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(80, 80);
            AllowDrop = true;
        }

        /// <summary>
        /// The shortcut the tile stands for.
        /// </summary>
        public PanelShortcutItem ShortcutItem { get; set; }

        /// <summary>
        /// The text shown under the image.
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            set
            {
                _Caption = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// The longer text shown in the tooltip.
        /// </summary>
        public string Description { get; set; } = "";

        /// <summary>
        /// The image shown on the tile.
        /// </summary>
        public Image Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The controller that shows the tile's tooltip.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }

        /// <summary>
        /// The tile's shortcut item can be dragged away.
        /// </summary>
        public bool AllowItemDrag { get; set; } = true;

        /// <summary>
        /// Items can be dropped on the tile.
        /// </summary>
        public bool AllowItemDrop
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        /// <summary>
        /// Builds the tooltip: the caption as title, then the description when there is one.
        /// </summary>
        public SuperToolTip GetSuperToolTip()
        {
            SuperToolTip vTip = new SuperToolTip();
            vTip.Items.AddTitle(Caption);
            if (!string.IsNullOrEmpty(Description)) vTip.Items.Add(Description);
            return vTip;
        }

        /// <summary>
        /// Hands the current caption and description to the tooltip controller.
        /// </summary>
        public void RefreshTooltip()
        {
            if (ToolTipController != null) ToolTipController.SetSuperTip(this, GetSuperToolTip());
        }

        /// <summary>
        /// Sets the hover and pressed look of the tile and repaints it.
        /// </summary>
        public void ResetMouseDrawing(bool pMouseOver, bool pMouseDown)
        {
            _MouseOver = pMouseOver;
            _MouseDown = pMouseDown;
            Invalidate();
        }

        /// <summary>
        /// Paints the hover or pressed background, the image and the caption.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_MouseOver || _MouseDown)
            {
                using (Brush vBrush = new SolidBrush(_MouseDown ? SystemColors.ControlDark : SystemColors.ControlLight))
                {
                    e.Graphics.FillRectangle(vBrush, ClientRectangle);
                }
            }
            int vTextHeight = Font.Height + 4;
            if (_Image != null)
            {
                Rectangle vArea = new Rectangle(2, 2, Width - 4, Math.Max(1, Height - vTextHeight - 4));
                float vScale = Math.Min(1f, Math.Min((float)vArea.Width / _Image.Width, (float)vArea.Height / _Image.Height));
                Size vSize = new Size((int)(_Image.Width * vScale), (int)(_Image.Height * vScale));
                e.Graphics.DrawImage(_Image, new Rectangle(vArea.X + (vArea.Width - vSize.Width) / 2, vArea.Y + (vArea.Height - vSize.Height) / 2, vSize.Width, vSize.Height));
            }
            TextRenderer.DrawText(e.Graphics, _Caption, Font, new Rectangle(0, Height - vTextHeight, Width, vTextHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Shows the hover look and raises ItemMouseEnter.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            ResetMouseDrawing(true, false);
            ItemMouseEnter(this, e);
        }

        /// <summary>
        /// Clears the hover look and raises ItemMouseLeave.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ResetMouseDrawing(false, false);
            ItemMouseLeave(this, e);
        }

        /// <summary>
        /// Shows the pressed look and raises ItemMouseDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _DownPoint = e.Location;
            ResetMouseDrawing(true, true);
            ItemMouseDown(this, new DragItemMouseDownArgs(this, e, PointToScreen(e.Location)));
        }

        /// <summary>
        /// Starts dragging the shortcut item once the pressed left button has moved far enough.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_MouseDown || e.Button != MouseButtons.Left || ShortcutItem == null || !AllowItemDrag) return;
            Size vDragSize = SystemInformation.DragSize;
            if (Math.Abs(e.X - _DownPoint.X) <= vDragSize.Width / 2 && Math.Abs(e.Y - _DownPoint.Y) <= vDragSize.Height / 2) return;
            ResetMouseDrawing(false, false);
            DoDragDrop(ShortcutItem, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Raises ItemMouseClick when the button is released on the tile it went down on.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            bool vClick = _MouseDown && ClientRectangle.Contains(e.Location);
            ResetMouseDrawing(ClientRectangle.Contains(e.Location), false);
            if (vClick) ItemMouseClick(this, new DragItemMouseDownArgs(this, e, PointToScreen(e.Location)));
        }

        /// <summary>
        /// Lets a dragged panel item or shortcut item move here, and raises ItemDragOver.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            object vItem = e.Data.GetData(typeof(PanelShortcutItem)) ?? e.Data.GetData(typeof(PanelItem));
            e.Effect = vItem == null ? DragDropEffects.None : DragDropEffects.Move;
            if (vItem != null) ItemDragOver(this, new DragItemDragOverArgs(vItem, this, e));
        }

        /// <summary>
        /// Raises ItemDrop with the dropped shortcut item (a panel item is wrapped in a new one).
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            PanelShortcutItem vItem = e.Data.GetData(typeof(PanelShortcutItem)) as PanelShortcutItem;
            PanelItem vPanelItem = e.Data.GetData(typeof(PanelItem)) as PanelItem;
            if (vItem == null && vPanelItem != null) vItem = new PanelShortcutItem { ActualItem = vPanelItem.ActualItem };
            if (vItem != null) ItemDrop(this, new DragItemDropArgs(Control.ModifierKeys, vItem));
        }

        /// <summary>
        /// A mouse action on a tile.
        /// </summary>
        public class DragItemMouseDownArgs : EventArgs
        {
            /// <summary>The tile.</summary>
            public DragItem Item = null;
            /// <summary>The mouse action.</summary>
            public MouseEventArgs Args = null;
            /// <summary>Where the mouse was, in screen coordinates.</summary>
            public Point ScreenPosition = Point.Empty;

            /// <summary>
            /// Keeps the tile, the mouse action and the screen position.
            /// </summary>
            public DragItemMouseDownArgs(DragItem pItem, MouseEventArgs pArgs, Point pScreenPosition)
            {
                Item = pItem;
                Args = pArgs;
                ScreenPosition = pScreenPosition;
            }
        }

        /// <summary>
        /// An item dragged over a tile.
        /// </summary>
        public class DragItemDragOverArgs : EventArgs
        {
            /// <summary>The dragged item: a PanelShortcutItem or a PanelItem.</summary>
            public object Item = null;
            /// <summary>The tile under the mouse.</summary>
            public DragItem TargetDragItem = null;
            /// <summary>The drag event, whose Effect a handler may change.</summary>
            public DragEventArgs Args = null;

            /// <summary>
            /// Keeps the dragged item, the tile and the drag event.
            /// </summary>
            public DragItemDragOverArgs(object pItem, DragItem pTargetDragItem, DragEventArgs pArgs)
            {
                Item = pItem;
                TargetDragItem = pTargetDragItem;
                Args = pArgs;
            }
        }

        /// <summary>
        /// An item dropped on a tile.
        /// </summary>
        public class DragItemDropArgs : EventArgs
        {
            /// <summary>The modifier keys held at the drop.</summary>
            public Keys Key = Keys.None;
            /// <summary>The dropped shortcut item.</summary>
            public PanelShortcutItem Item = null;

            /// <summary>
            /// Keeps the modifier keys and the dropped item.
            /// </summary>
            public DragItemDropArgs(Keys pKey, PanelShortcutItem pItem)
            {
                Key = pKey;
                Item = pItem;
            }
        }

        /// <summary>
        /// The mouse entered a tile.
        /// </summary>
        public class DragItemEnterArgs : EventArgs
        {
            /// <summary>The tile.</summary>
            public DragItem Item = null;

            /// <summary>
            /// Keeps the tile.
            /// </summary>
            public DragItemEnterArgs(DragItem pItem)
            {
                Item = pItem;
            }
        }

        /// <summary>
        /// The mouse left a tile.
        /// </summary>
        public class DragItemLeaveArgs : EventArgs
        {
            /// <summary>The tile.</summary>
            public DragItem Item = null;

            /// <summary>
            /// Keeps the tile.
            /// </summary>
            public DragItemLeaveArgs(DragItem pItem)
            {
                Item = pItem;
            }
        }
    }
}
