/*
 * Lets a user fill one in-memory table from one of four sources (a CSV file, a table of another
 * book, an XML package file, or an empty grid of a chosen size), edit it in a grid, map each
 * non-image field of the target table to a column, and write every row into the target book. Each
 * loader ends in LoadImportDataTable, which swaps the schema and rows of the shared _MainDataTable
 * and calls RefreshFieldListEditor to rebuild the column choices and auto-map same-named fields.
 * The Table setter builds the mapping rows, so Table should be set before data is loaded, since
 * auto-mapping only runs on load. Import opens the book that owns Table and commits pending edits
 * in both grids before reading the mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.BookControl;
using EvlaVia.BookWindows.Import;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Utils;

namespace EvlaVia.BookWindows.Module.Import {
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
	/// <summary>
	/// Form for importing data into a table
	/// </summary>
	public partial class ImportForm : BaseForm {
		/// <summary>
		/// Contruct the import form
		/// </summary>
		public ImportForm() {
            // InitializeComponent must run first, as every following line uses the designer's
            // controls.
            InitializeComponent();
			
			// Bind the data table
			aMainGrid.DataSource = _MainDataTable;

			// Set the display
			_FieldListEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
			// The shared choice list always starts with the not-import marker; column names are
			// appended after it when data is loaded.
			_FieldListEditor.Items.Clear();
			_FieldListEditor.Items.Add(_NotImportString);

			// Disables the navigator at start, because the new table has no columns yet.
			RefreshNavigator();
		}

		/// <summary>
		/// Refresh the Navigator
		/// </summary>
		private void RefreshNavigator() {
			// Enabled only when at least one column exists; for example, a spreadsheet load of 10
			// columns turns it on.
			aMainNavigator.Enabled = (_MainDataTable.Columns.Count > 0);
		}

        /// <summary>
        /// Bound to the grid once in the constructor; loaders clear and merge into this same
        /// instance rather than replacing it, so the binding stays valid.
        /// </summary>
        private DataTable _MainDataTable = new DataTable();
        /// <summary>
        /// One combo editor is shared by every mapping row, so its items are the column names each
        /// target field can draw from.
        /// </summary>
        private RepositoryItemComboBox _FieldListEditor = new RepositoryItemComboBox();
        /// <summary>
        /// Full file names of protected books whose password was accepted while this form is open,
        /// so the prompt is not shown again for them.
        /// </summary>
        private List<string> _PasswordOk = new List<string>();
        /// <summary>
        /// Counter for names of columns added with the navigator; it only grows and skips names
        /// already in the table.
        /// </summary>
        private int _ColumnIndex = 1;

        private Table _Table;
        /// <summary>
        /// To target table to import
        /// </summary>
        public Table Table {
            get { return _Table; }
            // Setting the table rebuilds all mapping rows and resets each to the not-import
            // marker; previous choices are lost.
            set {
                _Table = value;
                RefreshMapping();
            }
        }

        private bool _NoAsk;

        /// <summary>
        /// Passed to every record written during import.
        /// </summary>
        private long _ParentAutoID;
        /// <summary>
        /// The AutoID of the parent record
        /// </summary>
        public long ParentAutoID {
            get { return _ParentAutoID; }
            set { _ParentAutoID = value; }
        }


		#region MappingFields

		/// <summary>
		/// Any mapping row still holding this value (compared case-insensitively) is left out of
		/// the import mapping.
		/// </summary>
		private string _NotImportString = "[Not Import]";

		/// <summary>
		/// Refresh the field mapping lsit
		/// </summary>
		private void RefreshMapping() {
			// Rows are cleared even when the table is null, so assigning null empties the mapping
			// grid.
			aFieldMapping.Rows.Clear();

			if (_Table != null) {
				// A heading row that cannot be focused or resized sits above the field rows.
				CategoryRow rCategory = new CategoryRow(string.Format("Fields of [{0}]", this._Table.Caption));
				rCategory.OptionsRow.AllowSize = false;
				rCategory.OptionsRow.AllowFocus = false;
				aFieldMapping.Rows.Add(rCategory);

				int i = 0;
				// Image fields get no row; every other field gets one whose Tag holds the Field,
				// which GetImportFieldMapping reads back, while RefreshFieldListEditor looks rows
				// up by column name to auto-map.
				foreach (Field oField in this._Table.Fields.Values) {
					if (oField.BaseType != FieldBaseType.Image) {
						var oRow = new PGridEditorRow(oField.Name, i++);
						oRow.Properties.Caption = oField.ToString();
						oRow.Properties.RowEdit = _FieldListEditor;
						oRow.Tag = oField;
						oRow.Properties.Value = _NotImportString;
						oRow.OptionsRow.AllowSize = false;
						aFieldMapping.Rows.Add(oRow);
					}
				}
			}
		}
		#endregion 




		#region MasterTab

        #region CSV File

		private void aCSVFile_ButtonClick(object sender, ButtonPressedEventArgs e) {
			// The path changes only when a non-empty file name comes back, so cancelling keeps the
			// previous path.
			string fileName = BookWindows.Utils.FileDialog.OpenFileImport(this.aCSVFile.Text);
			if (!string.IsNullOrEmpty(fileName)) {
				this.aCSVFile.Text = fileName;
			}
		}

		private void aLoadData_Click(object sender, EventArgs e) {
			// An empty path is reported before a missing file; both return without touching the
			// loaded data.
			if (string.IsNullOrEmpty(aCSVFile.Text)) {
				Common.ShowMessage("Please input the CSV file!", Common.MessageType.Alert);
				aCSVFile.Focus();
				return;
			}
			else if (!File.Exists(aCSVFile.Text)) {
				Common.ShowMessage("The CSV file doesn't exist!", Common.MessageType.Alert);
				aCSVFile.Focus();
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			// Directory passed to the ADO importer: the target book's folder when its file exists,
			// otherwise the common application data path.
			string appPath = "";

			if (_Table != null) // Use the current book's path as the schema path
			{
				appPath = _Table.Owner.FileFullName;
				if(File.Exists(appPath))
				{
					appPath = new System.IO.FileInfo(appPath).DirectoryName;
				}
				else
				{
					appPath = Common.GetCommonAppDataPath();
				}
			}
			else // Otherwise the current application path as the schema path
			{
				appPath = Common.GetCommonAppDataPath();
			}

			try {
				DataTable table = new DataTable();

				// Indexes 0 and 1 are the two text-driver entries, both sent to CVSADOImport with
				// the selected text; index 2 uses CSVManualImport. With no selection no case runs
				// and the empty table is loaded, clearing the grid.
				switch (aImportMethod.SelectedIndex) {
					case 0: // ADO.NET provider
						table = CVSADOImport.Import(
							this.aCSVFile.Text,
							this.aIncludeFieldHeader.Checked,
							this.aDelimiter.Text,
							Encoding.UTF8,
							appPath, aImportMethod.Text);
						break;
					case 1: // ADO.NET provider
						table = CVSADOImport.Import(
							this.aCSVFile.Text,
							this.aIncludeFieldHeader.Checked,
							this.aDelimiter.Text,
							Encoding.UTF8,
							appPath, aImportMethod.Text);
						break;
					case 2: // Manual import
						table = CSVManualImport.Import(
							this.aCSVFile.Text,
							this.aIncludeFieldHeader.Checked,
							this.aDelimiter.Text,
							Encoding.UTF8);
						break;
				}
				
				// When an importer throws, this call is skipped and the previous data stays in the
				// grid.
				LoadImportDataTable(table);
			} catch(Exception e1) {
				Common.ShowMessage("Cannot load the CSV file!", Common.MessageType.Alert, e1.Message);
			}

			// The cursor and navigator are reset on both the success and the failure path.
			this.Cursor = Cursors.Default;

			RefreshNavigator();
            aMainGridView.Focus();
        }
		#endregion
		
		/// <summary>
		/// Load the data table to import
		/// </summary>
		/// <param name="pDataTable"></param>
		private void LoadImportDataTable(DataTable pDataTable) {
			// A null table keeps the current data, but columns are still repopulated and every
			// mapping is reset.
			if (pDataTable != null) {
				this._MainDataTable.Clear();
				this._MainDataTable.Columns.Clear();
				// Merge with MissingSchemaAction.Add copies the incoming columns into the emptied
				// table, keeping the instance bound to the grid.
				this._MainDataTable.Merge(pDataTable, true, MissingSchemaAction.Add);
			}

			// Binary columns are hidden here and also left out of the mapping choices by
			// RefreshFieldListEditor.
			aMainGridView.PopulateColumns();
			foreach (GridColumn oColumn in aMainGridView.Columns) {
				if (oColumn.ColumnType == typeof(byte[])) {
					oColumn.Visible = false;
				}
			}

			RefreshFieldListEditor();

		}
		#endregion

		#region DataTab

		private void ImportForm_FormClosing(object sender, FormClosingEventArgs e) {
			// Asks unless a successful import set _NoAsk; any answer other than OK cancels the
			// close, including closes from the Close button.
			if(!_NoAsk)
			if(Common.ShowMessage("Do you want to close?", Common.MessageType.Question) != DialogResult.OK)
			{
				e.Cancel = true;
			}
		}


		private void aMainNavigtor_ButtonClick(object sender, NavigatorButtonClickEventArgs e) {
			int width;
			// Only the two custom buttons carry string tags; other buttons are not handled here.
			if (e.Button.Tag is string) {
				if (((string)e.Button.Tag) == "clear") {
					// Removes rows only; columns and field mappings stay.
					_MainDataTable.Clear();
				}
				else if (((string)e.Button.Tag) == "add_column") {
					// Example: with F1..F3 present and the counter at 1, F1, F2 and F3 are
					// skipped, F4 is added and the counter ends at 5.
					string fieldName = "F{0}";
					fieldName = string.Format(fieldName, this._ColumnIndex++);
					while (_MainDataTable.Columns.Contains(fieldName)) {
						fieldName = "F{0}";
						fieldName = string.Format(fieldName, this._ColumnIndex++);
					}

					_MainDataTable.Columns.Add(fieldName, typeof(string));

					// Repopulating resets the widths, so each column's best width is clamped to
					// 100–300 pixels, the same rule as RefreshFieldListEditor.
					aMainGridView.PopulateColumns();
					foreach (GridColumn oColumn in aMainGridView.Columns) {
						width = aMainGridView.CalcColumnBestWidth(oColumn);
						if (width > 300)
						{
							oColumn.Width = 300;
						}
						else if (width < 100)
						{
							oColumn.Width = 100;
						}
						else
						{
							oColumn.Width = width;
						}
					}

					// The new name is appended to the choices without resetting the mappings
					// already chosen.
					_FieldListEditor.Items.Add(fieldName);
				}
			}
		}
		#endregion
		
		#region MappingTab

		/// <summary>
		/// Close the form without data import.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void aClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Close the form with data import.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void aImport_Click(object sender, EventArgs e) {
			// Import needs at least one column and one row.
			if (_MainDataTable.Columns.Count <= 0 || _MainDataTable.Rows.Count <= 0) {
				Common.ShowMessage("Please load the data first!", Common.MessageType.Alert);
			}
			else if (Common.ShowMessage("Do you want to import the data?", Common.MessageType.Question) == DialogResult.OK) {
				this.Cursor = Cursors.WaitCursor;

				try {
					// Writes into the book that owns the target table, so Table must be set before
					// importing.
					using (BookDB oDB = new BookDB(_Table.Owner.FileFullName, "", false)) {
						//refresh the views
						aMainGridView.CloseEditor();
						aMainGridView.UpdateCurrentRow();

						aFieldMapping.CloseEditor();
						aFieldMapping.UpdateFocusedRecord();
						// Read only now, so a mapping still in its editor is taken too.
						Dictionary<string, string> fieldMapping = GetImportFieldMapping();

						foreach (DataRow row in _MainDataTable.Rows) {
							// Every row is written with the same mapping; an exception ends the
							// loop, shows the failure message, and leaves the form open.
							BookData.WriteEmptyRecord(oDB, _Table, this.ParentAutoID, row, false, fieldMapping);
						}
					}

					Common.ShowMessage("Import data is successful!", Common.MessageType.Information);

					this.Cursor = Cursors.Default;

					// Set before Close so the closing prompt is skipped, and OK tells the caller
					// the import ran.
					_NoAsk = true;
					this.DialogResult = DialogResult.OK;
					this.Close();
				} catch (Exception e1) {
					Common.ShowMessage("Fail to import the data!", Common.MessageType.Alert, e1.Message);
				}

				this.Cursor = Cursors.Default;
			}
		}

		private Dictionary<string, string> GetImportFieldMapping() {
			Dictionary<string, string> oFieldMapping = new Dictionary<string, string>();
			PGridEditorRow oFiledRow;
			Field oField;

			foreach (BaseRow oRow in aFieldMapping.Rows) {
				oFiledRow = oRow as PGridEditorRow;
				if (oFiledRow != null) {
					// Keys are target field names and values are source column names; for example,
					// field Name mapped to column F2 gives Name → F2.
					if (string.Compare((string)oFiledRow.Properties.Value, this._NotImportString, true) != 0) {
						oField = oFiledRow.Tag as Field;
						if (oField != null) {
							oFieldMapping[oField.Name] = ((string)oFiledRow.Properties.Value);
						}
					}
				}
			}

			return oFieldMapping;
		}

		private void aFieldMapping_Enter(object sender, EventArgs e) {
			// Opens the focused row's editor as soon as the mapping grid receives focus.
			aFieldMapping.ShowEditor();
		}

        private void aBookPath_ButtonClick(object sender, ButtonPressedEventArgs e) {
            BookWindows.Utils.FileDialog.FileDialogResult result = BookWindows.Utils.FileDialog.OpenFile(BookWindows.Utils.FileDialog.FileType.All);
            if(result != null)
			{
				aBookPath.Text = result.File;
				// Choosing a book loads its table list at once; the data itself loads only on the
				// Load Data click.
				LoadBookStructure();
			}
			
        }
		#endregion 

		#region BookTab
		private void aLoadBook_Click(object sender, EventArgs e) {
			// Needs a table picked in the list that LoadBookStructure fills.
			if (aTableList.SelectedItem is Table) {

				this.Cursor = Cursors.WaitCursor;

				try {
					using (BookDB oDB = new BookDB(aBookPath.Text, "", true)) {
						// Unknown and TooOld versions throw VersionException, which the general
						// catch reports and answers by clearing the table list.
						switch (BookVersion.CheckVersion(oDB)) {
							case BookVersion.VersionNumber.Unknown:
								throw new VersionException(BookVersion.VersionNumber.Unknown, "Unknown file version.");

							case BookVersion.VersionNumber.TooOld:
								throw new VersionException(BookVersion.VersionNumber.TooOld, "Older file version.");

							case BookVersion.VersionNumber.Correct:
							default:
								// A password is requested only for a protected book not yet in
								// _PasswordOk; cancelling the prompt is treated as a wrong
								// password.
								if (oDB.IsProtectedBook() && !_PasswordOk.Contains(oDB.FileFullName)) // To avoid users input the password everytime.
								{
									using (PasswordRequstForm requestForm = new PasswordRequstForm()) {
										if (requestForm.ShowDialog() == DialogResult.OK) {
											if (!oDB.CheckPassword("default", requestForm.GetPassword())) {
												throw new SecuriyException(SecurityExceptionType.WrongPassword, "Incorrect Password");
											}
											else if (!_PasswordOk.Contains(oDB.FileFullName)) // To avoid users input the password everytime.
											{
												_PasswordOk.Add(oDB.FileFullName);
											}
										}
										else {
											throw new SecuriyException(SecurityExceptionType.WrongPassword, "Incorrect Password");
										}
									}
								}

								DataTable table = BookData.ReadTable(oDB, aTableList.SelectedItem as Table, "", "");
								if (table != null) {
									// Clean up the table
									if (table.Columns.Contains("$_check")) {
										table.Columns.Remove("$_check");
									}

									if (table.Columns.Contains(Book.AutoIDFieldName)) {
										table.Columns.Remove(Book.AutoIDFieldName);
									}

									if (table.Columns.Contains(Book.AutoIDParentFieldName)) {
										table.Columns.Remove(Book.AutoIDParentFieldName);
									}

									LoadImportDataTable(table);
								}
								break;
						}
					}

				} catch (SecuriyException e1) {
					Common.ShowMessage("Cannot load the Book!", Common.MessageType.Alert, e1.Message);
				} catch (Exception e2) {
					Common.ShowMessage("Cannot load the Book!", Common.MessageType.Alert, e2.Message);
					aTableList.Properties.Items.Clear();
				}

				this.Cursor = Cursors.Default;
				RefreshNavigator();
                aMainGridView.Focus();
            }
			else {
				Common.ShowMessage("Please open a Book and select a Table!", Common.MessageType.Alert);
				return;
			}
		}

		/// <summary>
		/// Load the book structure
		/// </summary>
		private void LoadBookStructure() {
			try {
				using (BookDB oDB = new BookDB(aBookPath.Text, "", true)) {
					switch (BookVersion.CheckVersion(oDB)) {
						case BookVersion.VersionNumber.Unknown:
							throw new VersionException(BookVersion.VersionNumber.Unknown, "Unknown file version.");

						case BookVersion.VersionNumber.TooOld:
							throw new VersionException(BookVersion.VersionNumber.TooOld, "Older file version.");

						case BookVersion.VersionNumber.Correct:
						default:
							// After the tables are listed, the one whose caption matches the
							// target table's caption, ignoring case, is preselected; a null target
							// table with a non-empty list throws here and the list is cleared.
							Book oBook = BookSchema.ReadBook(oDB);
							aTableList.LoadBook(oBook, null);

							foreach (Table oTable in aTableList.Properties.Items) {
								if (string.Compare(this._Table.Caption, oTable.Caption, true) == 0) {
									aTableList.SelectedItem = oTable;
									break;
								}
							}
							break;
					}
				}

			} catch (Exception e1) {
				Common.ShowMessage("Cannot open the Book!", Common.MessageType.Alert, e1.Message);
				aTableList.Properties.Items.Clear();
				aTableList.SelectedItem = null;
			}
		}
        #endregion 

        #region PackageTab
        /// <summary>
        /// The package tab has no Load button: picking a file loads it immediately.
        /// </summary>
        private void aTablePath_ButtonClick(object sender, ButtonPressedEventArgs e) {
			this.Cursor = Cursors.WaitCursor;

			BookWindows.Utils.FileDialog.FileDialogResult result = BookWindows.Utils.FileDialog.OpenFile(BookWindows.Utils.FileDialog.FileType.Package);
			if(result != null)
			{
				aTablePath.Text = result.File;
				try {
					DataTable table = new DataTable();
					// The reader refuses DTDs and resolves no external resources; read errors are
					// shown and the grid keeps its data.
					System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
					settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
					settings.XmlResolver = null;
					using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(aTablePath.Text, settings)) {
						table.ReadXml(reader);
					}
					LoadImportDataTable(table);
				} catch (Exception e1) {
					Common.ShowMessage("Cannot load the package file!" + "\n" + e1.Message, Common.MessageType.Alert);
				}
			}
			
			this.Cursor = Cursors.Default;
			RefreshNavigator();
            aMainGridView.Focus();
        }
        #endregion




		#region SpreadsheetTab
		private void aLoadSpreadSheet_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;

			try {
				DataTable table = new DataTable();
				// Columns are named F1..Fn as strings and each row is all nulls; for example, 3
				// columns and 2 rows give F1, F2, F3 with two empty rows.
				for (int i = 0; i < this.aColumns.Value; i++) {
					DataColumn oColumn = new DataColumn(String.Format("F{0}", (i + 1)), typeof(string));
					table.Columns.Add(oColumn);
				}

				for (int i = 0; i < this.aRows.Value; i++) {
					table.Rows.Add(new object[Convert.ToInt32(this.aColumns.Value)]);
				}

				LoadImportDataTable(table);
			} catch (Exception e1) {
				Common.ShowMessage("Cannot load the spreadsheet!" + "\n" + e1.Message, Common.MessageType.Alert);
			}

			this.Cursor = Cursors.Default;
			RefreshNavigator();
            aMainGridView.Focus();
        }
		#endregion
		
		#region Supporting Methods

		/// <summary>
		/// Tab order is CSV, Book, Package, Spreadsheet; an index at or past the count is ignored.
		/// </summary>
		public void SetTabIndex(int pIndex) {
			if (pIndex < this.aMainTab.TabPages.Count) {
				this.aMainTab.SelectedTabPage = this.aMainTab.TabPages[pIndex];
			}
		}

		#endregion 

		#region FieldListEditor
		/// <summary>
		/// Refresh the field list editor
		/// </summary>
		private void RefreshFieldListEditor() {
			// Every mapping is reset to the marker before auto-mapping, so choices made before a
			// reload are discarded.
			this._FieldListEditor.Items.Clear();
			this._FieldListEditor.Items.Add(this._NotImportString);

			foreach (BaseRow oBaseRow in aFieldMapping.Rows) {
				PGridEditorRow oRow = oBaseRow as PGridEditorRow;
				if ((oRow != null)) {
					oRow.Properties.Value = _NotImportString;
				}
			}

			int width;
			PGridEditorRow oMapRow;
			foreach (GridColumn oColumn in aMainGridView.Columns) {
				// Adapt the column width
				width = aMainGridView.CalcColumnBestWidth(oColumn);
				if (width > 300)
				{
					oColumn.Width = 300;
				}
				else if (width < 100)
				{
					oColumn.Width = 100;
				}
				else
				{
					oColumn.Width = width;
				}


				// check data type
				if (oColumn.ColumnType != typeof(byte[])) {
					this._FieldListEditor.Items.Add(oColumn.FieldName);

					// Auto map the import fields
					oMapRow = aFieldMapping.Rows.GetRowByFieldName(oColumn.FieldName) as PGridEditorRow;
					if (oMapRow != null) {
						oMapRow.Properties.Value = oColumn.FieldName;
					}
				}
			}
		}

		#endregion




	}
}
