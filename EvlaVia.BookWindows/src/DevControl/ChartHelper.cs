/*
 * Clears chart data bindings that name columns not present in a given data table.
 */
using System;
using System.Linq;
using DevExpress.XtraCharts;

namespace EvlaVia.BookWindows.DevControl
{
    public static class ChartHelper
    {
        /// <summary>
        /// Checks the chart's SeriesDataMember and each series' argument and value data members.
        /// Any name not found among pTable's columns becomes an empty string, while names that are
        /// already empty are left alone. Series are walked over an array copy of the collection.
        /// </summary>
        public static void VerifyChartObject(ChartControl pChart, System.Data.DataTable pTable)
        {
            if (!string.IsNullOrEmpty(pChart.SeriesDataMember))  if(!pTable.Columns.Contains(pChart.SeriesDataMember)) pChart.SeriesDataMember = "";            
            Array.ForEach(pChart.Series.ToArray(), _Series =>
            {
                if (!string.IsNullOrEmpty(_Series.ArgumentDataMember))
                {
                    if (!pTable.Columns.Contains(_Series.ArgumentDataMember))
                    {
                        _Series.ArgumentDataMember = "";
                    }
                }

                for (int i = 0; i < _Series.ValueDataMembers.Count; i++)
                {
                    if (!string.IsNullOrEmpty(_Series.ValueDataMembers[i]))
                    {
                        if (!pTable.Columns.Contains(_Series.ValueDataMembers[i]))
                        {
                            _Series.ValueDataMembers[i] = "";
                        }
                    }
                }
            });
        }        
    }
}
