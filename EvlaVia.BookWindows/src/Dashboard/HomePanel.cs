/*
 * Hosts three shortcut panels (recent books, a user-arranged panel, and a My Documents folder
 * view) and re-raises their item events as its own events, with this control as sender. Layout
 * state goes two ways: the keyless GetLayout/SetLayout pair carries only the user panel's items,
 * while the "panel_layout" key carries the arrangement of the enclosing layout control. The recent
 * list is filled from per-user registry entries only when LoadRecentBookList is called. The My
 * Documents panel is loaded once, in the constructor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.DevControl;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class HomePanel : BaseThreadUserControl
    {
        #region Constructors

        public HomePanel()
        {
            // Must run first, because every later step uses the panels it creates.
            InitializeComponent();

            // Both flags start true, so mouse-down events from the recent and user panels are
            // forwarded until a host turns them off.
            ShowRecentBookMenu = true;
            ShowUserCustomMenu = true;

            LoadMyDocuments();
            // The handler is attached after the panels are built and loaded, so a style change
            // can't reach a half-built control.
            Skin.StyleChanged += new EventHandler(OnSkinStyleChanged);
        }

        #endregion

        #region Delegates

        private void OnSkinStyleChanged(object sender, EventArgs e)
        {
            LoadRSSNews();
        }

        #endregion

        #region Control Methods

        /// <summary>
        /// Read by OnDragItemMouseDown to decide whether mouse-downs on the recent panel reach
        /// ItemMouseDown subscribers.
        /// </summary>
        private bool showRecentBookMenu;
        [System.ComponentModel.Category("GENERAL")]
        public bool ShowRecentBookMenu
        {
            get { return showRecentBookMenu; }
            set { showRecentBookMenu = value; }
        }

        /// <summary>
        /// Same as showRecentBookMenu, but for the user panel.
        /// </summary>
        private bool showUserCustomMenu;
        [System.ComponentModel.Category("GENERAL")]
        public bool ShowUserCustomMenu
        {
            get { return showUserCustomMenu; }
            set { showUserCustomMenu = value; }
        }


        #endregion

        #region Layout Methods

        public override byte[] GetLayout()
        {
            // Only the user panel's items are returned; the panel arrangement is saved through the
            // "panel_layout" key instead.
            return aUserPanel.GetLayout();
        }

        public override void SetLayout(byte[] pLayout)
        {
            // RemoveAllItem is called before the restore, so the restore is applied to the panel
            // as RemoveAllItem leaves it, not on top of its current items.
            aUserPanel.RemoveAllItem();
            aUserPanel.SetLayout(pLayout);
        }

        //----------
        public override byte[] GetLayout(string pKey)
        {
            // The key match ignores case, so "Panel_Layout" also matches; any other key returns
            // null.
            if (String.Compare(pKey, "panel_layout", true) == 0)
            {
                // 1024 is only the starting capacity; the stream grows as needed, and ToArray
                // returns just the bytes written.
                using (MemoryStream mem = new MemoryStream(1024))
                {
                    aMainLayout.SaveLayoutToStream(mem);
                    return mem.ToArray();
                }
            } else
                return null;
        }

        //----------
        public override void SetLayout(string pKey, byte[] pLayout)
        {
            // Keys other than "panel_layout", and a null pLayout, leave the layout untouched.
            if (String.Compare(pKey, "panel_layout", true) == 0)
            {
                if (pLayout != null)
                {
                    // Any exception from the restore or from UpdateShortcutPanel is discarded, so
                    // a corrupt or mismatched blob doesn't reach the caller. If the restore
                    // throws, UpdateShortcutPanel is skipped.
                    try
                    {
                        using (MemoryStream mem = new MemoryStream(pLayout))
                        {
                            aMainLayout.RestoreLayoutFromStream(mem);
                        }
                        // for shortcutpanel user register
                        aMainLayout.UpdateShortcutPanel();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        //----------
        public override void OpenDesignMode()
        {
            // Showing the form raises ShowCustomization, which turns on the customization menu
            // (see aMainLayout_ShowCustomization).
            aMainLayout.ShowCustomizationForm();
        }

        //----------
        public override void CloseDesignMode()
        {
            // Hiding the form raises HideCustomization, which turns the customization menu back
            // off.
            aMainLayout.HideCustomizationForm();
        }

        #endregion

        #region DataLoad Methods
        public void LoadMyDocuments()
        {
            // Called once from the constructor; call it again to pick up changes in the folder.
            aMyDocumentPanel.LoadDirectory(Common.Path.MyDocument);
        }

        public void LoadRSSNews()
        {
        }

        public void LoadRecentBookList()
        {
            // vMax caps how many entries are shown. The loop below can read up to 100 registry
            // entries before the cap is applied.
            int vMax = 10;
            int index = 0;
            List<FileInfo> fileInfos = new List<FileInfo>();

            // Reads Recent_01, Recent_02 and so on, up to Recent_100 (index 99 formats as "100",
            // since 00 only sets a minimum of two digits), and stops at the first missing or empty
            // value.
            while (index < 100)
            {
                string sFileName = Registry.GetUserKey("Main", String.Format("Recent_{0:00}", index + 1), "");
                if (String.IsNullOrEmpty(sFileName))
                    break;

                FileInfo itemFile = new FileInfo(sFileName);
                // Entries whose file no longer exists are skipped, but index still advances, so
                // later entries are still read. For example, if Recent_02 names a deleted file,
                // Recent_03 is still read.
                if (itemFile.Exists)
                {
                    fileInfos.Add(itemFile);
                }

                index++;
            }

            // The panel is cleared even when no files were found, so an empty registry leaves an
            // empty recent panel.
            aRecentPanel.RemoveAllItem();
            if (fileInfos.Count > 0)
            {
                // index is reused as a count of items added. It starts at 1 and is incremented
                // after each add, so after the tenth add it is 11, which is over vMax, and the
                // loop stops. At most the first ten existing files are shown, in registry order.
                index = 1;
                foreach (FileInfo itemFile in fileInfos)
                {
                    FileInfo book = itemFile;
                    DragItem item = aRecentPanel.AddItem(book);
                    // Recent items can be dragged out, but nothing can be dropped onto them.
                    item.AllowItemDrag = true;
                    item.AllowItemDrop = false;

                    index++;
                    if (index > vMax)
                        break;
                }
            }
        }

        #endregion

        #region Control Process Methods

        /// <summary>
        /// Searches the recent panel first and falls back to the user panel; the My Documents panel
        /// is not searched. Returns null when neither panel has a match.
        /// </summary>
        public DragItem GetDragItemByShortcutItem(BookPanel.PanelShortcutItem pShortcutItem)
        {
            DragItem seItem = aRecentPanel.GetDragItemByShortcutItem(pShortcutItem);
            if (seItem == null)
                seItem = aUserPanel.GetDragItemByShortcutItem(pShortcutItem);

            return seItem;
        }

        public void RefreshDragItem(DragItem pItem)
        {
            // Only the recent panel is refreshed, even when pItem came from the user panel.
            aRecentPanel.RefreshDragItem(pItem);
        }

        public void RemoveShortcutItem(BookPanel.PanelShortcutItem pShortcutItem)
        {
            // The item is removed from both panels, since the same shortcut may appear in each.
            aRecentPanel.RemoveItem(pShortcutItem);
            aUserPanel.RemoveItem(pShortcutItem);
        }

        #endregion

        #region Public Event

        /// <summary>
        /// Carries the item behind a clicked entry; OnDragItemMouseClick fills it with the
        /// shortcut's ActualItem cast to FileInfo.
        /// </summary>
        public class ItemClickArgs : EventArgs
        {
            public object ActualItem = null;

            public ItemClickArgs(object pActualItem)
            {
                ActualItem = pActualItem;
            }
        }

        /// <summary>
        /// Starts as a no-op delegate, so raising ItemClick before anyone subscribes calls nothing
        /// rather than a null reference.
        /// </summary>
        private EventHandler<ItemClickArgs> itemClickHandler = delegate(object sender, ItemClickArgs e) { };
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<ItemClickArgs> ItemClick
        {
            add
            {
                EventHandler<ItemClickArgs> handler = itemClickHandler;
                // Lock-free subscribe: combine the handler with a snapshot of the field, then swap
                // the result in only if the field still holds that snapshot. If another thread
                // changed the field in between, retry with the newer value, so no concurrent
                // subscription is lost.
                EventHandler<ItemClickArgs> compareHandler; do { compareHandler = handler; EventHandler<ItemClickArgs> newHandler = (EventHandler<ItemClickArgs>)Delegate.Combine(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref itemClickHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
            remove
            {
                EventHandler<ItemClickArgs> handler = itemClickHandler;
                // Same compare-and-swap retry as add, but with Delegate.Remove.
                EventHandler<ItemClickArgs> compareHandler; do { compareHandler = handler; EventHandler<ItemClickArgs> newHandler = (EventHandler<ItemClickArgs>)Delegate.Remove(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref itemClickHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
        }

        /// <summary>
        /// Raised from OnDragItemMouseDown, only for panels whose menu flag is on.
        /// </summary>
        private EventHandler<DragItem.DragItemMouseDownArgs> itemMouseDownHandler = delegate(object sender, DragItem.DragItemMouseDownArgs e) { };
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<DragItem.DragItemMouseDownArgs> ItemMouseDown
        {
            add
            {
                EventHandler<DragItem.DragItemMouseDownArgs> handler = itemMouseDownHandler;
                EventHandler<DragItem.DragItemMouseDownArgs> compareHandler; do { compareHandler = handler; EventHandler<DragItem.DragItemMouseDownArgs> newHandler = (EventHandler<DragItem.DragItemMouseDownArgs>)Delegate.Combine(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref itemMouseDownHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
            remove
            {
                EventHandler<DragItem.DragItemMouseDownArgs> handler = itemMouseDownHandler;
                EventHandler<DragItem.DragItemMouseDownArgs> compareHandler; do { compareHandler = handler; EventHandler<DragItem.DragItemMouseDownArgs> newHandler = (EventHandler<DragItem.DragItemMouseDownArgs>)Delegate.Remove(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref itemMouseDownHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
        }

        /// <summary>
        /// Raised for drag-over on any of the three panels.
        /// </summary>
        private EventHandler<DragItem.DragItemDragOverArgs> itemDragOverHandler = delegate(object sender, DragItem.DragItemDragOverArgs e) { };
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<DragItem.DragItemDragOverArgs> ItemDragOver
        {
            add
            {
                EventHandler<DragItem.DragItemDragOverArgs> handler = itemDragOverHandler;
                EventHandler<DragItem.DragItemDragOverArgs> compareHandler; do { compareHandler = handler; EventHandler<DragItem.DragItemDragOverArgs> newHandler = (EventHandler<DragItem.DragItemDragOverArgs>)Delegate.Combine(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref itemDragOverHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
            remove
            {
                EventHandler<DragItem.DragItemDragOverArgs> handler = itemDragOverHandler;
                EventHandler<DragItem.DragItemDragOverArgs> compareHandler; do { compareHandler = handler; EventHandler<DragItem.DragItemDragOverArgs> newHandler = (EventHandler<DragItem.DragItemDragOverArgs>)Delegate.Remove(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref itemDragOverHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
        }

        /// <summary>
        /// Raised only from the user panel's ShortcutItemRequest.
        /// </summary>
        private EventHandler<BookPanel.ShortcutItemRequestArgs> shortcutItemRequestHandler = delegate(object sender, BookPanel.ShortcutItemRequestArgs e) { };
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<BookPanel.ShortcutItemRequestArgs> ShortcutItemRequest
        {
            add
            {
                EventHandler<BookPanel.ShortcutItemRequestArgs> handler = shortcutItemRequestHandler;
                EventHandler<BookPanel.ShortcutItemRequestArgs> compareHandler; do { compareHandler = handler; EventHandler<BookPanel.ShortcutItemRequestArgs> newHandler = (EventHandler<BookPanel.ShortcutItemRequestArgs>)Delegate.Combine(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref shortcutItemRequestHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
            remove
            {
                EventHandler<BookPanel.ShortcutItemRequestArgs> handler = shortcutItemRequestHandler;
                EventHandler<BookPanel.ShortcutItemRequestArgs> compareHandler; do { compareHandler = handler; EventHandler<BookPanel.ShortcutItemRequestArgs> newHandler = (EventHandler<BookPanel.ShortcutItemRequestArgs>)Delegate.Remove(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref shortcutItemRequestHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
        }

        private EventHandler statusChangedHandler = delegate(object sender, EventArgs e) { };
        public override event EventHandler StatusChanged
        {
            add
            {
                EventHandler handler = statusChangedHandler;
                EventHandler compareHandler; do { compareHandler = handler; EventHandler newHandler = (EventHandler)Delegate.Combine(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref statusChangedHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
            remove
            {
                EventHandler handler = statusChangedHandler;
                EventHandler compareHandler; do { compareHandler = handler; EventHandler newHandler = (EventHandler)Delegate.Remove(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref statusChangedHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
        }
        
        /// <summary>
        /// Raised from OnDragItemMouseEnter and OnDragItemMouseLeave after PathText changes.
        /// </summary>
        private EventHandler pathChangedHandler = delegate(object sender, EventArgs e) { };
        public override event EventHandler PathChanged
        {
            add
            {
                EventHandler handler = pathChangedHandler;
                EventHandler compareHandler; do { compareHandler = handler; EventHandler newHandler = (EventHandler)Delegate.Combine(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref pathChangedHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
            remove
            {
                EventHandler handler = pathChangedHandler;
                EventHandler compareHandler; do { compareHandler = handler; EventHandler newHandler = (EventHandler)Delegate.Remove(compareHandler, value); handler = System.Threading.Interlocked.CompareExchange(ref pathChangedHandler, newHandler, compareHandler); } while (handler != compareHandler);
            }
        }

        #endregion

        #region Event Handler Methods

        /// <summary>
        /// Clicks on items without a shortcut are ignored.
        /// </summary>
        private void OnDragItemMouseClick(object sender, DragItem.DragItemMouseDownArgs e)
        {
            if (e.Item.ShortcutItem != null)
            {
                // The "as" cast yields null when ActualItem isn't a FileInfo, so subscribers may
                // get ItemClickArgs with a null ActualItem.
                FileInfo item = (e.Item.ShortcutItem.ActualItem as FileInfo);
                itemClickHandler(this, new ItemClickArgs(item));
            }
        }

        private void OnDragItemMouseDown(object sender, DragItem.DragItemMouseDownArgs e)
        {
            // Mouse-downs from the My Documents panel match neither branch and are never
            // forwarded.
            if (sender == aRecentPanel && ShowRecentBookMenu)
            {
                // The original args are passed on, but the sender becomes this control rather than
                // the panel.
                itemMouseDownHandler(this, e);
            }
            else if (sender == aUserPanel && ShowUserCustomMenu)
            {
                itemMouseDownHandler(this, e);
            }
        }

        private void OnDragItemDragOver(object sender, DragItem.DragItemDragOverArgs e)
        {
            itemDragOverHandler(this, e);
        }

        /// <summary>
        /// When the pointer enters one panel, the hover drawing of the other two is reset, so only
        /// one panel shows hover state at a time.
        /// </summary>
        private void OnMouseEnter(object sender, EventArgs e)
        {
            if (sender == aRecentPanel)
            {
                aUserPanel.StartResetAllItemMouseDrawing(null);
                aMyDocumentPanel.StartResetAllItemMouseDrawing(null);
            }
            else if (sender == aUserPanel)
            {
                aRecentPanel.StartResetAllItemMouseDrawing(null);
                aMyDocumentPanel.StartResetAllItemMouseDrawing(null);
            }
            else if (sender == aMyDocumentPanel)
            {
                aUserPanel.StartResetAllItemMouseDrawing(null);
                aRecentPanel.StartResetAllItemMouseDrawing(null);
            }
        }

        /// <summary>
        /// Re-raises the user panel's request with this control as sender.
        /// </summary>
        private void aUserPanel_ShortcutItemRequest(object sender, BookPanel.ShortcutItemRequestArgs e)
        {
            shortcutItemRequestHandler(this, e);
        }

        private void aMainLayout_HideCustomization(object sender, EventArgs e)
        {
            // The customization menu is enabled only while the customization form is open; it
            // starts disabled, as set in InitializeComponent.
            aMainLayout.AllowCustomizationMenu = false;
        }

        private void aMainLayout_ShowCustomization(object sender, EventArgs e)
        {
            aMainLayout.AllowCustomizationMenu = true;
        }

        private void OnDragItemMouseEnter(object sender, DragItem.DragItemEnterArgs e)
        {
            // An empty description leaves the previous PathText in place, and PathChanged is not
            // raised.
            if (!String.IsNullOrEmpty(e.Item.Description))
            {
                PathText = e.Item.Description;
                pathChangedHandler(this, EventArgs.Empty);
            }
        }

        private void OnDragItemMouseLeave(object sender, DragItem.DragItemLeaveArgs e)
        {
            // Leaving any item clears the path and raises PathChanged, even if the entered item
            // had set no path.
            PathText = "";
            pathChangedHandler(this, EventArgs.Empty);
        }

        #endregion
    }
}
