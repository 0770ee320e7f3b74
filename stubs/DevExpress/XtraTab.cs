// Stand-in for DevExpress DevExpress.XtraTab and DevExpress.XtraTab.ViewInfo (not served here): a WinForms TabControl with hideable pages, page images and close-by-menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// The selected page changed from PrevPage to Page.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage pPrevPage, XtraTabPage pPage) { PrevPage = pPrevPage; Page = pPage; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    /// <summary>
    /// Stored appearance of the tab headers.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A page of an XtraTabControl.
    /// </summary>
    [ToolboxItem(false)]
    public class XtraTabPage : TabPage
    {
        private bool _PageVisible = true;
        private Image _Image;
        private int _ImageIndex = -1;

        internal XtraTabControl OwnerControl { get; set; }

        /// <summary>The tooltip of the page header.</summary>
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public int TabPageWidth { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; } = DefaultBoolean.Default;

        /// <summary>A hidden page stays in TabPages but shows no header.</summary>
        public bool PageVisible
        {
            get { return _PageVisible; }
            set { if (_PageVisible == value) return; _PageVisible = value; OwnerControl?.SyncPages(); }
        }

        /// <summary>The header image; it takes precedence over ImageIndex.</summary>
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; OwnerControl?.RefreshImages(); }
        }

        /// <summary>The index of the header image in the control's Images.</summary>
        public new int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; OwnerControl?.RefreshImages(); }
        }

        internal void SetShownImageIndex(int pIndex) { base.ImageIndex = pIndex; }
    }

    /// <summary>
    /// All pages of an XtraTabControl, visible or not, in order.
    /// </summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _Owner;
        private readonly List<XtraTabPage> _Pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl pOwner) { _Owner = pOwner; }

        public int Count { get { return _Pages.Count; } }
        public XtraTabPage this[int pIndex] { get { return _Pages[pIndex]; } }

        /// <summary>Adds a page at the end.</summary>
        public XtraTabPage Add(XtraTabPage pPage) { Insert(_Pages.Count, pPage); return pPage; }

        /// <summary>Adds a new page with a header text.</summary>
        public XtraTabPage Add(string pText) { return Add(new XtraTabPage { Text = pText }); }

        public void AddRange(XtraTabPage[] pPages) { foreach (XtraTabPage _Page in pPages) Add(_Page); }

        public void Insert(int pIndex, XtraTabPage pPage)
        {
            if (pPage == null || _Pages.Contains(pPage)) return;
            _Pages.Insert(Math.Max(0, Math.Min(pIndex, _Pages.Count)), pPage);
            pPage.OwnerControl = _Owner;
            _Owner.SyncPages();
        }

        public void Remove(XtraTabPage pPage)
        {
            if (pPage == null || !_Pages.Remove(pPage)) return;
            pPage.OwnerControl = null;
            _Owner.SyncPages();
        }

        public void RemoveAt(int pIndex) { Remove(_Pages[pIndex]); }

        public void Clear()
        {
            foreach (XtraTabPage _Page in _Pages) _Page.OwnerControl = null;
            _Pages.Clear();
            _Owner.SyncPages();
        }

        /// <summary>Moves a page to a new position.</summary>
        public void Move(int pNewIndex, XtraTabPage pPage)
        {
            if (pPage == null || !_Pages.Remove(pPage)) return;
            _Pages.Insert(Math.Max(0, Math.Min(pNewIndex, _Pages.Count)), pPage);
            _Owner.SyncPages();
        }

        public int IndexOf(XtraTabPage pPage) { return _Pages.IndexOf(pPage); }
        public bool Contains(XtraTabPage pPage) { return _Pages.Contains(pPage); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return _Pages.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// A tab control: the visible pages of TabPages show as WinForms tabs; a page with a close button closes from its header's right-click menu or a middle click.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _PendingPage;
        private XtraTabPage _LastPage;
        private ImageCollection _Images;
        private bool _Syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            ShowToolTips = true;
        }

        /// <summary>Raised after the selected page changes.</summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>Raised when a page's close command is used (e is a ClosePageButtonEventArgs).</summary>
        public event EventHandler CloseButtonClick;

        /// <summary>Raised when a header button is used (the close command counts as the Close button).</summary>
        public event HeaderButtonEventHandler HeaderButtonClick;

        public new XtraTabPageCollection TabPages { get; private set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; } = TabButtons.Default;
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public int TabPageWidth { get; set; }

        /// <summary>The images that page ImageIndex values point into.</summary>
        public ImageCollection Images
        {
            get { return _Images; }
            set
            {
                if (_Images != null) _Images.Changed -= OnImagesChanged;
                _Images = value;
                if (_Images != null) _Images.Changed += OnImagesChanged;
                RefreshImages();
            }
        }

        /// <summary>The selected page (a page set before it is added is selected when it comes).</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            set
            {
                _PendingPage = value;
                if (value != null && base.TabPages.Contains(value)) base.SelectedTab = value;
            }
        }

        /// <summary>The index of the selected page in TabPages.</summary>
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); }

        /// <summary>Makes the WinForms tabs match the visible pages, in order.</summary>
        internal void SyncPages()
        {
            XtraTabPage _Selected = _PendingPage ?? SelectedTabPage;
            _Syncing = true;
            try
            {
                List<XtraTabPage> _Visible = TabPages.Where(p => p.PageVisible).ToList();
                foreach (TabPage _Shown in base.TabPages.Cast<TabPage>().ToList())
                {
                    if (!_Visible.Contains(_Shown as XtraTabPage)) base.TabPages.Remove(_Shown);
                }
                for (int i = 0; i < _Visible.Count; i++)
                {
                    int _At = base.TabPages.IndexOf(_Visible[i]);
                    if (_At == i) continue;
                    if (_At >= 0) base.TabPages.Remove(_Visible[i]);
                    base.TabPages.Insert(i, _Visible[i]);
                }
                if (_Selected != null && base.TabPages.Contains(_Selected)) { base.SelectedTab = _Selected; _PendingPage = null; }
            }
            finally
            {
                _Syncing = false;
            }
            RefreshImages();
            RaiseIfChanged();
        }

        /// <summary>Rebuilds the header image list from Images and the pages' own images.</summary>
        internal void RefreshImages()
        {
            List<XtraTabPage> _WithImage = TabPages.Where(p => p.Image != null).ToList();
            if (_Images == null && _WithImage.Count == 0) { if (ImageList != null) ImageList = null; return; }
            ImageList _List = _Images != null ? _Images.ToImageList() : new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            foreach (XtraTabPage _Page in TabPages)
            {
                if (_Page.Image != null) { _List.Images.Add(_Page.Image); _Page.SetShownImageIndex(_List.Images.Count - 1); }
                else _Page.SetShownImageIndex(_Page.ImageIndex < _List.Images.Count ? _Page.ImageIndex : -1);
            }
            ImageList = _List;
        }

        private void OnImagesChanged(object sender, EventArgs e) { RefreshImages(); }

        private void RaiseIfChanged()
        {
            XtraTabPage _Page = SelectedTabPage;
            if (_Page == _LastPage) return;
            XtraTabPage _Prev = _LastPage;
            _LastPage = _Page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_Prev, _Page));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_Syncing) RaiseIfChanged();
        }

        /// <summary>A page added through Controls joins TabPages.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage _Page = e.Control as XtraTabPage;
            if (!_Syncing && _Page != null && !TabPages.Contains(_Page)) TabPages.Add(_Page);
        }

        private bool CanClose(XtraTabPage pPage)
        {
            if (pPage == null || pPage.ShowCloseButton == DefaultBoolean.False) return false;
            return pPage.ShowCloseButton == DefaultBoolean.True || ClosePageButtonShowMode != ClosePageButtonShowMode.Default || (HeaderButtons & TabButtons.Close) == TabButtons.Close;
        }

        /// <summary>Raises HeaderButtonClick (Close) and then CloseButtonClick for a page.</summary>
        public void ClosePage(XtraTabPage pPage)
        {
            HeaderButtonEventArgs _Header = new HeaderButtonEventArgs(TabButtons.Close, pPage);
            HeaderButtonClick?.Invoke(this, _Header);
            if (!_Header.Handled) CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(pPage));
        }

        private XtraTabPage PageAt(Point pPoint)
        {
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(pPoint)) return base.TabPages[i] as XtraTabPage;
            }
            return null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            XtraTabPage _Page = PageAt(e.Location);
            if (!CanClose(_Page)) return;
            if (e.Button == MouseButtons.Middle) { ClosePage(_Page); return; }
            if (e.Button != MouseButtons.Right) return;
            ContextMenuStrip _Menu = new ContextMenuStrip();
            _Menu.Items.Add("Close", null, (s, a) => ClosePage(_Page));
            _Menu.Closed += (s, a) => _Menu.BeginInvoke(new Action(_Menu.Dispose));
            _Menu.Show(this, e.Location);
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public delegate void HeaderButtonEventHandler(object sender, HeaderButtonEventArgs e);

    /// <summary>
    /// A header button of an XtraTabControl was used.
    /// </summary>
    public class HeaderButtonEventArgs : EventArgs
    {
        public HeaderButtonEventArgs(TabButtons pButton, XtraTabPage pActivePage) { Button = pButton; ActivePage = pActivePage; }
        public TabButtons Button { get; private set; }
        public XtraTabPage ActivePage { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// The close command of a page was used.
    /// </summary>
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage pPage) { Page = pPage; }
        public XtraTabPage Page { get; private set; }
    }
}
