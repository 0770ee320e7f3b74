/*
 * A user control that shows the records of one table, or of a saved View, in a DevExpress grid,
 * edits them through CardViewForm dialogs, and writes changes to the book database. Open or
 * OpenView reads data through BookData into _MainTable and binds a DataView over it as the grid
 * source. Before any saved layout is applied, the fitted layout is kept in _OriginalStream for
 * ResetLayout, and Close stores the current layout in the table's "browse_layout" binary setting.
 * Focus changes raise RowSelectionChanged, whose handler snapshots the focused row into
 * _RollbackItems for IsNeedRollback and Rollback. Filtering works on two levels: the DataView's
 * RowFilter and the grid's active filter.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.View;
using EvlaVia.BookCore.VistaDBBook;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    using View = EvlaVia.BookCore.Book.View.View;
    using BookSQL = EvlaVia.BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection;
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
	public partial class TableBrowser : Base.UserControl, IBrowserView, ILayoutBase
	{
		private bool _IsReadonly = true;

		/// <summary>
		/// Holds the grid layout captured right after columns are built and best-fitted;
		/// ResetLayout rewinds the stream and replays it.
		/// </summary>
		private MemoryStream _OriginalStream = new MemoryStream(1024);

		/// <summary>
		/// _MainTable holds the records shown in the grid. Open replaces it, while OpenView,
		/// RefreshData and the add and duplicate methods merge into it. _MainView is a DataView
		/// over it and serves as the grid's data source; its RowFilter is the view-level filter.
		/// </summary>
		private DataTable _MainTable = new DataTable();
		private DataView _MainView = new DataView();

		private BrowserMode _Mode;
		/// <summary>
		/// Starts true, so unbound columns show "[Private]" until TriggerPrivate(false) is called.
		/// </summary>
		private bool _IsPrivate = true;

		/// <summary>
		/// When _MainTableView is non-null (set only by OpenView), RefreshData and GetTableView use
		/// it in preference to _Table.
		/// </summary>
		private Table _Table = null;
		private View _MainTableView = null;

		private bool _AllowAddNewWizard = true;
		private bool _AllowEditWizard = true;

		/// <summary>
		/// Set only during RefreshData's reload, to mute the FocusedRowChanged and RowCountChanged
		/// handlers.
		/// </summary>
		private bool _Loading = false;

		private PopupMenu _RowPopupMenu = null;

		/// <summary>
		/// A one-row copy of the last focused data row, or null when focus left the data rows; it
		/// is the baseline for IsNeedRollback and the values Rollback writes back.
		/// </summary>
		private DataTable _RollbackItems = new DataTable();

		/// <summary>
		/// Every event starts with an empty delegate, so the code raises events directly without
		/// checking for null subscribers.
		/// </summary>
		[Category("Book.General")]
		[Browsable(true)]
		public event EventHandler ResetLayoutRequest = delegate { };
		[Category("Book.General")]
		[Browsable(true)]
		public event EventHandler ViewFilterChanged = delegate { };
		[Category("Book.General")]
		[Browsable(true)]
		public event EventHandler GridRowFilterChanged = delegate { };
		[Category("Book.General")]
		[Browsable(true)]
        public event EventHandler ExpressionFilterChanged = delegate { };
		[Category("Book.General")]
		[Browsable(true)]
		public event EventHandler RequestRefreshCardData = delegate { };

        /// <summary>
        /// Subscribing here means the rollback snapshot is refreshed on every raise of
        /// RowSelectionChanged, including those from Open, RefreshData and the filter methods.
        /// </summary>
        public TableBrowser()
        {
            InitializeComponent();
            this.RowSelectionChanged += new EventHandler<Common.ItemSelectedArgs<DataRow>>(TableBrowser_RowSelectionChanged);
        }

        void TableBrowser_RowSelectionChanged(object sender, Common.ItemSelectedArgs<DataRow> e)
        {
            // Clone copies only the schema, and ImportRow then copies the row's values into the
            // new table. Any exception is swallowed, leaving the snapshot in whatever state it
            // reached.
            try
            {
                if (e.Item == null)
                {
                    _RollbackItems = null;
                }
                else
                {
                    _RollbackItems = e.Item.Table.Clone();
                    _RollbackItems.ImportRow(e.Item);
                }
            }
            catch (Exception)
            {
                
            }
        }

		#region IBrowserView Members

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// Action names are matched case-insensitively. pData is a bool for "checkall" and an
		/// option name for "show" and "hide". Unknown actions and options do nothing, and the
		/// result is always null.
		/// </summary>
		public object PerformAction(string pAction, object pData)
		{
			object rtn = null;
			if (String.Compare(pAction, "checkall", true) == 0)
			{
				bool isChecked = (bool)pData;
				// Handles 0 to DataRowCount-1 are the data rows in their current visible order, so
				// only rows that pass the grid's filters get checked. This needs the "$_check"
				// column to exist.
				for (int i = 0; i < aMainGridView.DataRowCount; i++)
				{
					if (aMainGridView.IsDataRow(i))
					{
						aMainGridView.GetDataRow(i)["$_check"] = isChecked;
					}
				}
			}
			else if (String.Compare(pAction, "resetlayout", true) == 0)
			{
				ResetLayout();
			}
			else if (String.Compare(pAction, "refresh", true) == 0)
			{
				RefreshData();
			}
			else if (String.Compare(pAction, "show", true) == 0)
			{
				string option = (string)pData;
				if (String.Compare(option, "checkbox", true) == 0)
				{
					// Setting VisibleIndex to 0 both shows the checkbox column and moves it to the
					// front; "hide" below only clears Visible.
					aMainGridView.Columns["$_check"].VisibleIndex = 0;
				}
				else if (String.Compare(option, "grouppanel", true) == 0)
				{
					aMainGridView.OptionsView.ShowGroupPanel = true;
				}
				else if (String.Compare(option, "autofilter", true) == 0)
				{
					aMainGridView.OptionsView.ShowAutoFilterRow = true;
				}
				else if (String.Compare(option, "footer", true) == 0)
				{
					aMainGridView.OptionsView.ShowFooter = true;
				}
				else if (String.Compare(option, "filterpanel", true) == 0)
				{
					aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
				}
			}
			else if (String.Compare(pAction, "hide", true) == 0)
			{
				string option = (string)pData;
				if (String.Compare(option, "checkbox", true) == 0)
				{
					aMainGridView.Columns["$_check"].Visible = false;
				}
				else if (String.Compare(option, "grouppanel", true) == 0)
				{
					aMainGridView.OptionsView.ShowGroupPanel = false;
				}
				else if (String.Compare(option, "autofilter", true) == 0)
				{
					aMainGridView.OptionsView.ShowAutoFilterRow = false;
				}
				else if (String.Compare(option, "footer", true) == 0)
				{
					aMainGridView.OptionsView.ShowFooter = false;
				}
				else if (String.Compare(option, "filterpanel", true) == 0)
				{
					// Default mode is what GetOption reports as a hidden filter panel, since it
					// tests only for ShowAlways.
					aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
				}
			}

			return rtn;
		}

		/// <summary>
		/// Returns a boxed bool for the five option names used by the group menu and null for any
		/// other name, so callers that cast to bool must pass a known name.
		/// </summary>
		public object GetOption(string pName)
		{
			if (String.Compare(pName, "checkbox", true) == 0)
			{
				return aMainGridView.Columns["$_check"].Visible;
			}
			else if (String.Compare(pName, "grouppanel", true) == 0)
			{
				return aMainGridView.OptionsView.ShowGroupPanel;
			}
			else if (String.Compare(pName, "autofilter", true) == 0)
			{
				return aMainGridView.OptionsView.ShowAutoFilterRow;
			}
			else if (String.Compare(pName, "footer", true) == 0)
			{
				return aMainGridView.OptionsView.ShowFooter;
			}
			else if (String.Compare(pName, "filterpanel", true) == 0)
			{
				return aMainGridView.OptionsView.ShowFilterPanelMode == DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			}

			return null;
		}

		/// <summary>
		/// Tools.LoadTableViewToGrid builds the columns, which are then best-fitted and captured
		/// into _OriginalStream before the data is bound. The rows are merged into the existing
		/// _MainTable rather than replacing it.
		/// </summary>
		public void OpenView(View pView)
		{
			_MainTableView = pView;

			using (BookDB db = new BookDB(pView.TableView.Table.Owner.FileFullName, "", false))
			{
                DataTable dt = BookData.ReadTable(db, pView, "");
				// resetting the original grid View			
				Tools.LoadTableViewToGrid(dt, pView.GetTitle(), pView.TableView, aMainGridView, null, true, false);
				aMainGridView.BestFitColumns();
				// save this layout in memory
				aMainGridView.SaveLayoutToStream(_OriginalStream);

				// MissingSchemaAction.Add copies dt's columns into _MainTable, so the DataView
				// created next sees the full schema even when _MainTable started empty.
				_MainTable.Merge(dt, true, MissingSchemaAction.Add);
				_MainView = new DataView(this._MainTable);
				aMainGrid.DataSource = _MainView;
			}

			aMainGridView.ExpandAllGroups();
		}

		public void Open(Table pTable)
		{
			Open(pTable, "");
		}

		/// <summary>
		/// Columns come from the field definitions, with the picture editor for Image fields and
		/// the rich-text editor for Memo fields. The layout is captured before the saved
		/// "browse_layout" is applied on top of it. Data is then read with pFilter into a new
		/// _MainTable. Last, RowSelectionChanged is raised with the focused row to seed the
		/// rollback snapshot and inform listeners.
		/// </summary>
		public void Open(Table pTable, string pFilter)
		{
			_Table = pTable;
			Dictionary<FieldBaseType, RepositoryItem> extenedField = new Dictionary<FieldBaseType, RepositoryItem>();
			extenedField[FieldBaseType.Image] = aPictureEditor;
			extenedField[FieldBaseType.Memo] = aRichTextEdit;
			// resetting the original grid View			
			Tools.LoadTableToGrid(_Table, this.aMainGridView, extenedField, false, false);
			foreach (GridColumn col in aMainGridView.Columns)
			{
                // Fields with a non-empty Group start hidden; the ContainsKey guard skips grid
                // columns that have no field definition.
                if (_Table.Fields.ContainsKey(col.FieldName) && !String.IsNullOrEmpty(_Table.Fields[col.FieldName].Group))
                {
                    col.Visible = false;
                }
			}
			aMainGridView.BestFitColumns();
			// save this layout in memory
			aMainGridView.SaveLayoutToStream(_OriginalStream);
            
			// The saved layout is applied after the snapshot, so ResetLayout returns to the
			// built-in layout rather than the saved one.
			byte[] buffer = _Table.BinarySettings["browse_layout", null];
            // extract the layout setting
			if (buffer != null)
			{
				SetLayout(buffer);
			}
			// opening the client data
			using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
			{
				_MainTable = BookData.ReadTable(db, _Table, pFilter, "");
				_MainView = new DataView(this._MainTable);
				aMainGrid.DataSource = _MainView;
			}

			aMainGridView.ExpandAllGroups();

            // Passes null when no data row is focused, which also clears _RollbackItems.
            RowSelectionChanged(this, new Common.ItemSelectedArgs<DataRow>(GetSelectedRow()));
		}

		public void UpdateTable(Table pTable)
		{
			_Table = pTable;
		}

		/// <summary>
		/// Detaches the popup menu and masks private data, then persists the layout. The string
		/// setting is cleared, GetLayout's bytes are stored, and the table settings are written
		/// through a SQL connection. This happens only when _Table is set.
		/// </summary>
		public void Close()
		{
			this.RowPopupMenu = null;

            TriggerPrivate(true);
			// save the setting back to the primary book
			if (_Table != null)
			{
				_Table.StringSettings["browse_layout"] = "";
                _Table.BinarySettings["browse_layout"] = GetLayout();
				using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
				using (BookSQL cmd = db.GetBookSql(true))
				{
					BookSettings.SaveTableSettings(_Table, cmd);
				}
			}
		}

		public void ResetLayout()
		{
			// SaveLayoutToStream leaves the position at the end of the stream, so it must be
			// rewound or the restore would read nothing.
			_OriginalStream.Position = 0;
			aMainGridView.RestoreLayoutFromStream(_OriginalStream);
			ResetLayoutRequest(this, new EventArgs());
		}

		/// <summary>
		/// GetLayout and SetLayout round-trip the main view's layout as a byte array. SetLayout
		/// copies the bytes into a stream and rewinds it before restoring; a null array would throw
		/// at value.Length.
		/// </summary>
		public byte[] GetLayout()
		{
			using (MemoryStream tempStream = new MemoryStream())
			{
				OptionsLayoutGrid layout = new OptionsLayoutGrid();
				aMainGrid.MainView.SaveLayoutToStream(tempStream);
				return tempStream.ToArray();
			}
		}

		public void SetLayout(byte[] value)
		{
			using (MemoryStream tempStream = new MemoryStream())
			{
				tempStream.Write(value, 0, value.Length);
				tempStream.Position = 0;
				OptionsLayoutGrid layout = new OptionsLayoutGrid();
				aMainGrid.MainView.RestoreLayoutFromStream(tempStream);
			}
		}

		/// <summary>
		/// With a view open, this returns a fresh TableView for that view's table without copying
		/// grid state. Otherwise each non-system column with a matching field copies its footer
		/// summary to Aggregate, along with its sort order, visibility and group level. Summary
		/// types not listed, such as Custom, leave Aggregate as constructed.
		/// </summary>
		public TableView GetTableView()
		{
			TableView rtn = null;
			if (_MainTableView != null)
			{
				rtn = new TableView(_MainTableView.TableView.Table);
			}
			else
			{
				rtn = new TableView(_Table);
				foreach (GridColumn col in aMainGridView.Columns)
				{
					if (!Book.IsSystemField(col.FieldName) && rtn.Fields.ContainsKey(col.FieldName))
					{
						FieldView fieldView = rtn.Fields[col.FieldName];
						switch (col.SummaryItem.SummaryType)
						{
							case SummaryItemType.Average:
								fieldView.Aggregate = AggregateType.Average;
								break;
							case SummaryItemType.Count:
								fieldView.Aggregate = AggregateType.Count;
								break;
							case SummaryItemType.Max:
								fieldView.Aggregate = AggregateType.Maximum;
								break;
							case SummaryItemType.Min:
								fieldView.Aggregate = AggregateType.Minimum;
								break;
							case SummaryItemType.None:
								fieldView.Aggregate = AggregateType.None;
								break;
							case SummaryItemType.Sum:
								fieldView.Aggregate = AggregateType.Sum;
								break;
						}
						switch (col.SortOrder)
						{
							case ColumnSortOrder.Ascending:
								fieldView.SortOrder = SortDirection.Ascending;
								break;
							case ColumnSortOrder.Descending:
								fieldView.SortOrder = SortDirection.Descending;
								break;
							case ColumnSortOrder.None:
								fieldView.SortOrder = SortDirection.None;
								break;
						}
						// A grouped column is recorded as visible at index 0 whatever its grid
						// visibility. For ungrouped columns, GroupIndex is -1 and is copied as is.
						if (col.GroupIndex >= 0)
						{
							fieldView.Visible = true;
							fieldView.VisibleIndex = 0;
						}
						else
						{
							fieldView.Visible = col.Visible;
							fieldView.VisibleIndex = col.VisibleIndex;
						}

						fieldView.GroupLevel = col.GroupIndex;
					}
				}
			}
			return rtn;
		}

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler<Common.ItemSelectedArgs<DataRow>> RowSelectionChanged = delegate { };
		[Category("Book.General")]
		[Browsable(true)]
		public event EventHandler<Common.ItemValueChangedArgs<DataRow>> DataValueChanged = delegate { };
		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler DataRowCountChanged = delegate { };

		[Category("Book.General")]
		[Browsable(true)]
		public event EventHandler<WizardArgs> WizardSaved = delegate { };
		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler<WizardArgs> WizardCancelled = delegate { };

		[Category("Book.General")]
		[Browsable(false)]
		public DevExpress.XtraEditors.INavigatableControl NavigatableControl
		{
			get { return aMainGrid; }
		}

		/// <summary>
		/// Returns null if the grid's data source is not a DataView.
		/// </summary>
		public DataView GetMainDataView()
		{
			return aMainGrid.DataSource as DataView;
		}

		/// <summary>
		/// Clears the view-level filter and notifies listeners, then re-reads from the database
		/// into the same _MainTable (Clear, then Merge) inside BeginUpdate/EndUpdate with _Loading
		/// set. For a plain table it reads with an empty filter, scrolls to the focused row and
		/// raises RowSelectionChanged to renew the snapshot. Restoring the old focus handle ignores
		/// any exception.
		/// </summary>
		public void RefreshData()
		{
			// Kept as a handle, so focus returns to the same position in the grid; if the reload
			// changed row order, that position may hold a different record.
			int rowIndex = aMainGridView.FocusedRowHandle;
			if (_MainView != null)
			{
				_MainView.RowFilter = "";
				ViewFilterChanged(this, new EventArgs());
			}

			if (_MainTableView != null)
			{
				_Loading = true;
				aMainGrid.BeginUpdate();
				using (BookDB db = new BookDB(_MainTableView.TableView.Table.Owner.FileFullName, "", false))
				{
                    DataTable dt = BookData.ReadTable(db, _MainTableView, "");
					_MainTable.Clear();
					_MainTable.Merge(dt, true, MissingSchemaAction.Add);
				}
				aMainGrid.EndUpdate();
				_Loading = false;
			}
			else
				if (_Table != null)
				{
					_Loading = true;
					aMainGrid.BeginUpdate();
					using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
					{
						DataTable dt = BookData.ReadTable(db, _Table, "", "");
						_MainTable.Clear();
						_MainTable.Merge(dt, true, MissingSchemaAction.Add);
					}
					aMainGrid.EndUpdate();
					_Loading = false;
					if (aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle))
					{
						MakeRowVisible(aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle));
					}

                    RowSelectionChanged(this, new Common.ItemSelectedArgs<DataRow>(GetSelectedRow()));
				}

			try
			{
				aMainGridView.FocusedRowHandle = rowIndex;
			}
			catch (Exception)
			{
			}
		}

		public void RefreshSelectedRow()
		{
            RowSelectionChanged(this, new Common.ItemSelectedArgs<DataRow>(GetSelectedRow()));
		}

		/// <summary>
		/// The record is deleted from the database first, then removed from _MainTable between
		/// BeginDataUpdate and EndDataUpdate. The row the grid focuses next is scrolled into view.
		/// Does nothing when no data row is focused.
		/// </summary>
		public void DeleteSelectedRow()
		{
			DataRow selectedRow = GetSelectedRow();
			if (selectedRow != null)
			{
				using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
				{
					BookData.DeleteRecord(db, _Table, selectedRow);
				}

				aMainGridView.BeginDataUpdate();
				_MainTable.Rows.Remove(selectedRow);
				aMainGridView.EndDataUpdate();
				if (aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle))
				{
					MakeRowVisible(aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle));
				}
			}
		}

		/// <summary>
		/// pChecked chooses whether the checked or the unchecked rows are deleted. Nothing happens
		/// when there is no "$_check" column. Each row is deleted from the database and removed
		/// from _MainTable within one grid data update.
		/// </summary>
		public void DeleteCheckedRows(bool pChecked)
		{
			DataView checkedRow = GetCheckedRow(pChecked);
			if (checkedRow != null)
			{
				using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
				{
					aMainGridView.BeginDataUpdate();

					foreach (DataRowView selectedRow in checkedRow)
					{
						BookData.DeleteRecord(db, _Table, selectedRow.Row);
						_MainTable.Rows.Remove(selectedRow.Row);
					}

					aMainGridView.EndDataUpdate();
				}
			}
		}

		/// <summary>
		/// Does nothing when AllowEditWizard is false. Every writable column of pRow is copied
		/// before the dialog opens. On OK, the dirty data is committed and WizardSaved is raised.
		/// On cancel, the dirty fields are restored in pRow from that copy, written back through
		/// UpdateDirtyCardData, child tables are rolled back, and WizardCancelled is raised. Either
		/// way the selection is re-raised to renew the snapshot.
		/// </summary>
		public void EditRowWizard(DataRow pRow)
		{
			if (!AllowEditWizard) { return; }
            
			this.Cursor = Cursors.WaitCursor;
			// Repainting here lets the wait cursor appear before the dialog is built.
			this.Refresh();

			Dictionary<string, Object> dataValues = new Dictionary<string, object>();
			foreach (DataColumn col in pRow.Table.Columns)
			{
                if (!col.ReadOnly)
                {
                    dataValues[col.ColumnName] = pRow[col];
                }
			}

			using (CardViewForm cardViewForm = new CardViewForm())
			{
				cardViewForm.Open(_Table);
				cardViewForm.LoadDataRow(pRow);
                cardViewForm.CopyRollbackData();

				if (cardViewForm.ShowDialog() == DialogResult.OK)
				{
					cardViewForm.UpdateDirtyCardData();
					WizardSaved(this, new WizardArgs(pRow));
				}
				else
				{
					if (cardViewForm.DirtyCount > 0)
					{
						// restore the data back
						foreach (string columnName in cardViewForm.DirtyFields.Keys)
						{
							pRow[columnName] = dataValues[columnName];
						}
						// load data back
						cardViewForm.UpdateDirtyCardData();
					}

                    cardViewForm.RollbackChildTable(pRow);
                    cardViewForm.ClearRollbackData();

					WizardCancelled(this, new WizardArgs(pRow));
				}

				RefreshSelectedRow();
			}
            this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The empty record is written to the database before the dialog opens. On OK, the dirty
		/// data is committed and the new row is returned. On cancel, the record is deleted and
		/// RollbackDefaultValue is called. Returns null on cancel or when no row was written. A
		/// non-null small image becomes the form icon.
		/// </summary>
		public static DataRow AddNewRowWizard(Table pTable, Image pLargeImage, Image pSmallImage)
		{
			DataRow rtn = null;
			using (BookDB db = new BookDB(pTable.Owner.FileFullName, "", false))
			{
                DataTable dtNewRow = BookData.WriteEmptyRecord(db, pTable, 0L);
				if (dtNewRow.Rows.Count > 0)
				{
					using (CardViewForm cardViewForm = new CardViewForm())
					{
						cardViewForm.Open(pTable);
						cardViewForm.LoadDataRow(dtNewRow.Rows[0]);

						if (pSmallImage != null)
						{
							cardViewForm.Icon = Common.ConvertToIcon(pSmallImage);
						}

						if (cardViewForm.ShowDialog() == DialogResult.OK)
						{
							cardViewForm.UpdateDirtyCardData();
							rtn = dtNewRow.Rows[0];
						}
						else
						{
							BookData.DeleteRecord(db, pTable, dtNewRow.Rows[0]);
							BookData.RollbackDefaultValue(db);
						}
					}
				}
			}

			return rtn;
		}

		/// <summary>
		/// Like the static version, but it also clears the view filter and turns off the grid's
		/// active filter so the new row is visible, merges it into _MainTable, focuses it, and
		/// raises WizardSaved or WizardCancelled. Returns null when AllowAddNewWizard is false.
		/// </summary>
		public DataRow AddNewRowWizard()
		{
			if (!AllowAddNewWizard) { return null; }

            this.Cursor = Cursors.WaitCursor;
			this.Refresh();

			DataRow rtn = null;

			using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
			{
                DataTable dtNewRow = BookData.WriteEmptyRecord(db, _Table, 0L);
				if (dtNewRow.Rows.Count > 0)
				{
					using (CardViewForm cardViewForm = new CardViewForm())
					{
						cardViewForm.Open(_Table);
						cardViewForm.LoadDataRow(dtNewRow.Rows[0]);

						if (cardViewForm.ShowDialog() == DialogResult.OK)
						{
							cardViewForm.UpdateDirtyCardData();
							rtn = dtNewRow.Rows[0];
							if (_MainView != null)
							{
								_MainView.RowFilter = "";
								ViewFilterChanged(this, new EventArgs());
							}

							this.aMainGridView.ActiveFilterEnabled = false;
							aMainGridView.BeginDataUpdate();
							_MainTable.Merge(dtNewRow, true, MissingSchemaAction.Add);
							aMainGridView.EndDataUpdate();
							// Focuses the last row of _MainTable. For example, with 10 rows after
							// the merge, IndexOf gives 9 and GetRowHandle turns that index into a
							// grid handle. This expects the merge to have appended the new row at
							// the end.
							aMainGridView.FocusedRowHandle = aMainGridView.GetRowHandle(_MainTable.Rows.IndexOf(_MainTable.Rows[_MainTable.Rows.Count - 1]));
							WizardSaved(this, new WizardArgs(dtNewRow.Rows[0]));
						}
						else
						{
							BookData.DeleteRecord(db, _Table, dtNewRow.Rows[0]);
                            BookData.RollbackDefaultValue(db);
							WizardCancelled(this, new WizardArgs(dtNewRow.Rows[0]));
						}

						RefreshSelectedRow();
                    }
				}
            }
            this.Cursor = Cursors.Default;
            return rtn;
		}

		/// <summary>
		/// Same add path without a dialog. Returns the focused row, which is the new row when one
		/// was written and otherwise whatever row was already focused.
		/// </summary>
		public DataRow AddNewRow()
		{
			using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
			{
                DataTable dtNewRow = BookData.WriteEmptyRecord(db, _Table, 0L);
				if (dtNewRow.Rows.Count > 0)
				{
					if (_MainView != null)
					{
						_MainView.RowFilter = "";
						ViewFilterChanged(this, new EventArgs());
					}

					this.aMainGridView.ActiveFilterEnabled = false;
					aMainGridView.BeginDataUpdate();
					_MainTable.Merge(dtNewRow, true, MissingSchemaAction.Add);
					aMainGridView.EndDataUpdate();
					aMainGridView.FocusedRowHandle = aMainGridView.GetRowHandle(_MainTable.Rows.IndexOf(_MainTable.Rows[_MainTable.Rows.Count - 1]));
				}
			}

			return GetSelectedRow();
		}

		public DataRow DuplicateSelectedRow()
		{
			return DuplicateRow(GetSelectedRow());
		}

		/// <summary>
		/// The source row is passed to WriteEmptyRecord, and the result takes the same
		/// clear-filter, merge and focus path as AddNewRow.
		/// </summary>
		public DataRow DuplicateRow(DataRow pDuplicateRow)
		{
			using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
			{
                DataTable dtNewRow = BookData.WriteEmptyRecord(db, _Table, 0L, pDuplicateRow);
				if (dtNewRow.Rows.Count > 0)
				{
					if (_MainView != null)
					{
						_MainView.RowFilter = "";
						ViewFilterChanged(this, new EventArgs());
					}

					this.aMainGridView.ActiveFilterEnabled = false;
					aMainGridView.BeginDataUpdate();
					_MainTable.Merge(dtNewRow, true, MissingSchemaAction.Add);
					aMainGridView.EndDataUpdate();
					aMainGridView.FocusedRowHandle = aMainGridView.GetRowHandle(_MainTable.Rows.IndexOf(_MainTable.Rows[_MainTable.Rows.Count - 1]));
				}
			}

			return GetSelectedRow();
		}

		public DataRow GetSelectedRow()
		{
			return aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
		}

		/// <summary>
		/// Builds a new DataView on each call, independent of _MainView's filter and the grid's
		/// filter. A true value formats as "[$_check] = True". Returns null when the column does
		/// not exist.
		/// </summary>
		public DataView GetCheckedRow(bool pChecked)
		{
			if (_MainTable.Columns.Contains("$_check"))
			{
				DataView dataView = new DataView(_MainTable);
				dataView.RowFilter = string.Format("[$_check] = {0}", pChecked);
				return dataView;
			}
			else
			{
				return null;
			}
		}

		public void OpenLayoutDesigner()
		{
		}

		public void CloseLayoutDesigner()
		{
			aMainGridView.HideCustomization();
		}

        /// <summary>
        /// RefreshDataSource makes the grid fetch its unbound column values again, so the mask
        /// applies or lifts at once.
        /// </summary>
        public void TriggerPrivate(bool pIsPrivate)
        {
            _IsPrivate = pIsPrivate;
            
            aMainGrid.RefreshDataSource();
        }

        /// <summary>
        /// The row is found through its index in its own table. A negative handle means the row is
        /// not in the current view (for example, filtered out), and nothing happens. The parent
        /// group is expanded recursively before scrolling to the row.
        /// </summary>
        public void MakeRowVisible(DataRow pDataRow)
        {
            int rowHandler = aMainGridView.GetRowHandle(pDataRow.Table.Rows.IndexOf(pDataRow));
            if (rowHandler >= 0)
            {
                aMainGridView.BeginUpdate();
                aMainGridView.ExpandGroupRow(aMainGridView.GetParentRowHandle(rowHandler), true);
                aMainGridView.EndUpdate();
                aMainGridView.MakeRowVisible(rowHandler, true);
            }
        }

		/// <summary>
		/// Returns the view-level filter, or an empty string when there is no view;
		/// GetGridRowFilter below returns the grid's own filter.
		/// </summary>
		public string GetViewFilter()
		{
			if (_MainView != null)
			{
				return _MainView.RowFilter;
			}

			return "";
		}

		public string GetGridRowFilter()
		{
			return aMainGridView.RowFilter;
		}

		public bool GetActiveFilterEnabled()
		{
			return aMainGridView.ActiveFilterEnabled;
		}

		#endregion

		#region Implicit Members

		[Category("Book.General")]
		[Browsable(false)]
		public bool IsDataRow
		{
			get { return aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle); }
		}
        
		[Browsable(true)]
		[Category("Book.General")]
		public BrowserMode Mode
		{
			set
			{
				if (_Mode == value) { return; }
				_Mode = value;
			}
			get { return _Mode; }
		}
		
		[Category("Book.General")]
		[Browsable(true)]
		public bool IsReadonly
		{
			set
			{
				if (_IsReadonly == value) { return; }
				_IsReadonly = value;
			}
			get { return _IsReadonly; }
		}

        [Category("Book.General")]
        [Browsable(false)]
        public bool IsPrivate
        {
            get { return _IsPrivate; }
        }

		/// <summary>
		/// Shown by right-clicking a data row; null turns that menu off.
		/// </summary>
		[Category("Book.General")]
		[Browsable(true)]
		public PopupMenu RowPopupMenu
		{
            get { return _RowPopupMenu; }
            set
            {
                _RowPopupMenu = value;
            }
		}


		/// <summary>
		/// Passes null for group rows, which also clears the rollback snapshot.
		/// </summary>
		private void aMainGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (_Loading) { return; }
            RowSelectionChanged(this, new Common.ItemSelectedArgs<DataRow>(aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle)));
		}

        [Category("Book.General")]
        [Browsable(true)]
        public bool AllowAddNewWizard
        {
            get { return _AllowAddNewWizard; }
            set { _AllowAddNewWizard = value; }
        }


        [Category("Book.General")]
        [Browsable(true)]
        public bool AllowEditWizard
        {
            get { return _AllowEditWizard; }
            set { _AllowEditWizard = value; }
        }

		#endregion

        /// <summary>
        /// The document is built from the grid before it is either previewed or sent to the named
        /// printer.
        /// </summary>
        public void Print(bool pIsPreview, string pPrinterName)
		{
            aPrintableComponentLink.PaperName = pPrinterName;
            aPrintableComponentLink.CreateDocument();

            if (pIsPreview)
            {
                aPrintableComponentLink.ShowPreviewDialog();
            }
            else
            {
                aPrintableComponentLink.Print(pPrinterName);
            }
		} 

		/// <summary>
		/// Removes only the auto-ID column's condition from the grid's active filter; conditions on
		/// other columns stay.
		/// </summary>
		public void ClearAutoIDFilter()
		{
			aMainGridView.ActiveFilter.Remove(aMainGridView.Columns[Book.AutoIDFieldName]);
			GridRowFilterChanged(this, new EventArgs());
		}

        /// <summary>
        /// Example: ["A &gt; 1", "B = 'x'"] becomes "(A &gt; 1) and (B = 'x')", and an empty list
        /// clears the filter. ExpressionFilterChanged is raised, not ViewFilterChanged. The grid's
        /// active filter is then turned off so only this filter applies. Exceptions, such as an
        /// invalid expression, are swallowed.
        /// </summary>
        public void FilterExpression(List<string> pExpression)
        {
            try
			{
                DataView dataView = aMainGrid.DataSource as DataView;
                if (dataView != null)
                {
                    if (pExpression.Count <= 0)
                    {
                        dataView.RowFilter = "";
                    }
                    else
                    {
                        string expr = "(" + String.Join(") and (", pExpression.ToArray()) + ")";
                        dataView.RowFilter = expr;
                    }

                    ExpressionFilterChanged(this, new EventArgs());
                }

                this.aMainGridView.ActiveFilterEnabled = false;
                RefreshSelectedRow();
			}
			catch (Exception) { }
        }

		/// <summary>
		/// Narrows the view to one record. For example, an auto ID of 42 gives
		/// "&lt;AutoIDFieldName&gt; = 42". The grid's filter is turned off, and any exception is
		/// swallowed.
		/// </summary>
		public void Filter(EvlaVia.BookWindows.Search.SearchResult.DataSelectedArgs pArgs)
		{
			try
			{
				DataView dataView = aMainGrid.DataSource as DataView;
				if (dataView != null)
				{
					dataView.RowFilter = String.Format("{0} = {1}", Book.AutoIDFieldName, pArgs.DataRow[Book.AutoIDFieldName]);
					ViewFilterChanged(this, new EventArgs());
				}

				this.aMainGridView.ActiveFilterEnabled = false;
				RefreshSelectedRow();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// An empty list leaves the current filter unchanged. The list [3, 7, 9] builds "3,7,9" and
		/// the filter "&lt;AutoIDFieldName&gt; in (3,7,9)".
		/// </summary>
		public void FilterAutoID(List<long> pAutoIDList)
		{
			if (pAutoIDList.Count <= 0) { return; }
			try
			{
				DataView dataView = aMainGrid.DataSource as DataView;
				if (dataView != null)
				{
					string autoIDString = "";
					foreach (long n in pAutoIDList)
					{
						if (String.IsNullOrEmpty(autoIDString))
						{
							autoIDString = n.ToString();
						}
						else
						{
							autoIDString += "," + n.ToString();
						}
					}
					dataView.RowFilter = String.Format("{0} in ({1})", Book.AutoIDFieldName, autoIDString);
					ViewFilterChanged(this, new EventArgs());
				}

				this.aMainGridView.ActiveFilterEnabled = false;
				RefreshSelectedRow();
			}
			catch (Exception) { }
		}

        /// <summary>
        /// Compares the focused row with the snapshot column by column, skipping auto ID, parent
        /// auto ID and "$_check". String, Decimal, DateTime and Boolean values are compared as
        /// text, so DBNull and an empty string both give "" and count as equal. Byte arrays are
        /// compared element by element, with a null on only one side counting as a difference.
        /// Other column types never count as changed, and per-column exceptions are skipped.
        /// Returns true at the first difference.
        /// </summary>
        public bool IsNeedRollback()
		{
            if (_RollbackItems != null && _RollbackItems.Rows.Count > 0)
            {
                // check for data changed and confirm
                DataRow dr = GetSelectedRow();
                if (dr != null)
                {
                    foreach (DataColumn dc in dr.Table.Columns)
                    {
                        String columnName = dc.ColumnName;
                        if (String.Compare(columnName, Book.AutoIDFieldName, true) != 0 &&
                            String.Compare(columnName, Book.AutoIDParentFieldName, true) != 0 &&
                            String.Compare(columnName, "$_check", true) != 0)
                        {
                            try
                            {
                                bool isDiff = false;
                                if (dc.DataType == typeof(String))
                                {
                                    isDiff = dr[columnName].ToString() != _RollbackItems.Rows[0][columnName].ToString();
                                }
                                else if (dc.DataType == typeof(Decimal))
                                {
                                    isDiff = dr[columnName].ToString() != _RollbackItems.Rows[0][columnName].ToString();
                                }
                                else if (dc.DataType == typeof(DateTime))
                                {
                                    isDiff = dr[columnName].ToString() != _RollbackItems.Rows[0][columnName].ToString();
                                }
                                else if (dc.DataType == typeof(Boolean))
                                {
                                    isDiff = dr[columnName].ToString() != _RollbackItems.Rows[0][columnName].ToString();
                                }
                                else if (dc.DataType == typeof(Byte[]))
                                {
                                    if (!dr.IsNull(columnName) && !_RollbackItems.Rows[0].IsNull(columnName))
                                    {
                                        isDiff = !((Byte[])dr[columnName]).SequenceEqual((Byte[])_RollbackItems.Rows[0][columnName]);
                                    }
                                    else if (dr.IsNull(columnName) && _RollbackItems.Rows[0].IsNull(columnName))
                                    {
                                        isDiff = false;
                                    }
                                    else
                                    {
                                        isDiff = true;
                                    }
                                }

                                if (isDiff)
                                {
                                    return true;
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Acts only when a snapshot exists. If the row changed and the user answers OK, the
        /// snapshot row is written to the database with UpdateRow and its values are copied into
        /// the in-memory row for writable, non-key, non-check columns, and the result is true. If
        /// nothing changed, an alert is shown and the result is false. Declining also returns
        /// false, without a message.
        /// </summary>
        public bool Rollback()
		{
            bool rtn = false;
            if (_RollbackItems != null && _RollbackItems.Rows.Count > 0)
            {
                if (IsNeedRollback())
                {
                    if (Common.ShowMessage("Do you want to rollback the record?", Common.MessageType.Question) == DialogResult.OK)
                    {
                        DataRow dr = GetSelectedRow();
                        if (dr != null)
                        {
                            using (BookDB db = new BookDB(_Table.Owner.FileFullName, "", false))
                            {
                                BookData.UpdateRow(db, _Table, _RollbackItems.Rows[0]);
                                foreach (DataColumn dc in dr.Table.Columns)
                                {
                                    String columnName = dc.ColumnName;
                                    if (String.Compare(columnName, Book.AutoIDFieldName, true) != 0 &&
                                        String.Compare(columnName, Book.AutoIDParentFieldName, true) != 0 &&
                                        String.Compare(columnName, "$_check", true) != 0 &&
                                        !dc.ReadOnly)
                                    {
                                        try
                                        {
                                            dr[columnName] = _RollbackItems.Rows[0][columnName];
                                        }
                                        catch (Exception) { }
                                    }
                                }
                            }
                            rtn = true;
                        }
                    }
                }
                else
                {
                    Common.ShowMessage("Cannot rollback the record! The data is committed to the Book file or no data is changed."
                        , Common.MessageType.Alert);
                }
            }

            return rtn;
		}
	}
}
