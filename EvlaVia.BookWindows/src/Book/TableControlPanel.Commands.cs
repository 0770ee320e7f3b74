using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.General.ImportOptions;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Layout.Search;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Plugin.Report;
using EvlaVia.BookWindows.Plugin.Schedule;
using EvlaVia.BookWindows.Editor.Table;
using EvlaVia.BookWindows.Plugin.Chart;
using EvlaVia.BookWindows.Plugin.Mail;
using EvlaVia.BookWindows.Plugin.View;

namespace EvlaVia.BookWindows.Book 
{
    public partial class TableControlPanel : BaseThreadUserControl 
    {
        #region Form Event

        private void aCloneTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            TableObject _Clone = TablePropertyPanel.ShowAddTableProperty(_Book, _Table, null);
            if (_Clone != null)
            {
                // The schema change is broadcast only when the connection accepted the new table.
                if (_Connection.AddNewTableSchema(_Clone))
                {
                    BaseBookRibbonForm.UpdateBookSchema(BookEvent.BookChangeType.Add, _Clone);
                }
            }
            Cursor = Cursors.Default;
        }

        private void aPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.Print("");
        }

        private void aPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.Preview(null);
        }

        private void aPrinterOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.ShowPrintOptions();
        }

        private void aMainGrid_InfoChanged(object sender, EventArgs e)
        {
            RefreshGridInfo();
        }

        private void aFilterSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void aFilterClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainGrid.RefreshFilter(false);
        }

        private void aLookup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aMainCard.OpenLookupDialog();
        }

        private void aTableOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void aAddDetailTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null source table plus this table as third argument requests a detail table,
            // whereas a clone passes this table second.
            TableObject _DetailTable = TablePropertyPanel.ShowAddTableProperty(_Book, null, _Table);
            if (_DetailTable != null)
            {
                if (_Connection.AddNewTableSchema(_DetailTable))
                {
                    // The detail table joins the book's collection only after its schema exists in
                    // the database.
                    _Book.TableCollection.Add(_DetailTable);
                    TableEditor _TableEditor = aMainCard.AddDetailTableEditor(_DetailTable);
                    // The new detail editor is filled for the focused master row, keyed by its
                    // AutoID. With no focused row it starts empty.
                    if (aMainGrid.GetFocusedDataRow() != null)
                    {
                        DataRow _DataRow = aMainGrid.GetFocusedDataRow();
                        long _DataRowID = Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]);
                        _TableEditor.LoadDetailData(_DataRow, _DataRowID);
                    }
                    RefreshDetailTables();
                }
            }
        }

        private void aDesignDetailTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void aRemoveDetailTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void aMainSplit_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Splitter moves caused during loading are ignored.
            if (_Loading) { return; }
        }

        private void aMainCard_RequestCommand(object sender, BaseThreadUserControl.RequestCommandArgs e)
        {
            // Only the lookup-replacement command is answered. Other commands leave e.Result
            // untouched.
            if (e.Command == RequestLookupUpdateReplacement)
            {
                e.Result = aMainCard.UpdateTableData(e);
            }
        }

        private void aReportAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show Property
            ReportObject _ReportObject = new ReportObject();
            _ReportObject.Init(_Table);
            ShowAddPluginForm(_ReportObject);
        }

        private void aScheduleAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show Property
            ScheduleObject _ScheduleObject = new ScheduleObject();
            _ScheduleObject.Init(_Table);
            ShowAddPluginForm(_ScheduleObject);
        }

        private void aViewAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show Property
            ViewObject _ViewObject = new ViewObject();
            _ViewObject.Init(_Table);
            ShowAddPluginForm(_ViewObject);
        }

        private void aChartAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show Property
            ChartObject _ChartObject = new ChartObject();
            _ChartObject.Init(_Table);
            ShowAddPluginForm(_ChartObject);
        }

        private void aMailAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show Property
            MailObject _MailObject = new MailObject();
            _MailObject.Init(_Table);
            ShowAddPluginForm(_MailObject);
        }

        private void ShowAddPluginForm(BasePluginObject pPluginObject)
        {
            ShowAddPluginForm(this, _Table, pPluginObject);
        }

        /// <summary>
        /// Designs pPluginObject, a new plugin of pTable, and adds it to the table on OK; pOwner
        /// shows the wait cursor meanwhile. The license check runs before the wait cursor is set,
        /// so an early return leaves the cursor unchanged.
        /// </summary>
        internal static void ShowAddPluginForm(Control pOwner, TableObject pTable, BasePluginObject pPluginObject)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            pOwner.Cursor = Cursors.WaitCursor;
            using (BasePluginForm _Dialog = new BasePluginForm())
            {
                if (_Dialog.AddPluginData(pPluginObject, true, null))
                {
                    if (_Dialog.ShowDialog() == DialogResult.OK)
                    {
                        BasePluginObject _PluginObject = _Dialog.Designer.GetData();
                        // The plugin is saved through the owning book's connection before other
                        // panels are told about it.
                        pTable.Owner.Connection.SavePluginData(pTable.Owner, _PluginObject);
                        BaseBookRibbonForm.UpdateBookPlugin(BookEvent.BookChangeType.Add, pTable, _PluginObject);
                    }
                }
            }
            pOwner.Cursor = Cursors.Default;
        }

        private void aDesignPluginMenu_Popup(object sender, EventArgs e)
        {
        }

        private void aDeletePluginMenu_Popup(object sender, EventArgs e)
        {
        }

        private void aRibbon_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            // For buttons whose tag is a plugin or a table, the first entry of the customization
            // menu is hidden. For every other button it is shown.
            if (e.Link.Item.Tag is BasePluginObject)
            {
                e.CustomizationMenu.ItemLinks[0].Visible = false;
            }
            else if(e.Link.Item.Tag is TableObject)
            {
                e.CustomizationMenu.ItemLinks[0].Visible = false;
            }
            else
            {
                e.CustomizationMenu.ItemLinks[0].Visible = true;
            }
        }

        private void aMining_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            Cursor = Cursors.WaitCursor;
            BasePluginObject _PluginObject = new EvlaVia.BookWindows.Plugin.Mining.MiningObject();
            _PluginObject.Caption = "Default Mining";
            _PluginObject.Table = _Table;
            _PluginObject.TableIndex = _Table.ID;
            // The unsaved default object is used only when the table has no mining plugin yet.
            // Otherwise the first existing one is opened.
            IEnumerable<BasePluginObject> _PluginList = _Table.PluginDataCollection.Where(_Item => _Item.Kind == PluginKind.Mining);
            if (_PluginList.Count() > 0)
            {
                _PluginObject = _PluginList.First();
            }
            // The plugin opens inside the app panel when one is active, otherwise in its own
            // window.
            if (BaseBookRibbonForm.Instance.IsAppPanel())
            {
                BaseBookRibbonForm.Instance.OpenPluginAppPanel(_PluginObject, null);
            }
            else
            {
                PluginHandler.ShowPlugin(_PluginObject, null);
            }
            Cursor = Cursors.Default;
        }

        private void aImportData_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            DataImportControl _View = new DataImportControl();
            _View.Open(_Connection);
            _View.Init(_Book, _Table);
            using (BaseNormalRibbonForm _Dialog = new BaseNormalRibbonForm())
            {
                _Dialog.AddPanel(_View);
                // Data is reloaded only when the import dialog ends with OK.
                if (_Dialog.ShowDialog() == DialogResult.OK)
                {
                    ReloadData();
                }
            }
        }

        private void aExportClipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            Cursor = Cursors.WaitCursor;
            string _Result = GetExportResult();
            if (!string.IsNullOrEmpty(_Result))
            {
                Clipboard.SetText(string.Join("\r\n", new string[] { _Result }));
                MessageDialog.GetInformationMessageDialog("Copied to the clipboard.").ShowDialog();
            }
            Cursor = Cursors.Default;
        }

        private void aExportPackage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            Cursor = Cursors.WaitCursor;
            List<DataRow> _List = GetDataRowList();
            if (_List.Count <= 0)
            {
                MessageDialog.GetErrorMessageDialog("There is no selected record! Please select a record first.").ShowDialog();
            }
            else
            {
                // Clone copies only the schema. The internal AutoID, check and parent-id columns
                // are then removed so they are not written to the package.
                DataTable _ResultTable = _List[0].Table.Clone();
                _ResultTable.TableName = "Main Table";
                _ResultTable.Rows.Clear();
                if (_ResultTable.Columns.Contains(BookObject.FieldNameAutoID)) _ResultTable.Columns.Remove(BookObject.FieldNameAutoID);
                if (_ResultTable.Columns.Contains(BookObject.FieldNameCheck)) _ResultTable.Columns.Remove(BookObject.FieldNameCheck);
                if (_ResultTable.Columns.Contains(BookObject.FieldNameParentAutoID)) _ResultTable.Columns.Remove(BookObject.FieldNameParentAutoID);
                // The Tag column stays in the package only when Include Tag is checked.
                if (_ResultTable.Columns.Contains(BookObject.FieldNameTag))
                {
                    if ((bool)aIncludeTag.EditValue)
                    {
                    }
                    else
                    {
                        _ResultTable.Columns.Remove(BookObject.FieldNameTag);
                    }
                }
                _Table.FieldCollection.ForEach(_Field =>
                    {
                        DataColumn _Column;
                        switch (_Field.BaseType)
                        {
#if FLOW_STATUS
                            case FieldBaseType.FlowStatus:
                                // One flow-status field expands into four string/date columns
                                // named Name + "Action", "ActionSummary", "ActionSignature" and
                                // "ActionSignatureTime". These suffixes must match the ones
                                // written per row further down.
                                DataColumn _ColumnFlowStatus = new DataColumn(_Field.Name + "Action", typeof(System.String), "");
                                _ColumnFlowStatus.Caption = _Field.Caption + " Action";
                                _ResultTable.Columns.Add(_ColumnFlowStatus);
                                DataColumn _ColumnFlowStatusSummary = new DataColumn(_Field.Name + "ActionSummary", typeof(System.String), "");
                                _ColumnFlowStatusSummary.Caption = _Field.Caption + " Action Summary";
                                _ResultTable.Columns.Add(_ColumnFlowStatusSummary);
                                DataColumn _ColumnFlowStatusSignature = new DataColumn(_Field.Name + "ActionSignature", typeof(System.String), "");
                                _ColumnFlowStatusSignature.Caption = _Field.Caption + " Action Signature";
                                _ResultTable.Columns.Add(_ColumnFlowStatusSignature);
                                DataColumn _ColumnFlowStatusSignatureTime = new DataColumn(_Field.Name + "ActionSignatureTime", typeof(System.DateTime), "");
                                _ColumnFlowStatusSignatureTime.Caption = _Field.Caption + " Action Time";
                                _ResultTable.Columns.Add(_ColumnFlowStatusSignatureTime);
                                break;
#endif
                            default:
                                // The clone already holds the field's column (of the source's type); a field the rows lack gets a string column.
                                _Column = _ResultTable.Columns.Contains(_Field.Name) ? _ResultTable.Columns[_Field.Name] : _ResultTable.Columns.Add(_Field.Name, typeof(string));
                                _Column.Caption = _Field.Caption;
                                break;
                        }
                    });
                string _FilePath = Utilities.ShowSaveFileDialog(_LastPackage, "Package Files (*.esbp)|*.esbp|All Files (*.*)|*.*");
                if (!string.IsNullOrEmpty(_FilePath))
                {
                    // The chosen path is remembered as the default for the next package export.
                    _LastPackage = _FilePath;
                    // If the delete fails, nothing is shown here. Any resulting problem surfaces
                    // from the write below through the error dialog.
                    if (System.IO.File.Exists(_FilePath))
                    {
                        try
                        {
                            System.IO.File.Delete(_FilePath);
                        }
                        catch (Exception _Exception)
                        {
                        }
                    }
                    try
                    {
                        _List.ForEach(_DataRow =>
                            {
                                // The original AutoID is read before the copy, because the result
                                // table has no AutoID column and the approval lookup needs the id.
                                // A DBNull here makes Convert.ToInt64 throw, and the catch below
                                // shows that as the save error.
                                long _OriginalAutoID = Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]);
                                DataRow _ResultRow = _ResultTable.NewRow();
                                // Only the columns the result table holds are copied, and only
                                // values whose runtime type matches the column's declared
                                // type (string, long, double, DateTime, bool). DBNull,
                                // mismatched values and columns of any other type stay unset in
                                // the result row.
                                foreach (DataColumn _Column in _DataRow.Table.Columns.Cast<DataColumn>().Where(_Item => _ResultTable.Columns.Contains(_Item.ColumnName)))
                                {
                                    switch (_Column.DataType.FullName)
                                    {
                                        case "System.String":
                                            if (_DataRow[_Column] is System.String)
                                            {
                                                _ResultRow[_Column.ColumnName] = (System.String)_DataRow[_Column];
                                            }
                                            break;
                                        case "System.Int64":
                                            if (_DataRow[_Column] is System.Int64)
                                            {
                                                _ResultRow[_Column.ColumnName] = (System.Int64)_DataRow[_Column];
                                            }
                                            break;
                                        case "System.Double":
                                            if (_DataRow[_Column] is System.Double)
                                            {
                                                _ResultRow[_Column.ColumnName] = (System.Double)_DataRow[_Column];
                                            }
                                            break;
                                        case "System.DateTime":
                                            if (_DataRow[_Column] is System.DateTime)
                                            {
                                                _ResultRow[_Column.ColumnName] = (System.DateTime)_DataRow[_Column];
                                            }
                                            break;
                                        case "System.Boolean":
                                            if (_DataRow[_Column] is System.Boolean)
                                            {
                                                _ResultRow[_Column.ColumnName] = (System.Boolean)_DataRow[_Column];
                                            }
                                            break;
                                    }
                                }
#if FLOW_STATUS
                                DataTable _DetailTable = new DataTable();
                                // Read Field Flow Table
                                string _ApprovalActionTable = BookObject.FieldFlowTablePrefix + _Table.Index.ToString();
                                DataTable _DataTableApproval = new DataTable();
                                _Connection.ReadTableData(_ApprovalActionTable, out _DataTableApproval);
                                // Process Flow State
                                List<FieldObject> _FlowStatusList = _Table.FieldCollection.Where(_Item => _Item.BaseType == FieldBaseType.FlowStatus).ToList();
                                _FlowStatusList.ForEach(_Field =>
                                {
                                    // For each flow-status field, picks this record's approval
                                    // rows by field index and the record's original AutoID. For
                                    // example, field index 2 and AutoID 57 give "<field-index
                                    // column>=2 AND <data-auto-id column>=57", with the column
                                    // names taken from the FieldObject constants.
                                    IEnumerable<DataRow> _Count = _DataTableApproval.Select(FieldObject.FieldNameApprovalFlowTableFieldIndex + "=" + _Field.Index.ToString() + " AND " + FieldObject.FieldNameApprovalFlowTableDataAutoID + "=" + _OriginalAutoID.ToString());
                                    DataTable _ActionData = _DataTableApproval.Clone();
                                    _Count.CopyToDataTable(_ActionData, LoadOption.OverwriteChanges);
                                    // CopyToDataTable into an existing table loads nothing for an
                                    // empty sequence. This count check is what keeps _SortData[0]
                                    // below from running on an empty result, so a record with no
                                    // approval history leaves its four flow columns empty.
                                    if (_ActionData.Rows.Count > 0)
                                    {
                                        // The approval table's own id, the field index and the
                                        // record id are dropped before hashing, so the signature
                                        // covers only the action content and not database keys.
                                        if (_ActionData.Columns.Contains(FieldObject.FieldNameApprovalFlowTableAutoID))
                                        {
                                            _ActionData.Columns.Remove(FieldObject.FieldNameApprovalFlowTableAutoID);
                                        }
                                        if (_ActionData.Columns.Contains(FieldObject.FieldNameApprovalFlowTableFieldIndex))
                                        {
                                            _ActionData.Columns.Remove(FieldObject.FieldNameApprovalFlowTableFieldIndex);
                                        }
                                        if (_ActionData.Columns.Contains(FieldObject.FieldNameApprovalFlowTableDataAutoID))
                                        {
                                            _ActionData.Columns.Remove(FieldObject.FieldNameApprovalFlowTableDataAutoID);
                                        }
                                        // A fixed name is set before hashing, so every signature
                                        // is taken over a table named "FlowStatusData", whatever
                                        // the approval table is called.
                                        _ActionData.TableName = "FlowStatusData";
                                        string _DataSignature = SecurityFunction.MD5(_ActionData);
                                        // Sorting by approval time descending puts the latest
                                        // action first. Action, summary and time come from that
                                        // one row, while the signature covers every action of this
                                        // field for this record.
                                        DataRow[] _SortData = _ActionData.Select("", FieldObject.FieldNameApprovalFlowTableApprovalTime + " DESC");
                                        DataRow _SortDataRow = _SortData[0];
                                        _ResultRow[_Field.Name + "Action"] = _SortDataRow[FieldObject.FieldNameApprovalFlowTableApprovalAction];
                                        _ResultRow[_Field.Name + "ActionSummary"] = _SortDataRow[FieldObject.FieldNameApprovalFlowTableApprovalSummary];
                                        _ResultRow[_Field.Name + "ActionSignature"] = _DataSignature;
                                        _ResultRow[_Field.Name + "ActionSignatureTime"] = _SortDataRow[FieldObject.FieldNameApprovalFlowTableApprovalTime];
                                    }
                                });
#endif
                                _ResultTable.Rows.Add(_ResultRow);
                            });
                        // WriteSchema embeds the column definitions with the data, so ReadXml can
                        // rebuild the typed table from the file alone.
                        _ResultTable.WriteXml(_FilePath, XmlWriteMode.WriteSchema);
                        MessageDialog.GetInformationMessageDialog(string.Format("Saved to the file [{0}].", _FilePath)).ShowDialog();
                    }
                    catch (Exception _Exception)
                    {
                        MessageDialog.GetErrorMessageDialog("Cannot save the package file!", _Exception.Message).ShowDialog();
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        private void aExportCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            Cursor = Cursors.WaitCursor;
            string _Result = GetExportResult();
            if (!string.IsNullOrEmpty(_Result))
            {
                string _FilePath = Utilities.ShowSaveFileDialog(_LastCSV, "CSV Files (*.csv;*.txt)|*.csv;*.txt|All Files (*.*)|*.*");
                if (!string.IsNullOrEmpty(_FilePath))
                {
                    _LastCSV = _FilePath;
                    if (System.IO.File.Exists(_FilePath))
                    {
                        try
                        {
                            System.IO.File.Delete(_FilePath);
                        }
                        catch (Exception _Exception)
                        {
                        }
                    }
                    try
                    {
                        string _FileString = string.Join("\r\n", new string[] { _Result });
                        // Encoding.UTF8 writes a byte-order mark at the start of the file.
                        System.IO.File.WriteAllText(_FilePath, _FileString, Encoding.UTF8);
                        MessageDialog.GetInformationMessageDialog(string.Format("Saved to the file [{0}].", _FilePath)).ShowDialog();
                    }
                    catch (Exception _Exception)
                    {
                        MessageDialog.GetErrorMessageDialog("Cannot save the CSV file!", _Exception.Message).ShowDialog();
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns "" when no record is selected, after showing the error itself. Callers treat an
        /// empty result as "nothing to do".
        /// </summary>
        private string GetExportResult()
        {
            string _Result = "";
            List<DataRow> _List = GetDataRowList();
            if (_List.Count() <= 0)
            {
                MessageDialog.GetErrorMessageDialog("There is no selected record! Please select a record first.").ShowDialog();
            }
            else
            {
                List<string> _StringList = new List<string>();
                // With a view active, its column layout drives the export and the memo and tag
                // flags are passed as false. Otherwise the table fields are used with the memo and
                // tag flags from the ribbon.
                if (_ViewObject != null)
                {
                    _StringList = DataExport.Export(_ViewObject, _List, (bool)aIncludeHeader.EditValue, (string)aExportDelimiter.EditValue, (string)aExportQuote.EditValue, false, false);
                }
                else
                {
                    IEnumerable<string> _FieldList = _Table.FieldCollection.Where(_Field =>
                        (_Field.BaseType == FieldBaseType.Memo && (bool)aIncludeMemo.EditValue) ||
                        (_Field.BaseType != FieldBaseType.Memo))
                        .Select(_Field => _Field.Name);
                    _StringList = DataExport.Export(_Table.FieldCollection.Where(_Field => _FieldList.Contains(_Field.Name)).ToList(), _List, (bool)aIncludeHeader.EditValue, (string)aExportDelimiter.EditValue, (string)aExportQuote.EditValue, (bool)aIncludeMemo.EditValue, (bool)aIncludeTag.EditValue);
                }
                // Exported lines are joined with CRLF.
                _Result = string.Join("\r\n", _StringList);
            }
            return _Result;
        }

        private void aPopupMenuGridDataRow_CloseUp(object sender, EventArgs e)
        {
            aReportList.MenuDrawMode = MenuDrawMode.LargeImagesText;
            aChartList.MenuDrawMode = MenuDrawMode.LargeImagesText;
            aViewList.MenuDrawMode = MenuDrawMode.LargeImagesText;
            aScheduleList.MenuDrawMode = MenuDrawMode.LargeImagesText;
            aMailList.MenuDrawMode = MenuDrawMode.LargeImagesText;
        }

        /// <summary>
        /// The plugin lists use small icons while the row popup is open and are set back to large
        /// icons when it closes.
        /// </summary>
        private void aPopupMenuGridDataRow_BeforePopup(object sender, CancelEventArgs e)
        {
            aReportList.MenuDrawMode = MenuDrawMode.SmallImagesText;
            aChartList.MenuDrawMode = MenuDrawMode.SmallImagesText;
            aViewList.MenuDrawMode = MenuDrawMode.SmallImagesText;
            aScheduleList.MenuDrawMode = MenuDrawMode.SmallImagesText;
            aMailList.MenuDrawMode = MenuDrawMode.SmallImagesText;
        }

        private void aUpdateSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            aMainCard.UpdateAllSummary();
        }

        private void aGridFormatCondition_ItemClick(object sender, ItemClickEventArgs e)
        {
            aMainGrid.ShowFormatCondition();
        }

        private void aExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            Cursor = Cursors.WaitCursor;
            List<DataRow> _List = GetDataRowList();
            if (_List.Count <= 0)
            {
                MessageDialog.GetErrorMessageDialog("There is no selected record! Please select a record first.").ShowDialog();
            }
            else
            {
                // No last path is kept for Excel, and the only filter offered is .xls.
                string _FilePath = Utilities.ShowSaveFileDialog("", "Excel Files (*.xls)|*.xls");
                if (!string.IsNullOrEmpty(_FilePath))
                {
                    try
                    {
                        ExcelExport.Export(_FilePath, _Table, _List, false, null);
                        MessageDialog.GetInformationMessageDialog(string.Format("Saved to the file [{0}].", _FilePath)).ShowDialog();
                    }
                    catch (Exception _Exception)
                    {
                        MessageDialog.GetErrorMessageDialog("Cannot save the Excel file!", _Exception.Message).ShowDialog();
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        private void aConstantPanel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowConstantListForm(_Table);
        }

        private void aLookupDialog_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            aMainCard.UseDialog = aLookupDialog.Checked;
        }

        private void aSearchReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true)) { return; }
            // The find/replace window is created once and reused. Later clicks just show and
            // refocus it.
            if (_SearchControl == null)
            {
                _SearchControl = new FindReplaceControl();
                _SearchControl.Open(_Connection);
                _SearchControl.Init(_Book, _Table);
                _SearchControl.FindReplaceResult += new EventHandler<FindReplaceControl.FindReplaceResultArgs>(OnSearchControlFindReplaceResult);
                _SearchControl.FormCloseRequest += new EventHandler<BaseThreadUserControl.FormCloseRequestArgs>(OnSearchControlFormCloseRequest);
                BaseNormalForm _Dialog = new BaseNormalForm();
                _Dialog.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                _Dialog.AddBaseControl(_SearchControl);
                _SearchControl.LoadResult();
                // With no accept or cancel button, Enter and Esc do not close the window.
                _Dialog.AcceptButton = null;
                _Dialog.CancelButton = null;
                _Dialog.CommandPanelVisible = false;
                _Dialog.Text = _SearchControl.TitleText;
                _Dialog.FormClosing += new FormClosingEventHandler(OnSearchFormFormClosing);
                // Showing it with this panel's form as owner keeps it above that form and hides or
                // minimizes it along with it.
                _Dialog.Show(FindForm());
                // MinimumSize is taken after Show so it reflects the laid-out size. MoreSize is
                // seeded only on first use, so a size the control has already stored is kept.
                _Dialog.MinimumSize = _Dialog.Size;
                if (_SearchControl.MoreSize == Size.Empty) _SearchControl.MoreSize = _Dialog.Size;
                _SearchControl.FocousSearchBox();
            }
            else
            {
                _SearchControl.FindForm().Visible = true;
                _SearchControl.FindForm().Focus();
                _SearchControl.FindForm().Activate();
                _SearchControl.FocousSearchBox();
            }
        }

        /// <summary>
        /// A close request from the control hides the window and does not dispose it, so
        /// _SearchControl stays valid.
        /// </summary>
        private void OnSearchControlFormCloseRequest(object sender, BaseThreadUserControl.FormCloseRequestArgs e)
        {
            if (_SearchControl != null)
            {
                _SearchControl.FindForm().Visible = false;
            }
        }

        /// <summary>
        /// Closing the search window by hand only hides it, so its state survives for the next
        /// Find/Replace. SaveResult runs only when the window closes for some other reason, such as
        /// its owner or the application shutting down.
        /// </summary>
        private void OnSearchFormFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                ((Form)sender).Visible = false;
            }
            else
            {
                if (_SearchControl != null)
                {
                    _SearchControl.SaveResult();
                }
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Replaces pLenght characters at pStart with pNewValue and pushes the result into the
        /// card. For example, "abcdef" with start 2, length 3 and "XY" gives "abXYf". Positions
        /// past the end make Remove throw ArgumentOutOfRangeException.
        /// </summary>
        private string ReplaceTagValue(string pValue, int pStart, int pLenght, string pNewValue)
        {
            string _NewText = pValue;
            _NewText = _NewText.Remove(pStart, pLenght);
            _NewText = _NewText.Insert(pStart, pNewValue);
            aMainCard.SetTagValue(_NewText);
            return _NewText;
        }

        private string ReplaceFieldValue(string pFieldName, string pValue, int pStart, int pLenght, string pNewValue)
        {
            string _NewText = pValue;
            // For an empty value nothing is removed, so pStart must be 0 or Insert throws.
            if (_NewText.Length > 0)
            {
                _NewText = _NewText.Remove(pStart, pLenght);
            }
            _NewText = _NewText.Insert(pStart, pNewValue);
            aMainCard.SetFieldValue(pFieldName, _NewText, false, true);
            return _NewText;
        }

        #endregion
    }
}
