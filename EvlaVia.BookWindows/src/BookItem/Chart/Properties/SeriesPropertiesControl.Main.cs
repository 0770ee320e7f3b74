/*
 * Fills a property panel for one chart series from a DevExpress chart series and a book table.
 * LoadChartImages fills the chart-type combo from an image collection and records each image key's
 * combo index. LoadTable fills the argument and value field combos from the table's fields.
 * LoadSeries then selects the entries that match the series. It looks up those combo items and key
 * indexes, so it needs both other loads to have run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using EvlaVia.BookCore;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EvlaVia.BookWindows.BookItem.Chart.Properties {
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public partial class SeriesPropertiesControl : LayoutUserControl {
        /// <summary>
        /// Set to true only for the span of LoadSeries, while that method changes the editors'
        /// values.
        /// </summary>
        private bool _Loading;
        /// <summary>
        /// Maps each chart-type image key to the index of its item in aChartType. LoadChartImages
        /// fills it, and LoadSeries reads it.
        /// </summary>
        private Dictionary<String, int> _ImageMapping = new Dictionary<String, int>();
        public SeriesPropertiesControl() {
            InitializeComponent();
        }

        public void LoadSeries(DevExpress.XtraCharts.Series pSeries) {
            _Loading = true;
            aName.Text = pSeries.Name;
            aLegendText.Text = pSeries.LegendText;

            // Field names are compared case-insensitively. If no item matches, the current
            // selection is left unchanged.
            if (!String.IsNullOrEmpty(pSeries.ArgumentDataMember)) {
                foreach (Field wField in aArgumentDataMember.Properties.Items) {
                    if (String.Compare(wField.Name, pSeries.ArgumentDataMember, true) == 0) {
                        aArgumentDataMember.SelectedItem = wField;
                        break;
                    }
                }
            }

            // Only the first value data member is matched. Any further members are not shown.
            if (!String.IsNullOrEmpty(pSeries.ValueDataMembers[0])) {
                foreach (Field wField in aValueDataMember.Properties.Items) {
                    if (String.Compare(wField.Name, pSeries.ValueDataMembers[0], true) == 0) {
                        aValueDataMember.SelectedItem = wField;
                        break;
                    }
                }
            }
            // The check compares exact types, so a subclass of a listed view matches no branch and
            // the chart type selection stays as it was. Both side-by-side bar and plain bar views
            // select "Bar". A key that is absent from _ImageMapping makes the dictionary lookup
            // throw KeyNotFoundException.
            if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.SideBySideBarSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Bar"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.BarSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Bar"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.StackedBarSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Bar Stacked"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Line"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.AreaSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Area"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.StackedAreaSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Area Stacked"];
            }  else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.PointSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Point"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.PieSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Pie"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.ManhattanBarSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Manhattan Bar"];
            } else if (pSeries.View.GetType() == typeof(DevExpress.XtraCharts.StepLineSeriesView)) {
                aChartType.SelectedIndex = _ImageMapping["Step Line"];
            }
            _Loading = false;
        }

        public void LoadTable(Table pTable) {
            // Clearing first means a repeated call replaces the field lists instead of appending
            // to them.
            aArgumentDataMember.Properties.Items.Clear();
            aValueDataMember.Properties.Items.Clear();
            foreach (Field wField in pTable.Fields.Values) {
                // String, DateTime and Number fields can serve as arguments, but only Number
                // fields can serve as values. For example, a table with one text field and one
                // numeric field gives two argument items and one value item.
                if (wField.BaseType == BookCore.Book.FieldBaseType.String ||
                    wField.BaseType == BookCore.Book.FieldBaseType.DateTime ||
                    wField.BaseType == BookCore.Book.FieldBaseType.Number) {
                    aArgumentDataMember.Properties.Items.Add(wField);
                    if (wField.BaseType == BookCore.Book.FieldBaseType.Number) {
                        aValueDataMember.Properties.Items.Add(wField);
                    }
                }
            }

        }

        public void LoadChartImages(DevExpress.Utils.Images pImages) {
            this.aChartType.Properties.Items.Clear();
            int wIndex;
            foreach (String wKey in pImages.Keys) {
                LargeResourcesImageList.AddImage(pImages[wKey], wKey);
                // The image just added is the last one in the list, so ImageCount - 1 is its image
                // index. The combo position returned by Add is what _ImageMapping stores.
                wIndex = this.aChartType.Properties.Items.Add(new ImageComboBoxItem(wKey, LargeResourcesImageList.ImageCount - 1));
                _ImageMapping[wKey] = wIndex;
            }
        }
    }
}
