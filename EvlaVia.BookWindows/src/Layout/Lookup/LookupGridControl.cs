/*
 * Shows a lookup table in a read-only grid and turns the user's choice into the hosting form's
 * DialogResult. Init must run first: it wraps the table in a DataView and stores that view and the
 * editor, which every other method checks before doing anything. It builds one column per field
 * only when the editor's field has a lookup whose source type is not None. ShowAdvanceFilter
 * narrows the same DataView, the Get methods read the grid's focused row, and the event handlers
 * close the host form with OK or Cancel.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Editor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout.Lookup
{
    public partial class LookupGridControl : Base.BaseThreadUserControl
    {
        #region Init

        public LookupGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view and editor are stored before the lookup check, so they are set even when the
        /// grid is left unbound and no columns are built.
        /// </summary>
        public void Init(DataTable pDataTable, List<FieldObject> pFieldList, IEditorBase pEditor)
        {
            FieldObject aParentField;

            DataView aDataView;

            // pEditor and its Field must not be null, because Field.Lookup is read below without a
            // check.
            aParentField = pEditor.Field;

            aDataView = new DataView(pDataTable);

            _CurrentDataView = aDataView;
            _CurrentEditor = pEditor;

            if ((aParentField.Lookup != null) && (aParentField.Lookup.SourceType != LookupType.None))
            {
                //Bind GridControl
                aMainGrid.DataSource = aDataView;
                aMainGridView.ViewCaption = pEditor.Field.Caption;

                // Clearing first keeps a repeated Init from keeping columns left over from an
                // earlier table.
                aMainGridView.Columns.Clear();

                // Columns are added in pFieldList order, not the DataTable's column order.
                Array.ForEach(pFieldList.ToArray(), delegate(FieldObject _FieldObject)
                {
                    GridColumn aGridColumn;

                    aGridColumn = aMainGridView.Columns.AddField(_FieldObject.Name);
                    aGridColumn.Caption = _FieldObject.Caption;
                    aGridColumn.Visible = true;
                    aGridColumn.OptionsColumn.AllowShowHide = false;

                    // The match ignores case, so a key field "Code" matches a field named "CODE".
                    // That column is moved to the first visible position; if several fields match,
                    // the last one processed is the one recorded.
                    if (String.Compare(aGridColumn.FieldName, aParentField.Lookup.KeyField, true) == 0)
                    {
                        aGridColumn.VisibleIndex = 0;
                        _KeyGridColumn = aGridColumn;
                    }

                    // Fields whose BaseType has no case here keep the grid's default formatting.
                    switch (_FieldObject.BaseType)
                    {
                        case FieldBaseType.String:
                            // In the auto-filter row, typing text keeps rows whose value contains
                            // it anywhere, not only at the start.
                            aGridColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
                            if (!String.IsNullOrEmpty(_FieldObject.DisplayFormat))
                            {
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.Custom;
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatString = _FieldObject.DisplayFormat;
                                // The footer summary wraps the same pattern in a composite format,
                                // so a DisplayFormat of "N2" becomes "{0:N2}".
                                aGridColumn.SummaryItem.DisplayFormat = "{0:" + _FieldObject.DisplayFormat + "}";
                            }
                            else
                            {
                                // Without a DisplayFormat, formatting is reset so the raw value is
                                // shown.
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.None;
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                                aGridColumn.SummaryItem.DisplayFormat = "";
                            }
                            break;

                        case FieldBaseType.Number:
                            // Only number columns get a footer total; ShowFooter in the designer
                            // makes it visible.
                            aGridColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
                            if (!String.IsNullOrEmpty(_FieldObject.DisplayFormat))
                            {
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.Numeric;
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatString = _FieldObject.DisplayFormat;
                                aGridColumn.SummaryItem.DisplayFormat = "{0:" + _FieldObject.DisplayFormat + "}";
                            }
                            else
                            {
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.None;
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                                aGridColumn.SummaryItem.DisplayFormat = "";
                            }
                            break;

                        case FieldBaseType.DateTime:
                            if (!String.IsNullOrEmpty(_FieldObject.DisplayFormat))
                            {
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.DateTime;
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatString = _FieldObject.DisplayFormat;
                                aGridColumn.SummaryItem.DisplayFormat = "{0:" + _FieldObject.DisplayFormat + "}";
                            }
                            else
                            {
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.None;
                                aGridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                                aGridColumn.SummaryItem.DisplayFormat = "";
                            }
                            break;

                        case FieldBaseType.Boolean:
                            aGridColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.None;
                            aGridColumn.RealColumnEdit.DisplayFormat.FormatString = "";
                            aGridColumn.SummaryItem.DisplayFormat = "";

                            break;

                        case FieldBaseType.Image:
                            RepositoryItemPictureEdit aPictureEdit;
                            aPictureEdit = new RepositoryItemPictureEdit();
                            // Squeeze fits the picture into the cell.
                            aPictureEdit.SizeMode = PictureSizeMode.Squeeze;
                            aGridColumn.ColumnEdit = aPictureEdit;

                            break;
                    }
                });

                // Focus is moved into the grid only when there are rows to pick from.
                if (_CurrentDataView.Count > 0)
                {
                    aMainGridView.Focus();
                }
            }
        }

        #endregion

        #region Class Fields

        DataView _CurrentDataView = null;
        IEditorBase _CurrentEditor = null;

        GridColumn _KeyGridColumn = null;

        #endregion

        /// <summary>
        /// Replaces the view's row filter, so an earlier filter never stacks with a new one. When
        /// the advanced filter is off or empty, aFilter stays empty and every row shows again.
        /// </summary>
        public void ShowAdvanceFilter(LookupHandler pHandler)
        {
            if (_CurrentEditor != null)
            {
                FieldObject aParentField = _CurrentEditor.Field;
                if ((aParentField != null) && (_CurrentDataView != null))
                {
                    string aFilter = "";
                    // Lookup is read here without a null check, so the field must have one.
                    if (aParentField.Lookup.AdvanceFilterEnabled && !string.IsNullOrEmpty(aParentField.Lookup.AdvanceFilter))
                    {
                        // Constants in the stored expression are first resolved through the
                        // field's owner chain, then the handler turns the result into a DataView
                        // filter string.
                        string aAdvanceFilter = aParentField.Owner.Owner.TransformConstant(aParentField.Lookup.AdvanceFilter, aParentField.Owner);
                        aFilter = pHandler.GetViewRowFilter(aAdvanceFilter);
                    }

                    try
                    {
                        _CurrentDataView.RowFilter = aFilter;
                    }
                    catch (Exception)
                    {
                        // If the DataView rejects the expression and throws, the filter falls back
                        // to empty and every row is shown instead of passing the error to the
                        // caller.
                        _CurrentDataView.RowFilter = "";
                    }
                }
            }
        }

        #region Get Selected Values

        /// <summary>
        /// Returns null before Init and when no data row has focus.
        /// </summary>
        public DataRow GetSelectedDataRow()
        {
            DataRow rDataRow = null;

            if (_CurrentEditor != null)
            {
                rDataRow = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
            }

            return rDataRow;
        }

        /// <summary>
        /// -1 stands for no result: Init not run, no focused row, no AutoID column in the table, or
        /// a null AutoID. A value that can't be converted to a long makes Convert.ToInt64 throw.
        /// </summary>
        public long GetSelectedRowAutoID()
        {
            long rAutoID = -1;

            if (_CurrentEditor != null)
            {
                DataRow aFocusRow = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
                if (aFocusRow != null)
                {
                    if (aFocusRow.Table.Columns.Contains(BookObject.FieldNameAutoID))
                    {
                        if (!aFocusRow.IsNull(BookObject.FieldNameAutoID))
                        {
                            rAutoID = Convert.ToInt64(aFocusRow[BookObject.FieldNameAutoID]);
                        }
                    }
                }
            }

            return rAutoID;
        }

        /// <summary>
        /// Returns the lookup key value of the focused row. Null covers both "nothing selected" and
        /// a stored null key, so a caller cannot tell them apart.
        /// </summary>
        public object GetSelectedValue()
        {
            object rValue = null;

            if (_CurrentEditor != null)
            {
                DataRow aFocusRow = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
                if (aFocusRow != null)
                {
                    if (aFocusRow.Table.Columns.Contains(_CurrentEditor.Field.Lookup.KeyField))
                    {
                        if (!aFocusRow.IsNull(_CurrentEditor.Field.Lookup.KeyField))
                        {
                            rValue = aFocusRow[_CurrentEditor.Field.Lookup.KeyField];
                        }
                    }
                }
            }

            return rValue;
        }
        #endregion

        #region Event

        /// <summary>
        /// FindForm is null while the control is not on a form, so there is no DialogResult to set.
        /// </summary>
        private void aMainGridView_DoubleClick(object sender, EventArgs e)
        {
            if (FindForm() == null) return;

            Point aPoint;
            GridHitInfo aGridHitInfo;

            // The hit test uses the current mouse position in grid coordinates, so a double-click
            // on a header, the footer or empty space does not accept.
            aPoint = aMainGrid.PointToClient(Control.MousePosition);
            aGridHitInfo = aMainGridView.CalcHitInfo(aPoint);
            if (aMainGridView.IsDataRow(aGridHitInfo.RowHandle)) FindForm().DialogResult = DialogResult.OK;
        }

        private void aMainGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (FindForm() == null) return;

            // Enter and Escape act whatever row has focus; Enter with no rows still returns OK,
            // and GetSelectedValue then yields null.
            if (e.KeyCode == Keys.Enter)
            {
                FindForm().DialogResult = DialogResult.OK;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                FindForm().DialogResult = DialogResult.Cancel;
            }
        }

        private void aCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel, and the handler sets it
            // again on the form directly.
            if (FindForm() != null) FindForm().DialogResult = DialogResult.Cancel;
        }

        private void aSelect_Click(object sender, EventArgs e)
        {
            // Unlike Cancel, this button has no DialogResult in the designer, so this handler is
            // the only thing that closes the form with OK.
            if (FindForm() != null) FindForm().DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
