// Stand-in for DevExpress DevExpress.XtraBars.Ribbon galleries (not served here): gallery items shown as checkable menu items or a ListView; clicks raise GalleryItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleCheckInGroup, SingleRadioInGroup, MultipleInGroup }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>One picture with caption in a gallery; setting Checked applies the gallery's check mode.</summary>
    public class GalleryItem
    {
        private bool _Checked;
        public GalleryItem() { }
        public GalleryItem(Image pImage, string pCaption, string pDescription) { Image = pImage; Caption = pCaption; Description = pDescription; }
        public string Caption { get; set; } = "";
        public string Description { get; set; } = "";
        public string Hint { get; set; } = "";
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        internal GalleryItemGroup GalleryGroup { get; set; }
        internal BaseGallery Gallery { get { return GalleryGroup?.Gallery; } }

        /// <summary>Whether the item is checked; in single-check modes checking one unchecks the others.</summary>
        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value) return;
                if (value && Gallery != null && Gallery.IsSingle)
                {
                    IEnumerable<GalleryItemGroup> _Groups = Gallery.IsInGroup ? new[] { GalleryGroup } : Gallery.Groups.Cast<GalleryItemGroup>();
                    foreach (GalleryItem _Other in _Groups.SelectMany(g => g.Items.Cast<GalleryItem>()))
                    {
                        if (_Other != this && _Other._Checked)
                        {
                            _Other._Checked = false;
                            Gallery.RaiseItemCheckedChanged(_Other);
                        }
                    }
                }
                _Checked = value;
                Gallery?.RaiseItemCheckedChanged(this);
            }
        }
    }

    /// <summary>The items of a gallery group.</summary>
    public class GalleryItemCollection : RibbonPartCollection<GalleryItem>
    {
        private readonly GalleryItemGroup _Group;
        internal GalleryItemCollection(GalleryItemGroup pGroup) { _Group = pGroup; }
        protected override void OnInsertComplete(int pIndex, object pValue) { ((GalleryItem)pValue).GalleryGroup = _Group; _Group.Gallery?.OnChanged(); }
        protected override void OnRemoveComplete(int pIndex, object pValue) { _Group.Gallery?.OnChanged(); }
        protected override void OnClearComplete() { _Group.Gallery?.OnChanged(); }
    }

    /// <summary>A captioned group of gallery items.</summary>
    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public GalleryItemCollection Items { get; private set; }
        public BaseGallery Gallery { get; internal set; }
        public List<GalleryItem> GetCheckedItems() { return Items.Cast<GalleryItem>().Where(i => i.Checked).ToList(); }
    }

    /// <summary>The groups of a gallery.</summary>
    public class GalleryItemGroupCollection : RibbonPartCollection<GalleryItemGroup>
    {
        private readonly BaseGallery _Gallery;
        internal GalleryItemGroupCollection(BaseGallery pGallery) { _Gallery = pGallery; }
        protected override void OnInsertComplete(int pIndex, object pValue) { ((GalleryItemGroup)pValue).Gallery = _Gallery; _Gallery.OnChanged(); }
        protected override void OnRemoveComplete(int pIndex, object pValue) { _Gallery.OnChanged(); }
        protected override void OnClearComplete() { _Gallery.OnChanged(); }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    /// <summary>Raised when a gallery item is clicked.</summary>
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem pItem, BaseGallery pGallery) { Item = pItem; Gallery = pGallery; }
        public GalleryItem Item { get; private set; }
        public BaseGallery Gallery { get; private set; }
    }

    /// <summary>The groups, options and click/check events shared by every gallery.</summary>
    public class BaseGallery
    {
        internal event EventHandler Changed;
        public BaseGallery() { Groups = new GalleryItemGroupCollection(this); }
        public GalleryItemGroupCollection Groups { get; private set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// RowCount, ColumnCount, FilterCaption and AllowFilter are only stored, and ShowItemText
        /// is never read, so captions always show. In DevExpress these lay out the gallery's grid
        /// of items and its filter menu.
        /// </summary>
        public int RowCount { get; set; } = 1;
        public int ColumnCount { get; set; }
        public bool ShowItemText { get; set; }
        public string FilterCaption { get; set; }
        public bool AllowFilter { get; set; } = true;
        public event GalleryItemClickEventHandler ItemClick;
        internal bool IsSingle { get { return ItemCheckMode == ItemCheckMode.SingleCheck || ItemCheckMode == ItemCheckMode.SingleRadio || ItemCheckMode == ItemCheckMode.SingleCheckInGroup || ItemCheckMode == ItemCheckMode.SingleRadioInGroup; } }
        internal bool IsInGroup { get { return ItemCheckMode == ItemCheckMode.SingleCheckInGroup || ItemCheckMode == ItemCheckMode.SingleRadioInGroup; } }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal event EventHandler ItemCheckedChanged;
        internal void RaiseItemCheckedChanged(GalleryItem pItem) { ItemCheckedChanged?.Invoke(pItem, EventArgs.Empty); }
        public List<GalleryItem> GetCheckedItems() { return Groups.Cast<GalleryItemGroup>().SelectMany(g => g.GetCheckedItems()).ToList(); }

        /// <summary>Clicks an item: applies the check mode, then raises ItemClick.</summary>
        internal void PerformItemClick(GalleryItem pItem)
        {
            if (!pItem.Enabled) return;
            if (ItemCheckMode == ItemCheckMode.SingleRadio || ItemCheckMode == ItemCheckMode.SingleRadioInGroup) pItem.Checked = true;
            else if (ItemCheckMode != ItemCheckMode.None) pItem.Checked = !pItem.Checked;
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(pItem, this));
        }

        /// <summary>Fills a drop-down with one checkable entry per visible item, a header per group.</summary>
        internal void Fill(ToolStripItemCollection pTarget)
        {
            foreach (GalleryItemGroup _Group in Groups)
            {
                if (!_Group.Visible) continue;
                if (pTarget.Count > 0) pTarget.Add(new ToolStripSeparator());
                if (!string.IsNullOrEmpty(_Group.Caption)) pTarget.Add(new ToolStripLabel(_Group.Caption) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                foreach (GalleryItem _Item in _Group.Items)
                {
                    if (!_Item.Visible) continue;
                    GalleryItem _Current = _Item;
                    ToolStripMenuItem _Menu = new ToolStripMenuItem(_Item.Caption, _Item.Image) { Checked = _Item.Checked, Enabled = _Item.Enabled, ToolTipText = _Item.Hint };
                    _Menu.Click += (s, e) => PerformItemClick(_Current);
                    pTarget.Add(_Menu);
                }
            }
        }
    }

    /// <summary>The gallery shown inside a ribbon gallery item.</summary>
    public class InRibbonGallery : BaseGallery
    {
    }

    /// <summary>The gallery of a drop-down.</summary>
    public class InDropDownGallery : BaseGallery
    {
        public bool SynchWithInRibbonGallery { get; set; }
    }

    /// <summary>The gallery of a standalone gallery control.</summary>
    public class GalleryControlGallery : BaseGallery
    {
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);
    /// <summary>Raised when the drop-down of a ribbon gallery is being made.</summary>
    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(InDropDownGallery pPopup, RibbonGalleryBarItem pItem) { PopupGallery = pPopup; Item = pItem; }
        public InDropDownGallery PopupGallery { get; private set; }
        public RibbonGalleryBarItem Item { get; private set; }
    }

    /// <summary>A drop-down menu used with galleries.</summary>
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer pContainer) : base(pContainer) { }
    }

    /// <summary>A gallery shown as a ListView of its items; a click raises the gallery's ItemClick.</summary>
    [ToolboxItem(false)]
    public class GalleryControl : Control, ISupportInitialize
    {
        /// <summary>
        /// A ListView stands in for the drawn gallery of DevExpress. Because MultiSelect is off, in
        /// the Multiple check modes at most one item shows as selected: the last checked item that
        /// FillList reaches.
        /// </summary>
        private readonly ListView _List = new ListView();
        private readonly ImageList _Images = new ImageList();
        private bool _Filling;

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery();
            Gallery.Changed += (s, e) => FillList();
            Gallery.ItemCheckedChanged += (s, e) => FillList();
            _List.Dock = DockStyle.Fill;
            _List.MultiSelect = false;
            _List.HideSelection = false;
            _List.LargeImageList = _Images;
            _List.View = View.LargeIcon;
            // Clicking the item that is already selected raises no SelectedIndexChanged, so it
            // gives no second ItemClick.
            _List.SelectedIndexChanged += (s, e) => { if (!_Filling && _List.SelectedItems.Count > 0) Gallery.PerformItemClick((GalleryItem)_List.SelectedItems[0].Tag); };
            Controls.Add(_List);
        }
        public GalleryControlGallery Gallery { get; private set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public void BeginInit() { }
        public void EndInit() { FillList(); }

        private void FillList()
        {
            _Filling = true;
            _List.BeginUpdate();
            _List.Items.Clear();
            _List.Groups.Clear();
            _Images.Images.Clear();
            _Images.ImageSize = Gallery.ImageSize.Width > 0 ? Gallery.ImageSize : new Size(32, 32);
            foreach (GalleryItemGroup _Group in Gallery.Groups)
            {
                if (!_Group.Visible) continue;
                ListViewGroup _ViewGroup = new ListViewGroup(_Group.Caption);
                _List.Groups.Add(_ViewGroup);
                foreach (GalleryItem _Item in _Group.Items)
                {
                    if (!_Item.Visible) continue;
                    ListViewItem _ViewItem = new ListViewItem(_Item.Caption, _ViewGroup) { Tag = _Item, ToolTipText = _Item.Hint };
                    if (_Item.Image != null)
                    {
                        _Images.Images.Add(_Item.Image);
                        _ViewItem.ImageIndex = _Images.Images.Count - 1;
                    }
                    _List.Items.Add(_ViewItem);
                    _ViewItem.Selected = _Item.Checked;
                }
            }
            _List.EndUpdate();
            _Filling = false;
        }
    }

    /// <summary>The client area of a gallery control.</summary>
    [ToolboxItem(false)]
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;

    /// <summary>A gallery in a ribbon group: a drop-down of its items; a click raises GalleryItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem()
        {
            Gallery = new InRibbonGallery();
            Gallery.ItemClick += (s, e) => GalleryItemClick?.Invoke(this, e);
        }
        public InRibbonGallery Gallery { get; private set; }
        public event GalleryItemClickEventHandler GalleryItemClick;
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;

        internal override ToolStripItem CreateToolStripItem(BarItemLink pLink, bool pInMenu)
        {
            return CreateDropDownTool(pLink, pInMenu, () =>
            {
                // The popup gallery passed to GalleryInitDropDownGallery gets no groups and is
                // never shown, so changes a handler makes to it have no effect. In DevExpress it
                // is the drop-down gallery the user sees. The drop-down here is filled from
                // Gallery itself.
                PerformClick(pLink);
                InDropDownGallery _Popup = new InDropDownGallery { ItemCheckMode = Gallery.ItemCheckMode, ShowItemText = Gallery.ShowItemText };
                GalleryInitDropDownGallery?.Invoke(this, new InplaceGalleryEventArgs(_Popup, this));
            }, Gallery.Fill);
        }
    }
}
