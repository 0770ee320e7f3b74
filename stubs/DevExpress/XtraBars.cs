// Stand-in for DevExpress DevExpress.XtraBars (not served here): bars, items, links and menus shown as WinForms ToolStrips whose clicks raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Items join a manager's Items and are shown through links held in the link collections of
    /// bars, sub items and popup menus. Fill turns links into ToolStrip items, and each of those
    /// reruns UpdateToolItem whenever its bar item raises Changed and unhooks when it is disposed.
    /// A bar refills its strip whenever its links change, except while the manager is between
    /// BeginInit and EndInit or BeginUpdate and EndUpdate. BuildBars places each new strip in the
    /// BarDockControl of its side, or on the form when there is none. Drop-downs of sub items, list
    /// items and popups are emptied and refilled each time they open. Clicks on tool items,
    /// shortcut keys caught in the form's KeyDown and link PerformClick calls all go through
    /// BarItem.PerformClick, which raises ItemPress, runs the item's toggle, then raises ItemClick
    /// and the manager's ItemClick.
    /// </summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }

    /// <summary>A key combination of a bar item.</summary>
    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys pKey) { Key = pKey; }
        public Keys Key { get; set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public static readonly BarShortcut Empty = new BarShortcut();
        public override string ToString() { return IsExist ? new KeysConverter().ConvertToString(Key) : ""; }
    }

    /// <summary>Base of every item of a bar, menu or ribbon; shown through its links.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BarItem : Component
    {
        private string _Caption = "";
        private bool _Enabled = true;
        private BarItemVisibility _Visibility = BarItemVisibility.Always;
        private BarManager _Manager;
        internal readonly List<BarItemLink> _Links = new List<BarItemLink>();
        internal event EventHandler Changed;

        public BarItem() { }
        public string Caption { get { return _Caption; } set { _Caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return _Enabled; } set { _Enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return _Visibility; } set { _Visibility = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public Image Image { get { return Glyph; } set { Glyph = value; } }
        public Image LargeImage { get { return LargeGlyph; } set { LargeGlyph = value; } }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
        public int MergeOrder { get; set; }
        public int SmallWithTextWidth { get; set; }
        public int LargeWidth { get; set; }
        /// <summary>Which side of a bar the item's links go to.</summary>
        public BarItemLinkAlignment Alignment { get; set; }
        public string MenuCaption { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; internal set; }

        /// <summary>The manager that owns this item; setting it adds the item to its Items.</summary>
        public BarManager Manager
        {
            get { return _Manager; }
            set
            {
                if (_Manager == value) return;
                BarManager _Old = _Manager;
                _Manager = value;
                if (_Old != null) _Old.Items.Remove(this);
                if (value != null && !value.Items.Contains(this)) value.Items.Add(this);
            }
        }
        internal void SetManager(BarManager pManager) { _Manager = pManager; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemPress and ItemClick as a click on the item does.</summary>
        public virtual void PerformClick() { PerformClick(_Links.Count > 0 ? _Links[0] : null); }
        internal virtual void PerformClick(BarItemLink pLink)
        {
            if (!_Enabled) return;
            ItemClickEventArgs _Args = new ItemClickEventArgs(this, pLink);
            ItemPress?.Invoke(this, _Args);
            OnClick(pLink);
            ItemClick?.Invoke(this, _Args);
            _Manager?.RaiseItemClick(_Args);
        }
        protected virtual void OnClick(BarItemLink pLink) { }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void Refresh() { OnChanged(); }

        internal Image GetImage(bool pLarge)
        {
            Image _Img = pLarge ? (LargeGlyph ?? Glyph) : (Glyph ?? LargeGlyph);
            if (_Img != null) return _Img;
            object _Images = null;
            int _Index = pLarge && LargeImageIndex >= 0 ? LargeImageIndex : ImageIndex;
            if (Ribbon != null) _Images = pLarge && LargeImageIndex >= 0 ? Ribbon.LargeImages : Ribbon.Images;
            else if (_Manager != null) _Images = pLarge && LargeImageIndex >= 0 ? _Manager.LargeImages : _Manager.Images;
            return BarImages.Get(_Images, _Index);
        }

        /// <summary>Makes the ToolStrip item that shows this item in a menu or bar.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            ToolStripMenuItem _Tool = pInMenu ? new ToolStripMenuItem() : null;
            ToolStripItem _Item = _Tool ?? (ToolStripItem)new ToolStripButton();
            BindToolItem(_Item, pLink);
            _Item.Click += (s, e) => PerformClick(pLink);
            return _Item;
        }

        /// <summary>Makes the menu item (in a menu) or drop-down button (on a bar) of this item, whose drop-down BarImages.FillOnOpening makes anew.</summary>
        internal ToolStripDropDownItem CreateDropDownTool(BarItemLink pLink, bool pInMenu, Action pOpening, Action<ToolStripItemCollection> pFill)
        {
            ToolStripDropDownItem _Tool = pInMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            BindToolItem(_Tool, pLink);
            BarImages.FillOnOpening(_Tool, pOpening, pFill);
            return _Tool;
        }

        internal void BindToolItem(ToolStripItem pTool, BarItemLink pLink)
        {
            EventHandler _Update = (s, e) => UpdateToolItem(pTool, pLink);
            _Update(null, null);
            Changed += _Update;
            pTool.Disposed += (s, e) => Changed -= _Update;
        }

        internal virtual void UpdateToolItem(ToolStripItem pTool, BarItemLink pLink)
        {
            pTool.Text = pLink.Caption;
            pTool.Enabled = _Enabled;
            // Only Never hides a link here, so an OnlyInCustomizing item still shows at runtime;
            // DevExpress shows such an item only while the bars are being customized.
            pTool.Visible = pLink.Visible && _Visibility != BarItemVisibility.Never;
            pTool.Image = GetImage(false);
            pTool.ToolTipText = Hint ?? Description;
            if (pTool is ToolStripMenuItem _Menu && ItemShortcut != null && ItemShortcut.IsExist)
            {
                _Menu.ShortcutKeyDisplayString = ItemShortcut.ToString();
            }
        }
    }

    /// <summary>Runs the item whose ItemShortcut matches a key pressed in the form.</summary>
    internal static class BarShortcuts
    {
        /// <summary>Turns on the form's key preview and clicks the first enabled, visible item with the pressed shortcut.</summary>
        public static void Attach(Control pOwner, Func<bool> pActive, Func<IEnumerable<BarItem>> pItems, Func<BarItem, bool> pAllow = null)
        {
            Form _Form = pOwner as Form ?? pOwner.FindForm();
            if (_Form == null) return;
            _Form.KeyPreview = true;
            KeyEventHandler _Handler = (s, e) =>
            {
                if (e.Handled || pOwner.IsDisposed || !pActive()) return;
                foreach (BarItem _Item in pItems())
                {
                    if (_Item.ItemShortcut == null || _Item.ItemShortcut.Key != e.KeyData || !_Item.Enabled || _Item.Visibility == BarItemVisibility.Never) continue;
                    if (pAllow != null && !pAllow(_Item)) return;
                    _Item.PerformClick();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            };
            _Form.KeyDown += _Handler;
            pOwner.Disposed += (s, e) => _Form.KeyDown -= _Handler;
        }
    }

    /// <summary>Helpers of the ToolStrip views: images by index, emptying and refilling a drop-down.</summary>
    internal static class BarImages
    {
        /// <summary>Gives pTool a placeholder entry; each time it opens, runs pOpening, empties it, refills it through pFill and shows "(empty)" when nothing came.</summary>
        public static void FillOnOpening(ToolStripDropDownItem pTool, Action pOpening, Action<ToolStripItemCollection> pFill)
        {
            pTool.DropDownItems.Add(new ToolStripMenuItem("..."));
            pTool.DropDownOpening += (s, e) =>
            {
                pOpening?.Invoke();
                Clear(pTool.DropDownItems);
                pFill(pTool.DropDownItems);
                if (pTool.DropDownItems.Count == 0) pTool.DropDownItems.Add(new ToolStripMenuItem("(empty)") { Enabled = false });
            };
        }

        /// <summary>Disposes the ToolStrip items of a collection, which unhooks them from their bar items.</summary>
        public static void Clear(ToolStripItemCollection pItems)
        {
            ToolStripItem[] _Old = new ToolStripItem[pItems.Count];
            pItems.CopyTo(_Old, 0);
            pItems.Clear();
            foreach (ToolStripItem _Item in _Old) _Item.Dispose();
        }

        public static Image Get(object pImages, int pIndex)
        {
            if (pImages == null || pIndex < 0) return null;
            try
            {
                if (pImages is ImageList _List) return pIndex < _List.Images.Count ? _List.Images[pIndex] : null;
                object _Images = pImages.GetType().GetProperty("Images")?.GetValue(pImages, null);
                if (_Images is IList _Col) return pIndex < _Col.Count ? _Col[pIndex] as Image : null;
            }
            catch (Exception)
            {
            }
            return null;
        }
    }

    /// <summary>A place where an item shows: a menu, bar, page group or status bar.</summary>
    public class BarItemLink
    {
        private bool _BeginGroup;
        private bool _Visible = true;
        private string _Caption;

        protected internal BarItemLink(BarItem pItem, BarItemLinkCollection pOwner) { Item = pItem; Links = pOwner; }
        public BarItem Item { get; private set; }
        public BarItemLinkCollection Links { get; internal set; }
        /// <summary>The menu, sub item, bar or group that holds this link.</summary>
        public object LinkedObject { get { return Links?.Owner; } }
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>The link's own width (0: the item's).</summary>
        public int Width { get; set; }
        /// <summary>The link's own paint style (Standard: the item's).</summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool BeginGroup { get { return _BeginGroup; } set { _BeginGroup = value; Links?.OnChanged(); } }
        public bool Visible { get { return _Visible; } set { _Visible = value; Item.Refresh(); } }
        public string Caption { get { return string.IsNullOrEmpty(_Caption) ? Item.Caption : _Caption; } set { _Caption = value; Item.Refresh(); } }
        public bool Enabled { get { return Item.Enabled; } }
        public int ImageIndex { get { return Item.ImageIndex; } }
        /// <summary>Raises the item's click as this link would.</summary>
        public void PerformClick() { Item.PerformClick(this); }
    }

    /// <summary>The ordered links of a menu, bar, page group or status bar.</summary>
    public class BarItemLinkCollection : IEnumerable
    {
        internal readonly List<BarItemLink> _List = new List<BarItemLink>();
        internal event EventHandler Changed;

        public BarItemLinkCollection() { }
        public int Count { get { return _List.Count; } }
        public BarItemLink this[int pIndex] { get { return _List[pIndex]; } }
        public BarItemLink this[BarItem pItem] { get { return _List.Find(l => l.Item == pItem); } }
        public object Owner { get; internal set; }

        /// <summary>Adds a link to the item at the end.</summary>
        public BarItemLink Add(BarItem pItem) { return Insert(_List.Count, pItem); }
        public BarItemLink Add(BarItem pItem, bool pBeginGroup)
        {
            BarItemLink _Link = Add(pItem);
            _Link.BeginGroup = pBeginGroup;
            return _Link;
        }
        public BarItemLink Insert(int pIndex, BarItem pItem)
        {
            BarItemLink _Link = new BarItemLink(pItem, this);
            _List.Insert(Math.Max(0, Math.Min(pIndex, _List.Count)), _Link);
            pItem._Links.Add(_Link);
            OnChanged();
            return _Link;
        }
        public void Remove(BarItemLink pLink)
        {
            if (pLink == null || !_List.Remove(pLink)) return;
            pLink.Item._Links.Remove(pLink);
            OnChanged();
        }
        public void Remove(BarItem pItem) { Remove(this[pItem]); }
        public void Clear()
        {
            foreach (BarItemLink _Link in _List) _Link.Item._Links.Remove(_Link);
            _List.Clear();
            OnChanged();
        }
        public bool Contains(BarItemLink pLink) { return _List.Contains(pLink); }
        public IEnumerator GetEnumerator() { return _List.GetEnumerator(); }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Fills a ToolStrip item collection with the visible links, separators before groups.</summary>
        internal void Fill(ToolStripItemCollection pTarget, bool pInMenu, bool pKeepHidden = false)
        {
            foreach (BarItemLink _Link in _List)
            {
                if (!pKeepHidden && (_Link.Item.Visibility == BarItemVisibility.Never || !_Link.Visible)) continue;
                if (_Link.BeginGroup && pTarget.Count > 0 && !(pTarget[pTarget.Count - 1] is ToolStripSeparator) && !(pTarget[pTarget.Count - 1] is ToolStripLabel)) pTarget.Add(new ToolStripSeparator());
                ToolStripItem _Tool = _Link.Item.CreateToolStripItem(_Link, pInMenu);
                if ((_Link.Alignment == BarItemLinkAlignment.Default ? _Link.Item.Alignment : _Link.Alignment) == BarItemLinkAlignment.Right) _Tool.Alignment = ToolStripItemAlignment.Right;
                _Tool.Tag = _Link;
                BarItemLink _Current = _Link;
                _Tool.MouseUp += (s, e) =>
                {
                    DevExpress.XtraBars.Ribbon.RibbonControl _Ribbon = _Current.Item.Ribbon;
                    if (e.Button == MouseButtons.Right && _Ribbon != null && _Current.Item.AllowRightClickInMenu) (_Ribbon.MergeOwner ?? _Ribbon).ShowCustomization(_Current, Cursor.Position);
                };
                pTarget.Add(_Tool);
            }
        }
    }

    /// <summary>Design-time description of one link: an item and whether a group begins there.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem pItem) { Item = pItem; }
        public LinkPersistInfo(BarItem pItem, bool pBeginGroup) { Item = pItem; BeginGroup = pBeginGroup; }
        public LinkPersistInfo(BarLinkUserDefines pUserDefine, BarItem pItem, BarItemPaintStyle pPaintStyle) { UserDefine = pUserDefine; Item = pItem; PaintStyle = pPaintStyle; }
        /// <summary>A link with its own caption, group start, visibility, width and paint style (those named in pUserDefine count).</summary>
        public LinkPersistInfo(BarLinkUserDefines pUserDefine, BarItem pItem, string pCaption, bool pBeginGroup, bool pMostRecentlyUsed, bool pVisible, int pWidth, object pTag, BarItemPaintStyle pPaintStyle)
        {
            UserDefine = pUserDefine;
            Item = pItem;
            Caption = pCaption;
            BeginGroup = pBeginGroup;
            MostRecentlyUsed = pMostRecentlyUsed;
            Visible = pVisible;
            Width = pWidth;
            Tag = pTag;
            PaintStyle = pPaintStyle;
        }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string Caption { get; set; }
        public bool MostRecentlyUsed { get; set; } = true;
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }


    /// <summary>Adds the described links to a link collection.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _Target;
        internal LinksInfo(BarItemLinkCollection pTarget) { _Target = pTarget; }
        public new void AddRange(IEnumerable<LinkPersistInfo> pInfos)
        {
            foreach (LinkPersistInfo _Info in pInfos)
            {
                Add(_Info);
                if (_Info.Item == null) continue;
                BarItemLink _Link = _Target.Add(_Info.Item, _Info.BeginGroup);
                _Link.Visible = _Info.Visible;
                if (!string.IsNullOrEmpty(_Info.Caption)) _Link.Caption = _Info.Caption;
                if ((_Info.UserDefine & BarLinkUserDefines.Width) != 0) _Link.Width = _Info.Width;
                if ((_Info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) _Link.PaintStyle = _Info.PaintStyle;
            }
        }
    }

    /// <summary>The items of a manager.</summary>
    public class BarItems : List<BarItem>
    {
        private readonly BarManager _Owner;
        internal BarItems(BarManager pOwner) { _Owner = pOwner; }
        public new void Add(BarItem pItem)
        {
            if (pItem == null || Contains(pItem)) return;
            base.Add(pItem);
            pItem.SetManager(_Owner);
            if (_Owner.Ribbon != null) pItem.Ribbon = _Owner.Ribbon;
        }
        public new void AddRange(IEnumerable<BarItem> pItems)
        {
            foreach (BarItem _Item in pItems) Add(_Item);
        }
        public new bool Remove(BarItem pItem)
        {
            if (!base.Remove(pItem)) return false;
            foreach (BarItemLink _Link in pItem._Links.ToArray()) _Link.Links?.Remove(_Link);
            pItem.SetManager(null);
            return true;
        }
        public BarItem this[string pName] { get { return Find(i => i.Name == pName); } }
    }

    /// <summary>A clickable button item.</summary>
    public class BarButtonItem : BarItem
    {
        private bool _Down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager pManager, string pCaption) { Caption = pCaption; Manager = pManager; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public DevExpress.Utils.SuperToolTip DropDownSuperTip { get; set; }
        /// <summary>The popup shown under the item (a PopupMenu, ApplicationMenu, gallery drop-down or container).</summary>
        public PopupControl DropDownControl { get; set; }

        /// <summary>Whether a check-style button is pressed; changing it raises DownChanged.</summary>
        public bool Down
        {
            get { return _Down; }
            set
            {
                if (_Down == value) return;
                _Down = value;
                OnChanged();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, _Links.Count > 0 ? _Links[0] : null));
            }
        }
        public event ItemClickEventHandler DownChanged;

        protected override void OnClick(BarItemLink pLink)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                if (!_Down || AllowAllUp || GroupIndex == 0) Down = !_Down;
            }
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            // Only the DropDown style gets a drop-down here, so a CheckDropDown button becomes a
            // plain check button with no arrow; DevExpress gives it both a check state and a
            // drop-down.
            if (DropDownControl == null || ButtonStyle != BarButtonStyle.DropDown) return base.CreateToolStripItem(pLink, pInMenu);
            ToolStripDropDownItem _Tool = pInMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripSplitButton();
            BindToolItem(_Tool, pLink);
            PopupControl _Popup = DropDownControl;
            if (_Tool is ToolStripSplitButton _Split) _Split.ButtonClick += (s, e) => { if (ActAsDropDown) _Split.ShowDropDown(); else PerformClick(pLink); };
            else if (!ActAsDropDown) _Tool.Click += (s, e) => PerformClick(pLink);
            _Popup.AttachTo(_Tool);
            return _Tool;
        }

        internal override void UpdateToolItem(ToolStripItem pTool, BarItemLink pLink)
        {
            base.UpdateToolItem(pTool, pLink);
            if (pTool is ToolStripMenuItem _Menu) _Menu.Checked = _Down;
            else if (pTool is ToolStripButton _Button) _Button.Checked = _Down;
        }
    }

    /// <summary>A two-state item; a click toggles Checked and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _Checked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager pManager, bool pChecked) { Manager = pManager; _Checked = pChecked; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; } = true;
        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value) return;
                _Checked = value;
                // Checking an item of a group unchecks the manager's other items of that group.
                if (value && GroupIndex != 0 && Manager != null) Manager.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex).ToList().ForEach(i => i.Checked = false);
                OnChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, _Links.Count > 0 ? _Links[0] : null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(BarItemLink pLink)
        {
            if (!_Checked || AllowAllUp || GroupIndex == 0) Checked = !_Checked;
        }
        internal override void UpdateToolItem(ToolStripItem pTool, BarItemLink pLink)
        {
            base.UpdateToolItem(pTool, pLink);
            if (pTool is ToolStripMenuItem _Menu) _Menu.Checked = _Checked;
            else if (pTool is ToolStripButton _Button) _Button.Checked = _Checked;
        }
    }


    /// <summary>A text item (status text, caption); a click raises ItemClick.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        internal override ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            if (pInMenu) return base.CreateToolStripItem(pLink, true);
            ToolStripStatusLabel _Label = new ToolStripStatusLabel();
            BindToolItem(_Label, pLink);
            _Label.Click += (s, e) => PerformClick(pLink);
            return _Label;
        }
        internal override void UpdateToolItem(ToolStripItem pTool, BarItemLink pLink)
        {
            base.UpdateToolItem(pTool, pLink);
            if (pTool is ToolStripStatusLabel _Status) _Status.Spring = AutoSize == BarStaticItemSize.Spring;
        }
    }

    /// <summary>An item that holds links of other items (sub menu).</summary>
    public class BarLinkContainerItem : BarItem
    {
        private readonly BarItemLinkCollection _ItemLinks = new BarItemLinkCollection();
        private LinksInfo _LinksPersistInfo;
        public BarLinkContainerItem() { _ItemLinks.Owner = this; }
        public BarItemLinkCollection ItemLinks { get { return _ItemLinks; } }
        public LinksInfo LinksPersistInfo { get { return _LinksPersistInfo ?? (_LinksPersistInfo = new LinksInfo(_ItemLinks)); } }
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        public event EventHandler GetItemData;

        public BarItemLink AddItem(BarItem pItem) { return _ItemLinks.Add(pItem); }

        internal override ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            return CreateDropDownTool(pLink, pInMenu, () =>
            {
                GetItemData?.Invoke(this, EventArgs.Empty);
                Popup?.Invoke(this, EventArgs.Empty);
            }, pTarget => _ItemLinks.Fill(pTarget, true));
        }
    }

    /// <summary>A sub menu item.</summary>
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
    }

    /// <summary>A button with a large image and a caption beside or under it.</summary>
    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
        public Size MinSize { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
    }

    /// <summary>A sub menu of strings: GetItemData fires as it opens; a click sets ItemIndex and raises ListItemClick and ItemClick.</summary>
    public class BarListItem : BarItem
    {
        public BarListItem() { }
        public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event EventHandler GetItemData;
        public event ListItemClickEventHandler ListItemClick;

        internal override ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            return CreateDropDownTool(pLink, pInMenu, () => GetItemData?.Invoke(this, EventArgs.Empty), pTarget =>
            {
                for (int i = 0; i < Strings.Count; i++)
                {
                    int _Index = i;
                    ToolStripMenuItem _Entry = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    _Entry.Click += (s, e) =>
                    {
                        ItemIndex = _Index;
                        ListItemClick?.Invoke(this, new ListItemClickEventArgs(_Index));
                        PerformClick(pLink);
                    };
                    pTarget.Add(_Entry);
                }
            });
        }
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    /// <summary>Raised when a string of a list item is clicked.</summary>
    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int pIndex) { Index = pIndex; }
        public int Index { get; private set; }
    }

    /// <summary>An item hosting an in-place editor; EditValue is stored and changing it raises EditValueChanged.</summary>
    public class BarEditItem : BarItem
    {
        private object _EditValue;
        public BarEditItem() { }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public bool CausesValidation { get; set; }
        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                if (Equals(_EditValue, value)) return;
                _EditValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;

        /// <summary>Hosts the editor that Edit makes; its value and keys go back to this item and to Edit.</summary>
        internal override ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            DevExpress.XtraEditors.BaseEdit _Editor = Edit != null ? Edit.CreateEditor() : new DevExpress.XtraEditors.TextEdit();
            if (Edit is DevExpress.XtraEditors.Repository.RepositoryItemComboBox _Source && _Editor.Properties is DevExpress.XtraEditors.Repository.RepositoryItemComboBox _Target)
            {
                foreach (object _Value in _Source.Items) _Target.Items.Add(_Value);
            }
            _Editor.Width = pLink.Width > 0 ? pLink.Width : Width > 0 ? Width : 120;
            _Editor.EditValue = _EditValue;
            bool _Pushing = false;
            EventHandler _Update = (s, e) => { if (!_Pushing) { _Pushing = true; _Editor.EditValue = _EditValue; _Pushing = false; } };
            Changed += _Update;
            _Editor.EditValueChanged += (s, e) => { if (!_Pushing) { _Pushing = true; EditValue = _Editor.EditValue; _Pushing = false; } };
            _Editor.KeyDown += (s, e) => Edit?.RaiseKeyDown(_Editor, e);
            ToolStripControlHost _Host = new ToolStripControlHost(_Editor) { AutoSize = false, Size = new Size(_Editor.Width, 22), ToolTipText = Caption };
            _Host.Disposed += (s, e) => Changed -= _Update;
            return _Host;
        }
    }

    /// <summary>Base of what drops down under an item: shown as a ContextMenuStrip.</summary>
    [ToolboxItem(false)]
    public class PopupControl : Component, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public virtual bool Visible { get; protected set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Fills a drop down with this popup's content.</summary>
        internal virtual void FillDropDown(ToolStripItemCollection pTarget) { }

        protected bool RaiseBeforePopup()
        {
            CancelEventArgs _Args = new CancelEventArgs();
            BeforePopup?.Invoke(this, _Args);
            return !_Args.Cancel;
        }
        protected void RaisePopup() { Visible = true; }
        protected void RaiseCloseUp() { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); }

        internal void AttachTo(ToolStripDropDownItem pTool)
        {
            pTool.DropDownItems.Add(new ToolStripMenuItem("..."));
            pTool.DropDownOpening += (s, e) =>
            {
                BarImages.Clear(pTool.DropDownItems);
                _OpenTool = pTool;
                if (!RaiseBeforePopup()) return;
                FillDropDown(pTool.DropDownItems);
                if (pTool.DropDownItems.Count == 0) pTool.DropDownItems.Add(new ToolStripMenuItem("(empty)") { Enabled = false });
                RaisePopup();
            };
            pTool.DropDownClosed += (s, e) => RaiseCloseUp();
        }

        /// <summary>Shows the popup at a screen point.</summary>
        public virtual void ShowPopup(Point pScreenPoint)
        {
            if (!RaiseBeforePopup()) return;
            ContextMenuStrip _Menu = new ContextMenuStrip();
            FillDropDown(_Menu.Items);
            if (_Menu.Items.Count == 0)
            {
                _Menu.Dispose();
                return;
            }
            _Menu.Closed += (s, e) => { RaiseCloseUp(); _Menu.BeginInvoke(new MethodInvoker(_Menu.Dispose)); };
            _Current = _Menu;
            RaisePopup();
            _Menu.Show(pScreenPoint);
        }
        public void HidePopup()
        {
            if (_Current != null && !_Current.IsDisposed) _Current.Close();
            if (_OpenTool != null && !_OpenTool.IsDisposed) _OpenTool.HideDropDown();
        }
        private ContextMenuStrip _Current;
        private ToolStripDropDownItem _OpenTool;
    }

    /// <summary>A context menu of item links.</summary>
    public class PopupMenu : PopupControl
    {
        private readonly BarItemLinkCollection _ItemLinks = new BarItemLinkCollection();
        private LinksInfo _LinksPersistInfo;
        public PopupMenu() { _ItemLinks.Owner = this; }
        public PopupMenu(IContainer pContainer) : this() { pContainer?.Add(this); }
        public BarItemLinkCollection ItemLinks { get { return _ItemLinks; } }
        public LinksInfo LinksPersistInfo { get { return _LinksPersistInfo ?? (_LinksPersistInfo = new LinksInfo(_ItemLinks)); } }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public string Name { get; set; }
        public BarItemLink AddItem(BarItem pItem) { return _ItemLinks.Add(pItem); }
        public void ClearLinks() { _ItemLinks.Clear(); }
        internal override void FillDropDown(ToolStripItemCollection pTarget)
        {
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) pTarget.Add(new ToolStripLabel(MenuCaption) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
            _ItemLinks.Fill(pTarget, true);
        }
    }

    /// <summary>A panel shown as a drop-down (e.g. the right pane of the application menu); hidden where it is placed.</summary>
    [ToolboxItem(false)]
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer pContainer) : this() { pContainer?.Add(this); }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Adds this panel to a drop-down through a host that gives it back when the drop-down goes.</summary>
        internal void FillDropDown(ToolStripItemCollection pTarget)
        {
            Parent?.Controls.Remove(this);
            Panel _Wrap = new Panel { Size = Size };
            Dock = DockStyle.Fill;
            Visible = true;
            _Wrap.Controls.Add(this);
            pTarget.Add(new PopupHost(_Wrap, this) { AutoSize = false, Size = Size });
        }
    }

    /// <summary>Hosts a popup panel in a drop-down and takes it out again before the host is disposed.</summary>
    internal sealed class PopupHost : ToolStripControlHost
    {
        private readonly Control _Inner;
        public PopupHost(Control pWrap, Control pInner) : base(pWrap) { _Inner = pInner; }
        protected override void Dispose(bool disposing)
        {
            if (disposing && _Inner.Parent == Control)
            {
                Control.Controls.Remove(_Inner);
                _Inner.Visible = false;
            }
            base.Dispose(disposing);
        }
    }


    /// <summary>The place at a form's edge where bars dock: as high (or wide) as the visible bars placed in it.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
        public BarManager Manager { get; set; }
        public new bool CausesValidation { get; set; }

        private bool IsVertical { get { return Dock == DockStyle.Left || Dock == DockStyle.Right; } }

        /// <summary>The sum of the visible bars' heights (widths at the left and right).</summary>
        private int Extent()
        {
            int _Sum = 0;
            foreach (Control _Child in Controls)
            {
                if (_Child is ToolStrip _Strip && _Strip.Tag is Bar _Bar && _Bar.Visible) _Sum += IsVertical ? _Strip.PreferredSize.Width : _Strip.PreferredSize.Height;
            }
            return _Sum;
        }

        internal void UpdateExtent() { SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size); }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (IsVertical) width = Extent();
            else height = Extent();
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>The options of a bar (stored).</summary>
    public class BarOptions
    {
        /// <summary>
        /// None of these options change the strip here: a MultiLine or UseWholeRow bar, for
        /// example, lays out like any other, unlike DevExpress, which applies them to the bar.
        /// </summary>
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar, main menu or status bar of a manager: a ToolStrip, MenuStrip or StatusStrip at its dock side.</summary>
    public class Bar
    {
        private readonly BarItemLinkCollection _ItemLinks = new BarItemLinkCollection();
        private LinksInfo _LinksPersistInfo;
        private bool _Visible = true;
        private ToolStrip _Strip;

        public Bar() { _ItemLinks.Owner = this; _ItemLinks.Changed += (s, e) => Rebuild(); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get { return _ItemLinks; } }
        public LinksInfo LinksPersistInfo { get { return _LinksPersistInfo ?? (_LinksPersistInfo = new LinksInfo(_ItemLinks)); } }
        public BarManager Manager { get; internal set; }
        public BarItemLink AddItem(BarItem pItem) { return _ItemLinks.Add(pItem); }

        /// <summary>Whether the bar shows; the dock side resizes to match.</summary>
        public bool Visible
        {
            get { return _Visible; }
            set
            {
                _Visible = value;
                if (_Strip == null) return;
                _Strip.Visible = value;
                (_Strip.Parent as BarDockControl)?.UpdateExtent();
            }
        }

        internal ToolStrip Strip { get { return _Strip; } }

        /// <summary>Makes the strip of this bar (once) and fills it.</summary>
        internal ToolStrip CreateStrip()
        {
            if (_Strip != null) return _Strip;
            bool _Status = Manager != null && Manager.StatusBar == this;
            _Strip = Manager != null && Manager.MainMenu == this ? new MenuStrip() : _Status ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            _Strip.Tag = this;
            _Strip.Text = Text;
            _Strip.Visible = _Visible;
            switch (DockStyle)
            {
                case BarDockStyle.Bottom: _Strip.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                case BarDockStyle.Left: _Strip.Dock = System.Windows.Forms.DockStyle.Left; break;
                case BarDockStyle.Right: _Strip.Dock = System.Windows.Forms.DockStyle.Right; break;
                // A floating (None) or Standalone bar docks at the top here, unlike DevExpress,
                // which floats the first and places the second in a standalone dock control.
                default: _Strip.Dock = System.Windows.Forms.DockStyle.Top; break;
            }
            Rebuild();
            return _Strip;
        }

        /// <summary>Refills the strip from the links (all links: hidden ones stay as hidden tool items).</summary>
        internal void Rebuild()
        {
            if (_Strip == null || (Manager != null && Manager.IsUpdating)) return;
            _Strip.SuspendLayout();
            BarImages.Clear(_Strip.Items);
            _ItemLinks.Fill(_Strip.Items, _Strip is MenuStrip, true);
            _Strip.ResumeLayout();
            (_Strip.Parent as BarDockControl)?.UpdateExtent();
        }
    }

    /// <summary>The bars of a manager.</summary>
    public class BarCollection : System.Collections.ObjectModel.Collection<Bar>
    {
        private readonly BarManager _Owner;
        internal BarCollection(BarManager pOwner) { _Owner = pOwner; }
        public void AddRange(Bar[] pBars)
        {
            foreach (Bar _Bar in pBars) Add(_Bar);
        }
        public Bar this[string pName] { get { return this.FirstOrDefault(b => b.BarName == pName); } }
        protected override void InsertItem(int pIndex, Bar pBar)
        {
            base.InsertItem(pIndex, pBar);
            pBar.Manager = _Owner;
            _Owner.BuildBars();
        }
    }

    public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);
    /// <summary>Raised before an item runs from its shortcut; Cancel stops it.</summary>
    public class ShortcutItemClickEventArgs : CancelEventArgs
    {
        public ShortcutItemClickEventArgs(BarItem pItem, BarShortcut pShortcut) { Item = pItem; Shortcut = pShortcut; }
        public BarItem Item { get; private set; }
        public BarShortcut Shortcut { get; private set; }
    }

    public delegate void QueryShowPopupMenuEventHandler(object sender, QueryShowPopupMenuEventArgs e);
    /// <summary>Raised before a context menu set by SetPopupContextMenu shows; Cancel stops it.</summary>
    public class QueryShowPopupMenuEventArgs : CancelEventArgs
    {
        public QueryShowPopupMenuEventArgs(PopupMenu pMenu, Control pControl, Point pPosition) { Menu = pMenu; Control = pControl; Position = pPosition; }
        public PopupMenu Menu { get; private set; }
        /// <summary>The control that was right-clicked (it may be a child of the one the menu was set on).</summary>
        public Control Control { get; private set; }
        public Point Position { get; private set; }
    }

    /// <summary>Owns the items, bars and images of a form or control, and runs the items' shortcuts there.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly BarItems _Items;
        private readonly BarCollection _Bars;
        private readonly Dictionary<Control, PopupMenu> _ContextMenus = new Dictionary<Control, PopupMenu>();
        private readonly HashSet<Control> _Hooked = new HashSet<Control>();
        private Control _Form;
        private bool _ShortcutsAttached;
        private bool _Initializing;
        private int _UpdateCount;

        public BarManager() { _Items = new BarItems(this); _Bars = new BarCollection(this); }
        public BarManager(IContainer pContainer) : this() { pContainer?.Add(this); }
        public BarItems Items { get { return _Items; } }
        public BarCollection Bars { get { return _Bars; } }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; internal set; }
        public event ItemClickEventHandler ItemClick;
        public event ShortcutItemClickEventHandler ShortcutItemClick;
        public event QueryShowPopupMenuEventHandler QueryShowPopupMenu;
        internal void RaiseItemClick(ItemClickEventArgs pArgs) { ItemClick?.Invoke(this, pArgs); }
        internal bool IsUpdating { get { return _UpdateCount > 0 || _Initializing; } }

        /// <summary>The form or control whose edges hold the bars and whose key presses run the items' shortcuts.</summary>
        public Control Form
        {
            get { return _Form; }
            set
            {
                _Form = value;
                if (value == null) return;
                value.HandleCreated += (s, e) =>
                {
                    if (_ShortcutsAttached || value != _Form) return;
                    _ShortcutsAttached = true;
                    BarShortcuts.Attach(value, () => value.Visible, () => _Items.ToArray(), AllowShortcut);
                };
                BuildBars();
            }
        }

        /// <summary>Raises ShortcutItemClick; false when a handler cancelled.</summary>
        private bool AllowShortcut(BarItem pItem)
        {
            ShortcutItemClickEventArgs _Args = new ShortcutItemClickEventArgs(pItem, pItem.ItemShortcut);
            ShortcutItemClick?.Invoke(this, _Args);
            return !_Args.Cancel;
        }

        public void BeginInit() { _Initializing = true; }
        public void EndInit() { _Initializing = false; BuildBars(); }
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate()
        {
            if (_UpdateCount > 0) _UpdateCount--;
            if (_UpdateCount > 0) return;
            BuildBars();
            foreach (Bar _Bar in _Bars) _Bar.Rebuild();
        }

        /// <summary>Places the strip of every bar not yet shown in the dock control of its side (or the form), row 0 outermost.</summary>
        internal void BuildBars()
        {
            if (_Form == null || IsUpdating) return;
            foreach (Bar _Bar in _Bars.Where(b => b.Strip == null).OrderByDescending(b => b.DockRow).ThenByDescending(b => b.DockCol).ToList())
            {
                ToolStrip _Strip = _Bar.CreateStrip();
                BarDockControl _Dock = DockControls.FirstOrDefault(d => d.Dock == _Strip.Dock);
                if (_Dock != null)
                {
                    _Dock.Controls.Add(_Strip);
                    _Dock.UpdateExtent();
                }
                else
                {
                    _Form.Controls.Add(_Strip);
                }
            }
        }

        /// <summary>Shows pMenu when pControl (or a control inside it) is right-clicked, after QueryShowPopupMenu; null removes it.</summary>
        public void SetPopupContextMenu(Control pControl, PopupMenu pMenu)
        {
            if (pControl == null) return;
            if (pMenu == null)
            {
                _ContextMenus.Remove(pControl);
                return;
            }
            _ContextMenus[pControl] = pMenu;
            Hook(pControl);
        }

        private void Hook(Control pControl)
        {
            if (!_Hooked.Add(pControl)) return;
            pControl.MouseUp += OnContextMouseUp;
            pControl.ControlAdded += (s, e) => Hook(e.Control);
            pControl.Disposed += (s, e) => { _Hooked.Remove(pControl); _ContextMenus.Remove(pControl); };
            foreach (Control _Child in pControl.Controls) Hook(_Child);
        }

        private void OnContextMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            PopupMenu _Menu = null;
            for (Control _Control = (Control)sender; _Control != null && _Menu == null; _Control = _Control.Parent) _ContextMenus.TryGetValue(_Control, out _Menu);
            if (_Menu == null) return;
            QueryShowPopupMenuEventArgs _Args = new QueryShowPopupMenuEventArgs(_Menu, (Control)sender, Cursor.Position);
            QueryShowPopupMenu?.Invoke(this, _Args);
            if (!_Args.Cancel) _Menu.ShowPopup(_Args.Position);
        }
    }
}
