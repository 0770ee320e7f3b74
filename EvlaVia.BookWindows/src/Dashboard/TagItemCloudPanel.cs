/*
 * Shows a book's tags as a wrapping cloud of clickable items, each scaled by its share of all
 * tagged records, and for the chosen tag lists the tables that hold tagged records. Open starts a
 * background loop that fetches the tag list whenever _TagObject is null and then sets
 * _LoadTagItem. A 500 ms UI timer sees that flag, rebuilds the cloud and lays it out. Clicking a
 * tag fills the grid with one row per table, and double-click or Enter on a row raises TagClicked
 * with that table's record IDs. Init must supply the book before a click, because tables are
 * matched against _Book.TableCollection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.DevControl;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore;

namespace EvlaVia.BookWindows.Dashboard
{
    public class TagItemCloudPanel: BaseThreadUserControl,IDashboardPanel
    {
        /// <summary>
        /// Starting the event with an empty handler lets TagTableClicked raise it without a null
        /// check.
        /// </summary>
        public event EventHandler<TagClickedArgs> TagClicked = (sender,e)=>
        { };
        public TagItemCloudPanel()
        {
            InitializeComponent();
            this.Caption = "Tag Cloud";
            // The hidden TableObject column carries the table itself, which TagTableClicked reads
            // back from the focused row.
            _MainDataTable.Columns.Add("Key", typeof(string));
            _MainDataTable.Columns.Add("Table", typeof(string));
            _MainDataTable.Columns.Add("TableObject", typeof(TableObject));
            _MainDataTable.Columns.Add("Count", typeof(int));
            aMainGrid.DataSource = _MainDataTable;
            aMainGridView.Columns["TableObject"].Visible = false;
            aMainGridView.Columns["Key"].Caption = "Tag";
            aMainGridView.Columns["Key"].OptionsColumn.AllowEdit = false;
            aMainGridView.Columns["Key"].OptionsColumn.AllowMove = false ;
            aMainGridView.Columns["Key"].OptionsColumn.AllowShowHide = false;
            aMainGridView.Columns["Key"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False ;
            aMainGridView.Columns["Key"].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            aMainGridView.Columns["Key"].OptionsFilter.AllowFilter = false ;
            aMainGridView.Columns["Key"].Width = 80;
            aMainGridView.Columns["Table"].OptionsColumn.AllowEdit = false;
            aMainGridView.Columns["Table"].OptionsColumn.AllowMove = false;
            aMainGridView.Columns["Table"].OptionsColumn.AllowShowHide = false;
            aMainGridView.Columns["Table"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            aMainGridView.Columns["Table"].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            aMainGridView.Columns["Table"].OptionsFilter.AllowFilter = false;
            aMainGridView.Columns["Table"].Width = 200;
            aMainGridView.Columns["Count"].OptionsColumn.AllowEdit = false;
            aMainGridView.Columns["Count"].OptionsColumn.AllowMove = false;
            aMainGridView.Columns["Count"].OptionsColumn.AllowShowHide = false;
            aMainGridView.Columns["Count"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            aMainGridView.Columns["Count"].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            aMainGridView.Columns["Count"].OptionsColumn.FixedWidth = true;
            aMainGridView.Columns["Count"].OptionsFilter.AllowFilter = false;
            aMainGridView.Columns["Count"].Width = 100;
            // The timer ticks on the UI thread, so the background loop only sets a flag and never
            // touches controls itself.
            _TagTimer.Interval = 500;
            _TagTimer.Tick += new EventHandler(_TagTimer_Tick);
            _TagTimer.Start();
            
        }

        /// <summary>
        /// LoadTagItemList does nothing unless new tags arrived. The first time items exist, the
        /// first tag is clicked in code to fill the grid. _First is cleared then, so later reloads
        /// keep the grid empty until the user clicks.
        /// </summary>
        private void _TagTimer_Tick(object sender, EventArgs e)
        {
            LoadTagItemList();
            if (_First && aMainSplit.Panel1.Controls.Count > 0)
            {
                _First = false;
                OnTagClickItemOpenLink(aMainSplit.Panel1.Controls[0], new EventArgs());
            }

        }
        #region Items
        private BaseBookDBConnection _Connection = null;
        private BookObject _Book = null;
        private TagObject _TagObject = null;
        private List<TagClickItem> _TagListBuffer = new List<TagClickItem>();
        private DataTable _MainDataTable = new DataTable();
        private Timer _TagTimer = new Timer();
        private bool _LoadTagItem = false;
        #endregion
        #region Methods
        public void LoadTagItemList()
        {
            // The flag is cleared before rebuilding so the next tick does not rebuild again.
            if (!_LoadTagItem) return;
            _LoadTagItem = false;
            var _TotalCount = _TagObject.GetTagTotalCount();
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();
            // Both the grid and the cloud are emptied, since the old rows may name tags that no
            // longer exist.
            _MainDataTable.Rows.Clear();
            aMainSplit.Panel1.Controls.Clear();
            // Tags are added in key order, which is also the order RelocationItems flows them in.
            foreach (var _Tag in _TagObject.Keys.OrderBy(_Key => _Key))
            {
                var _Count = _TagObject.GetTagTotalCount(_Tag);
                var _TagItem = new TagClickItem();
                _TagItem.Key = _Tag;
                _TagItem.Text = string.Format("{0} ({1})", _Tag, _Count);
                _TagItem.Ratio = GetRatio(_TotalCount, _Count);                
                _TagItem.RefreshText();
                _TagItem.Click += new EventHandler(OnTagClickItemOpenLink);
                aMainSplit.Panel1.Controls.Add(_TagItem);

            }
            // Layout runs once after every item is added, inside the suspended layout.
            RelocationItems();
            this.ResumeLayout();
            this.Cursor = Cursors.Default;
        }

        #endregion


        #region Methods
        bool _First = true;
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.SuspendLayout();
            RelocationItems();
            this.ResumeLayout();
        }
        /// <summary>
        /// Flows items left to right from (5,5). When the next item would reach the panel's right
        /// edge, the row closes, shorter items are centred on the tallest, and the top moves down
        /// by that height. Example: in a row with items 20 and 30 high, the 20-high item moves down
        /// (30-20)/2 = 5. An item wider than the panel still starts a row and overflows it.
        /// </summary>
        private void RelocationItems()
        {
            // Layout is skipped until a handle exists; a later resize or reload places the items.
            if (!this.IsHandleCreated) return;
            var _ItemLeft = 5;
            var _ItemTop = 5;
            var _MaxHeight = 0;
            var _BuffList = new List<TagClickItem>();
            // The cast requires every control in Panel1 to be a TagClickItem.
            foreach (TagClickItem _item in aMainSplit.Panel1.Controls)
            {
                if (_ItemLeft + _item.Width >= aMainSplit.Panel1.Width)
                {
                    foreach (TagClickItem _Buf in _BuffList)
                    {
                        if (_Buf.Height != _MaxHeight)
                        {
                            _Buf.Top += (_MaxHeight - _Buf.Height) / 2;
                        }
                    }
                    _BuffList.Clear();
                    _ItemTop += _MaxHeight;
                    _MaxHeight = 0;
                    _ItemLeft = 5;
                }
                _item.Top = _ItemTop;
                _item.Left = _ItemLeft;

                if (_item.Height >= _MaxHeight)
                    _MaxHeight = _item.Height;
                _BuffList.Add(_item);
                _ItemLeft += _item.Width;
            }
            // The last row never meets an overflowing item, so it is centred here.
            foreach (TagClickItem _Buf in _BuffList)
            {
                if (_Buf.Height != _MaxHeight)
                {
                    _Buf.Top += (_MaxHeight - _Buf.Height) / 2;
                }
            }
            _BuffList.Clear();
        }
        #endregion


        #region TagClickItem_Click
        /// <summary>
        /// The grid is cleared first, so a sender that is not a TagClickItem, or an unknown tag,
        /// leaves it empty.
        /// </summary>
        private void OnTagClickItemOpenLink(object sender, EventArgs e)
        {
            _MainDataTable.Rows.Clear();
            var _TagClick =  sender as TagClickItem ;
            if (_TagClick != null)
            {
                var _TagName = _TagClick.Key ;
                var _Tags = _TagObject;
                // The tag may have vanished after a reload, or the tags may still be loading.
                if (_Tags != null && _Tags.ContainsKey(_TagName))
                {
                    var _IDList = _Tags[_TagName];
                    // Joins each table ID under the tag with the book's tables, ordered by ID. IDs
                    // with no matching table are dropped, and each result pairs the table with its
                    // record-ID list.
                    var _TableClicked = (from _Tag in _IDList
                                                           from _Table in _Book.TableCollection
                                                           where _Table.ID == _Tag.Key
                                                           orderby _Table.ID
                                                           select new { _Tag, _Table }).Select(_Item=>new KeyValuePair<TableObject,List<long>>(_Item._Table,_Item._Tag.Value));
                    
                    foreach (var _Table in _TableClicked )
                    {
                            // Row values follow the column order set in the constructor: tag,
                            // caption, table object, record count.
                            _MainDataTable.Rows.Add(new object[]{_TagName,_Table.Key.Caption,_Table.Key,_Table.Value.Count()});
                    }

                }
            
            }
            // Focus moves to the grid so Enter on a row can open it.
            aMainGrid.Focus();
        }
        #endregion
        #region GetRatio
        /// <summary>
        /// Maps a tag's share of the total to a scale factor in bands at 90, 60, 30 and 10 percent.
        /// Example: 25 of 80 gives 31.25, which Convert.ToInt32 rounds to 31, so the result is 1.4.
        /// A zero total returns 1.
        /// </summary>
        private decimal GetRatio(int pTotalCount, int pCount)
        {
            var _Result = 1m;
            if (pTotalCount > 0)
            {
                var _Percent = Convert.ToInt32((Convert.ToDecimal(pCount) / Convert.ToDecimal(pTotalCount) * 100));
                if (_Percent >= 90)
                    _Result = 1.8m;
                else
                    if (_Percent >= 60)
                        _Result = 1.6m;
                    else
                        if (_Percent >= 30)
                            _Result = 1.4m;
                        else
                            if (_Percent >= 10)
                                _Result = 1.2m;
                            else
                                _Result = 1m;
            }
            return _Result;
        }

        #endregion





        #region IDashboardPanel Members

        /// <summary>
        /// Only the book is kept; the table argument is ignored.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _Book = pBook;
        }

        /// <summary>
        /// With a null connection no loop starts, so no tags ever load.
        /// </summary>
        public override void Open(BaseBookDBConnection pConnection)
        {
            _Connection = pConnection;
            if (_Connection != null)
                MainThreadControl.Start(OnMainThread);

        }

        public override void Close()
        {
            MainThreadControl.Stop();
        }

        #endregion
        #region RefreshData
        /// <summary>
        /// Setting the tags to null makes the background loop fetch them again. Until then, clicks
        /// find no tags and leave the grid empty.
        /// </summary>
        public void RefreshData()
        {
            _TagObject = null;
        }
        #endregion
        #region OnMainThread
        /// <summary>
        /// The loop runs until MainThreadControl stops it and polls every 100 ms. A null result
        /// from GetTagList is retried on the next pass.
        /// </summary>
        private void OnMainThread()
        {
            while (true)
            {
                
                if (_TagObject == null)
                {
                    _TagObject = _Connection.GetTagList();
                    if (_TagObject != null)
                    {
                        _LoadTagItem = true;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
        }
        #endregion

        #region ClickKind
        public enum ClickKind
        {
            Tag,
            Table
        }
        #endregion
        
        #region TagClickedArgs
        /// <summary>
        /// AutoIDList maps a table ID to record IDs; the constructor replaces the default
        /// dictionary with the one passed in. TableNameResult is not filled here.
        /// </summary>
        public class TagClickedArgs : EventArgs
        {
            public string Key = "";
            public Dictionary<int,List<long>> AutoIDList = new Dictionary<int, List<long>>();
            public ClickKind Kind = ClickKind.Tag;
            public Dictionary<int, string> TableNameResult = new Dictionary<int, string>();
            public TagClickedArgs(string pKey, Dictionary<int,List<long>> pAutoIDList, ClickKind pKind = ClickKind.Tag)
            {
                Key = pKey;
                AutoIDList = pAutoIDList;
                Kind = pKind;
            }
        }
        #endregion

        #region aMainGridView_DoubleClick
        private void aMainGridView_DoubleClick(object sender, EventArgs e)
        {
            TagTableClicked();
        }

        private void aMainGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TagTableClicked();
            }
        }

        /// <summary>
        /// The tags are read once into a local so a RefreshData on the background thread cannot
        /// null them partway through.
        /// </summary>
        private void TagTableClicked()
        {
            if (aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle))
            {
                var _Row = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
                var _Tags = _TagObject;
                if (_Row != null && _Tags != null)
                {
                    var _Tag = (string)_Row["Key"];
                    var _Table = _Row["TableObject"] as TableObject;
                    // The table ID is converted to int because the tag's inner map is indexed by
                    // int.
                    var _TableId = Convert.ToInt32(_Table.ID);
                    var _Args = new TagClickedArgs(_Tag,new Dictionary<int,List<long>>(),ClickKind.Table);
                    // The IDs are copied into a new list, so handlers get their own list and not
                    // the one inside the tag map.
                    var _RecIDList = from _ID in _Tags[_Tag][_TableId]
                                     select _ID;
                    _Args.AutoIDList[_TableId] = new List<long>(_RecIDList);
                    // Kind is Table and AutoIDList holds the single focused table.
                    TagClicked(this, _Args);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the control vertically: Panel1 holds the tag cloud and Panel2 a read-only grid
        /// with menus off and KeyDown and DoubleClick wired to open a row.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 0);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.aMainSplit.Panel1.MinSize = 150;
            this.aMainSplit.Panel1.ShowCaption = true;
            this.aMainSplit.Panel1.Text = "Tags";
            this.aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.aMainSplit.Panel2.Controls.Add(this.aMainGrid);
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.ShowCaption = true;
            this.aMainSplit.Panel2.Text = "Table List";
            this.aMainSplit.Size = new System.Drawing.Size(565, 427);
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(561, 248);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            this.aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsBehavior.Editable = false;
            this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainGridView_KeyDown);
            this.aMainGridView.DoubleClick += new System.EventHandler(this.aMainGridView_DoubleClick);
            // 
            // TagItemCloudPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Name = "TagItemCloudPanel";
            this.Size = new System.Drawing.Size(565, 427);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
