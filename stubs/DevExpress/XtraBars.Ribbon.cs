// Stand-in for DevExpress DevExpress.XtraBars.Ribbon (not served here): the ribbon shows its pages as a MenuStrip whose items raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    /// <summary>A typed list of ribbon or gallery parts (pages, groups, items); the derived list tells its owner of changes.</summary>
    public abstract class RibbonPartCollection<T> : CollectionBase
    {
        public T this[int pIndex] { get { return (T)List[pIndex]; } }
        public int Add(T pPart) { return List.Add(pPart); }
        public void AddRange(T[] pParts)
        {
            foreach (T _Part in pParts) List.Add(_Part);
        }
        public void Insert(int pIndex, T pPart) { List.Insert(pIndex, pPart); }
        public void Remove(T pPart) { if (List.Contains(pPart)) List.Remove(pPart); }
        public bool Contains(T pPart) { return List.Contains(pPart); }
        public int IndexOf(T pPart) { return List.IndexOf(pPart); }
    }

    /// <summary>The pages of a ribbon or page category.</summary>
    public class RibbonPageCollection : RibbonPartCollection<RibbonPage>
    {
        internal event EventHandler Changed;
        internal RibbonControl Ribbon { get; set; }
        public RibbonPage this[string pText] { get { return InnerList.Cast<RibbonPage>().FirstOrDefault(p => p.Text == pText); } }
        protected override void OnInsertComplete(int pIndex, object pValue) { ((RibbonPage)pValue).Ribbon = Ribbon; Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int pIndex, object pValue) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A tab of the ribbon; shown as a top menu whose drop-down lists its groups' items.</summary>
    public class RibbonPage : Component
    {
        private string _Text = "";
        private bool _Visible = true;
        internal event EventHandler Changed;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string pText) : this() { _Text = pText; }
        public string Text { get { return _Text; } set { _Text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return _Visible; } set { _Visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int MergeOrder { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageCategory Category { get; internal set; }
        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The groups of a page.</summary>
    public class RibbonPageGroupCollection : RibbonPartCollection<RibbonPageGroup>
    {
        private readonly RibbonPage _Page;
        internal RibbonPageGroupCollection(RibbonPage pPage) { _Page = pPage; }
        public RibbonPageGroup this[string pText] { get { return InnerList.Cast<RibbonPageGroup>().FirstOrDefault(g => g.Text == pText); } }
        protected override void OnInsertComplete(int pIndex, object pValue) { ((RibbonPageGroup)pValue).Page = _Page; _Page.RaiseChanged(); }
        protected override void OnRemoveComplete(int pIndex, object pValue) { _Page.RaiseChanged(); }
    }

    /// <summary>A group of item links on a page; its caption button raises CaptionButtonClick.</summary>
    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection _ItemLinks = new BarItemLinkCollection();
        public RibbonPageGroup() { _ItemLinks.Owner = this; }
        public RibbonPageGroup(string pText) : this() { Text = pText; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public object Tag { get; set; }
        public int MergeOrder { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon { get { return Page?.Ribbon; } }
        public BarItemLinkCollection ItemLinks { get { return _ItemLinks; } }
    }

    /// <summary>A set of pages (contextual or merged).</summary>
    public class RibbonPageCategory : Component
    {
        public RibbonPageCategory() { Pages = new RibbonPageCollection(); }
        public RibbonPageCategory(string pText, Color pColor) : this() { Text = pText; Color = pColor; }
        public string Text { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages { get; private set; }
    }

    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
    }

    /// <summary>The quick access toolbar: a row of item links.</summary>
    public class RibbonQuickAccessToolbar
    {
        private readonly BarItemLinkCollection _ItemLinks = new BarItemLinkCollection();
        public BarItemLinkCollection ItemLinks { get { return _ItemLinks; } }
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);
    /// <summary>Raised before the right-click customization menu of the ribbon shows.</summary>
    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public RibbonCustomizationMenuEventArgs(PopupMenu pMenu, BarItemLink pLink) { CustomizationMenu = pMenu; Link = pLink; }
        public PopupMenu CustomizationMenu { get; private set; }
        public BarItemLink Link { get; private set; }
        public bool ShowCustomizationMenu { get; set; } = true;
        public DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo HitInfo { get; internal set; }
    }

    /// <summary>The bar manager behind a ribbon; its items are the ribbon's items.</summary>
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl pRibbon) { Ribbon = pRibbon; }
    }

    /// <summary>A ribbon: a MenuStrip docked at the top with the application menu, one menu per page and the quick access items.</summary>
    [ToolboxItem(false)]
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly RibbonBarManager _Manager;
        private readonly RibbonPageCollection _Pages = new RibbonPageCollection();
        private readonly RibbonPageCollection _MergedPages = new RibbonPageCollection();
        private readonly RibbonPageCategoryCollection _MergedCategories = new RibbonPageCategoryCollection();
        private readonly BarItemLinkCollection _PageHeaderItemLinks = new BarItemLinkCollection();
        private readonly RibbonQuickAccessToolbar _Toolbar = new RibbonQuickAccessToolbar();
        /// <summary>
        /// Unlike the drawn tabs and group panels of DevExpress, each visible page is a top-level
        /// menu of this strip. Its groups are bold-captioned sections of that menu's drop-down.
        /// </summary>
        private readonly MenuStrip _Strip = new MenuStrip();
        private readonly PopupMenu _CustomizationMenu = new PopupMenu();
        private RibbonPage _SelectedPage;
        private bool _Loading;
        private bool _RebuildPending;
        private bool _ShortcutsAttached;
        private object _Images;
        private object _LargeImages;

        public RibbonControl()
        {
            _Manager = new RibbonBarManager(this);
            _Pages.Ribbon = this;
            _MergedPages.Ribbon = this;
            _Pages.Changed += (s, e) => OnPagesChanged();
            _MergedPages.Changed += (s, e) => OnPagesChanged();
            _PageHeaderItemLinks.Changed += (s, e) => Rebuild();
            _Toolbar.ItemLinks.Changed += (s, e) => Rebuild();
            ExpandCollapseItem = new DevExpress.XtraBars.InternalItems.RibbonExpandCollapseItem();
            _Strip.Dock = DockStyle.Fill;
            _Strip.MouseUp += OnStripMouseUp;
            Controls.Add(_Strip);
            Dock = DockStyle.Top;
            Height = _Strip.PreferredSize.Height;
        }

        public BarManager Manager { get { return _Manager; } }
        public BarItems Items { get { return _Manager.Items; } }
        public RibbonPageCollection Pages { get { return _Pages; } }
        public RibbonPageCollection MergedPages { get { return _MergedPages; } }
        public RibbonPageCategoryCollection MergedCategories { get { return _MergedCategories; } }
        public BarItemLinkCollection PageHeaderItemLinks { get { return _PageHeaderItemLinks; } }
        public RibbonQuickAccessToolbar Toolbar { get { return _Toolbar; } }
        public RibbonControl MergedRibbon { get; private set; }
        internal RibbonControl MergeOwner { get; private set; }
        public DevExpress.XtraBars.InternalItems.RibbonExpandCollapseItem ExpandCollapseItem { get; private set; }
        public object Images { get { return _Images; } set { _Images = value; _Manager.Images = value; } }
        public object LargeImages { get { return _LargeImages; } set { _LargeImages = value; _Manager.LargeImages = value; } }
        public int MaxItemId { get { return _Manager.MaxItemId; } set { _Manager.MaxItemId = value; } }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public string ApplicationButtonText { get; set; }
        /// <summary>
        /// ApplicationCaption, ApplicationDocumentCaption, ApplicationIcon, StatusBar, RibbonStyle,
        /// ShowPageHeadersMode, ShowToolbarCustomizeItem, ShowExpandCollapseButton,
        /// ButtonGroupsVertAlign, PageHeaderMinWidth and ToolTipController are only stored and
        /// change nothing that is shown.
        /// </summary>
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public Image ApplicationIcon { get; set; }
        public PopupControl ApplicationButtonDropDownControl { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DevExpress.Utils.VertAlignment ButtonGroupsVertAlign { get; set; }
        public int PageHeaderMinWidth { get; set; }
        /// <summary>
        /// Only stored: the menu strip looks the same either way, whereas DevExpress collapses the
        /// ribbon to its page headers.
        /// </summary>
        public bool Minimized { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick { add { _Manager.ItemClick += value; } remove { _Manager.ItemClick -= value; } }

        /// <summary>The page whose menu was opened last; changing it raises SelectedPageChanged.</summary>
        public RibbonPage SelectedPage
        {
            get { return _SelectedPage; }
            set
            {
                // Setting this from code only records the page and raises the event, with nothing
                // shown. In DevExpress it switches the visible tab. Opening a page menu sets it
                // too (see CreatePageMenu).
                if (_SelectedPage == value) return;
                _SelectedPage = value;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Every page shown: own pages and then merged pages.</summary>
        private IEnumerable<RibbonPage> TotalPageList { get { return _Pages.Cast<RibbonPage>().Concat(_MergedPages.Cast<RibbonPage>().OrderBy(p => p.MergeOrder)); } }

        public void BeginInit() { _Loading = true; }
        public void EndInit() { _Loading = false; Rebuild(); }

        /// <summary>Shows the pages of another ribbon after this ribbon's own pages.</summary>
        public void MergeRibbon(RibbonControl pRibbon)
        {
            if (pRibbon == null || pRibbon == this) return;
            if (MergedRibbon != null) UnMergeRibbon();
            MergedRibbon = pRibbon;
            pRibbon.MergeOwner = this;
            // The merged ribbon's pages show here only, not in a row of their own.
            pRibbon.Visible = false;
            // The category's Color and Visible are never drawn. DevExpress shows a colored header
            // over a category's pages.
            RibbonPageCategory _Category = new RibbonPageCategory { Text = pRibbon.Name };
            foreach (RibbonPage _Page in pRibbon.Pages)
            {
                _MergedPages.Add(_Page);
                _Category.Pages.Add(_Page);
            }
            foreach (RibbonPage _Page in _MergedPages) _Page.Ribbon = pRibbon;
            _MergedCategories.Add(_Category);
            foreach (BarItemLink _Link in pRibbon.PageHeaderItemLinks) _PageHeaderItemLinks.Add(_Link.Item);
            Rebuild();
        }

        /// <summary>Removes the pages of the merged ribbon.</summary>
        public void UnMergeRibbon()
        {
            if (MergedRibbon == null) return;
            foreach (BarItemLink _Link in MergedRibbon.PageHeaderItemLinks) _PageHeaderItemLinks.Remove(_Link.Item);
            MergedRibbon.MergeOwner = null;
            MergedRibbon = null;
            _MergedPages.Clear();
            _MergedCategories.Clear();
            if (_SelectedPage != null && !_Pages.Contains(_SelectedPage)) SelectedPage = _Pages.Count > 0 ? _Pages[0] : null;
            Rebuild();
        }


        /// <summary>Keeps the height of the menu strip whatever height the designer set.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, _Strip.PreferredSize.Height, specified);
        }

        private void OnPagesChanged()
        {
            foreach (RibbonPage _Page in TotalPageList)
            {
                _Page.Changed -= OnPageChanged;
                _Page.Changed += OnPageChanged;
            }
            if (_SelectedPage == null && _Pages.Count > 0) _SelectedPage = _Pages[0];
            Rebuild();
        }
        private void OnPageChanged(object sender, EventArgs e) { Rebuild(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
            if (_ShortcutsAttached) return;
            _ShortcutsAttached = true;
            BarShortcuts.Attach(this, () => Visible && MergeOwner == null, () => MergedRibbon == null ? Items.ToArray() : Items.Concat(MergedRibbon.Items).ToArray());
        }

        /// <summary>Asks for the menu strip to be rebuilt once the current batch of changes is done.</summary>
        internal void Rebuild()
        {
            if (_Loading || _RebuildPending) return;
            if (!IsHandleCreated)
            {
                DoRebuild();
                return;
            }
            _RebuildPending = true;
            BeginInvoke(new MethodInvoker(() => { _RebuildPending = false; DoRebuild(); }));
        }

        private void DoRebuild()
        {
            if (IsDisposed) return;
            _Strip.SuspendLayout();
            BarImages.Clear(_Strip.Items);
            if (ApplicationButtonDropDownControl != null && ShowApplicationButton != DevExpress.Utils.DefaultBoolean.False)
            {
                // A plain menu item stands for the drawn application button. It is shown only when
                // a drop-down control is set and is labelled "File" if ApplicationButtonText is
                // empty.
                ToolStripMenuItem _App = new ToolStripMenuItem(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText);
                ApplicationButtonDropDownControl.AttachTo(_App);
                _Strip.Items.Add(_App);
            }
            foreach (RibbonPage _Page in TotalPageList)
            {
                if (!_Page.Visible) continue;
                _Strip.Items.Add(CreatePageMenu(_Page));
            }
            // The quick access items sit in the same strip after the page menus. Of
            // ToolbarLocation, only Hidden is honoured; Above and Below are not, unlike
            // DevExpress, which places the toolbar above or below the ribbon.
            if (ToolbarLocation != RibbonQuickAccessToolbarLocation.Hidden) _Toolbar.ItemLinks.Fill(_Strip.Items, false);
            ToolStrip _Temp = new ToolStrip();
            _PageHeaderItemLinks.Fill(_Temp.Items, false);
            foreach (ToolStripItem _Item in _Temp.Items.Cast<ToolStripItem>().Reverse().ToList())
            {
                _Item.Alignment = ToolStripItemAlignment.Right;
                _Strip.Items.Add(_Item);
            }
            _Temp.Dispose();
            _Strip.ResumeLayout();
        }

        private ToolStripMenuItem CreatePageMenu(RibbonPage pPage)
        {
            ToolStripMenuItem _Menu = new ToolStripMenuItem(pPage.Text) { Tag = pPage };
            BarImages.FillOnOpening(_Menu, () => SelectedPage = pPage, pTarget =>
            {
                foreach (RibbonPageGroup _Group in pPage.Groups)
                {
                    if (!_Group.Visible) continue;
                    if (pTarget.Count > 0) pTarget.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(_Group.Text)) pTarget.Add(new ToolStripLabel(_Group.Text) { Font = new Font(_Menu.Font, FontStyle.Bold) });
                    _Group.ItemLinks.Fill(pTarget, true);
                }
            });
            return _Menu;
        }

        private void OnStripMouseUp(object sender, MouseEventArgs e)
        {
            ToolStripItem _Tool = _Strip.GetItemAt(e.Location);
            if (e.Button == MouseButtons.Right && !(_Tool?.Tag is BarItemLink)) ShowCustomization(null, _Strip.PointToScreen(e.Location));
        }

        /// <summary>Shows the right-click menu of the ribbon: add to / remove from the quick access toolbar, minimize.</summary>
        internal void ShowCustomization(BarItemLink pLink, Point pScreenPoint)
        {
            _CustomizationMenu.ItemLinks.Clear();
            BarButtonItem _Add = new BarButtonItem { Caption = "Add to Quick Access Toolbar", Enabled = pLink != null && _Toolbar.ItemLinks[pLink.Item] == null };
            _Add.ItemClick += (s, e) => _Toolbar.ItemLinks.Add(pLink.Item);
            BarButtonItem _Remove = new BarButtonItem { Caption = "Remove from Quick Access Toolbar", Enabled = pLink != null && _Toolbar.ItemLinks[pLink.Item] != null };
            _Remove.ItemClick += (s, e) => _Toolbar.ItemLinks.Remove(pLink.Item);
            BarButtonItem _Minimize = new BarButtonItem { Caption = "Minimize the Ribbon", ButtonStyle = BarButtonStyle.Check, Down = Minimized };
            _Minimize.DownChanged += (s, e) => Minimized = _Minimize.Down;
            _CustomizationMenu.ItemLinks.Add(_Add);
            _CustomizationMenu.ItemLinks.Add(_Remove);
            _CustomizationMenu.ItemLinks.Add(_Minimize, true);
            RibbonCustomizationMenuEventArgs _Args = new RibbonCustomizationMenuEventArgs(_CustomizationMenu, pLink);
            // The hit info carries only the clicked link and the selected page. Nothing about the
            // point under the mouse is worked out, unlike DevExpress, which hit-tests the
            // location.
            _Args.HitInfo = new DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo(pLink, _SelectedPage);
            ShowCustomizationMenu?.Invoke(this, _Args);
            if (_Args.ShowCustomizationMenu) _CustomizationMenu.ShowPopup(pScreenPoint);
        }
    }

    /// <summary>The status bar under a ribbon form: a StatusStrip of its item links.</summary>
    [ToolboxItem(false)]
    public class RibbonStatusBar : Control
    {
        /// <summary>
        /// A StatusStrip stands in for the drawn status bar. The Ribbon property is only stored.
        /// </summary>
        private readonly BarItemLinkCollection _ItemLinks = new BarItemLinkCollection();
        private readonly StatusStrip _Strip = new StatusStrip();
        public RibbonStatusBar()
        {
            _ItemLinks.Owner = this;
            _Strip.Dock = DockStyle.Fill;
            _Strip.SizingGrip = false;
            Controls.Add(_Strip);
            Dock = DockStyle.Bottom;
            Height = _Strip.PreferredSize.Height;
            _ItemLinks.Changed += (s, e) => Fill();
        }
        public BarItemLinkCollection ItemLinks { get { return _ItemLinks; } }
        public RibbonControl Ribbon { get; set; }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, _Strip.PreferredSize.Height, specified);
        }
        private void Fill()
        {
            BarImages.Clear(_Strip.Items);
            _ItemLinks.Fill(_Strip.Items, false);
        }
    }

    /// <summary>A form with a ribbon at its top and a status bar at its bottom.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonForm() { }
        /// <summary>
        /// Ribbon and StatusBar are only stored. Unlike DevExpress, the form does not draw the
        /// ribbon into its title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>The drop-down of the application button: a menu with an optional right pane.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer pContainer) : base(pContainer) { }
        public PopupControlContainer RightPaneControlContainer { get; set; }
        public bool ShowRightPane { get; set; }
        public int RightPaneWidth { get; set; }
        /// <summary>
        /// The right pane's items follow a separator in the same drop-down, and RightPaneWidth is
        /// ignored. DevExpress shows them in a separate pane at the right.
        /// </summary>
        internal override void FillDropDown(ToolStripItemCollection pTarget)
        {
            base.FillDropDown(pTarget);
            if (ShowRightPane && RightPaneControlContainer != null)
            {
                pTarget.Add(new ToolStripSeparator());
                RightPaneControlContainer.FillDropDown(pTarget);
            }
        }
    }
}

namespace DevExpress.XtraBars.InternalItems
{
    /// <summary>The ribbon's built-in expand/collapse item.</summary>
    public class RibbonExpandCollapseItem : BarButtonItem
    {
        public RibbonExpandCollapseItem() { Name = ""; Visibility = BarItemVisibility.Never; }
    }

    /// <summary>The link of the ribbon's expand/collapse item.</summary>
    public class RibbonExpandCollapseItemLink : BarItemLink
    {
        internal RibbonExpandCollapseItemLink(BarItem pItem) : base(pItem, null) { }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    /// <summary>What lies under a point of the ribbon.</summary>
    public class RibbonHitInfo
    {
        internal RibbonHitInfo(BarItemLink pItem, RibbonPage pPage) { Item = pItem; Page = pPage; }
        public BarItemLink Item { get; private set; }
        public RibbonPage Page { get; private set; }
    }
}
