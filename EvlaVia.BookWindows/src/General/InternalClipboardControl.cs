/*
 * Previews the data held in the DataClipboard singleton against a target table and pastes it
 * there. Init binds the clipboard's main table to the top grid, removes the system columns, and
 * flags and hides columns that have no matching target field or a wrong data type. It then builds
 * one tab per clipboard detail table and checks each against the child table whose caption
 * matches. Focusing a main row filters every detail view down to that row's children. The Paste
 * and Clear buttons ask for confirmation, call the clipboard, and set the hosting form's
 * DialogResult. Init must run first, because PasteData does nothing while the target table is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;

using EvlaVia.BookCore.Book;

using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.General
{
    public partial class InternalClipboardControl : BaseThreadUserControl
    {
        /// <summary>
        /// Set only by Init; PasteData does nothing while the table is null.
        /// </summary>
        private BookObject _PasteBookObject = null;
        private TableObject _PasteTableObject = null;
        /// <summary>
        /// Holds one view per clipboard detail table, in the detail DataSet's table order;
        /// RefreshDetailDataView gives every view the same row filter.
        /// </summary>
        private List<DataView> _DetailDataView = new List<DataView>();

        /// <summary>
        /// When true, a column is kept visible without checking its field name or data type, as
        /// long as a target table is known; checks run inside Init, so set this before calling it.
        /// </summary>
        public bool ShowAll = false;

        public InternalClipboardControl()
        {
            InitializeComponent();

            this.TitleText = "Internal Clipboard";
        }

        /// <summary>
        /// Removes a column only if the view has one bound to that field name, so a missing system
        /// field is skipped rather than treated as an error.
        /// </summary>
        private void RemoveColumn(string pName, GridView pGridView)
        {
            if (pGridView.Columns.ColumnByFieldName(pName) != null)
                pGridView.Columns.Remove(pGridView.Columns[pName]);
        }

        /// <summary>
        /// Only the grid columns go; the fields stay in the DataTable, which RefreshDetailDataView
        /// relies on when it reads the auto ID from the focused row.
        /// </summary>
        private void RemoveSystemColumn(GridView pGridView)
        {
            RemoveColumn(BookObject.FieldNameCheck, pGridView);
            RemoveColumn(BookObject.FieldNameAutoID, pGridView);
            RemoveColumn(BookObject.FieldNameParentAutoID, pGridView);
            RemoveColumn(BookObject.FieldNameTag, pGridView);
        }

        /// <summary>
        /// Rebuilds the whole preview for a target table; calling it again is fine, because the
        /// detail view list and the tabs are reset before they are rebuilt.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _PasteBookObject = pBook;
            _PasteTableObject = pTable;

            this.TitleText = string.Format("Internal Clipboard - {0}", pTable.Caption);

            // A new list, so views from an earlier Init stop getting row filters.
            _DetailDataView = new List<DataView>();

            aMainGrid.DataSource = DataClipboard.Instance.ClipboardMainDataTable;
            RemoveSystemColumn(aMainGridView);
            CheckMainTable(aMainGridView, DataClipboard.Instance.ClipboardMainDataTable, _PasteTableObject);

            //Detail
            IEnumerable<TableObject> ChildList = _PasteBookObject.TableCollection.Where(_ChildTable =>
                _ChildTable.ParentTableID == _PasteTableObject.ID);

            
            // ChildList holds the book tables whose ParentTableID equals the target's ID; the
            // query is lazy and is evaluated again for each detail table below.
            aMainTab.TabPages.Clear();

            foreach (DataTable DetailTable in DataClipboard.Instance.ClipboardDetailDataSet.Tables)
            {
                // The mapped caption is used both as the tab text and as the key for matching a
                // child table.
                string _Caption = DataClipboard.Instance.ClipboardDetailNameMapping[DetailTable.TableName];

                XtraTabPage NewTab = new XtraTabPage();
                NewTab.Text = _Caption;

                StandardGridControl NewGridControl = new StandardGridControl();
                NewGridControl.Dock = DockStyle.Fill;
                NewTab.Controls.Add(NewGridControl);

                // Each detail grid binds through its own DataView, so the row filter narrows only
                // that grid and leaves the shared clipboard table as it is.
                DataView NewDataView = new DataView(DetailTable);
                this._DetailDataView.Add(NewDataView);

                NewGridControl.GridView().Images = this.SmallImageCollection;
                NewGridControl.GridView().OptionsView.ShowAutoFilterRow = false;
                NewGridControl.GridView().OptionsCustomization.AllowFilter = false;
                NewGridControl.GridView().OptionsCustomization.AllowSort = false;
                NewGridControl.GridView().OptionsCustomization.AllowColumnMoving = false;
                NewGridControl.GridControl().DataSource = NewDataView;
                RemoveSystemColumn(NewGridControl.GridView());

                var query = from _ChildTableObject in ChildList
                            where string.Compare(_ChildTableObject.Caption, _Caption, true) == 0
                            select _ChildTableObject;

                if (query.Count() > 0)
                {
                    CheckMainTable(NewGridControl.GridView(), DetailTable, query.First());
                    NewTab.ImageIndex = -1;
                    NewTab.Tooltip = "";

                    // Detail tables whose caption matches a child of the target table are checked
                    // against it. The caption compare is case-insensitive, and the first match is
                    // used.
                    this.aMainTab.TabPages.Add(NewTab);
                }
                else
                {
                    // With no matching child table, every column in this tab is flagged and
                    // hidden, and the tab itself gets the error icon.
                    CheckMainTable(NewGridControl.GridView(), DetailTable, null);
                    NewTab.ImageIndex = this.SmallImageCollection.Images.IndexOf(this.SmallImageCollection.Images["error"]);
                    NewTab.Tooltip = "Incorrect Table Name";
                    this.aMainTab.TabPages.Add(NewTab);
                }


            }

            // When the clipboard has no detail tables, only the upper panel with the main grid is
            // shown.
            if (aMainTab.TabPages.Count <= 0)
            {
                aMainSplit.PanelVisibility = SplitPanelVisibility.Panel1;
            }

            // Filters the detail tabs for whichever main row has focus right after binding.
            RefreshDetailDataView();

            // No visible columns means no clipboard column matched a target field with a
            // compatible type.
            if (aMainGridView.VisibleColumns.Count <= 0)
            {
                MessageDialog.GetErrorMessageDialog("There is no matching fields!", "", "").ShowDialog();
            }

        }

        /// <summary>
        /// Returns the number of columns still visible after Init's checks, that is, the matched
        /// fields; zero means nothing can be pasted meaningfully.
        /// </summary>
        public int MatchedFieldsCount()
        {
            return aMainGridView.VisibleColumns.Count;
        }

        public override RibbonControl GetRibbonMenu()
        {
            return aMainRibbon;
        }

        /// <summary>
        /// Picks an in-place editor from the column's CLR type: a date edit for DateTime, a spin
        /// edit for decimal, short, int, long and float, an image edit for byte[], and a rich text
        /// edit for strings whose display info says IsRichEdit. Date and number editors take the
        /// display format from DataClipboard. Any exception inside, such as from the display-info
        /// lookup, is swallowed, and the column keeps its default editor.
        /// </summary>
        private void CheckColumnEdit(string pTableName, GridColumn pColumn, DataColumn pDataColumn)
        {
            try
            {
                DataClipboard.DisplayInfo _DisplayInfo = DataClipboard.Instance.GetDisplayInfo(
                    pTableName, pDataColumn.ColumnName);

                Type _type = pDataColumn.DataType;
                if (_type == typeof(DateTime))
                {
                    pColumn.ColumnEdit = new RepositoryItemDateEdit();
                    pColumn.ColumnEdit.DisplayFormat.FormatString = _DisplayInfo.DisplayFormat;
                }
                else if (_type == typeof(decimal) || _type == typeof(short) || _type == typeof(int)
                    || _type == typeof(long) || _type == typeof(float))
                {
                    pColumn.ColumnEdit = new RepositoryItemSpinEdit();
                    pColumn.ColumnEdit.DisplayFormat.FormatString = _DisplayInfo.DisplayFormat;
                }
                else if (_type == typeof(byte[]))
                {
                    RepositoryItemImageEdit _ImageEdit = new RepositoryItemImageEdit();
                    pColumn.ColumnEdit = _ImageEdit;
                }
                else if( _type == typeof(string))
                {
                    if (_DisplayInfo.IsRichEdit)
                    {
                        pColumn.ColumnEdit = new RepositoryItemRichTextEdit();
                    }
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Decides how each column is shown. With a null target table every column is flagged
        /// "Incorrect Field Name". Otherwise the editor is set first, and then the field and type
        /// checks run unless ShowAll is true. For example, an int clipboard column against a Number
        /// field passes with a width of 120, while the same column against a String field gets
        /// "Incorrect Data Type" and is hidden.
        /// </summary>
        private void CheckMainTable(GridView pGridView, DataTable pDataTable, TableObject pPasteTableObject, bool pHideColumn = true)
        {
            foreach (GridColumn _GridColumn in pGridView.Columns)
            {
                if (pPasteTableObject == null)
                {
                    _GridColumn.ImageIndex = this.SmallImageCollection.Images.IndexOf(this.SmallImageCollection.Images["error"]);
                    _GridColumn.ToolTip = "Incorrect Field Name";
                    if (pHideColumn) _GridColumn.Visible = false;
                }
                else
                {
                    CheckColumnEdit(pDataTable.TableName, _GridColumn, pDataTable.Columns[_GridColumn.FieldName]);

                    if (ShowAll)
                    {
                        _GridColumn.ImageIndex = -1;
                        _GridColumn.ToolTip = "";
                        _GridColumn.Width = 120;
                    }
                    else
                    {
                        FieldObject _FieldObject = pPasteTableObject.GetField(_GridColumn.FieldName);
                        if (_FieldObject == null)
                        {
                            _GridColumn.ImageIndex = this.SmallImageCollection.Images.IndexOf(this.SmallImageCollection.Images["error"]);
                            _GridColumn.ToolTip = "Incorrect Field Name";
                            if (pHideColumn) _GridColumn.Visible = false;
                        }
                        else
                        {
                            bool _DataTypeOK = false;
                            Type _DataType = pDataTable.Columns[_GridColumn.FieldName].DataType;
                            // String and Memo both accept string, and Number accepts the same five
                            // numeric types that CheckColumnEdit gives a spin edit, so double is
                            // not among them. A base type not listed here leaves the flag false,
                            // and the column is rejected.
                            switch (_FieldObject.BaseType)
                            {
                                case FieldBaseType.String:
                                    _DataTypeOK = _DataType == typeof(string); break;
                                case FieldBaseType.Number:
                                    _DataTypeOK = _DataType == typeof(decimal) || _DataType == typeof(short) ||
                                        _DataType == typeof(int) || _DataType == typeof(long) || _DataType == typeof(float); break;
                                case FieldBaseType.DateTime:
                                    _DataTypeOK = _DataType == typeof(DateTime); break;
                                case FieldBaseType.Boolean:
                                    _DataTypeOK = _DataType == typeof(bool); break;
                                case FieldBaseType.Image:
                                    _DataTypeOK = _DataType == typeof(byte[]); break;
                                case FieldBaseType.Memo:
                                    _DataTypeOK = _DataType == typeof(string); break;
                            }
                            if (_DataTypeOK)
                            {
                                _GridColumn.ImageIndex = -1;
                                _GridColumn.ToolTip = "";
                                _GridColumn.Width = 120;
                            }
                            else
                            {
                                _GridColumn.ImageIndex = this.SmallImageCollection.Images.IndexOf(this.SmallImageCollection.Images["error"]);
                                _GridColumn.ToolTip = "Incorrect Data Type";
                                if (pHideColumn) _GridColumn.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        private void aMainGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            RefreshDetailDataView();
        }
        /// <summary>
        /// For example, if the focused main row has an auto ID of 42, every detail view gets the
        /// filter "&lt;parent auto ID field&gt; = 42". With no focused row, GetDataRow returns null
        /// and the previous filters stay in place.
        /// </summary>
        private void RefreshDetailDataView()
        {
            DataRow _DataRow = this.aMainGridView.GetDataRow(this.aMainGridView.FocusedRowHandle);
            if (_DataRow != null)
            {
                long _ParentAutoID = Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]);
                string _Filter = string.Format("{0} = {1}", BookObject.FieldNameParentAutoID, _ParentAutoID);

                _DetailDataView.ForEach(_DataView => _DataView.RowFilter = _Filter);
            }
        }

        private void aPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            PasteData();
        }

        /// <summary>
        /// Clears the clipboard only after the user confirms, then closes the hosting form with
        /// Cancel. ShowDialogClosing is cleared first when that form is a BaseNormalRibbonForm.
        /// </summary>
        private void aClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageDialog.GetQuestionMessageDialog("Do you want to clear the Internal Clipboard?").ShowDialog()
                == DialogResult.OK)
            {
                DataClipboard.Instance.Clear();
                
                if (this.FindForm() != null)
                {
                    if (this.FindForm() is BaseNormalRibbonForm)
                    {
                        (this.FindForm() as BaseNormalRibbonForm).ShowDialogClosing = false;
                    }

                    this.FindForm().DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Returns true only when the clipboard reports at least one pasted record. pParentAutoID
        /// is passed on unchanged to DataClipboard.PasteData, with -1 as the default. pClearData
        /// clears the clipboard only after a successful paste. If Init has not run or the user
        /// declines, the method returns false and leaves the hosting form alone.
        /// </summary>
        public bool PasteData(bool pClearData = false, long pParentAutoID  = -1)
        {
            bool _ReturnValue = false;

            if (_PasteTableObject != null)
            {
                if (MessageDialog.GetQuestionMessageDialog("Do you want to paste?").ShowDialog()
                == DialogResult.OK)
                {
                    // The returned count decides the outcome: above zero sets the hosting form's
                    // result to OK, zero or less sets it to Cancel.
                    int _Count = DataClipboard.Instance.PasteData(_PasteTableObject, pParentAutoID);

                    if (this.FindForm() != null)
                    {
                        if (this.FindForm() is BaseNormalRibbonForm)
                        {
                            (this.FindForm() as BaseNormalRibbonForm).ShowDialogClosing = false;
                        }
                    }

                    if (_Count > 0)
                    {
                        _ReturnValue = true;
                        MessageDialog.GetInformationMessageDialog(string.Format("Pasted {0} record(s).", _Count), false).ShowDialog();
                        if (pClearData) DataClipboard.Instance.Clear();
                        if (this.FindForm() != null)
                            this.FindForm().DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageDialog.GetErrorMessageDialog("Fail to paste records!", "", "").ShowDialog();
                        if (this.FindForm() != null)
                            this.FindForm().DialogResult = DialogResult.Cancel;
                    }
                }
            }

            return _ReturnValue;
        }
    }
}
