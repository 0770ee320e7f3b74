/*
 * Shows a table's records in a pivot grid, with a chart bound to that grid, and saves the user's
 * view back into a plugin object. LoadData or the dashboard methods set _PluginData, and
 * ReloadData queries the table, drops system columns and wraps the rows in a DataView.
 * RefreshPrivotGridLayout builds default pivot fields only when the grid has none. ParentFormShown
 * then restores the layout stored in ViewerData, so LoadData or InitDashboard must run first. On
 * Close, IsDataChanged compares the live view with _LayoutData, and if anything differs
 * SavePluginData serializes it and the connection stores it. The ribbon and popup handlers switch
 * panels, chart type, chart totals, prefilter, selection and print preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Plugin.Chart;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace EvlaVia.BookWindows.Plugin.Mining {
    public partial class MiningViewer : BaseThreadUserControl, IPluginDesigner, IPluginViewer, IPluginDashboard {
        /// <summary>
        /// Stored as ViewerData by SavePluginData and read back in ParentFormShown. A position of
        /// -1 means no stored splitter position, and ParentFormShown applies a position only when
        /// it is above -1.
        /// </summary>
        [Serializable]
        public class MiningLayoutData
        {
            /// <summary>
            /// Pivot grid layout bytes from SaveLayoutToStream. While this is null, IsDataChanged
            /// always reports a change.
            /// </summary>
            public byte[] GridLayout = null;
            public byte[] ChartLayout = null;
            public LayoutMode Mode = LayoutMode.LeftRight;
            /// <summary>
            /// SavePluginData resets both positions to -1 and then fills only the one that matches
            /// the active split mode.
            /// </summary>
            public int VerticalPosition = -1;
            public int HorizontalPosition = -1;

            /// <summary>
            /// A ViewType name, matched ignoring case against the gallery items on restore. An
            /// empty value keeps the chart's current view.
            /// </summary>
            public string ChartType = "";
        }

        protected bool IsHideCustomization { get; set; }

        /// <summary>
        /// Each event starts with an empty delegate, so PathChanged(...) and TitleChanged(...) can
        /// be raised without a null check when nobody has subscribed.
        /// </summary>
        public override event EventHandler<BaseThreadUserControl.FormCloseRequestArgs> FormCloseRequest = delegate { };
        public override event EventHandler TitleChanged = delegate { };
        public override event EventHandler StatusChanged = delegate { };
        public override event EventHandler InfoChanged = delegate { };
        public override event EventHandler PathChanged = delegate { };

        /// <summary>
        /// The plugin object shared with the caller, set by LoadData or InitDashboard. Layout,
        /// filter and caption are written straight into it, and most methods dereference it.
        /// </summary>
        private BasePluginObject _PluginData = null;

        /// <summary>
        /// Receives the default pivot layout only when RefreshPrivotGridLayout builds the fields
        /// from scratch.
        /// </summary>
        private MemoryStream _OriginalStream = new MemoryStream();

        /// <summary>
        /// Copied from the plugin in LoadData and written back in SavePluginData, so the filter
        /// settings round-trip through this control.
        /// </summary>
        private bool _FilterEnabled = true;
        private string _FilterString = "";
        /// <summary>
        /// Caption of the mining view. SetNewName changes it, and it is saved as the plugin
        /// Caption.
        /// </summary>
        private string _DataName = "";
        /// <summary>
        /// Filled by ReloadData. _DataView wraps it, serves as the pivot grid's data source, and
        /// carries the RowFilter set by RefreshFilter.
        /// </summary>
        private DataTable _DataTable = null;
        private DataView _DataView = null;

        private Object _FilterObject = null;

        /// <summary>
        /// ParentFormShown replaces this object. A gallery click updates ChartType at once, while
        /// mode, positions and grid layout change only in SavePluginData.
        /// </summary>
        private MiningLayoutData _LayoutData = new MiningLayoutData();

        /// <summary>
        /// The chart type as loaded. IsDataChanged compares it with _LayoutData.ChartType.
        /// </summary>
        private string _StoredChartType = "";

        public MiningViewer() {
            InitializeComponent();

            this.Image = EvlaVia.BookWindows.Properties.Resources.mining_16.ToBitmap();
            this.LargeImage = EvlaVia.BookWindows.Properties.Resources.mining_32.ToBitmap();
            this.StatusText = "Mining";

            // UseCustomSettings makes the chart data follow the Provide*Totals options toggled
            // from the ribbon. It is set again after a layout restore in ParentFormShown.
            this.aPivotGrid.OptionsChartDataSource.DataProvideMode = PivotChartDataProvideMode.UseCustomSettings;

            // The gallery must be filled before ParentFormShown searches it for the stored chart
            // type.
            GenerateSeriesGallery();
        }

        public override RibbonControl GetRibbonMenu() {
            return this.aRibbon;
        }

        public override bool Closing() {
            return base.Closing();
        }

        /// <summary>
        /// The base close runs first. Saving happens only when IsDataChanged reports a difference.
        /// </summary>
        public override void Close() {
            base.Close();

            if (IsDataChanged()) {
                // Serializes the current layout, filter and caption into _PluginData before it is
                // stored.
                GetData();

                // A new plugin gets a file path built from its caption and lowercased Kind. For
                // example, caption "Sales" with a Kind whose text is "Mining" gives
                // "Sales.mining".
                if (String.IsNullOrEmpty(_PluginData.SourcePath))
                    _PluginData.SourcePath = _PluginData.Table.Owner.GetPluginFilePath(PluginKind.Mining, String.Format("{0}.{1}", _PluginData.Caption, _PluginData.Kind.ToString().ToLower()));
                _PluginData.Table.Owner.Connection.SavePluginData(_PluginData.Table.Owner, _PluginData);

                // Compares by reference and adds the plugin to the table's collection only if it
                // is not already there, so closing again adds no duplicate.
                IEnumerable<BasePluginObject> olP = _PluginData.Table.PluginDataCollection.Where(_Item => _Item == _PluginData);
                if (olP.Count() > 0) {
                }
                else {
                    _PluginData.Table.PluginDataCollection.Add(_PluginData);
                }
            }
        }

        public override void ParentFormShown() {
            // Starts from defaults, so a plugin without ViewerData keeps the designer's state
            // (horizontal split checked).
            _LayoutData = new MiningLayoutData();

            if (_PluginData.ViewerData != null) {
                _LayoutData = Utilities.Deserialize<MiningLayoutData>(_PluginData.ViewerData, new MiningLayoutData(), false);
                _StoredChartType = _LayoutData.ChartType;

                // Checking an item fires its CheckedChanged handler, which sets panel visibility
                // and orientation. The splitter position is applied after that, and only in the
                // two split modes.
                switch (_LayoutData.Mode) {
                    case LayoutMode.GridOnly:
                        this.aGridOnly.Checked = true;
                        break;
                    case LayoutMode.CardOnly:
                        this.aChartOnly.Checked = true;
                        break;
                    case LayoutMode.TopBottom:
                        this.aVertical.Checked = true;
                        if (_LayoutData.VerticalPosition > -1)
                            this.aMainSplit.SplitterPosition = _LayoutData.VerticalPosition;
                        break;
                    case LayoutMode.LeftRight:
                        this.aHorizontal.Checked = true;
                        if (_LayoutData.HorizontalPosition > -1)
                            this.aMainSplit.SplitterPosition = _LayoutData.HorizontalPosition;
                        break;
                }

                // Scans every gallery group for the first item whose ViewType name matches the
                // stored type. bBreak carries the inner break out of the outer loop. With no
                // match, the chart view stays unchanged.
                if (!String.IsNullOrEmpty(_LayoutData.ChartType)) {
                    foreach (GalleryItemGroup gi in this.aSeriesGallery.Gallery.Groups) {
                        bool bBreak = false;
                        foreach (GalleryItem item in gi.Items) {
                            // Each gallery item comes from ChartDesigner.ViewTypeImageCollection,
                            // and its Tag is cast to ViewType.
                            ViewType vType = (ViewType)item.Tag;
                            if (String.Compare(vType.ToString(), _LayoutData.ChartType, true) == 0) {
                                ChangeView(vType);
                                bBreak = true;
                                break;
                            }
                        }
                        if (bBreak)
                            break;
                    }
                }

                // Replaces the default fields built by ReloadData with the saved arrangement. If
                // the restore throws, the exception is swallowed and the default fields stay.
                if (_LayoutData.GridLayout != null) {
                    try {
                        using (MemoryStream ms = new MemoryStream(_LayoutData.GridLayout)) {
                            this.aPivotGrid.RestoreLayoutFromStream(ms);
                            // Reapplied after the restore so the custom total settings keep
                            // steering the chart data.
                            this.aPivotGrid.OptionsChartDataSource.DataProvideMode = PivotChartDataProvideMode.UseCustomSettings;
                        }
                    }
                    catch (System.Exception) {
                    }
                }

                // Syncs the toggle buttons with the restored options. Setting Down fires the
                // DownChanged handlers, which write the same values back.
                this.aShowColumnSubTotal.Down = this.aPivotGrid.OptionsChartDataSource.ProvideColumnTotals; 
                this.aShowColumnGrandTotal.Down = this.aPivotGrid.OptionsChartDataSource.ProvideColumnGrandTotals;
                this.aShowRowSubTotal.Down = this.aPivotGrid.OptionsChartDataSource.ProvideRowTotals;
                this.aShowRowGrandTotal.Down = this.aPivotGrid.OptionsChartDataSource.ProvideRowGrandTotals;
            }
        }

        public override void ReloadData(BaseBookDBConnection pConnection) {
            String sWhere = "";

            // Restricts the query to the given IDs. For example, a list of 3 and 7 yields "<AutoID
            // field> in (3,7)". With a null or empty list, every row is read.
            if (AutoIDList != null && AutoIDList.Count > 0) {
                sWhere = String.Format("{0} in ({1})", BookObject.FieldNameAutoID, String.Join(",", AutoIDList));
            }

            // Selects every field of the plugin's table from its real table name.
            String sSelect = pConnection.GetHelper().GetSelect(new List<FieldObject>(_PluginData.Table.FieldCollection.ToArray()), _PluginData.Table.GetRealTableName(), sWhere, "", true);
            BaseBookDBCommand dbCommand = pConnection.GetCommand(sSelect);
            _DataTable = dbCommand.ExecuteDataTable(pConnection);

            // Drops the system columns so they do not appear in the pivot field list or the data.
            if (_DataTable.Columns.Contains(BookObject.FieldNameAutoID))
                _DataTable.Columns.Remove(BookObject.FieldNameAutoID);
            if (_DataTable.Columns.Contains(BookObject.FieldNameCheck))
                _DataTable.Columns.Remove(BookObject.FieldNameCheck);
            if (_DataTable.Columns.Contains(BookObject.FieldNameParentAutoID))
                _DataTable.Columns.Remove(BookObject.FieldNameParentAutoID);
            if (_DataTable.Columns.Contains(BookObject.FieldNameTag))
                _DataTable.Columns.Remove(BookObject.FieldNameTag);

            _PluginData.Table.UpdateExpression(_DataTable);

            // A new DataView starts with no RowFilter, so a filter set earlier by RefreshFilter
            // does not carry over to reloaded data.
            _DataView = new DataView(_DataTable);
            RefreshPrivotGridLayout();

            RefreshPathText();
        }        

        private void RefreshPrivotGridLayout() {
            bool bFoundRow = false;
            bool bFoundColumn = false;
            bool bFoundCell = false;

            // When fields already exist, from an earlier build or a restored layout, only the data
            // source is swapped, which keeps the user's arrangement.
            if (this.aPivotGrid.Fields.Count > 0) {
                this.aPivotGrid.DataSource = this._DataView;
                return;
            }

            // Batches the field changes so the grid recalculates once, at EndUpdate.
            this.aPivotGrid.BeginUpdate();

            this.aPivotGrid.Fields.Clear();

            this.aPivotGrid.DataSource = this._DataView;

            // Image fields get no pivot field. Every other field starts out hidden, and
            // only the first field of each kind is shown. The first String field goes to the
            // column area, the first DateTime field to the row area and the first Number field to
            // the data area.
            foreach (FieldObject oFI in this._PluginData.Table.FieldCollection) {
                if (oFI.BaseType == FieldBaseType.Image)
                    continue;

                // Every non-image field gets a hidden pivot field. Its name gets the "_pivot_"
                // prefix, while the cache key stays oFI.Name.
                PivotGridField vField = this.aPivotGrid.Fields.Add(oFI.Name, PivotArea.ColumnArea);
                vField.Visible = false;

                vField.Name = "_pivot_" + oFI.Name;
                vField.Caption = oFI.Caption;

                // Uses the field's own format, else "N2" for Number fields. A Number field with no
                // format therefore shows 1234.5 as 1,234.50 (culture dependent). Other types with
                // no format stay unformatted.
                String sDisplayFormat = "";
                if (oFI.DisplayFormat != "")
                    sDisplayFormat = oFI.DisplayFormat;
                else if (oFI.DisplayFormat == "" && oFI.BaseType == FieldBaseType.Number)
                    sDisplayFormat = "N2";

                // The same format goes to cells, totals, grand totals and header values, so totals
                // read like the cells.
                if (sDisplayFormat != "") {
                    this.aPivotGrid.Fields[oFI.Name].CellFormat.FormatType =  DevExpress.Utils.FormatType.Custom;
                    this.aPivotGrid.Fields[oFI.Name].CellFormat.FormatString = sDisplayFormat;
                    this.aPivotGrid.Fields[oFI.Name].TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    this.aPivotGrid.Fields[oFI.Name].TotalCellFormat.FormatString = sDisplayFormat;
                    this.aPivotGrid.Fields[oFI.Name].ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    this.aPivotGrid.Fields[oFI.Name].ValueFormat.FormatString = sDisplayFormat;
                    this.aPivotGrid.Fields[oFI.Name].GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    this.aPivotGrid.Fields[oFI.Name].GrandTotalCellFormat.FormatString = sDisplayFormat;
                }

                // String and DateTime fields may move among column, row and filter areas but never
                // into the data area.
                if (oFI.BaseType == FieldBaseType.String) {
                    this.aPivotGrid.Fields[oFI.Name].AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
                    if (!bFoundRow) {
                        this.aPivotGrid.Fields[oFI.Name].Area = PivotArea.ColumnArea;
                        this.aPivotGrid.Fields[oFI.Name].Visible = true;
                        bFoundRow = true;
                    }
                }
                else if (oFI.BaseType == FieldBaseType.DateTime) {
                    this.aPivotGrid.Fields[oFI.Name].AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
                    if (!bFoundColumn) {
                        this.aPivotGrid.Fields[oFI.Name].Area = PivotArea.RowArea;
                        this.aPivotGrid.Fields[oFI.Name].Visible = true;
                        bFoundColumn = true;
                    }
                }
                else if (oFI.BaseType == FieldBaseType.Number) {
                    // Only Number fields may be placed in the data area.
                    this.aPivotGrid.Fields[oFI.Name].AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea; 
                    if (!bFoundCell) {
                        this.aPivotGrid.Fields[oFI.Name].Area = PivotArea.DataArea;
                        this.aPivotGrid.Fields[oFI.Name].Visible = true;
                        bFoundCell = true;
                    }
                }
            }

            this.aPivotGrid.EndUpdate();

            // Binds the chart's series template to the pivot grid's chart data columns "Series",
            // "Arguments" and "Values".
            aChart.SeriesDataMember = "Series";
            aChart.SeriesTemplate.ArgumentDataMember = "Arguments";
            aChart.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
            aChart.SeriesTemplate.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            // Snapshot of the default layout right after the fields are built.
            this.aPivotGrid.SaveLayoutToStream(this._OriginalStream);
        }

        private void RefreshPathText() {
            // Counts rows after the RowFilter. For example, 120 rows with a filter keeping 15 give
            // "Total Record(s): 15".
            this.PathText = String.Format("Total Record(s): {0}", this._DataView.Count);
            PathChanged(this, new EventArgs());
        }

        /// <summary>
        /// Stores any filter object. Only a PanelShortcutItem whose FilterString and dataset filter
        /// string are both non-empty changes the RowFilter, and other input leaves the current
        /// filter in place. _DataView must already exist, so ReloadData has to have run.
        /// </summary>
        public override void RefreshFilter(object pFilter) {
            this._FilterObject = pFilter;

            if (pFilter is EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem) {
                EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem _FilterObject = (EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem)pFilter;

                if (!String.IsNullOrEmpty(_FilterObject.FilterString)) {
                    String sText = "";
                    sText = _FilterObject.GetDataSetFilterString();
                    if (!String.IsNullOrEmpty(sText)) {
                        this._DataView.RowFilter = sText;
                        this.RefreshPathText();
                    }
                }
            }
        }

        #region IPluginViewer Members

        public void LoadData(BasePluginObject pData) {
            _PluginData = pData;

            // With a null plugin, nothing is queried and the title is not set.
            if (pData != null) {
                _FilterEnabled = pData.FilterEnabled;
                _FilterString = pData.Filter;
                _DataName = pData.Caption;
                RefreshTitle();

                BaseBookDBConnection conn = pData.Table.Owner.Connection;
                TableObject pTable = pData.Table.Owner.GetTableObject(conn, pData.Table.ID, false);

                // Builds the DataView and, on a first load, the default pivot fields.
                // ParentFormShown later applies any stored layout over them.
                ReloadData(conn);
            }

            LoadPluginData();
        }

        private void RefreshTitle() {
            // Gives "Name - Table caption", or "Name - Mining" when the plugin has no table.
            this.TitleText = String.Format("{0} - {1}", _DataName, _PluginData.Table == null ? "Mining" : _PluginData.Table.Caption);
            TitleChanged(this, new EventArgs());
        }

        /// <summary>
        /// Serializes the current view into the same plugin object and returns that reference.
        /// </summary>
        public BasePluginObject GetData() {
            this.SavePluginData();

            return _PluginData;
        }

        public void RefreshSourceData(BasePluginObject pData, List<long> pAutoIDList = null) {
            // Sets the inherited ID list that ReloadData uses for its where clause. Null means all
            // rows.
            AutoIDList = pAutoIDList;

            ReloadData(pData.Table.Owner.Connection);
        }

        #endregion

        #region Private function - Data

        private void LoadPluginData() {
            if (_PluginData != null && _PluginData.DesignerData != null) {
                try {
                    using (MemoryStream ms = new MemoryStream(_PluginData.DesignerData)) {
                    }
                }
                catch (System.Exception) {
                }
            }
        }

        private bool IsDataChanged() {
            bool bChanged = false;

            // For example, with horizontal checked, a stored LeftRight mode and a stored position
            // of 429, dragging the splitter to 500 counts as a change.
            if (this.aGridOnly.Checked) {
                bChanged = (_LayoutData.Mode != LayoutMode.GridOnly);
            }
            else if (this.aChartOnly.Checked) {
                bChanged = _LayoutData.Mode != LayoutMode.CardOnly;
            }
            else if (this.aVertical.Checked) {
                bChanged = _LayoutData.Mode != LayoutMode.TopBottom || _LayoutData.VerticalPosition != this.aMainSplit.SplitterPosition;
            }
            else if (this.aHorizontal.Checked) {
                bChanged = _LayoutData.Mode != LayoutMode.LeftRight || _LayoutData.HorizontalPosition != this.aMainSplit.SplitterPosition;
            }

            // A gallery click has already written the new type into _LayoutData, so this compares
            // it with the type that was loaded.
            bChanged = bChanged || _LayoutData.ChartType != _StoredChartType;

            // Compares the live grid layout byte for byte with the stored one.
            if (_LayoutData.GridLayout != null) {
                using (MemoryStream ms = new MemoryStream()) {
                    this.aPivotGrid.SaveLayoutToStream(ms);
                    bChanged = bChanged || !_LayoutData.GridLayout.SequenceEqual(ms.ToArray());
                }
            }
            else {
                // A layout that was never saved counts as changed, so the first close of a new
                // plugin always saves it.
                bChanged = true;
            }

            return bChanged;
        }

        private void SavePluginData() {
            // Clearing both positions first means only the active split mode keeps a stored
            // position.
            _LayoutData.HorizontalPosition = -1;
            _LayoutData.VerticalPosition = -1;

            if (this.aGridOnly.Checked)
                _LayoutData.Mode = LayoutMode.GridOnly;
            else if (this.aChartOnly.Checked)
                _LayoutData.Mode = LayoutMode.CardOnly;
            else if (this.aVertical.Checked) {
                _LayoutData.Mode = LayoutMode.TopBottom;
                _LayoutData.VerticalPosition = this.aMainSplit.SplitterPosition;
            }
            else if (this.aHorizontal.Checked) {
                _LayoutData.Mode = LayoutMode.LeftRight;
                _LayoutData.HorizontalPosition = this.aMainSplit.SplitterPosition;
            }

            using (MemoryStream ms = new MemoryStream()) {
                this.aPivotGrid.SaveLayoutToStream(ms);
                _LayoutData.GridLayout = ms.ToArray();
            }

            // Serializes the whole layout object, chart type included, into the plugin's
            // ViewerData.
            byte[] olBytes = Utilities.Serialize<MiningLayoutData>(_LayoutData, false);

            _PluginData.ViewerData = olBytes;
            _PluginData.Filter = _FilterString;
            _PluginData.FilterEnabled = _FilterEnabled;
            _PluginData.Caption = _DataName;
        }

        #endregion

        #region IPluginDesigner Members

        public string GetNewName() {
            return _DataName;
        }

        public void SetNewName(string pName) {
            // Takes effect only as the saved Caption on the next SavePluginData. The title is not
            // refreshed here.
            _DataName = pName;
        }

        #endregion

        #region IPluginDashboard Members

        public void InitDashboard(BookCore.Book.Plugin.BasePluginObject pPluginObject) {
            // Only stores the plugin. StartLoadData and RefreshData both run the full LoadData.
            _PluginData = pPluginObject;
        }

        public void CloseDashboard() {
        }

        public void StartLoadData() {
            this.LoadData(this._PluginData);
        }

        public void RefreshData() {
            this.LoadData(this._PluginData);
        }

        #endregion

        public string DataFilter { get; set; }

        private void GenerateSeriesGallery() {
            GalleryItemGroup twoDIG = new GalleryItemGroup();
            twoDIG.Caption = "2D Series";
            this.aSeriesGallery.Gallery.Groups.Add(twoDIG);

            GalleryItemGroup threeDIG = new GalleryItemGroup();
            threeDIG.Caption = "3D Series";
            this.aSeriesGallery.Gallery.Groups.Add(threeDIG);

            // Reuses the shared gallery items from ChartDesigner. Captions containing "Polar" are
            // left out, captions with "3D" or "Manhattan" go to the 3D group, and the rest go to
            // the 2D group, so "Manhattan Bar" lands under 3D.
            foreach (GalleryItem gItem in ChartDesigner.ViewTypeImageCollection.Values) {
                if (gItem.Caption.Contains("Polar")) {
                }
                else if (gItem.Caption.Contains("3D")) {
                    threeDIG.Items.Add(gItem);
                }
                else if (gItem.Caption.Contains("Manhattan")) {
                    threeDIG.Items.Add(gItem);
                }
                else {
                    twoDIG.Items.Add(gItem);
                }
            }
        }

        private void aSeriesGallery_ItemClick(object sender, ItemClickEventArgs e) {
        }

        private void aSeriesGallery_GalleryItemClick(object sender, GalleryItemClickEventArgs e) {
            ViewType vType = (ViewType)e.Item.Tag;

            ChangeView(vType);

            // Recorded at once so that IsDataChanged on Close sees the new type.
            _LayoutData.ChartType = vType.ToString();
        }

        private void ChangeView(ViewType pViewType) {
            try {
                // Changing the view can replace the diagram. Afterwards, a 3D diagram gets runtime
                // rotation, zooming and scrolling. Exceptions are swallowed, and the chart keeps
                // its prior view.
                this.aChart.SeriesTemplate.ChangeView(pViewType);

                if (this.aChart.Diagram is Diagram3D) {
                    Diagram3D diagram = (Diagram3D)this.aChart.Diagram;
                    diagram.RuntimeRotation = true;
                    diagram.RuntimeZooming = true;
                    diagram.RuntimeScrolling = true;
                }
            }
            catch (Exception ex) {
            }
        }

        private void aGridOnly_CheckedChanged(object sender, ItemClickEventArgs e) {
            // The four check items share GroupIndex 1, so only one is checked at a time. Panel1
            // holds the grid and Panel2 the chart.
            this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        private void aChartOnly_CheckedChanged(object sender, ItemClickEventArgs e) {
            this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void aVertical_CheckedChanged(object sender, ItemClickEventArgs e) {
            this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            this.aMainSplit.Horizontal = false;
        }

        private void aHorizontal_CheckedChanged(object sender, ItemClickEventArgs e) {
            this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // Horizontal = true puts grid and chart side by side, which is the LeftRight mode.
            this.aMainSplit.Horizontal = true;
        }

        private void aPrint_ItemClick(object sender, ItemClickEventArgs e) {
        }

        private void aPrintPreview_ItemClick(object sender, ItemClickEventArgs e) {
            PrintOut();
        }

        private void PrintOut() {
            // RTF header that shows the table caption centered in bold Tahoma above the printed
            // content.
            String sHeader = String.Concat(@"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Tahoma;}{\f1\fnil\fcharset0 Times New Roman;}}
\viewkind4\uc1\pard\qc\b\f0\fs28 ", this._PluginData.Table.Caption, @"\par\par\b0\f1\fs20\par}");
            aMainLink.RtfReportHeader = sHeader;

            ((CompositeLinkBase)aMainLink).Links.Clear();
            // The composite link is rebuilt from the panels now visible, so the printout matches
            // what is shown.
            if (this.aMainSplit.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both) {
                ((CompositeLinkBase)aMainLink).Links.Add(this.aPrintableLinkGrid);
                ((CompositeLinkBase)aMainLink).Links.Add(this.aPrintableLinkChart);
            }
            else if (this.aMainSplit.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1) {
                ((CompositeLinkBase)aMainLink).Links.Add(this.aPrintableLinkGrid);
            }
            else if (this.aMainSplit.PanelVisibility== DevExpress.XtraEditors.SplitPanelVisibility.Panel2) {
                ((CompositeLinkBase)aMainLink).Links.Add(this.aPrintableLinkChart);
            }

            this.aMainLink.CreateDocument();
            // Hides file export in the preview, then runs the Scale command on the new document.
            this.aPrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportFile, CommandVisibility.None);
            this.aPrintingSystem.ExecCommand(PrintingSystemCommand.Scale);

            // All three links share aPrintingSystem, so the preview opened through the grid link
            // shows the composite document just created.
            aPrintableLinkGrid.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }

        private void aFilterShow_ItemClick(object sender, ItemClickEventArgs e) {
            // Opens the prefilter editor only when it is not already showing, since the call
            // toggles it.
            if (!this.aPivotGrid.Prefilter.IsPrefilterFormShowing)
                this.aPivotGrid.Prefilter.ChangePrefilterVisible();
        }

        private void aFilterClear_ItemClick(object sender, ItemClickEventArgs e) {
            this.aPivotGrid.Prefilter.Clear();
        }

        private void aSelectAll_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Selects from the top-left cell across every column and row. Any exception is
                // swallowed, leaving the selection unchanged.
                this.aPivotGrid.Cells.Selection = new Rectangle(0, 0, this.aPivotGrid.Cells.ColumnCount, this.aPivotGrid.Cells.RowCount);
            }
            catch (System.Exception) {
            }
        }

        private void aSelectHere_ItemClick(object sender, ItemClickEventArgs e) {
            // Selects from the top-left cell to the focused cell inclusive. A focused cell at
            // (2,4) gives a 3 by 5 rectangle.
            this.aPivotGrid.Cells.Selection = new Rectangle(0, 0, this.aPivotGrid.Cells.FocusedCell.X + 1, this.aPivotGrid.Cells.FocusedCell.Y + 1);
        }

        private void aPivotGrid_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            DevExpress.Utils.Menu.DXPopupMenu mi;
            mi = new DevExpress.Utils.Menu.DXPopupMenu();
            mi.BeginGroup = true;
            // Only header menus get an extra submenu. It holds Group Interval for DateTime fields
            // in the column or row area, and Summary Type for data fields, and none for the filter
            // area.
            if (e.MenuType == PivotGridMenuType.Header) {
                FieldObject foField;
                switch (e.Area) {
                    case PivotArea.ColumnArea:
                    case PivotArea.RowArea:
                        // A field missing from the table gives null here, and then no submenu is
                        // added.
                        foField = this._PluginData.Table.GetField(e.Field.FieldName);
                        if (foField != null && foField.BaseType == FieldBaseType.DateTime) {
                            mi.Caption = "Group Interval";
                            // Each enum name except "Custom" becomes a check item, checked when it
                            // is the field's current value. The Tag carries the pivot field to
                            // OnPopupItemCheckChanged.
                            foreach (String fInterval in Enum.GetNames(typeof(PivotGroupInterval))) {
                                if (String.Compare("custom", fInterval, true) == 0)
                                    continue;

                                DevExpress.Utils.Menu.DXMenuCheckItem miSub;
                                miSub = new DevExpress.Utils.Menu.DXMenuCheckItem(fInterval, e.Field.GroupInterval == (PivotGroupInterval)Enum.Parse(typeof(PivotGroupInterval), fInterval), null, new EventHandler(this.OnPopupItemCheckChanged));
                                miSub.Tag = e.Field;
                                mi.Items.Add(miSub);
                            }
                            e.Menu.Items.Add(mi);
                        }
                        break;
                    case PivotArea.DataArea:
                        mi.Caption = "Summary Type";
                        foreach (String pType in Enum.GetNames(typeof(PivotSummaryType))) {
                            if (String.Compare("custom", pType, true) == 0)
                                continue;

                            DevExpress.Utils.Menu.DXMenuCheckItem miSub;
                            miSub = new DevExpress.Utils.Menu.DXMenuCheckItem(pType, e.Field.SummaryType == (PivotSummaryType)Enum.Parse(typeof(PivotSummaryType), pType), null, new EventHandler(this.OnPopupItemCheckChanged));
                            miSub.Tag = e.Field;
                            mi.Items.Add(miSub);
                        }
                        e.Menu.Items.Add(mi);
                        break;
                    case PivotArea.FilterArea:
                        break;
                }
            }
        }

        public void OnPopupItemCheckChanged(object sender, System.EventArgs e) {
            DevExpress.Utils.Menu.DXMenuCheckItem miSub = sender as DevExpress.Utils.Menu.DXMenuCheckItem;
            // Acts only when an item becomes checked. The caption is an enum name, so Enum.Parse
            // turns it back into the value.
            if (miSub != null && miSub.Checked) {
                PivotGridField pgField = miSub.Tag as PivotGridField;
                if (pgField != null) {
                    FieldObject foOriginalField = this._PluginData.Table.GetField(pgField.FieldName);

                    // Dispatches on the field's current area, the same area the submenu was built
                    // for.
                    switch (pgField.Area) {
                        case DevExpress.XtraPivotGrid.PivotArea.ColumnArea:
                        case DevExpress.XtraPivotGrid.PivotArea.RowArea:
                            if (foOriginalField.BaseType == FieldBaseType.DateTime) {
                                pgField.GroupInterval = (PivotGroupInterval)Enum.Parse(typeof(PivotGroupInterval), miSub.Caption);
                                // Appends the interval to the caption, giving for example "Order
                                // Date (Year)".
                                pgField.Caption = String.Format("{0} ({1})", foOriginalField.Caption, pgField.GroupInterval);

                                ChangeFieldFormat(pgField);
                            }
                            break;
                        case DevExpress.XtraPivotGrid.PivotArea.DataArea:
                            pgField.SummaryType = (PivotSummaryType)Enum.Parse(typeof(PivotSummaryType), miSub.Caption);
                            // Appends the summary to the caption, giving for example "Amount
                            // (Average)".
                            pgField.Caption = String.Format("{0} ({1})", foOriginalField.Caption, pgField.SummaryType);
                            break;
                        case DevExpress.XtraPivotGrid.PivotArea.FilterArea:
                            break;
                    }
                }
            }
        }

        private void ChangeFieldFormat(PivotGridField pField) {
            FieldObject foField = this._PluginData.Table.GetField(pField.FieldName);

            if (foField.BaseType == FieldBaseType.DateTime) {
                // Keeps the field's custom date format only for the Default and Date intervals
                // when that format is non-empty. Other intervals drop custom formatting, so
                // grouped values show in the default format.
                if ((pField.GroupInterval == PivotGroupInterval.Default || pField.GroupInterval == PivotGroupInterval.Date) && !String.IsNullOrEmpty(foField.DisplayFormat)) {
                    pField.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    pField.CellFormat.FormatString = foField.DisplayFormat;
                    pField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    pField.TotalCellFormat.FormatString = foField.DisplayFormat;
                    pField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    pField.ValueFormat.FormatString = foField.DisplayFormat;
                    pField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    pField.GrandTotalCellFormat.FormatString = foField.DisplayFormat;

                }
                else {
                    pField.CellFormat.FormatType = DevExpress.Utils.FormatType.None;
                    pField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.None;
                    pField.ValueFormat.FormatType = DevExpress.Utils.FormatType.None;
                    pField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.None;
                }
            }
        }

        private void aShowColumnSubTotal_DownChanged(object sender, ItemClickEventArgs e) {
            // Each total toggle copies its Down state into the matching chart data option, which
            // decides whether those totals reach the chart.
            this.aPivotGrid.OptionsChartDataSource.ProvideColumnTotals = this.aShowColumnSubTotal.Down;
        }

        private void aShowColumnGrandTotal_DownChanged(object sender, ItemClickEventArgs e) {
            this.aPivotGrid.OptionsChartDataSource.ProvideColumnGrandTotals = this.aShowColumnGrandTotal.Down; ;
        }

        private void aShowRowSubTotal_DownChanged(object sender, ItemClickEventArgs e) {
            this.aPivotGrid.OptionsChartDataSource.ProvideRowTotals = this.aShowRowSubTotal.Down;
        }

        private void aShowRowGrandTotal_DownChanged(object sender, ItemClickEventArgs e) {
            this.aPivotGrid.OptionsChartDataSource.ProvideRowGrandTotals = this.aShowRowGrandTotal.Down;
        }

        private void aPivotGrid_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                // On a right-click over a cell, selects that single cell and opens aPopupGrid at
                // the screen point. Header clicks are handled through PopupMenuShowing instead.
                PivotGridHitInfo hitInfo = this.aPivotGrid.CalcHitInfo(e.Location);

                if (hitInfo != null) {
                    if (hitInfo.HitTest == PivotGridHitTest.Cell) {
                        Point p = this.aPivotGrid.PointToScreen(e.Location);
                        this.aPivotGrid.Cells.Selection = new Rectangle(hitInfo.CellInfo.ColumnIndex, hitInfo.CellInfo.RowIndex, 1, 1);
                        this.aPopupGrid.ShowPopup(p);
                    }
                }
            }
        }
    }
}
