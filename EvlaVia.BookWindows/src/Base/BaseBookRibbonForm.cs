/*
 * Builds the main book window: embedded login, home and app panels inside the main panel, a skin
 * gallery, and four shortcut panels that become home layout tabs with matching menu buttons.
 * Construction then restores saved layouts and the recent-book list, registers the form in
 * Instance and, if the OpenLastBook option allows, reopens the last book. The two static methods
 * use that Instance to keep the open book's table and plugin collections in step with changes and
 * then raise the matching BookEvent. Home-panel path and status changes are mirrored into the
 * window's Path and Status, and app-panel clicks are forwarded to OpenObject.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Options;
namespace EvlaVia.BookWindows.Base {
    public partial class BaseBookRibbonForm : RibbonForm {
        protected internal PanelControl aMainPanel;
        protected internal RibbonControl aRibbon;
        protected internal RibbonStatusBar aRibbonStatusBar;
        private BarCheckItem aAlwaysOnTop;
        private ToolTipController aToolTipController;
        private BarStaticItem aPathText;
        private ImageCollection aSmallImages;
        private ImageCollection aLargeImages;
        private BarEditItem aProgressBar;
        private RepositoryItemProgressBar aProgress;
        private ApplicationMenu aApplicationMenu;
        private BarButtonItem aNewBook;
        private BarButtonItem aOpenBook;
        private PopupMenu aOpenRecentBook;
        private BarButtonItem aCloseBook;
        private PopupMenu aNewBookCategoryList;
        private BarButtonItem aBookOptions;
        private BarButtonItem aExportTemplate;
        private BarButtonItem aCloseAllWindows;
        private BarButtonItem aGlobalOptions;
        private RibbonPage aToolsPage;
        private RibbonPageGroup aToolsProtectGroup;
        private BarButtonItem aPassword;
        private BarButtonItem aUser;
        private RibbonPage aHomePage;
        private BarButtonItem aTableAdd;
        private BarButtonItem aTableInspector;
        private RibbonPageGroup aToolsMaintenanceGroup;
        private RibbonPageGroup aToolsSkinGroup;
        private RibbonPageGroup aToolsOptionsGroup;
        private BarButtonItem aPack;
        private BarButtonItem aBackup;
        private BarButtonItem aSynchronize;
        private BarButtonItem aSearch;
        private RibbonPageGroup aSearchPageGroup;
        private BarCheckItem aSearchString;
        private BarCheckItem aSearchNumber;
        private BarCheckItem aSearchDateTime;
        private BarCheckItem aSearchBoolean;
        private BarCheckItem aSearchMemo;
        private BarEditItem aSearchKey;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarStaticItem aSearchKeyCaption;
        private BarSubItem aSearchCheckListMenu;
        private BarButtonItem aOnlineHelp;
        private BarButtonItem aSystemInformation;
        private PopupMenu aInformationList;
        private RibbonPageGroup aCreatePageGroup;
        private BarSubItem aViewMenu;
        private BarSubItem aChartMenu;
        private BarSubItem aReportMenu;
        private BarSubItem aScheduleMenu;
        private BarSubItem aMailMenu;
        private BarButtonItem aReportAdd;
        private BarButtonItem aScheduleAdd;
        private BarButtonItem aViewAdd;
        private BarButtonItem aChartAdd;
        private BarButtonItem aMailAdd;
        private RibbonGalleryBarItem aSkinGallery;
        private PopupMenu aAddTableMenu;
        private BarSubItem aAddTableFromMenu;
        private BarButtonItem aCloneTable;
        private BarStaticItem aInfoText;
        private BarStaticItem aStatusText;
        private BarButtonItem aView;
        private BarButtonItem aChart;
        private BarButtonItem aReport;
        private BarButtonItem aSchedule;
        private BarButtonItem aMail;
        private BookPanel aBookPanel;
        private SplitterControl aBookSplitter;
        private BarButtonItem aDeleteItem;
        private BarButtonItem aCloneItem;
        private PopupMenu aBookPanelItemMenu;
        private BarButtonItem aDesignItem;
        private BookTabControl aBookTab;
        private BarButtonItem aEditShortcut;
        private PopupMenu aBookShortcutItemMenu;
        private BarButtonItem aAddShortcut;
        private BarButtonItem aRemoveShortcut;
        private BarButtonItem aLoginLogout;
        private RibbonPageGroup aCommonPageGroup;
        private PopupControlContainer aApplicationRightPanel;
        private NavBarControl aRecentOpenedBook;
        private NavBarGroup aRecentGroup;
        private BarButtonItem aDesignLayout;
        private BarButtonItem aResetLayout;
        private BarCheckItem aShowBookPanel;
        private BarCheckItem aShowStatusBar;
        private PopupMenu aHomeShortcutItemMenu;
        private BarButtonItem aRecycleBin;
        private BarButtonItem aRecycleIn;
        private BarButtonItem aRecycleOut;
        private PopupMenu aShortcutPanelMenu;
        private BarButtonItem aAddDashboard;
        private BarButtonItem aRemoveDashboard;
        private RibbonPageGroup aDashboardPageGroup;
        private BarButtonItem aRefreshDashboard;
        private BarButtonItem aRemoveAllDashboard;
        private BarCheckItem aTag;
        private RibbonPageGroup aTabTagPageGroup;
        private BarButtonItem aMailOptions;
        private BarButtonItem aPatternOptions;
        private BarButtonItem aTagRefresh;
        private BarButtonItem aSetupDashboard;
        private PopupMenu aDashboardListMenu;
        private BarButtonItem aNoItem;
        private BarSubItem aSetupDashboardMenu;
        private RibbonPage aHelpPage;
        private RibbonPageGroup aRegistrationPageGroup;
        private RibbonPageGroup aHelpPageGroup;
        private RibbonPageGroup aResourcePageGroup;
        private RibbonPageGroup aOnlinePageGroup;
        private BarButtonItem aHome;
        private BarButtonItem aUpdate;
        private BarButtonItem aFaq;
        private BarButtonItem aHelpContents;
        private BarButtonItem aForum;
        private BarButtonItem aAbout;
        private BarButtonItem aPurchase;
        private RibbonPageGroup aSchedulePageGroup;
        private BarButtonItem aScheduleShowDefault;
        private BarButtonItem aScheduleShowOptions;
        private BarButtonItem aUserPassword;
        private BarButtonItem aCreateBlankBook;
        private BarCheckItem aAppPanel;
        private BarButtonItem aConnectionOptions;
        private BarButtonItem aConstantOptions;
        /// <summary>
        /// Virtual so derived forms can report another kind; the constructor sets it to VistaDB.
        /// </summary>
        public virtual DBKind DatabaseKind { get; set; }
        /// <summary>
        /// Does nothing, and raises no event, when no form is registered or no book is open;
        /// otherwise it applies the change to the open book's tables and then notifies listeners.
        /// </summary>
        public static void UpdateBookSchema(BookEvent.BookChangeType pType, TableObject pTableObject) {
            if (!(Instance == null || Instance.BookObject == null)) {
                // A table counts as already present when both its ID and its real table name
                // match; the query is lazy and is evaluated only by the Add branch's Count().
                IEnumerable<TableObject> _Tables = Instance.BookObject.TableCollection.Where(_TableObject => _TableObject.ID == pTableObject.ID && _TableObject.GetRealTableName() == pTableObject.GetRealTableName());
                switch (pType) {
                    case BookEvent.BookChangeType.Add:
                        // Prevents duplicates: adding a table whose ID and real name are both
                        // already in the collection leaves the collection unchanged, yet the event
                        // below still fires.
                        if (!(_Tables.Count() > 0)) Instance.BookObject.TableCollection.Add(pTableObject);
                        break;
                    case BookEvent.BookChangeType.Delete:
                        // Plugin data is deleted before the table, and each delete's exception is
                        // swallowed so one failing item does not stop the rest or the table
                        // delete.
                        pTableObject.PluginDataCollection.ForEach(_PluginData => {
                                                                      try {
                                                                          _PluginData.Table.Owner.Connection.DeletePluginData(_PluginData.Table.Owner, _PluginData);
                                                                      } catch (Exception) {
                                                                      }
                                                                  });
                        // The table leaves its owner's in-memory collection only when the database
                        // delete reports success, so a failed delete keeps the book and the
                        // database consistent.
                        if (Instance.BookObject.DeleteTable(Instance.Connection, pTableObject)) {
                            pTableObject.Owner.TableCollection.Remove(pTableObject);
                        }
                        break;
                }
                // Raised for every change type, including Update, which has no branch here, and
                // Add when the table was already present.
                BookEvent.RiaseBookSchemaChanged(Instance, pType, pTableObject);
            }
        }
        /// <summary>
        /// Works like UpdateBookSchema for plugin items; pTableObject is only passed on to the
        /// event, while the collection changed is always the plugin's own Table.
        /// </summary>
        public static void UpdateBookPlugin(BookEvent.BookChangeType pType, TableObject pTableObject, BasePluginObject pPluginObject) {
            if (!(Instance == null || Instance.BookObject == null)) {
                // Searches every table of the open book, so a plugin with the same ID and Caption
                // anywhere in the book counts as a duplicate, not only in pPluginObject.Table.
                IEnumerable<BasePluginObject> _PluginItems = from _TableItemObject in Instance.BookObject.TableCollection
                                                             from _PluginItemObject in _TableItemObject.PluginDataCollection
                                                             select new {_TableItemObject, _PluginItemObject}
                                                                 into _Result
                                                                 where _Result._PluginItemObject.ID == pPluginObject.ID
                                                                       && _Result._PluginItemObject.Caption == pPluginObject.Caption
                                                                 select _Result._PluginItemObject;
                switch (pType) {
                    case BookEvent.BookChangeType.Add:
                        // For example, adding a plugin whose ID and Caption already exist under
                        // another table adds nothing to pPluginObject.Table, but listeners are
                        // still notified.
                        if (!(_PluginItems.Count() > 0)) {
                            pPluginObject.Table.PluginDataCollection.Add(pPluginObject);
                        }
                        break;
                    // Update changes no collection; the case exists so the event below is still
                    // raised.
                    case BookEvent.BookChangeType.Update:
                        break;
                    case BookEvent.BookChangeType.Delete:
                        // Removal is by reference through Contains and Remove, unlike the ID and
                        // Caption match used for Add.
                        if (pPluginObject.Table.PluginDataCollection.Contains(pPluginObject)) pPluginObject.Table.PluginDataCollection.Remove(pPluginObject);
                        break;
                }
                BookEvent.RiaseBookPluginChanged(Instance, pType, pTableObject, pPluginObject);
            }
        }
        private BookPanel.PanelItem _PanelItem = null;
        private BookPanel.PanelShortcutItem _ShortcutItem = null;
        private AuthenticationObject _LoginUserAuthentication = null;
        private UserLoginControl _UserLogin = new UserLoginControl();
        private HomePanel _HomePanel = new HomePanel();
        private TagItemCloudPanel _TagCloud = null;
        private AppPanel _AppPanel = new AppPanel();
        /// <summary>
        /// Filled by LoadRecentBookList during construction.
        /// </summary>
        private List<string> _RecentBookList = new List<string>();
        private List<ShortcutPanel> _ShortcutPanelCollection = new List<ShortcutPanel>();
        private Dictionary<string, BaseNormalRibbonForm> _ChildFormList = new Dictionary<string, BaseNormalRibbonForm>();
        private Rectangle _LastRect = new Rectangle();
        /// <summary>
        /// Snapshot of the home panel layout taken before LoadBookUserCustomLayout runs, so it
        /// holds the layout as built in code rather than the user's saved one.
        /// </summary>
        private byte[] _DefaultHomePanelLayout = null;
        /// <summary>
        /// Maps each dashboard plugin item to the dashboard instance created for it.
        /// </summary>
        private Dictionary<BasePluginObject, IPluginDashboard> _DashboardCollection = new Dictionary<BasePluginObject, IPluginDashboard>();
        /// <summary>
        /// Read in the constructor for the OpenLastBook setting, which defaults to true when unset.
        /// </summary>
        protected internal OptionsGlobal _OptionsGlobal = new OptionsGlobal();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters: designer items must exist before the panels are added to aMainPanel,
        /// and Instance must be set before the last book is opened.
        /// </summary>
        public BaseBookRibbonForm() {
            InitializeComponent();
            LoadModuleMenu();
            DatabaseKind = DBKind.VistaDB;
            aAlwaysOnTop.Visibility = BarItemVisibility.Never;
            // The login control starts hidden inside the main panel with its OK button hidden;
            // OnUserLoginOkClicked handles its OkClicked event.
            _UserLogin.Size = new Size(350, 200);
            _UserLogin.OkText = "Login";
            _UserLogin.Visible = false;
            _UserLogin.ShowOkButton(false);
            _UserLogin.AllowPressEnter = true;
            _UserLogin.OkClicked += OnUserLoginOkClicked;
            aMainPanel.Controls.Add(_UserLogin);
            _HomePanel.Visible = false;
            _HomePanel.Location = new Point();
            _HomePanel.Dock = DockStyle.Fill;
            _HomePanel.ShowRecentBookMenu = false;
            aMainPanel.Controls.Add(_HomePanel);
            _HomePanel.Refresh();
            _HomePanel.ItemClick += OnHomePanelItemClick;
            _HomePanel.ItemMouseDown += OnHomePanelItemMouseDown;
            _HomePanel.ItemDragOver += OnHomePanelItemDragOver;
            _HomePanel.ShortcutItemRequest += OnHomePanelShortcutItemRequest;
            _HomePanel.StatusChanged += OnHomePanelStatusChanged;
            _HomePanel.PathChanged += OnHomePanelPathChanged;
            // Taken right after the home panel is added and wired, before any saved layout is
            // applied.
            _DefaultHomePanelLayout = _HomePanel.GetLayout("panel_layout");
            _AppPanel.Visible = false;
            _AppPanel.Dock = DockStyle.Fill;
            _AppPanel.ItemClicked += OnAppPanelItemClicked;
            aMainPanel.Controls.Add(_AppPanel);
            SkinHelper.InitSkinGallery(aSkinGallery, true);
            foreach (GalleryItemGroup _Group in aSkinGallery.Gallery.Groups) {
                foreach (GalleryItem _Item in _Group.Items) {
                    // The gallery's skin captions and hints have "DevExpress" replaced by
                    // "Default"; SetStyle applies the same replacement so lookups still match.
                    if (_Item.Caption.IndexOf("DevExpress") >= 0) {
                        _Item.Caption = _Item.Caption.Replace("DevExpress", "Default");
                        _Item.Hint = _Item.Hint.Replace("DevExpress", "Default");
                    }
                }
            }
            // Creates four panels: _Index 0 gives name "Shortcut0_Panel", layout key "Shortcut0"
            // and caption "Shortcut Panel 1", up to "Shortcut3_Panel" and "Shortcut Panel 4".
            for (int _Index = 0; _Index < 4; _Index++) {
                string _PanelName = string.Format("Shortcut{0}", _Index);
                ShortcutPanel _ShortcutPanel = new ShortcutPanel();
                _ShortcutPanel.Name = _PanelName + "_Panel";
                _ShortcutPanel.Caption = string.Format("Shortcut Panel {0}", _Index + 1);
                _ShortcutPanelCollection.Add(_ShortcutPanel);
                _ShortcutPanel.DragItemMouseDown += OnShortcutPanelDragItemMouseDown;
                _ShortcutPanel.DragItemMouseClick += OnShortcutPanelDragItemMouseClick;
                _ShortcutPanel.DragItemDragOver += OnShortcutPanelDragItemDragOver;
                _ShortcutPanel.ShortcutItemRequest += OnShortcutPanelShortcutItemRequest;
                _ShortcutPanel.MouseEnter += OnShortcutPanelMouseEnter;
                // Each panel becomes a home layout page in the book tab and gets a menu button
                // whose Tag holds the panel, so the click handler can find it.
                aBookTab.AddHomeLayout(_PanelName, _ShortcutPanel.Caption, _ShortcutPanel);
                BarButtonItem _ShortcutButton = new BarButtonItem(aRibbon.Manager, _ShortcutPanel.Caption);
                _ShortcutButton.ItemClick += OnShortcutBarButtonItemItemClick;
                _ShortcutButton.Tag = _ShortcutPanel;
                aShortcutPanelMenu.AddItem(_ShortcutButton);
            }
            aSearchKey.Edit.KeyDown += OnSearchKeyKeyDown;
            // Saved only after all four shortcut panels are added, so the default layout includes
            // them and comes before any custom layout is loaded.
            aBookTab.SaveDefaultLayout();
            RefreshBookLayout();
            LoadRecentBookList();
            LoadBookUserCustomLayout();
            // Set before the BookEvent subscriptions and OpenBook, so the static Update methods
            // already reach this form while the last book is being opened.
            Instance = this;
            BookEvent.BookSchemaChanged += OnBookEventBookSchemaChanged;
            BookEvent.BookPluginChanged += OnBookEventBookPluginChanged;
            aRibbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // The last book is reopened only if its stored path still points to an existing file;
            // a missing or empty registry value skips the open.
            if (_OptionsGlobal.GetBooleanValue("OpenLastBook", true)) {
                string _LastOpenBook = Registry.GetUserKey("Main", "LastOpenBookv2", "");
                if (File.Exists(_LastOpenBook)) {
                    string _BookPath = _LastOpenBook;
                    if (!string.IsNullOrEmpty(_BookPath)) {
                        this.Cursor = Cursors.WaitCursor;
                        VistaDBBookConnection _Connection = new VistaDBBookConnection();
                        // Opens the book directly by file path with empty strings for the
                        // remaining connection arguments and false for the boolean flag.
                        _Connection.Init(_BookPath, "", "", "", false, ConnectionType.BookPath);
                        OpenBook(_Connection);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            // Runs whether or not a book was reopened, so menu captions reflect the final state.
            RefreshMenuCaption();
        }
        private void OnAppPanelItemClicked(object sender, AppPanel.ItemClickedArgs e) {
            // Passes the item's MD5 string, its kind, the underlying item and the shortcut item
            // itself to OpenObject.
            OpenObject(e.PanelShortcutItem.GetMD5String(), e.PanelShortcutItem.Kind, e.PanelShortcutItem.ActualItem, e.PanelShortcutItem);
        }
        /// <summary>
        /// Selects the gallery item whose caption matches pStyle, ignoring case and with
        /// "DevExpress" read as "Default"; only the first match is checked, and an unknown name
        /// changes nothing.
        /// </summary>
        public void SetStyle(string pStyle) {
            foreach (DevExpress.XtraBars.Ribbon.GalleryItemGroup _Group in aSkinGallery.Gallery.Groups) {
                foreach (DevExpress.XtraBars.Ribbon.GalleryItem _Item in _Group.Items) {
                    string _ItemCaption = pStyle.Replace("DevExpress", "Default");
                    if (string.Compare(_ItemCaption, _Item.Caption, true) == 0) {
                        _Item.Checked = true;
                        return;
                    }
                }
            }
        }
        private void OnHomePanelPathChanged(object sender, EventArgs e) {
            // The home panel's path is shown only while no book is open, so an open book's path is
            // not overwritten.
            if (BookObject == null) Path = _HomePanel.PathText;
        }
        private void OnHomePanelStatusChanged(object sender, EventArgs e) {
            // Empty status text is ignored, so the previous status stays visible.
            if (!string.IsNullOrEmpty(_HomePanel.StatusText)) Status = _HomePanel.StatusText;
        }
    }
}
