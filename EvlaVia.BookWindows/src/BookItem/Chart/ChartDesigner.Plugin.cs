using System.Collections.Generic;

namespace EvlaVia.BookWindows.BookItem.Chart
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    public partial class ChartDesigner
    {
        #region IPluginDesigner, IPluginViewer Members

        /// <summary>
        /// Keeps pData and opens the chart its data holds, on the owner book's table of that chart.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            ChartData lChart = pData == null ? null : new ChartData().Deserialize(pData.Data) as ChartData;
            if (lChart != null)
            {
                if (pData.OwnerBook != null && pData.OwnerBook.Tables.ContainsKey(lChart.TableIndex))
                {
                    LoadTable(pData.OwnerBook.Tables[lChart.TableIndex]);
                }
                LoadChart(lChart, lChart.Caption);
            }
        }

        /// <summary>
        /// Writes the caption and the chart layout into the loaded data and returns it.
        /// </summary>
        public BaseData GetData()
        {
            if (_BaseData != null && _Table != null)
            {
                _BaseData.Name = Caption;
                _BaseData.Data = GetChart().Serialize();
            }
            return _BaseData;
        }

        /// <summary>
        /// Reads the table's records again and redraws the chart.
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
            RefreshData();
        }

        /// <summary>
        /// Sets the caption (the chart's name).
        /// </summary>
        public void SetNewName(string pName)
        {
            Caption = pName;
        }

        /// <summary>
        /// The caption (the chart's name).
        /// </summary>
        public string GetNewName()
        {
            return Caption;
        }

        /// <summary>
        /// True keeps the chart open: it stays while it is not valid.
        /// </summary>
        public bool Closing()
        {
            return !IsValidated;
        }

        /// <summary>
        /// Takes the chart off its host and frees it.
        /// </summary>
        public void Close()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dispose();
        }

        #endregion
    }
}
