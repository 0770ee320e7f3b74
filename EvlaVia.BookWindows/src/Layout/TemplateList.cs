/*
 * Lists book template files (*.esb) in a navigation pane and previews the one the user clicks. The
 * General group is filled by an explicit LoadGeneralList call. The My Documents and Local groups
 * are filled lazily the first time they become active while empty, using paths stored earlier by
 * the two setter methods. Clicking an item rereads the book behind the item's FileInfo tag,
 * caching it by full path. The book is then pushed into the table list, the general page, the
 * table combo and the layout designer, and the view, chart and report panels are filled from
 * serialized files that belong to the book. The tab panel stays disabled until a book has loaded.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Layout.Manager;
using EvlaVia.BookWindows.Properties;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookWindows.Layout
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    /// <summary>
    /// This control implements a usercontrol that
    /// interacts with Book
    /// </summary>
    public class TemplateList : LayoutUserControl
    {
        /// <summary>
        /// Passed to every LoadFiles call; when true the *.esb search also descends into
        /// subfolders.
        /// </summary>
        private bool _SearchSubDirectory = false;
        /// <summary>
        /// OpenItem sets this to the book it last read, or to null when the file is gone or could
        /// not be read.
        /// </summary>
        private Book _SelectedBook;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl aTemplateList;
        private DevExpress.XtraNavBar.NavBarGroup aTemplateLocalGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemTemplateList;
        private DevExpress.XtraNavBar.NavBarGroup aTemplateInternetGroup;
        private DevExpress.XtraNavBar.NavBarGroup aTemplateMyDocumentsGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraTab.XtraTabControl aMainTabPanel;
        private DevExpress.XtraTab.XtraTabPage aTableListPage;
        private EvlaVia.BookWindows.BookControl.TableFieldSelection aTableFieldList;
        private DevExpress.XtraTab.XtraTabPage aLayoutListPage;
        private DevExpress.XtraEditors.TextEdit aBookTitle;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookTitle;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainTabPanel;
        private EvlaVia.BookWindows.BookControl.BookGeneralPage aBookGeneralPage;
        private DevExpress.XtraNavBar.NavBarGroup aTemplateGeneralPage;
        private DevExpress.XtraLayout.LayoutControlGroup aMainTabPanelGroup;
        private DevExpress.XtraTab.XtraTabPage aViewListPage;
        private DevExpress.XtraTab.XtraTabPage aChartListPage;
        private DevExpress.XtraTab.XtraTabPage aReportListPage;
        private EvlaVia.BookWindows.Layout.Manager.LayoutDesigner aLayoutDesigner;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvlaVia.BookWindows.BookControl.TableComboBox aTableList;
        private DropPanel aViewDropPanel;
        private DropPanel aChartDropPanel;
        private DropPanel aReportDropPanel;
        /// <summary>
        /// Folder roots for each group start empty; LoadFiles with an empty path finds no directory
        /// and leaves the group empty rather than throwing.
        /// </summary>
        private string _GeneralPath = "";
        private string _MyDocumentsPath = "";
        private string _LocalPath = "";
        private string _InternetPath = "";
        /// <summary>
        /// Books already read by OpenItem, keyed by full file path. Entries are never removed, so a
        /// template changed on disk after its first opening is still previewed from the cached
        /// copy.
        /// </summary>
        private Dictionary<string, Book> _Cache = new Dictionary<string, Book>();

        /// <summary>
        /// Internal Definition
        /// </summary>
        public TemplateList() : base()
        {
            InitializeComponent();
            // Nothing can be previewed before a book is opened; OpenItem enables the panel after a
            // successful read.
            aMainTabPanel.Enabled = false;

        }

        /// <summary>
        /// The finalizer calls DisposeImage during garbage collection, separately from Dispose.
        /// </summary>
        ~TemplateList()
        {
            DisposeImage();
        }

        /// <summary>
        /// Include SubDirectory
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public bool SearchSubDirectory
        {
            get { return _SearchSubDirectory; }
            set { _SearchSubDirectory = value; }
        }

        /// <summary>
        /// SelectedBook
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public Book SelectedBook
        {
            get { return _SelectedBook; }
            set { _SelectedBook = value; }
        }

        /// <summary>
        /// BookTitle
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public string BookTitle
        {
            // Reads and writes the text box directly, so the value includes the "New " prefix set
            // by OpenItem and any edits the user made afterwards.
            get { return aBookTitle.Text; }
            set { aBookTitle.Text = value; }
        }

        #region LoadList
        /// <summary>
        /// No event fills the General group, so this must be called for it to show anything; it
        /// scans the shared application data folder.
        /// </summary>
        public void LoadGeneralList()
        {
            _GeneralPath = Common.GetCommonAppDataPath();
            LoadFiles(_GeneralPath, aTemplateGeneralPage, SearchSubDirectory);
        }

      
        /// <summary>
        /// Only stores the path. The group is scanned the first time it becomes active with no
        /// links, so set the path before then; changing it after a successful scan has no effect.
        /// </summary>
        public void SetMyDocumentsListPath(string pPath)
        {
            _MyDocumentsPath = pPath;

        }

        /// <summary>
        /// Stored only, like the My Documents path, and scanned lazily when the Local group first
        /// becomes active while empty.
        /// </summary>
        public void SetLoadLocalListPath(string pPath)
        {
            _LocalPath = pPath;
        }

         /// <summary>
         /// Rebuilds one group's links from the template files in a folder, reading each file just
         /// far enough to get its title and description.
         /// </summary>
         private void LoadFiles(string pPath, NavBarGroup pGroup, bool pSubDirectory)
        {
            //----
            this.Cursor = Cursors.WaitCursor;
            // BeginUpdate batches the additions into one repaint; the finally block guarantees
            // EndUpdate and the cursor reset even if the directory scan throws.
            aTemplateList.BeginUpdate();
            pGroup.ItemLinks.Clear();
            //----
            try
            {
            if (Directory.Exists(pPath))
            {
                //----
                DirectoryInfo di = new DirectoryInfo(pPath);
                if (di.Exists)
                {
                    FileInfo[] fi = di.GetFiles("*.esb", pSubDirectory ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    // Sorting happens before any item is created, so the links appear in
                    // case-insensitive name order.
                    Array.Sort(fi, new FileInfoComparer());
                    //----
                    foreach (FileInfo f in fi)
                    {
                        // Each file gets its own try, so a file that cannot be opened or parsed is
                        // skipped and the remaining files still load.
                        try
                        {
                            using (BookDB bd = new BookDB(f.FullName, "", true))
                            {
                                // Only the title and description from this read are used; OpenItem
                                // reads the file again when the item is clicked.
                                Book book = EvlaVia.BookCore.VistaDBBook.BookSchema.ReadBook(bd, false);
                                //----
                                NavBarItem item = new NavBarItem(book.GetTitle());
                                item.Hint = book.Description;
                                item.SmallImage = this.SmallResourcesImageList.Images["book"];
                                item.LargeImage = this.LargeResourcesImageList.Images["book"];
                                // OpenItem uses this FileInfo tag to locate the file again; items
                                // without it cannot be opened.
                                item.Tag = f;
                                aTemplateList.Items.Add(item);
                                pGroup.ItemLinks.Add(item);
                            }
                        }
                        catch (Exception) { }
                    }
                }

            }
            //----
            }
            finally
            {
            aTemplateList.EndUpdate();
            this.Cursor = Cursors.Default;
            }
        }


        #endregion

        #region File Info Comparer
        /// <summary>
        /// Orders FileInfo objects by Name alone, ignoring case: "beta.esb" and "Alpha.esb" sort as
        /// Alpha, then beta. Files with the same name in different subfolders compare equal, and
        /// Array.Sort is not stable, so their order is unspecified.
        /// </summary>
        private class FileInfoComparer : System.Collections.IComparer
        {
            public int Compare(Object x, Object y)
            {
                FileInfo fileX = x as FileInfo;
                FileInfo fileY = y as FileInfo;
                return string.Compare(fileX.Name, fileY.Name, true);
            }
        }
        #endregion

        /// <summary>
        /// Fills groups on demand when the user switches to them, instead of scanning every folder
        /// up front.
        /// </summary>
        private void aTemplateList_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {

            if (e.Group == this.aTemplateInternetGroup)
            {
                // The browser is created only once, when the Internet group first shows an empty
                // container; nothing here navigates it.
                if (e.Group.ControlContainer.Controls.Count <= 0)
                {
                    WebBrowser webBrowser = new WebBrowser();
                    e.Group.ControlContainer.Controls.Add(webBrowser);
                    webBrowser.Dock = DockStyle.Fill;
                    webBrowser.AllowWebBrowserDrop = false;
                    webBrowser.WebBrowserShortcutsEnabled = false;
                    webBrowser.IsWebBrowserContextMenuEnabled = false;
                }
            }
            else if (e.Group == this.aTemplateMyDocumentsGroup)
            {
                // An empty group is the only trigger, so a folder with no readable templates is
                // scanned again on every activation.
                if (e.Group.ItemLinks.Count <= 0)
                {
                     LoadFiles(_MyDocumentsPath , aTemplateMyDocumentsGroup , SearchSubDirectory);
                }


            }

            else if (e.Group == this.aTemplateLocalGroup)
            {
                if (e.Group.ItemLinks.Count <= 0)
                {
                    LoadFiles(_LocalPath, aTemplateLocalGroup, SearchSubDirectory);
                }

            }


        }

        private void aTemplateList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenItem(e.Link.Item);
        }
        
        /// <summary>
        /// The designer is forced read-only on every open so the preview cannot edit the template's
        /// layouts.
        /// </summary>
        private void OpenItem(NavBarItem pBarItem)
        {
            //----
            aLayoutDesigner.Readonly = true;

            //----\
            this.Cursor = Cursors.WaitCursor;
            //----
            if (pBarItem.Tag != null)
            {
                FileInfo fi = pBarItem.Tag as FileInfo;
                if ((fi != null) && (fi.Exists))
                {
                    Book t = null;
                    // Any failure while opening or reading leaves t null, which leads to the
                    // branch that clears SelectedBook and disables the tab panel.
                    try
                    {
                        // A cached book is reused without touching the file again.
                        if (_Cache.ContainsKey(fi.FullName))
                        {
                            t = _Cache[fi.FullName];
                        }
                        else
                        {

                            // The connection is closed as soon as the book is built; only the
                            // returned book object is kept.
                            using (BookDB bd = new BookDB(fi.FullName, "", true))
                            {
                                t = EvlaVia.BookCore.VistaDBBook.BookSchema.ReadBook(bd);
                                _Cache[fi.FullName] = t;
                            }
                        }
                    }
                    catch (Exception exp) { }
                    if (t != null)
                    {
                        this.SelectedBook = t;
                        // Prefills the new book's title, e.g. a template titled "Contacts" gives
                        // "New Contacts", which callers read back through BookTitle.
                        aBookTitle.Text = string.Format("New {0}", t.GetTitle());

                        //---- Table
                        this.aTableFieldList.LoadBook(t);
                        this.aBookGeneralPage.LoadBook(t);
                        //---- Layout
                        aTableList.LoadBook(t,null);
                       // A book with no tables leaves the combo empty; the designer is cleared and
                       // disabled so it does not keep showing the previous template's layouts.
                       if (this.aTableList.Properties.Items.Count <= 0)
                       {
                           aTableList.SelectedItem = null;
                           aTableList.Text = "";
                           aTableList.Enabled = false;
                           aLayoutDesigner.Clear();
                           aLayoutDesigner.Enabled = false;
                       }

                       else
                       {
                           aLayoutDesigner.Enabled = true;
                           aTableList.Enabled = true;
                       }

                        // Runs after the table controls are loaded and before the panel is
                        // enabled, so all tabs reflect the same book when they become usable.
                        LoadBaseDataList(t);
                        aMainTabPanel.Enabled = true; 
                       
                    }
                    else
                    {
                        this.SelectedBook = null;
                        aMainTabPanel.Enabled = false;
                    }
                }
                else
                {
                    // Reached when the tag is not a FileInfo or when the file was deleted after
                    // the scan.
                    this.SelectedBook = null;
                    aMainTabPanel.Enabled = false;
                }
            }

            //----
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fires when a table is chosen on the Layout List page. The designer opens the table first
        /// and then receives that table's saved layout list.
        /// </summary>
        private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Table t = aTableList.SelectedItem as Table;
            if (t != null)
            {
                this.aLayoutDesigner.OpenTable(t);
                this.aLayoutDesigner.LoadLayoutList(LayoutDesigner.GetLayoutList(t));
            }

        }

        #region LoadBaseDataList
        /// <summary>
        /// Each panel is cleared before its folder is scanned, so items from a previously opened
        /// template never linger. A missing folder leaves that panel empty, and only the top level
        /// of each folder is searched.
        /// </summary>
        private void LoadBaseDataList(Book pBook)
        {
            //----
            aViewDropPanel.ClearAllItems();
            if (Directory.Exists(Common.GetViewsPath(pBook)))
            {
                foreach (string view in Directory.GetFiles(Common.GetViewsPath(pBook), "*.view"))
                {
                    // The last argument serves both as the image-list key and as the drag item's
                    // ImageKey.
                    LoadBaseData(pBook, view, aViewDropPanel, "view");
                }
            }

            //----
            aChartDropPanel.ClearAllItems();
            if (Directory.Exists(Common.GetChartsPath(pBook)))
            {
                foreach (string chart in Directory.GetFiles(Common.GetChartsPath(pBook), "*.chart"))
                {
                    LoadBaseData(pBook, chart, aChartDropPanel, "chart");
                }
            }

            //----
            aReportDropPanel.ClearAllItems();
            if (Directory.Exists(Common.GetReportsPath(pBook)))
            {
                foreach (string report in Directory.GetFiles(Common.GetReportsPath(pBook), "*.report"))
                {
                    LoadBaseData(pBook, report, aReportDropPanel, "report");
                }
            }
        }

        /// <summary>
        /// Turns one serialized file into a display-only item in the given panel; a file that fails
        /// to deserialize adds nothing.
        /// </summary>
        private void LoadBaseData(Book pBook, string pFile, DropPanel pPanel, string pImageKey)
        {
            //---
            if (File.Exists(pFile))
            {
                using (FileStream fs = new FileStream(pFile, FileMode.Open, FileAccess.Read))
                {
                    fs.Position = 0;
                    //----
                    BaseData baseData = null;
                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The binder from BookMainPanel controls how type names in the stream are
                        // resolved during deserialization.
                        bf.Binder = new BookMainPanel.BaseDataBinder();
                        // The as-cast yields null for any other type; the next line then throws
                        // inside the try, the exception is swallowed, and baseData is left null,
                        // so no item is added.
                        baseData = bf.Deserialize(fs) as BaseData;
                        baseData.OwnerBook = pBook;
                        // The object's Key holds the full path, while the drag item's Key below
                        // holds only the file name.
                        baseData.Key = pFile;
                    }
                    catch (Exception)
                    { }
                    //----
                    if (baseData != null)
                    {
                        //----
                        FileInfo fi = new FileInfo(pFile);
                        DragItem di = new DragItem();
                        di.Key = fi.Name;
                        di.Data = baseData;
                        //----
                        di.ShowMode = DragItem.ImageShowMode.LargeImage;
                        di.LargeImage = LargeResourcesImageList.Images[pImageKey];
                        di.SmallImage = SmallResourcesImageList.Images[pImageKey];
                        // Falls back to ToString when the description is null or empty.
                        di.Hint = (string.IsNullOrEmpty(baseData.Description)) ? baseData.ToString() : baseData.Description;
                        // Items can be neither removed nor dragged, matching DropEnabled being
                        // false on all three panels, so they serve as a read-only listing.
                        di.AllowRemove = false;
                        di.AllowDrag = false;
                        di.Cursor = Cursors.Default;
                        di.ImageKey = pImageKey;
                        pPanel.AddItem(di);
                        //----
                    }
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose, not when called from
            // finalization.
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            //----
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: on the left, a navigation pane with General active and expanded and
        /// the Local and Internet groups hidden at start; on the right, a title box and a five-page
        /// tab control for tables, layouts, views, charts and reports. Both image lists name their
        /// images so that code can fetch them by keys such as "book", "view", "chart" and "report".
        /// The handlers for group change, link click and table selection are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateList));
            this.aTemplateList = new DevExpress.XtraNavBar.NavBarControl();
            this.aTemplateGeneralPage = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aTemplateMyDocumentsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aTemplateLocalGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aTemplateInternetGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aItemTemplateList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainTabPanel = new DevExpress.XtraTab.XtraTabControl();
            this.aTableListPage = new DevExpress.XtraTab.XtraTabPage();
            this.aTableFieldList = new EvlaVia.BookWindows.BookControl.TableFieldSelection();
            this.aLayoutListPage = new DevExpress.XtraTab.XtraTabPage();
            this.aLayoutDesigner = new EvlaVia.BookWindows.Layout.Manager.LayoutDesigner();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.aTableList = new EvlaVia.BookWindows.BookControl.TableComboBox();
            this.aBookGeneralPage = new EvlaVia.BookWindows.BookControl.BookGeneralPage();
            this.aViewListPage = new DevExpress.XtraTab.XtraTabPage();
            this.aViewDropPanel = new EvlaVia.BookWindows.Layout.DropPanel();
            this.aChartListPage = new DevExpress.XtraTab.XtraTabPage();
            this.aChartDropPanel = new EvlaVia.BookWindows.Layout.DropPanel();
            this.aReportListPage = new DevExpress.XtraTab.XtraTabPage();
            this.aReportDropPanel = new EvlaVia.BookWindows.Layout.DropPanel();
            this.aBookTitle = new DevExpress.XtraEditors.TextEdit();
            this.aItemBookTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemMainTabPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainTabPanelGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTemplateList)).BeginInit();
            this.aTemplateList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTemplateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabPanel)).BeginInit();
            this.aMainTabPanel.SuspendLayout();
            this.aTableListPage.SuspendLayout();
            this.aLayoutListPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
            this.aViewListPage.SuspendLayout();
            this.aChartListPage.SuspendLayout();
            this.aReportListPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aBookTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainTabPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabPanelGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aBookTitle);
            this.aLayout.Controls.Add(this.aMainTabPanel);
            this.aLayout.Controls.Add(this.aTemplateList);
            this.aLayout.Location = new System.Drawing.Point(0, 0);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(800, 460);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTemplateList,
            this.aItemBookTitle,
            this.aMainTabPanelGroup});
            this.aLayoutGroup.Size = new System.Drawing.Size(800, 460);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.Images.SetKeyName(0, "first");
            this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
            this.SmallResourcesImageList.Images.SetKeyName(2, "next");
            this.SmallResourcesImageList.Images.SetKeyName(3, "last");
            this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
            this.SmallResourcesImageList.Images.SetKeyName(5, "min");
            this.SmallResourcesImageList.Images.SetKeyName(6, "print");
            this.SmallResourcesImageList.Images.SetKeyName(7, "private");
            this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
            this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
            this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
            this.SmallResourcesImageList.Images.SetKeyName(11, "card");
            this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(14, "design");
            this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.SmallResourcesImageList.Images.SetKeyName(16, "view");
            this.SmallResourcesImageList.Images.SetKeyName(17, "report");
            this.SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20, "up");
            this.SmallResourcesImageList.Images.SetKeyName(21, "down");
            this.SmallResourcesImageList.Images.SetKeyName(22, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(24, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(25, "app");
            this.SmallResourcesImageList.Images.SetKeyName(26, "book");
            this.SmallResourcesImageList.Images.SetKeyName(27, "info");
            this.SmallResourcesImageList.Images.SetKeyName(28, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(29, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30, "question");
            this.SmallResourcesImageList.Images.SetKeyName(31, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(32, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(33, "home");
            this.SmallResourcesImageList.Images.SetKeyName(34, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(36, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(37, "download");
            this.SmallResourcesImageList.Images.SetKeyName(38, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(39, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40, "note");
            this.SmallResourcesImageList.Images.SetKeyName(41, "copy");
            this.SmallResourcesImageList.Images.SetKeyName(42, "paste");
            this.SmallResourcesImageList.Images.SetKeyName(43, "search");
            this.SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(45, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(46, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(47, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(48, "field");
            this.SmallResourcesImageList.Images.SetKeyName(49, "import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            this.SmallResourcesImageList.Images.SetKeyName(51, "lookup");
            this.SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
            this.SmallResourcesImageList.Images.SetKeyName(60, "layout");
            this.SmallResourcesImageList.Images.SetKeyName(61, "indexer");
            this.SmallResourcesImageList.Images.SetKeyName(62, "image");
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.Images.SetKeyName(0, "first");
            this.LargeResourcesImageList.Images.SetKeyName(1, "previous");
            this.LargeResourcesImageList.Images.SetKeyName(2, "next");
            this.LargeResourcesImageList.Images.SetKeyName(3, "last");
            this.LargeResourcesImageList.Images.SetKeyName(4, "plus");
            this.LargeResourcesImageList.Images.SetKeyName(5, "min");
            this.LargeResourcesImageList.Images.SetKeyName(6, "print");
            this.LargeResourcesImageList.Images.SetKeyName(7, "private");
            this.LargeResourcesImageList.Images.SetKeyName(8, "delete");
            this.LargeResourcesImageList.Images.SetKeyName(9, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(10, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(11, "card");
            this.LargeResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14, "design");
            this.LargeResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16, "view");
            this.LargeResourcesImageList.Images.SetKeyName(17, "report");
            this.LargeResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(21, "down");
            this.LargeResourcesImageList.Images.SetKeyName(22, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(25, "app");
            this.LargeResourcesImageList.Images.SetKeyName(26, "book");
            this.LargeResourcesImageList.Images.SetKeyName(27, "info");
            this.LargeResourcesImageList.Images.SetKeyName(28, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(29, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30, "question");
            this.LargeResourcesImageList.Images.SetKeyName(31, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(32, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(33, "home");
            this.LargeResourcesImageList.Images.SetKeyName(34, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(36, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(37, "download");
            this.LargeResourcesImageList.Images.SetKeyName(38, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(39, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40, "note");
            this.LargeResourcesImageList.Images.SetKeyName(41, "copy");
            this.LargeResourcesImageList.Images.SetKeyName(42, "paste");
            this.LargeResourcesImageList.Images.SetKeyName(43, "search");
            this.LargeResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(45, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(46, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(47, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(48, "field");
            this.LargeResourcesImageList.Images.SetKeyName(49, "import_field");
            this.LargeResourcesImageList.Images.SetKeyName(50, "export_field");
            this.LargeResourcesImageList.Images.SetKeyName(51, "lookup");
            this.LargeResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.LargeResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.LargeResourcesImageList.Images.SetKeyName(54, "upload");
            this.LargeResourcesImageList.Images.SetKeyName(55, "unpack");
            this.LargeResourcesImageList.Images.SetKeyName(56, "refresh");
            this.LargeResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.LargeResourcesImageList.Images.SetKeyName(58, "child_table");
            this.LargeResourcesImageList.Images.SetKeyName(59, "tag");
            this.LargeResourcesImageList.Images.SetKeyName(60, "layout");
            this.LargeResourcesImageList.Images.SetKeyName(61, "indexer");
            this.LargeResourcesImageList.Images.SetKeyName(62, "image");
            // 
            // aTemplateList
            // 
            this.aTemplateList.ActiveGroup = this.aTemplateGeneralPage;
            this.aTemplateList.AllowDrop = false;
            this.aTemplateList.ContentButtonHint = null;
            this.aTemplateList.Controls.Add(this.navBarGroupControlContainer1);
            this.aTemplateList.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.aTemplateList.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aTemplateGeneralPage,
            this.aTemplateMyDocumentsGroup,
            this.aTemplateLocalGroup,
            this.aTemplateInternetGroup});
            this.aTemplateList.LargeImages = this.LargeResourcesImageList;
            this.aTemplateList.Location = new System.Drawing.Point(0, 5);
            this.aTemplateList.Name = "aTemplateList";
            this.aTemplateList.NavigationPaneGroupClientHeight = 150;
            this.aTemplateList.OptionsNavPane.ExpandedWidth = 150;
            this.aTemplateList.OptionsNavPane.ShowExpandButton = false;
            this.aTemplateList.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.aTemplateList.Size = new System.Drawing.Size(153, 450);
            this.aTemplateList.SmallImages = this.SmallResourcesImageList;
            this.aTemplateList.TabIndex = 4;
            this.aTemplateList.Text = "Template List";
            this.aTemplateList.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.aTemplateList_ActiveGroupChanged);
            this.aTemplateList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.aTemplateList_LinkClicked);
            // 
            // aTemplateGeneralPage
            // 
            this.aTemplateGeneralPage.Caption = "General";
            this.aTemplateGeneralPage.Expanded = true;
            this.aTemplateGeneralPage.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aTemplateGeneralPage.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.aTemplateGeneralPage.LargeImageIndex = 39;
            this.aTemplateGeneralPage.Name = "aTemplateGeneralPage";
            this.aTemplateGeneralPage.SmallImageIndex = 39;
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(172, 234);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // aTemplateMyDocumentsGroup
            // 
            this.aTemplateMyDocumentsGroup.Caption = "My Documents";
            this.aTemplateMyDocumentsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aTemplateMyDocumentsGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.aTemplateMyDocumentsGroup.LargeImageIndex = 22;
            this.aTemplateMyDocumentsGroup.Name = "aTemplateMyDocumentsGroup";
            this.aTemplateMyDocumentsGroup.SmallImageIndex = 22;
            // 
            // aTemplateLocalGroup
            // 
            this.aTemplateLocalGroup.Caption = "Local";
            this.aTemplateLocalGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aTemplateLocalGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.aTemplateLocalGroup.LargeImageIndex = 53;
            this.aTemplateLocalGroup.Name = "aTemplateLocalGroup";
            this.aTemplateLocalGroup.SmallImageIndex = 53;
            this.aTemplateLocalGroup.Visible = false;
            // 
            // aTemplateInternetGroup
            // 
            this.aTemplateInternetGroup.Caption = "Internet";
            this.aTemplateInternetGroup.ControlContainer = this.navBarGroupControlContainer1;
            this.aTemplateInternetGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aTemplateInternetGroup.GroupClientHeight = 80;
            this.aTemplateInternetGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aTemplateInternetGroup.LargeImageIndex = 34;
            this.aTemplateInternetGroup.Name = "aTemplateInternetGroup";
            this.aTemplateInternetGroup.SmallImageIndex = 34;
            this.aTemplateInternetGroup.Visible = false;
            // 
            // aItemTemplateList
            // 
            this.aItemTemplateList.Control = this.aTemplateList;
            this.aItemTemplateList.CustomizationFormText = "layoutControlItem1";
            this.aItemTemplateList.Location = new System.Drawing.Point(0, 0);
            this.aItemTemplateList.MaxSize = new System.Drawing.Size(153, 0);
            this.aItemTemplateList.MinSize = new System.Drawing.Size(153, 21);
            this.aItemTemplateList.Name = "aItemTemplateList";
            this.aItemTemplateList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            this.aItemTemplateList.Size = new System.Drawing.Size(153, 460);
            this.aItemTemplateList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTemplateList.Text = "aItemTemplateList";
            this.aItemTemplateList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTemplateList.TextToControlDistance = 0;
            this.aItemTemplateList.TextVisible = false;
            // 
            // aMainTabPanel
            // 
            this.aMainTabPanel.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTabPanel.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTabPanel.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.aMainTabPanel.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTabPanel.AppearancePage.HeaderDisabled.Options.UseTextOptions = true;
            this.aMainTabPanel.AppearancePage.HeaderDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTabPanel.AppearancePage.HeaderHotTracked.Options.UseTextOptions = true;
            this.aMainTabPanel.AppearancePage.HeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTabPanel.AppearancePage.PageClient.Options.UseTextOptions = true;
            this.aMainTabPanel.AppearancePage.PageClient.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTabPanel.Images = this.SmallResourcesImageList;
            this.aMainTabPanel.Location = new System.Drawing.Point(168, 65);
            this.aMainTabPanel.Name = "aMainTabPanel";
            this.aMainTabPanel.SelectedTabPage = this.aTableListPage;
            this.aMainTabPanel.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.aMainTabPanel.Size = new System.Drawing.Size(617, 380);
            this.aMainTabPanel.TabIndex = 5;
            this.aMainTabPanel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aTableListPage,
            this.aLayoutListPage,
            this.aViewListPage,
            this.aChartListPage,
            this.aReportListPage});
            this.aMainTabPanel.TabStop = false;
            // 
            // aTableListPage
            // 
            this.aTableListPage.Controls.Add(this.aTableFieldList);
            this.aTableListPage.ImageIndex = 10;
            this.aTableListPage.Name = "aTableListPage";
            this.aTableListPage.Size = new System.Drawing.Size(610, 351);
            this.aTableListPage.TabPageWidth = 80;
            this.aTableListPage.Text = "Table List";
            // 
            // aTableFieldList
            // 
            this.aTableFieldList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aTableFieldList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aTableFieldList.Location = new System.Drawing.Point(0, 0);
            this.aTableFieldList.Name = "aTableFieldList";
            this.aTableFieldList.Padding = new System.Windows.Forms.Padding(3);
            this.aTableFieldList.ShowCheckbox = false;
            this.aTableFieldList.ShowDetailTablesOnly = false;
            this.aTableFieldList.ShowNewIndicator = false;
            this.aTableFieldList.Size = new System.Drawing.Size(610, 351);
            this.aTableFieldList.TabIndex = 0;
            // 
            // aLayoutListPage
            // 
            this.aLayoutListPage.Controls.Add(this.aLayoutDesigner);
            this.aLayoutListPage.Controls.Add(this.panelControl1);
            this.aLayoutListPage.Controls.Add(this.aBookGeneralPage);
            this.aLayoutListPage.ImageIndex = 60;
            this.aLayoutListPage.Name = "aLayoutListPage";
            this.aLayoutListPage.Size = new System.Drawing.Size(610, 351);
            this.aLayoutListPage.TabPageWidth = 80;
            this.aLayoutListPage.Text = "Layout List";
            // 
            // aLayoutDesigner
            // 
            this.aLayoutDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aLayoutDesigner.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aLayoutDesigner.Location = new System.Drawing.Point(0, 31);
            this.aLayoutDesigner.Name = "aLayoutDesigner";
            this.aLayoutDesigner.Readonly = true;
            this.aLayoutDesigner.ShowTableCaption = false;
            this.aLayoutDesigner.Size = new System.Drawing.Size(610, 320);
            this.aLayoutDesigner.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.aTableList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(610, 31);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Table :";
            // 
            // aTableList
            // 
            this.aTableList.Location = new System.Drawing.Point(45, 5);
            this.aTableList.Name = "aTableList";
            this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aTableList.ShowDetailTablesOnly = false;
            this.aTableList.Size = new System.Drawing.Size(246, 20);
            this.aTableList.TabIndex = 2;
            this.aTableList.SelectedIndexChanged += new System.EventHandler(this.aTableList_SelectedIndexChanged);
            // 
            // aBookGeneralPage
            // 
            this.aBookGeneralPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aBookGeneralPage.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aBookGeneralPage.Location = new System.Drawing.Point(0, 0);
            this.aBookGeneralPage.Name = "aBookGeneralPage";
            this.aBookGeneralPage.Padding = new System.Windows.Forms.Padding(3);
            this.aBookGeneralPage.Size = new System.Drawing.Size(610, 351);
            this.aBookGeneralPage.TabIndex = 0;
            // 
            // aViewListPage
            // 
            this.aViewListPage.Controls.Add(this.aViewDropPanel);
            this.aViewListPage.ImageIndex = 16;
            this.aViewListPage.Name = "aViewListPage";
            this.aViewListPage.Size = new System.Drawing.Size(610, 351);
            this.aViewListPage.TabPageWidth = 80;
            this.aViewListPage.Text = "View List";
            // 
            // aViewDropPanel
            // 
            this.aViewDropPanel.AllowDrop = true;
            this.aViewDropPanel.AllowSameFormOnly = false;
            this.aViewDropPanel.DragItemPopupMenu = null;
            this.aViewDropPanel.DropEnabled = false;
            this.aViewDropPanel.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aViewDropPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aViewDropPanel.Location = new System.Drawing.Point(0, 0);
            this.aViewDropPanel.Name = "aViewDropPanel";
            this.aViewDropPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.aViewDropPanel.Size = new System.Drawing.Size(610, 351);
            this.aViewDropPanel.TabIndex = 0;
            // 
            // aChartListPage
            // 
            this.aChartListPage.Controls.Add(this.aChartDropPanel);
            this.aChartListPage.ImageIndex = 9;
            this.aChartListPage.Name = "aChartListPage";
            this.aChartListPage.Size = new System.Drawing.Size(610, 351);
            this.aChartListPage.TabPageWidth = 80;
            this.aChartListPage.Text = "Chart List";
            // 
            // aChartDropPanel
            // 
            this.aChartDropPanel.AllowDrop = true;
            this.aChartDropPanel.AllowSameFormOnly = false;
            this.aChartDropPanel.DragItemPopupMenu = null;
            this.aChartDropPanel.DropEnabled = false;
            this.aChartDropPanel.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aChartDropPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aChartDropPanel.Location = new System.Drawing.Point(0, 0);
            this.aChartDropPanel.Name = "aChartDropPanel";
            this.aChartDropPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.aChartDropPanel.Size = new System.Drawing.Size(610, 351);
            this.aChartDropPanel.TabIndex = 1;
            // 
            // aReportListPage
            // 
            this.aReportListPage.Controls.Add(this.aReportDropPanel);
            this.aReportListPage.ImageIndex = 17;
            this.aReportListPage.Name = "aReportListPage";
            this.aReportListPage.Size = new System.Drawing.Size(610, 351);
            this.aReportListPage.TabPageWidth = 80;
            this.aReportListPage.Text = "Report List";
            // 
            // aReportDropPanel
            // 
            this.aReportDropPanel.AllowDrop = true;
            this.aReportDropPanel.AllowSameFormOnly = false;
            this.aReportDropPanel.DragItemPopupMenu = null;
            this.aReportDropPanel.DropEnabled = false;
            this.aReportDropPanel.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aReportDropPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aReportDropPanel.Location = new System.Drawing.Point(0, 0);
            this.aReportDropPanel.Name = "aReportDropPanel";
            this.aReportDropPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.aReportDropPanel.Size = new System.Drawing.Size(610, 351);
            this.aReportDropPanel.TabIndex = 1;
            // 
            // aBookTitle
            // 
            this.aBookTitle.Location = new System.Drawing.Point(215, 5);
            this.aBookTitle.Name = "aBookTitle";
            this.aBookTitle.Size = new System.Drawing.Size(580, 20);
            this.aBookTitle.StyleController = this.aLayout;
            this.aBookTitle.TabIndex = 6;
            // 
            // aItemBookTitle
            // 
            this.aItemBookTitle.Control = this.aBookTitle;
            this.aItemBookTitle.CustomizationFormText = "Book Title :";
            this.aItemBookTitle.Location = new System.Drawing.Point(153, 0);
            this.aItemBookTitle.Name = "aItemBookTitle";
            this.aItemBookTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.aItemBookTitle.Size = new System.Drawing.Size(647, 30);
            this.aItemBookTitle.Text = "Book Title :";
            this.aItemBookTitle.TextSize = new System.Drawing.Size(53, 13);
            // 
            // aItemMainTabPanel
            // 
            this.aItemMainTabPanel.Control = this.aMainTabPanel;
            this.aItemMainTabPanel.CustomizationFormText = "Table Preview";
            this.aItemMainTabPanel.Location = new System.Drawing.Point(0, 0);
            this.aItemMainTabPanel.Name = "aItemMainTabPanel";
            this.aItemMainTabPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.aItemMainTabPanel.Size = new System.Drawing.Size(623, 386);
            this.aItemMainTabPanel.Text = "Table Preview";
            this.aItemMainTabPanel.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemMainTabPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainTabPanel.TextToControlDistance = 0;
            this.aItemMainTabPanel.TextVisible = false;
            // 
            // aMainTabPanelGroup
            // 
            this.aMainTabPanelGroup.CustomizationFormText = "Preview";
            this.aMainTabPanelGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMainTabPanel});
            this.aMainTabPanelGroup.Location = new System.Drawing.Point(153, 30);
            this.aMainTabPanelGroup.Name = "aMainTabPanelGroup";
            this.aMainTabPanelGroup.Size = new System.Drawing.Size(647, 430);
            this.aMainTabPanelGroup.Text = "Preview";
            // 
            // TemplateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TemplateList";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(800, 460);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTemplateList)).EndInit();
            this.aTemplateList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aItemTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabPanel)).EndInit();
            this.aMainTabPanel.ResumeLayout(false);
            this.aTableListPage.ResumeLayout(false);
            this.aLayoutListPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
            this.aViewListPage.ResumeLayout(false);
            this.aChartListPage.ResumeLayout(false);
            this.aReportListPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aBookTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBookTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainTabPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabPanelGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

      

    }

}
