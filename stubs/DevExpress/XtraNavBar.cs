// Stand-in for DevExpress DevExpress.XtraNavBar (not served here): a navigation bar drawn as group headers with link rows or hosted controls; clicks raise LinkClicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, SmallIconsList, LargeIconsList, ControlContainer }
    public enum NavBarImage { Default, Large, Small }
    [Flags]
    public enum NavBarDragDrop { None = 0, AllowDrag = 1, AllowDrop = 2, AllowOuterDrop = 4, Default = 8 }
    public enum NavBarHitTest { None, GroupTop, GroupTopButton, GroupCaption, GroupBottom, GroupBottomButton, GroupClient, Link, LinkImage, LinkCaption, UpButton, DownButton }
    public enum SkinExplorerBarViewScrollStyle { Default, ScrollBar, Buttons }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    /// <summary>Raised when a link is clicked or pressed.</summary>
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink pLink) { Link = pLink; }
        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    /// <summary>Names the group an event is about (e.g. the new active group).</summary>
    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup pGroup) { Group = pGroup; }
        public NavBarGroup Group { get; private set; }
    }

    /// <summary>What lies under a point of the nav bar.</summary>
    public class NavBarHitInfo
    {
        internal NavBarHitInfo(NavBarHitTest pHitTest, NavBarGroup pGroup, NavBarItemLink pLink) { HitTest = pHitTest; Group = pGroup; Link = pLink; }
        public NavBarHitTest HitTest { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public NavBarItemLink Link { get; private set; }
    }

    /// <summary>Base of groups and items: caption, hint and images.</summary>
    public class NavElement : Component
    {
        private string _Caption = "";
        private bool _Visible = true;
        internal event EventHandler Changed;
        public string Caption { get { return _Caption; } set { _Caption = value ?? ""; OnChanged(); } }
        public bool Visible { get { return _Visible; } set { _Visible = value; OnChanged(); } }
        public string Name { get; set; }
        /// <summary>
        /// Hint is only stored in this stub: no tooltip ever shows it, and ToolTipController is
        /// never read either, unlike DevExpress, which shows an element's hint when the mouse rests
        /// over it.
        /// </summary>
        public string Hint { get; set; }
        public object Tag { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A clickable entry; shown in groups through its links.</summary>
    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public NavBarItem(string pCaption) { Caption = pCaption; }
        public bool Enabled { get; set; } = true;
        internal NavBarControl NavBar { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink pLink) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(pLink)); }
    }

    /// <summary>The showing of an item in a group.</summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem pItem) { Item = pItem; }
        internal NavBarItemLink(NavBarItem pItem, NavBarGroup pGroup) { Item = pItem; Group = pGroup; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        internal NavBarControl NavBar { get { return Group?.NavBar; } }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
        public bool Enabled { get { return Item.Enabled; } }
        /// <summary>Clicks the link as the mouse does.</summary>
        internal void PerformClick() { NavBar?.ClickLink(this); }
    }

    /// <summary>The links of a group.</summary>
    public class NavLinkCollection : CollectionBase
    {
        private readonly NavBarGroup _Group;
        internal NavLinkCollection(NavBarGroup pGroup) { _Group = pGroup; }
        public NavBarItemLink this[int pIndex] { get { return (NavBarItemLink)List[pIndex]; } }
        public NavBarItemLink Add(NavBarItem pItem)
        {
            NavBarItemLink _Link = new NavBarItemLink(pItem, _Group);
            List.Add(_Link);
            if (_Group.NavBar != null && !_Group.NavBar.Items.Contains(pItem)) _Group.NavBar.Items.Add(pItem);
            return _Link;
        }
        public void AddRange(NavBarItemLink[] pLinks)
        {
            foreach (NavBarItemLink _Link in pLinks)
            {
                _Link.Group = _Group;
                List.Add(_Link);
                if (_Group.NavBar != null && !_Group.NavBar.Items.Contains(_Link.Item)) _Group.NavBar.Items.Add(_Link.Item);
            }
        }
        public NavBarItemLink Insert(int pIndex, NavBarItem pItem)
        {
            NavBarItemLink _Link = new NavBarItemLink(pItem, _Group);
            List.Insert(pIndex, _Link);
            return _Link;
        }
        public void Remove(NavBarItem pItem)
        {
            foreach (NavBarItemLink _Link in InnerList.Cast<NavBarItemLink>().Where(l => l.Item == pItem).ToList()) List.Remove(_Link);
        }
        protected override void OnInsertComplete(int pIndex, object pValue) { _Group.NavBar?.LayoutChanged(); }
        protected override void OnRemoveComplete(int pIndex, object pValue) { _Group.NavBar?.LayoutChanged(); }
        protected override void OnClearComplete() { _Group.NavBar?.LayoutChanged(); }
    }

    /// <summary>A captioned group of links, or of one hosted control container.</summary>
    public class NavBarGroup : NavElement
    {
        private bool _Expanded;
        private NavBarGroupControlContainer _ControlContainer;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); Changed += (s, e) => NavBar?.LayoutChanged(); }
        public NavBarGroup(string pCaption) : this() { Caption = pCaption; }
        public NavLinkCollection ItemLinks { get; private set; }
        internal NavBarControl NavBar { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; } = NavBarDragDrop.Default;
        public int GroupClientHeight { get; set; } = 150;

        /// <summary>The panel shown as the group's client when GroupStyle is ControlContainer.</summary>
        public NavBarGroupControlContainer ControlContainer
        {
            get { return _ControlContainer; }
            set { _ControlContainer = value; NavBar?.LayoutChanged(); }
        }

        /// <summary>Whether the group shows its client (explorer bar style).</summary>
        public bool Expanded
        {
            get { return _Expanded; }
            set
            {
                if (_Expanded == value) return;
                _Expanded = value;
                NavBar?.LayoutChanged();
            }
        }
        public NavBarItemLink AddItem()
        {
            NavBarItem _Item = new NavBarItem();
            NavBar?.Items.Add(_Item);
            return ItemLinks.Add(_Item);
        }
    }

    /// <summary>The panel that hosts the controls of a ControlContainer group.</summary>
    [ToolboxItem(false)]
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { Visible = false; }
    }

    /// <summary>The groups of a nav bar.</summary>
    public class NavGroupCollection : CollectionBase
    {
        private readonly NavBarControl _Owner;
        internal NavGroupCollection(NavBarControl pOwner) { _Owner = pOwner; }
        public NavBarGroup this[int pIndex] { get { return (NavBarGroup)List[pIndex]; } }
        public int Add(NavBarGroup pGroup) { return List.Add(pGroup); }
        public void AddRange(NavBarGroup[] pGroups)
        {
            foreach (NavBarGroup _Group in pGroups) List.Add(_Group);
        }
        protected override void OnInsertComplete(int pIndex, object pValue)
        {
            NavBarGroup _Group = (NavBarGroup)pValue;
            _Group.NavBar = _Owner;
            foreach (NavBarItemLink _Link in _Group.ItemLinks)
            {
                if (!_Owner.Items.Contains(_Link.Item)) _Owner.Items.Add(_Link.Item);
            }
            _Owner.LayoutChanged();
        }
        protected override void OnRemoveComplete(int pIndex, object pValue) { _Owner.OnGroupRemoved((NavBarGroup)pValue); }
        protected override void OnClearComplete() { _Owner.OnGroupRemoved(null); }
    }

    /// <summary>The items of a nav bar; removing one removes its links.</summary>
    public class NavItemCollection : CollectionBase
    {
        private readonly NavBarControl _Owner;
        internal NavItemCollection(NavBarControl pOwner) { _Owner = pOwner; }
        public NavBarItem this[int pIndex] { get { return (NavBarItem)List[pIndex]; } }
        public NavBarItem Add() { NavBarItem _Item = new NavBarItem(); List.Add(_Item); return _Item; }
        public int Add(NavBarItem pItem) { return List.Add(pItem); }
        public void AddRange(NavBarItem[] pItems)
        {
            foreach (NavBarItem _Item in pItems) List.Add(_Item);
        }
        public void Remove(NavBarItem pItem) { if (List.Contains(pItem)) List.Remove(pItem); }
        public bool Contains(NavBarItem pItem) { return List.Contains(pItem); }
        protected override void OnInsertComplete(int pIndex, object pValue)
        {
            NavBarItem _Item = (NavBarItem)pValue;
            _Item.NavBar = _Owner;
            _Item.Changed -= _Owner.OnItemChanged;
            _Item.Changed += _Owner.OnItemChanged;
        }
        protected override void OnRemoveComplete(int pIndex, object pValue)
        {
            foreach (NavBarGroup _Group in _Owner.Groups) _Group.ItemLinks.Remove((NavBarItem)pValue);
            ((NavBarItem)pValue).NavBar = null;
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    /// <summary>A navigation bar: group headers, the links of the shown groups as rows, ControlContainer groups host their panel.</summary>
    [ToolboxItem(false)]
    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private readonly List<KeyValuePair<Rectangle, NavBarHitInfo>> _Areas = new List<KeyValuePair<Rectangle, NavBarHitInfo>>();
        private NavBarGroup _ActiveGroup;
        private NavBarViewKind _PaintStyleKind;
        private int _UpdateCount;
        private NavBarItemLink _PressedLink;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            ResizeRedraw = true;
        }
        public NavGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// Like the group's DragDropFlags, this value is only stored: the stub has no dragging or
        /// dropping of links at all, unlike DevExpress, where these flags let links be moved
        /// between groups with the mouse.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; } = NavBarDragDrop.Default;
        /// <summary>
        /// The layout never reads this value: a ControlContainer group in pane style gets the
        /// larger of its GroupClientHeight and the space left below all headers, unlike DevExpress,
        /// where this property sets the client height of the navigation pane.
        /// </summary>
        public int NavigationPaneGroupClientHeight { get; set; }
        public bool NavigationPaneOverflowPanelUseSmallImages { get; set; } = true;
        /// <summary>
        /// These options are only stored: this stub draws no expand button, overflow button,
        /// splitter or overflow panel, which DevExpress's navigation pane shows while they are on.
        /// </summary>
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public bool StoreDefaultPaintStyleName { get; set; }
        /// <summary>
        /// The explorer bar settings from here on are only stored: headers are stacked with no
        /// interval, indent or group buttons, and scrolling always uses the panel's own scroll bar
        /// whatever scroll style is set, unlike DevExpress.
        /// </summary>
        public int ExplorerBarGroupInterval { get; set; }
        public int ExplorerBarGroupOuterIndent { get; set; }
        public bool ExplorerBarShowGroupButtons { get; set; } = true;
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public string ContentButtonHint { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarGroupEventHandler ActiveGroupChanged;

        /// <summary>How groups show: NavigationPane shows only the active group's client, ExplorerBar every expanded group.</summary>
        public NavBarViewKind PaintStyleKind
        {
            get { return _PaintStyleKind; }
            // Beyond choosing between showing only the active group (pane or side bar) and showing
            // every expanded group (default or explorer bar), the kind changes nothing here: every
            // view is drawn as the same plain headers and rows, unlike DevExpress, where each view
            // has its own look.
            set { _PaintStyleKind = value; LayoutChanged(); }
        }

        /// <summary>The group whose client is shown in navigation pane style; changing it raises ActiveGroupChanged.</summary>
        public NavBarGroup ActiveGroup
        {
            get { return _ActiveGroup; }
            set
            {
                if (_ActiveGroup == value) return;
                _ActiveGroup = value;
                LayoutChanged();
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        public void BeginInit() { _UpdateCount++; }
        public void EndInit() { EndUpdate(); }
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; LayoutChanged(); }

        /// <summary>Finds the group header or link under a client point.</summary>
        public NavBarHitInfo CalcHitInfo(Point pPoint)
        {
            foreach (KeyValuePair<Rectangle, NavBarHitInfo> _Area in _Areas)
            {
                if (_Area.Key.Contains(pPoint)) return _Area.Value;
            }
            return new NavBarHitInfo(NavBarHitTest.None, null, null);
        }

        /// <summary>True in the styles that show only the active group's client (navigation pane, side bar).</summary>
        private bool IsPane { get { return _PaintStyleKind == NavBarViewKind.NavigationPane || _PaintStyleKind == NavBarViewKind.SideBar; } }

        private bool IsShown(NavBarGroup pGroup)
        {
            return IsPane ? pGroup == (_ActiveGroup ?? Groups.Cast<NavBarGroup>().FirstOrDefault(g => g.Visible)) : pGroup.Expanded;
        }

        internal void OnItemChanged(object sender, EventArgs e) { LayoutChanged(); }

        internal void OnGroupRemoved(NavBarGroup pGroup)
        {
            if (pGroup == null || pGroup == _ActiveGroup) _ActiveGroup = null;
            if (pGroup?.ControlContainer != null) pGroup.ControlContainer.Visible = false;
            LayoutChanged();
        }

        /// <summary>Places the group headers, link rows and hosted containers.</summary>
        internal void LayoutChanged()
        {
            if (_UpdateCount > 0) return;
            _Areas.Clear();
            Point _Scroll = AutoScrollPosition;
            int _Y = _Scroll.Y;
            int _Width = ClientSize.Width;
            List<NavBarGroup> _Visible = Groups.Cast<NavBarGroup>().Where(g => g.Visible).ToList();
            bool _Pane = IsPane;
            foreach (NavBarGroup _Group in Groups)
            {
                if (_Group.ControlContainer != null && (!_Group.Visible || !IsShown(_Group))) _Group.ControlContainer.Visible = false;
            }
            foreach (NavBarGroup _Group in _Visible)
            {
                _Areas.Add(new KeyValuePair<Rectangle, NavBarHitInfo>(new Rectangle(0, _Y, _Width, HeaderHeight), new NavBarHitInfo(NavBarHitTest.GroupCaption, _Group, null)));
                _Y += HeaderHeight;
                if (!IsShown(_Group)) continue;
                if (_Group.GroupStyle == NavBarGroupStyle.ControlContainer && _Group.ControlContainer != null)
                {
                    int _Height = _Pane ? Math.Max(_Group.GroupClientHeight, ClientSize.Height - HeaderHeight * _Visible.Count) : _Group.GroupClientHeight;
                    NavBarGroupControlContainer _Container = _Group.ControlContainer;
                    if (_Container.Parent != this) Controls.Add(_Container);
                    _Container.Bounds = new Rectangle(0, _Y, _Width, _Height);
                    _Container.Visible = true;
                    _Areas.Add(new KeyValuePair<Rectangle, NavBarHitInfo>(_Container.Bounds, new NavBarHitInfo(NavBarHitTest.GroupClient, _Group, null)));
                    _Y += _Height;
                    continue;
                }
                int _Row = _Group.GroupStyle == NavBarGroupStyle.LargeIconsText || _Group.GroupStyle == NavBarGroupStyle.LargeIconsList ? 40 : 22;
                int _Start = _Y;
                foreach (NavBarItemLink _Link in _Group.ItemLinks)
                {
                    if (!_Link.Visible) continue;
                    _Areas.Add(new KeyValuePair<Rectangle, NavBarHitInfo>(new Rectangle(0, _Y, _Width, _Row), new NavBarHitInfo(NavBarHitTest.LinkCaption, _Group, _Link)));
                    _Y += _Row;
                }
                if (_Pane && _Group == _ActiveGroup) _Y = Math.Max(_Y, _Start + ClientSize.Height - HeaderHeight * _Visible.Count);
            }
            AutoScrollMinSize = new Size(0, _Y - _Scroll.Y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChanged();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            LayoutChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<Rectangle, NavBarHitInfo> _Area in _Areas)
            {
                Rectangle _Rect = _Area.Key;
                NavBarHitInfo _Info = _Area.Value;
                if (_Info.HitTest == NavBarHitTest.GroupCaption)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Control, _Rect);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, _Rect.X, _Rect.Y, _Rect.Width - 1, _Rect.Height - 1);
                    DrawEntry(e.Graphics, _Rect, GetImage(_Info.Group, false), _Info.Group.Caption, new Font(Font, FontStyle.Bold), SystemColors.ControlText, TextFormatFlags.EndEllipsis);
                }
                else if (_Info.Link != null)
                {
                    bool _Large = _Rect.Height > 30;
                    TextFormatFlags _Trim = _Info.Link.Item.Appearance.TextOptions.Trimming == DevExpress.Utils.Trimming.EllipsisPath ? TextFormatFlags.PathEllipsis : TextFormatFlags.EndEllipsis;
                    DrawEntry(e.Graphics, new Rectangle(_Rect.X + 8, _Rect.Y, _Rect.Width - 8, _Rect.Height), GetImage(_Info.Link.Item, _Large), _Info.Link.Caption, Font, _Info.Link.Enabled ? SystemColors.HotTrack : SystemColors.GrayText, _Trim);
                }
            }
        }

        private static void DrawEntry(Graphics pGraphics, Rectangle pRect, Image pImage, string pText, Font pFont, Color pColor, TextFormatFlags pTrim)
        {
            int _X = pRect.X + 4;
            if (pImage != null)
            {
                int _Size = Math.Min(pRect.Height - 4, pImage.Height);
                pGraphics.DrawImage(pImage, _X, pRect.Y + (pRect.Height - _Size) / 2, _Size, _Size);
                _X += _Size + 4;
            }
            TextRenderer.DrawText(pGraphics, pText, pFont, new Rectangle(_X, pRect.Y, pRect.Right - _X, pRect.Height), pColor, TextFormatFlags.VerticalCenter | pTrim);
        }

        private Image GetImage(NavElement pElement, bool pLarge)
        {
            if (pLarge && pElement.LargeImage != null) return pElement.LargeImage;
            if (!pLarge && pElement.SmallImage != null) return pElement.SmallImage;
            return DevExpress.XtraBars.BarImages.Get(pLarge ? LargeImages : SmallImages, pLarge ? pElement.LargeImageIndex : pElement.SmallImageIndex);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            NavBarHitInfo _Info = CalcHitInfo(e.Location);
            _PressedLink = e.Button == MouseButtons.Left ? _Info.Link : null;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            NavBarHitInfo _Info = CalcHitInfo(e.Location);
            if (_Info.HitTest == NavBarHitTest.GroupCaption)
            {
                if (IsPane) ActiveGroup = _Info.Group;
                else _Info.Group.Expanded = !_Info.Group.Expanded;
            }
            else if (_Info.Link != null && _Info.Link == _PressedLink) ClickLink(_Info.Link);
            _PressedLink = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavBarHitInfo _Info = CalcHitInfo(e.Location);
            Cursor = _Info.Link != null ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>Raises the item's and the bar's LinkClicked.</summary>
        internal void ClickLink(NavBarItemLink pLink)
        {
            if (!pLink.Enabled) return;
            pLink.Item.RaiseLinkClicked(pLink);
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(pLink));
        }
    }
}
