// Stand-in for DevExpress DevExpress.Utils.Menu (not served here): popup menu items that show as a WinForms ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>
    /// A popup menu command; clicking it raises Click.
    /// </summary>
    public class DXMenuItem
    {
        public DXMenuItem() : this(string.Empty) { }
        public DXMenuItem(string pCaption) : this(pCaption, null, null) { }
        public DXMenuItem(string pCaption, EventHandler pClick) : this(pCaption, pClick, null) { }
        public DXMenuItem(string pCaption, EventHandler pClick, Image pImage)
        {
            Caption = pCaption;
            Image = pImage;
            if (pClick != null) Click += pClick;
        }

        /// <summary>Raised when the item is clicked.</summary>
        public event EventHandler Click;

        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }

        /// <summary>Performs the item's action as a click does.</summary>
        public virtual void GenerateClickEvent() { Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>Builds the WinForms item that shows this item; its click runs GenerateClickEvent.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem _Item = new ToolStripMenuItem(Caption, Image) { Visible = Visible, Enabled = Enabled, Tag = this };
            _Item.Click += (s, e) => GenerateClickEvent();
            return _Item;
        }
    }

    /// <summary>
    /// A menu item with a check mark; clicking toggles Checked and raises CheckedChanged.
    /// </summary>
    public class DXMenuCheckItem : DXMenuItem
    {
        private bool _Checked;

        public DXMenuCheckItem() : this(string.Empty, false) { }
        public DXMenuCheckItem(string pCaption) : this(pCaption, false) { }
        public DXMenuCheckItem(string pCaption, bool pChecked) : this(pCaption, pChecked, null, null) { }
        public DXMenuCheckItem(string pCaption, bool pChecked, Image pImage, EventHandler pCheckedChanged) : base(pCaption, null, pImage)
        {
            _Checked = pChecked;
            if (pCheckedChanged != null) CheckedChanged += pCheckedChanged;
        }

        /// <summary>Raised when Checked changes.</summary>
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return _Checked; }
            set { if (_Checked == value) return; _Checked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Toggles Checked, then raises Click.</summary>
        public override void GenerateClickEvent()
        {
            Checked = !Checked;
            base.GenerateClickEvent();
        }

        public override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem _Item = (ToolStripMenuItem)base.CreateToolStripItem();
            _Item.Checked = Checked;
            return _Item;
        }
    }

    /// <summary>
    /// A menu item for an editing command (shown as a plain command here).
    /// </summary>
    public class DXEditMenuItem : DXMenuItem
    {
        public DXEditMenuItem() { }
        public DXEditMenuItem(string pCaption) : base(pCaption) { }
    }

    /// <summary>
    /// The items of a menu, in order.
    /// </summary>
    public class DXMenuItemCollection : IEnumerable<DXMenuItem>
    {
        private readonly List<DXMenuItem> _Items = new List<DXMenuItem>();

        public int Count { get { return _Items.Count; } }
        public DXMenuItem this[int pIndex] { get { return _Items[pIndex]; } }

        /// <summary>Adds an item and returns its index.</summary>
        public int Add(DXMenuItem pItem) { _Items.Add(pItem); return _Items.Count - 1; }
        public void Insert(int pIndex, DXMenuItem pItem) { _Items.Insert(Math.Max(0, Math.Min(pIndex, _Items.Count)), pItem); }
        public IEnumerator<DXMenuItem> GetEnumerator() { return _Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>Fills a WinForms item list with these items, separators where BeginGroup is set.</summary>
        public void FillToolStripItems(ToolStripItemCollection pTarget)
        {
            foreach (DXMenuItem _Item in _Items)
            {
                if (_Item.BeginGroup && pTarget.Count > 0) pTarget.Add(new ToolStripSeparator());
                pTarget.Add(_Item.CreateToolStripItem());
            }
        }
    }

    /// <summary>
    /// A menu item that opens a sub-menu.
    /// </summary>
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string pCaption) : base(pCaption) { }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem _Item = new ToolStripMenuItem(Caption, Image) { Visible = Visible, Enabled = Enabled, Tag = this };
            Items.FillToolStripItems(_Item.DropDownItems);
            return _Item;
        }
    }

    /// <summary>
    /// A popup menu; ShowPopup shows its items in a ContextMenuStrip.
    /// </summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }

        /// <summary>Builds the ContextMenuStrip holding the items.</summary>
        public ContextMenuStrip CreateContextMenu()
        {
            ContextMenuStrip _Menu = new ContextMenuStrip();
            Items.FillToolStripItems(_Menu.Items);
            _Menu.Closed += (s, e) => _Menu.BeginInvoke(new Action(_Menu.Dispose));
            return _Menu;
        }

        /// <summary>Shows the menu at a point of a control.</summary>
        public void ShowPopup(Control pControl, Point pPosition)
        {
            if (Items.Count == 0) return;
            CreateContextMenu().Show(pControl, pPosition);
        }
    }
}
