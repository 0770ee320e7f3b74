// Stand-in for DevExpress XtraLayout (not served here): a layout control that places its items' controls and paints their captions, groups and tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum InsertType { Left, Right, Top, Bottom }

    /// <summary>Inner spacing of a layout item (left, right, top, bottom).</summary>
    public struct Padding
    {
        public Padding(int pAll) : this(pAll, pAll, pAll, pAll) { }
        public Padding(int pLeft, int pRight, int pTop, int pBottom) { Left = pLeft; Right = pRight; Top = pTop; Bottom = pBottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public static Padding Empty { get { return new Padding(0); } }
    }

    /// <summary>Items of a group, tab pages of a tabbed group, or hidden items.</summary>
    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        internal Action<BaseLayoutItem> _Added;
        internal Action<BaseLayoutItem> _Removed;
        public int ItemCount { get { return Count; } }
        public void AddRange(BaseLayoutItem[] pItems) { foreach (BaseLayoutItem aItem in pItems) Add(aItem); }
        public List<BaseLayoutItem> ConvertToTypedList() { return this.ToList(); }
        protected override void InsertItem(int pIndex, BaseLayoutItem pItem)
        {
            base.InsertItem(pIndex, pItem);
            _Added?.Invoke(pItem);
        }
        protected override void RemoveItem(int pIndex)
        {
            BaseLayoutItem aItem = this[pIndex];
            base.RemoveItem(pIndex);
            _Removed?.Invoke(aItem);
        }
        protected override void ClearItems()
        {
            List<BaseLayoutItem> aItems = this.ToList();
            base.ClearItems();
            foreach (BaseLayoutItem aItem in aItems) _Removed?.Invoke(aItem);
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignMode { UseParentOptions, AlignInLayoutControl, AlignInGroups, AutoSize, CustomSize, AlignInControl, AlignToControl }
    public enum SplitterItemResizeMode { AllControls, OnlyAdjacentControls }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize }
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void LayoutMenuEventHandler(object sender, LayoutMenuEventArgs e);

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup pPrevPage, LayoutGroup pPage, int pIndex) { PrevPage = pPrevPage; Page = pPage; Index = pIndex; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
        public int Index { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.Utils.Menu.DXPopupMenu pMenu, DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo pHitInfo, Point pPoint) { Menu = pMenu; HitInfo = pHitInfo; Point = pPoint; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public class LayoutMenuEventArgs : PopupMenuShowingEventArgs
    {
        public LayoutMenuEventArgs(DevExpress.Utils.Menu.DXPopupMenu pMenu, DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo pHitInfo, Point pPoint) : base(pMenu, pHitInfo, pPoint) { }
    }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class OptionsItemText
    {
        internal Action _Changed;
        private TextAlignMode _TextAlignMode = TextAlignMode.AlignInLayoutControl;
        public TextAlignMode TextAlignMode { get { return _TextAlignMode; } set { _TextAlignMode = value; _Changed?.Invoke(); } }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsItemTextGroup
    {
        internal Action _Changed;
        private TextAlignModeGroup _TextAlignMode;
        public TextAlignModeGroup TextAlignMode { get { return _TextAlignMode; } set { _TextAlignMode = value; _Changed?.Invoke(); } }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsFocus
    {
        public bool AllowFocusGroups { get; set; } = true;
        public bool AllowFocusTabbedGroups { get; set; } = true;
        /// <summary>
        /// Stored only: this stub sets no tab order, while DevExpress orders the controls' tab
        /// stops by their place in the layout.
        /// </summary>
        public bool EnableAutoTabOrder { get; set; } = true;
        public bool AllowFocusControlOnLabelClick { get; set; }
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; } = true;
    }

    public class OptionsSerialization
    {
        /// <summary>
        /// Stored only: the streams written by SaveLayoutToStream carry no appearance, so caption
        /// appearance is never restored. DevExpress restores it when this is set.
        /// </summary>
        public bool RestoreAppearanceItemCaption { get; set; }
        public bool RestoreLayoutItemText { get; set; } = true;
    }

    public class OptionsView
    {
        /// <summary>
        /// Stored only: nothing is highlighted under the pointer here, unlike DevExpress with hot
        /// tracking on.
        /// </summary>
        public bool AllowHotTrack { get; set; }
    }

    /// <summary>Base of every layout item: a rectangle in its group with a caption.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _Text = "";
        private string _CustomizationFormText;
        private Point _Location;
        private Size _Size;
        private LayoutVisibility _Visibility;
        private DevExpress.Utils.Locations _TextLocation;
        private bool _TextVisible = true;
        private Utils.Padding _Padding = new Utils.Padding(2);

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return _Text; } set { _Text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get { return _CustomizationFormText ?? _Text; } set { _CustomizationFormText = value; } }
        public Point Location { get { return _Location; } set { _Location = value; Changed(); } }
        public Size Size { get { return _Size; } set { _Size = value; Changed(); } }
        public int X { get { return _Location.X; } set { Location = new Point(value, _Location.Y); } }
        public int Y { get { return _Location.Y; } set { Location = new Point(_Location.X, value); } }
        public int Width { get { return _Size.Width; } set { Size = new Size(value, _Size.Height); } }
        public int Height { get { return _Size.Height; } set { Size = new Size(_Size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(_Location, _Size); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public LayoutVisibility Visibility { get { return _Visibility; } set { _Visibility = value; Changed(); } }
        public bool Visible { get { return _Visibility != LayoutVisibility.Never && !IsHidden; } }
        public DevExpress.Utils.Locations TextLocation { get { return _TextLocation; } set { _TextLocation = value; Changed(); } }
        public bool TextVisible { get { return _TextVisible; } set { _TextVisible = value; Changed(); } }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Utils.Padding Padding { get { return _Padding; } set { _Padding = value; Changed(); } }
        /// <summary>
        /// Stored only: arranging uses Padding alone, while DevExpress adds Spacing as room outside
        /// the item's border.
        /// </summary>
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// The tooltip text is stored only and never shown. DevExpress shows it when the pointer
        /// rests on the item.
        /// </summary>
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        /// <summary>
        /// Image, ImageIndex and ImageAlignment are stored only and never painted. DevExpress draws
        /// the image beside the item's caption.
        /// </summary>
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }
        public bool IsHidden { get { return Owner != null && Owner.HiddenItems.Contains(this); } }
        public bool IsGroup { get { return this is LayoutGroup; } }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Asks the owner to place its items again.</summary>
        internal void Changed() { Owner?.RequestLayout(); }

        /// <summary>Moves the item out of the layout into the hidden items.</summary>
        public void HideToCustomization()
        {
            Detach();
            if (Owner != null && !Owner.HiddenItems.Contains(this)) Owner.HiddenItems.Add(this);
        }

        /// <summary>Takes the item out of its group or tabbed group.</summary>
        internal void Detach()
        {
            TabbedGroup aTabbed = Parent as TabbedGroup;
            if (aTabbed != null && aTabbed.TabPages.Contains(this)) aTabbed.TabPages.Remove(this);
            else Parent?.Items.Remove(this);
        }

        /// <summary>Brings a hidden item back to the root group.</summary>
        public void RestoreFromCustomization()
        {
            if (Owner == null) return;
            Owner.HiddenItems.Remove(this);
            Owner.Root.AddItem(this);
        }

        /// <summary>Moves the item beside another item, sharing its place.</summary>
        public bool Move(BaseLayoutItem pBaseItem, InsertType pInsertType)
        {
            if (pBaseItem == null || pBaseItem == this || pBaseItem.Parent == null) return false;
            LayoutGroup aTarget = pBaseItem.Parent;
            if (Parent != null) Parent.RemoveAndCloseGap(this);
            Owner?.HiddenItems.Remove(this);
            Rectangle r = pBaseItem.Bounds;
            int h = Math.Max(Height, 1);
            switch (pInsertType)
            {
                case InsertType.Left:
                    _Location = r.Location;
                    _Size = new Size(r.Width / 2, r.Height);
                    pBaseItem._Location = new Point(r.X + r.Width / 2, r.Y);
                    pBaseItem._Size = new Size(r.Width - r.Width / 2, r.Height);
                    break;
                case InsertType.Right:
                    _Location = new Point(r.X + r.Width - r.Width / 2, r.Y);
                    _Size = new Size(r.Width / 2, r.Height);
                    pBaseItem._Size = new Size(r.Width - r.Width / 2, r.Height);
                    break;
                case InsertType.Top:
                    aTarget.ShiftDown(r.Y, h);
                    _Location = r.Location;
                    _Size = new Size(r.Width, h);
                    break;
                case InsertType.Bottom:
                    aTarget.ShiftDown(r.Bottom, h);
                    _Location = new Point(r.X, r.Bottom);
                    _Size = new Size(r.Width, h);
                    break;
            }
            aTarget.Items.Add(this);
            return true;
        }

        /// <summary>The height the item needs when it is placed by code.</summary>
        internal virtual int NaturalHeight() { return Math.Max(MinSize.Height, 20); }
        internal virtual void SetOwner(LayoutControl pOwner) { Owner = pOwner; }
        public override string ToString() { return string.IsNullOrEmpty(CustomizationFormText) ? (Name ?? GetType().Name) : CustomizationFormText; }
    }

    /// <summary>An item that can hold a control.</summary>
    public class LayoutItem : BaseLayoutItem
    {
    }

    /// <summary>An item that holds a control and its caption.</summary>
    public class LayoutControlItem : LayoutItem
    {
        private Control _Control;
        private TextAlignModeItem _TextAlignMode;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl pLayoutControl, Control pControl)
        {
            Control = pControl;
            Name = pControl?.Name;
            if (pLayoutControl != null)
            {
                if (pControl != null && !pLayoutControl.Controls.Contains(pControl)) pLayoutControl.Controls.Add(pControl);
                pLayoutControl.Root.AddItem(this);
            }
        }

        public Control Control
        {
            get { return _Control; }
            set { _Control = value; Changed(); }
        }
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public Size ControlMinSize { get; set; }
        public TextAlignModeItem TextAlignMode { get { return _TextAlignMode; } set { _TextAlignMode = value; Changed(); } }

        internal override int NaturalHeight()
        {
            int h = (_Control?.Height ?? 20) + Padding.Top + Padding.Bottom;
            if (TextVisible && !string.IsNullOrEmpty(Text) && (TextLocation == DevExpress.Utils.Locations.Top || TextLocation == DevExpress.Utils.Locations.Bottom)) h += (Owner?.Font ?? Control.DefaultFont).Height + TextToControlDistance;
            return Math.Max(h, MinSize.Height);
        }
    }

    /// <summary>Blank space.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup pParent) : this() { }
        internal override int NaturalHeight() { return Math.Max(MinSize.Height, 10); }
    }

    /// <summary>A text label.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        internal override int NaturalHeight() { return (Owner?.Font ?? Control.DefaultFont).Height + 4; }
    }

    /// <summary>A splitter between items (a stored item; no dragging).</summary>
    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
        public SplitterItemResizeMode ResizeMode { get; set; }
        internal override int NaturalHeight() { return 5; }
    }

    /// <summary>A separator line.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
        internal override int NaturalHeight() { return 2; }
    }

    /// <summary>A group of items, with or without border and caption.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private bool _GroupBordersVisible = true;

        public LayoutGroup()
        {
            Items = new BaseItemCollection { _Added = OnItemAdded, _Removed = OnItemRemoved };
            OptionsItemText._Changed = Changed;
            Padding = new Utils.Padding(0);
        }

        public BaseItemCollection Items { get; }
        public bool GroupBordersVisible { get { return _GroupBordersVisible; } set { _GroupBordersVisible = value; Changed(); } }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        public Image CaptionImage { get; set; }
        public Utils.Padding CaptionImagePadding { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceGroup { get; } = new DevExpress.Utils.AppearanceObject();

        private void OnItemAdded(BaseLayoutItem pItem)
        {
            if (pItem.Parent != null && pItem.Parent != this) pItem.Detach();
            pItem.Parent = this;
            if (Owner != null)
            {
                pItem.SetOwner(Owner);
                Owner.HiddenItems.Remove(pItem);
            }
            Changed();
        }

        private void OnItemRemoved(BaseLayoutItem pItem)
        {
            if (pItem.Parent == this) pItem.Parent = null;
            Changed();
        }

        internal override void SetOwner(LayoutControl pOwner)
        {
            base.SetOwner(pOwner);
            foreach (BaseLayoutItem aItem in Items) aItem.SetOwner(pOwner);
        }

        /// <summary>The lowest edge of the items.</summary>
        internal int ContentBottom() { return Items.Count == 0 ? 0 : Items.Max(i => i.Y + i.Height); }
        internal int ContentRight() { return Items.Count == 0 ? 0 : Items.Max(i => i.X + i.Width); }

        /// <summary>Width of the area the items share.</summary>
        internal int ContentWidth()
        {
            int w = ContentRight();
            if (w > 0) return w;
            Rectangle aInner = Owner == null ? Rectangle.Empty : Owner.InnerRect(this, new Rectangle(Point.Empty, Size));
            return Math.Max(aInner.Width, Parent == null && Owner != null ? Owner.ClientSize.Width : 100);
        }

        /// <summary>Adds an item below the others, as wide as the group.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem pItem)
        {
            if (pItem.Parent != null) pItem.Parent.RemoveAndCloseGap(pItem);
            pItem.SetOwner(Owner);
            pItem.Location = new Point(0, ContentBottom());
            pItem.Size = new Size(ContentWidth(), pItem.NaturalHeight());
            Items.Add(pItem);
            GrowToContent();
            return pItem;
        }
        public LayoutControlItem AddItem(string pText, Control pControl)
        {
            LayoutControlItem aItem = new LayoutControlItem { Text = pText, Control = pControl, Name = pControl?.Name };
            if (pControl != null && Owner != null && !Owner.Controls.Contains(pControl)) Owner.Controls.Add(pControl);
            return (LayoutControlItem)AddItem(aItem);
        }
        public BaseLayoutItem AddItem(BaseLayoutItem pItem, BaseLayoutItem pBaseItem, InsertType pInsertType)
        {
            pItem.SetOwner(Owner);
            if (pBaseItem == null) return AddItem(pItem);
            pItem.Move(pBaseItem, pInsertType);
            return pItem;
        }
        public TabbedControlGroup AddTabbedGroup()
        {
            TabbedControlGroup aGroup = new TabbedControlGroup();
            aGroup.SetOwner(Owner);
            aGroup.Location = new Point(0, ContentBottom());
            aGroup.Size = new Size(ContentWidth(), 40);
            Items.Add(aGroup);
            GrowToContent();
            return aGroup;
        }

        /// <summary>Removes an item from the group.</summary>
        public void Remove(BaseLayoutItem pItem) { Items.Remove(pItem); }

        /// <summary>Removes an item and pulls the items below up when its row is left empty.</summary>
        internal void RemoveAndCloseGap(BaseLayoutItem pItem)
        {
            Rectangle r = pItem.Bounds;
            Items.Remove(pItem);
            if (r.Height > 0 && !Items.Any(i => i.Y < r.Bottom && i.Y + i.Height > r.Y)) ShiftDown(r.Bottom, -r.Height);
        }

        /// <summary>Moves the items at or below a line by a height.</summary>
        internal void ShiftDown(int pFromY, int pHeight)
        {
            foreach (BaseLayoutItem aItem in Items.Where(i => i.Y >= pFromY).ToList()) aItem.Y += pHeight;
            GrowToContent();
        }

        /// <summary>Makes the group (and the groups around it) tall enough for its items.</summary>
        internal virtual void GrowToContent()
        {
            if (Parent == null || Owner == null) return;
            Rectangle aInner = Owner.InnerRect(this, new Rectangle(Point.Empty, Size));
            int aNeed = ContentBottom() + (Height - aInner.Height);
            if (aNeed > Height)
            {
                GrowTo(aNeed);
            }
            else if (Parent is TabbedGroup)
            {
                ((TabbedGroup)Parent).GrowToContent();
            }
        }

        /// <summary>Makes the group taller, moves the items below it in its parent down as much, and lets the parent grow.</summary>
        internal void GrowTo(int pHeight)
        {
            int aGrow = pHeight - Height;
            int aBottom = Y + Height;
            foreach (BaseLayoutItem aSibling in Parent.Items.Where(i => i != this && i.Y >= aBottom).ToList()) aSibling.Y += aGrow;
            Height = pHeight;
            Parent.GrowToContent();
        }

        /// <summary>All items inside, at every depth.</summary>
        internal IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem aItem in Items)
            {
                yield return aItem;
                if (aItem is LayoutGroup) foreach (BaseLayoutItem aChild in ((LayoutGroup)aItem).AllItems()) yield return aChild;
                if (aItem is TabbedGroup) foreach (BaseLayoutItem aChild in ((TabbedGroup)aItem).AllItems()) yield return aChild;
            }
        }
    }

    /// <summary>A layout group (also a tab page).</summary>
    public class LayoutControlGroup : LayoutGroup
    {
    }

    /// <summary>A group of tab pages; the selected page shows.</summary>
    public class TabbedGroup : LayoutGroup
    {
        private int _SelectedTabPageIndex;

        public TabbedGroup()
        {
            TabPages = new BaseItemCollection { _Added = OnPageAdded, _Removed = OnPageRemoved };
            TextVisible = false;
        }

        public BaseItemCollection TabPages { get; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public int SelectedTabPageIndex
        {
            get { return TabPages.Count == 0 ? -1 : Math.Min(_SelectedTabPageIndex, TabPages.Count - 1); }
            set
            {
                if (value < 0 || value >= TabPages.Count) { _SelectedTabPageIndex = value; return; }
                LayoutGroup aPrev = SelectedTabPage;
                _SelectedTabPageIndex = value;
                Changed();
                Owner?.Invalidate();
                if (aPrev != SelectedTabPage && Owner != null && Owner.OptionsFocus.AllowFocusControlOnActivatedTabPage && !Owner.IsUpdateLocked) Owner.FocusHelper.FocusFirst(SelectedTabPage);
                if (aPrev != SelectedTabPage) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(aPrev, SelectedTabPage, value));
            }
        }
        public LayoutGroup SelectedTabPage
        {
            get { int i = SelectedTabPageIndex; return i >= 0 ? TabPages[i] as LayoutGroup : null; }
            set
            {
                int i = TabPages.IndexOf(value);
                if (i >= 0) SelectedTabPageIndex = i;
                else _PendingPage = value;
            }
        }
        private LayoutGroup _PendingPage;

        /// <summary>Adds a page as big as the group's inner area.</summary>
        public LayoutControlGroup AddTabPage()
        {
            LayoutControlGroup aPage = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = true };
            aPage.SetOwner(Owner);
            Rectangle aInner = Owner == null ? new Rectangle(Point.Empty, Size) : Owner.InnerRect(this, new Rectangle(Point.Empty, Size));
            aPage.Size = aInner.Size;
            TabPages.Add(aPage);
            return aPage;
        }
        public LayoutControlGroup AddTabPage(string pText) { LayoutControlGroup aPage = AddTabPage(); aPage.Text = pText; return aPage; }

        private void OnPageAdded(BaseLayoutItem pPage)
        {
            if (pPage == _PendingPage) _SelectedTabPageIndex = TabPages.IndexOf(pPage);
            pPage.Parent = this;
            if (Owner != null) pPage.SetOwner(Owner);
            Changed();
        }
        private void OnPageRemoved(BaseLayoutItem pPage)
        {
            if (pPage.Parent == this) pPage.Parent = null;
            Changed();
        }

        internal override void SetOwner(LayoutControl pOwner)
        {
            base.SetOwner(pOwner);
            foreach (BaseLayoutItem aPage in TabPages) aPage.SetOwner(pOwner);
        }

        internal override void GrowToContent()
        {
            if (Parent == null || Owner == null) return;
            Rectangle aInner = Owner.InnerRect(this, new Rectangle(Point.Empty, Size));
            int aPageNeed = TabPages.OfType<LayoutGroup>().Select(p => p.ContentBottom()).DefaultIfEmpty(0).Max();
            foreach (LayoutGroup aPage in TabPages.OfType<LayoutGroup>()) aPage.Size = new Size(aInner.Width, Math.Max(aPage.Height, aPageNeed));
            int aNeed = aPageNeed + (Height - aInner.Height);
            if (aNeed > Height) GrowTo(aNeed);
        }

        internal new IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem aPage in TabPages)
            {
                yield return aPage;
                if (aPage is LayoutGroup) foreach (BaseLayoutItem aChild in ((LayoutGroup)aPage).AllItems()) yield return aChild;
            }
        }
    }

    /// <summary>A tabbed group of a layout control.</summary>
    public class TabbedControlGroup : TabbedGroup
    {
    }

    /// <summary>Base of the objects a customization property grid shows in place of an item.</summary>
    public abstract class BasePropertyGridObjectWrapper
    {
        /// <summary>The item (or other object) the wrapper shows.</summary>
        [Browsable(false)]
        public object WrappedObject { get; set; }
        public abstract BasePropertyGridObjectWrapper Clone();
    }

    /// <summary>Hidden items of a layout control.</summary>
    public class HiddenItemsCollection : BaseItemCollection
    {
    }

    /// <summary>The layout control's appearance, with those of its disabled items and group captions.</summary>
    public class LayoutAppearanceCollection : DevExpress.Utils.AppearanceObject
    {
        /// <summary>
        /// Neither appearance is used in painting here. DevExpress paints disabled items and
        /// disabled group captions with them.
        /// </summary>
        public DevExpress.Utils.AppearanceObject DisabledLayoutItem { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DisabledLayoutGroupCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>Places the items' controls in its client area and paints captions, group frames and tab headers.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        private const string LayoutMagic = "EvlaViaLayout1";
        private LayoutControlGroup _Root;
        private int _Updating;
        private bool _Arranging;
        private Type _CustomizationFormType;
        private readonly Dictionary<Type, Type> _PropertyWrappers = new Dictionary<Type, Type>();
        private readonly Dictionary<BaseLayoutItem, Rectangle> _Bounds = new Dictionary<BaseLayoutItem, Rectangle>();
        private readonly Dictionary<BaseLayoutItem, Rectangle> _Captions = new Dictionary<BaseLayoutItem, Rectangle>();
        private readonly List<Tuple<TabbedGroup, int, Rectangle>> _TabHeaders = new List<Tuple<TabbedGroup, int, Rectangle>>();
        private BaseLayoutItem _SelectedItem;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            AutoScroll = true;
            HiddenItems = new HiddenItemsCollection();
            HiddenItems._Added = i => { i.Detach(); i.SetOwner(this); RequestLayout(); };
            HiddenItems._Removed = i => RequestLayout();
            OptionsItemText._Changed = RequestLayout;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false, EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True };
        }

        public LayoutControlGroup Root
        {
            get { return _Root; }
            set
            {
                _Root = value;
                if (value != null)
                {
                    value.Parent = null;
                    value.SetOwner(this);
                }
                RequestLayout();
            }
        }
        /// <summary>Every item, hidden ones too.</summary>
        public BaseItemCollection Items
        {
            get
            {
                BaseItemCollection aItems = new BaseItemCollection();
                if (_Root != null)
                {
                    aItems.Add(_Root);
                    foreach (BaseLayoutItem aItem in _Root.AllItems()) aItems.Add(aItem);
                }
                foreach (BaseLayoutItem aItem in HiddenItems)
                {
                    aItems.Add(aItem);
                    if (aItem is LayoutGroup) foreach (BaseLayoutItem aChild in ((LayoutGroup)aItem).AllItems()) aItems.Add(aChild);
                }
                return aItems;
            }
        }
        public HiddenItemsCollection HiddenItems { get; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsSerialization OptionsSerialization { get; } = new OptionsSerialization();
        public OptionsView OptionsView { get; } = new OptionsView();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public bool AllowCustomizationMenu { get; set; } = true;
        public object Images { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public object MenuManager { get; set; }
        public Form CustomizationForm { get; private set; }
        public bool IsUpdateLocked { get { return _Updating > 0; } }
        public BaseLayoutItem SelectedItem { get { return _SelectedItem; } }

        public event EventHandler ShowCustomization;
        public event EventHandler HideCustomization;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event LayoutMenuEventHandler ShowContextMenu;
        public event EventHandler ItemSelectionChanged;
        public event EventHandler Changed;

        public void BeginInit() { _Updating++; }
        public void EndInit() { if (_Updating > 0) _Updating--; RequestLayout(); }
        public void BeginUpdate() { _Updating++; }
        public void EndUpdate() { if (_Updating > 0) _Updating--; RequestLayout(); }
        /// <summary>
        /// This only lays the items out again. DevExpress also resizes the items to their best-fit
        /// size.
        /// </summary>
        public void BestFit() { RequestLayout(); }

        /// <summary>Finds the focused item and moves the focus to the first item.</summary>
        public DevExpress.XtraLayout.Handlers.FocusHelper FocusHelper { get { return new DevExpress.XtraLayout.Handlers.FocusHelper(this); } }
        /// <summary>Adds an item to the root group (see LayoutGroup.AddItem).</summary>
        public LayoutControlItem AddItem(string pText, Control pControl) { return Root.AddItem(pText, pControl); }
        public TabbedControlGroup AddTabbedGroup() { return Root.AddTabbedGroup(); }
        /// <summary>Moves an item into the hidden items.</summary>
        public void HideItem(BaseLayoutItem pItem) { pItem?.HideToCustomization(); }

        public void RegisterUserCustomizatonForm(Type pFormType) { _CustomizationFormType = pFormType; }
        public void RegisterCustomPropertyGridWrapper(Type pItemType, Type pWrapperType) { _PropertyWrappers[pItemType] = pWrapperType; }

        /// <summary>What the property grid of the customization form shows for an item.</summary>
        internal object PropertyObject(BaseLayoutItem pItem)
        {
            Type aWrapper;
            if (pItem == null || !_PropertyWrappers.TryGetValue(pItem.GetType(), out aWrapper) || !typeof(BasePropertyGridObjectWrapper).IsAssignableFrom(aWrapper) || aWrapper.GetConstructor(Type.EmptyTypes) == null) return pItem;
            BasePropertyGridObjectWrapper aObject = (BasePropertyGridObjectWrapper)Activator.CreateInstance(aWrapper);
            aObject.WrappedObject = pItem;
            return aObject;
        }

        /// <summary>Finds the item holding the control.</summary>
        public LayoutControlItem GetItemByControl(Control pControl)
        {
            return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == pControl);
        }

        /// <summary>Removes every item; optionally the hidden ones and the controls too.</summary>
        public void Clear(bool pClearHiddenItems, bool pDisposeControls)
        {
            BeginUpdate();
            List<Control> aControls = Items.OfType<LayoutControlItem>().Where(i => pClearHiddenItems || !i.IsHidden).Select(i => i.Control).Where(c => c != null).ToList();
            _Root.Items.Clear();
            if (pClearHiddenItems) HiddenItems.Clear();
            foreach (Control aControl in aControls)
            {
                Controls.Remove(aControl);
                if (pDisposeControls) aControl.Dispose();
            }
            EndUpdate();
        }

        /// <summary>Selects an item (customization) and raises ItemSelectionChanged.</summary>
        internal void SelectItem(BaseLayoutItem pItem)
        {
            if (_SelectedItem == pItem) return;
            _SelectedItem = pItem;
            Invalidate();
            ItemSelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        #region Customization form
        /// <summary>Shows the customization form (the registered one, or the default).</summary>
        public void ShowCustomizationForm()
        {
            if (CustomizationForm != null && !CustomizationForm.IsDisposed)
            {
                CustomizationForm.Activate();
                return;
            }
            DevExpress.XtraLayout.Customization.CustomizationForm aForm = _CustomizationFormType != null
                ? (DevExpress.XtraLayout.Customization.CustomizationForm)Activator.CreateInstance(_CustomizationFormType)
                : new DevExpress.XtraLayout.Customization.CustomizationForm();
            aForm.Attach(this);
            CustomizationForm = aForm;
            aForm.FormClosed += (s, e) =>
            {
                CustomizationForm = null;
                SelectItem(null);
                HideCustomization?.Invoke(this, EventArgs.Empty);
            };
            ShowCustomization?.Invoke(this, EventArgs.Empty);
            aForm.Show(FindForm());
        }
        public void HideCustomizationForm()
        {
            CustomizationForm?.Close();
        }
        #endregion

        #region Save / restore
        /// <summary>Writes the item tree: kinds, names, texts, places and hidden items.</summary>
        public virtual void SaveLayoutToStream(Stream pStream)
        {
            // This stub writes its own binary format: a header, then each item depth-first, then
            // the count of hidden items and each hidden item. Each item holds its kind letter,
            // name, texts, bounds and caption settings, then the count of its pages or children
            // followed by them. DevExpress writes XML, so neither can read a stream written by the
            // other.
            BinaryWriter aWriter = new BinaryWriter(pStream);
            aWriter.Write(System.Text.Encoding.ASCII.GetBytes(LayoutMagic));
            WriteItem(aWriter, _Root);
            aWriter.Write(HiddenItems.Count);
            foreach (BaseLayoutItem aItem in HiddenItems) WriteItem(aWriter, aItem);
            aWriter.Flush();
        }

        private static void WriteItem(BinaryWriter pWriter, BaseLayoutItem pItem)
        {
            string aKind = pItem is TabbedGroup ? "T" : pItem is LayoutGroup ? "G" : pItem is LayoutControlItem ? "C" : pItem is EmptySpaceItem ? "E"
                : pItem is SimpleLabelItem ? "L" : pItem is SplitterItem ? "S" : pItem is SimpleSeparator ? "P" : "B";
            pWriter.Write(aKind);
            pWriter.Write(pItem.Name ?? "");
            pWriter.Write(pItem.Text ?? "");
            pWriter.Write(pItem.CustomizationFormText ?? "");
            pWriter.Write(pItem.X); pWriter.Write(pItem.Y); pWriter.Write(pItem.Width); pWriter.Write(pItem.Height);
            pWriter.Write((int)pItem.TextLocation);
            pWriter.Write(pItem.TextVisible);
            pWriter.Write((int)pItem.Visibility);
            pWriter.Write(pItem.TextToControlDistance);
            if (pItem is LayoutControlItem) pWriter.Write((int)((LayoutControlItem)pItem).TextAlignMode);
            if (pItem is TabbedGroup)
            {
                TabbedGroup aTabbed = (TabbedGroup)pItem;
                pWriter.Write(aTabbed.SelectedTabPageIndex);
                pWriter.Write(aTabbed.TabPages.Count);
                foreach (BaseLayoutItem aPage in aTabbed.TabPages) WriteItem(pWriter, aPage);
            }
            else if (pItem is LayoutGroup)
            {
                LayoutGroup aGroup = (LayoutGroup)pItem;
                pWriter.Write(aGroup.GroupBordersVisible);
                pWriter.Write(aGroup.Items.Count);
                foreach (BaseLayoutItem aChild in aGroup.Items) WriteItem(pWriter, aChild);
            }
        }

        /// <summary>Rebuilds the item tree from SaveLayoutToStream's data; items of the current tree are reused by name, unnamed leftovers become hidden. Other data is left alone.</summary>
        public virtual void RestoreLayoutFromStream(Stream pStream)
        {
            BinaryReader aReader = new BinaryReader(pStream);
            try
            {
                // A stream without this stub's header is ignored and the current layout kept, so a
                // layout saved by DevExpress restores nothing here.
                if (System.Text.Encoding.ASCII.GetString(aReader.ReadBytes(LayoutMagic.Length)) != LayoutMagic) return;
            }
            catch (Exception aException) when (aException is EndOfStreamException || aException is IOException)
            {
                return;
            }
            Dictionary<string, BaseLayoutItem> aExisting = new Dictionary<string, BaseLayoutItem>();
            foreach (BaseLayoutItem aItem in Items)
            {
                if (!string.IsNullOrEmpty(aItem.Name) && !aExisting.ContainsKey(aItem.Name)) aExisting[aItem.Name] = aItem;
            }
            HashSet<BaseLayoutItem> aUsed = new HashSet<BaseLayoutItem>();
            BeginUpdate();
            try
            {
                foreach (BaseLayoutItem aItem in aExisting.Values)
                {
                    if (aItem is LayoutGroup) ((LayoutGroup)aItem).Items.Clear();
                    if (aItem is TabbedGroup) ((TabbedGroup)aItem).TabPages.Clear();
                }
                HiddenItems.Clear();
                BaseLayoutItem aRoot = ReadItem(aReader, aExisting, aUsed);
                if (aRoot is LayoutControlGroup) Root = (LayoutControlGroup)aRoot;
                int aHidden = aReader.ReadInt32();
                for (int i = 0; i < aHidden; i++) HiddenItems.Add(ReadItem(aReader, aExisting, aUsed));
            }
            catch (Exception aException) when (aException is EndOfStreamException || aException is IOException)
            {
            }
            finally
            {
                foreach (BaseLayoutItem aItem in aExisting.Values)
                {
                    if (aItem is LayoutControlItem && aItem.Parent == null && !HiddenItems.Contains(aItem)) HiddenItems.Add(aItem);
                }
                EndUpdate();
            }
        }

        private BaseLayoutItem ReadItem(BinaryReader pReader, Dictionary<string, BaseLayoutItem> pExisting, HashSet<BaseLayoutItem> pUsed)
        {
            string aKind = pReader.ReadString();
            string aName = pReader.ReadString();
            BaseLayoutItem aItem;
            if (!pExisting.TryGetValue(aName, out aItem) || pUsed.Contains(aItem))
            {
                switch (aKind)
                {
                    case "T": aItem = new TabbedControlGroup(); break;
                    case "G": aItem = new LayoutControlGroup(); break;
                    case "C": aItem = new LayoutControlItem(); break;
                    case "E": aItem = new EmptySpaceItem(); break;
                    case "L": aItem = new SimpleLabelItem(); break;
                    case "S": aItem = new SplitterItem(); break;
                    case "P": aItem = new SimpleSeparator(); break;
                    default: aItem = new BaseLayoutItem(); break;
                }
                aItem.Name = aName;
            }
            pUsed.Add(aItem);
            aItem.Detach();
            aItem.SetOwner(this);
            string aText = pReader.ReadString();
            string aCustomizationText = pReader.ReadString();
            if (OptionsSerialization.RestoreLayoutItemText)
            {
                aItem.Text = aText;
                aItem.CustomizationFormText = aCustomizationText;
            }
            aItem.Location = new Point(pReader.ReadInt32(), pReader.ReadInt32());
            aItem.Size = new Size(pReader.ReadInt32(), pReader.ReadInt32());
            aItem.TextLocation = (DevExpress.Utils.Locations)pReader.ReadInt32();
            aItem.TextVisible = pReader.ReadBoolean();
            aItem.Visibility = (LayoutVisibility)pReader.ReadInt32();
            aItem.TextToControlDistance = pReader.ReadInt32();
            if (aKind == "C") ((LayoutControlItem)aItem).TextAlignMode = (TextAlignModeItem)pReader.ReadInt32();
            if (aKind == "T")
            {
                TabbedGroup aTabbed = (TabbedGroup)aItem;
                int aSelected = pReader.ReadInt32();
                int aCount = pReader.ReadInt32();
                for (int i = 0; i < aCount; i++) aTabbed.TabPages.Add(ReadItem(pReader, pExisting, pUsed));
                aTabbed.SelectedTabPageIndex = aSelected;
            }
            else if (aKind == "G")
            {
                LayoutGroup aGroup = (LayoutGroup)aItem;
                aGroup.GroupBordersVisible = pReader.ReadBoolean();
                int aCount = pReader.ReadInt32();
                for (int i = 0; i < aCount; i++) aGroup.Items.Add(ReadItem(pReader, pExisting, pUsed));
            }
            return aItem;
        }
        #endregion

        #region Arranging
        internal void RequestLayout()
        {
            if (_Updating > 0 || _Arranging) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_Updating > 0 || _Root == null || _Arranging) return;
            _Arranging = true;
            try
            {
                _Bounds.Clear();
                _Captions.Clear();
                _TabHeaders.Clear();
                HashSet<Control> aShown = new HashSet<Control>();
                Rectangle aClient = new Rectangle(AutoScrollPosition, ClientSize);
                int aContentH = Math.Max(_Root.Height, _Root.ContentBottom());
                if (aContentH > aClient.Height) aClient.Height = aContentH;
                ArrangeItem(_Root, aClient, true, aShown);
                foreach (LayoutControlItem aItem in Items.OfType<LayoutControlItem>())
                {
                    if (aItem.Control != null && !aShown.Contains(aItem.Control)) aItem.Control.Visible = false;
                }
                AutoScrollMinSize = new Size(0, aContentH);
            }
            finally
            {
                _Arranging = false;
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The area a group gives its items, inside its frame, caption or tab headers.</summary>
        internal Rectangle InnerRect(LayoutGroup pGroup, Rectangle pBounds)
        {
            if (pGroup is TabbedGroup) return new Rectangle(pBounds.X + 6, pBounds.Y + Font.Height + 14, Math.Max(0, pBounds.Width - 12), Math.Max(0, pBounds.Height - Font.Height - 20));
            int l = pGroup.Padding.Left, r = pGroup.Padding.Right, t = pGroup.Padding.Top, b = pGroup.Padding.Bottom;
            if (pGroup.GroupBordersVisible && !(pGroup.Parent is TabbedGroup))
            {
                l += 6; r += 6; b += 6;
                t += pGroup.TextVisible ? Font.Height + 8 : 6;
            }
            else if (pGroup.Parent == null && pGroup.EnableIndentsWithoutBorders != DevExpress.Utils.DefaultBoolean.False)
            {
                l += 4; r += 4; t += 4; b += 4;
            }
            return new Rectangle(pBounds.X + l, pBounds.Y + t, Math.Max(0, pBounds.Width - l - r), Math.Max(0, pBounds.Height - t - b));
        }

        private void ArrangeItem(BaseLayoutItem pItem, Rectangle pBounds, bool pVisible, HashSet<Control> pShown)
        {
            // This ignores whether the customization form is open: OnlyInCustomization items are
            // never shown and OnlyInRuntime items always are. DevExpress shows the former and
            // hides the latter while customizing.
            bool aVisible = pVisible && pItem.Visibility != LayoutVisibility.Never && pItem.Visibility != LayoutVisibility.OnlyInCustomization;
            _Bounds[pItem] = pBounds;
            if (pItem is TabbedGroup)
            {
                TabbedGroup aTabbed = (TabbedGroup)pItem;
                Rectangle aInner = InnerRect(aTabbed, pBounds);
                int x = pBounds.X + 2;
                using (Graphics g = CreateGraphics())
                {
                    for (int i = 0; i < aTabbed.TabPages.Count; i++)
                    {
                        BaseLayoutItem aPage = aTabbed.TabPages[i];
                        if (aPage.Visibility == LayoutVisibility.Never) continue;
                        int w = (int)g.MeasureString(aPage.Text, Font).Width + 16;
                        _TabHeaders.Add(Tuple.Create(aTabbed, i, new Rectangle(x, pBounds.Y + 2, w, Font.Height + 8)));
                        x += w;
                    }
                }
                for (int i = 0; i < aTabbed.TabPages.Count; i++)
                {
                    ArrangeItem(aTabbed.TabPages[i], aInner, aVisible && i == aTabbed.SelectedTabPageIndex, pShown);
                }
            }
            else if (pItem is LayoutGroup)
            {
                LayoutGroup aGroup = (LayoutGroup)pItem;
                Rectangle aInner = InnerRect(aGroup, pBounds);
                int aContentW = Math.Max(1, aGroup.ContentRight());
                int aContentH = aGroup.ContentBottom();
                double fx = (double)aInner.Width / aContentW;
                int aExtra = aInner.Height - aContentH;
                foreach (BaseLayoutItem aChild in aGroup.Items)
                {
                    int x1 = aInner.X + (int)Math.Round(aChild.X * fx), x2 = aInner.X + (int)Math.Round((aChild.X + aChild.Width) * fx);
                    int y1 = aInner.Y + aChild.Y, y2 = y1 + aChild.Height;
                    if (aExtra > 0 && aChild.Y + aChild.Height == aContentH) y2 += aExtra;
                    int w = x2 - x1, h = y2 - y1;
                    // Only MaxSize is applied here. With custom constraints, DevExpress also keeps
                    // the item at least MinSize, which this stub ignores when arranging.
                    if (aChild.SizeConstraintsType == SizeConstraintsType.Custom)
                    {
                        if (aChild.MaxSize.Width > 0) w = Math.Min(w, aChild.MaxSize.Width);
                        if (aChild.MaxSize.Height > 0) h = Math.Min(h, aChild.MaxSize.Height);
                    }
                    ArrangeItem(aChild, new Rectangle(x1, y1, Math.Max(0, w), Math.Max(0, h)), aVisible, pShown);
                }
            }
            else if (pItem is LayoutControlItem)
            {
                LayoutControlItem aItem = (LayoutControlItem)pItem;
                if (aItem.Control == null) return;
                Rectangle aArea = InsidePadding(aItem, pBounds);
                Rectangle aText = CaptionRect(aItem, aArea);
                if (!aText.IsEmpty)
                {
                    switch (aItem.TextLocation)
                    {
                        case DevExpress.Utils.Locations.Top: aArea = Rectangle.FromLTRB(aArea.Left, aText.Bottom + aItem.TextToControlDistance, aArea.Right, aArea.Bottom); break;
                        case DevExpress.Utils.Locations.Bottom: aArea = Rectangle.FromLTRB(aArea.Left, aArea.Top, aArea.Right, aText.Top - aItem.TextToControlDistance); break;
                        case DevExpress.Utils.Locations.Right: aArea = Rectangle.FromLTRB(aArea.Left, aArea.Top, aText.Left - aItem.TextToControlDistance, aArea.Bottom); break;
                        default: aArea = Rectangle.FromLTRB(aText.Right + aItem.TextToControlDistance, aArea.Top, aArea.Right, aArea.Bottom); break;
                    }
                }
                if (aItem.Control.Parent != this) Controls.Add(aItem.Control);
                aItem.Control.Bounds = new Rectangle(aArea.X, aArea.Y, Math.Max(1, aArea.Width), Math.Max(1, aArea.Height));
                if (!aText.IsEmpty && (aItem.TextLocation == DevExpress.Utils.Locations.Default || aItem.TextLocation == DevExpress.Utils.Locations.Left || aItem.TextLocation == DevExpress.Utils.Locations.Right) && aItem.Control.Height < aText.Height)
                {
                    aText = new Rectangle(aText.X, aItem.Control.Top, aText.Width, aItem.Control.Height);
                }
                _Captions[aItem] = aText;
                aItem.Control.Visible = aVisible;
                if (aVisible) pShown.Add(aItem.Control);
            }
        }

        /// <summary>An item's area inside its padding.</summary>
        private static Rectangle InsidePadding(BaseLayoutItem pItem, Rectangle pBounds)
        {
            return new Rectangle(pBounds.X + pItem.Padding.Left, pBounds.Y + pItem.Padding.Top,
                Math.Max(0, pBounds.Width - pItem.Padding.Left - pItem.Padding.Right), Math.Max(0, pBounds.Height - pItem.Padding.Top - pItem.Padding.Bottom));
        }

        /// <summary>Where an item's caption goes inside its area (empty when it shows none).</summary>
        private Rectangle CaptionRect(BaseLayoutItem pItem, Rectangle pArea)
        {
            if (!pItem.TextVisible || string.IsNullOrEmpty(pItem.Text) || pItem is EmptySpaceItem) return Rectangle.Empty;
            Font aFont = pItem.AppearanceItemCaption.Options.UseFont ? pItem.AppearanceItemCaption.Font : Font;
            Size aMeasured = TextRenderer.MeasureText(pItem.Text, aFont);
            int aTextW = aMeasured.Width;
            LayoutControlItem aControlItem = pItem as LayoutControlItem;
            bool aAutoSize = (aControlItem != null && aControlItem.TextAlignMode == TextAlignModeItem.AutoSize)
                || (aControlItem != null && aControlItem.TextAlignMode == TextAlignModeItem.UseParentOptions && OptionsItemText.TextAlignMode == TextAlignMode.AutoSize);
            // Each caption takes its own width, or TextSize when that is set. Unlike DevExpress's
            // default AlignInLayoutControl mode, caption widths are not made equal across items,
            // and the group align modes are not honored either.
            if (!aAutoSize && pItem.TextSize.Width > 0) aTextW = pItem.TextSize.Width;
            if (pItem is SimpleLabelItem) return pArea;
            switch (pItem.TextLocation)
            {
                case DevExpress.Utils.Locations.Top: return new Rectangle(pArea.X, pArea.Y, pArea.Width, aMeasured.Height);
                case DevExpress.Utils.Locations.Bottom: return new Rectangle(pArea.X, pArea.Bottom - aMeasured.Height, pArea.Width, aMeasured.Height);
                case DevExpress.Utils.Locations.Right: return new Rectangle(pArea.Right - aTextW, pArea.Y, aTextW, pArea.Height);
                default: return new Rectangle(pArea.X, pArea.Y, Math.Min(aTextW, pArea.Width / 2 + aTextW / 2), pArea.Height);
            }
        }
        #endregion

        #region Painting and mouse
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<BaseLayoutItem, Rectangle> aPair in _Bounds)
            {
                BaseLayoutItem aItem = aPair.Key;
                if (!IsShown(aItem)) continue;
                Rectangle r = aPair.Value;
                Color aFore = aItem.AppearanceItemCaption.Options.UseForeColor ? aItem.AppearanceItemCaption.ForeColor : ForeColor;
                Font aFont = aItem.AppearanceItemCaption.Options.UseFont ? aItem.AppearanceItemCaption.Font : Font;
                if (aItem is TabbedGroup)
                {
                    ControlPaint.DrawBorder(e.Graphics, Rectangle.FromLTRB(r.Left, r.Top + Font.Height + 10, r.Right - 1, r.Bottom - 1), SystemColors.ControlDark, ButtonBorderStyle.Solid);
                }
                else if (aItem is LayoutGroup)
                {
                    LayoutGroup aGroup = (LayoutGroup)aItem;
                    if (aGroup.GroupBordersVisible && !(aGroup.Parent is TabbedGroup))
                    {
                        ControlPaint.DrawBorder(e.Graphics, new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2), SystemColors.ControlDark, ButtonBorderStyle.Solid);
                        if (aGroup.TextVisible) TextRenderer.DrawText(e.Graphics, aGroup.Text, new Font(aFont, FontStyle.Bold), new Point(r.X + 6, r.Y + 4), aFore);
                    }
                }
                else if (aItem is SimpleSeparator)
                {
                    e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                }
                else
                {
                    Rectangle aText;
                    if (!_Captions.TryGetValue(aItem, out aText)) aText = CaptionRect(aItem, InsidePadding(aItem, r));
                    if (!aText.IsEmpty)
                    {
                        TextFormatFlags aFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (aItem is SimpleLabelItem ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                        if (aItem.TextLocation == DevExpress.Utils.Locations.Top || aItem.TextLocation == DevExpress.Utils.Locations.Bottom) aFlags = (aFlags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Top;
                        TextRenderer.DrawText(e.Graphics, aItem.Text, aFont, aText, aFore, aFlags);
                    }
                }
                if (aItem == _SelectedItem) ControlPaint.DrawFocusRectangle(e.Graphics, r);
            }
            foreach (Tuple<TabbedGroup, int, Rectangle> aTab in _TabHeaders)
            {
                if (!IsShown(aTab.Item1)) continue;
                bool aSelected = aTab.Item1.SelectedTabPageIndex == aTab.Item2;
                Rectangle r = aTab.Item3;
                using (Brush aBrush = new SolidBrush(aSelected ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(aBrush, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, aTab.Item1.TabPages[aTab.Item2].Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>True when the item and every group around it are shown (the page is the selected one).</summary>
        internal bool IsShown(BaseLayoutItem pItem)
        {
            for (BaseLayoutItem aItem = pItem; aItem != null; aItem = aItem.Parent)
            {
                if (aItem.Visibility == LayoutVisibility.Never || aItem.Visibility == LayoutVisibility.OnlyInCustomization) return false;
                TabbedGroup aTabbed = aItem.Parent as TabbedGroup;
                if (aTabbed != null && aTabbed.SelectedTabPage != aItem) return false;
                if (aItem.Parent == null && aItem != _Root) return false;
            }
            return true;
        }

        /// <summary>The innermost shown item at a point.</summary>
        internal BaseLayoutItem ItemAt(Point pPoint)
        {
            BaseLayoutItem aFound = null;
            int aArea = int.MaxValue;
            foreach (KeyValuePair<BaseLayoutItem, Rectangle> aPair in _Bounds)
            {
                if (!aPair.Value.Contains(pPoint) || !IsShown(aPair.Key)) continue;
                int a = aPair.Value.Width * aPair.Value.Height;
                if (a <= aArea) { aArea = a; aFound = aPair.Key; }
            }
            return aFound;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Tuple<TabbedGroup, int, Rectangle> aTab in _TabHeaders)
            {
                if (aTab.Item3.Contains(e.Location) && IsShown(aTab.Item1))
                {
                    aTab.Item1.SelectedTabPageIndex = aTab.Item2;
                    return;
                }
            }
            BaseLayoutItem aItem = ItemAt(e.Location);
            // Customization here only selects the clicked item. Items cannot be dragged or resized
            // with the mouse as in DevExpress's customization mode.
            if (CustomizationForm != null) SelectItem(aItem);
            if (e.Button == MouseButtons.Left && OptionsFocus.AllowFocusControlOnLabelClick && aItem is LayoutControlItem) ((LayoutControlItem)aItem).Control?.Focus();
            if (e.Button == MouseButtons.Right) ShowItemMenu(aItem, e.Location);
        }

        /// <summary>Builds the item menu, lets PopupMenuShowing change it and shows it.</summary>
        private void ShowItemMenu(BaseLayoutItem pItem, Point pPoint)
        {
            if (!AllowCustomizationMenu) return;
            DevExpress.Utils.Menu.DXPopupMenu aMenu = new DevExpress.Utils.Menu.DXPopupMenu();
            aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(CustomizationForm == null ? "Customize Layout" : "Hide Customization Form", (s, e) =>
            {
                if (CustomizationForm == null) ShowCustomizationForm();
                else HideCustomizationForm();
            }));
            if (pItem != null && pItem != _Root)
            {
                aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hide Item", (s, e) => pItem.HideToCustomization()));
                if (pItem is LayoutControlItem) aMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("Show Text", pItem.TextVisible, null, (s, e) => pItem.TextVisible = !pItem.TextVisible));
            }
            DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo aHitInfo = new DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo(pItem, pPoint);
            LayoutMenuEventArgs aArgs = new LayoutMenuEventArgs(aMenu, aHitInfo, pPoint);
            ShowContextMenu?.Invoke(this, aArgs);
            PopupMenuShowing?.Invoke(this, aArgs);
            if (aArgs.Allow && aArgs.Menu != null) aArgs.Menu.ShowPopup(this, pPoint);
        }

        /// <summary>The hit information of a point.</summary>
        public DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo CalcHitInfo(Point pPoint)
        {
            return new DevExpress.XtraLayout.HitInfo.BaseLayoutItemHitInfo(ItemAt(pPoint), pPoint);
        }
        #endregion
    }
}

namespace DevExpress.XtraLayout.Handlers
{
    /// <summary>Focus of a layout control's items.</summary>
    public class FocusHelper
    {
        private readonly LayoutControl _Owner;
        internal FocusHelper(LayoutControl pOwner) { _Owner = pOwner; }

        /// <summary>The item whose control has the focus (null when none has).</summary>
        public BaseLayoutItem SelectedComponent
        {
            get { return _Owner.Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control != null && i.Control.ContainsFocus); }
        }

        /// <summary>Focuses the first shown item's control (top to bottom, left to right).</summary>
        public void FocusFirst() { FocusFirst(_Owner.Root); }
        internal void FocusFirst(LayoutGroup pGroup)
        {
            if (pGroup == null) return;
            IEnumerable<BaseLayoutItem> aItems = pGroup.AllItems();
            if (pGroup is TabbedGroup) aItems = ((TabbedGroup)pGroup).AllItems();
            LayoutControlItem aFirst = aItems.OfType<LayoutControlItem>().Where(i => i.Control != null && i.Control.CanSelect && _Owner.IsShown(i))
                .OrderBy(i => _Owner.PointToClient(i.Control.Parent == null ? Point.Empty : i.Control.Parent.PointToScreen(i.Control.Location)).Y)
                .ThenBy(i => _Owner.PointToClient(i.Control.Parent == null ? Point.Empty : i.Control.Parent.PointToScreen(i.Control.Location)).X).FirstOrDefault();
            aFirst?.Control.Focus();
        }
    }
}

namespace DevExpress.XtraLayout.HitInfo
{
    /// <summary>What lies under a point of a layout control.</summary>
    public class BaseLayoutItemHitInfo
    {
        public BaseLayoutItemHitInfo(BaseLayoutItem pItem, Point pHitPoint) { Item = pItem; HitPoint = pHitPoint; }
        public BaseLayoutItem Item { get; }
        public Point HitPoint { get; }
        public bool IsGroup { get { return Item is LayoutGroup && !(Item is TabbedGroup); } }
        public bool IsTabbedGroup { get { return Item is TabbedGroup; } }
        /// <summary>
        /// Always false: this stub paints no expand buttons on groups, while DevExpress groups can
        /// show one that collapses them.
        /// </summary>
        public bool IsExpandButton { get { return false; } }
    }
}

namespace DevExpress.XtraLayout.Resizing
{
    /// <summary>Resize helper kinds (stored values).</summary>
    public enum ResizeKind { None, Horizontal, Vertical }
}

namespace DevExpress.XtraLayout.Printing
{
    /// <summary>Printing options of a layout control; it holds none here, and keeps the namespace a caller's using directive names.</summary>
    public class OptionsPrintControl
    {
    }
}

namespace DevExpress.XtraLayout.Accessibility
{
    /// <summary>Accessibility information of a layout item.</summary>
    public class BaseLayoutItemAccessible
    {
        public BaseLayoutItemAccessible(BaseLayoutItem pItem) { Item = pItem; }
        public BaseLayoutItem Item { get; }
    }
}
