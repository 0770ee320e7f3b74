/*
 * Searches a list of book files on a background thread and shows each matching field value as a
 * row in a grid grouped by book and table. StartSearch stores the options and book list, then
 * starts OnMainThread. That method opens each book, asks BookData.SearchTable for candidate rows
 * per table, re-checks each field by its base type and adds one result row per matching field.
 * When the control's handle exists, every UI update is posted through BeginInvoke. The ShouldStop
 * flag, set by Stop or the Cancel button, ends the loops early and decides whether SearchCancelled
 * or SearchCompleted is raised. Double-click or Enter on a result raises DataSelected with the
 * field that produced the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;

namespace EvlaVia.BookWindows.Search
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
	public partial class SearchResult : Base.UserControl
	{
		/// <summary>
		/// Options of the running search; replaced by StartSearch and passed back unchanged in
		/// every DataSelectedArgs.
		/// </summary>
		private SearchOptions _Options = new SearchOptions();
		/// <summary>
		/// Paths of the book files to search, in the order they are searched.
		/// </summary>
		private List<String> _BookList = new List<String>();
		/// <summary>
		/// Result rows shown in the grid; the worker thread fills it, through BeginInvoke once the
		/// handle exists.
		/// </summary>
		private DataTable _MainTable = new DataTable();
		/// <summary>
		/// Maps each result row to the field whose value matched, so RaiseDataSelected can report
		/// the field for the focused grid row; DataRow keys compare by reference.
		/// </summary>
		private Dictionary<DataRow, Field> _FieldList = new Dictionary<DataRow, Field>();
		/// <summary>
		/// Worker running OnMainThread; kept so Stop can check and abort it.
		/// </summary>
		private System.Threading.Thread _MainThread;

		public SearchResult()
		{
			// The designer must build the grid before its DataSource is set below.
			this.InitializeComponent();

			// Holds the record id copied from the searched table; the other four column names
			// match the FieldName of the grid columns, so those bind by name.
			_MainTable.Columns.Add(Book.AutoIDFieldName, typeof(Int64));
			_MainTable.Columns.Add("Book", typeof(String));
			_MainTable.Columns.Add("Table", typeof(String));
			_MainTable.Columns.Add("Field", typeof(String));
			_MainTable.Columns.Add("Value", typeof(String));
			// Empty-string defaults matter: OnMainThread casts the Field cell to String and treats
			// an empty one as no match.
			_MainTable.Columns[Book.AutoIDFieldName].DefaultValue = 0;
			_MainTable.Columns["Book"].DefaultValue = "";
			_MainTable.Columns["Table"].DefaultValue = "";
			_MainTable.Columns["Field"].DefaultValue = "";
			_MainTable.Columns["Value"].DefaultValue = "";

			this.aMainGrid.DataSource = _MainTable;
		}

		/// <summary>
		/// Start searching records based on the option
		/// </summary>
		/// <param name="pOptions"></param>
		/// <param name="pBookList">List of book file catalog file to be searched</param>
		public void StartSearch(SearchOptions pOptions, List<String> pBookList)
		{
			// The options and list are kept rather than copied, so the worker reads whatever the
			// caller's objects hold while it runs.
			_Options = pOptions;
			_BookList = pBookList;
			// The thread argument is not used by OnMainThread, which reads the fields set above.
			_MainThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.OnMainThread));
			_MainThread.Start();
		}

		/// <summary>
		/// Clears and drops both the book list and the row-to-field map.
		/// </summary>
		public void Close()
		{
			_FieldList.Clear();
			_FieldList = null;

			_BookList.Clear();
			_BookList = null;
		}

		public void Stop()
		{
			// Setting the flag first lets a worker that survives the abort still leave at its next
			// stop check and raise SearchCancelled.
			this.ShouldStop = true;

			try
			{
				// Any exception from checking or aborting the thread is ignored.
				if (_MainThread.IsAlive)
				{
					_MainThread.Abort();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Polled by OnMainThread after each field, row, table and book; once true, it also selects
		/// SearchCancelled over SearchCompleted.
		/// </summary>
		[Category("Book.General")]
		[Browsable(true)]
		public Boolean ShouldStop
		{
			get
			{
				return _ShouldStop;
			}
			set
			{
				_ShouldStop = value;
			}
		}
		private Boolean _ShouldStop = false;

		/// <summary>
		/// The worker sets the backing field directly: true only while a non-empty book list is
		/// being walked.
		/// </summary>
		[Category("Book.General")]
		[Browsable(true)]
		public Boolean IsSearching
		{
			get
			{
				return _IsSearching;
			}
			set
			{
				_IsSearching = value;
			}
		}
		private Boolean _IsSearching = false;

		/// <summary>
		/// Each event starts with an empty handler so it can be raised without a null check when
		/// nobody subscribes; SearchCompleted and SearchCancelled are raised on the worker thread.
		/// </summary>
		[Category("Book.General"), Browsable(true)]
		public event EventHandler SearchCompleted = new EventHandler(
		delegate(Object sender, System.EventArgs e)
		{
		});
		[Category("Book.General"), Browsable(true)]
		public event EventHandler SearchCancelled = new EventHandler(
		delegate(Object sender, System.EventArgs e)
		{
		});
		[Category("Book.General"), Browsable(true)]
		public event EventHandler<DataSelectedArgs> DataSelected = new EventHandler<DataSelectedArgs>(delegate(Object sender, DataSelectedArgs e)
		{
		});

		/// <summary>
		/// Event handler class for DataSelected event handler
		/// </summary>
		public class DataSelectedArgs : System.EventArgs
		{
			/// <summary>
			/// The same options object the search ran with, so a handler can tell what text was
			/// searched.
			/// </summary>
			public SearchOptions SearchOptions;
			//Data row of the selected record
			public DataRow DataRow;
			//Field of the selected column
			public Field Field;

			/// <summary>
			/// Built only by RaiseDataSelected, with the focused result row and the field stored
			/// for it.
			/// </summary>
			public DataSelectedArgs(DataRow pDataRow, Field pField, SearchOptions pSearchOptions)
			{
				DataRow = pDataRow;
				Field = pField;
				SearchOptions = pSearchOptions;
			}
		}

		private void OnMainThread(Object pData)
		{
			// With an empty list no book is opened, and control goes straight to the final UI
			// step, which shows the no-record label and raises an event.
			if (_BookList.Count > 0)
			{
				this._IsSearching = true;

				// The loop walks a copy of the list.
				string[] _BookNameList = new string[_BookList.Count];
				_BookList.CopyTo(_BookNameList, 0);
				String _Message = "";

				// Before the handle exists there is no UI thread to post to, so the else branches
				// set the controls directly.
				if (this.IsHandleCreated)
				{
					this.BeginInvoke(new EventHandler(
					delegate(Object sender, System.EventArgs e)
					{
						// Maximum is first the book count; once a book with tables is opened it
						// becomes that book's table count, so the bar tracks tables in the current
						// book.
						this.aIndicator.Properties.Maximum = _BookNameList.Length;
						this.aIndicator.Position = 0;
					}));
				}
				else
				{
					this.aIndicator.Properties.Maximum = _BookNameList.Length;
					this.aIndicator.Position = 0;
				}

				//Search book by book and append the found data into the search result
				foreach (String _SearchBook in _BookNameList)
				{
					_Message = string.Format("Searching: {0}", _SearchBook);
					if (this.IsHandleCreated)
					{
						this.BeginInvoke(new EventHandler(
						delegate(Object sender, System.EventArgs e)
						{
							this.aIndicator.Position = 0;
							this.aMessage.Text = _Message;
							this.aMessage.Refresh();
						}));
					}
					else
					{
						this.aIndicator.Position = 0;
						this.aMessage.Text = _Message;
						this.aMessage.Refresh();
					}

					// Paths that do not exist are skipped, but the pause and stop check below
					// still run for them.
					if (System.IO.File.Exists(_SearchBook))
					{
						try
						{
							// The arguments are passed as shown; the connection is disposed when
							// the book's tables are done or an exception leaves the block.
							using (BookDB _BookDB = new BookDB(_SearchBook, "", true))
							{
								Book _Book = BookSchema.ReadBook(_BookDB);
								if (_Book.Tables.Count > 0)
								{
									if (this.IsHandleCreated)
									{
										this.BeginInvoke(new EventHandler(
										delegate(Object sender, System.EventArgs e)
										{
											// For example, a book with 3 tables gets Maximum 3,
											// and each table below adds 1 until the bar is full.
											this.aIndicator.Properties.Maximum = _Book.Tables.Count;
										}));
									}
									else
									{
										this.aIndicator.Properties.Maximum = _Book.Tables.Count;
									}

									//Search table by table and get the list of resulted data
									foreach (Table _Table in _Book.Tables.Values)
									{
										_Message = string.Format("Searching: {0} in {1}", _Table.Caption, _SearchBook);

										if (this.IsHandleCreated)
										{
											this.BeginInvoke(new EventHandler(
											delegate(Object sender, System.EventArgs e)
											{
												this.aIndicator.Increment(1);
												this.aMessage.Text = _Message;
												this.aMessage.Refresh();
											}));
										}
										else
										{
											this.aIndicator.Increment(1);
											this.aMessage.Text = _Message;
											this.aMessage.Refresh();
										}

										// SearchTable supplies candidate rows; the per-field
										// checks below decide which field of each row actually
										// matched.
										DataTable _SearchResult = BookData.SearchTable(_BookDB, _Table, _Options.SearchText,
										  _Options.SearchStringType, _Options.SearchNumberType, _Options.SearchDateTimeType, _Options.SearchBooleanType);

										// Result rows are produced only when ShowBreakDown is set;
										// otherwise the tables are still searched but nothing is
										// added to the grid.
										if ((_SearchResult.Rows.Count > 0) && (_Options.ShowBreakDown))
										{
											//Since this format is break down format, we need to compare data per field.
											foreach (DataRow _DataRow in _SearchResult.Rows)
											{
												foreach (Field _Field in _Table.Fields.Values)
												{
													if (Common.SystemThreadStop || _ShouldStop)
													{
														break;
													}

													// Fields missing from the result or null in this row
													// produce no result row.
													if ((_DataRow.Table.Columns.Contains(_Field.Name)) && (!_DataRow.IsNull(_Field.Name)))
													{
														DataRow _MainRow = _MainTable.NewRow();
														// Copying the record id lets a DataSelected handler
														// locate the source record.
														_MainRow[Book.AutoIDFieldName] = _DataRow[Book.AutoIDFieldName];
														_MainRow["Book"] = _Book.GetTitle();
														_MainRow["Table"] = _Table.Caption;

														switch (_Field.BaseType)
														{
															case FieldBaseType.String:
															case FieldBaseType.Memo:
																{
																	#region String
																	// A continue inside the switch moves on to the next
																	// field, skipping the add, the pause and the stop
																	// check for this one.
																	if (!_Options.SearchStringType)
																	{
																		//This is not the data type we want to search, skip it
																		continue;
																	}

																	// Case-insensitive substring test: searching "ann"
																	// matches "Joanna".
																	if (_DataRow[_Field.Name].ToString().ToLower().IndexOf(_Options.SearchText.ToLower()) >= 0)
																	{
																		//Found nearest search result
																		_MainRow["Field"] = _Field.Name;
																		_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																	}
																	#endregion
																}
																break;
															case FieldBaseType.Number:
																{
																	#region Number
																	if (!_Options.SearchNumberType)
																	{
																		//This is not the data type we want to search, skip it
																		continue;
																	}

																	Decimal _SearchValue = 0;
																	// If the text is not a number, number fields never
																	// match. For text "12", a value of 12 matches
																	// exactly and 112 matches as a substring.
																	if (Decimal.TryParse(_Options.SearchText, out _SearchValue))
																	{
																		if (Convert.ToDecimal(_DataRow[_Field.Name]) == _SearchValue)
																		{
																			//All Right, this is the exact matched value
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																		else if (_DataRow[_Field.Name].ToString().ToLower().IndexOf(_Options.SearchText.ToLower()) >= 0)
																		{
																			//Found nearest search result
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																	}
																	#endregion
																}
																break;
															case FieldBaseType.DateTime:
																{
																	#region DateTime
																	if (!_Options.SearchDateTimeType)
																	{
																		//This is not the data type we want to search, skip it
																		continue;
																	}

																	DateTime _SearchValue;

																	//Search in database type, everything is forced to string, including the DateTime field.
																	//We can search by the compiled version
																	if (DateTime.TryParse(_Options.SearchText, out _SearchValue))
																	{
																		if (Convert.ToDateTime(_DataRow[_Field.Name]) == _SearchValue)
																		{
																			//All Right, this is the exact matched value
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																		else if (_DataRow[_Field.Name].ToString().ToLower().IndexOf(_Options.SearchText.ToLower()) >= 0)
																		{
																			//Found nearest search result
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																	}

																	//Search in the broken down version just the same way we do with Number, otherwise some part
																	//of the date cannot be found, for example: "Nov 2008" cannot find "1 November 2008"
																	Decimal _SearchValue2 = 0;
																	// A numeric text is compared to the companion _year,
																	// _month and _day columns when SearchTable returned
																	// them: "2008" matches a date whose _year column
																	// holds 2008. Each hit writes the same Field and
																	// Value, so several hits still give one result row.
																	if (Decimal.TryParse(_Options.SearchText, out _SearchValue2))
																	{
																		if ((_DataRow.Table.Columns.Contains(_Field.Name + "_year")) && (Convert.ToDecimal(_DataRow[_Field.Name + "_year"]) == _SearchValue2))
																		{
																			//All Right, this is the exact matched value
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																		if ((_DataRow.Table.Columns.Contains(_Field.Name + "_month")) && (Convert.ToDecimal(_DataRow[_Field.Name + "_month"]) == _SearchValue2))
																		{
																			//All Right, this is the exact matched value
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																		if ((_DataRow.Table.Columns.Contains(_Field.Name + "_day")) && (Convert.ToDecimal(_DataRow[_Field.Name + "_day"]) == _SearchValue2))
																		{
																			//All Right, this is the exact matched value
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																	}

																	// The weekday and month-name columns are tested as
																	// case-insensitive substrings whether or not the
																	// text parses.
																	if ((_DataRow.Table.Columns.Contains(_Field.Name + "_weekday")) && (_DataRow[_Field.Name + "_weekday"].ToString().ToLower().IndexOf(_Options.SearchText.ToLower()) >= 0))
																	{
																		//All Right, this is the exact matched value
																		_MainRow["Field"] = _Field.Name;
																		_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																	}

																	if ((_DataRow.Table.Columns.Contains(_Field.Name + "_monthname")) && (_DataRow[_Field.Name + "_monthname"].ToString().ToLower().IndexOf(_Options.SearchText.ToLower()) >= 0))
																	{
																		//All Right, this is the exact matched value
																		_MainRow["Field"] = _Field.Name;
																		_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																	}
																	#endregion
																}
																break;
															case FieldBaseType.Boolean:
																{
																	#region Boolean
																	if (!_Options.SearchBooleanType)
																	{
																		//This is not the data type we want to search, skip it
																		continue;
																	}

																	Boolean _SearchValue = false;
																	// Only texts that Boolean.TryParse accepts, such as
																	// "true" or "False", can match a Boolean field.
																	if (Boolean.TryParse(_Options.SearchText, out _SearchValue))
																	{
																		if (Convert.ToBoolean(_DataRow[_Field.Name]) == _SearchValue)
																		{
																			//All Right, this is the exact matched value
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																		else if (_DataRow[_Field.Name].ToString().ToLower().IndexOf(_Options.SearchText.ToLower()) >= 0)
																		{
																			//Found nearest search result
																			_MainRow["Field"] = _Field.Name;
																			_MainRow["Value"] = _DataRow[_Field.Name].ToString();
																		}
																	}
																	#endregion
																}
																break;
														}

														// The Field cell stays at its empty default unless a
														// case above matched.
														if (!String.IsNullOrEmpty((String)_MainRow["Field"]))
														{
															// Recorded before the row is posted, so the map
															// already holds the row once it can appear in the
															// grid.
															_FieldList[_MainRow] = _Field;

															//Found data match, add to the main table, separately per field rather than per record
															if (this.IsHandleCreated)
															{
																// Each posted delegate captures its own row, since
																// _MainRow is declared inside the loop.
																this.BeginInvoke(new EventHandler(
																delegate(Object sender, System.EventArgs e)
																{
																	_MainTable.Rows.Add(_MainRow);
																}));
															}
															else
															{
																_MainTable.Rows.Add(_MainRow);
															}
														}

														// Short pauses after each field, row, table and book
														// slow the worker; each is followed by a stop check
														// that also honours Common.SystemThreadStop.
														System.Threading.Thread.Sleep(10);

														if (Common.SystemThreadStop || _ShouldStop)
														{
															break;
														}
													}
												}
												System.Threading.Thread.Sleep(100);

												if (Common.SystemThreadStop || _ShouldStop)
												{
													break;
												}
											}
										}
										System.Threading.Thread.Sleep(100);
										if (Common.SystemThreadStop || _ShouldStop)
										{
											break;
										}
									}
								}
								else
								{
									// A book without tables moves straight to the next book,
									// skipping the pause and stop check below.
									continue;
								}
							}
						}
						catch (Exception)
						{
						}
					}
					System.Threading.Thread.Sleep(100);

					if (Common.SystemThreadStop || _ShouldStop)
					{
						break;
					}

				}
				this._IsSearching = false;
			}

			if (this.IsHandleCreated)
			{
				// Posted after every row addition, so when it runs the queued rows are already in
				// the table and the row count is final.
				this.BeginInvoke(new EventHandler(
				delegate(Object sender, System.EventArgs e)
				{
					this.aMainGridView.ExpandAllGroups();
					this.aIndicator.Position = this.aIndicator.Properties.Maximum;
					// The progress panel is hidden once the search ends, by completion or cancel;
					// with no rows, the grid gives way to the no-record label.
					this.aCommandPanel.Visible = false;
					if (this._MainTable.Rows.Count <= 0)
					{
						this.aMainGrid.Visible = false;
						this.aNoRecordLabel.Visible = true;
					}
				}));
			}
			else
			{
				this.aMainGridView.ExpandAllGroups();
				this.aIndicator.Position = this.aIndicator.Properties.Maximum;
				this.aCommandPanel.Visible = false;
				if (this._MainTable.Rows.Count <= 0)
				{
					this.aMainGrid.Visible = false;
					this.aNoRecordLabel.Visible = true;
				}
			}

			//Raise event that the searching is over, by Complete or Cancelling
			if (_ShouldStop)
			{
				this.SearchCancelled(this, new EventArgs());
			}
			else
			{
				this.SearchCompleted(this, new EventArgs());
			}
		}

		/// <summary>
		/// Only sets the flag; the worker notices it at its next check, and until then the button
		/// shows that stopping is underway.
		/// </summary>
		private void aCancel_Click(Object sender, System.EventArgs e)
		{
			this.ShouldStop = true;
			this.aCancel.Enabled = false;
			this.aCancel.Text = "Stopping...";
		}

		private void aMainGridView_DoubleClick(Object sender, System.EventArgs e)
		{
			this.RaiseDataSelected();
		}

		private void aMainGridView_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.RaiseDataSelected();
			}
		}

		/// <summary>
		/// Shared by double-click and Enter; group rows are not data rows and rows missing from the
		/// map raise nothing.
		/// </summary>
		private void RaiseDataSelected()
		{
			if (this.aMainGridView.IsDataRow(this.aMainGridView.FocusedRowHandle))
			{
				DataRow _DataRow = this.aMainGridView.GetDataRow(this.aMainGridView.FocusedRowHandle);

				if (_FieldList.ContainsKey(_DataRow))
				{
					this.DataSelected(this, new DataSelectedArgs(_DataRow, _FieldList[_DataRow], _Options));
				}
			}
		}
	}
}
