/*
 * Shows the connection's tags as an HTML tag cloud in an embedded web browser and turns clicks on
 * them into TagClicked events. Open starts a worker loop. Whenever the cached tag object is null,
 * the loop reloads it from the connection, renders one link per tag sized by its share of the
 * total count, and hands the page to the browser on the UI thread. RefreshData and skin changes
 * clear that cache to force a rebuild. Each link's target is an index into a shared list of keys,
 * which the Navigating handler maps back to a tag; subscribers can then supply table names, which
 * are listed as second-level links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Dashboard
{
    public class TagCloudPanel : BaseThreadUserControl, IDashboardPanel
    {
        public enum ClickKind
        {
            Tag, Table
        }

        /// <summary>
        /// Event data for TagClicked. Key and AutoIDList come from the clicked tag. For a Tag
        /// click, handlers may fill TableNameResult with table number to display name, and each
        /// entry becomes a table link under the cloud.
        /// </summary>
        public class TagClickedArgs : EventArgs
        {
            public string Key = "";
            public Dictionary<int, List<long>> AutoIDList = new Dictionary<int, List<long>>();
            public ClickKind Kind= ClickKind.Tag;
            public Dictionary<int, string> TableNameResult = new Dictionary<int, string>();

            public TagClickedArgs(string pKey, Dictionary<int, List<long>> pAutoIDList, ClickKind pKind = ClickKind.Tag)
            {
                Key = pKey;
                AutoIDList = pAutoIDList;
                Kind = pKind;
            }
        }

        private System.Windows.Forms.WebBrowser aWebBrowser;
        private System.ComponentModel.IContainer components = null;

        #region "Events"
        /// <summary>
        /// Starts with an empty handler so raising it never needs a null check, even with no
        /// subscribers.
        /// </summary>
        private EventHandler<TagClickedArgs> _TagClicked = new EventHandler<TagClickedArgs>((sender, e) => { });
        public event EventHandler<TagClickedArgs> TagClicked
        {
            add { this._TagClicked += value; }
            remove { this._TagClicked -= value; }
        }
        #endregion
        private BaseBookDBConnection _Connection = null;
        private TagObject _TagObject = null;
        /// <summary>
        /// Keys in the order their links were rendered; a link's href is its position here, and the
        /// Navigating handler reads it back to find the key. Entries are only appended, so an index
        /// keeps pointing at the same key across rebuilds.
        /// </summary>
        private List<string> _Ref = new List<string>();
        /// <summary>
        /// Empty placeholder placed after the tags; the Navigating handler replaces its inner HTML
        /// with the table list for a clicked tag.
        /// </summary>
        private string _TableListHTML = "<center><div id='table_list'></div></center>";
        /// <summary>
        /// Page header template whose {0}, {1} and {3} placeholders sit in colour properties;
        /// classes r1 to r5 are the five tag sizes chosen by GetClass.
        /// </summary>
        private string _Style = @"<meta http-equiv='Content-Type' content='text/html; charset=UTF-8' />
<style>
body, a
{
	background-color:{0};
	color:{1};
}
a
{
    text-decoration:none;
    display:block;
    float:left;
    padding: 0px 10px;
    white-space:nowrap;
    overflow:auto;
}
a:hover
{
    text-decoration:underline;
}
.r1 { font-size:1em; }
.r2 { font-size:1.2em; }
.r3 { font-size:1.4em; }
.r4 { font-size:1.8em; }
.r5 { font-size:2em; }

#table_list 
{
    clear:both;
	text-align:center;
    padding:5px;
    margin:20px auto;
    width:200px;
    border:1px solid black;
    overflow:auto;
}

#table_list a 
{
    clear:both;
}

.key_header
{
    font-weight:bold;
    padding:5px 0px;
    border-bottom:1px solid {3};
}

.table_item
{
    padding:5px 0px;
}

</style>";
        /// <summary>
        /// Style header produced from _Style by Common.RSSFormat, and produced again whenever the
        /// skin changes.
        /// </summary>
        private string _ActualStyle = "";

        public TagCloudPanel():base()
        {
            InitializeComponent();
            Caption = "Tag Cloud";
            _ActualStyle = Common.RSSFormat(_Style, "");
            DevControl.Skin.StyleChanged += OnSkinStyleChanged;
        }

        #region "Skin"
        private void OnSkinStyleChanged(object sender, EventArgs e)
        {
            // Clearing the cache the worker loop watches makes it re-render the page with the new
            // style.
            _ActualStyle = Common.RSSFormat(_Style, "");
            RefreshData();
        }
        #endregion

        #region "Open/Close"
        public override void Open(BaseBookDBConnection pConnection)
        {
            _Connection = pConnection;
            // Without a connection the worker is not started, because the loop calls the
            // connection directly.
            if (_Connection != null) MainThreadControl.Start(new Action(OnMainThread), new object[0]);
        }

        public override void Close()
        {
            MainThreadControl.Stop();
        }
        #endregion
        
        #region "DashBoard"
        /// <summary>
        /// Setting the cache to null is the only signal the worker loop needs; it rebuilds the page
        /// on its next 100 ms pass, not here.
        /// </summary>
        public void RefreshData()
        {
            _TagObject = null;            
        }
        #endregion

        #region "Thread.Main"
        /// <summary>
        /// Runs on the worker started by Open until Close stops it. The page is rebuilt only while
        /// _TagObject is null, so between refreshes each pass just sleeps. A null tag list is
        /// fetched again on the next pass, while an empty one is kept and leaves the browser
        /// unchanged until the next refresh.
        /// </summary>
        private void OnMainThread()
        {
            string _HTML = "";
            while (true)
            {
                if (_TagObject == null)
                {
                    _TagObject = _Connection.GetTagList();
                    if (_TagObject != null && _TagObject.Count > 0)
                    {
                        // Sum over all tags, used as the denominator for every tag's size class.
                        int _TotalCount = _TagObject.GetTagTotalCount();
                        // Select is lazy, so GetRefCode runs once per tag when string.Join
                        // enumerates it, giving the links consecutive indices in key order.
                        var _TagHTML = _TagObject.Keys.Select(_Item => 
                            string.Format("<a href='{3}' class='{2}'>{0} ({1})</a>", 
                            WebUtility.HtmlEncode(_Item), 
                            _TagObject.GetTagTotalCount(_Item), 
                            GetClass(_Item, _TagObject,_TotalCount),
                            GetRefCode(_Item)));
                        _HTML = string.Format("<html><head>{0}</head><body>{1}{2}</body></html>", 
                            _ActualStyle, 
                            string.Join(" ", _TagHTML), 
                            _TableListHTML);
                        // Copied into a fresh local so the queued lambda renders this iteration's
                        // page.
                        string _Page = _HTML;
                        // The WebBrowser may only be touched on its UI thread, so the assignment
                        // is posted there with BeginInvoke.
                        aWebBrowser.BeginInvoke(new Action(() => aWebBrowser.DocumentText = _Page));
                    }
                }

                System.Threading.Thread.Sleep(100);
            }
        }        
        #endregion

        /// <summary>
        /// Appends the key and returns its index as the link target; the first key ever added gets
        /// "0". It is called again on every rebuild, so the same key can appear at several indices.
        /// </summary>
        private string GetRefCode(string pKey)
        {
            _Ref.Add(pKey);
            return (_Ref.Count - 1).ToString();
        }

        /// <summary>
        /// Maps a tag's share of the total to a size class. For example, 45 of 50 is 90 percent,
        /// giving r5, and 14 of 50 is 28 percent, giving r1. With a total of zero the class is
        /// empty. Decimal division keeps the fraction before the percentage is converted to an int.
        /// </summary>
        private string GetClass(string pKey, TagObject pTagObject, int pTotalCount)
        {
            string _Result = "";
            if (pTotalCount > 0)
            {
                int _TagCount = pTagObject.GetTagTotalCount(pKey);
                int _Percent = Convert.ToInt32((Convert.ToDecimal(_TagCount) / Convert.ToDecimal(pTotalCount)) * 100);
                if (_Percent >= 90) _Result = "r5";
                else if (_Percent >= 70) _Result = "r4";
                else if (_Percent >= 50) _Result = "r3";
                else if (_Percent >= 30) _Result = "r2";
                else _Result = "r1";
            }
            return _Result;
        }

        #region "Thread"
        protected internal override void OnMainThreadControlThreadFinished(object sender, ThreadControlClass.ThreadResultArgs e)
        {
            if (_TagObject != null)
            {

            }
        }
        #endregion
        
        /// <summary>
        /// Intercepts navigation from the page. A numeric path is a tag link and a path starting
        /// with t is a table link; both are cancelled so the cloud stays loaded. Any other path
        /// navigates normally.
        /// </summary>
        private void aWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // This local shadows the _Ref field, which is reached through this._Ref below.
            int _Ref = -1;
            int _SubRef = -1;
            if (int.TryParse(e.Url.AbsolutePath, out _Ref))
            {
                // Indices outside the key list are ignored, but the navigation is still cancelled.
                if (_Ref >= 0 && _Ref < this._Ref.Count)
                {
                    string _Key = this._Ref[_Ref];
                    if (_TagObject != null && _TagObject.ContainsKey(_Key))
                    {
                        TagClickedArgs _Args = new TagClickedArgs(_Key, _TagObject[_Key], ClickKind.Tag);                        
                        // Handlers run synchronously, so any table names they add are already in
                        // _Args when the call returns.
                        _TagClicked(this, _Args);

                        // Builds a header with the key and one link per table, targeting t{tag
                        // index}.{table number}; tag 3 and table 7 give t3.7.
                        if (_Args.TableNameResult.Count > 0)
                        {
                            string _NewHTML = "<center><div>";
                            _NewHTML += string.Format("<div class='key_header'>{0}</div>", WebUtility.HtmlEncode(_Key));
                            foreach (int _Table in _Args.TableNameResult.Keys)
                            {
                                string _TableName = WebUtility.HtmlEncode(_Args.TableNameResult[_Table]);
                                _NewHTML += string.Format("<div class='table_item'><a href='t{1}.{2}'>{0}</a></div>", _TableName, _Ref, _Table);
                            }
                            _NewHTML += "</div></center>";
                            // Replaces the placeholder's contents, so only the most recently
                            // clicked tag's tables are shown.
                            var _TableListElement = aWebBrowser.Document.GetElementById("table_list");
                            _TableListElement.InnerHtml = _NewHTML;
                        }
                    }
                }
                e.Cancel = true;
            }

            else if (e.Url.AbsolutePath.StartsWith("t"))
            {
                // For t3.7 this strips the t, splits on the dot into "3" and "7", and parses them
                // as the tag index and the table number.
                string _TableURL = e.Url.AbsolutePath.Substring(1);
                string[] _Parts = _TableURL.Split(".".ToCharArray());
                if (int.TryParse(_Parts[0],out _Ref) && int.TryParse(_Parts[1],out _SubRef))
                {
                    if (_Ref >= 0 && _Ref < this._Ref.Count && _SubRef > -1)
                    {
                        string _Key = this._Ref[_Ref];
                        if (_TagObject != null && _TagObject.ContainsKey(_Key))
                        {
                            TagClickedArgs _Args = new TagClickedArgs(_Key, new Dictionary<int, List<long>>(), ClickKind.Table);                  
                            // Copies the tag's IDs for that one table into a new list, so handlers
                            // get a Table click carrying only that table's entry.
                            var _AutoIDList = _TagObject[_Key][_SubRef].Select(_Item => _Item);
                            _Args.AutoIDList[_SubRef] = new List<long>(_AutoIDList);
                            _TagClicked(this, _Args);           
                        }
                    }
                }
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.aWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // aWebBrowser
            // 
            this.aWebBrowser.AllowWebBrowserDrop = false;
            this.aWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.aWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.aWebBrowser.Name = "aWebBrowser";
            this.aWebBrowser.Size = new System.Drawing.Size(479, 322);
            this.aWebBrowser.TabIndex = 1;
            this.aWebBrowser.WebBrowserShortcutsEnabled = false;
            this.aWebBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.aWebBrowser_Navigating);
            // 
            // TagCloudPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aWebBrowser);
            this.Name = "TagCloudPanel";
            this.Size = new System.Drawing.Size(479, 322);
            this.ResumeLayout(false);
        }
    }
}
