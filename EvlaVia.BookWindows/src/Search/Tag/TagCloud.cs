/*
 * Shows a book's tags as an HTML tag cloud in an embedded WebBrowser. CreateBrowser must run
 * first, or StartGenerateTagCloud stores the book but starts no work. StartGenerateTagCloud aborts
 * any running worker and starts OnMainThread on a new thread. The worker shows a loading page,
 * reads each table's tags into _TagTable, and counts every space-separated word. It writes one row
 * per occurrence into _TagDataTable, which the link handlers later use to find matching data rows.
 * Clicks on generated links are caught in OnWebBrowserNavigating and turned into TagClicked or
 * TagResultClicked events. The static GetTagList counts tags for a book without using the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using System.Data;
using System.Threading;
using EvlaVia.BookWindows.Base;
using System.Web;
using EvlaVia.BookWindows.Dev;
using DevExpress.Skins;

namespace EvlaVia.BookWindows.Search.Tag
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    public partial class TagCloud : EvlaVia.BookWindows.Base.UserControl, IDisposable
    {

        /// <summary>
        /// Carries a clicked tag, the path of the current book, and every _TagDataTable row for
        /// that tag across all tables.
        /// </summary>
        public class TagClickedArgs : EventArgs
        {
            public string BookPath = "";
            public string Tag = "";
            public DataRowView[] DataRowViewList;

            public TagClickedArgs(string pBookPath, string pTag, DataRowView[] pDataRowViewList)
            {
                this.BookPath = pBookPath;
                this.Tag = pTag;
                this.DataRowViewList = pDataRowViewList;
            }
        }

        /// <summary>
        /// Like TagClickedArgs, but the rows are limited to one table. TableIndex is the value
        /// parsed from the link.
        /// </summary>
        public class TagResultClickedArgs : EventArgs
        {
            public string BookPath = "";
            public string Tag = "";
            public int TableIndex = -1;
            public DataRowView[] DataRowViewList;

            public TagResultClickedArgs(string pBookPath, string pTag, int pTableIndex, DataRowView[] pDataRowViewList)
            {
                this.BookPath = pBookPath;
                this.Tag = pTag;
                this.TableIndex = pTableIndex;
                this.DataRowViewList = pDataRowViewList;
            }
        }

        /// <summary>
        /// Both events start with an empty delegate, so Invoke in the navigation handler needs no
        /// null check.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<TagClickedArgs> TagClicked = delegate { };
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<TagResultClickedArgs> TagResultClicked = delegate { };

        /// <summary>
        /// _MainThread does the generating. _ShouldStop is polled by it at every loop step. _Book
        /// is the book being shown, and is also used as a lock while its tables are read.
        /// </summary>
        private WebBrowser _WebBrowser;
        private Thread _MainThread;
        private bool _ShouldStop;
        private Book _Book;

        // Result
        private string _HTMLTemplate = "<HTML><HEAD>{0}</HEAD><BODY>{1}</BODY></HTML>";
        #region HTMLTemplate
        /// <summary>
        /// Its {0} is filled with string.Replace rather than String.Format. The CSS braces in this
        /// template would make String.Format throw.
        /// </summary>
        private string _BODYBackgroundTemplate = "<style>body { background-color: {0}; font-family: Tahoma, Arial, sans-serif; font-size: 12px;} #result { color: Black; width:100%; border:solid 1px #ccc; padding:5px; margin-bottom:5px; margin-top:5px;} #result_header { background-color: LightGrey; border-bottom:solid 0px #ccc; font-weight:normal; padding:5px;} #result_table {padding:5px;}  #result A {color: Black;} #result A:hover {text-decoration: none;} </style>";
        private string _StyleTemplateBefore = "<style>#tagcloud { width:100%; border:solid 1px #ccc; padding:5px; margin-bottom:10px; text-align:justify; }";
        private string _StyleTemplateItem = "#tagcloud A.weight{0} {color: {1}; font-size: {2}em; font-weight:{3}; }";
        private string _StyleTemplateAfter = "</style>";
        #endregion

        private DataTable _TagTable = new DataTable();
        private DataView _TagView = new DataView();
        /// <summary>
        /// One row per tag occurrence: the tag text, the table index from TAG_TBL_index and the row
        /// id from TAG_Data_auto_id. The columns are added in the constructor.
        /// </summary>
        private DataTable _TagDataTable = new DataTable(); // ค้นหาแถวที่เป็น Element ต่าง ๆ ใน Table
        private DataView _TagDataView = new DataView();

        public TagCloud()
        {
            this.InitializeComponent();

            // With user painting enabled, TagCloud_Paint draws the placeholder text while the
            // control has no child controls.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            _TagDataTable.Columns.Add("Tag", typeof(string));
            _TagDataTable.Columns.Add("TableIndex", typeof(int));
            _TagDataTable.Columns.Add("DataIndex", typeof(long));
        }

        /// <summary>
        /// Opens the book's database and reads all tag rows. If the read throws, the exception is
        /// discarded and an empty dictionary is returned. Each TAG_text is split on spaces with
        /// empty parts dropped, and every occurrence is counted: "a b a" gives a=2, b=1.
        /// </summary>
        public static SortedDictionary<string, int> GetTagList(Book pBook)
        {

            DataTable lTable = new DataTable();
            SortedDictionary<string, int> lResult = new SortedDictionary<string, int>();
            using (BookDB lDB = new BookDB(pBook.FileFullName, "", true))
            {
                try
                {
                    lTable = BookData.ReadTagAll(lDB);
                }
                catch (Exception ex)
                {

                }
            } // using
            foreach (DataRow ltr in lTable.Rows)
            {
                string lText = (string)ltr["TAG_text"];
                if (!string.IsNullOrEmpty(lText))
                {
                    string[] lTagSplit = lText.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string Tag in lTagSplit)
                    {
                        if (!string.IsNullOrEmpty(Tag))
                        {
                            if (lResult.ContainsKey(Tag))
                            {
                                lResult[Tag] += 1;
                            }
                            else
                            {
                                lResult[Tag] = 1;
                            }
                        }
                    }
                }
            } // foreach
            return lResult;
        }

        /// <summary>
        /// Creates the browser only once, with the context menu and shortcuts turned off. If
        /// creation throws, the field stays null and nothing is added. Each call adds the browser
        /// to Controls, which also hides the placeholder drawn by TagCloud_Paint.
        /// </summary>
        public void CreateBrowser()
        {
            if (_WebBrowser == null)
            {
                try
                {
                    _WebBrowser = new WebBrowser();
                    _WebBrowser.IsWebBrowserContextMenuEnabled = false;
                    _WebBrowser.WebBrowserShortcutsEnabled = false;
                    _WebBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(OnWebBrowserDocumentCompleted);
                    _WebBrowser.Navigating += new WebBrowserNavigatingEventHandler(OnWebBrowserNavigating);
                }
                catch (Exception ex)
                {

                }
            }
            if (_WebBrowser != null)
            {
                _WebBrowser.Dock = DockStyle.Fill;
                this.Controls.Add(_WebBrowser);
            }
        }

        private void OnWebBrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The check compares text case-insensitively. When the loaded document is exactly
            // "<HTML></HTML>", generation restarts for the current book.
            if (string.Compare(_WebBrowser.DocumentText, "<HTML></HTML>", true) == 0)
            {
                if (_Book != null)
                {
                    StartGenerateTagCloud(_Book);
                }
            } // if
        }

        /// <summary>
        /// Any running worker is stopped without waiting. When a book is already set, the new one
        /// is assigned under a lock on the old book object.
        /// </summary>
        public void StartGenerateTagCloud(Book pBook)
        {
            this.Stop(true);
            if (_Book != null)
            {
                lock (_Book)
                {
                    _Book = pBook;
                }
            }
            else
            {
                _Book = pBook;
            }

            if (_WebBrowser == null) return;

            _ShouldStop = false;

            _MainThread = new Thread(new ParameterizedThreadStart(OnMainThread));
            _MainThread.Start();
        }

        private void Stop(bool pNoWait)
        {
            _ShouldStop = true;
            if (_MainThread != null)
            {
                // With pNoWait false, the calling thread pauses for up to 100 ms before a worker
                // that is still alive is aborted. With true, the abort happens at once.
                if (!pNoWait) Thread.CurrentThread.Join(100);
                if (_MainThread.IsAlive) _MainThread.Abort();
            }
        }

        const string __blank = "blank";

        private void OnWebBrowserNavigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string lPath = e.Url.PathAndQuery;

            // A leading "blank" is removed so the link forms below can be matched by their own
            // text.
            if (lPath.StartsWith(__blank))
            {
                lPath = lPath.Substring(__blank.Length);
            }

            string lBookPath = ""; if (_Book != null) lBookPath = _Book.FileFullName;

            // The "$__refresh" link cancels navigation and regenerates the cloud for the same
            // book.
            if (string.Compare(lPath, "$__refresh", false) == 0)
            {
                e.Cancel = true;
                this.StartGenerateTagCloud(_Book);
            }

            if (lPath.StartsWith("$__table"))
            {
                e.Cancel = true;
                // Parses a link of the form "$__table<index>?<url-encoded tag>". For example,
                // "$__table3?word" gives index 3 and tag "word". The decoded text is split at the
                // first '?'.
                string lTemp = HttpUtility.UrlDecode(lPath.Substring("$__table".Length));
                string lTableIndexText = lTemp.Substring(0, lTemp.IndexOf('?'));
                string lTag = lTemp.Substring(lTemp.IndexOf('?') + 1);

                int lTableIndex = -1;
                int.TryParse(lTableIndexText, out lTableIndex);

                // The view is sorted by Tag and then TableIndex so FindRows can match both keys in
                // that order. The result is every occurrence of the tag in that one table.
                _TagDataView = new DataView(_TagDataTable);
                _TagDataView.Sort = "Tag, TableIndex";

                DataRowView[] lRows = _TagDataView.FindRows(new object[] { lTag, lTableIndex });

                this.TagResultClicked.Invoke(this, new TagResultClickedArgs(lBookPath, lTag, lTableIndex, lRows) );

                return;
            }

            if (lPath.StartsWith("@"))
            {
                e.Cancel = true;
                // An "@<tag>" link finds the tag's rows in all tables, using a view sorted by Tag
                // alone.
                string lTag = HttpUtility.UrlDecode(lPath.Substring(1));

                _TagDataView = new DataView(_TagDataTable);
                _TagDataView.Sort = "Tag";

                DataRowView[] lRows = _TagDataView.FindRows(lTag);

                this.TagClicked.Invoke(this, new TagClickedArgs(lBookPath, lTag, lRows) );

                return;
            }

            // Links made from the "#n" anchor hrefs are cancelled here, so the browser does not
            // navigate away.
            if (e.Url.PathAndQuery.StartsWith("blank#"))
            {
                e.Cancel = true;
            }

        }

        private void OnMainThread(object pData)
        {
            if (_Book == null) return;

            string lBodyBackground = _BODYBackgroundTemplate;
            // Fills the page background with the current skin's Control color name, prefixed with
            // '#'.
            lBodyBackground = lBodyBackground.Replace("{0}", "#" + Dev.Skin.GetSkinColor(CommonColors.Control).Name );

            string lStyle = _StyleTemplateBefore;
            // Weights 1 to 5 map to font sizes of 2.2em, 1.8em, 1.7em, 1.3em and 1em. Only weights
            // 1 and 2 are bold. GetWeight picks a class for each tag.
            lStyle += "#tagcloud A.weight1 {padding-top:2px; color: Black; font-size: 2.2em; font-weight:bold; } A:hover.weight1 {text-decoration: none;} ";
            lStyle += "#tagcloud A.weight2 {padding-top:2px; color: Black; font-size: 1.8em; font-weight:bold; } A:hover.weight2 {text-decoration: none;}";
            lStyle += "#tagcloud A.weight3 {padding-top:2px; color: Black; font-size: 1.7em; font-weight:normal; } A:hover.weight3 {text-decoration: none;}";
            lStyle += "#tagcloud A.weight4 {padding-top:2px; color: Black; font-size: 1.3em; font-weight:normal; } A:hover.weight4 {text-decoration: none;}";
            lStyle += "#tagcloud A.weight5 {padding-top:2px; color: Black; font-size: 1em; font-weight:normal; } A:hover.weight5 {text-decoration: none;}";
            lStyle += _StyleTemplateAfter;

            string lResult = String.Format(this._HTMLTemplate, lBodyBackground + lStyle, "<center>" + HttpUtility.HtmlEncode(_Book.GetTitle()) + "</center><br /><div id='tagcloud'><center>Loading...</center></div>");

            // The worker waits in 10 ms steps until the browser has a window handle. It gives up
            // if a stop is requested.
            while (!_WebBrowser.IsHandleCreated)
            {
                if (Common.SystemThreadStop || _ShouldStop) return;
                Thread.Sleep(10);
            }
            this.SetWebBrowserHTML(lResult);

            // Both tables are cleared before reading. This keeps a regenerate from adding rows on
            // top of the previous book's rows.
            _TagTable.Clear();
            _TagDataTable.Clear();

            using (BookDB lBookDB = new BookDB(_Book.FileFullName, "", true))
            {
                // Each table's tag rows are merged into _TagTable while the book is locked. A
                // table whose read throws is skipped. There is a 100 ms pause between tables, and
                // the loop leaves early on a stop request.
                lock (_Book)
                {
                    foreach (Table lTable in _Book.Tables.Values)
                    {
                        if (Common.SystemThreadStop || _ShouldStop) break;

                        try
                        {
                            DataTable lDT = BookData.ReadTagTableAll(lBookDB, lTable);
                            if (lDT != null)
                            {
                                _TagTable.Merge(lDT, true, MissingSchemaAction.Add);
                            }
                        }
                        catch (Exception ex)
                        {

                        }

                        if (Common.SystemThreadStop || _ShouldStop) break;
                        Thread.Sleep(100);
                    }
                }
            } // using

            if (Common.SystemThreadStop || _ShouldStop) return;

            // Count total tag
            int lTotalTag = 0;
            SortedDictionary<string, int> lTagSorted = new SortedDictionary<string, int>();
            foreach (DataRow ltr in _TagTable.Rows)
            {
                if (Common.SystemThreadStop || _ShouldStop)
                {
                    break;
                }

                string lText = (string)ltr["TAG_text"];
                if (!string.IsNullOrEmpty(lText))
                {
                    // The split keeps empty parts. The IsNullOrEmpty check below skips them, so
                    // double spaces do not count as tags.
                    string[] lTagSplit = lText.Split(new Char[] { ' ' });
                    foreach(string Tag in lTagSplit)
                    {
                        if (Common.SystemThreadStop || _ShouldStop)
                        {
                            break;
                        }

                        if (!string.IsNullOrEmpty(Tag))
                        {
                            if (lTagSorted.ContainsKey(Tag)) lTagSorted[Tag] += 1; else lTagSorted[Tag] = 1;

                            // lTotalTag counts occurrences, not distinct tags. "a a b" adds 3 to
                            // the total, with a=2 and b=1.
                            lTotalTag++;

                            // เอา Tag ที่เจอมาสร้าง DataTable ตัวนี้เพื่อหา TableIndex
                            _TagDataTable.Rows.Add(new object[] { Tag, ltr["TAG_TBL_index"], ltr["TAG_Data_auto_id"] });
                        }
                    }
                }
            } // foreach
           
            string lTagResult = "";
            // Each tag gets a running index n, starting at 1 in the dictionary's key order. The
            // cloud link "#n" jumps to anchor n in the detail section below.
            string lTagResultTemplate = "<a class='weight{0}' target='_self' href='#{2}'>{1}</a> ";
            string lResultDetail = "<hr />";
            if (lTagSorted.Count > 0)
            {
                int lResultIndex = 1;
                foreach (string lText in lTagSorted.Keys)
                {
                    string lTagText = HttpUtility.HtmlEncode(lText);
                    if (Common.SystemThreadStop || _ShouldStop) break;

                    int lWeight = GetWeight(lTagSorted[lText], lTotalTag);
                    lTagResult += String.Format(lTagResultTemplate, lWeight, lTagText, lResultIndex);

                    // หาแถวที่ตรงใน _TagDataTable
                    _TagDataView = new DataView(_TagDataTable);
                    // Single quotes are doubled so a tag containing a quote stays a valid
                    // RowFilter string literal.
                    _TagDataView.RowFilter = "Tag = '" + lText.Replace("'", "''") + "'";
                    if (_TagDataView.Count > 0)
                    {
                        lResultDetail += String.Format("<a name='{0}' id='{0}' /><div id='result'><div id='result_header'><center>{1}</center></div>", lResultIndex, lTagText);
                        // Counts occurrences per table. A tag seen twice in table 0 and once in
                        // table 3 gives two detail lines, with counts (2) and (1).
                        Dictionary<int, int> lTableCount = new Dictionary<int, int>();
                        foreach (DataRowView ltr in _TagDataView)
                        {
                            int TableIndex = (int)ltr["TableIndex"];
                            if (lTableCount.ContainsKey(TableIndex))
                                lTableCount[TableIndex] += 1;
                            else
                                lTableCount[TableIndex] = 1;
                        }
                        foreach (int lTableIndex in lTableCount.Keys)
                        {
                            // The tag is URL-encoded and then HTML-encoded, matching the UrlDecode
                            // in OnWebBrowserNavigating. The caption comes from _Book.Tables
                            // looked up by the stored table index.
                            lResultDetail += String.Format("<div id='result_table'><a href='$__table{0}?{1}'>{2}</a> ({3})</div>", lTableIndex, HttpUtility.HtmlEncode(HttpUtility.UrlEncode(lText)), HttpUtility.HtmlEncode(_Book.Tables[lTableIndex].Caption), lTableCount[lTableIndex]);
                        }
                        lResultDetail += "</div>";
                    }
                    lResultIndex++;
                }
            } // if
            else
            {
                // Shown when no non-empty tag was found, or when a stop came before any tag was
                // counted.
                lTagResult = "<center>[No Tag]</center>";            
            }

            // ----- View
            lResult = String.Format(this._HTMLTemplate, lBodyBackground + lStyle, 
                "<center>" + HttpUtility.HtmlEncode(_Book.GetTitle()) + "</center><br /><div id='tagcloud'>" + lTagResult + "</div><br /><a href='$__refresh'>Refresh</a>" + lResultDetail);
            this.SetWebBrowserHTML(lResult);

        }

        /// <summary>
        /// When the control has a handle, the HTML is set on the UI thread via BeginInvoke, because
        /// OnMainThread calls this from the worker thread. Without a handle it is set directly. Any
        /// exception is discarded.
        /// </summary>
        private void SetWebBrowserHTML(string pHTML)
        {
            try
            {
                if (base.IsHandleCreated)
                {
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        if (!_WebBrowser.IsDisposed) _WebBrowser.DocumentText = pHTML;
                    }));
                }
                else
                {
                    if (!_WebBrowser.IsDisposed) _WebBrowser.DocumentText = pHTML;
                }            
            }
            catch (Exception ex)
            {
            }
        }

        public void ClearResult()
        {
            // Removes only the first child control. Once no children remain, the paint handler
            // shows the placeholder text again.
            if (Controls.Count > 0) Controls.RemoveAt(0);
        }

        private Color GetWeightColor(int pWeight)
        {
            if (pWeight <= 2)
            {
                return Color.Red;
            }
            else
            {
                return Color.Blue;
            }
        }

        /// <summary>
        /// Weight is the tag's share of all tag occurrences. For example, 3 of 10 is 30%, giving
        /// weight 3. The cut-offs are ≥80 gives 1, ≥60 gives 2, ≥30 gives 3, ≥10 gives 4, and
        /// anything lower gives 5. OnMainThread calls it only when at least one tag exists, so
        /// pTotal is at least 1.
        /// </summary>
        private int GetWeight(int pCount, int pTotal)
        {
            decimal lPercent = Convert.ToDecimal(pCount) / pTotal * 100;
            if (lPercent >= 80)
            {
                return 1;
            }
            else if (lPercent >= 60)
            {
                return 2;
            }
            else if (lPercent >= 30)
            {
                return 3;
            }
            else if (lPercent >= 10)
            {
                return 4;
            }
            else
            {
                return 5;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// This explicit interface method runs when the control is disposed through IDisposable,
        /// for example by a using block. It disposes only the browser.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_WebBrowser != null)
            {
                if (!_WebBrowser.IsDisposed)
                {
                    _WebBrowser.Dispose();
                }
            }
        }

        #endregion

        private void TagCloud_Paint(object sender, PaintEventArgs e)
        {
            String text = "Open a book to generate the tag cloud";
            // The message is drawn centered over the whole control, and only while there are no
            // child controls.
            if (Controls.Count <= 0)
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(text, Font, new SolidBrush(ForeColor), new RectangleF(new PointF(0.0f, 0.0f), new SizeF(Width, Height)), format);
            }
        }

    } // class TagCloud

} // namespace
