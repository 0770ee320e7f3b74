using System;

namespace EvlaVia.BookWindows.BookItem.Chart
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    /// <summary>
    /// A saved chart of a table (its ChartData as Data): designed and viewed in a ChartDesigner, read-only when viewed.
    /// </summary>
    [Serializable]
    public class Chart : BaseData
    {
        /// <summary>
        /// Makes an empty chart item.
        /// </summary>
        public Chart()
        {
            this.Name = "Chart";
            this.Description = "";
            this.ViewerType = typeof(ChartDesigner).FullName;
            this.DesignerType = typeof(ChartDesigner).FullName;
        }

        /// <summary>
        /// Charts keep no order among themselves.
        /// </summary>
        public override int CompareTo(object obj)
        {
            return 0;
        }

        /// <summary>
        /// Takes the name and the chart layout from a ChartDesigner.
        /// </summary>
        public override void SaveDesignerData(IDesigner pDesigner)
        {
            ChartDesigner lDesigner = pDesigner as ChartDesigner;
            if (lDesigner != null)
            {
                lDesigner.BaseData = this;
                lDesigner.GetData();
            }
        }

        /// <summary>
        /// A designer opened on this chart.
        /// </summary>
        public override IDesigner DesignData()
        {
            ChartDesigner lDesigner = new ChartDesigner();
            lDesigner.LoadData(this);
            return lDesigner;
        }

        /// <summary>
        /// A read-only chart of this item, on pPresetDataSet's records when it holds the table, else on the book's.
        /// </summary>
        public override IViewer ViewData(System.Data.DataSet pPresetDataSet)
        {
            ChartDesigner lViewer = new ChartDesigner();
            lViewer.PresetDataSet = pPresetDataSet;
            lViewer.LoadData(this);
            lViewer.SetReadOnly(true);
            return lViewer;
        }
    }
}
