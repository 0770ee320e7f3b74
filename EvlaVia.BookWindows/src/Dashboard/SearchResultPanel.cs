/*
 * Searches a list of books for a keyword on a background thread and lists, per top-level table,
 * how many rows matched. Search sets the caption, shows the bottom message strip and hands
 * StartStart to MainThreadControl. StartStart opens each book's connection, builds an OR'd
 * condition from GetFieldWhere for the fields of the requested base types, runs the select and
 * posts a row through AddResult. AddResult and SetMessage re-post themselves with BeginInvoke when
 * called off the UI thread. When the thread finishes, the strip is hidden and the grid is filtered
 * to counts above zero; double-click or Enter raises OpenSearchResult for the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using System.Threading;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class SearchResultPanel : BaseThreadUserControl, IDashboardPanel
    {
        /// <summary>
        /// Carries a table and a data row to OpenSearchResult handlers; ShowData passes the
        /// result-grid row itself, whose "datatable" column holds the matched rows.
        /// </summary>
        public class OpenSearchResultArgs : EventArgs
        {
            public TableObject TableObject = null;
            public DataRow DataRow = null;

            public OpenSearchResultArgs(TableObject pTableObject, DataRow pDataRow)
            {
                TableObject = pTableObject;
                DataRow = pDataRow;
            }
        }
        /// <summary>
        /// Starts with an empty delegate, so ShowData can raise it with no subscribers and no null
        /// check.
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<OpenSearchResultArgs> OpenSearchResult = delegate { };
        /// <summary>
        /// Holds one row per result; its columns are defined in InitDataTable and the result grid
        /// is bound to it.
        /// </summary>
        DataTable _SearchResultDataTable = new DataTable();
        /// <summary>
        /// Set once in InitDataTable and used again when the search thread finishes to apply the
        /// count filter.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView _MainGridView = null;

        public SearchResultPanel()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it binds aMainGridResult, which only exists
            // after that call.
            InitDataTable();
        }

        void InitDataTable()
        {
            // Auto-increment key so each added result gets a distinct id without AddResult setting
            // one; the column stays hidden.
            DataColumn inDataColumn = _SearchResultDataTable.Columns.Add("id", typeof(System.Int64));
            inDataColumn.AutoIncrement = true;
            _SearchResultDataTable.Columns.Add("book_path", typeof(System.String));
            _SearchResultDataTable.Columns.Add("table_index", typeof(System.Int64));
            _SearchResultDataTable.Columns.Add("field_name", typeof(System.String));
            _SearchResultDataTable.Columns.Add("row_id", typeof(System.Int64));
            _SearchResultDataTable.Columns.Add("data_value", typeof(object));
            // These object-typed columns keep live references, so ShowData can hand the
            // TableObject to handlers without looking it up again by path or index.
            _SearchResultDataTable.Columns.Add("book", typeof(BookObject));
            _SearchResultDataTable.Columns.Add("table", typeof(TableObject));
            _SearchResultDataTable.Columns.Add("field", typeof(FieldObject));
            _SearchResultDataTable.Columns.Add("row", typeof(DataRow));
            _SearchResultDataTable.Columns.Add("datatable", typeof(DataTable));
            _SearchResultDataTable.Columns.Add("book_title", typeof(System.String));
            _SearchResultDataTable.Columns.Add("table_title", typeof(System.String));
            _SearchResultDataTable.Columns.Add("field_title", typeof(System.String));
            _SearchResultDataTable.Columns.Add("rowcount", typeof(int));

            // The name lookups below expect the view to hold a column for each column added above,
            // so any column renamed here must be renamed there too.
            _MainGridView = aMainGridResult.SetDataSource(_SearchResultDataTable);
            _MainGridView.OptionsMenu.EnableColumnMenu = false;
            _MainGridView.OptionsMenu.EnableFooterMenu = false;
            _MainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            _MainGridView.OptionsFilter.AllowFilterEditor = false;
            _MainGridView.OptionsView.ShowAutoFilterRow = false;
            _MainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            // Filtering, hiding and grouping are first turned off for every column; the next lines
            // turn filtering back on for five of them.
            foreach (DevExpress.XtraGrid.Columns.GridColumn iGridColumn in _MainGridView.Columns)
            {
                iGridColumn.OptionsFilter.AllowFilter = false;
                iGridColumn.OptionsColumn.AllowShowHide = false;
                iGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            }
            _MainGridView.Columns["book_title"].OptionsFilter.AllowFilter = true;
            _MainGridView.Columns["table_title"].OptionsFilter.AllowFilter = true;
            _MainGridView.Columns["field_title"].OptionsFilter.AllowFilter = true;
            _MainGridView.Columns["data_value"].OptionsFilter.AllowFilter = true;
            _MainGridView.Columns["rowcount"].OptionsFilter.AllowFilter = true;
            // After this block only book_title, table_title and rowcount remain visible, placed at
            // indexes 0, 1 and 2.
            _MainGridView.Columns["id"].Visible = false;
            _MainGridView.Columns["book_path"].Visible = false;
            _MainGridView.Columns["table_index"].Visible = false;
            _MainGridView.Columns["field_name"].Visible = false;
            _MainGridView.Columns["row_id"].Visible = false;
            _MainGridView.Columns["data_value"].Visible = false;
            _MainGridView.Columns["book"].Visible = false;
            _MainGridView.Columns["table"].Visible = false;
            _MainGridView.Columns["field"].Visible = false;
            _MainGridView.Columns["row"].Visible = false;
            _MainGridView.Columns["datatable"].Visible = false;
            _MainGridView.Columns["field_title"].Visible = false;

            _MainGridView.Columns["book_title"].VisibleIndex = 0;
            _MainGridView.Columns["table_title"].VisibleIndex = 1;
            _MainGridView.Columns["rowcount"].VisibleIndex = 2;

            _MainGridView.Columns["book_title"].Caption = "Book";
            _MainGridView.Columns["table_title"].Caption = "Table";
            _MainGridView.Columns["field_title"].Caption = "Field";
            _MainGridView.Columns["data_value"].Caption = "Count";
            _MainGridView.Columns["rowcount"].Caption = "Count";

            _MainGridView.Columns["book_title"].Width = 300;
            _MainGridView.Columns["table_title"].Width = 300;

            _MainGridView.Columns["rowcount"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            _MainGridView.Columns["rowcount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Count stays a fixed 100 pixels wide and right-aligned, while the two title columns
            // take 300 each.
            _MainGridView.Columns["rowcount"].OptionsColumn.FixedWidth = true;
            _MainGridView.Columns["rowcount"].Width = 100;
        }

        /// <summary>
        /// Adds a result for one matched record: row_id is read from the record's auto-ID column,
        /// and rowcount is never set here, so it stays DBNull. Off the UI thread it only queues
        /// itself with the same arguments and returns.
        /// </summary>
        void AddResult(FieldObject pFieldObject, DataRow pDataRow, object pValue)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<FieldObject, DataRow, object>(AddResult),
                    new object[] { pFieldObject, pDataRow, pValue });
            else
            {
                DataRow inDataRow = _SearchResultDataTable.NewRow();
                // Owner.Owner is the book (field to table to book), the same object stored in the
                // BookObject-typed "book" column.
                inDataRow["book_path"] = pFieldObject.Owner.Owner.SourcePath;
                inDataRow["table_index"] = pFieldObject.Owner.ID;
                inDataRow["field_name"] = pFieldObject.Name;
                inDataRow["row_id"] = pDataRow[BookObject.FieldNameAutoID];
                inDataRow["data_value"] = pValue;
                inDataRow["book"] = pFieldObject.Owner.Owner;
                inDataRow["table"] = pFieldObject.Owner;
                inDataRow["field"] = pFieldObject;
                inDataRow["row"] = pDataRow;
                inDataRow["datatable"] = null;
                inDataRow["book_title"] = pFieldObject.Owner.Owner.BookName;
                inDataRow["table_title"] = pFieldObject.Owner.Caption;
                inDataRow["field_title"] = pFieldObject.Caption;
                _SearchResultDataTable.Rows.Add(inDataRow);
            }
        }

        /// <summary>
        /// Adds one summary result per table: field_name is empty, row_id is -1, and "datatable"
        /// keeps every matched row for OpenSearchResult handlers to use.
        /// </summary>
        void AddResult(TableObject pTableObject, DataTable pDataTable, object pValue)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<TableObject, DataTable, object>(AddResult),
                    new object[] { pTableObject, pDataTable, pValue });
            else
            {
                DataRow inDataRow = _SearchResultDataTable.NewRow();
                inDataRow["book_path"] = pTableObject.Owner.SourcePath;
                inDataRow["table_index"] = pTableObject.ID;
                inDataRow["field_name"] = "";
                inDataRow["row_id"] = -1;
                inDataRow["data_value"] = pValue;
                // The count arrives boxed as object; for 12 matches, data_value holds the boxed 12
                // and rowcount the int 12 that the grid shows and filters on.
                inDataRow["rowcount"] = Convert.ToInt32(pValue);
                inDataRow["book"] = pTableObject.Owner;
                inDataRow["table"] = pTableObject;
                inDataRow["field"] = null;
                inDataRow["row"] = null;
                inDataRow["datatable"] = pDataTable;
                inDataRow["book_title"] = pTableObject.Owner.BookName;
                inDataRow["table_title"] = pTableObject.Caption;
                inDataRow["field_title"] = "";
                _SearchResultDataTable.Rows.Add(inDataRow);
            }
        }

        /// <summary>
        /// Shows progress in the bottom label, copies it to InfoText and raises InfoChanged so the
        /// host dashboard can show it too.
        /// </summary>
        void SetMessage(string pMessage)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<string>(SetMessage), new object[] { pMessage });
            else
            {
                aMessage.Text = pMessage;
                InfoText = pMessage;
                InfoChanged(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// For keyword "abc" the caption becomes "Search: abc"; pTypeList limits which field base
        /// types are searched, and the strip stays visible until the thread finishes.
        /// </summary>
        public void Search(string pKeyword, List<BookObject> pBookList, params FieldBaseType[] pTypeList)
        {
            this.Caption = string.Format("Search: {0}", pKeyword);
            aBottomPanel.Visible = true;
            MainThreadControl.Start(new Action<string, List<BookObject>, FieldBaseType[]>(StartStart), new object[] { pKeyword, pBookList, pTypeList });
        }

        /// <summary>
        /// Each book's connection stays open for the whole loop over its tables and is disposed at
        /// the end of the using. A failed table query is swallowed by the inner catch so the
        /// remaining tables still run; any other exception ends the whole search through the outer
        /// catch.
        /// </summary>
        void StartStart(string pKeyword, List<BookObject> pBookList, params FieldBaseType[] pTypeList)
        {
            string _Message = "";
            try
            {
                pBookList.ForEach(_BookObject =>
                {
                    _Message = string.Format("Opening... {0}", _BookObject.BookName);
                    SetMessage(_Message);
                    using (_BookObject.Connection.OpenConnection())
                    {
                        _BookObject.TableCollection.ForEach(_TableObject =>
                        {
                            // Only tables with no parent (ParentTableID of 0 or less) are
                            // searched; inside the lambda, return works as continue.
                            if (_TableObject.ParentTableID > 0)
                                return;
                            // Each searched table adds a 100 ms pause, so a book with 20 top-level
                            // tables takes at least two seconds.
                            Thread.Sleep(100);
                            _Message = string.Format("Searching... {0}", _TableObject.Caption);
                            SetMessage(_Message);

                            TableObject inTableObject = _BookObject.GetTableObject(_BookObject.Connection, _TableObject.ID, false);
                            var inFieldList = new List<FieldObject>();

                            // This query is deferred: AddRange copies it into inFieldList, and
                            // _WhereValue below enumerates it again.
                            var inFielcollection =
                                from _FieldObject in inTableObject.FieldCollection
                                where pTypeList.Contains(_FieldObject.BaseType)
                                select _FieldObject;
                            inFieldList.AddRange(inFielcollection);

                            BaseBookDBConnection inConnection = _BookObject.Connection;
                            // GetFieldWhere runs twice per field, once to filter and once to
                            // select, and fields yielding "" are dropped. If no field yields a
                            // condition, the table gets no result row at all.
                            IEnumerable<string> _WhereValue =
                                from _FieldObject in inFielcollection
                                where GetFieldWhere(_FieldObject, pKeyword) != ""
                                select GetFieldWhere(_FieldObject, pKeyword);
                            string inWhere = "";
                            // Keyword "5" with a String field Name and a Number field Qty gives
                            // "(#[Name] like '%5%') or (#[Qty] = 5)".
                            if (_WhereValue.Count() > 0)
                                inWhere = string.Join(" or ", _WhereValue);
                            else
                                return;
                            // The select lists every field of the requested types, including those
                            // that gave no condition, and reads from the table's real name.
                            string inSQL = inConnection.GetHelper().GetSelect(inFieldList,
                                _TableObject.GetRealTableName(), inWhere, "",
                                true);
                            try
                            {
                                BaseBookDBCommand inCommand = inConnection.GetCommand(inSQL);
                                DataTable inDataTable = inCommand.ExecuteDataTable(inConnection);
                                _TableObject.UpdateExpression(inDataTable);
                                int inDataRowCount = inDataTable.Rows.Count;
                                // Tables with zero matches are still added; the rowcount filter
                                // applied when the thread finishes hides them.
                                AddResult(inTableObject, inDataTable, inDataRowCount);
                            }
                            catch (Exception)
                            {
                            }
                        });
                    }
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The base handler runs first; the UI work is then queued with BeginInvoke, because this
        /// may be called on the search thread.
        /// </summary>
        protected internal override void OnMainThreadControlThreadFinished(object sender, ThreadControlClass.ThreadResultArgs e)
        {
            base.OnMainThreadControlThreadFinished(sender, e);

            BeginInvoke(new Action(() =>
                {
                    aBottomPanel.Visible = false;
                    // Auto-filters the grid to "rowcount > 0", so only tables with at least one
                    // match stay listed.
                    _MainGridView.Columns["rowcount"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.AutoFilter, "rowcount > 0");
                }));
        }

        #region - IDashboardPanel Members -
        /// <summary>
        /// Empty delegates let SetMessage raise InfoChanged without checking for subscribers.
        /// </summary>
        public override event EventHandler InfoChanged = delegate { };

        public override event EventHandler TitleChanged = delegate { };

        public override event EventHandler StatusChanged = delegate { };

        /// <summary>
        /// Initialize 
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            base.Init(pBook, pTable);
        }

        public override void Close()
        {
            base.Close();
            // Stops the search thread after the base close, so a search still running is ended
            // when the panel closes.
            this.MainThreadControl.Stop();
        }

        public override void Open(BaseBookDBConnection pConnection)
        {
            base.Open(pConnection);
        }

        /// <summary>
        /// Builds one field's condition, with columns written as #[name], or returns "" when the
        /// type is not searchable or the keyword does not parse for it. Single quotes in text are
        /// doubled before being placed in quoted literals.
        /// </summary>
        string GetFieldWhere(FieldObject pFieldObject, string pValue)
        {
            string inResult = "";

            switch (pFieldObject.BaseType)
            {
                case FieldBaseType.String:
                    // Keyword O'Neil gives "(#[Name] like '%O''Neil%')".
                    inResult = string.Format("(#[{0}] like '%{1}%')", pFieldObject.Name,
                        pValue.Replace("'", "''"));
                    break;
                case FieldBaseType.Number:
                    // The keyword must parse as a decimal; "12.50" gives "(#[Qty] = 12.50)", while
                    // "abc" gives "" and the field is skipped.
                    decimal inValue = 0;
                    if (decimal.TryParse(pValue.ToString(), out inValue))
                        inResult = string.Format("(#[{0}] = {1})", pFieldObject.Name,
                        inValue);
                    break;
                // A DateTime field always yields a condition, because the weekday and month-name
                // LIKE tests are added whatever the keyword is.
                case FieldBaseType.DateTime:
                    DateTime inDateTime;
                    if (DateTime.TryParse(pValue.ToString(), out inDateTime))
                    {
                        // The range runs from midnight to one second before the next midnight:
                        // date plus one day minus one second, so 23:59:59 of the same day.
                        DateTime eDate = inDateTime.Date.AddDays(1).AddSeconds(-1);
                        inResult = string.Format("(#[{0}] between '{1}' and '{2}')", pFieldObject.Name,
                            inDateTime.Date.ToString("yyyy/MM/dd"),
                            eDate.ToString("yyyy/MM/dd HH:mm:ss"));
                    }
                    var inDateTimeList = new List<string>();

                    decimal inDateTimev = 0;
                    // A number keyword such as 3 is tested against year, month and day, so it
                    // matches any date in year 3, in March or on the 3rd of a month.
                    if (decimal.TryParse(pValue.ToString(), out inDateTimev))
                    {
                        inDateTimeList.Add(string.Format("DATEPART(year, #[{0}]) = {1}", pFieldObject.Name,
                            inDateTimev));
                        inDateTimeList.Add(string.Format("DATEPART(month, #[{0}]) = {1}", pFieldObject.Name,
                            inDateTimev));
                        inDateTimeList.Add(string.Format("DATEPART(day, #[{0}]) = {1}", pFieldObject.Name,
                            inDateTimev));
                    }
                    inDateTimeList.Add(string.Format("DATEName(weekday, #[{0}]) like '%{1}%'", pFieldObject.Name,
                        pValue.Replace("'", "''")));
                    inDateTimeList.Add(string.Format("DATEName(month, #[{0}]) like '%{1}%'", pFieldObject.Name,
                        pValue.Replace("'", "''")));
                    // If the keyword also parsed as a full date, the day range is OR'd with the
                    // part and name tests inside one pair of parentheses.
                    if (string.IsNullOrEmpty(inResult))
                        inResult = string.Format("({0})", string.Join(" or ", inDateTimeList));
                    else
                        inResult = string.Format("({0} or {1})", inResult, string.Join(" or ", inDateTimeList));
                    break;
                case FieldBaseType.Boolean:
                    bool inBoolValue = false;
                    // bool.TryParse accepts "true" or "false" in any letter case; the parsed value
                    // is written back as True or False.
                    if (bool.TryParse(pValue.ToString(), out inBoolValue))
                        inResult = string.Format("(#[{0}] = {1})", pFieldObject.Name,
                        inBoolValue);
                    break;
                // Image and Memo fields, and any unlisted type, return "" and are never searched.
                case FieldBaseType.Image:
                    break;
                case FieldBaseType.Memo:
                    break;
            }
            return inResult;
        }
        #endregion - IDashboardPanel Members -

        private void aMainGridResult_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and Enter both lead to ShowData, so they behave the same.
            ShowData();
        }

        private void aMainGridResult_KeyPressEnter(object sender, KeyEventArgs e)
        {
            ShowData();
        }
        void ShowData()
        {
            // Null when no row is focused, in which case no event is raised.
            DataRow inDataRow = aMainGridResult.GetFocusedDataRow();
            if (inDataRow != null)
            {
                OpenSearchResult(this, new OpenSearchResultArgs(inDataRow["table"] as TableObject, inDataRow));
            }
        }

        #region - IDashboardPanel Members -


        /// <summary>
        /// Has an empty body; the results change only through Search.
        /// </summary>
        public void RefreshData()
        {
        }

        #endregion
    }
}
