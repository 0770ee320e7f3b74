/*
 * Hosts a DevExpress chart that works as a designer, a viewer and a dashboard tile over one plugin
 * table. LoadData stores the plugin object, and ReloadData queries the table into _DataTable.
 * ReloadData then strips the bookkeeping columns and wraps the rest in a filtered _DataView, which
 * is bound to the chart. LoadPluginData restores the saved chart layout from the plugin's
 * DesignerData bytes, and GetData serializes the current layout back into them. Clicking a chart
 * element fills the property grid with that element's editable rows. _PluginData and _DataView
 * must be set, through LoadData or InitDashboard followed by StartLoadData, before the refresh,
 * filter, rename or import handlers are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Properties;
using EvlaVia.BookWindows.DevControl;
using System.Data;
using DevExpress.XtraCharts;
using System.IO;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Wizard;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Book.Filter;
using EvlaVia.BookWindows.Book;
using static EvlaVia.BookWindows.Book.BookPanel;

namespace EvlaVia.BookWindows.Plugin.Chart
{
    public partial class ChartDesigner : BaseThreadUserControl, IPluginDesigner, IPluginViewer, IPluginDashboard
    {
        /// <summary>
        /// Static and shared by every designer instance, so the same GalleryItem objects are added
        /// to each instance's series gallery; keyed by ViewType so a later item with the same type
        /// replaces an earlier one.
        /// </summary>
        public static Dictionary<ViewType, DevExpress.XtraBars.Ribbon.GalleryItem> ViewTypeImageCollection = new Dictionary<ViewType, DevExpress.XtraBars.Ribbon.GalleryItem>();

        /// <summary>
        /// The persisted plugin object this control edits; null until LoadData or InitDashboard
        /// runs, and most handlers below dereference it without checking.
        /// </summary>
        private BasePluginObject _PluginData = null;
        /// <summary>
        /// Copied from the plugin in LoadData and written back unchanged in SavePluginData; nothing
        /// in this control edits it.
        /// </summary>
        private bool _FilterEnabled = true;
        private string _FilterString = "";
        /// <summary>
        /// Display name of the chart; changed by the Rename dialog or SetNewName and stored into
        /// the plugin's Caption only when SavePluginData runs.
        /// </summary>
        private string _DataName = "";
        /// <summary>
        /// Created anew by each ReloadData call; _DataView stays null until the first reload, and
        /// RefreshPathText, RefreshFilter, LoadPluginData and import all read it.
        /// </summary>
        private DataTable _DataTable = null;
        private DataView _DataView = null;
        /// <summary>
        /// Remembers the last filter passed to RefreshFilter so LoadData can reapply it after a
        /// reload replaces the DataView.
        /// </summary>
        private object _FilterObject = null;

        /// <summary>
        /// Set to false in the constructor; when true, LoadPluginData leaves runtime selection off
        /// and ends by calling HideCustomization.
        /// </summary>
        protected bool IsHideCustomization { get; set; }

        /// <summary>
        /// Each event starts with an empty handler so it can be raised without a null check even
        /// when nobody subscribed.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = (sender, e) => { };

        public override event EventHandler TitleChanged = (sender, e) => { };

        public override event EventHandler StatusChanged = (sender, e) => { };

        public override event EventHandler InfoChanged = (sender, e) => { };

        public override event EventHandler PathChanged = (sender, e) => { };

        /// <summary>
        /// Runs once before the first instance is built, so ViewTypeImageCollection is filled
        /// before any constructor calls GenerateSeriesGallery.
        /// </summary>
        static ChartDesigner()
        {
            GenerateViewTypeImage();
        }

        /// <summary>
        /// InitializeComponent must run first because GenerateSeriesGallery and SetObjectSelection
        /// use the designer-created controls.
        /// </summary>
        public ChartDesigner()
        {
            InitializeComponent();

            IsHideCustomization = false;

            this.Image = Resources.chart_16.ToBitmap();
            this.LargeImage = Resources.chart_32.ToBitmap();
            StatusText = "Chart";

            this.GenerateSeriesGallery();

            aChart.SetObjectSelection(this.aChart);
        }

        /// <summary>
        /// Builds gallery items by creating a DevExpress ViewTypesForm and reading the text and
        /// large image of every item in each ListView on it. The Count check makes every call after
        /// the first one a no-op. An item whose text GetViewType does not recognise maps to Bar and
        /// overwrites the Bar entry.
        /// </summary>
        private static void GenerateViewTypeImage()
        {
            if (ViewTypeImageCollection.Count <= 0)
            {
                using (ViewTypesForm vForm = new ViewTypesForm())
                {
                    foreach (Control c in vForm.Controls)
                    {
                        if (c is ListView)
                        {
                            ListView aView = c as ListView;
                            foreach (ListViewItem aItem in aView.Items)
                            {
                                ViewType vType = GetViewType(aItem.Text);
                                DevExpress.XtraBars.Ribbon.GalleryItem gItem = new DevExpress.XtraBars.Ribbon.GalleryItem(aView.LargeImageList.Images[aItem.ImageIndex], aItem.Text, "");
                                gItem.SuperTip = new DevExpress.Utils.SuperToolTip();
                                gItem.SuperTip.Items.AddTitle(gItem.Caption);
                                gItem.Tag = vType;
                                ViewTypeImageCollection[vType] = gItem;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a chart-type caption to its ViewType with case-insensitive comparison, for example
        /// "spline area 3d" gives ViewType.SplineArea3D. Any unmatched text, including null, falls
        /// through to ViewType.Bar.
        /// </summary>
        private static ViewType GetViewType(string pType)
        {
            if (string.Compare(pType, "Bar", true) == 0) return ViewType.Bar;
            else if (string.Compare(pType, "Bar Stacked", true) == 0) return ViewType.StackedBar;
            else if (string.Compare(pType, "Bar Stacked 100%", true) == 0) return ViewType.FullStackedBar;
            else if (string.Compare(pType, "Side By Side Bar Stacked", true) == 0) return ViewType.SideBySideStackedBar;
            else if (string.Compare(pType, "Side By Side Bar Stacked 100%", true) == 0) return ViewType.SideBySideFullStackedBar;
            else if (string.Compare(pType, "Bar 3D", true) == 0) return ViewType.Bar3D;
            else if (string.Compare(pType, "Bar 3D Stacked", true) == 0) return ViewType.StackedBar3D;
            else if (string.Compare(pType, "Bar 3D Stacked 100%", true) == 0) return ViewType.FullStackedBar3D;
            else if (string.Compare(pType, "Side By Side Bar 3D Stacked", true) == 0) return ViewType.SideBySideStackedBar3D;
            else if (string.Compare(pType, "Side By Side Bar 3D Stacked 100%", true) == 0) return ViewType.SideBySideFullStackedBar3D;
            else if (string.Compare(pType, "Manhattan Bar", true) == 0) return ViewType.ManhattanBar;
            else if (string.Compare(pType, "Point", true) == 0) return ViewType.Point;
            else if (string.Compare(pType, "Bubble", true) == 0) return ViewType.Bubble;
            else if (string.Compare(pType, "Line", true) == 0) return ViewType.Line;
            else if (string.Compare(pType, "Line Stacked", true) == 0) return ViewType.StackedLine;
            else if (string.Compare(pType, "Line Stacked 100%", true) == 0) return ViewType.FullStackedLine;
            else if (string.Compare(pType, "Step Line", true) == 0) return ViewType.StepLine;
            else if (string.Compare(pType, "Spline", true) == 0) return ViewType.Spline;
            else if (string.Compare(pType, "Scatter Line", true) == 0) return ViewType.ScatterLine;
            else if (string.Compare(pType, "Swift Plot", true) == 0) return ViewType.SwiftPlot;
            else if (string.Compare(pType, "Line 3D", true) == 0) return ViewType.Line3D;
            else if (string.Compare(pType, "Line 3D Stacked", true) == 0) return ViewType.StackedLine3D;
            else if (string.Compare(pType, "Line 3D Stacked 100%", true) == 0) return ViewType.FullStackedLine3D;
            else if (string.Compare(pType, "Step Line 3D", true) == 0) return ViewType.StepLine3D;
            else if (string.Compare(pType, "Spline 3D", true) == 0) return ViewType.Spline3D;
            else if (string.Compare(pType, "Pie", true) == 0) return ViewType.Pie;
            else if (string.Compare(pType, "Doughnut", true) == 0) return ViewType.Doughnut;
            else if (string.Compare(pType, "Pie 3D", true) == 0) return ViewType.Pie3D;
            else if (string.Compare(pType, "Doughnut 3D", true) == 0) return ViewType.Doughnut3D;
            else if (string.Compare(pType, "Funnel", true) == 0) return ViewType.Funnel;
            else if (string.Compare(pType, "Funnel 3D", true) == 0) return ViewType.Funnel3D;
            else if (string.Compare(pType, "Area", true) == 0) return ViewType.Area;
            else if (string.Compare(pType, "Area Stacked", true) == 0) return ViewType.StackedArea;
            else if (string.Compare(pType, "Area Stacked 100%", true) == 0) return ViewType.FullStackedArea;
            else if (string.Compare(pType, "Step Area", true) == 0) return ViewType.StepArea;
            else if (string.Compare(pType, "Spline Area", true) == 0) return ViewType.SplineArea;
            else if (string.Compare(pType, "Spline Area Stacked", true) == 0) return ViewType.StackedSplineArea;
            else if (string.Compare(pType, "Spline Area Stacked 100%", true) == 0) return ViewType.FullStackedSplineArea;
            else if (string.Compare(pType, "Area 3D", true) == 0) return ViewType.Area3D;
            else if (string.Compare(pType, "Area 3D Stacked", true) == 0) return ViewType.StackedArea3D;
            else if (string.Compare(pType, "Area 3D Stacked 100%", true) == 0) return ViewType.FullStackedArea3D;
            else if (string.Compare(pType, "Step Area 3D", true) == 0) return ViewType.StepArea3D;
            else if (string.Compare(pType, "Spline Area 3D", true) == 0) return ViewType.SplineArea3D;
            else if (string.Compare(pType, "Spline Area 3D Stacked", true) == 0) return ViewType.StackedSplineArea3D;
            else if (string.Compare(pType, "Spline Area 3D Stacked 100%", true) == 0) return ViewType.FullStackedSplineArea3D;
            else if (string.Compare(pType, "Range Bar", true) == 0) return ViewType.RangeBar;
            else if (string.Compare(pType, "Side By Side Range Bar", true) == 0) return ViewType.SideBySideRangeBar;
            else if (string.Compare(pType, "Range Area", true) == 0) return ViewType.RangeArea;
            else if (string.Compare(pType, "Range Area 3D", true) == 0) return ViewType.RangeArea3D;
            else if (string.Compare(pType, "Radar Point", true) == 0) return ViewType.RadarPoint;
            else if (string.Compare(pType, "Radar Line", true) == 0) return ViewType.RadarLine;
            else if (string.Compare(pType, "Radar Area", true) == 0) return ViewType.RadarArea;
            else if (string.Compare(pType, "Polar Point", true) == 0) return ViewType.PolarPoint;
            else if (string.Compare(pType, "Polar Line", true) == 0) return ViewType.PolarLine;
            else if (string.Compare(pType, "Polar Area", true) == 0) return ViewType.PolarArea;
            else if (string.Compare(pType, "Stock", true) == 0) return ViewType.Stock;
            else if (string.Compare(pType, "Candle Stick", true) == 0) return ViewType.CandleStick;
            else if (string.Compare(pType, "Gantt", true) == 0) return ViewType.Gantt;
            else if (string.Compare(pType, "Side By Side Gantt", true) == 0) return ViewType.SideBySideGantt;
            else return ViewType.Bar;
        }

        /// <summary>
        /// Switches to viewer mode. It clears the selection and shows only the chart panel, which
        /// hides the property grid and its caption. It turns off runtime selection and hit testing,
        /// then disables and hides the Chart and Series ribbon groups. The Data and Printing groups
        /// stay usable.
        /// </summary>
        public void HideCustomization()
        {
            aChart.SetObjectSelection(null);
            aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            aChart.RuntimeSelection = false;
            aChart.RuntimeHitTesting = false;

            DisableLink(aChartPageGroup);
            DisableLink(aSeriesPageGroup);
        }

        /// <summary>
        /// Disables every item linked into the group, not just the link, and then hides the group
        /// itself.
        /// </summary>
        private void DisableLink(DevExpress.XtraBars.Ribbon.RibbonPageGroup pGroup)
        {
            foreach (DevExpress.XtraBars.BarItemLink aItemLink in pGroup.ItemLinks)
            {
                aItemLink.Item.Enabled = false;
            }
            pGroup.Visible = false;
        }

        /// <summary>
        /// Splits the shared gallery items into two groups by caption text. Any caption containing
        /// "3D" goes to the 3D group, and "Manhattan Bar" is routed there too even though it lacks
        /// "3D". Everything else lands in the 2D group, and item order follows the dictionary's
        /// enumeration.
        /// </summary>
        private void GenerateSeriesGallery()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup g2d = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            g2d.Caption = "2D Series";
            aSeriesGallery.Gallery.Groups.Add(g2d);

            DevExpress.XtraBars.Ribbon.GalleryItemGroup g3d = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            g3d.Caption = "3D Series";
            aSeriesGallery.Gallery.Groups.Add(g3d);
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem aItem in ViewTypeImageCollection.Values)
            {
                if (aItem.Caption.Contains("3D")) g3d.Items.Add(aItem);
                else if (aItem.Caption.Contains("Manhattan")) g3d.Items.Add(aItem);
                else g2d.Items.Add(aItem);
            }
        }

        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return this.aRibbon;
        }

        /// <summary>
        /// Only defers to the base control; no extra checks are made before closing.
        /// </summary>
        public override bool Closing()
        {
            return base.Closing();
        }

        public override void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Reloads all fields of the plugin's table and binds them to the chart. When AutoIDList
        /// has entries, the SQL is restricted with an IN clause, for example IDs {4, 7} give
        /// "&lt;AutoID field&gt; in (4,7)". DataFilter is applied afterwards as a client-side
        /// RowFilter on the new DataView. Because a fresh DataView is created each time, any filter
        /// set earlier by RefreshFilter is lost.
        /// </summary>
        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            string aFilterString = "";
            if (this.AutoIDList != null && this.AutoIDList.Count > 0)
            {
                aFilterString = string.Format("{0} in ({1})", BookObject.FieldNameAutoID, string.Join(",", this.AutoIDList));
            }

            // DataFilter holds criteria text that is translated here into DataSet RowFilter
            // syntax, so changes to DataFilter only take effect on the next reload.
            var dataSetFilterString = Criteria.ConvertToDataSet(this.DataFilter);

            string sql = pConnection.GetHelper().GetSelect(new List<FieldObject>(_PluginData.Table.FieldCollection.ToArray()), _PluginData.Table.GetRealTableName(), aFilterString, "", true);
            var aComm = pConnection.GetCommand(sql);
            _DataTable = aComm.ExecuteDataTable(pConnection);

            // The four bookkeeping columns are dropped so they cannot appear as chart arguments or
            // values; each removal is guarded because the select may not return the column.
            if (_DataTable.Columns.Contains(BookObject.FieldNameAutoID)) _DataTable.Columns.Remove(BookObject.FieldNameAutoID);
            if (_DataTable.Columns.Contains(BookObject.FieldNameCheck)) _DataTable.Columns.Remove(BookObject.FieldNameCheck);
            if (_DataTable.Columns.Contains(BookObject.FieldNameParentAutoID)) _DataTable.Columns.Remove(BookObject.FieldNameParentAutoID);
            if (_DataTable.Columns.Contains(BookObject.FieldNameTag)) _DataTable.Columns.Remove(BookObject.FieldNameTag);

            _PluginData.Table.UpdateExpression(_DataTable);
            _DataView = new DataView(_DataTable);
            _DataView.RowFilter = dataSetFilterString;
            // Rebinding here means the chart always shows the newest view even when no layout is
            // loaded afterwards.
            aChart.DataSource = _DataView;
            RefreshPathText();
        }

        /// <summary>
        /// The count reflects rows that pass the current RowFilter, not the total fetched from the
        /// database.
        /// </summary>
        private void RefreshPathText()
        {
            PathText = string.Format("Total Record(s): {0}", _DataView.Count);
            PathChanged(this, new EventArgs());
        }

        /// <summary>
        /// Stores the filter first even when it is not applied. Only a PanelShortcutItem with a
        /// non-empty FilterString and a non-empty converted DataSet string changes the view. That
        /// string replaces the RowFilter, so the DataFilter condition from ReloadData is no longer
        /// applied. A null filter or any other type is only stored.
        /// </summary>
        public override void RefreshFilter(object pFilter)
        {
            _FilterObject = pFilter;
            if (pFilter is PanelShortcutItem)
            {
                PanelShortcutItem aItem = pFilter as PanelShortcutItem;
                if (!string.IsNullOrEmpty(aItem.FilterString))
                {
                    String aFilterString = "";
                    aFilterString = aItem.GetDataSetFilterString();
                    if (!string.IsNullOrEmpty(aFilterString))
                    {
                        _DataView.RowFilter = aFilterString;
                        RefreshPathText();
                    }
                }
            }
        }

        /// <summary>
        /// Full load path: take the plugin settings, refresh the title, query the data, restore the
        /// saved layout, then reapply the remembered filter. With a null pData the query and title
        /// are skipped but LoadPluginData still runs against whatever view already exists.
        /// </summary>
        public void LoadData(BasePluginObject pData)
        {
            _PluginData = pData;
            if (pData != null)
            {
                _FilterEnabled = pData.FilterEnabled;
                _FilterString = pData.Filter;
                _DataName = pData.Caption;
                // RefreshTitle reads _PluginData.Table, which is why _PluginData is assigned
                // before this call.
                RefreshTitle();

                BaseBookDBConnection aConnection = pData.Table.Owner.Connection;
                TableObject aTable = pData.Table.Owner.GetTableObject(aConnection, pData.Table.ID, false);
                ReloadData(aConnection);
            }

            LoadPluginData();

            // Reapplied after ReloadData because that call built a new DataView whose RowFilter
            // came from DataFilter only.
            if (_FilterObject != null) RefreshFilter(_FilterObject);
        }

        /// <summary>
        /// Builds the title as "&lt;name&gt; - &lt;table caption&gt;", for example "Sales -
        /// Orders", and uses "Chart" as the second part when the plugin has no table.
        /// </summary>
        private void RefreshTitle()
        {
            base.TitleText = string.Format("{0} - {1}", _DataName, _PluginData.Table == null ? "Chart" : _PluginData.Table.Caption);
            this.TitleChanged(this, new EventArgs());
        }

        /// <summary>
        /// Serializes the current chart layout before returning, so the caller always receives the
        /// layout as it is on screen now.
        /// </summary>
        public BasePluginObject GetData()
        {
            SavePluginData();
            return _PluginData;
        }

        /// <summary>
        /// A null list removes the ID restriction on the next query. Neither the saved layout nor
        /// the remembered filter is reapplied here.
        /// </summary>
        public void RefreshSourceData(BasePluginObject pData, List<long> pAutoIDList = null)
        {
            this.AutoIDList = pAutoIDList;
            ReloadData(pData.Table.Owner.Connection);
        }

        /// <summary>
        /// Restores the layout from the saved bytes. VerifyChartObject then checks it against the
        /// columns of the current data table. Any exception, including one from a null _DataView,
        /// is swallowed and leaves the chart as it was. Runtime selection and hit testing are
        /// re-enabled only in designer mode.
        /// </summary>
        private void LoadPluginData()
        {
            if (_PluginData != null && _PluginData.DesignerData != null)
            {
                try
                {
                    using (MemoryStream memStream = new MemoryStream(_PluginData.DesignerData))
                    {
                        aChart.LoadFromStream(memStream);
                        ChartHelper.VerifyChartObject(aChart, _DataView.Table);
                        if(!IsHideCustomization)
                        {
                            aChart.RuntimeSelection = true;
                            aChart.RuntimeHitTesting = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Rebinds after the layout load so the chart uses the current view regardless of what
            // the stored layout contained.
            aChart.DataSource = _DataView;

            if (IsHideCustomization) HideCustomization();
        }

        /// <summary>
        /// Writes the layout bytes and the name and filter fields back into the plugin object;
        /// requires _PluginData to be non-null.
        /// </summary>
        private void SavePluginData()
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                aChart.SaveToStream(memStream);
                _PluginData.DesignerData = memStream.ToArray();
            }
            _PluginData.Filter = _FilterString;
            _PluginData.FilterEnabled = _FilterEnabled;
            _PluginData.Caption = _DataName;
        }

        public string GetNewName()
        {
            return _DataName;
        }

        /// <summary>
        /// Only changes the stored name; unlike the Rename button it does not refresh the title.
        /// </summary>
        public void SetNewName(string pName)
        {
            _DataName = pName;
        }

        /// <summary>
        /// Criteria text converted to a RowFilter in ReloadData; setting it does not refresh the
        /// view by itself.
        /// </summary>
        public string DataFilter { get; set; }

        /// <summary>
        /// If runtime selection is off, the grid is disabled and nothing else happens. Re-selecting
        /// the object already shown only re-enables the grid and keeps its existing rows. A new
        /// object replaces the grid's target, clears the rows and rebuilds them.
        /// </summary>
        private void aChart_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            if (!aChart.RuntimeSelection)
            {
                aChartProperty.Enabled = false;
                return;
            }
            else if (aChartProperty.SelectedObject == e.Object)
            {
                aChartProperty.Enabled = true;
                return;
            }
            aChartProperty.Enabled = true;
            aChartProperty.SelectedObject = e.Object;
            aChartProperty.Rows.Clear();

            GeneratePropertyRows(e.Object);
        }

        /// <summary>
        /// The caption label shows the selected object's type name. The chart control itself gets a
        /// hand-picked set of rows under "Collection" and "Misc". Any other object gets every row
        /// the grid can retrieve, with DataSource and Tag rows hidden.
        /// </summary>
        private void GeneratePropertyRows(object pObject)
        {
            aSelectedObjectCaption.Text = pObject.GetType().Name;

            DevExpress.XtraVerticalGrid.Rows.PGridEditorRow aRow = null;
            if (pObject is ChartControl)
            {
                DevExpress.XtraVerticalGrid.Rows.CategoryRow aCategoryCollection = new DevExpress.XtraVerticalGrid.Rows.CategoryRow("Collection");
                aChartProperty.Rows.Add(aCategoryCollection);
                DevExpress.XtraVerticalGrid.Rows.CategoryRow aCategoryMisc = new DevExpress.XtraVerticalGrid.Rows.CategoryRow("Misc");
                aChartProperty.Rows.Add(aCategoryMisc);

                aRow = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow("BackColor");
                aRow.Properties.Caption = "BackColor"; aCategoryMisc.ChildRows.Add(aRow);
                aRow = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow("PaletteName");
                aRow.Properties.Caption = "Palette"; aCategoryMisc.ChildRows.Add(aRow);
                aRow = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow("AppearanceName");
                aRow.Properties.Caption = "Style"; aCategoryMisc.ChildRows.Add(aRow);

                // The combo box attaches to the "AppearanceName" row only because aRow still
                // refers to it at this point, so the row-creation order above must not change.
                DevExpress.XtraEditors.Repository.RepositoryItemComboBox aComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                aComboBox.Items.AddRange(aChart.GetAppearanceNames());
                aComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                aRow.Properties.RowEdit = aComboBox;

                aRow = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow("Series");
                aRow.Properties.Caption = "Series"; aCategoryCollection.ChildRows.Add(aRow);
                aRow = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow("Titles");
                aRow.Properties.Caption = "Titles"; aCategoryCollection.ChildRows.Add(aRow);
            }
            else
            {
                // RetrieveFields creates rows for all browsable properties of SelectedObject; the
                // loop below then hides unwanted ones.
                aChartProperty.RetrieveFields();

                foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow aCategory in aChartProperty.Rows)
                {
                    if (aCategory is DevExpress.XtraVerticalGrid.Rows.CategoryRow)
                    {
                        DevExpress.XtraVerticalGrid.Rows.CategoryRow aCaetogryRow = (aCategory as DevExpress.XtraVerticalGrid.Rows.CategoryRow);
                        foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow aBaseRow in aCaetogryRow.ChildRows)
                        {
                            CheckRow(aBaseRow);
                        }
                        // A category whose children are all hidden is hidden too, so no empty
                        // headings remain.
                        if (!(aCaetogryRow.ChildRows.VisibleRowsCount > 0)) aCaetogryRow.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hides rows captioned "DataSource" or "Tag", compared case-insensitively. Only direct
        /// children of a category reach this method; nested rows are not examined.
        /// </summary>
        private void CheckRow(DevExpress.XtraVerticalGrid.Rows.BaseRow pRow)
        {
            DevExpress.XtraVerticalGrid.Rows.PGridEditorRow aEditRow = pRow as DevExpress.XtraVerticalGrid.Rows.PGridEditorRow;
            if (aEditRow != null)
            {
                if (string.Compare(aEditRow.Properties.Caption, "DataSource", true) == 0)
                {
                    pRow.Visible = false;
                }
                else if (string.Compare(aEditRow.Properties.Caption, "Tag", true) == 0)
                {
                    pRow.Visible = false;
                }
            }
        }

        /// <summary>
        /// The item's Tag holds the ViewType stored by GenerateViewTypeImage. The new series is
        /// named after the enum member, for example "SplineArea3D". If selecting it throws, the
        /// error is ignored and the series stays on the chart.
        /// </summary>
        private void aSeriesGallery_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            ViewType vType = (ViewType)e.Item.Tag;
            Series aSeries = new Series(vType.ToString(), vType);
            aChart.Series.Add(aSeries);
            try
            {
                aChart.SetObjectSelection(aSeries);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selection is switched off and cleared before printing. Afterwards RuntimeSelection is
        /// set to true no matter what it was before.
        /// </summary>
        private void aPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aChart.RuntimeSelection = false;
            aChart.SetObjectSelection(null);
            aChart.Print();
            aChart.RuntimeSelection = true;
        }

        /// <summary>
        /// Same sequence as printing, but it opens the ribbon print preview instead.
        /// </summary>
        private void aPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aChart.RuntimeSelection = false;
            aChart.SetObjectSelection(null);
            aChart.ShowRibbonPrintPreview();
            aChart.RuntimeSelection = true;
        }

        private void aAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void aClone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void aMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void aMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void aRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The wizard edits the live chart control directly; its icon is converted from this
        /// control's 16-pixel image.
        /// </summary>
        private void aWizard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChartWizard aWizard = new ChartWizard(aChart);
            aWizard.Icon = EvlaVia.BookCore.Common.Utilities.ImageConvertToIcon(this.Image);
            if (aWizard.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Saving is delegated to the host: this only raises FormCloseRequest with OK, and the
        /// layout bytes are produced when GetData is called.
        /// </summary>
        private void aSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.OK));
        }

        /// <summary>
        /// Pre-fills the dialog with the current name, or with the plugin caption when no name is
        /// set. The dialog captions come from the plugin Kind. Only an OK result changes the name
        /// and refreshes the title.
        /// </summary>
        private void aRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (RenameForm aForm = new RenameForm())
            {
                aForm.NameText = string.IsNullOrEmpty(this._DataName) ? _PluginData.Caption : _DataName;
                aForm.NameCaption = string.Format("{0} {1}", _PluginData.Kind.ToString(), "Name");
                aForm.Text = _PluginData.Kind.ToString();
                if (aForm.ShowDialog() == DialogResult.OK)
                {
                    this._DataName = aForm.NameText;
                    RefreshTitle();
                }
            }
        }

        /// <summary>
        /// Clears the remembered filter and the ID restriction, then reloads, so only DataFilter
        /// still limits the rows. Calling RefreshFilter with null afterwards only stores null.
        /// </summary>
        private void aRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _FilterObject = null;
            if (this.AutoIDList != null) this.AutoIDList = null;
            ReloadData(_PluginData.Table.Owner.Connection);
            RefreshFilter(_FilterObject);
        }

        /// <summary>
        /// Dashboard mode stores the plugin, hides the ribbon and strips customization; the data is
        /// loaded later through StartLoadData.
        /// </summary>
        public void InitDashboard(BasePluginObject pPluginObject)
        {
            _PluginData = pPluginObject;

            aRibbon.Visible = false;
            this.HideCustomization();
        }

        public void CloseDashboard()
        {

        }

        /// <summary>
        /// Each of these entry points runs the full LoadData, which restores the layout from
        /// DesignerData and so discards unsaved layout edits.
        /// </summary>
        public void StartLoadData()
        {
            LoadData(_PluginData);
        }

        private void StartLoadDataThread()
        {
            LoadData(_PluginData);
        }

        public void RefreshData()
        {
            LoadData(_PluginData);
        }

        /// <summary>
        /// An empty file name means the dialog was cancelled; otherwise the layout alone is
        /// written, not the data.
        /// </summary>
        private void aExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string aFileName = Utilities.ShowSaveFileDialog("", "Chart Layout Files (*.esbc)|*.esbc|All Files (*.*)|*.*");
            if (!string.IsNullOrEmpty(aFileName))
            {
                aChart.SaveToFile(aFileName);
            }
        }

        /// <summary>
        /// Loads a layout file, checks it against the current table and rebinds the current view.
        /// Any failure, including a missing data view, is silently ignored.
        /// </summary>
        private void aImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string aFileName = Utilities.ShowOpenFileDialog("", "Chart Layout Files (*.esbc)|*.esbc|All Files (*.*)|*.*");
            if (!string.IsNullOrEmpty(aFileName))
            {
                try
                {
                    aChart.LoadFromFile(aFileName);
                    ChartHelper.VerifyChartObject(aChart, _DataView.Table);

                    aChart.DataSource = _DataView;
                }
                catch (Exception)
                {
                }
            }
        }


    }
}
