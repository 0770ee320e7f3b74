/*
 * Lists every auto-increment pattern row of a book in one grid and writes back the next values the
 * user edits. Open stores the connection and Init stores the book and loads the grid, so Open must
 * come first. For each table, loading runs that table's pattern query, tags each row with the
 * table caption and merges it into one shared DataTable. The rows are then marked unchanged, so
 * only the user's edits count as modified. When the hosting form closes with IsSave set, Closing
 * calls SaveSetting, which sends one reset command per modified row over a single open connection.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.General.BookOptions
{
	public class AutoIncrementOptions : BaseThreadUserControl
	{
		private DevExpress.XtraGrid.GridControl aMainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aNextValueEditor;
		/// <summary>
		/// Set by Open; LoadSetting and SaveSetting both depend on it being non-null.
		/// </summary>
		private BaseBookDBConnection _Connection = null;
		private BookObject _BookObject = null;
		/// <summary>
		/// Shared by LoadSetting and SaveSetting; its row states tell SaveSetting which rows to
		/// write.
		/// </summary>
		private DataTable		 _MainDataTable = new DataTable();
		private bool			 _Loading = false;
		private List<DataRow>	 _DirtyRowList = new List<DataRow>();
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AutoIncrementOptions()
		{
			InitializeComponent();
			_MainDataTable.RowChanged += new DataRowChangeEventHandler(OnMainDataTableRowChanged);
		}

		private void OnMainDataTableRowChanged(object sender, DataRowChangeEventArgs e)
		{
		}

		private void LoadSetting()
		{
			_Loading = true;
			// ---
			aMainGrid.DataSource = null;
			// Columns are cleared as well as rows, so each reload takes its schema from the merged
			// query results.
			_MainDataTable.Columns.Clear();
			_MainDataTable.Rows.Clear();
			// ---
			_BookObject.TableCollection.ForEach(delegate(TableObject _Table) 
			{
				// Tables whose query returns null add no rows and are silently left out.
				string		_SelectString = _Connection.GetHelper().GetPatternSelect (_Table.ID);
				DataTable	_TempTable = _Connection.GetCommand(_SelectString).ExecuteDataTable(_Connection);
                if (_TempTable != null)
                {
                    _TempTable.Columns.Add("TableName", typeof(string));
                    foreach (DataRow _Row in _TempTable.Rows)
                    {
                        _Row["TableName"] = _Table.Caption;
                        // Accepting each row leaves it Unchanged, so setting TableName alone never
                        // makes a row look edited to SaveSetting.
                        _Row.AcceptChanges();
                    }
                    // With preserveChanges true and MissingSchemaAction.Add, the first merged
                    // table supplies the columns, and later tables add any columns that are not
                    // there yet.
                    _MainDataTable.Merge(_TempTable, true, MissingSchemaAction.Add);
                }
			});
			aMainGrid.BeginUpdate();
			aMainGrid.DataSource = _MainDataTable;
			aMainGridView.Columns.Clear();
			int _Index = 0;
			DevExpress.XtraGrid.Columns.GridColumn _Col = null;
			// ---
			_Col = NewGridColumn("TableName", "Table");
			_Col.VisibleIndex = _Index++;
			_Col.OptionsFilter.AllowFilter = true;
			// Grouping by TableName puts each table's fields under their own expandable group;
			// ExpandAllGroups below opens them all.
			_Col.Group();
			// ---
			_Col = NewGridColumn("PAT_FieldName", "Field");
			_Col.VisibleIndex = _Index++;
			_Col.OptionsFilter.AllowFilter = true;
			// ---
			_Col = NewGridColumn("PAT_ResetPattern", "Pattern");
			_Col.VisibleIndex = _Index++;
			_Col.OptionsFilter.AllowFilter = true;
			// ---
			_Col = NewGridColumn("PAT_NextValue", "Next Value");
			_Col.VisibleIndex = _Index++;
			// Next Value is the only column made editable, and it uses the spin editor, so edits
			// reach only PAT_NextValue.
			_Col.ColumnEdit = aNextValueEditor;
			_Col.OptionsColumn.AllowFocus = true;
			_Col.OptionsColumn.AllowEdit = true;
			// ---
			aMainGridView.ExpandAllGroups();
			aMainGrid.EndUpdate();
			_Loading = false;
		}

		private void SaveSetting()
		{
			// This commits an edit still open in the focused row; otherwise that row would not yet
			// be ModifiedCurrent and would not be saved.
			aMainGridView.UpdateCurrentRow();
			// ---
			DataView	_DataView = new DataView(_MainDataTable);
			// Only rows changed since LoadSetting called AcceptChanges pass this filter, so an
			// untouched grid sends no commands.
			_DataView.RowStateFilter = DataViewRowState.ModifiedCurrent;
			// ---
			if (_DataView.Count > 0)
			{
				int		_PAT_Table_Index;
				string	_PAT_FieldName;
				string  _PAT_ResetPattern;
				long	_PAT_NextValue;
				string  _SecretSQL;

				// One connection stays open for every reset command and is released when the using
				// block ends.
				using (	BaseBookDBConnection.OpenDBConnection	_Open = _Connection.OpenConnection())
				{
					foreach (DataRowView _RowView in _DataView)
					{
						_PAT_Table_Index = Convert.ToInt32(_RowView["PAT_Table_Index"]);
						_PAT_FieldName = (string)_RowView["PAT_FieldName"];
						_PAT_ResetPattern = (string)_RowView["PAT_ResetPattern"];
						_PAT_NextValue = Convert.ToInt64(_RowView["PAT_NextValue"]);
						// ---
						_SecretSQL = _Connection.GetHelper().GetPatternReset(_PAT_Table_Index, _PAT_FieldName, _PAT_ResetPattern, _PAT_NextValue);
						_Connection.GetCommand(_SecretSQL).ExecuteNonQuery(_Connection);
					}
				}
			}
		}

		/// <summary>
		/// Every column starts narrow, unfocusable, unfiltered, unsortable and read-only; callers
		/// relax only the options they need.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn NewGridColumn(string pFieldName, string pCaption)
		{
			DevExpress.XtraGrid.Columns.GridColumn	_Col = new DevExpress.XtraGrid.Columns.GridColumn();
			_Col.FieldName = pFieldName;
			_Col.Caption = pCaption;
			_Col.Width = 100;
			_Col.Visible = true;
			_Col.OptionsColumn.AllowFocus = false;
			_Col.OptionsFilter.AllowFilter = false;
			_Col.OptionsColumn.AllowMove = false;
			_Col.OptionsColumn.AllowShowHide = false;
			_Col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			_Col.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False; 
			_Col.OptionsColumn.AllowEdit = false;
			// ---
			aMainGridView.Columns.Add(_Col);
			return _Col;
		}

		public override void Open(BaseBookDBConnection pConnection)
		{
			_Connection = pConnection;
		}

		/// <summary>
		/// pTable is ignored; the whole book is loaded at once.
		/// </summary>
		public override void Init(BookObject pBook, TableObject pTable)
		{
			_BookObject = pBook;
			LoadSetting();
		}

		public override void Close()
		{
			base.Close ();
		}

		/// <summary>
		/// Saving happens only when the hosting form reports IsSave, so closing any other way
		/// discards the edits.
		/// </summary>
		public override bool Closing()
		{
			BaseNormalForm	_NormalForm;

			_NormalForm = FindForm() as BaseNormalForm;
			if (_NormalForm != null && _NormalForm.IsSave)
			{
				SaveSetting();
			}
			return base.Closing ();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.aMainGrid = new DevExpress.XtraGrid.GridControl();
			this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.aNextValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aNextValueEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainGrid
			// 
			this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainGrid.Location = new System.Drawing.Point(0, 0);
			this.aMainGrid.MainView = this.aMainGridView;
			this.aMainGrid.Name = "aMainGrid";
			this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.aNextValueEditor});
			this.aMainGrid.Size = new System.Drawing.Size(558, 408);
			this.aMainGrid.TabIndex = 4;
			this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.aMainGridView});
			// 
			// aMainGridView
			// 
			this.aMainGridView.GridControl = this.aMainGrid;
			this.aMainGridView.Name = "aMainGridView";
			this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
			this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
			this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.aMainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
			// 
			// aNextValueEditor
			// 
			this.aNextValueEditor.AutoHeight = false;
			this.aNextValueEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.aNextValueEditor.IsFloatValue = false;
			this.aNextValueEditor.Mask.EditMask = "N00";
			this.aNextValueEditor.MaxValue = new System.Decimal(new int[] {
																			  1410065407,
																			  2,
																			  0,
																			  0});
			this.aNextValueEditor.MinValue = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  0});
			this.aNextValueEditor.Name = "aNextValueEditor";
			// 
			// AutoIncrementOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.aMainGrid);
			this.Name = "AutoIncrementOptions";
			this.Size = new System.Drawing.Size(558, 408);
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aNextValueEditor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
