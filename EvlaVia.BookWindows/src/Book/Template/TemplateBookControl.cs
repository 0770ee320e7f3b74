/*
 * Lets the user pick a book file from a folder, category or the Documents folder, in one of three
 * modes that decide the title, the starting folder and which ribbon commands show. Location and
 * category buttons go through the enum-based LoadFiles, which works out a folder, sets the list
 * caption, clears the list and hands the folder to the file control through the string overload.
 * Selecting a file opens it as a book to fill the preview object. Select, Create and Blank each
 * end by setting IsSave on a ribbon host form and raising FormCloseRequest with OK. The host then
 * reads GetFocusedFileInfo and NewFilePath, which depend on the shared _IsBlank flag and the last
 * save dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;

using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Book.Template
{
    // **********************************************************
    public class TemplateBookControl : BaseThreadUserControl
    {
        #region Properties

        // ---------------------------------------
        public enum ControlKind
        {
            /// <summary>
            /// Picks an existing book: Select, Enter or double-click closes with OK, and
            /// NewFilePath stays empty.
            /// </summary>
            OpenBook,
            /// <summary>
            /// Picks a template and then asks for a save path; it also offers Blank and the
            /// Category group.
            /// </summary>
            CreateBook,
            /// <summary>
            /// Shows Edit and Delete; Enter and double-click on a file do nothing in this mode.
            /// </summary>
            OpenTemplate
        }

        // ---------------------------------------
        [Category("GENERAL")]
        public override event EventHandler<BaseThreadUserControl.FormCloseRequestArgs> FormCloseRequest = delegate { };

        // ---------------------------------------
        private string _LocalFolder = Common.Path.Template;
        /// <summary>
        /// The field initializer does not run the Kind setter, so the constructor calls
        /// RefreshControlKind itself to apply this default layout.
        /// </summary>
        private ControlKind _Kind = ControlKind.OpenBook;
        private Dictionary<Category, BarButtonItem> _CategoryList = new Dictionary<Category, BarButtonItem>();
        private bool _IsBlank = false;

        // ---------------------------------------
        [Category("GENERAL")]
        public ControlKind Kind
        {
            get { return _Kind; }
            // Setting Kind also resets _LocalFolder and the title, so set Kind before calling
            // LoadFolder, or the folder chosen here is lost.
            set { _Kind = value; RefreshControlKind(); }
        }

        // ---------------------------------------
        private string mNewFilePath;
        /// <summary>
        /// Only CloseByCreate and CloseByBlank write this, so in OpenBook mode it keeps the empty
        /// string set by the constructor.
        /// </summary>
        [Category("GENERAL")]
        public string NewFilePath
        {
            get { return mNewFilePath; }
            set { mNewFilePath = value; }
        }
        #endregion

        // -----------------------------------------------------
        public TemplateBookControl()
        {
            InitializeComponent();
            // NewFilePath stays empty unless a save dialog returns a path.
            this.NewFilePath = "";

            // This runs after InitializeComponent because it changes ribbon items created there.
            // It applies the default OpenBook layout, which replaces the Template path from the
            // field initializer with MyDocument.
            this.RefreshControlKind();
            // InitCategory is called only here, so the category buttons are built once and fixed
            // for the life of the control.
            InitCategory();
        }

        #region Category Functions

        // -----------------------------------------------------
        private void InitCategory()
        {
            // Buttons from an earlier call are removed from the ribbon and the map cleared, so
            // rebuilding does not leave stale category buttons behind.
            foreach (var item in this._CategoryList.Values)
            {
                this.aMainRibbon.Items.Remove(item);
            }
            this._CategoryList.Clear();

            int index = 0;
            // Each category becomes one large ribbon button in the Category group, in the order
            // the collection returns them.
            foreach (Category category in Category.GetCategoryCollection(false))
            {
                // The item is created against the ribbon's own manager so it can be linked into a
                // group of aMainRibbon.
                BarButtonItem item = new BarButtonItem(this.aMainRibbon.Manager, category.Caption);
                item.RibbonStyle = RibbonItemStyles.Large;
                // The tooltip is built in code here because category buttons do not exist at
                // design time.
                item.SuperTip = new SuperToolTip();
                // The title shows the caption with the item count; a category "Samples" holding 3
                // items gives "Samples (3)".
                item.SuperTip.Items.AddTitle(string.Format("{0} ({1})", category.Caption, category.Items.Count));
                // Categories without a description get generic tooltip text.
                if (!string.IsNullOrEmpty(category.Description)) item.SuperTip.Items.Add(category.Description);
                else item.SuperTip.Items.Add("Browse the category folder");

                // Missing category images fall back to the shared 16 and 32 pixel category
                // resources.
                if (category.SmallImage != null) item.Glyph = category.SmallImage;
                else item.Glyph = Resources.category_16;

                if (category.LargeImage != null) item.LargeGlyph = category.LargeImage;
                else item.LargeGlyph = Resources.category_32;

                // All category buttons share one handler; the clicked category is told apart only
                // by the Tag set next.
                item.ItemClick += new ItemClickEventHandler(this.OnCategoryItemClick);
                // The Category is kept in Tag and read back in OnCategoryItemClick.
                item.Tag = category;

                // The link, not the item, carries the group separator, so BeginGroup is set on the
                // returned link.
                var link = this.aCategoryPage.ItemLinks.Add(item);
                // The first category link starts a new group, separating it from the Goto Category
                // button already in the group.
                if (index == 0) link.BeginGroup = true;

                index++;
            }

            if (!(this.aCategoryPage.ItemLinks.Count > 0)) this.aCategoryPage.ItemLinks.Add(this.aNoItem);
        }

        // -----------------------------------------------------
        private void OnCategoryItemClick(object sender, ItemClickEventArgs e)
        {
            // A Tag that is not a Category is ignored.
            Category category = e.Item.Tag as Category;
            if (category != null)
            {
                // Takes the same path as LoadCategory, so a ribbon click and a direct call give
                // the same caption and list.
                LoadFiles(TemplatePanel.ItemKind.Category, "", "", category);
            }
        }
        #endregion

        // -----------------------------------------------------
        private void RefreshControlKind()
        {
            // Kind may hold a value cast from an undefined integer; such a value takes the default
            // branch.
            switch (this.Kind)
            {
                case ControlKind.OpenBook:
                    // This only sets the starting folder; nothing is listed until LoadFolder,
                    // LoadTemplate or a location button runs.
                    this._LocalFolder = Common.Path.MyDocument;
                    // The title joins the mode name and the application name with " - ".
                    this.TitleText = string.Format("{0} - {1}", "Open Book", "es-Builder");

                    // Select is the only command in this mode; Enter and double-click on a file do
                    // the same.
                    this.aSelect.Visibility = BarItemVisibility.Always;
                    this.aEdit.Visibility = BarItemVisibility.Never;
                    this.aCreate.Visibility = BarItemVisibility.Never;
                    this.aDelete.Visibility = BarItemVisibility.Never;
                    // Wizard and Internet are hidden in every mode.
                    this.aWizard.Visibility = BarItemVisibility.Never;
                    this.aBlankBook.Visibility = BarItemVisibility.Never;
                    this.aInternet.Visibility = BarItemVisibility.Never;
                    // The Category group is visible only in CreateBook mode, the only mode that
                    // creates a book from a template.
                    this.aCategoryPage.Visible = false;
                    break;

                case ControlKind.CreateBook:
                    this._LocalFolder = Common.Path.Template;
                    this.TitleText = string.Format("{0} - {1}", "Create New Book", "es-Builder");

                    this.aSelect.Visibility = BarItemVisibility.Never;
                    this.aEdit.Visibility = BarItemVisibility.Never;
                    // Create needs a focused template, while Blank, shown next to it, does not.
                    this.aCreate.Visibility = BarItemVisibility.Always;
                    this.aDelete.Visibility = BarItemVisibility.Never;
                    this.aWizard.Visibility = BarItemVisibility.Never;
                    this.aBlankBook.Visibility = BarItemVisibility.Always;
                    this.aInternet.Visibility = BarItemVisibility.Never;
                    this.aCategoryPage.Visible = true;
                    break;

                // Starts in the template folder like CreateBook, but offers neither Select nor
                // Create, so this mode never raises the close request itself.
                case ControlKind.OpenTemplate:
                    this._LocalFolder = Common.Path.Template;
                    this.TitleText = string.Format("{0} - {1}", "Open Book Template", "es-Builder");

                    this.aSelect.Visibility = BarItemVisibility.Never;
                    this.aEdit.Visibility = BarItemVisibility.Always;
                    this.aCreate.Visibility = BarItemVisibility.Never;
                    this.aDelete.Visibility = BarItemVisibility.Always;
                    this.aWizard.Visibility = BarItemVisibility.Never;
                    this.aBlankBook.Visibility = BarItemVisibility.Never;
                    this.aInternet.Visibility = BarItemVisibility.Never;
                    this.aCategoryPage.Visible = false;
                    break;

                // Same layout as OpenBook, but with only the application name as title.
                default:
                    this._LocalFolder = Common.Path.MyDocument;
                    this.TitleText = "es-Builder";

                    this.aSelect.Visibility = BarItemVisibility.Always;
                    this.aEdit.Visibility = BarItemVisibility.Never;
                    this.aCreate.Visibility = BarItemVisibility.Never;
                    this.aDelete.Visibility = BarItemVisibility.Never;
                    this.aWizard.Visibility = BarItemVisibility.Never;
                    this.aBlankBook.Visibility = BarItemVisibility.Never;
                    this.aInternet.Visibility = BarItemVisibility.Never;
                    this.aCategoryPage.Visible = false;
                    break;
            }
        }

        // -----------------------------------------------------
        public override RibbonControl GetRibbonMenu()
        {
            // Returns the ribbon built in InitializeComponent, the same instance on every call.
            return this.aMainRibbon;
        }

        // -----------------------------------------------------
        public void LoadTemplate()
        {
            // LoadTemplate overwrites _LocalFolder, so a later LoadFolder or folder dialog also
            // starts in the template folder, whatever the Kind.
            this._LocalFolder = Common.Path.Template;
            // The list caption reads "Folder: " plus the template path.
            this.aMainSplit.Panel2.Text = string.Format("{0}: {1}", "Folder", this._LocalFolder);
            // The folder goes straight to the file control without a Clear call first.
            this.LoadFiles(this._LocalFolder);
        }

        // -----------------------------------------------------
        public void LoadFolder()
        {
            // Lists whatever _LocalFolder holds at this point: the folder for the current Kind,
            // the template folder after LoadTemplate, or the last folder picked in the dialog.
            this.aMainSplit.Panel2.Text = string.Format("{0}: {1}", "Folder", this._LocalFolder);
            this.LoadFiles(this._LocalFolder);
        }

        // -----------------------------------------------------
        public void LoadMyDocuments()
        {
            // Passing "Documents" as caption makes the list caption read "Documents: " plus the
            // Documents path.
            this.LoadFiles(TemplatePanel.ItemKind.MyDocument, "", "Documents");
        }

        // -----------------------------------------------------
        public void LoadCategory(Category pCategory)
        {
            // pCategory may be null; the Category branch then does nothing and the current list
            // stays.
            this.LoadFiles(TemplatePanel.ItemKind.Category, "", "", pCategory);
        }

        // -----------------------------------------------------
        public void Clear()
        {
            // Empties the file list through the file control. The location branches call this
            // before each new load.
            this.aFileControl.Clear();
        }

        // -----------------------------------------------------
        private void LoadFiles(TemplatePanel.ItemKind pKind, string pPath = "", string pCaption = "", Category pCategory = null)
        {
            // Only the Category, LocalBook and MyDocument branches replace this value and load
            // anything. Every other kind leaves the caption and list as they are.
            string folder = pPath;
            switch (pKind)
            {
                case TemplatePanel.ItemKind.Category:
                    if (pCategory != null)
                    {
                        // The category Key is used as the folder path; an empty key leaves the
                        // caption and the current list untouched.
                        folder = pCategory.Key;
                        if (!string.IsNullOrEmpty(folder))
                        {
                            // A category captioned "Samples" gives the caption "Category:
                            // Samples", with the caption and not the folder key shown.
                            this.aMainSplit.Panel2.Text = string.Format("{0}: {1}", "Category", pCategory.Caption);
                            this.Clear();
                            // Passing only a string selects the one-parameter overload, because
                            // the optional-parameter overload needs an ItemKind first. This is not
                            // a recursive call.
                            this.LoadFiles(folder);
                        }
                    }
                    break;

                // BlankBook and Internet load nothing here; the blank book is handled by
                // CloseByBlank.
                case TemplatePanel.ItemKind.BlankBook:
                    break;

                case TemplatePanel.ItemKind.LocalBook:
                    // The folder dialog starts at the last folder used. Cancelling returns an
                    // empty string and keeps the current list and _LocalFolder.
                    folder = Utilities.ShowOpenFolderDialog(this._LocalFolder, "Please select a folder", Environment.SpecialFolder.Desktop, false);
                    if (!string.IsNullOrEmpty(folder))
                    {
                        // The chosen folder is remembered so the next dialog and LoadFolder start
                        // there.
                        this._LocalFolder = folder;
                        // From the Folder ribbon button pCaption is "Folder", so the caption
                        // becomes "Folder: " plus the chosen path.
                        this.aMainSplit.Panel2.Text = string.Format("{0}: {1}", pCaption, folder);
                        this.Clear();
                        this.LoadFiles(folder);
                    }
                    break;

                case TemplatePanel.ItemKind.MyDocument:
                    // Documents does not change _LocalFolder, so the next folder dialog still
                    // opens at the previous location.
                    folder = Common.Path.MyDocument;
                    // An empty Documents path leaves the list and caption unchanged.
                    if (!string.IsNullOrEmpty(folder))
                    {
                        this.aMainSplit.Panel2.Text = string.Format("{0}: {1}", pCaption, folder);
                        this.Clear();
                        this.LoadFiles(folder);
                    }
                    break;

                case TemplatePanel.ItemKind.Internet:
                    break;

                default:
                    break;
            }
        }

        // -----------------------------------------------------
        private void LoadFiles(string pPath)
        {
            // File info is refreshed after the new folder is loaded so it describes the new
            // contents.
            this.aFileControl.LoadFiles(pPath);
            this.aFileControl.RefreshFileInfo();
        }

        // -----------------------------------------------------
        // Get the selected BookObject
        // -----------------------------------------------------
        public BookObject GetFocusedBookObject()
        {
            // Delegates to the file control, which tracks the focused entry; this control keeps no
            // copy.
            return this.aFileControl.GetFocusedBookObject();
        }

        // -----------------------------------------------------
        // Get the selected file path
        // -----------------------------------------------------
        public FileInfo GetFocusedFileInfo()
        {
            // _IsBlank is set only by CloseByBlank and never cleared, so once a blank book is
            // chosen this always returns the application's Default.esb, whatever file has focus.
            if (this._IsBlank)
            {
                // FileInfo does not check that the file exists, so this returns an object even if
                // Default.esb is missing.
                return new FileInfo(BookCore.Common.Utilities.GetAppPath("Default.esb"));
            }
            else
            {
                // A null result means no file has focus; CloseBySelect, CloseByCreate and both
                // gesture handlers check for it.
                return this.aFileControl.GetFocusedFileInfo();
            }
            
        }

        // -----------------------------------------------------
        private void aBookPanel_ItemClick(object sender, TemplatePanel.ItemClickArgs e)
        {
            // Forwards the panel item's kind, caption and category to the dispatcher, just as the
            // ribbon location buttons do.
            this.LoadFiles(e.Kind, "", e.Item.Caption, e.Category);
        }

        // -----------------------------------------------------
        private void aFileControl_FileKeyPressEnter(object sender, EventArgs e)
        {
            // Enter and double-click only act when a file is focused. In OpenTemplate mode they do
            // nothing, so only ribbon commands act there.
            if (this.GetFocusedFileInfo() == null) return;

            // There is no default branch, so a Kind value outside the three modes does nothing.
            switch (this.Kind)
            {
                case ControlKind.OpenBook:
                    this.CloseBySelect();
                    break;
                case ControlKind.CreateBook:
                    this.CloseByCreate();
                    break;
                case ControlKind.OpenTemplate:
                    break;
            }
        }

        // -----------------------------------------------------
        private void aFileControl_FileDoubleClick(object sender, EventArgs e)
        {
            // Same rule as the Enter key: no focused file means no action, and OpenTemplate
            // ignores the gesture.
            if (this.GetFocusedFileInfo() == null) return;

            switch (this.Kind)
            {
                case ControlKind.OpenBook:
                    this.CloseBySelect();
                    break;
                case ControlKind.CreateBook:
                    this.CloseByCreate();
                    break;
                case ControlKind.OpenTemplate:
                    break;
            }
        }

        // -----------------------------------------------------
        private void aFileControl_FileSelected(object sender, TemplateFileControl.FileSelectedArgs e)
        {
            // The selected book is opened with a Reader connection only to fill e.BookObject for
            // the preview. A null result leaves e.BookObject unchanged, and a missing file or any
            // exception shows an error instead of propagating.
            FileInfo file = new FileInfo(e.File);
            if (file.Exists)
            {
                try
                {
                    // A new connection is made for each selection, so the preview always reflects
                    // the file as it is on disk.
                    BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection db = new BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection();
                    db.Init(file.FullName, "", "", "", false, ConnectionType.BookPath);
                    // A null book leaves e.BookObject as the file control set it, without any
                    // message.
                    BookObject book = db.Open();
                    if (book != null)
                    {
                        e.BookObject = book;
                    }
                }
                catch (System.Exception)
                {
                    // The message is the same whether the file is unreadable or not a book,
                    // because the exception is not inspected.
                    MessageDialog.GetErrorMessageDialog("Cannot open the Book!").ShowDialog();
                }
            }
            else
            {
                MessageDialog.GetErrorMessageDialog("Cannot open the Book!").ShowDialog();
            }
        }

        // -----------------------------------------------------
        private void aSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ribbon buttons skip the Kind switch used by Enter and double-click; the visibility
            // set in RefreshControlKind limits which mode can reach them.
            this.CloseBySelect();
        }

        // -----------------------------------------------------
        private void aCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CloseByCreate();
        }

        // -----------------------------------------------------
        private void CloseBySelect()
        {
            // Once _IsBlank is set, this check always passes because GetFocusedFileInfo returns
            // the blank-book file.
            if (this.GetFocusedFileInfo() == null)
            {
                MessageDialog.GetErrorMessageDialog("Please select a Book first!").ShowDialog();
            }
            else
            {
                // FindForm returns the form that contains this control; the as cast yields null
                // for any other form type or when there is no form.
                BaseNormalRibbonForm form = this.FindForm() as BaseNormalRibbonForm;
                // IsSave is set only when the host form is a BaseNormalRibbonForm; any other host
                // just receives the OK close request.
                if (form != null) form.IsSave = true;
                // The event starts with an empty delegate, so raising it with no subscriber does
                // not throw.
                this.FormCloseRequest(this, new BaseThreadUserControl.FormCloseRequestArgs(DialogResult.OK));
            }
        }

        // -----------------------------------------------------
        private void CloseByCreate()
        {
            // A template must have focus before the save dialog opens, so a missing focus shows
            // the error and no dialog.
            if (this.GetFocusedFileInfo() == null)
            {
                MessageDialog.GetErrorMessageDialog("Please select a Book first!").ShowDialog();
            }
            else
            {
                // Creating from a template needs both a focused template and a target path; an
                // empty result means the user cancelled.
                string file = Utilities.ShowSaveBookDialog("");
                if (!string.IsNullOrEmpty(file))
                {
                    // NewFilePath is filled before the close request so the handler can read the
                    // chosen save path. If the save dialog is cancelled, the dialog stays open and
                    // NewFilePath keeps its old value.
                    this.NewFilePath = file;
                    // Same close sequence as CloseBySelect, run only after a save path was chosen.
                    BaseNormalRibbonForm form = this.FindForm() as BaseNormalRibbonForm;
                    if (form != null) form.IsSave = true;
                    this.FormCloseRequest(this, new BaseThreadUserControl.FormCloseRequestArgs(DialogResult.OK));
                }
            }
        }

        // -----------------------------------------------------
        private void CloseByBlank()
        {
            // Unlike CloseByCreate, no focused file is required here, because the blank book comes
            // from Default.esb and not from the list.
            string file = Utilities.ShowSaveBookDialog("");
            // Cancelling leaves _IsBlank false and NewFilePath unchanged, so a later Create still
            // uses the focused template.
            if (!string.IsNullOrEmpty(file))
            {
                // The host reads this as the path for the new blank book, paired with Default.esb
                // from GetFocusedFileInfo.
                this.NewFilePath = file;
                BaseNormalRibbonForm form = this.FindForm() as BaseNormalRibbonForm;
                // IsSave is set before the close request, as in the other two close paths.
                if (form != null) form.IsSave = true;
                // This must be set before FormCloseRequest is raised, because the event runs
                // synchronously and a handler calling GetFocusedFileInfo has to see the blank-book
                // path already.
                this._IsBlank = true;
                this.FormCloseRequest(this, new BaseThreadUserControl.FormCloseRequestArgs(DialogResult.OK));
            }
        }
        #region Ribbon Item

        // -----------------------------------------------------
        private void aBlankBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Blank is shown only in CreateBook mode, so this path runs only from that layout.
            this.CloseByBlank();
        }

        // -----------------------------------------------------
        private void aFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button caption "Folder" becomes the label in front of the chosen path in the
            // list caption.
            this.LoadFiles(TemplatePanel.ItemKind.LocalBook, "", e.Item.Caption);
        }

        // -----------------------------------------------------
        private void aMyDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes "Documents" as caption, so the list caption matches the one LoadMyDocuments
            // gives.
            this.LoadFiles(TemplatePanel.ItemKind.MyDocument, "", e.Item.Caption);
        }

        // -----------------------------------------------------
        private void aInternet_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LoadFiles(TemplatePanel.ItemKind.Internet, "", e.Item.Caption);
        }

        // -----------------------------------------------------
        private void aWizard_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        // -----------------------------------------------------
        private void aCategoryOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Process.Start on a folder path opens it in the shell. If the folder does not exist,
            // nothing happens and no message is shown.
            string folder = Common.Path.Category;
            if (Directory.Exists(folder))
            {
                try
                {
                    Process process = Process.Start(folder);
                }
                catch (Exception ee)
                {
                    // The error dialog shows the exception message as a second line under the
                    // fixed text.
                    MessageDialog.GetErrorMessageDialog("Cannot goto the category folder!", ee.Message).ShowDialog();
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Raises ItemClick with a kind, caption and category that go to the enum-based LoadFiles.
        /// </summary>
        private TemplatePanel aBookPanel;
        /// <summary>
        /// The caption of Panel2 doubles as the location label that every loader updates.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        /// <summary>
        /// Lists books and raises FileSelected, FileDoubleClick and FileKeyPressEnter, which drive
        /// preview and closing.
        /// </summary>
        private TemplateFileControl aFileControl;
        /// <summary>
        /// Holds both the designer buttons and the category buttons added by InitCategory.
        /// </summary>
        private RibbonControl aMainRibbon;
        private RibbonPage aHomePage;
        private RibbonPageGroup aCommonGroup;
        /// <summary>
        /// Buttons refer to images here by position; Select uses index 16, keyed "select2".
        /// </summary>
        private ImageCollection SmallImageCollection;
        private ImageCollection LargeImageCollection;
        private BarButtonItem aSelect;
        private BarButtonItem aCreate;
        private BarButtonItem aEdit;
        private BarButtonItem aDelete;
        private BarButtonItem aBlankBook;
        private BarButtonItem aFolder;
        private RibbonPageGroup aLocationPage;
        private BarButtonItem aMyDocuments;
        private BarButtonItem aInternet;
        /// <summary>
        /// Despite its name this is a ribbon group; RefreshControlKind shows it only in CreateBook
        /// mode.
        /// </summary>
        private RibbonPageGroup aCategoryPage;
        private BarButtonItem aWizard;
        /// <summary>
        /// A disabled placeholder button captioned "(No Item)".
        /// </summary>
        private BarButtonItem aNoItem;
        private BarButtonItem aCategoryOpen;
        /// <summary>
        /// Owns the two image collections, which are passed to it in InitializeComponent, so
        /// Dispose releases them.
        /// </summary>
        private IContainer components = null;

        // -----------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Only the container is released here; controls added to Controls are disposed by the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when disposing is false, so the base class can release its own
            // resources.
            base.Dispose(disposing);
        }

        // -----------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TemplateBookControl));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            this.aBookPanel = new TemplatePanel();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aFileControl = new TemplateFileControl();
            this.aMainRibbon = new RibbonControl();
            this.SmallImageCollection = new ImageCollection(this.components);
            this.aSelect = new BarButtonItem();
            this.aCreate = new BarButtonItem();
            this.aEdit = new BarButtonItem();
            this.aDelete = new BarButtonItem();
            this.aBlankBook = new BarButtonItem();
            this.aFolder = new BarButtonItem();
            this.aMyDocuments = new BarButtonItem();
            this.aInternet = new BarButtonItem();
            this.aWizard = new BarButtonItem();
            this.aNoItem = new BarButtonItem();
            this.aCategoryOpen = new BarButtonItem();
            this.LargeImageCollection = new ImageCollection(this.components);
            this.aHomePage = new RibbonPage();
            this.aCommonGroup = new RibbonPageGroup();
            this.aLocationPage = new RibbonPageGroup();
            this.aCategoryPage = new RibbonPageGroup();
            ((ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((ISupportInitialize)(this.aMainRibbon)).BeginInit();
            ((ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // aBookPanel
            // 
            this.aBookPanel.AutoIDList = null;
            this.aBookPanel.BufferCommandCollection = null;
            this.aBookPanel.BufferCommandMode = false;
            this.aBookPanel.Caption = null;
            this.aBookPanel.Dock = DockStyle.Fill;
            this.aBookPanel.FilterInfo = default(FilterType);
            this.aBookPanel.FormKey = null;
            this.aBookPanel.Image = null;
            this.aBookPanel.InfoText = null;
            this.aBookPanel.IsLoading = false;
            this.aBookPanel.LargeImage = null;
            this.aBookPanel.Location = new System.Drawing.Point(3, 3);
            this.aBookPanel.Name = "aBookPanel";
            this.aBookPanel.OwnerForm = null;
            this.aBookPanel.PathText = null;
            this.aBookPanel.Size = new System.Drawing.Size(0, 0);
            this.aBookPanel.StatusText = null;
            this.aBookPanel.TabIndex = 0;
            this.aBookPanel.TitleText = null;
            this.aBookPanel.ItemClick += new EventHandler<TemplatePanel.ItemClickArgs>(this.aBookPanel_ItemClick);
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aBookPanel);
            this.aMainSplit.Panel1.MinSize = 180;
            this.aMainSplit.Panel1.Padding = new Padding(3);
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplit.Panel2.Controls.Add(this.aFileControl);
            this.aMainSplit.Panel2.MinSize = 400;
            this.aMainSplit.Panel2.Padding = new Padding(3);
            this.aMainSplit.Panel2.ShowCaption = true;
            this.aMainSplit.Panel2.Text = "Caption";
            this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.aMainSplit.Size = new System.Drawing.Size(916, 364);
            this.aMainSplit.SplitterPosition = 180;
            this.aMainSplit.TabIndex = 1;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aFileControl
            // 
            this.aFileControl.AutoIDList = null;
            this.aFileControl.BufferCommandCollection = null;
            this.aFileControl.BufferCommandMode = false;
            this.aFileControl.Caption = null;
            this.aFileControl.Dock = DockStyle.Fill;
            this.aFileControl.FilterInfo = default(FilterType);
            this.aFileControl.FormKey = null;
            this.aFileControl.Image = null;
            this.aFileControl.InfoText = null;
            this.aFileControl.IsLoading = false;
            this.aFileControl.LargeImage = null;
            this.aFileControl.Location = new System.Drawing.Point(3, 3);
            this.aFileControl.Name = "aFileControl";
            this.aFileControl.OwnerForm = null;
            this.aFileControl.PathText = null;
            this.aFileControl.Size = new System.Drawing.Size(906, 334);
            this.aFileControl.StatusText = null;
            this.aFileControl.TabIndex = 0;
            this.aFileControl.TitleText = null;
            this.aFileControl.FileSelected += new EventHandler<TemplateFileControl.FileSelectedArgs>(this.aFileControl_FileSelected);
            this.aFileControl.FileDoubleClick += new EventHandler(this.aFileControl_FileDoubleClick);
            this.aFileControl.FileKeyPressEnter += new EventHandler(this.aFileControl_FileKeyPressEnter);
            // 
            // aMainRibbon
            // 
            this.aMainRibbon.ApplicationButtonText = null;
            this.aMainRibbon.ApplicationCaption = "es-Builder";
            this.aMainRibbon.ExpandCollapseItem.Id = 0;
            this.aMainRibbon.ExpandCollapseItem.Name = "";
            this.aMainRibbon.Images = this.SmallImageCollection;
            this.aMainRibbon.Items.AddRange(new BarItem[] {
            this.aMainRibbon.ExpandCollapseItem,
            this.aSelect,
            this.aCreate,
            this.aEdit,
            this.aDelete,
            this.aBlankBook,
            this.aFolder,
            this.aMyDocuments,
            this.aInternet,
            this.aWizard,
            this.aNoItem,
            this.aCategoryOpen});
            this.aMainRibbon.LargeImages = this.LargeImageCollection;
            this.aMainRibbon.Location = new System.Drawing.Point(0, 0);
            this.aMainRibbon.MaxItemId = 13;
            this.aMainRibbon.Name = "aMainRibbon";
            this.aMainRibbon.Pages.AddRange(new RibbonPage[] {
            this.aHomePage});
            this.aMainRibbon.Size = new System.Drawing.Size(916, 145);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "check");
            this.SmallImageCollection.Images.SetKeyName(1, "new_page");
            this.SmallImageCollection.Images.SetKeyName(2, "folder_open");
            this.SmallImageCollection.Images.SetKeyName(3, "favorites");
            this.SmallImageCollection.Images.SetKeyName(4, "internet");
            this.SmallImageCollection.Images.SetKeyName(5, "add_shortcut");
            this.SmallImageCollection.Images.SetKeyName(6, "create");
            this.SmallImageCollection.Images.SetKeyName(7, "select");
            this.SmallImageCollection.Images.SetKeyName(8, "deselect");
            this.SmallImageCollection.Images.SetKeyName(9, "edit");
            this.SmallImageCollection.Images.SetKeyName(10, "template_blank");
            this.SmallImageCollection.Images.SetKeyName(11, "template_folder");
            this.SmallImageCollection.Images.SetKeyName(12, "template_internet");
            this.SmallImageCollection.Images.SetKeyName(13, "template_mydocument");
            this.SmallImageCollection.Images.SetKeyName(14, "category");
            this.SmallImageCollection.Images.SetKeyName(15, "template_wizard");
            this.SmallImageCollection.Images.SetKeyName(16, "select2");
            this.SmallImageCollection.Images.SetKeyName(17, "book_add");
            this.SmallImageCollection.Images.SetKeyName(18, "book_blank_add");
            this.SmallImageCollection.Images.SetKeyName(19, "wizard");
            this.SmallImageCollection.Images.SetKeyName(20, "mydocument");
            this.SmallImageCollection.Images.SetKeyName(21, "folder");
            this.SmallImageCollection.Images.SetKeyName(22, "internet2");
            this.SmallImageCollection.Images.SetKeyName(23, "noitem");
            this.SmallImageCollection.Images.SetKeyName(24, "category_open");
            // 
            // aSelect
            // 
            this.aSelect.Caption = "Select";
            this.aSelect.Description = "Select the focused Book";
            this.aSelect.Id = 1;
            this.aSelect.ImageIndex = 16;
            this.aSelect.LargeImageIndex = 16;
            this.aSelect.Name = "aSelect";
            this.aSelect.RibbonStyle = RibbonItemStyles.Large;
            toolTipTitleItem1.Text = "Select";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Select the focused Book";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aSelect.SuperTip = superToolTip1;
            this.aSelect.ItemClick += new ItemClickEventHandler(this.aSelect_ItemClick);
            // 
            // aCreate
            // 
            this.aCreate.Caption = "Create";
            this.aCreate.Description = "Create a new Book base on the focused Book template";
            this.aCreate.Id = 2;
            this.aCreate.ImageIndex = 6;
            this.aCreate.LargeImageIndex = 6;
            this.aCreate.Name = "aCreate";
            this.aCreate.RibbonStyle = RibbonItemStyles.Large;
            toolTipTitleItem2.Text = "Create";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Create a new Book base on the focused Book template";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aCreate.SuperTip = superToolTip2;
            this.aCreate.ItemClick += new ItemClickEventHandler(this.aCreate_ItemClick);
            // 
            // aEdit
            // 
            this.aEdit.Caption = "Edit";
            this.aEdit.Description = "Edit the focused Book template";
            this.aEdit.Id = 3;
            this.aEdit.ImageIndex = 9;
            this.aEdit.LargeImageIndex = 9;
            this.aEdit.Name = "aEdit";
            toolTipTitleItem3.Text = "Open";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Edit the focused Book template";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aEdit.SuperTip = superToolTip3;
            // 
            // aDelete
            // 
            this.aDelete.Caption = "Delete";
            this.aDelete.Description = "Delete the focused Book template";
            this.aDelete.Id = 4;
            this.aDelete.ImageIndex = 8;
            this.aDelete.LargeImageIndex = 8;
            this.aDelete.Name = "aDelete";
            toolTipTitleItem4.Text = "Delete";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Delete the focused Book template";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aDelete.SuperTip = superToolTip4;
            // 
            // aBlankBook
            // 
            this.aBlankBook.Caption = "Blank";
            this.aBlankBook.Description = "Create a new blank Book";
            this.aBlankBook.Id = 5;
            this.aBlankBook.ImageIndex = 18;
            this.aBlankBook.LargeImageIndex = 18;
            this.aBlankBook.Name = "aBlankBook";
            toolTipTitleItem5.Text = "Blank";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Create a new blank Book";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aBlankBook.SuperTip = superToolTip5;
            this.aBlankBook.ItemClick += new ItemClickEventHandler(this.aBlankBook_ItemClick);
            // 
            // aFolder
            // 
            this.aFolder.Caption = "Folder";
            this.aFolder.Description = "Browse a folder";
            this.aFolder.Id = 6;
            this.aFolder.ImageIndex = 21;
            this.aFolder.LargeImageIndex = 21;
            this.aFolder.Name = "aFolder";
            toolTipTitleItem6.Text = "Folder";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Browse a folder";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aFolder.SuperTip = superToolTip6;
            this.aFolder.ItemClick += new ItemClickEventHandler(this.aFolder_ItemClick);
            // 
            // aMyDocuments
            // 
            this.aMyDocuments.Caption = "Documents";
            this.aMyDocuments.Description = "Browse the My Documents folder";
            this.aMyDocuments.Id = 7;
            this.aMyDocuments.ImageIndex = 20;
            this.aMyDocuments.LargeImageIndex = 20;
            this.aMyDocuments.Name = "aMyDocuments";
            toolTipTitleItem7.Text = "Documents";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Browse the My Documents folder";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aMyDocuments.SuperTip = superToolTip7;
            this.aMyDocuments.ItemClick += new ItemClickEventHandler(this.aMyDocuments_ItemClick);
            // 
            // aInternet
            // 
            this.aInternet.Caption = "Internet";
            this.aInternet.Description = "Browse the internet library";
            this.aInternet.Id = 8;
            this.aInternet.ImageIndex = 22;
            this.aInternet.LargeImageIndex = 22;
            this.aInternet.Name = "aInternet";
            toolTipTitleItem8.Text = "Internet";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Browse the internet library";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aInternet.SuperTip = superToolTip8;
            this.aInternet.ItemClick += new ItemClickEventHandler(this.aInternet_ItemClick);
            // 
            // aWizard
            // 
            this.aWizard.Caption = "Wizard";
            this.aWizard.Description = "Show the Book wizard";
            this.aWizard.Id = 9;
            this.aWizard.ImageIndex = 19;
            this.aWizard.LargeImageIndex = 19;
            this.aWizard.Name = "aWizard";
            toolTipTitleItem9.Text = "Wizard";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Show the Book wizard";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aWizard.SuperTip = superToolTip9;
            this.aWizard.ItemClick += new ItemClickEventHandler(this.aWizard_ItemClick);
            // 
            // aNoItem
            // 
            this.aNoItem.Caption = "(No Item)";
            this.aNoItem.Enabled = false;
            this.aNoItem.Id = 11;
            this.aNoItem.ImageIndex = 23;
            this.aNoItem.LargeImageIndex = 23;
            this.aNoItem.Name = "aNoItem";
            // 
            // aCategoryOpen
            // 
            this.aCategoryOpen.Caption = "Goto Category";
            this.aCategoryOpen.Description = "Goto category folder. Create a category folder and copy Books to the folder.";
            this.aCategoryOpen.Id = 12;
            this.aCategoryOpen.ImageIndex = 24;
            this.aCategoryOpen.LargeImageIndex = 24;
            this.aCategoryOpen.Name = "aCategoryOpen";
            toolTipTitleItem10.Text = "Goto Category";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Goto category folder. Create a category folder and copy Books to the folder.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.aCategoryOpen.SuperTip = superToolTip10;
            this.aCategoryOpen.ItemClick += new ItemClickEventHandler(this.aCategoryOpen_ItemClick);
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "check");
            this.LargeImageCollection.Images.SetKeyName(1, "new_page");
            this.LargeImageCollection.Images.SetKeyName(2, "folder_open");
            this.LargeImageCollection.Images.SetKeyName(3, "favorites");
            this.LargeImageCollection.Images.SetKeyName(4, "internet");
            this.LargeImageCollection.Images.SetKeyName(5, "add_shortcut");
            this.LargeImageCollection.Images.SetKeyName(6, "create");
            this.LargeImageCollection.Images.SetKeyName(7, "select");
            this.LargeImageCollection.Images.SetKeyName(8, "deselect");
            this.LargeImageCollection.Images.SetKeyName(9, "edit");
            this.LargeImageCollection.Images.SetKeyName(10, "template_blank");
            this.LargeImageCollection.Images.SetKeyName(11, "template_folder");
            this.LargeImageCollection.Images.SetKeyName(12, "template_internet");
            this.LargeImageCollection.Images.SetKeyName(13, "template_mydocument");
            this.LargeImageCollection.Images.SetKeyName(14, "category");
            this.LargeImageCollection.Images.SetKeyName(15, "template_wizard");
            this.LargeImageCollection.Images.SetKeyName(16, "select2");
            this.LargeImageCollection.Images.SetKeyName(17, "book_add");
            this.LargeImageCollection.Images.SetKeyName(18, "book_blank_add");
            this.LargeImageCollection.Images.SetKeyName(19, "wizard");
            this.LargeImageCollection.Images.SetKeyName(20, "mydocument");
            this.LargeImageCollection.Images.SetKeyName(21, "folder");
            this.LargeImageCollection.Images.SetKeyName(22, "internet2");
            this.LargeImageCollection.Images.SetKeyName(23, "noitem");
            this.LargeImageCollection.Images.SetKeyName(24, "category_open");
            // 
            // aHomePage
            // 
            this.aHomePage.Groups.AddRange(new RibbonPageGroup[] {
            this.aCommonGroup,
            this.aLocationPage,
            this.aCategoryPage});
            this.aHomePage.Name = "aHomePage";
            this.aHomePage.Text = "Home";
            // 
            // aCommonGroup
            // 
            this.aCommonGroup.ItemLinks.Add(this.aSelect);
            this.aCommonGroup.ItemLinks.Add(this.aCreate);
            this.aCommonGroup.ItemLinks.Add(this.aEdit);
            this.aCommonGroup.ItemLinks.Add(this.aDelete);
            this.aCommonGroup.ItemLinks.Add(this.aBlankBook);
            this.aCommonGroup.ItemLinks.Add(this.aWizard, true);
            this.aCommonGroup.Name = "aCommonGroup";
            this.aCommonGroup.ShowCaptionButton = false;
            this.aCommonGroup.Text = "Common";
            // 
            // aLocationPage
            // 
            this.aLocationPage.ItemLinks.Add(this.aFolder);
            this.aLocationPage.ItemLinks.Add(this.aMyDocuments);
            this.aLocationPage.ItemLinks.Add(this.aInternet);
            this.aLocationPage.Name = "aLocationPage";
            this.aLocationPage.ShowCaptionButton = false;
            this.aLocationPage.Text = "Location";
            // 
            // aCategoryPage
            // 
            this.aCategoryPage.ItemLinks.Add(this.aCategoryOpen);
            this.aCategoryPage.Name = "aCategoryPage";
            this.aCategoryPage.ShowCaptionButton = false;
            this.aCategoryPage.Text = "Category";
            // 
            // TemplateBookControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aMainRibbon);
            this.Name = "TemplateBookControl";
            this.Size = new System.Drawing.Size(916, 509);
            ((ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((ISupportInitialize)(this.aMainRibbon)).EndInit();
            ((ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((ISupportInitialize)(this.LargeImageCollection)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
