/*
 * Hosts a DevExpress grid that shows either the rows of one book table or the result of a view
 * query, and keeps its columns, filters, check marks, layout bytes and format conditions in step
 * with that data. Init, and optionally LoadViewObject, choose the source before Open runs. Open
 * loads rows through ReloadData, builds columns with RefreshGridColumn and the static
 * InitGridControl overloads, then saves the fitted layout as the default. Loaded rows live in
 * _DataTable, which _DataView wraps as the grid's data source, and the check, delete, merge and
 * add helpers edit that table directly. Grid view events are turned into this control's own
 * events, and the IsLoading flag keeps layout changes made by code from raising
 * LayoutStyleChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.Control;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.DevControl;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.Editor.Number;
using EvlaVia.BookWindows.Plugin.View;

namespace EvlaVia.BookWindows.Layout
{
    public partial class GridLayoutControl : BaseThreadUserControl
    {
        /// <summary>
        /// Set by Init together with _Table.
        /// </summary>
        private BookObject _Book = null;
        /// <summary>
        /// Its fields define the columns and the SELECT when no view object is loaded, so Init must
        /// set it before Open, ResetColumns or GetFocusedFieldObject run in table mode.
        /// </summary>
        private TableObject _Table = null;

        /// <summary>
        /// Rows from the last query in ReloadData. The check, delete, merge and add helpers edit
        /// this table directly, and the grid sees their changes through _DataView.
        /// </summary>
        private DataTable _DataTable = null;
        /// <summary>
        /// View over _DataTable that is bound as the grid's data source; its RowFilter holds the
        /// search text that RefreshFilter sets and ClearFilter clears.
        /// </summary>
        private DataView _DataView = null;

        /// <summary>
        /// Layout bytes captured at the end of the first Open, after columns are built and
        /// best-fitted; ResetLayout restores them and does nothing while this is still null.
        /// </summary>
        private byte[] _DefaultLayout = null;
        /// <summary>
        /// When LoadViewObject sets this, rows come from the view's own SELECT and connection and
        /// columns come from its designer data; the check column is hidden and no Tag column is
        /// added.
        /// </summary>
        private ViewObject _ViewObject = null;

        /// <summary>
        /// Shown by aMainGridView_MouseDown on a right-click over a data row; null means no menu
        /// appears.
        /// </summary>
        private PopupMenu _DataRowMenu = null;
        /// <summary>
        /// Shown on a right-click over a group row; null means no menu appears.
        /// </summary>
        private PopupMenu _GroupRowMenu = null;

        /// <summary>
        /// True until Open has finished once; while it is true, ReloadData does not restore the
        /// previously focused row handle.
        /// </summary>
        private bool _IsFirstLoad = true;

        /// <summary>
        /// Every event starts with an empty delegate, so it can be raised without a null check even
        /// when nobody subscribes.
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<FocusedRowChangingArgs> FocusedRowChanging = delegate { };
        [Category("GENERAL")]
        public event EventHandler<FocusedRowChangedArgs> FocusedRowChanged = delegate { };
        [Category("GENERAL")]
        public event EventHandler LayoutStyleChanged = delegate { };
        [Category("GENERAL")]
        public event EventHandler CheckedRowChanged = delegate { };
        [Category("GENERAL")]
        public event EventHandler<KeyEventArgs> KeyPressEnter = delegate { };
        [Category("GENERAL")]
        public event EventHandler DoubleClick = delegate { };

        [Category("GENERAL")]
        public override event EventHandler StatusChanged = delegate { };
        /// <summary>
        /// Raised after RefreshInfoText and after the filter flags change, so hosts can redraw
        /// status text.
        /// </summary>
        [Category("GENERAL")]
        public override event EventHandler InfoChanged = delegate { };
        
        public GridLayoutControl()
		{
			// Designer setup must run first so the grid view appearances exist before the shared
			// editor style is applied to the header, the rows, the focused row and the focused
			// cell.
			InitializeComponent();
            
            // EditorStyle
            EditorStyle.UpdateGridLayoutAppearance(EditorStyle.Instance, 
                aMainGridView.Appearance.HeaderPanel, aMainGridView.Appearance.Row, aMainGridView.Appearance.FocusedRow, aMainGridView.Appearance.FocusedCell);
		}

        /// <summary>
        /// Payload of FocusedRowChanged. When the focused handle is not a data row, such as a group
        /// row, DataRow is null and IsSystemRow is true.
        /// </summary>
        public class FocusedRowChangedArgs : EventArgs
        {
            public DataRow DataRow = null;
            public bool IsSystemRow = false;
            public FocusedRowChangedArgs(DataRow pDataRow, bool pIsSystemRow)
            {
                DataRow = pDataRow;
                IsSystemRow = pIsSystemRow;
            }
        }
        /// <summary>
        /// Payload of FocusedRowChanging, which is raised before focus leaves a row; a handler sets
        /// Cancel to true to keep focus on that row.
        /// </summary>
        public class FocusedRowChangingArgs : EventArgs
        {
            public bool Cancel = false;
            public DataRow DataRow = null;
            public bool IsSystemRow = false;
            public FocusedRowChangingArgs(DataRow pDataRow, bool pIsSystemRow)
            {
                DataRow = pDataRow;
                IsSystemRow = pIsSystemRow;
            }
        }

        [Category("GENERAL")]
        public PopupMenu DataRowMenu
        {
            get { return _DataRowMenu; }
            set { _DataRowMenu = value; }
        }

        [Category("GENERAL")]
        public PopupMenu GroupRowMenu
        {
            get { return _GroupRowMenu; }
            set { _GroupRowMenu = value; }
        }

        /// <summary>
        /// Converts the grid's panel switches to and from GridPanelVisible flags, one flag per
        /// option.
        /// </summary>
        [Category("GENERAL")]
        public GridPanelVisible PanelVisible
        {
            get
            {
                // Starts with no flags and adds one for each panel that is on; for example, a
                // shown group panel and footer give Group | Summary.
                GridPanelVisible panelVisible = GridPanelVisible.None;
                if (aMainGridView.OptionsView.ShowGroupPanel) panelVisible |= GridPanelVisible.Group;
                if (aMainGridView.OptionsFind.AlwaysVisible) panelVisible |= GridPanelVisible.Find;
                if (aMainGridView.OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways) panelVisible |= GridPanelVisible.Filter;
                if (aMainGridView.OptionsView.ShowAutoFilterRow) panelVisible |= GridPanelVisible.AdFilter;
                if (aMainGridView.OptionsView.ShowFooter) panelVisible |= GridPanelVisible.Summary;
                return panelVisible;
            }
            set
            {
                aMainGridView.OptionsView.ShowGroupPanel = value.HasFlag(GridPanelVisible.Group);
                aMainGridView.OptionsFind.AlwaysVisible = value.HasFlag(GridPanelVisible.Find);
                // Without the Filter flag, the filter panel goes back to the grid's Default mode
                // instead of ShowAlways.
                aMainGridView.OptionsView.ShowFilterPanelMode = value.HasFlag(GridPanelVisible.Filter) ? ShowFilterPanelMode.ShowAlways : ShowFilterPanelMode.Default;
                aMainGridView.OptionsView.ShowAutoFilterRow = value.HasFlag(GridPanelVisible.AdFilter);
                aMainGridView.OptionsView.ShowFooter = value.HasFlag(GridPanelVisible.Summary);
            }
        }

        /// <summary>
        /// True when header filter buttons use the SmartTag display mode, false for the Button
        /// mode.
        /// </summary>
        [Category("GENERAL")]
        public bool ShowFilterButton
        {
            get { return aMainGridView.OptionsView.HeaderFilterButtonShowMode == DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag; }
            set { aMainGridView.OptionsView.HeaderFilterButtonShowMode = value ? DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag : DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button; }
        }

        /// <summary>
        /// Binds any data source directly and rebuilds the columns from it with PopulateColumns,
        /// which replaces the columns built by RefreshGridColumn; the view is returned so the
        /// caller can adjust those columns.
        /// </summary>
        public GridView SetDataSource(Object pDataSource)
        {
            aMainGrid.DataSource = pDataSource;

            aMainGridView.PopulateColumns();

            return aMainGridView;
        }

        /// <summary>
        /// Acts only if the grid has a check column; showing it also moves it back to the first
        /// visible position.
        /// </summary>
        public void SetCheckColumn(bool pVisible)
        {
            GridColumn checkColumn = aMainGridView.Columns.ColumnByFieldName(BookObject.FieldNameCheck);
            if (checkColumn != null)
            {
                if (pVisible)
                {
                    checkColumn.Visible = true;
                    checkColumn.VisibleIndex = 0;
                }
                else
                {
                    checkColumn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Only stores the book and table; Open must follow to load rows and build columns.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _Book = pBook;
            _Table = pTable;
        }

        /// <summary>
        /// The order matters. Rows load first so the new columns bind to fields that exist, then
        /// columns are rebuilt and best-fitted, and only then is the default layout captured.
        /// </summary>
        public override void Open(BaseBookDBConnection pConnection)
        {
            ReloadData(pConnection);

            // ReloadData has already cleared IsLoading, so it is set again to keep the column
            // rebuild from raising LayoutStyleChanged.
            IsLoading = true;

            // Column
            RefreshGridColumn();

            // Best fit runs after rows are bound and columns exist, so column widths reflect the
            // loaded data.
            aMainGridView.BestFitColumns();

            _DefaultLayout = GetLayout();

            // From now on, ReloadData restores the focused row handle.
            _IsFirstLoad = false;

            IsLoading = false;
        }

        /// <summary>
        /// Runs the query again, binds the grid to a fresh DataView, then refreshes the info text
        /// and raises InfoChanged and FocusedRowChanged so hosts see the new state.
        /// </summary>
        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            IsLoading = true;

            // Focus is saved as a row handle, so after the reload it points to the same position,
            // which need not be the same record.
            int originalRow = aMainGridView.FocusedRowHandle;

            // Select
            string strSQL = "";
            string strCondition = "";
            // With AutoIDList set, the SELECT is limited to those ids. For example, ids 3 and 7
            // give "<AutoID field> in (3,7)", because the field name is the second format
            // argument.
            if (AutoIDList != null && AutoIDList.Count > 0)
            {
                strCondition = string.Format("{1} in ({0})", string.Join(",", AutoIDList), BookObject.FieldNameAutoID);
            }

            BaseBookDBCommand aCommand;
            try
            {
                // View mode ignores pConnection and queries through the connection that owns the
                // view's table.
                if (_ViewObject != null)
                {
                    strSQL = _ViewObject.GetSelect(strCondition);
                    aCommand = _ViewObject.Table.Owner.Connection.GetCommand(strSQL);
                    _DataTable = aCommand.ExecuteDataTable(_ViewObject.Table.Owner.Connection);
                }
                else
                {
                    // Table mode selects every field of _Table from its real table name, using the
                    // helper of the given connection.
                    strSQL = pConnection.GetHelper().GetSelect(new List<FieldObject>(_Table.FieldCollection.ToArray()), _Table.GetRealTableName(), strCondition, "", true);
                    aCommand = pConnection.GetCommand(strSQL);
                    _DataTable = aCommand.ExecuteDataTable(pConnection);
                    _Table.UpdateExpression(_DataTable);
                }
            }
            catch (Exception ex)
            {
                // On failure the user sees an error dialog, and the code below goes on with
                // whatever _DataTable held before.
                MessageDialog.GetErrorMessageDialog(string.Format("Fail to open table!\n{0}", ex.Message)).ShowDialog();
            }
            // A new DataView is built on every reload, so any RowFilter set on the previous one is
            // dropped; the Search flag is cleared below to match.
            _DataView = new DataView(_DataTable);
            aMainGrid.DataSource = _DataView;

            if (!_IsFirstLoad) aMainGridView.FocusedRowHandle = originalRow;

            // XOR toggles the flag, so it runs only when Search is set, which makes it a clear.
            if (FilterInfo.HasFlag(FilterType.Search))
            {
                FilterInfo ^= FilterType.Search;
            }
            RefreshInfoText();
            InfoChanged(this, new EventArgs());

            // The focused row can differ after rebinding, so listeners are told even when the old
            // handle was restored.
            FocusedRowChangedArgs argsFRCA = new FocusedRowChangedArgs(GetFocusedDataRow(), false);
            FocusedRowChanged(this, argsFRCA);

            IsLoading = false;
        }

        public override void SetLayout(byte[] pLayout)
        {
            // Restoring a layout raises view layout events; IsLoading stops them from being
            // reported as user changes.
            IsLoading = true;

            try
            {
                aMainGridView.RestoreLayoutFromStream(new MemoryStream(pLayout));
                // Refits the check column after the restore. If the bytes cannot be read or the
                // grid has no check column, the exception leads to ResetLayout and the default
                // layout is used.
                aMainGridView.Columns[BookObject.FieldNameCheck].BestFit();
            }
            catch (Exception)
            {
                ResetLayout();
            }

            // The view caption is turned off whatever the saved layout said.
            aMainGridView.OptionsView.ShowViewCaption = false;

            IsLoading = false;
        }

        /// <summary>
        /// Writes the view's current layout to a byte array, in the form that SetLayout and
        /// ResetLayout read back.
        /// </summary>
        public override byte[] GetLayout()
        {
            using (MemoryStream aMemoryStream = new MemoryStream())
            {
                aMainGridView.SaveLayoutToStream(aMemoryStream);
                return aMemoryStream.ToArray();
            }
        }

        /// <summary>
        /// Restores the layout saved in Open. Errors during the restore are ignored and the current
        /// layout stays.
        /// </summary>
        public override void ResetLayout()
        {
            if (_DefaultLayout == null) return;

            try
            {
                aMainGridView.RestoreLayoutFromStream(new MemoryStream(_DefaultLayout));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A null or empty printer name falls back to the grid's own Print. Otherwise a temporary
        /// printing system renders the grid and sends it to the named printer, and both objects are
        /// disposed afterwards.
        /// </summary>
        public override void Print(string pPrinterName)
        {
            if (string.IsNullOrEmpty(pPrinterName))
            {
                aMainGrid.Print();
                return;
            }

            using (DevExpress.XtraPrinting.PrintingSystem aPrintingSystem = new DevExpress.XtraPrinting.PrintingSystem())
            using (DevExpress.XtraPrinting.PrintableComponentLink aLink = new DevExpress.XtraPrinting.PrintableComponentLink(aPrintingSystem))
            {
                aLink.Component = aMainGrid;
                aLink.CreateDocument();
                aLink.Print(pPrinterName);
            }
        }

        /// <summary>
        /// Only a null control opens the grid's ribbon print preview.
        /// </summary>
        public override void Preview(PrintControl pPreviewControl)
        {
            if (pPreviewControl == null)
            {
                aMainGrid.ShowRibbonPrintPreview();
            }
        }

        public override void ShowPrintOptions()
        {
            base.ShowPrintOptions();
        }

        /// <summary>
        /// Closes the column customization form if it is open.
        /// </summary>
        public override void CloseDesignMode()
        {
            aMainGridView.HideCustomization();
        }

        /// <summary>
        /// Handles the filter argument by its runtime type: null, bool, string or
        /// PanelShortcutItem. Arguments of any other type change nothing.
        /// </summary>
        public override void RefreshFilter(Object pFilter)
        {
            if (pFilter == null)
            {
                // 開啟 filter 視窗並加入目前的 filter
                aMainGridView.ShowFilterEditor(null);
            }
            else if (pFilter is bool)
            {
                // A bool turns the grid's active filter on or off without changing its text.
                aMainGridView.ActiveFilterEnabled = (bool)pFilter;
            }
            else if (pFilter is string)
            {
                // String filters go to the DataView's RowFilter, so they apply only while the grid
                // is bound to a DataView, as it is after ReloadData.
                if (aMainGridView.DataSource is DataView)
                {
                    DataView aDataView = aMainGridView.DataSource as DataView;
                    // An empty string clears the search filter and the Search flag.
                    if (string.IsNullOrEmpty((string)pFilter))
                    {
                        aDataView.RowFilter = "";
                        if (FilterInfo.HasFlag(FilterType.Search))
                        {
                            FilterInfo = FilterInfo ^ FilterType.Search;
                        }
                    }
                    else
                    {
                        // An invalid RowFilter expression throws and is ignored, and in that case
                        // the Search flag is not added.
                        try
                        {
                            aDataView.RowFilter = (string)pFilter;
                            FilterInfo = FilterInfo | FilterType.Search;
                        }
                        catch (Exception) { }
                    }

                    RefreshInfoText();
                    InfoChanged(this, new EventArgs());
                }
            }
            else if (pFilter is PanelShortcutItem)
            {
                PanelShortcutItem aPanelShortcutItem = pFilter as PanelShortcutItem;

                // A shortcut item applies only a non-empty filter string, to the grid's own active
                // filter; a filter string that fails to apply is ignored.
                if (!string.IsNullOrEmpty(aPanelShortcutItem.FilterString))
                {
                    try
                    {
                        aMainGridView.ActiveFilterString = aPanelShortcutItem.FilterString;
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Adds grid columns for a view. Its designer data is deserialized into select and group
        /// field lists, and each list becomes columns; when deserialization gives null, no columns
        /// are added.
        /// </summary>
        public static void InitGridControl(GridView pGridView, ViewObject pViewObject, Dictionary<FieldBaseType, RepositoryItem> pRepository)
        {
            // Load Designer Data
            ViewObject.ViewFieldCollection collection = EvlaVia.BookCore.Common.Utilities.Deserialize<ViewObject.ViewFieldCollection>(pViewObject.DesignerData, null);
            if (collection != null)
            {
                pGridView.OptionsFilter.UseNewCustomFilterDialog = true;

                // Add Clumns
                // SelectField
                IEnumerable<ViewObject.ViewAggregateData> selectFieldList = collection.SelectFieldCollection.Select(_Aggreagate => _Aggreagate);
                // Select fields are added first, so group fields come after them in visible order.
                InitGridControlNewColumn(pGridView, pViewObject, pRepository, selectFieldList, false);

                // GroupField
                IEnumerable<ViewObject.ViewAggregateData> groupFieldList = collection.GroupFieldCollection.Select(_Aggreagate => _Aggreagate);
                InitGridControlNewColumn(pGridView, pViewObject, pRepository, groupFieldList, true);
            }
        }
        /// <summary>
        /// Builds one read-only column for each aggregate entry. The editor, width, filter options
        /// and formats depend on the entry's aggregate type and on its field in the view's table.
        /// </summary>
        private static void InitGridControlNewColumn(GridView pGridView, ViewObject pViewObject, Dictionary<FieldBaseType, RepositoryItem> pRepository, IEnumerable<ViewObject.ViewAggregateData> pSelectFieldList, bool pIsGroup)
        {
            Array.ForEach(pSelectFieldList.ToArray(), _AggregateData =>
            {
                FieldObject aField = pViewObject.Table.GetField(_AggregateData.FieldName);
                FieldBaseType baseType = FieldBaseType.String;

                // Entries whose field name is not found in the view's table get no column.
                if (!pIsGroup && aField == null) return;
                if (aField == null) return;

                string format = aField.DisplayFormat;
                // The entry's own format takes precedence over the field's display format.
                if (!string.IsNullOrEmpty(_AggregateData.Format)) format = _AggregateData.Format;

                // Detect Aggreagate Type
                switch (_AggregateData.AggregateType)
                {
                    // Sum, Count and Average always display as numbers, while None, Minimum and
                    // Maximum keep the field's own type; for example, Maximum of a date field
                    // stays a DateTime column.
                    case AggregateType.None:
                        if (aField != null) baseType = aField.BaseType;
                        else return;
                        break;
                    case AggregateType.Sum:
                        baseType = FieldBaseType.Number;
                        break;
                    case AggregateType.Count:
                        baseType = FieldBaseType.Number;
                        break;
                    case AggregateType.Average:
                        baseType = FieldBaseType.Number;
                        break;
                    case AggregateType.Minimum:
                        if (aField != null) baseType = aField.BaseType;
                        else return;
                        break;
                    case AggregateType.Maximum:
                        if (aField != null) baseType = aField.BaseType;
                        else return;
                        break;
                }

                // GridColumn
                GridColumn aColumn = new GridColumn();
                aColumn.FieldName = _AggregateData.FieldName;
                aColumn.Caption = _AggregateData.FieldCaption;
                aColumn.OptionsColumn.AllowMove = true;
                aColumn.OptionsColumn.AllowEdit = false;
                aColumn.OptionsColumn.AllowShowHide = true;
                aColumn.OptionsColumn.AllowSize = true;
                aColumn.OptionsColumn.AllowSort = DefaultBoolean.True;
                aColumn.OptionsColumn.ShowInCustomizationForm = true;
                aColumn.OptionsColumn.FixedWidth = false;
                aColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

                // Reposity
                RepositoryItem repository = null;
                // Editor template for the type. RefreshGridColumn supplies one for every base
                // type, and each column gets its own Clone so that setting its format leaves the
                // shared template unchanged.
                if (pRepository.ContainsKey(baseType)) repository = pRepository[baseType];
                switch (baseType)
                {
                    // Memo and image columns are narrow and cannot be filtered, grouped or sorted.
                    case FieldBaseType.Memo:
                    case FieldBaseType.Image:
                        aColumn.OptionsFilter.AllowAutoFilter = false;
                        aColumn.OptionsFilter.AllowFilter = false;
                        aColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
                        aColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
                        aColumn.OptionsColumn.ShowInExpressionEditor = false;
                        aColumn.Width = 80;

                        if (baseType == FieldBaseType.Image) aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                        else if (baseType == FieldBaseType.Memo) aColumn.ColumnEdit = repository.Clone() as RepositoryItem;

                        // Summary
                        aColumn.AllowSummaryMenu = false;

                        break;

                    default:
                        aColumn.OptionsFilter.AllowAutoFilter = true;
                        aColumn.OptionsFilter.AllowFilter = true;
                        aColumn.OptionsColumn.AllowGroup = DefaultBoolean.True;
                        aColumn.OptionsColumn.ShowInExpressionEditor = true;
                        aColumn.Width = 200;

                        switch (baseType)
                        {
                            case FieldBaseType.String:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                if (!string.IsNullOrEmpty(format))
                                {
                                    aColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.Custom;
                                    // The format is wrapped as a composite format item; for
                                    // example, "N2" becomes "{0:N2}".
                                    aColumn.RealColumnEdit.DisplayFormat.FormatString = "{0:" + format + "}";
                                }
                                break;
                            case FieldBaseType.Number:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                if (!string.IsNullOrEmpty(format))
                                {
                                    aColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.Numeric;
                                    aColumn.RealColumnEdit.DisplayFormat.FormatString = "{0:" + format + "}";
                                }
                                // Number columns get a Sum footer summary, and its display reuses
                                // the cell format; for example, "{0:N2}" becomes "SUM={0:N2}".
                                aColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                                if (!string.IsNullOrEmpty(aColumn.RealColumnEdit.DisplayFormat.FormatString))
                                {
                                    aColumn.SummaryItem.DisplayFormat = "SUM=" + aColumn.RealColumnEdit.DisplayFormat.FormatString;
                                }
                                break;
                            case FieldBaseType.DateTime:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                if (!string.IsNullOrEmpty(format))
                                {
                                    aColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.DateTime;
                                    aColumn.RealColumnEdit.DisplayFormat.FormatString = "{0:" + format + "}";
                                }
                                break;
                            case FieldBaseType.Boolean:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                break;

                        }

                        // When the editor received a format, it is copied to the column's display
                        // and group formats so that cells and group rows use the same format.
                        if (aColumn.RealColumnEdit.DisplayFormat.FormatType != FormatType.None)
                        {
                            aColumn.DisplayFormat.FormatType = aColumn.RealColumnEdit.DisplayFormat.FormatType;
                            aColumn.DisplayFormat.FormatString = aColumn.RealColumnEdit.DisplayFormat.FormatString;

                            aColumn.GroupFormat.FormatType = aColumn.RealColumnEdit.DisplayFormat.FormatType;
                            aColumn.GroupFormat.FormatString = aColumn.RealColumnEdit.DisplayFormat.FormatString;
                        }
                        break;

                }

                aColumn.Visible = true;
                // VisibleIndex is read before Add, so each column goes after every column already
                // present, including the check column.
                aColumn.VisibleIndex = pGridView.Columns.Count;

                pGridView.Columns.Add(aColumn);
            });
        }

        /// <summary>
        /// Adds one read-only column for each table field, skipping the AutoID, ParentAutoID and
        /// check fields (compared without case); RefreshGridColumn builds the check column
        /// separately.
        /// </summary>
        public static void InitGridControl(GridView pGridView, TableObject pTableObject, Dictionary<FieldBaseType, RepositoryItem> pRepository)
        {
            pGridView.OptionsFilter.UseNewCustomFilterDialog = true;

            // Add Clumns
            Array.ForEach(pTableObject.FieldCollection.ToArray(), _FieldObject =>
            {
                if (string.Compare(_FieldObject.Name, BookObject.FieldNameAutoID, true) == 0 ||
                    string.Compare(_FieldObject.Name, BookObject.FieldNameParentAutoID, true) == 0) return;
                if (string.Compare(_FieldObject.Name, BookObject.FieldNameCheck, true) == 0) return;

                // GridColumn
                GridColumn aColumn = new GridColumn();
                aColumn.FieldName = _FieldObject.Name;
                aColumn.Caption = _FieldObject.Caption;
                aColumn.OptionsColumn.AllowMove = true;
                aColumn.OptionsColumn.AllowEdit = false;
                aColumn.OptionsColumn.AllowShowHide = true;
                aColumn.OptionsColumn.AllowSize = true;
                aColumn.OptionsColumn.AllowSort = DefaultBoolean.True;
                aColumn.OptionsColumn.ShowInCustomizationForm = true;
                aColumn.OptionsColumn.FixedWidth = false;
                aColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

                // Reposity & Image
                RepositoryItem repository = null;
                // Same template lookup as for views; each column again gets its own Clone.
                if (pRepository.ContainsKey(_FieldObject.BaseType)) repository = pRepository[_FieldObject.BaseType];

                switch (_FieldObject.BaseType)
                {
                    case FieldBaseType.Memo:
                    case FieldBaseType.Image:
                        aColumn.OptionsFilter.AllowAutoFilter = false;
                        aColumn.OptionsFilter.AllowFilter = false;
                        aColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
                        aColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
                        aColumn.OptionsColumn.ShowInExpressionEditor = false;
                        aColumn.Width = 80;

                        if (_FieldObject.BaseType == FieldBaseType.Image) aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                        else if (_FieldObject.BaseType == FieldBaseType.Memo) aColumn.ColumnEdit = repository.Clone() as RepositoryItem;

                        // Summary
                        aColumn.AllowSummaryMenu = false;
                        break;

                    default:
                        aColumn.OptionsFilter.AllowAutoFilter = true;
                        aColumn.OptionsFilter.AllowFilter = true;
                        aColumn.OptionsColumn.AllowGroup = DefaultBoolean.True;
                        aColumn.OptionsColumn.ShowInExpressionEditor = true;
                        aColumn.Width = 200;

                        switch (_FieldObject.BaseType)
                        {
                            case FieldBaseType.String:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                if (!string.IsNullOrEmpty(_FieldObject.DisplayFormat))
                                {
                                    aColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.Custom;
                                    aColumn.RealColumnEdit.DisplayFormat.FormatString = "{0:" + _FieldObject.DisplayFormat + "}";
                                }
                                break;
                            case FieldBaseType.Number:
                                // Is Progress
                                if (_FieldObject.AdvanceControl.Enabled && string.Compare(_FieldObject.AdvanceControl.ClassName, typeof(ProgressEditor).FullName, true) == 0)
                                {
                                    RepositoryItemProgressBar aRepositoryItem = new RepositoryItemProgressBar();
                                    aRepositoryItem.ShowTitle = true;
                                    aRepositoryItem.PercentView = false;
                                    aRepositoryItem.ReadOnly = true;
                                    aRepositoryItem.Maximum = 10;
                                    aColumn.ColumnEdit = aRepositoryItem;

                                    EditorOptions aEditorOptions = EditorType.GetEditorOptions(_FieldObject);
                                    if (aEditorOptions != null && aEditorOptions is ProgressEditor.ProgressEditorOptions)
                                    {
                                        ProgressEditor.ProgressEditorOptions aProgressOptions = aEditorOptions as ProgressEditor.ProgressEditorOptions;
                                        // The default scale is 10. A progress Factor of 1 or more
                                        // scales it, so Factor 2.5 gives Maximum 25, while a
                                        // smaller Factor keeps 10.
                                        if (aProgressOptions.Factor >= 1) aRepositoryItem.Maximum = Convert.ToInt32(aProgressOptions.Factor * 10);
                                    }
                                    // Progress columns also total in the footer, but they get no
                                    // display format.
                                    aColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                                }
                                else
                                {
                                    aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                    aColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                                    if (!string.IsNullOrEmpty(_FieldObject.DisplayFormat))
                                    {
                                        aColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.Numeric;
                                        aColumn.RealColumnEdit.DisplayFormat.FormatString = "{0:" + _FieldObject.DisplayFormat + "}";
                                    }
                                }

                                break;
                            case FieldBaseType.DateTime:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                if (!string.IsNullOrEmpty(_FieldObject.DisplayFormat))
                                {
                                    aColumn.RealColumnEdit.DisplayFormat.FormatType = FormatType.DateTime;
                                    aColumn.RealColumnEdit.DisplayFormat.FormatString = "{0:" + _FieldObject.DisplayFormat + "}";
                                }
                                break;
                            case FieldBaseType.Boolean:
                                aColumn.ColumnEdit = repository.Clone() as RepositoryItem;
                                break;

                        }

                        if (aColumn.RealColumnEdit.DisplayFormat.FormatType != FormatType.None)
                        {
                            aColumn.DisplayFormat.FormatType = aColumn.RealColumnEdit.DisplayFormat.FormatType;
                            aColumn.DisplayFormat.FormatString = aColumn.RealColumnEdit.DisplayFormat.FormatString;

                            aColumn.GroupFormat.FormatType = aColumn.RealColumnEdit.DisplayFormat.FormatType;
                            aColumn.GroupFormat.FormatString = aColumn.RealColumnEdit.DisplayFormat.FormatString;
                        }
                        break;

                }

                // Fields assigned to a group start hidden; the others are added at the end in
                // field order.
                if (string.IsNullOrEmpty(_FieldObject.Group))
                {
                    aColumn.Visible = true;
                    aColumn.VisibleIndex = pGridView.Columns.Count;
                }
                else
                {
                    aColumn.Visible = false;
                }

                pGridView.Columns.Add(aColumn);
            });
        }

        /// <summary>
        /// Restores table-mode column visibility and order from _Table. Ungrouped fields become
        /// visible in field order from index 1, which leaves index 0 for the check column, grouped
        /// fields are hidden, and columns are refit. Does nothing in view mode.
        /// </summary>
        public void ResetColumns()
        {
            if (_ViewObject == null)
            {
                int _Index = 1;

                // BeginInit and EndInit apply all visibility changes as one update.
                aMainGridView.BeginInit();
                Array.ForEach(_Table.FieldCollection.ToArray(), _FieldObject =>
                {
                    GridColumn aColumn = aMainGridView.Columns.ColumnByFieldName(_FieldObject.Name);
                    if (aColumn != null)
                    {
                        if (string.IsNullOrEmpty(_FieldObject.Group))
                        {
                            aColumn.Visible = true;
                            aColumn.VisibleIndex = _Index++;
                        }
                        else
                        {
                            aColumn.Visible = false;
                        }
                    }
                });
                aMainGridView.BestFitColumns();
                aMainGridView.EndInit();
            }
        }

        /// <summary>
        /// Navigation goes through the view, so it follows the current sort, filter and grouping.
        /// </summary>
        public void MoveNext()
        {
            aMainGridView.MoveNext();
        }

        public void MovePrevious()
        {
            aMainGridView.MovePrev();
        }

        public void MoveFirst()
        {
            aMainGridView.MoveFirst();
        }

        public void MoveLast()
        {
            aMainGridView.MoveLast();
        }

        /// <summary>
        /// Rebuilds all columns from scratch: a fixed check column first, then the source's
        /// columns, then in table mode a Tag column at the end.
        /// </summary>
        private void RefreshGridColumn()
        {
            // Check Column
            GridColumn aCheckColumn = new GridColumn();
            aCheckColumn.Caption = " ";
            aCheckColumn.FieldName = BookObject.FieldNameCheck;
            aCheckColumn.OptionsColumn.AllowMove = false;
            aCheckColumn.OptionsColumn.AllowEdit = false;
            aCheckColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            aCheckColumn.OptionsColumn.AllowSort = DefaultBoolean.True;
            aCheckColumn.OptionsColumn.AllowShowHide = false;
            aCheckColumn.OptionsColumn.AllowSize = false;
            aCheckColumn.OptionsColumn.AllowIncrementalSearch = false;
            aCheckColumn.OptionsColumn.ShowInCustomizationForm = false;
            aCheckColumn.OptionsColumn.FixedWidth = true;
            // The check column is pinned left, narrow and fixed-size, and is kept out of the
            // customization form so users cannot hide, move or resize it.
            aCheckColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left; 
            aCheckColumn.OptionsFilter.AllowAutoFilter = true;
            aCheckColumn.OptionsFilter.AllowFilter = false;
            aCheckColumn.Width = 30;
            aCheckColumn.Visible = true;
            aCheckColumn.VisibleIndex = 0;
            // The footer under the check column shows the row count.
            aCheckColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            aCheckColumn.AllowSummaryMenu = false;

            // Columns are cleared first, so calling this again never duplicates columns.
            aMainGridView.Columns.Clear();
            aMainGridView.Columns.Add(aCheckColumn);

            // Maps each base type to the designer's editor template. InitGridControl clones from
            // this map, so every base type it may meet needs an entry.
            Dictionary<FieldBaseType, RepositoryItem> aRepository = new Dictionary<FieldBaseType, RepositoryItem>();
            aRepository[FieldBaseType.String] = aStringEditor;
            aRepository[FieldBaseType.Number] = aNumberEditor;
            aRepository[FieldBaseType.DateTime] = aDateTimeEditor;
            aRepository[FieldBaseType.Boolean] = aBooleanEditor;
            aRepository[FieldBaseType.Image] = aImageEditor;
            aRepository[FieldBaseType.Memo] = aMemoEditor;
            
            // Elementary Columns
            if (_ViewObject != null)
            {
                InitGridControl(aMainGridView, _ViewObject, aRepository);
                // In view mode the check column stays in the grid but is hidden.
                aCheckColumn.Visible = false;
            }
            else
            {
                InitGridControl(aMainGridView, _Table, aRepository);
            }

            // Add TAG Column
            if (_ViewObject == null)
            {
                // In table mode the Tag column goes last, after all field columns.
                GridColumn aTagColumn = new GridColumn();
                aTagColumn.Caption = "Tag";
                aTagColumn.FieldName = BookObject.FieldNameTag;
                aTagColumn.OptionsColumn.AllowMove = true;
                aTagColumn.OptionsColumn.AllowEdit = false;
                aTagColumn.OptionsColumn.AllowShowHide = true;
                aTagColumn.OptionsColumn.AllowSize = true;
                aTagColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
                aTagColumn.OptionsColumn.AllowSort = DefaultBoolean.True;
                aTagColumn.OptionsColumn.ShowInCustomizationForm = true;
                aTagColumn.OptionsColumn.ShowInExpressionEditor = true;
                aTagColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
                aTagColumn.Width = 80;
                aTagColumn.Visible = true;
                aTagColumn.VisibleIndex = aMainGridView.Columns.Count;
                aTagColumn.AllowSummaryMenu = false;
                aMainGridView.Columns.Add(aTagColumn);
            }
        }

        #region Events
        private void aMainGridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (aMainGridView.IsDataRow(e.RowHandle))
                {
                }
                else if (aMainGridView.IsGroupRow(e.RowHandle))
                {
                }
            }
        }

        /// <summary>
        /// Refreshes the position text, then forwards the focus change; for a group row or other
        /// non-data row, DataRow is null and IsSystemRow is true.
        /// </summary>
        private void aMainGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            RefreshInfoText();
            InfoChanged(this, new EventArgs());

            DataRow aDataRow = aMainGridView.GetDataRow(e.FocusedRowHandle);
            FocusedRowChangedArgs aFocusedRowChangedArgs = new FocusedRowChangedArgs(aDataRow, !aMainGridView.IsDataRow(e.FocusedRowHandle));
            FocusedRowChanged(this, aFocusedRowChangedArgs);
        }

        /// <summary>
        /// Sets the Grid filter flag when an enabled active filter or find-panel text limits the
        /// rows, and clears it otherwise; the XOR runs only when the flag is set, so it can only
        /// clear it. Filtering can move focus, so FocusedRowChanged is raised again.
        /// </summary>
        private void aMainGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            RefreshInfoText();

            if ((aMainGridView.ActiveFilterEnabled && !string.IsNullOrEmpty(aMainGridView.ActiveFilterString)) ||
                !string.IsNullOrEmpty(aMainGridView.FindFilterText))
            {
                FilterInfo = FilterInfo | FilterType.Grid;
            }
            else
            {
                if (FilterInfo.HasFlag(FilterType.Grid))
                {
                    FilterInfo = FilterInfo ^ FilterType.Grid;
                }
            }

            InfoChanged(this, new EventArgs());

            DataRow aDataRow = GetFocusedDataRow();
            FocusedRowChangedArgs aFocusedRowChangedArgs = new FocusedRowChangedArgs(aDataRow, IsSystemRow());
            FocusedRowChanged(this, aFocusedRowChangedArgs);
        }

        /// <summary>
        /// Lets subscribers refuse to leave the current row; setting e.Allow to false keeps focus
        /// there.
        /// </summary>
        private void aMainGridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            DataRow aDataRow = aMainGridView.GetDataRow(e.RowHandle);
            FocusedRowChangingArgs aFocusedRowChangingArgs = new FocusedRowChangingArgs(aDataRow, !aMainGridView.IsDataRow(e.RowHandle));

            FocusedRowChanging(this, aFocusedRowChangingArgs);

            if (aFocusedRowChangingArgs.Cancel) e.Allow = false;
        }

        /// <summary>
        /// True when the focused handle is not a data row, such as a group row, or when no row is
        /// focused.
        /// </summary>
        public bool IsSystemRow()
        {
            return !aMainGridView.IsDataRow(aMainGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Counts the rows of the whole _DataTable, ignoring grid filters, whose check field equals
        /// pChecked; the filter reads like "&lt;check field&gt; = True". A result that is not an
        /// int gives 0.
        /// </summary>
        public int GetCheckedRowsCount(bool pChecked)
        {
            object cnt = _DataTable.Compute(
                string.Format("count({0})", BookObject.FieldNameAutoID),
                string.Format("{0} = {1}", BookObject.FieldNameCheck, pChecked));

            if (cnt is int)
                return Convert.ToInt32(cnt);
            else
                return 0;
        }

        public DataTable GetCheckedRow(bool pChecked)
        {
            // Returns a copy of the matching current rows made with ToTable, so changes to the
            // result do not reach _DataTable; CurrentRows leaves out deleted rows.
            DataTable aDataTable = new DataView(_DataTable, string.Format("{0} = {1}", BookObject.FieldNameCheck, pChecked), "", DataViewRowState.CurrentRows).ToTable();
            
            return aDataTable;
        }

        /// <summary>
        /// Null when focus is on a group row or on no row.
        /// </summary>
        public DataRow GetFocusedDataRow()
        {
            DataRow aDataRow = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);

            return aDataRow;
        }

        /// <summary>
        /// Finds the table field for the focused column by case-insensitive name. Returns null in
        /// view mode, when no column is focused, or when no field matches.
        /// </summary>
        public FieldObject GetFocusedFieldObject()
        {
            if (_ViewObject != null) return null;

            if (aMainGridView.FocusedColumn != null)
            {
                IEnumerable<FieldObject> fieldList = _Table.FieldCollection.Where(_FieldObject => string.Compare(_FieldObject.Name, aMainGridView.FocusedColumn.FieldName, true) == 0);
                if (fieldList.Count() > 0) return fieldList.First();
                else return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Collects, in view order, the rows the view shows as data rows after filtering; entries
        /// that are not a DataRowView are skipped.
        /// </summary>
        public List<DataRow> GetFilteredRows()
        {
            List<DataRow> result = new List<DataRow>();
            for (int i = 0; i < aMainGridView.DataRowCount; i++)
            {
                DataRowView aDataRowView = aMainGridView.GetRow(i) as DataRowView;
                if (aDataRowView != null) result.Add(aDataRowView.Row);
            }
            return result;
        }

        /// <summary>
        /// Toggles the focused row's check value and raises CheckedRowChanged. Nothing happens for
        /// group rows, for tables without a check column, or for deleted rows.
        /// </summary>
        public void CheckFocusedRow()
        {
            DataRow aDataRow = GetFocusedDataRow();
            if (aDataRow != null)
            {
                if (aDataRow.Table.Columns.Contains(BookObject.FieldNameCheck))
                {
                    if (aDataRow.RowState != DataRowState.Deleted)
                    {
                        aDataRow[BookObject.FieldNameCheck] = !(Boolean)aDataRow[BookObject.FieldNameCheck];
                        CheckedRowChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Sets the check value of every data row the view shows after filtering to pChecked, then
        /// raises CheckedRowChanged once instead of once per row.
        /// </summary>
        public void CheckAllRows(bool pChecked)
        {
            UseWaitCursor = true;
            for (int i = 0; i < aMainGridView.DataRowCount; i++)
            {
                if (aMainGridView.IsDataRow(i))
                {
                    if (aMainGridView.GetDataRow(i).Table.Columns.Contains(BookObject.FieldNameCheck)) aMainGridView.GetDataRow(i)[BookObject.FieldNameCheck] = pChecked;
                }
            }
            UseWaitCursor = false;
            CheckedRowChanged(this, new EventArgs());
        }

        /// <summary>
        /// Removes the focused row from its table and returns its AutoID. Returns -1 when no data
        /// row is focused or the table has no AutoID column; listeners are then told which row now
        /// has focus.
        /// </summary>
        public long DeleteFocusedRow()
        {
            long autoid = -1;
            DataRow aDataRow = GetFocusedDataRow();
            if (aDataRow != null)
            {
                if (aDataRow.Table.Columns.Contains(BookObject.FieldNameAutoID))
                {
                    // The cast requires the AutoID column to hold long values.
                    autoid = (long)aDataRow[BookObject.FieldNameAutoID];
                    aDataRow.Table.Rows.Remove(aDataRow);

                    FocusedRowChanged(this, new FocusedRowChangedArgs(GetFocusedDataRow(), IsSystemRow()));
                }
            }
            return autoid;
        }

        /// <summary>
        /// Removes every row of _DataTable whose check value equals pChecked, whatever the grid
        /// filters show, and returns their AutoIDs in view order. The list is empty when the table
        /// has no check column.
        /// </summary>
        public List<long> DeleteCheckedRow(bool pChecked)
        {
            List<long> autoidList = new List<long>();
            List<DataRow> removeList = new List<DataRow>();

            if (_DataTable.Columns.Contains(BookObject.FieldNameCheck))
            {
                UseWaitCursor = true;
                DataView aDataView = new DataView(_DataTable);
                aDataView.RowFilter = string.Format("{0} = {1}", BookObject.FieldNameCheck, pChecked);

                // Rows are gathered first and removed afterwards, because removing rows changes
                // the DataView being enumerated.
                foreach (DataRowView aDataRowView in aDataView)
                {
                    removeList.Add(aDataRowView.Row);
                }
                foreach (DataRow aDataRow in removeList)
                {
                    autoidList.Add((long)aDataRow[BookObject.FieldNameAutoID]);
                    aDataRow.Table.Rows.Remove(aDataRow);
                }
                UseWaitCursor = false;

                // Removal can move focus and change the checked set, so both events are raised
                // once after the loop.
                FocusedRowChanged(this, new FocusedRowChangedArgs(GetFocusedDataRow(), IsSystemRow()));
                CheckedRowChanged(this, new EventArgs());
            }

            return autoidList;
        }

        /// <summary>
        /// Clears both layers of filtering: the search RowFilter on _DataView and the grid's column
        /// filters.
        /// </summary>
        public void ClearFilter()
        {
            if (_DataView != null) _DataView.RowFilter = "";
            aMainGridView.ClearColumnsFilter();
        }

        /// <summary>
        /// Copies the row into _DataTable and clears filters so the row is visible. ImportRow
        /// appends, so the new row's data-source index is the last row index, which is turned into
        /// a handle for focus.
        /// </summary>
        public void AddNewRow(DataRow pDataRow)
        {
            _DataTable.ImportRow(pDataRow);
            ClearFilter();
            aMainGridView.FocusedRowHandle = aMainGridView.GetRowHandle(_DataTable.Rows.Count - 1);
        }

        /// <summary>
        /// Only updates existing rows. Each incoming row whose AutoID is already in _DataTable is
        /// loaded with Upsert, and LoadDataRow finds the row to update by the table's primary key;
        /// incoming rows with new AutoIDs are skipped.
        /// </summary>
        public void MergeTable(DataTable pDataTable)
        {
            DataView aDataView = new DataView(_DataTable);

            foreach (DataRow aUploadTable in pDataTable.Rows)
            {
                // A filter such as "<AutoID field>=42" tests whether that id is already in the
                // table.
                aDataView.RowFilter = string.Format("{0}={1}", BookObject.FieldNameAutoID, aUploadTable[BookObject.FieldNameAutoID]);
                if (aDataView.Count > 0)
                {
                    _DataTable.LoadDataRow(aUploadTable.ItemArray, LoadOption.Upsert);
                }
            }
        }

        private void aMainGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The check column is not editable, so a click on its cell is what toggles the focused
            // row's check.
            if (string.Compare(e.Column.FieldName, BookObject.FieldNameCheck, true) == 0)
            {
                CheckFocusedRow();
            }
        }

        private void aMainGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the focused row's check; Enter is passed on to hosts through
            // KeyPressEnter.
            if (e.KeyCode == Keys.Space)
            {
                CheckFocusedRow();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                KeyPressEnter(this, e);
            }
        }

        private void aMainGridView_DoubleClick(object sender, EventArgs e)
        {
            DoubleClick(this, new EventArgs());
        }

        private void aMainGridView_GridMenuItemClick(object sender, GridMenuItemClickEventArgs e)
        {
        }

        private void aMainGridView_Layout(object sender, EventArgs e)
        {
            // Layout changes made while IsLoading is set (during Open, ReloadData and SetLayout)
            // are not reported, so LayoutStyleChanged signals user changes only.
            if (IsLoading) return;

            LayoutStyleChanged(this, new EventArgs());
        }

        private void aMainGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click tests what lies under the pointer and shows the data-row or
                // group-row menu if one is assigned, focusing the control first.
                GridHitInfo aHitInfo = aMainGridView.CalcHitInfo(e.Location);
                Point showPoint = this.PointToScreen(e.Location);
                if (DataRowMenu != null && aMainGridView.IsDataRow(aHitInfo.RowHandle))
                {
                    this.Focus();
                    DataRowMenu.ShowPopup(showPoint);
                }
                if (GroupRowMenu != null && aMainGridView.IsGroupRow(aHitInfo.RowHandle))
                {
                    this.Focus();
                    GroupRowMenu.ShowPopup(showPoint);
                }
            }
        }
        #endregion

        #region Public Function
        /// <summary>
        /// Call this before Open; a non-null view switches both loading and column building to view
        /// mode.
        /// </summary>
        public void LoadViewObject(ViewObject pViewObject)
        {
            _ViewObject = pViewObject;
        }

        public void RefreshInfoText()
        {
            // Fills the navigator's text format with a 1-based position and the record count; for
            // example, position 4 of 10 records gives 5 and 10. A negative position shows 0, and
            // an empty grid shows 0 and 0.
            if (aMainGrid.EmbeddedNavigator.NavigatableControl.RecordCount > 0)
                InfoText = string.Format(aMainGrid.EmbeddedNavigator.TextStringFormat, 
                    aMainGrid.EmbeddedNavigator.NavigatableControl.Position < 0 ? 0 : aMainGrid.EmbeddedNavigator.NavigatableControl.Position + 1,
                    aMainGrid.EmbeddedNavigator.NavigatableControl.RecordCount);
            else
                InfoText = string.Format(aMainGrid.EmbeddedNavigator.TextStringFormat, 0, 0);
        }

        // 隱藏使用者自定義的功能
        public void HideCustomization()
        {
            aMainGridView.OptionsView.ShowGroupPanel = false;

            aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;

            // Applies only to the columns present now; columns added later keep their own options.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in aMainGridView.Columns)
            {
                column.OptionsColumn.AllowGroup = DefaultBoolean.False;
                column.OptionsColumn.AllowMove = false;
            }

            aMainGridView.OptionsMenu.EnableColumnMenu = false;
            aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
        }

        private void aMainGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                // Adds a "Reset Columns" item to column header menus. Items.Add returns the new
                // item's index, which is used to start a menu group at that item.
                DXMenuItem item = new DXMenuItem("Reset Columns", (sender2, e2) =>
                {
                    this.ResetColumns();
                });
                e.Menu.Items[e.Menu.Items.Add(item)].BeginGroup = true;
            }
        }

        /// <summary>
        /// Edits the view's format conditions in a collection dialog. On OK, the grid's conditions
        /// are replaced by the edited list, with each condition bound to the column it names.
        /// </summary>
        public void ShowFormatCondition()
        {
            FormatConditionStyle aFormatCondition = new FormatConditionStyle(aMainGridView);

            using (BaseCollectionForm aForm = new BaseCollectionForm())
            {
                aForm.HideImportExport();

                aForm.Text = "Style Format Condition";
                // Tag carries the condition style so the add-item handler can reach it.
                aForm.Tag = aFormatCondition;

                // The column picker lists an empty choice first, then every field name except the
                // check column, sorted.
                RepositoryItemComboBox ddsn = new RepositoryItemComboBox();
                ddsn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                ddsn.Items.Add("");
                List<String> columnNameList = new List<String>();
                foreach (GridColumn column in aMainGridView.Columns)
                {
                    if (string.Compare(column.FieldName, BookObject.FieldNameCheck, true) == 0) continue;
                    columnNameList.Add(column.FieldName);
                }
                columnNameList.Sort();
                ddsn.Items.AddRange(columnNameList.ToArray());
                aForm.EditorCollection.Add("ColumnName", ddsn);

                aForm.AddNewItemButtonClicked += OnCollectionFormAddNewItemButtonClicked;
                aForm.ImportButtonClicked += OnCollectionFormImportButtonClicked;
                aForm.ExportButtonClicked += OnCollectionFormExportButtonClicked;

                List<Object> dataList = new List<Object>();
                foreach (Object obj in aFormatCondition.Collection)
                {
                    FormatConditionStyle.FormatCondition aData = (FormatConditionStyle.FormatCondition)obj;
                    dataList.Add(aData);
                }

                // 預設一個FormatCondition
                if (dataList.Count <= 0)
                {
                    // When there are no conditions yet, one blank condition is added so the dialog
                    // opens with an item.
                    FormatConditionStyle.FormatCondition formatCondition = new FormatConditionStyle.FormatCondition();
                    aFormatCondition.Collection.Add(formatCondition);
                    dataList.Add(formatCondition);
                }

                aForm.LoadCollection(dataList);

                if (aForm.ShowDialog() == DialogResult.OK)
                {
                    // The grid's FormatConditions change only on OK; BeginUpdate and EndUpdate
                    // redraw the grid once after the whole list is added.
                    aMainGridView.BeginUpdate();
                    aMainGridView.FormatConditions.Clear();
                    foreach (Object obj in aForm.GetCollection())
                    {
                        FormatConditionStyle.FormatCondition formatCondition = (FormatConditionStyle.FormatCondition)obj;
                        DevExpress.XtraGrid.StyleFormatCondition condition = formatCondition;
                        // A column name that no longer exists leaves the condition with no column.
                        condition.Column = aMainGridView.Columns.ColumnByFieldName(formatCondition.ColumnName);
                        aMainGridView.FormatConditions.Add(condition);
                    }
                    aMainGridView.EndUpdate();
                }
            }
        }

        public Byte[] GetFormatConditionByte()
        {
            return GetFormatConditionByte(this.aMainGridView);
        }

        /// <summary>
        /// Serializes the view's conditions as a list of their serializable data using
        /// BinaryFormatter; any failure returns null instead of bytes.
        /// </summary>
        public static Byte[] GetFormatConditionByte(GridView pGridView)
        {
            try
            {
                FormatConditionStyle aFormatConditionStyle = new FormatConditionStyle(pGridView);
                List<FormatConditionStyle.FormatConditionSerializable> aList = new List<FormatConditionStyle.FormatConditionSerializable>();
                using (MemoryStream ms = new MemoryStream())
                {
                    foreach (FormatConditionStyle.FormatCondition item in aFormatConditionStyle.Collection)
                    {
                        aList.Add(item.GetData());
                    }

                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(ms, aList);

                    return ms.ToArray();
                }
            }
            catch (Exception) 
            {
                return null;
            }
        }

        public void SetFormatConditionByte(Byte[] pData)
        {
            SetFormatConditionByte(pData, this.aMainGridView);
        }

        public static void SetFormatConditionByte(Byte[] pData, GridView pGridView)
        {
            // Null data does nothing. The bytes are read through FormatConditionBinder; on success
            // both the style collection and the grid's conditions are replaced, and any exception
            // is swallowed.
            if (pData == null) return;
            try
            {
                FormatConditionStyle aStyleCollection = new FormatConditionStyle(pGridView);

                List<FormatConditionStyle.FormatConditionSerializable> aFormatConditionList = new List<FormatConditionStyle.FormatConditionSerializable>();

                using (MemoryStream ms = new MemoryStream(pData))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Binder = new FormatConditionBinder();
                    aFormatConditionList = binaryFormatter.Deserialize(ms) as List<FormatConditionStyle.FormatConditionSerializable>;

                    if (aFormatConditionList != null)
                    {
                        if (aStyleCollection != null && aStyleCollection.Collection != null)
                        {
                            // Clearing first makes the stored conditions replace the existing ones
                            // instead of adding to them.
                            aStyleCollection.Collection.Clear();
                            aFormatConditionList.ForEach(_Item =>
                            {
                                aStyleCollection.Collection.Add(new FormatConditionStyle.FormatCondition(_Item));
                            });

                            // BeginUpdate and EndUpdate redraw the grid once after all conditions
                            // are added.
                            pGridView.BeginUpdate();
                            pGridView.FormatConditions.Clear();
                            foreach (FormatConditionStyle.FormatCondition item in aStyleCollection.Collection)
                            {
                                DevExpress.XtraGrid.StyleFormatCondition condition = item;
                                condition.Column = pGridView.Columns.ColumnByFieldName(item.ColumnName);
                                pGridView.FormatConditions.Add(condition);
                            }
                            pGridView.EndUpdate();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restricts stored format-condition bytes to what GetFormatConditionByte writes: the list of conditions and
        /// their condition kind.
        /// </summary>
        private sealed class FormatConditionBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Looks up the requested type by assembly-qualified name without throwing. An unknown
            /// type, or any type outside the four listed, raises SerializationException and stops
            /// deserialization. The array type is listed because a serialized List&lt;T&gt; carries
            /// its backing array.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !(type == typeof(List<FormatConditionStyle.FormatConditionSerializable>) || type == typeof(FormatConditionStyle.FormatConditionSerializable)
                    || type == typeof(FormatConditionStyle.FormatConditionSerializable[]) || type == typeof(DevExpress.XtraGrid.FormatConditionEnum)))
                    throw new System.Runtime.Serialization.SerializationException("Unexpected type in format conditions: " + typeName);
                return type;
            }
        }

        private void OnCollectionFormExportButtonClicked(object sender, EventArgs e)
        {
        }

        private void OnCollectionFormImportButtonClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds one blank condition both to the style collection stored in the form's Tag and to
        /// the dialog; nothing happens when the Tag is not a FormatConditionStyle.
        /// </summary>
        private void OnCollectionFormAddNewItemButtonClicked(object sender, EventArgs e)
        {
            BaseCollectionForm aForm = sender as BaseCollectionForm;
            FormatConditionStyle aFormatCondition = aForm.Tag as FormatConditionStyle;
            if (aFormatCondition != null)
            {
                FormatConditionStyle.FormatCondition formatCondition = new FormatConditionStyle.FormatCondition();
                aFormatCondition.Collection.Add(formatCondition);
                aForm.AddNewItem(formatCondition);
            }
        }
        #endregion

        /// <summary>
        /// Gives hosts direct access to the underlying grid control.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GetGridControl()
        {
            return aMainGrid;
        }
    }
}
