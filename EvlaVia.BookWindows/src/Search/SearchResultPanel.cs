/*
 * Runs book searches in tabs. The fixed "Search" tab holds the options panel. Clicking search
 * raises SearchClicked and then calls AddSearch, which opens a closable result tab with a new
 * SearchResult. AddSearch then builds one list of book files from three optional sources and
 * starts that result's search. Selections in any result tab are passed on as this panel's
 * DataSelected event. Closing a result tab unhooks that result, stops it, closes it and disposes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Search
{
    using Registry = EvlaVia.BookWindows.General.Registry;
    public partial class SearchResultPanel : EvlaVia.BookWindows.Base.UserControl
    {
        /// <summary>
        /// Both events start with an empty delegate, so raising them needs no null check even when
        /// nothing has subscribed.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<SearchResult.DataSelectedArgs> DataSelected = delegate { };
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler SearchClicked = delegate { };

        /// <summary>
        /// Holds book file paths given by the host. AddSearch reads it only when SearchOpenedBook
        /// is set. The setter stores the given list itself, so later changes the caller makes to
        /// that list are seen here.
        /// </summary>
        private List<string> _OpenedBookList = new List<string>();

        public SearchResultPanel()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        [Category("Book.General")]
        public List<string> OpenedBookList
        {
            get 
            {
                return _OpenedBookList;
            }
            set
            {
                _OpenedBookList = value;
            }
        }

        /// <summary>
        /// Each call adds a new result tab, labelled " Result: &lt;text&gt; ", and makes it the
        /// selected tab. The file list is gathered in this order: opened books, then the documents
        /// folder, then the search path. A path is added only if the same string is not already in
        /// the list.
        /// </summary>
        public void AddSearch(SearchOptions pOptions)
        {
            // ผลการค้นหา
            SearchResult lResult = new SearchResult();
            lResult.DataSelected += new EventHandler<SearchResult.DataSelectedArgs>(OnResultDataSelected);
            lResult.Dock = DockStyle.Fill;

            // หน้าผลการค้นหา
            DevExpress.XtraTab.XtraTabPage lPage = aMainTab.TabPages.Add(String.Format(" Result: {0} ", pOptions.SearchText));
            lPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            System.Drawing.Graphics lGraphics = this.CreateGraphics();
            // The tab label is measured in the panel's font. A label narrower than 100 pixels gets
            // a fixed tab width of 110; wider labels keep the default width.
            if (lGraphics.MeasureString(lPage.Text, this.Font).ToSize().Width < 100)
            {
                lPage.TabPageWidth = 110;
            }
            lPage.Controls.Add(lResult);
            // Selecting the page raises SelectedPageChanged, which moves focus to the SearchResult
            // just added.
            aMainTab.SelectedTabPage = lPage;

            // รายการหนังสือที่ใช้ค้นหา
            List<string> lList = new List<string>();

            if (pOptions.SearchOpenedBook)
            {
                foreach (string lFile in OpenedBookList)
                {
                    if (!lList.Contains(lFile))
                    {
                        lList.Add(lFile);
                    }
                }
            }

            if (pOptions.SearchMyDocument)
            {
                // The documents folder comes from the user's "General/MyDocumentFolder" setting.
                // If that setting is empty, the system Personal folder is used instead.
                string lMyDocumentPath = Registry.GetUserKey("General", "MyDocumentFolder", "");
                if (string.IsNullOrEmpty(lMyDocumentPath))
                {
                    lMyDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                // A folder that does not exist adds nothing. Directory.GetFiles with a pattern
                // only looks in the folder itself, not in its subfolders.
                if (System.IO.Directory.Exists(lMyDocumentPath))
                {
                    foreach (string lFile in System.IO.Directory.GetFiles(lMyDocumentPath, "*.esb"))
                    {
                        if (!lList.Contains(lFile))
                        {
                            lList.Add(lFile);// เอาหนังสือในห้องสมุดค้นหาด้วย
                        }
                    }
                }
            } // LibraryPath

            if (pOptions.IsUseSearchPath)
            {
                if (System.IO.Directory.Exists(pOptions.SearchPath))
                {
                    foreach (string lFile in System.IO.Directory.GetFiles(pOptions.SearchPath, "*.esb"))
                    {
                        if (!lList.Contains(lFile))
                        {
                            lList.Add(lFile);// เอาหนังสือในพาทที่ระบุค้นหาด้วย
                        }
                    }
                }
            }

            // The list can be empty if no source is enabled or no files were found. StartSearch
            // still receives it.
            lResult.StartSearch(pOptions, lList);

        }

        /// <summary>
        /// Re-raises the event with this panel as the sender and the original arguments unchanged.
        /// </summary>
        private void OnResultDataSelected(object sender, SearchResult.DataSelectedArgs e)
        {
            this.DataSelected.Invoke(this, e);
        }

        private void aMainSearchOptions_SearchClicked(object sender, EventArgs e)
        {
            // Handlers run before AddSearch reads OpenedBookList, so a handler can update that
            // list for this search.
            this.SearchClicked(this, new EventArgs());
            this.AddSearch(aMainSearchOptions.SearchOptions);
        }

        private void aMainTab_CloseButtonClick(object sender, EventArgs e)
        {
            DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs lCPB = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
            DevExpress.XtraTab.XtraTabPage lPage = lCPB.Page as DevExpress.XtraTab.XtraTabPage;

            this.ClosePage(lPage);
        }

        /// <summary>
        /// The page is removed first. Then its first child, which is where AddSearch put the
        /// SearchResult, is unhooked, stopped, closed and disposed. A page whose first child is not
        /// a SearchResult is only removed.
        /// </summary>
        private void ClosePage(DevExpress.XtraTab.XtraTabPage pPage)
        {
            aMainTab.TabPages.Remove(pPage);
            aMainTab.Refresh();

            if (pPage.Controls.Count > 0)
            {
                SearchResult lResult = pPage.Controls[0] as SearchResult;
                if (lResult != null)
                {
                    lResult.DataSelected -= this.OnResultDataSelected;
                    lResult.Stop();
                    lResult.Close();
                    lResult.Dispose();
                }
            }
        }

        /// <summary>
        /// Puts keyboard focus on the page's first child, if it has one.
        /// </summary>
        private void aMainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page != null && e.Page.Controls.Count > 0)
            {
                e.Page.Controls[0].Focus();
            }
        }
    } // class SearchResultPanel
} // namespace
