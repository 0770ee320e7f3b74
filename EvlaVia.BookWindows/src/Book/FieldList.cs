/*
 * Lists field definitions in a DevExpress grid bound to a sorted DataView over a private
 * DataTable, one row per FieldObject holding its display values, a tick, a "new" flag and the
 * object itself. Rows arrive from a plain list (LoadFieldList, appended to what is shown), from a
 * table (LoadTable, whose filtered field clones are cached per table and copied on each load), or
 * one at a time (AddNewField). Display order is the integer "order" column the view sorts on, and
 * moving a row swaps two of those values. Ticks, custom-column edits and focus moves reach
 * listeners through three events. Callers read back ordered or ticked lists, which also mark rows
 * flagged new for insertion.
 */
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace EvlaVia.BookWindows.Book
{
	public class FieldList : BaseThreadUserControl
	{
		/// <summary>
		/// Raised when grid focus moves, and also after an empty load, a clear or a removal, so
		/// listeners can re-read GetCurrentFieldObject.
		/// </summary>
		[Browsable(true)]
		[Category("GENERAL")]
		public event EventHandler FocusedFieldChanged = delegate { };

		/// <summary>
		/// Raised only from the tick column's edit handler; SetChecked writes rows directly and
		/// does not raise it.
		/// </summary>
		[Browsable(true)]
		[Category("GENERAL")]
		public event EventHandler CheckedFieldChanged = delegate { };

		/// <summary>
		/// Carries the grid's own event arguments, so listeners read e.Column and e.Value to tell
		/// which custom cell changed.
		/// </summary>
		[Browsable(true)]
		[Category("GENERAL")]
		public event EventHandler<CellValueChangedEventArgs> CustomFieldValueChanged = delegate { };

		/// <summary>
		/// Replaced by a copy on every LoadTable, so a reference handed out earlier by GetDataTable
		/// stops reflecting the grid after the next table load.
		/// </summary>
		private DataTable _DataTable = new DataTable();
		/// <summary>
		/// Recreated on each load; RowFilter set by HideFieldTypeFilter lives on this object, and
		/// every row walk below goes through it, so filtered-out rows are skipped.
		/// </summary>
		private DataView _DataView = new DataView();
		/// <summary>
		/// Null after LoadFieldList or LoadTable(null); RemoveSelectedField only edits a table's
		/// collection when this is set.
		/// </summary>
		private TableObject _Table = null;
		/// <summary>
		/// Never reset, so order values keep growing across loads and additions. Only their
		/// relative order matters, because every view sorts on "order".
		/// </summary>
		private int _OrderIndex = 1;
		/// <summary>
		/// Read only by LoadTable, and only the first time a given table is cached.
		/// </summary>
		private List<FieldBaseType> _FilterBaseType = new List<FieldBaseType>();
		/// <summary>
		/// One DataTable per TableObject, built on the first LoadTable of that table and reused as
		/// the source for every later load of it.
		/// </summary>
		private Dictionary<TableObject, DataTable> _CacheTable = new Dictionary<TableObject, DataTable>();
		private DevExpress.XtraGrid.GridControl aMainGrid;
		private GridView aMainGridView;
		private DevExpress.Utils.ImageCollection aSmallImages;
		private GridColumn aChecked;
		private GridColumn aFieldNameColumn;
		private GridColumn aFieldCaptionColumn;
		private GridColumn aFieldTypeColumn;
		private GridColumn aFieldSizeColumn;
		private GridColumn aFieldDescriptionColumn;
		private GridColumn aIsNew;
		private RepositoryItemButtonEdit aStringEditor;
		private RepositoryItemSpinEdit aNumberEditor;
		private RepositoryItemDateEdit aDateEditor;
		private RepositoryItemCheckEdit aBooleanEditor;
		private GridColumn aFieldGroupColumn;
		/// <summary>
		/// Only holds what callers assign; grid focus changes never update it, so use
		/// GetCurrentFieldObject for the focused row.
		/// </summary>
		private FieldObject _FocusedField;
		private IContainer components = null;


		/// <summary>
		/// Column order here is the value order used by every Rows.Add call.
		/// </summary>
		public FieldList()
		{
			this.InitializeComponent();

			// "order" is the sort key of every view built over this table; "instance" holds the
			// FieldObject that the read-back methods return.
			this._DataTable.Columns.Add("order", typeof(int));
			this._DataTable.Columns.Add("checked", typeof(bool));
			this._DataTable.Columns.Add("name", typeof(string));
			this._DataTable.Columns.Add("caption", typeof(string));
			this._DataTable.Columns.Add("group", typeof(string));
			this._DataTable.Columns.Add("type", typeof(string));
			this._DataTable.Columns.Add("size", typeof(decimal));
			this._DataTable.Columns.Add("description", typeof(string));
			this._DataTable.Columns.Add("isnew", typeof(bool));
			this._DataTable.Columns.Add("instance", typeof(FieldObject));

			this._DataTable.RowChanged += new DataRowChangeEventHandler(this.OnDataTableRowChanged);
		}

		private void OnDataTableRowChanged(object sender, DataRowChangeEventArgs e)
		{
		}


		#region Public Function.
		public TableObject GetTableObject()
		{
			return this._Table;
		}

		/// <summary>
		/// Appends rather than replaces: calling it twice shows both lists. pAllNewField fills the
		/// "isnew" flag of every row added by this call.
		/// </summary>
		public void LoadFieldList(List<FieldObject> pFieldList, bool pAllNewField = false)
		{
			// Detaches any loaded table, so later removals touch only the grid rows.
			this._Table = null;

			Array.ForEach(pFieldList.ToArray(), (_FieldObject) =>
			{
				// Rows are appended to whatever is already listed. Argument order must match the
				// columns added in the constructor.
				this._DataTable.Rows.Add(
					 this._OrderIndex++,
					 false,
					 _FieldObject.Name,
					 _FieldObject.Caption,
					 _FieldObject.Group,
					 _FieldObject.BaseType.ToString(),
					 _FieldObject.Size,
					 _FieldObject.Description,
					 pAllNewField,
					 _FieldObject);
			});

			// A new view replaces the old one, which drops any RowFilter set by
			// HideFieldTypeFilter. Call it again after loading.
			this._DataView = new DataView(this._DataTable);
			this._DataView.Sort = "order";

			// Rebinding to the new view keeps the rows sorted on "order".
			this.aMainGrid.DataSource = this._DataView;

			// An empty grid raises no focus change, so listeners are told here that nothing is
			// focused.
			if (this._DataTable.Rows.Count <= 0)
			{
				this.FocusedFieldChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Replaces the previous filter; calling with no arguments empties it, which lets every
		/// type through on the next first-time load.
		/// </summary>
		public void SetFilterBaseType(params FieldBaseType[] pFilterBaseType)
		{
			this._FilterBaseType = new List<FieldBaseType>(pFilterBaseType);
		}

		/// <summary>
		/// A null table clears _Table and returns before touching the grid, so the rows already
		/// shown stay in place.
		/// </summary>
		public void LoadTable(TableObject pTable, bool pAllNewField = false)
		{
			this._Table = pTable;

			if (this._Table == null)
				return;

			// BeginUpdate and EndUpdate bracket the rebuild so the grid repaints once.
			this.aMainGrid.BeginUpdate();

			var _FieldCollection = new List<FieldObject>();

			this._Table.FieldCollection.ForEach((_FieldObject) =>
			{
				// An empty filter list lets every type through.
				if (this._FilterBaseType.Count <= 0 || this._FilterBaseType.Contains(_FieldObject.BaseType))
				{
					// Called on each original field that passes the filter, right before it is
					// cloned.
					_FieldObject.AutoIncrement.ClearEvent();
					// The grid rows hold these clones, not the table's own FieldObject instances.
					var _Field = Utilities.Clone<FieldObject, TableObject>(_FieldObject, false, true);
					_FieldCollection.Add(_Field);
				}
			});

			if (!this._CacheTable.ContainsKey(this._Table))
			{
				// Clone copies only the current schema, including custom columns added so far.
				// Columns added after a table is cached are missing from its copy on the next
				// load.
				this._CacheTable[this._Table] = this._DataTable.Clone();

				Array.ForEach(_FieldCollection.ToArray(), (_FieldObject) =>
				{
					// Cached clones are owned by the table they were loaded from.
					_FieldObject.Owner = this._Table;

					this._CacheTable[this._Table].Rows.Add(
						 this._OrderIndex++,
						 false,
						 _FieldObject.Name,
						 _FieldObject.Caption,
						 _FieldObject.Group,
						 _FieldObject.BaseType.ToString(),
						 _FieldObject.Size,
						 _FieldObject.Description,
						 pAllNewField,
						 _FieldObject);
				});
			}

			// Each load works on a copy of the cached rows, so ticks, moves and custom values are
			// lost when the same table is loaded again. The filter and pAllNewField only take
			// effect the first time a table is cached; later loads reuse the first rows as built.
			this._DataTable = this._CacheTable[this._Table].Copy();

			// The copy, not the cached table, is bound, so edits made in the grid do not reach the
			// cache.
			this._DataView = new DataView(this._DataTable);
			this._DataView.Sort = "order";

			this.aMainGrid.DataSource = this._DataView;
			this.aMainGrid.EndUpdate();

			// Rebinding can move the column, so it is put back last.
			if (this.ShowIsNew)
				this.aIsNew.VisibleIndex = 99;

			if (this._DataTable.Rows.Count <= 0)
			{
				this.FocusedFieldChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Only the displayed rows are cleared; the per-table cache and the loaded table stay.
		/// </summary>
		public void ClearAllField()
		{
			// The bound view stays attached and simply shows no rows; _OrderIndex is not reset.
			this._DataTable.Rows.Clear();

			this.FocusedFieldChanged(this, new EventArgs());
			this.RefreshGridIndicator();
		}

		/// <summary>
		/// The row takes the next order value, which is higher than every existing one, so it sorts
		/// last. The field is not added to the loaded table's collection.
		/// </summary>
		public void AddNewField(FieldObject pField, bool pFocused)
		{
			// Added fields are always flagged new.
			var _NewRow = this._DataTable.Rows.Add(
				this._OrderIndex++,
				false,
				pField.Name,
				pField.Caption,
				pField.Group,
				pField.BaseType.ToString(),
				pField.Size,
				pField.Description,
				true,
				pField);

			if (pFocused)
			{
				// Rows.IndexOf gives the data source index, and GetRowHandle maps it to the sorted
				// view's handle. Changing focus raises FocusedRowChanged, which notifies
				// listeners.
				this.aMainGridView.FocusedRowHandle = this.aMainGridView.GetRowHandle(this._DataTable.Rows.IndexOf(_NewRow));
			}
		}

		public bool RemoveSelectedField()
		{
			var _FieldObject = this.GetCurrentFieldObject();

			if (_FieldObject != null)
			{
				// The field is removed from the loaded table's collection, when a table is loaded,
				// as well as from the grid.
				if (this._Table != null)
					this._Table.FieldCollection.Remove(_FieldObject);

				// The row is looked up again by focused handle, because the data row, not the
				// FieldObject, is what Rows.Remove needs.
				var _DataRowView = this.aMainGridView.GetRow(this.GetCurrentRowIndex()) as DataRowView;

				if (_DataRowView != null)
				{
					this._DataTable.Rows.Remove(_DataRowView.Row);

					this.FocusedFieldChanged(this, new EventArgs());
					this.RefreshGridIndicator();

					return true;
				}
			}

			// False when no row is focused.
			return false;
		}

		[Browsable(false)]
		public FieldObject FocusedField
		{
			get
			{
				return this._FocusedField;
			}
			set
			{
				this._FocusedField = value;
			}
		}

		[Browsable(true)]
		[Category("GENERAL")]
		[DefaultValue("true")]
		public bool ShowCheckbox
		{
			get { return this.aChecked.Visible; }
			set
			{
				if (value)
				{
					this.aChecked.Visible = true;
					// A hidden column loses its position, so showing it again puts it back first.
					this.aChecked.VisibleIndex = 0;
				}
				else
				{
					this.aChecked.Visible = false;
				}
			}
		}

		[Browsable(true)]
		[Category("GENERAL")]
		[DefaultValue("true")]
		public bool ShowIsNew
		{
			get { return this.aIsNew.Visible; }
			set
			{
				if (value)
				{
					this.aIsNew.Visible = true;
					// 99 keeps the column last, after any custom columns.
					this.aIsNew.VisibleIndex = 99;
				}
				else
				{
					this.aIsNew.Visible = false;
				}
			}
		}

		/// <summary>
		/// Name, caption, tick and "New?" columns stay visible.
		/// </summary>
		public void HideDetailInfo()
		{
			this.aFieldTypeColumn.Visible = false;
			this.aFieldSizeColumn.Visible = false;
			this.aFieldDescriptionColumn.Visible = false;
			this.aFieldGroupColumn.Visible = false;
		}

		/// <summary>
		/// True hides the column, false shows it again.
		/// </summary>
		public void HideDetailInfo(bool pType, bool pSize, bool pDescription, bool pGroup)
		{
			this.aFieldTypeColumn.Visible = !pType;
			this.aFieldSizeColumn.Visible = !pSize;
			this.aFieldDescriptionColumn.Visible = !pDescription;
			this.aFieldGroupColumn.Visible = !pGroup;
		}

		/// <summary>
		/// Hides the up and down buttons; RefreshGridIndicator still updates their Enabled state.
		/// </summary>
		public void HideCustomButton()
		{
			foreach (NavigatorCustomButton _CustomButton in this.aMainGrid.EmbeddedNavigator.Buttons.CustomButtons)
			{
				_CustomButton.Visible = false;
			}
		}
		#endregion


		#region Event Procedure
		/// <summary>
		/// Any focus move also updates the up and down button states.
		/// </summary>
		private void aMainGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			this.FocusedFieldChanged(this, new EventArgs());
			this.RefreshGridIndicator();
		}
		#endregion


		#region Move Function.
		/// <summary>
		/// These four only move focus; row order is unchanged. Compare MoveUp and MoveDown, which
		/// reorder.
		/// </summary>
		public void MovePrev()
		{
			this.aMainGridView.MovePrev();
		}

		public void MoveNext()
		{
			this.aMainGridView.MoveNext();
		}

		public void MoveFirst()
		{
			this.aMainGridView.MoveFirst();
		}

		public void MoveLast()
		{
			this.aMainGridView.MoveLast();
		}

		/// <summary>
		/// Example: focus on handle 2 with order values 7 above and 8 focused; the rows at handles
		/// 1 and 2 swap to 8 and 7, so the focused field sorts one place higher. On the top row
		/// handle -1 yields no data row and nothing moves.
		/// </summary>
		public void MoveUp()
		{
			// 1. Focused Grid Row.
			int _RowA = this.aMainGridView.FocusedRowHandle - 1;
			int _RowB = this.aMainGridView.FocusedRowHandle;

			this.SwtichOrder(_RowA, _RowB);
		}

		/// <summary>
		/// Mirror of MoveUp: the row below trades order values with the focused row; on the last
		/// row the handle past the end gives no data row.
		/// </summary>
		public void MoveDown()
		{
			// 1. Focused Grid Row.
			int _RowA = this.aMainGridView.FocusedRowHandle + 1;
			int _RowB = this.aMainGridView.FocusedRowHandle;

			this.SwtichOrder(_RowA, _RowB);
		}

		/// <summary>
		/// The focused handle is compared with the first row and the total row count of the table,
		/// not of the filtered view.
		/// </summary>
		public bool IsTop()
		{
			// An empty list counts as both top and bottom.
			if (this._DataTable.Rows.Count == 0)
				return true;
			else
				return this.aMainGridView.FocusedRowHandle == 0;
		}

		public bool IsBottom()
		{
			if (this._DataTable.Rows.Count == 0)
				return true;
			else
				return this.aMainGridView.FocusedRowHandle == this._DataTable.Rows.Count - 1;
		}
		#endregion


		/// <summary>
		/// Walks the view, so the result follows display order and leaves out rows hidden by
		/// HideFieldTypeFilter. Reading the list therefore also changes Action on every field
		/// flagged new.
		/// </summary>
		public List<FieldObject> GetOrderedFieldObjectList()
		{
			var _FieldCollection = new List<FieldObject>();

			foreach (DataRowView _DataRow in this._DataView)
			{
				var _FieldObject = _DataRow["instance"] as FieldObject;

				if (_FieldObject != null)
				{
					// Rows flagged new mark their field for adding. Other fields keep their
					// current Action.
					if ((bool)_DataRow["isnew"])
						_FieldObject.Action = RequireAction.Insert;

					_FieldCollection.Add(_FieldObject);
				}
			}

			return _FieldCollection;
		}

		/// <summary>
		/// Same walk as GetOrderedFieldObjectList, limited to ticked rows, and with the same Insert
		/// side effect.
		/// </summary>
		public List<FieldObject> GetCheckedOrderedFieldObjectList()
		{
			var _FieldCollection = new List<FieldObject>();

			foreach (DataRowView _DataRow in this._DataView)
			{
				if ((bool)_DataRow["checked"])
				{
					var _FieldObject = _DataRow["instance"] as FieldObject;

					if ((bool)_DataRow["isnew"])
						_FieldObject.Action = RequireAction.Insert;

					_FieldCollection.Add(_FieldObject);
				}
			}

			return _FieldCollection;
		}

		/// <summary>
		/// Ticks or clears every visible row; rows hidden by the view's filter keep their state.
		/// </summary>
		public void SetChecked(bool pChecked)
		{
			foreach (DataRowView _DataRow in this._DataView)
			{
				var _FieldObject = _DataRow["instance"] as FieldObject;

				if (_FieldObject != null)
				{
					_DataRow["checked"] = pChecked;
				}
			}
		}

		public void SetChecked(string pFieldName, bool pChecked)
		{
			foreach (DataRowView _DataRow in this._DataView)
			{
				var _FieldObject = _DataRow["instance"] as FieldObject;

				if (_FieldObject != null)
				{
					// Names match ignoring case, and only the first match changes.
					if (string.Compare(_FieldObject.Name, pFieldName, true) == 0)
					{
						_DataRow["checked"] = pChecked;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Matches the field name ignoring case among visible rows and writes only the first match.
		/// </summary>
		public void SetCustomValue(string pFieldName, string pColumnName, object pValue)
		{
			// An unknown column name changes nothing.
			if (this._DataTable.Columns.Contains(pColumnName))
			{
				foreach (DataRowView _DataRow in this._DataView)
				{
					var _FieldObject = _DataRow["instance"] as FieldObject;

					if (_FieldObject != null)
					{
						if (string.Compare(_FieldObject.Name, pFieldName, true) == 0)
						{
							_DataRow[pColumnName] = pValue;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Searches grid columns by data field name, so it works for built-in and custom columns
		/// alike, and returns null when none matches.
		/// </summary>
		public RepositoryItem GetColumnEditItem(string pColumnName)
		{
			var _Column = this.aMainGridView.Columns.ColumnByFieldName(pColumnName);

			if (_Column != null)
				return _Column.ColumnEdit;

			return null;
		}

		/// <summary>
		/// Returns null when the column or field name is not found, and DBNull for cells never set,
		/// such as rows that existed before AddCustomColumn.
		/// </summary>
		public object GetCustomValue(string pFieldName, string pColumnName)
		{
			object _ResultValue = null;

			// Commits an edit in progress so the value read includes it.
			this.aMainGridView.UpdateCurrentRow();

			if (this._DataTable.Columns.Contains(pColumnName))
			{
				foreach (DataRowView _DataRow in this._DataView)
				{
					var _FieldObject = _DataRow["instance"] as FieldObject;

					if (_FieldObject != null)
					{
						if (string.Compare(_FieldObject.Name, pFieldName, true) == 0)
						{
							_ResultValue = _DataRow[pColumnName];
							break;
						}
					}
				}
			}

			return _ResultValue;
		}

		public DataTable GetDataTable()
		{
			// Posts the open editor's value before the table is handed out.
			this.aMainGridView.CloseEditor();

			return this._DataTable;
		}

		/// <summary>
		/// This is the grid row handle in sorted display order, not an index into _DataTable.Rows.
		/// </summary>
		public int GetCurrentRowIndex()
		{
			return this.aMainGridView.FocusedRowHandle;
		}

		public bool GetCurrentRowChecked()
		{
			var _DataRowView = this.aMainGridView.GetRow(this.GetCurrentRowIndex()) as DataRowView;

			if (_DataRowView != null)
			{
				return (bool)_DataRowView["checked"];
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Every lookup of the focused row goes through here or repeats this pattern, so no focused
		/// data row means a null field.
		/// </summary>
		public FieldObject GetCurrentFieldObject()
		{
			var _DataRowView = this.aMainGridView.GetRow(this.GetCurrentRowIndex()) as DataRowView;

			if (_DataRowView != null)
			{
				return _DataRowView["instance"] as FieldObject;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Copies the FieldObject's current properties back into its row, so edits made to the
		/// object elsewhere show in the grid.
		/// </summary>
		public void RefreshCurrentRow()
		{
			var _DataRowView = this.aMainGridView.GetRow(this.GetCurrentRowIndex()) as DataRowView;

			if (_DataRowView != null)
			{
				var _Field = _DataRowView["instance"] as FieldObject;

				if (_Field != null)
				{
					_DataRowView["name"] = _Field.Name;
					_DataRowView["caption"] = _Field.Caption;
					_DataRowView["group"] = _Field.Group;
					_DataRowView["type"] = _Field.BaseType.ToString();
					// The column converts this text back to decimal.
					_DataRowView["size"] = _Field.Size.ToString();
					_DataRowView["description"] = _Field.Description;

					// Posts the row so the grid redraws the new values.
					this.aMainGridView.UpdateCurrentRow();
				}
			}
		}

		private void aMainGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Tick changes are reported as CheckedFieldChanged from CellValueChanging, not as
			// custom value changes.
			if (e.Column != this.aChecked)
			{
				this.CustomFieldValueChanged(this, e);
			}
		}

		/// <summary>
		/// Tick boxes and combo boxes write their value into the row while still editing, so
		/// listeners raised here already read the new value.
		/// </summary>
		private void aMainGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// The editor is closed first and the tick then written from e.Value, so
			// CheckedFieldChanged listeners read the new state from the row.
			if (e.Column == this.aChecked)
			{
				this.aMainGridView.CloseEditor();

				var _DataRowView = this.aMainGridView.GetRow(e.RowHandle) as DataRowView;

				if (_DataRowView != null)
					_DataRowView["checked"] = e.Value;

				this.aMainGridView.UpdateCurrentRow();

				this.CheckedFieldChanged(this, new EventArgs());
			}
			else if (e.Column.RealColumnEdit is RepositoryItemComboBox)
			{
				// Same pattern for combo box cells, reported through CustomFieldValueChanged.
				// CellValueChanged may report the same cell again once it is posted.
				this.aMainGridView.CloseEditor();

				var _DataRowView = this.aMainGridView.GetRow(e.RowHandle) as DataRowView;

				if (_DataRowView != null)
					_DataRowView[e.Column.FieldName] = e.Value;

				this.aMainGridView.UpdateCurrentRow();

				this.CustomFieldValueChanged(this, e);
			}
		}

		/// <summary>
		/// Example with 3 rows: focus on 0 disables up and enables down (0 &lt; 2); focus on 2
		/// enables up and disables down.
		/// </summary>
		private void RefreshGridIndicator()
		{
			// Index 0 is the up button and index 1 the down button, in the order they are added in
			// InitializeComponent.
			this.aMainGrid.EmbeddedNavigator.Buttons.CustomButtons[0].Enabled = this.aMainGridView.FocusedRowHandle > 0;
			this.aMainGrid.EmbeddedNavigator.Buttons.CustomButtons[1].Enabled = this.aMainGridView.FocusedRowHandle < this._DataTable.Rows.Count - 1;
		}

		/// <summary>
		/// Works on row handles, so the two rows are the ones adjacent on screen, whatever their
		/// raw order values.
		/// </summary>
		private void SwtichOrder(int pRowA, int pRowB)
		{
			var _DataRowA = this.aMainGridView.GetDataRow(pRowA);
			var _DataRowB = this.aMainGridView.GetDataRow(pRowB);

			// Both rows must be data rows, or no swap takes place.
			if (_DataRowA != null && _DataRowB != null)
			{
				var _OrderA = (int)_DataRowA["order"];
				var _OrderB = (int)_DataRowB["order"];

				// Swapping the two order values moves the rows, because the view is sorted on
				// "order".
				_DataRowA["order"] = _OrderB;
				_DataRowB["order"] = _OrderA;
			}
		}

		/// <summary>
		/// Other navigator buttons have no string tag and keep their built-in behaviour.
		/// </summary>
		private void aMainGrid_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			if (e.Button.Tag is string)
			{
				// Tags are set on the custom buttons in InitializeComponent and compared ignoring
				// case.
				if (string.Compare("up", (string)e.Button.Tag, true) == 0)
				{
					this.MoveUp();
				}
				else if (string.Compare("down", (string)e.Button.Tag, true) == 0)
				{
					this.MoveDown();
				}
			}
		}

		/// <summary>
		/// Example: (Number, DateTime) builds the filter "[type] not in ('Number','DateTime')". The
		/// next load makes a new view without it.
		/// </summary>
		public void HideFieldTypeFilter(params FieldBaseType[] pType)
		{
			// Matches the BaseType text stored in "type". It replaces any earlier filter, and an
			// empty list leaves the current filter as it is.
			var _Types = pType.Select(_Type => string.Format("'{0}'", _Type));

			if (_Types.Count() > 0)
				this._DataView.RowFilter = string.Format("[type] not in ({0})", string.Join(",", _Types));
		}

		/// <summary>
		/// Only the six built-in columns change; tick and custom columns keep their own focus
		/// setting.
		/// </summary>
		public void SetFieldColumnAllowFocus(bool pAllowFocus)
		{
			this.aFieldNameColumn.OptionsColumn.AllowFocus = pAllowFocus;
			this.aFieldCaptionColumn.OptionsColumn.AllowFocus = pAllowFocus;
			this.aFieldDescriptionColumn.OptionsColumn.AllowFocus = pAllowFocus;
			this.aFieldSizeColumn.OptionsColumn.AllowFocus = pAllowFocus;
			this.aFieldTypeColumn.OptionsColumn.AllowFocus = pAllowFocus;
			this.aFieldGroupColumn.OptionsColumn.AllowFocus = pAllowFocus;

			// Focused-cell highlighting is on exactly when the built-in columns cannot take focus.
			this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = !pAllowFocus;
		}

		/// <summary>
		/// pColumnName must be new to _DataTable. The column joins the current table only, so it
		/// needs adding again after a load that builds tables from another schema.
		/// </summary>
		public void AddCustomColumn(string pColumnName, string pCaption, Type pColumnType, object pDefaultValue, bool pAllowEdit, RepositoryItem pEditItem)
		{
			// Throws if the name already exists. Existing rows hold DBNull, because the default
			// value is set after the column is added; only rows added later get it.
			this._DataTable.Columns.Add(pColumnName, pColumnType);

			if (pDefaultValue != null)
				this._DataTable.Columns[pColumnName].DefaultValue = pDefaultValue;

			var _GridColumn = new GridColumn();
			_GridColumn.FieldName = pColumnName;
			_GridColumn.Caption = pCaption; ;
			_GridColumn.OptionsColumn.AllowEdit = pAllowEdit;

			// A supplied editor is used as given, shared rather than cloned.
			if (pEditItem != null)
				_GridColumn.ColumnEdit = pEditItem;
			else
			{
				if (pColumnType == typeof(string))
				{
					// Templates are cloned so that settings on one column's editor do not change
					// the shared template. Types not listed get the grid's default editor.
					_GridColumn.ColumnEdit = this.aStringEditor.Clone() as RepositoryItem;
				}
				else if (pColumnType == typeof(decimal))
				{
					_GridColumn.ColumnEdit = this.aNumberEditor.Clone() as RepositoryItem;
				}
				else if (pColumnType == typeof(int))
				{
					// int columns reuse the number template but accept whole numbers only.
					_GridColumn.ColumnEdit = this.aNumberEditor.Clone() as RepositoryItem;
					((RepositoryItemSpinEdit)_GridColumn.ColumnEdit).IsFloatValue = false;
				}
				else if (pColumnType == typeof(DateTime))
				{
					_GridColumn.ColumnEdit = this.aDateEditor.Clone() as RepositoryItem;
				}
				else if (pColumnType == typeof(bool))
				{
					_GridColumn.ColumnEdit = this.aBooleanEditor.Clone() as RepositoryItem;
				}
			}

			// The grid column binds by FieldName to the data column added above, through the
			// current view.
			this.aMainGridView.Columns.Add(_GridColumn);
			_GridColumn.Visible = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds the grid with adding, deleting, sorting, filtering and column moving switched
		/// off, so row order comes only from the "order" sort. The up and down navigator buttons
		/// get the "up" and "down" tags that the ButtonClick handler compares.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldList));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.aMainGrid = new DevExpress.XtraGrid.GridControl();
			this.aSmallImages = new DevExpress.Utils.ImageCollection(this.components);
			this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.aChecked = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aFieldNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aFieldCaptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aFieldTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aFieldSizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aFieldDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aIsNew = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aStringEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.aNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.aDateEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.aBooleanEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.aFieldGroupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainGrid
			// 
			this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.First.Hint = "Goto the first field";
			this.aMainGrid.EmbeddedNavigator.Buttons.First.ImageIndex = 2;
			this.aMainGrid.EmbeddedNavigator.Buttons.ImageList = this.aSmallImages;
			this.aMainGrid.EmbeddedNavigator.Buttons.Last.Hint = "Goto the last field";
			this.aMainGrid.EmbeddedNavigator.Buttons.Last.ImageIndex = 3;
			this.aMainGrid.EmbeddedNavigator.Buttons.Next.Hint = "Goto the next field";
			this.aMainGrid.EmbeddedNavigator.Buttons.Next.ImageIndex = 1;
			this.aMainGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.Prev.Hint = "Goto the previous field";
			this.aMainGrid.EmbeddedNavigator.Buttons.Prev.ImageIndex = 0;
			this.aMainGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.aMainGrid.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
				new DevExpress.XtraEditors.NavigatorCustomButton(0, 5, false, true, "Move up the field", "up"),
				new DevExpress.XtraEditors.NavigatorCustomButton(1, 4, false, true, "Move down the field", "down")});
			this.aMainGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
			this.aMainGrid.EmbeddedNavigator.TextStringFormat = "Field {0} of {1}";
			this.aMainGrid.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.aMainGrid_EmbeddedNavigator_ButtonClick);
			this.aMainGrid.Location = new System.Drawing.Point(0, 0);
			this.aMainGrid.MainView = this.aMainGridView;
			this.aMainGrid.Name = "aMainGrid";
			this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.aStringEditor,
				this.aNumberEditor,
				this.aDateEditor,
				this.aBooleanEditor});
			this.aMainGrid.Size = new System.Drawing.Size(695, 340);
			this.aMainGrid.TabIndex = 0;
			this.aMainGrid.UseEmbeddedNavigator = true;
			this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.aMainGridView});
			// 
			// aSmallImages
			// 
			this.aSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImages.ImageStream")));
			this.aSmallImages.Images.SetKeyName(0, "previous");
			this.aSmallImages.Images.SetKeyName(1, "next");
			this.aSmallImages.Images.SetKeyName(2, "first");
			this.aSmallImages.Images.SetKeyName(3, "last");
			this.aSmallImages.Images.SetKeyName(4, "move_down");
			this.aSmallImages.Images.SetKeyName(5, "move_up");
			// 
			// aMainGridView
			// 
			this.aMainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.aChecked,
				this.aFieldNameColumn,
				this.aFieldCaptionColumn,
				this.aFieldGroupColumn,
				this.aFieldTypeColumn,
				this.aFieldSizeColumn,
				this.aFieldDescriptionColumn,
				this.aIsNew});
			this.aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.aMainGridView.GridControl = this.aMainGrid;
			this.aMainGridView.Name = "aMainGridView";
			this.aMainGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.aMainGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
			this.aMainGridView.OptionsCustomization.AllowFilter = false;
			this.aMainGridView.OptionsCustomization.AllowGroup = false;
			this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.aMainGridView.OptionsCustomization.AllowSort = false;
			this.aMainGridView.OptionsFind.AllowFindPanel = false;
			this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
			this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
			this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.aMainGridView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.aMainGridView.OptionsNavigation.UseTabKey = false;
			this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.aMainGridView.OptionsView.ShowGroupPanel = false;
			this.aMainGridView.OptionsView.ShowIndicator = false;
			this.aMainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.aMainGridView_FocusedRowChanged);
			this.aMainGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.aMainGridView_CellValueChanged);
			this.aMainGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.aMainGridView_CellValueChanging);
			// 
			// aChecked
			// 
			this.aChecked.AppearanceCell.Options.UseTextOptions = true;
			this.aChecked.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aChecked.AppearanceHeader.Options.UseTextOptions = true;
			this.aChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aChecked.Caption = " ";
			this.aChecked.FieldName = "checked";
			this.aChecked.Name = "aChecked";
			this.aChecked.OptionsColumn.AllowSize = false;
			this.aChecked.OptionsColumn.FixedWidth = true;
			this.aChecked.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.aChecked.Visible = true;
			this.aChecked.VisibleIndex = 0;
			this.aChecked.Width = 21;
			// 
			// aFieldNameColumn
			// 
			this.aFieldNameColumn.Caption = "Name";
			this.aFieldNameColumn.FieldName = "name";
			this.aFieldNameColumn.Name = "aFieldNameColumn";
			this.aFieldNameColumn.OptionsColumn.AllowEdit = false;
			this.aFieldNameColumn.Visible = true;
			this.aFieldNameColumn.VisibleIndex = 1;
			this.aFieldNameColumn.Width = 118;
			// 
			// aFieldCaptionColumn
			// 
			this.aFieldCaptionColumn.Caption = "Caption";
			this.aFieldCaptionColumn.FieldName = "caption";
			this.aFieldCaptionColumn.Name = "aFieldCaptionColumn";
			this.aFieldCaptionColumn.OptionsColumn.AllowEdit = false;
			this.aFieldCaptionColumn.Visible = true;
			this.aFieldCaptionColumn.VisibleIndex = 2;
			this.aFieldCaptionColumn.Width = 118;
			// 
			// aFieldTypeColumn
			// 
			this.aFieldTypeColumn.Caption = "Type";
			this.aFieldTypeColumn.FieldName = "type";
			this.aFieldTypeColumn.Name = "aFieldTypeColumn";
			this.aFieldTypeColumn.OptionsColumn.AllowEdit = false;
			this.aFieldTypeColumn.OptionsColumn.FixedWidth = true;
			this.aFieldTypeColumn.Visible = true;
			this.aFieldTypeColumn.VisibleIndex = 4;
			this.aFieldTypeColumn.Width = 80;
			// 
			// aFieldSizeColumn
			// 
			this.aFieldSizeColumn.Caption = "Size";
			this.aFieldSizeColumn.FieldName = "size";
			this.aFieldSizeColumn.Name = "aFieldSizeColumn";
			this.aFieldSizeColumn.OptionsColumn.AllowEdit = false;
			this.aFieldSizeColumn.OptionsColumn.FixedWidth = true;
			this.aFieldSizeColumn.Visible = true;
			this.aFieldSizeColumn.VisibleIndex = 5;
			// 
			// aFieldDescriptionColumn
			// 
			this.aFieldDescriptionColumn.Caption = "Description";
			this.aFieldDescriptionColumn.FieldName = "description";
			this.aFieldDescriptionColumn.Name = "aFieldDescriptionColumn";
			this.aFieldDescriptionColumn.OptionsColumn.AllowEdit = false;
			this.aFieldDescriptionColumn.Visible = true;
			this.aFieldDescriptionColumn.VisibleIndex = 6;
			this.aFieldDescriptionColumn.Width = 151;
			// 
			// aIsNew
			// 
			this.aIsNew.AppearanceCell.Options.UseTextOptions = true;
			this.aIsNew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aIsNew.AppearanceHeader.Options.UseTextOptions = true;
			this.aIsNew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aIsNew.Caption = "New?";
			this.aIsNew.FieldName = "isnew";
			this.aIsNew.Name = "aIsNew";
			this.aIsNew.OptionsColumn.AllowEdit = false;
			this.aIsNew.OptionsColumn.AllowSize = false;
			this.aIsNew.OptionsColumn.FixedWidth = true;
			this.aIsNew.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.aIsNew.Visible = true;
			this.aIsNew.VisibleIndex = 7;
			this.aIsNew.Width = 50;
			// 
			// aStringEditor
			// 
			this.aStringEditor.AutoHeight = false;
			this.aStringEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.aStringEditor.Name = "aStringEditor";
			// 
			// aNumberEditor
			// 
			this.aNumberEditor.AutoHeight = false;
			this.aNumberEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.aNumberEditor.Name = "aNumberEditor";
			// 
			// aDateEditor
			// 
			this.aDateEditor.AutoHeight = false;
			this.aDateEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aDateEditor.Name = "aDateEditor";
			this.aDateEditor.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// aBooleanEditor
			// 
			this.aBooleanEditor.AutoHeight = false;
			this.aBooleanEditor.Name = "aBooleanEditor";
			// 
			// aFieldGroupColumn
			// 
			this.aFieldGroupColumn.Caption = "Group";
			this.aFieldGroupColumn.FieldName = "group";
			this.aFieldGroupColumn.Name = "aFieldGroupColumn";
			this.aFieldGroupColumn.OptionsColumn.AllowEdit = false;
			this.aFieldGroupColumn.Visible = true;
			this.aFieldGroupColumn.VisibleIndex = 3;
			this.aFieldGroupColumn.Width = 80;
			// 
			// FieldList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.aMainGrid);
			this.Name = "FieldList";
			this.Size = new System.Drawing.Size(695, 340);
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
