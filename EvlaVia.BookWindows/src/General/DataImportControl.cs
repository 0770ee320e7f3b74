/*
 * Gathers rows in an editable grid from one of several sources (a CSV file, the system clipboard,
 * the internal data clipboard, an OLE DB file, a SQL Server table, an XML package or another
 * book), lets the user map grid columns to the target table's fields, then inserts the rows into
 * that table. Open stores the target connection and Init stores the book and table, then builds
 * the mapping rows and a blank sheet. Every loader either refills or replaces _MainDataTable and
 * then calls ReloadMainGrid, which rebinds the grid, rebuilds the mapping choices and editors, and
 * re-runs name matching. The Import button reads the mapping into a dictionary and inserts each
 * row that is not still all defaults through the connection's helper, so Open and Init must both
 * have run before an import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.General.ImportOptions;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book.BookDB;
using System.Data.OleDb;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using System.Text;
using EvlaVia.BookWindows.General.Database.Access;
using DevExpress.Utils;
using Regex = System.Text.RegularExpressions.Regex;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using EvlaVia.BookWindows.General.Database.MSSql;
using System.Data.SqlClient;
using EvlaVia.BookCore;
using DevExpress.XtraCharts;

namespace EvlaVia.BookWindows.General
{
	public partial class DataImportControl : BaseThreadUserControl
	{
		/// <summary>
		/// Target connection, set only by Open. StartImport opens it and builds its insert commands
		/// from it.
		/// </summary>
		private BaseBookDBConnection	_Connection = null;
		private BookObject 				_BookObject = null;
		/// <summary>
		/// Target table. It supplies the blank sheet's columns, the mapping rows and the field list
		/// and real table name used for inserts.
		/// </summary>
		private TableObject     		_TableObject = null;
		
		/// <summary>
		/// Grid data source. Some loaders replace this instance and others clear and refill it, so
		/// the grid must always be rebound through ReloadMainGrid after a load.
		/// </summary>
		private DataTable _MainDataTable = new DataTable();
		
		/// <summary>
		/// Number of empty rows ShowBlankSheet adds.
		/// </summary>
		private int _DefaultRows = 5;
		/// <summary>
		/// Mapping value meaning "leave this field out". It is always the first combo item, and
		/// GetImportFieldMapping compares against it ignoring case.
		/// </summary>
		private string _NotImportString = "[Not Import]";
		
		/// <summary>
		/// CSV dialog settings remembered for this control's lifetime. They are written back only
		/// when the options dialog is confirmed.
		/// </summary>
		private string 	_LastFile = "";
		private string 	_LastQuote = "'";
		private int 	_LastMethod = 0;
		private string 	_LastDelimiter = ",";
		private bool	_LastIncludeHeader = true;
		
		//=====
		
		private long _ParentDataAutoID;
		
		//=====
		
		public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };
		
		//=====
		
		public DataImportControl()
		{
			// Must run first so the designer fields exist before anything below touches them.
			InitializeComponent();
			
			//=====
			
			_MainDataTable.TableName = "Main Table";
			
			// Default parent id given to every insert when the caller sets none.
			ParentDataAutoID = -1;
			TitleText = "Data Import";
		}
		
		#region Base Control
		
		/// <summary>
		/// Only stores the connection; nothing is opened until StartImport.
		/// </summary>
		public override void Open(BaseBookDBConnection pConnection)
		{
			_Connection = pConnection;
		}
		
		/// <summary>
		/// The title line dereferences pTable, so it must not be null here. RefreshMapping has to
		/// run before ShowBlankSheet, because the blank sheet ends in AutoMatching, which walks the
		/// mapping rows; in the other order it would find no rows, and RefreshMapping would then
		/// reset every field to the not-import value.
		/// </summary>
		public override void Init(BookObject pBook, TableObject pTable)
		{
			_BookObject = pBook;
			_TableObject = pTable;
			
			{
				this.TitleText = string.Format("Data Import - {0}", _TableObject.Caption);
			}
			
			{
				RefreshMapping();
				ShowBlankSheet();
			}
		}
		
		/// <summary>
		/// Hands the designer ribbon to the host so it can show this control's commands.
		/// </summary>
		public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
		{
			return aRibbon;
		}
		
		public override void Close()
		{
			base.Close();
		}
		
		public override bool Closing()
		{
			return base.Closing();
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Parent id passed unchanged to the insert helper for every imported row.
		/// </summary>
		public Int64 ParentDataAutoID
		{
			get { return _ParentDataAutoID; }
			set { _ParentDataAutoID = value; }
		}

		#endregion
		
		#region Grid
		
		/// <summary>
		/// Rebuilds the sheet from the target table's fields. Each field becomes a column whose
		/// type comes from GetBaseType and whose default comes from GetDefaultValue, then
		/// _DefaultRows new rows are added, so every cell starts at its column default; StartImport
		/// relies on that to skip untouched rows. Example: fields Name (String) and Qty (Number)
		/// give a string column defaulting to "" and a Decimal column defaulting to 0, with 5 rows.
		/// </summary>
		private void ShowBlankSheet()
		{
			{
				// The grid is unbound first so it is not showing the table while its schema is
				// cleared.
				aMainGrid.DataSource = null;
				_MainDataTable.Columns.Clear();
				_MainDataTable.Rows.Clear();
			}
			
			// With no table the sheet has no columns but still gets the empty rows.
			if(_TableObject != null)
			{
				FieldObject[] aFields = _TableObject.FieldCollection.ToArray();
				Array.ForEach(aFields, delegate(FieldObject _FieldObject)
				              {
				              	#region Add Column
				              	
				              	DataColumn aNewColumn = _MainDataTable.Columns.Add(_FieldObject.Name, GetBaseType(_FieldObject.BaseType));
				              	aNewColumn.DefaultValue = GetDefaultValue(_FieldObject.BaseType);
								
				              	#endregion
				              });
			}
			
			{
				for(int i = 0; i < _DefaultRows; i++)
				{
					_MainDataTable.Rows.Add(_MainDataTable.NewRow());
				}
				
				ReloadMainGrid();
			}
		}
		
		/// <summary>
		/// Rebuilds the mapping combo as the not-import value followed by each grid column's field
		/// name, so a mapping can only name an existing column. Each column has filtering, moving,
		/// hiding and sorting turned off and gets its own clone of the editor for its type; a type
		/// matched by none of the branches keeps the grid's default editor.
		/// </summary>
		private void UpdateMainGridColumn()
		{
			aFieldMappingEditor.Items.Clear();
			aFieldMappingEditor.Items.Add(_NotImportString);
			
			foreach(DevExpress.XtraGrid.Columns.GridColumn c in aMainGridView.Columns)
			{
				aFieldMappingEditor.Items.Add(c.FieldName);
				
				{
					c.OptionsFilter.AllowFilter = false;
					
					c.OptionsColumn.AllowMove = false;
					c.OptionsColumn.AllowShowHide = false;
					c.OptionsColumn.AllowSort = DefaultBoolean.False;
					
					// String columns are 120 wide and the other typed columns are 100.
					if(c.ColumnType == typeof(string))
					{
						c.ColumnEdit = aStringEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItem;
						c.Width = 120;
					}
					else if(c.ColumnType == typeof(Decimal) || c.ColumnType == typeof(Int16) || c.ColumnType == typeof(Int32) || c.ColumnType == typeof(Int64) || c.ColumnType == typeof(Single))
					{
						c.ColumnEdit = aNumberEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItem;
						c.Width = 100;
					}
					else if(c.ColumnType == typeof(DateTime))
					{
						c.ColumnEdit = aDateTimeEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItem;
						c.Width = 100;
					}
					else if(c.ColumnType == typeof(Boolean))
					{
						c.ColumnEdit = aBooleanEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItem;
						c.Width = 100;
					}
					else if(c.ColumnType == typeof(Image) || c.ColumnType == typeof(byte[]))
					{
						c.ColumnEdit = aImageEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItem;
						c.Width = 100;
					}
				}
			}
		}
		
		/// <summary>
		/// Default cell value per field type: "" for String and Memo, 0 for Number, the current
		/// date for DateTime, false for Boolean, and null for Image or any other type.
		/// </summary>
		private object GetDefaultValue(FieldBaseType pBaseType)
		{
			switch(pBaseType)
			{
				case FieldBaseType.String:
					return "";
					
				case FieldBaseType.Number:
					return 0;
					
				case FieldBaseType.DateTime:
					return DateTime.Today;
					
				case FieldBaseType.Boolean:
					return false;
					
				case FieldBaseType.Image:
					return null;
					
				case FieldBaseType.Memo:
					return "";
			}
			
			return null;
		}
		
		/// <summary>
		/// Column type per field type. Number maps to Decimal, Memo shares string with String, and
		/// any other value falls back to string.
		/// </summary>
		private Type GetBaseType(FieldBaseType pBaseType)
		{
			switch(pBaseType)
			{
				case FieldBaseType.String:
					return typeof(string);
					
				case FieldBaseType.Number:
					return typeof(Decimal);
					
				case FieldBaseType.DateTime:
					return typeof(DateTime);
					
				case FieldBaseType.Boolean:
					return typeof(Boolean);
					
				case FieldBaseType.Image:
					return typeof(Image);
					
				case FieldBaseType.Memo:
					return typeof(string);
			}
			
			return typeof(string);
		}
		
		/// <summary>
		/// For each mapping row tagged with a field, picks the first combo item equal to the field
		/// name ignoring case, otherwise the not-import value. Example: field "Price" with a grid
		/// column "PRICE" gets "PRICE". This overwrites any choice the user made earlier, and the
		/// header icons are refreshed afterwards.
		/// </summary>
		private void AutoMatching()
		{
			{
				foreach(BaseRow aBaseRow in aFieldMapping.Rows)
				{
					// The category header row is not a PGridEditorRow, so the cast gives null and
					// that row is skipped.
					PGridEditorRow aEditorRow = aBaseRow as PGridEditorRow;
					
					if(aEditorRow != null)
					{
						FieldObject aField = aEditorRow.Tag as FieldObject;
						
						if(aField != null)
						{
							bool aFound = false;
							
							foreach(string s in aFieldMappingEditor.Items)
							{
								if(string.Compare(aField.Name, s, true) == 0)
								{
									aFound = true;
									aEditorRow.Properties.Value = s;
									break;
								}
							}
							
							if(!aFound)
							{
								aEditorRow.Properties.Value = _NotImportString;
							}
						}
					}
				}
			}
			
			{
				RefreshGridCaption();
			}
		}
		
		/// <summary>
		/// Gives each grid column the "ok" icon when at least one mapping row names it, ignoring
		/// case, and the "error" icon otherwise. A column picked by several fields still shows a
		/// single ok.
		/// </summary>
		private void RefreshGridCaption()
		{
			foreach(GridColumn c in aMainGridView.Columns)
			{
				bool aFound = false;
				
				foreach(BaseRow aBaseRow in aFieldMapping.Rows)
				{
					PGridEditorRow aEditorRow = aBaseRow as PGridEditorRow;
					
					if(aEditorRow != null)
					{
						string s = aEditorRow.Properties.Value as string;
						
						if(string.Compare(s, c.FieldName, true) == 0)
						{
							aFound = true;
							break;
						}
					}
				}
				
				// Near places the icon on the leading side of the header text.
				c.ImageAlignment = StringAlignment.Near;
				
				if(aFound)
					c.ImageIndex = SmallImageCollection.Images.IndexOf(SmallImageCollection.Images["ok"]);
				else
					c.ImageIndex = SmallImageCollection.Images.IndexOf(SmallImageCollection.Images["error"]);
			}
		}
		
		#endregion
		
		#region Field Mapping
		
		/// <summary>
		/// Rebuilds the mapping grid as one header row that cannot be sized or focused, followed by
		/// one editor row per field. Every row shares aFieldMappingEditor, starts at the not-import
		/// value and keeps its FieldObject in Tag, which is how AutoMatching and
		/// GetImportFieldMapping find the field again.
		/// </summary>
		private void RefreshMapping()
		{
			aFieldMapping.Rows.Clear();
			
			if(_TableObject != null)
			{
				CategoryRow aCategoryRow = new CategoryRow(string.Format("Fields of [{0}]", _TableObject.Caption));
				aCategoryRow.OptionsRow.AllowSize = false;
				aCategoryRow.OptionsRow.AllowFocus = false;
				aFieldMapping.Rows.Add(aCategoryRow);
				
				int aIndex = 0;
				
				foreach(FieldObject f in _TableObject.FieldCollection)
				{
					PGridEditorRow aPGridEditor = new PGridEditorRow(f.Name);
					
					aPGridEditor.Properties.Caption = f.ToString();
					aPGridEditor.Properties.RowEdit = aFieldMappingEditor;
					aPGridEditor.Tag = f;
					aPGridEditor.Properties.Value = _NotImportString;
					aPGridEditor.OptionsRow.AllowSize = false;
					
					aFieldMapping.Rows.Add(aPGridEditor);
				}
			}
		}
		
		#endregion

		#region Import to DataGrid
		
		/// <summary>
		/// Inserts the sheet's rows into the target table. The mapping is read once, the target
		/// connection stays open for the whole loop, and each row gets its own insert command built
		/// from the table's fields, real table name, parent id, the row and the mapping. Each row
		/// has its own try, so a failing row is counted and the loop moves on; only the last error
		/// message is kept for the report.
		/// </summary>
		private void StartImport()
		{
			this.Cursor = Cursors.WaitCursor;
			
			Dictionary<string, string> aFieldMapping = GetImportFieldMapping();
			
			int aSuccess = 0;
			int aFail = 0;
			string aLastError = "";
			
			using(BaseBookDBConnection.OpenDBConnection aOpenConnection = _Connection.OpenConnection())
			{
				// A row that still holds every column's default value, as the untouched rows of
				// ShowBlankSheet do, is skipped; every other row is sent.
				foreach(DataRow aRow in _MainDataTable.Rows)
				{
					try
					{
						// Skipped rows count as neither success nor failure. Example: on a fresh
						// 5-row sheet where the user edits 2 rows, 3 rows are skipped and 2
						// inserts are attempted.
						if(_MainDataTable.Columns.Cast<DataColumn>().All(aColumn => aRow[aColumn].Equals(aColumn.DefaultValue)))
							continue;
						
						BaseBookDBCommand aCommand = _Connection.GetHelper().GetInsertDefault(
							new List<FieldObject>(_TableObject.FieldCollection.ToArray()),
							_TableObject.GetRealTableName(),
							ParentDataAutoID, aRow, true, aFieldMapping);
						
						aCommand.ExecuteNonQuery(_Connection);
						
						aSuccess++;
					}
					catch(Exception ex)
					{
						aFail++;
						aLastError = ex.Message;
					}
				}
			}
			
			this.Cursor = Cursors.Default;
			
			// Any failure switches to the error dialog, which shows both counts and the last error
			// text.
			if(aFail > 0)
			{
				MessageDialog aReportError = MessageDialog.GetErrorMessageDialog(string.Format("Import finished. Total {0} record(s) imported, {1} record(s) failed.", aSuccess, aFail), aLastError, "");
				aReportError.ShowDialog();
			}
			else
			{
				MessageDialog aReportStatus = MessageDialog.GetInformationMessageDialog(string.Format("Import finished. Total {0} record(s) imported.", aSuccess), false);
				aReportStatus.ShowDialog();
			}
		}
		
		/// <summary>
		/// Builds a map from target field name to the chosen grid column name. Rows left on the
		/// not-import value, in any case, are left out. Example: Name on "Customer" and Qty on
		/// not-import gives {Name: "Customer"}. A repeated field name keeps the last row's choice.
		/// </summary>
		private Dictionary<string, string> GetImportFieldMapping()
		{
			Dictionary<string, string> aFieldDictionary = new Dictionary<string, string>();
			
			foreach(BaseRow aBaseRow in aFieldMapping.Rows)
			{
				PGridEditorRow aEditorRow = aBaseRow as PGridEditorRow;
				
				if(aEditorRow != null)
				{
					if(string.Compare(aEditorRow.Properties.Value as string, _NotImportString, true) != 0)
					{
						FieldObject aField = aEditorRow.Tag as FieldObject;
						
						if(aField != null)
						{
							aFieldDictionary[aField.Name] = aEditorRow.Properties.Value as string;
						}
					}
				}
			}
			
			return aFieldDictionary;
		}
		
		#endregion
		
		#region Ribbon Event Handler
		
		private void OnOptionsDownChanged(object sender, ItemClickEventArgs e)
		{
			
		}
		
		/// <summary>
		/// Marks the host form unsaved first so an import that is cancelled or fails partway is not
		/// reported as saved. The closing request is raised even when some rows failed; the failure
		/// count reaches the user only through the report dialog.
		/// </summary>
		private void aImport_ItemClick(object sender, ItemClickEventArgs e)
		{
			BaseNormalRibbonForm aBaseForm = this.FindForm() as BaseNormalRibbonForm;
			
			if(aBaseForm != null)
				aBaseForm.IsSave = false;
			
			// Commits any open cell edit in both grids so the table and the mapping hold what the
			// user last typed before anything is read.
			aMainGridView.CloseEditor();
			aMainGridView.UpdateCurrentRow();
			aFieldMapping.CloseEditor();
			aFieldMapping.UpdateFocusedRecord();
			
			// A blank sheet still has its default rows, so this only stops a sheet whose rows were
			// all deleted or a loaded source that had none.
			if(_MainDataTable.Rows.Count <= 0)
			{
				MessageDialog aDialog = MessageDialog.GetErrorMessageDialog("Please input data before import!", "", "");
				aDialog.ShowDialog();
				return;
			}
			
			MessageDialog aConfirm = MessageDialog.GetQuestionMessageDialog("Do you want to import the data?");
			
			if(aConfirm.ShowDialog() == DialogResult.OK)
			{
				StartImport();
				
				if(aBaseForm != null)
					aBaseForm.IsSave = true;
				
				FormCloseRequestArgs aFormCloseArg = new FormCloseRequestArgs(DialogResult.OK);
				FormCloseRequest(this, aFormCloseArg);
			}
		}

		/// <summary>
		/// Committing right away puts the new row into _MainDataTable even if the user never types
		/// in it.
		/// </summary>
		private void aAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			aMainGridView.AddNewRow();
			aMainGridView.UpdateCurrentRow();
		}
		
		/// <summary>
		/// Edits are committed first so the copy carries the current values. The copy is appended
		/// at the end of the table, and a focused handle that is not a data row does nothing.
		/// </summary>
		private void aDuplicate_ItemClick(object sender, ItemClickEventArgs e)
		{
			aMainGridView.UpdateCurrentRow();
			
			if(aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle))
			{
				DataRow aFocusRow = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
				
				_MainDataTable.Rows.Add(aFocusRow.ItemArray);
			}
		}

		/// <summary>
		/// Deleting through the view removes the rows from the bound table.
		/// </summary>
		private void aDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			aMainGridView.DeleteSelectedRows();
		}
		
		/// <summary>
		/// After confirmation the sheet is rebuilt from the target table, dropping all loaded data
		/// and any added columns.
		/// </summary>
		private void aBlank_ItemClick(object sender, ItemClickEventArgs e)
		{
			MessageDialog aQuestion = MessageDialog.GetQuestionMessageDialog("Do you want to clear all records?");
			
			if(aQuestion.ShowDialog() == DialogResult.OK)
			{
				ShowBlankSheet();
			}
		}

		/// <summary>
		/// Opens the file dialog at the last chosen file and pre-fills the options with the last
		/// settings. Method 0 or 1 goes to CSVImport with a temp folder and the method string, and
		/// method 2 goes to the regex importer. Any other index, or a load error, leaves aDataTable
		/// null, so the current sheet stays as it was; a successful load replaces the table
		/// instance.
		/// </summary>
		private void aOptionsCSVFile_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aFile = Utilities.ShowOpenFileDialog(_LastFile, "CSV Files (*.csv;*.txt)|*.csv;*.txt|All Files (*.*)|*.*");
			
			if(!string.IsNullOrEmpty(aFile))
			{
				_LastFile = aFile;
				
				using(OptionsForm aOptions = new OptionsForm())
				{
					OptionsCSV aCSVForm = new OptionsCSV();
					
					aCSVForm.File = aFile;
					aCSVForm.Delimiter = _LastDelimiter;
					aCSVForm.Quote = _LastQuote;
					aCSVForm.MethodIndex = _LastMethod;
					aCSVForm.IncludeHeader = _LastIncludeHeader;
					
					aOptions.AddBaseControl(aCSVForm);
					
					if(aOptions.ShowDialog() == DialogResult.OK)
					{
						_LastDelimiter = aCSVForm.Delimiter;
						_LastQuote = aCSVForm.Quote;
						_LastMethod = aCSVForm.MethodIndex;
						_LastIncludeHeader = aCSVForm.IncludeHeader;
						
						DataTable aDataTable = null;
						
						// Scratch folder handed to CSVImport only.
						string aTempFolder = Common.Path.GetCommonApplicationDataFolder("__$temp");
						
						try
						{
							if(aCSVForm.MethodIndex == 0)
							{
								aDataTable = CSVImport.Import(aCSVForm.File, aCSVForm.IncludeHeader, aCSVForm.Delimiter, Encoding.UTF8, aTempFolder, aCSVForm.MethodString);
							}
							else if(aCSVForm.MethodIndex == 1)
							{
								aDataTable = CSVImport.Import(aCSVForm.File, aCSVForm.IncludeHeader, aCSVForm.Delimiter, Encoding.UTF8, aTempFolder, aCSVForm.MethodString);
							}
							else if(aCSVForm.MethodIndex == 2)
							{
								aDataTable = CSVRegexImport.Import(aCSVForm.File, aCSVForm.IncludeHeader, aCSVForm.Delimiter, Encoding.UTF8);
							}
						}
						catch(Exception ex)
						{
							MessageDialog aError = MessageDialog.GetErrorMessageDialog("Fail to load the CSV file!", ex.Message, "");
							aError.ShowDialog();
						}
						
						if(aDataTable != null)
						{
							_MainDataTable = aDataTable;
							ReloadMainGrid();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Must follow every change to _MainDataTable. The view's columns are cleared so they are
		/// regenerated from the current schema on rebind; UpdateMainGridColumn then rebuilds the
		/// combo from those columns, and only after that can AutoMatching match field names against
		/// the combo items.
		/// </summary>
		private void ReloadMainGrid()
		{
			aMainGrid.DataSource = null;
			aMainGridView.Columns.Clear();
			aMainGrid.DataSource = _MainDataTable;
			
			UpdateMainGridColumn();
			AutoMatching();
		}
		
		/// <summary>
		/// Wraps a name in square brackets and doubles any closing bracket, so a name with a
		/// bracket inside stays one identifier. Example: "a]b" becomes "[a]]b]"; null becomes "[]".
		/// </summary>
		private static string QuoteIdentifier(string pName)
		{
			return "[" + (pName ?? "").Replace("]", "]]") + "]";
		}
		
		/// <summary>
		/// Reads a workbook through the Jet OLE DB provider. HDR=No makes the first sheet row data
		/// rather than column names, so the columns get provider-assigned names.
		/// </summary>
		private void ImportXLS(string pFile)
		{
			OleDbConnectionStringBuilder aConnectionString = new OleDbConnectionStringBuilder();
			aConnectionString.Provider = "Microsoft.Jet.OLEDB.4.0";
			aConnectionString.DataSource = pFile;
			
			// The extended properties are appended as text after the builder output.
			ImportConnectionString(aConnectionString.ConnectionString + ";Extended Properties=\"Excel 8.0;HDR=No\"");
		}
		
		private void ImportMDB(string pFile)
		{
			OleDbConnectionStringBuilder aConnectionString = new OleDbConnectionStringBuilder();
			aConnectionString.Provider = "Microsoft.Jet.OLEDB.4.0";
			aConnectionString.DataSource = pFile;
			
			ImportConnectionString(aConnectionString.ConnectionString);
		}
		
		/// <summary>
		/// Opens the OLE DB source, lists its user tables sorted by name and shows the selection
		/// dialog. The open connection travels to OnAccessTableSelected through the control's Tag,
		/// so the dialog has to run inside this using block. On OK with at least one checked field,
		/// only those quoted columns are selected, and the result is merged into the existing table
		/// instance. Any exception, including one from opening, shows a single generic error.
		/// </summary>
		private void ImportConnectionString(string pConnectionString)
		{
			try
			{
				DataTable aSchema = new DataTable();
				
				using(OleDbConnection aConnection = new OleDbConnection(pConnectionString))
				{
					aConnection.Open();
					
					// The restriction array is catalog, schema, table name and table type; "Table"
					// limits the list to user tables. Column 2 of each schema row is the table
					// name.
					aSchema = aConnection.GetSchema("Tables", new string[] {null,null,null,"Table"});
					
					if(aSchema.Rows.Count > 0)
					{
						using(OptionsForm aOptions = new OptionsForm())
						{
							TableSelectionControl aTableSelection = new TableSelectionControl();
							aTableSelection.TableSelected += OnAccessTableSelected;
							aTableSelection.Tag = aConnection;
							
							List<string> aTableList = new List<string>();
							
							foreach(DataRow aRow in aSchema.Rows)
							{
								aTableList.Add((string)aRow[2]);
							}
							
							aTableList.Sort();
							
							aTableSelection.LoadTableList(aTableList);
							
							aOptions.AddBaseControl(aTableSelection);
							aOptions.Size = new Size(550, 500);
							aOptions.Tag = aTableSelection;
							
							if(aOptions.ShowDialog() == DialogResult.OK)
							{
								List<string> aFieldList = aTableSelection.GetCheckedField();
								
								// Add Data
								
								if(aFieldList.Count > 0)
								{
									IEnumerable<string> aAllFields = from _FieldItem in aFieldList
																	 select QuoteIdentifier(_FieldItem);
									
									string aFieldString = string.Join(",", aAllFields.ToArray());
									
									string aFromTableName = aTableSelection.GetSelectedTable();
									
									OleDbCommand aCommand = new OleDbCommand(string.Format("select {1} from {0}", QuoteIdentifier(aFromTableName), aFieldString), aConnection);
									OleDbDataAdapter aAdapator = new OleDbDataAdapter(aCommand);
									
									DataTable aLoadData = new DataTable();
									aAdapator.Fill(aLoadData);
									
									// Emptying both rows and columns lets Merge add every loaded
									// column with its own type, so the sheet takes the source's
									// schema.
									_MainDataTable.Rows.Clear();
									_MainDataTable.Columns.Clear();
									_MainDataTable.Merge(aLoadData);
									
									ReloadMainGrid();
								}
							}
						}
					}
					else
					{
						MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot load the table list!", "", "");
						aError.ShowDialog();
					}
				}
			}
			catch(Exception ex)
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot import the file!", ex.Message, "");
				aError.ShowDialog();
			}
		}
		
		/// <summary>
		/// Fills the dialog's field list for the chosen table. The "where 1=0" query returns no
		/// rows, so only the schema is fetched. An error is shown, but the dialog stays open.
		/// </summary>
		private void OnAccessTableSelected(object sender, TableSelectionControl.TableSelectedArgs e)
		{
			try
			{
				TableSelectionControl aControl = sender as TableSelectionControl;
				
				if(aControl != null)
				{
					OleDbConnection aConnection = aControl.Tag as OleDbConnection;
					
					if(aConnection != null)
					{
						OleDbCommand aCommand = new OleDbCommand(string.Format("select * from {0} where 1=0", QuoteIdentifier(e.TableName)), aConnection);
						OleDbDataAdapter aAdapter = new OleDbDataAdapter(aCommand);
						
						DataTable aTable = new DataTable();
						aAdapter.Fill(aTable);
						
						foreach(DataColumn aColumn in aTable.Columns)
						{
							// Do not allow import binary image file. due to performance issue
							if(aColumn.DataType != typeof(byte[]))
								e.FieldList.Add(aColumn.ColumnName);
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot load the table!", ex.Message, "");
				aError.ShowDialog();
			}
		}
		
		/// <summary>
		/// Parses the timeout and enforces a minimum of 5 seconds. A value that does not parse
		/// makes TryParse yield 0, which then becomes 5, not the default 15. Example: "abc" gives
		/// 5, "3" gives 5, "30" gives 30. The connection string uses a SQL login.
		/// </summary>
		private void ImportMSSql(string pServer, string pDatabase, string pLogin, string pPassword, string pTimeout = "15")
		{
			int aTimeout = 15;
			int.TryParse(pTimeout, out aTimeout);
			
			if(aTimeout < 5)
				aTimeout = 5;
			
			SqlConnectionStringBuilder aConnectionString = new SqlConnectionStringBuilder();
			aConnectionString.DataSource = pServer;		// Place the server name
			aConnectionString.InitialCatalog = pDatabase;	// Place the database name
			aConnectionString.UserID = pLogin;		// Place the login
			aConnectionString.Password = pPassword;	// Place the password
			aConnectionString.ConnectTimeout = aTimeout;
			
			ImportMSSql(aConnectionString.ConnectionString);
		}
		
		/// <summary>
		/// Follows the same steps as the OLE DB import, with "BASE TABLE" as the type restriction
		/// so views are not listed. Every exception, including one raised after connecting, is
		/// reported as a connection failure.
		/// </summary>
		private void ImportMSSql(string pConnectionString)
		{
			try
			{
				DataTable aSchema = new DataTable();
				
				using(SqlConnection aConnection = new SqlConnection(pConnectionString))
				{
					aConnection.Open();
					aSchema = aConnection.GetSchema("Tables", new string[] {null,null,null,"BASE TABLE"});
					
					if(aSchema.Rows.Count > 0)
					{
						using(OptionsForm aOption = new OptionsForm())
						{
							TableSelectionControl aTableSelection = new TableSelectionControl();
							aTableSelection.TableSelected += OnMSSqlTableSelected;
							aTableSelection.Tag = aConnection;
							
							List<string> aTableList = new List<string>();
							
							foreach(DataRow aRow in aSchema.Rows)
							{
								aTableList.Add((string)aRow[2]);
							}
							
							aTableList.Sort();
							
							aTableSelection.LoadTableList(aTableList);
							
							aOption.AddBaseControl(aTableSelection);
							aOption.Size = new Size(550, 500);
							
							aOption.Tag = aTableSelection;
							
							if(aOption.ShowDialog() == DialogResult.OK)
							{
								List<string> aFieldList = aTableSelection.GetCheckedField();
								
								// Add Data
								
								if(aFieldList.Count > 0)
								{
									IEnumerable<string> aAllFields = from _FieldItem in aFieldList
																	 select QuoteIdentifier(_FieldItem);
									
									string aFieldString = string.Join(",", aAllFields.ToArray());
									
									string aFromTableName = aTableSelection.GetSelectedTable();
									
									SqlCommand aCommand = new SqlCommand(string.Format("select {1} from {0}", QuoteIdentifier(aFromTableName), aFieldString), aConnection);
									SqlDataAdapter aAdapator = new SqlDataAdapter(aCommand);
									
									DataTable aLoadData = new DataTable();
									aAdapator.Fill(aLoadData);
									
									_MainDataTable.Rows.Clear();
									_MainDataTable.Columns.Clear();
									_MainDataTable.Merge(aLoadData);
									
									ReloadMainGrid();
								}
							}
						}
					}
					else
					{
						MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot load the table list!", "", "");
						aError.ShowDialog();
					}
				}
			}
			catch(Exception ex)
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot connect to the server!", ex.Message, "");
				aError.ShowDialog();
			}
		}
		
		/// <summary>
		/// Same schema-only lookup as the OLE DB handler, run through the SqlConnection kept in
		/// Tag.
		/// </summary>
		private void OnMSSqlTableSelected(object sender, TableSelectionControl.TableSelectedArgs e)
		{
			try
			{
				TableSelectionControl aControl = sender as TableSelectionControl;
				
				if(aControl != null)
				{
					SqlConnection aConnection = aControl.Tag as SqlConnection;
					
					if(aConnection != null)
					{
						SqlCommand aCommand = new SqlCommand(string.Format("select * from {0} where 1=0", QuoteIdentifier(e.TableName)), aConnection);
						SqlDataAdapter aAdapter = new SqlDataAdapter(aCommand);
						
						DataTable aTable = new DataTable();
						aAdapter.Fill(aTable);
						
						foreach(DataColumn aColumn in aTable.Columns)
						{
							// Do not allow import binary image file. due to performance issue
							if(aColumn.DataType != typeof(byte[]))
								e.FieldList.Add(aColumn.ColumnName);
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot load the table!", ex.Message, "");
				aError.ShowDialog();
			}
		}
		
		/// <summary>
		/// Clears the current table, then reads the file twice with fresh readers: first the
		/// schema, then the data, because each reader is forward-only. DTD processing is prohibited
		/// and no resolver is set, so the XML cannot pull in external content. The grid is rebound
		/// only after both reads succeed.
		/// </summary>
		private void ImportPackage(string pFile)
		{
			try
			{
				XmlReaderSettings aSettings = new XmlReaderSettings();
				aSettings.DtdProcessing = DtdProcessing.Prohibit;
				aSettings.XmlResolver = null;
				
				_MainDataTable.Rows.Clear();
				_MainDataTable.Columns.Clear();
				
				using(XmlReader aSchemaReader = XmlReader.Create(pFile, aSettings))
					_MainDataTable.ReadXmlSchema(aSchemaReader);
				
				using(XmlReader aDataReader = XmlReader.Create(pFile, aSettings))
					_MainDataTable.ReadXml(aDataReader);
				
				ReloadMainGrid();
			}
			catch(Exception ex)
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot import the package file!", ex.Message, "");
				aError.ShowDialog();
			}
		}
		
		/// <summary>
		/// Opens the book file and picks its authentication: the admin account when that has no
		/// login, otherwise the user login form. A null result, such as a cancelled login, ends the
		/// import quietly. The checked fields of the chosen table are then selected and expressions
		/// are applied; a successful load replaces the table instance.
		/// </summary>
		private void ImportBook(string pFile)
		{
			try
			{
				VistaDBBookConnection aConnection = new VistaDBBookConnection();
				aConnection.Init(pFile, "", "", "", false, ConnectionType.BookPath);
				
				BookObject aTempBook = aConnection.Open();
				
				if(aTempBook != null)
				{
					AuthenticationObject aAuthintication = null;
					
					// An empty admin login is taken to mean the book needs no sign-in.
					if(string.IsNullOrEmpty(aTempBook.AdminAuthentication.Login))
					{
						aAuthintication = aTempBook.AdminAuthentication;
					}
					else
					{
						aAuthintication = UserLoginControl.ShowLoginForm(aTempBook, string.Format("(Book [{0}] requires user login. Please login to continue.)", aTempBook.BookName));
					}
					
					if(aAuthintication != null)
					{
						using(OptionsForm aOptions = new OptionsForm())
						{
							FieldSelectionControl aFieldSelection = new FieldSelectionControl();
							aFieldSelection.LoadBookObject(aTempBook, true, aAuthintication);
							
							aOptions.AddBaseControl(aFieldSelection);
							aOptions.Size = new Size(550, 500);
							
							if(aOptions.ShowDialog() == DialogResult.OK)
							{
								// Add Data
								
								DataTable aLoadData = null;
								
								List<FieldObject> aFieldList = aFieldSelection.GetCheckedFieldList();
								TableObject aTableObject = aFieldSelection.GetSelectedTableObject();
								
								if(aTableObject != null)
								{
									if(aFieldList.Count > 0)
									{
										using(BaseBookDBConnection.OpenDBConnection aOpenConnection = aConnection.OpenConnection())
										{
											string aSQL = aConnection.GetHelper().GetSelect(aFieldList, aTableObject.GetRealTableName(), "", "", true);
											aLoadData = aConnection.GetCommand(aSQL).ExecuteDataTable(aConnection);
											
											aTableObject.UpdateExpression(aLoadData);
											
											// The four system columns are removed so only user
											// fields reach the grid and the mapping.
											if(aLoadData.Columns.Contains(BookObject.FieldNameAutoID)) aLoadData.Columns.Remove(BookObject.FieldNameAutoID);
											if(aLoadData.Columns.Contains(BookObject.FieldNameParentAutoID)) aLoadData.Columns.Remove(BookObject.FieldNameParentAutoID);
											if(aLoadData.Columns.Contains(BookObject.FieldNameCheck)) aLoadData.Columns.Remove(BookObject.FieldNameCheck);
											if(aLoadData.Columns.Contains(BookObject.FieldNameTag)) aLoadData.Columns.Remove(BookObject.FieldNameTag);
										}
										
										if(aLoadData != null)
										{
											_MainDataTable = aLoadData;
											
											ReloadMainGrid();
										}
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("Cannot import the Book!", ex.Message, "");
				aError.ShowDialog();
			}
		}
		
		/// <summary>
		/// The file must still exist after the dialog. ImportBook reports its own errors, so the
		/// cursor reset after it is always reached.
		/// </summary>
		private void aOptionsBookFile_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aFile = Utilities.ShowOpenBookDialog("");
			
			if(!string.IsNullOrEmpty(aFile))
			{
				if(File.Exists(aFile))
				{
					this.Cursor = Cursors.WaitCursor;
					
					ImportBook(aFile);
					
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// ImportPackage also catches its own errors, so the wait cursor is always restored.
		/// </summary>
		private void aOptionsPackageFile_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aFile = Utilities.ShowOpenFileDialog("", "Package Files (*.esbp)|*.esbp|All Files (*.*)|*.*");
			
			if(!string.IsNullOrEmpty(aFile))
			{
				if(File.Exists(aFile))
				{
					this.Cursor = Cursors.WaitCursor;
					
					ImportPackage(aFile);
					
					this.Cursor = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Mapping edits on the other tab change which columns are picked, so the icons are redrawn
		/// on return. AutoMatching is not re-run, so manual choices are kept.
		/// </summary>
		private void aMainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if(e.Page == aDataTabPage)
				RefreshGridCaption();
		}

		/// <summary>
		/// Finds the first free name from field1 up to field1000 and does nothing past that.
		/// Example: with field1 and field2 present, field3 is used. The column is added to both the
		/// table and the view with the same settings the string columns get, marked "error" because
		/// nothing maps to it yet, and added to the combo. ReloadMainGrid is not called, so
		/// existing mappings survive.
		/// </summary>
		private void aColumnAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aDefaultColumnName = "field{0}";
			
			int aIndex = 1;
			string aColumnName = string.Format(aDefaultColumnName, aIndex);
			
			while(_MainDataTable.Columns.Contains(aColumnName))
			{
				aIndex ++;
				
				if(aIndex > 1000)
					return;
				
				aColumnName = string.Format(aDefaultColumnName, aIndex);
			}
			
			{
				_MainDataTable.Columns.Add(aColumnName, typeof(string));
				_MainDataTable.Columns[aColumnName].DefaultValue = GetDefaultValue(FieldBaseType.String);
				
				aMainGridView.Columns.AddField(aColumnName);
				aMainGridView.Columns[aColumnName].Visible = true;
				aMainGridView.Columns[aColumnName].ImageIndex = SmallImageCollection.Images.IndexOf(SmallImageCollection.Images["error"]);
				aMainGridView.Columns[aColumnName].OptionsFilter.AllowFilter = false;
				aMainGridView.Columns[aColumnName].OptionsColumn.AllowMove = false;
				aMainGridView.Columns[aColumnName].OptionsColumn.AllowShowHide = false;
				aMainGridView.Columns[aColumnName].OptionsColumn.AllowSort = DefaultBoolean.False;
				aMainGridView.Columns[aColumnName].Width = 120;
				
				aMainGridView.FocusedColumn = aMainGridView.Columns[aColumnName];
				
				aFieldMappingEditor.Items.Add(aColumnName);
			}
		}

		/// <summary>
		/// Treats the clipboard text as tab-delimited with no header row, so the first line becomes
		/// data. Empty text stops early; a successful parse replaces the table instance.
		/// </summary>
		private void aClipboard_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aText = System.Windows.Forms.Clipboard.GetText();
			bool aContainHeader = false;
			
			if(string.IsNullOrEmpty(aText))
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("There is no valid data in the clipboard! Please copy the Excel data to clipboard first.", "", "");
				aError.ShowDialog();
				return;
			}
			
			MessageDialog aConfirm = MessageDialog.GetQuestionMessageDialog("Do you want to import data from clipboard?");
			
			if(aConfirm.ShowDialog() == DialogResult.OK)
			{
				try
				{
					StringReader aReader = new StringReader(aText);
					
					DataTable aDataTable = CSVRegexImport.ImportFromClipboard(aReader.ReadToEnd(), aContainHeader, "\t", Encoding.UTF8);
					
					_MainDataTable = aDataTable;
					ReloadMainGrid();
				}
				catch(Exception ex)
				{
					MessageDialog aError = MessageDialog.GetErrorMessageDialog("Fail to load the CSV file!", ex.Message, "");
					aError.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Same flow as the workbook import, using the plain Jet connection string.
		/// </summary>
		private void aAccess_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aFile = Utilities.ShowOpenFileDialog("", "MDB Files (*.mdb)|*.mdb|All Files (*.*)|*.*");
			
			if(!string.IsNullOrEmpty(aFile))
			{
				if(File.Exists(aFile))
				{
					this.Cursor = Cursors.WaitCursor;
					
					ImportMDB(aFile);
					
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// The connection control loads its saved profiles before the dialog opens, and
		/// OnMSSqlFormClosing checks the input before it may close. Settings are saved whether or
		/// not the user connected.
		/// </summary>
		private void aMSSql_ItemClick(object sender, ItemClickEventArgs e)
		{
			using(OptionsForm aOption = new OptionsForm())
			{
				SQLConnectionControl aConnectionC = new SQLConnectionControl();
				aConnectionC.Init(_BookObject, _TableObject);
				aConnectionC.LoadSetting();
				
				aOption.AddBaseControl(aConnectionC);
				aOption.Size = new Size(400, 480);
				
				aOption.Text = "MSSql Connection";
				aOption.SaveButtonText = "Connect";
				aOption.FormClosing += OnMSSqlFormClosing;
				
				aOption.Tag = aConnectionC;
				
				if(aOption.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					ImportMSSql(aConnectionC.GetCurrentProfile().GetConnectionString());
					this.Cursor = Cursors.Default;
				}
				
				aConnectionC.SaveSetting();
			}
		}
		
		/// <summary>
		/// Validates only when the close comes from the save button. IsSave is reset first, so a
		/// later close by other means after a rejected attempt is not treated as a save. The server
		/// is checked before the database, so only the first missing value is reported, and
		/// e.Cancel keeps the dialog open.
		/// </summary>
		private void OnMSSqlFormClosing(object sender, FormClosingEventArgs e)
		{
			OptionsForm aOptionForm = sender as OptionsForm;
			
			if(aOptionForm.IsSave)
			{
				aOptionForm.IsSave = false;
				
				SQLConnectionControl aControl = aOptionForm.Tag as SQLConnectionControl;
				
				if(aControl != null)
				{
					if(string.IsNullOrEmpty(aControl.Server))
					{
						MessageDialog aError = MessageDialog.GetErrorMessageDialog("Please input the server name!", "", "");
						aError.ShowDialog();
						e.Cancel = true;
					}
					else if(string.IsNullOrEmpty(aControl.Database))
					{
						MessageDialog aError = MessageDialog.GetErrorMessageDialog("Please input the database name!", "", "");
						aError.ShowDialog();
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the other file handlers: check that the file exists, then show a wait
		/// cursor around an import that reports its own errors.
		/// </summary>
		private void aExcel_ItemClick(object sender, ItemClickEventArgs e)
		{
			string aFile = Utilities.ShowOpenFileDialog("", "XLS Files (*.xls)|*.xls|All Files (*.*)|*.*");
			
			if(!string.IsNullOrEmpty(aFile))
			{
				if(File.Exists(aFile))
				{
					this.Cursor = Cursors.WaitCursor;
					
					ImportXLS(aFile);
					
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// ToTable gives a separate copy, so removing columns leaves the shared clipboard table
		/// untouched. Removing a column by name throws when it is absent, and nothing here catches
		/// that, so the clipboard table must carry all four system columns.
		/// </summary>
		private void aInternalClipboard_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(DataClipboard.HasPasteData())
			{
				MessageDialog aDialog = MessageDialog.GetQuestionMessageDialog("Do you want to paste data from the Internal Clipboard?");
				
				if(aDialog.ShowDialog() == DialogResult.OK)
				{
					DataTable aCloneDataTable = DataClipboard.Instance.ClipboardMainDataTable.AsDataView().ToTable();
					
					// Column does not exist in MainDataTable must be removed
					aCloneDataTable.Columns.Remove(BookObject.FieldNameCheck);
					aCloneDataTable.Columns.Remove(BookObject.FieldNameAutoID);
					aCloneDataTable.Columns.Remove(BookObject.FieldNameParentAutoID);
					aCloneDataTable.Columns.Remove(BookObject.FieldNameTag);
					
					_MainDataTable = aCloneDataTable;
					
					ReloadMainGrid();
				}
			}
			else
			{
				MessageDialog aError = MessageDialog.GetErrorMessageDialog("There is no record to paste! Please copy record first.", "", "");
				aError.ShowDialog();
			}
		}
		
		#endregion
	}
}
