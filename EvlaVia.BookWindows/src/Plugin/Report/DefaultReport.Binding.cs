using System.Linq;
using DevExpress.XtraReports.UI;

namespace EvlaVia.BookWindows.Plugin.Report
{
    public partial class DefaultReport
    {
        /// <summary>
        /// Binds every control of the layout to another table: each data member keeps its field (its last part) and gets
        /// pTableName in front; one that went through a detail table (three parts or more) gets pChildTableName between them
        /// when it is given. pDataSetName, when not empty, comes first.
        /// </summary>
        public void AdjustBinding(string pDataSetName, string pTableName, string pChildTableName)
        {
            foreach (Band vBand in Bands)
            {
                AdjustBinding(vBand, pDataSetName, pTableName, pChildTableName);
            }
        }

        private static void AdjustBinding(XRControl pControl, string pDataSetName, string pTableName, string pChildTableName)
        {
            foreach (XRBinding vBinding in pControl.DataBindings)
            {
                if (string.IsNullOrEmpty(vBinding.DataMember)) continue;
                string[] vParts = vBinding.DataMember.Split('.');
                string vPath = pTableName;
                if (vParts.Length > 2) vPath += "." + (string.IsNullOrEmpty(pChildTableName) ? string.Join(".", vParts, 1, vParts.Length - 2) : pChildTableName);
                vBinding.DataMember = (string.IsNullOrEmpty(pDataSetName) ? "" : pDataSetName + ".") + vPath + "." + vParts.Last();
            }
            foreach (XRControl vChild in pControl.Controls)
            {
                AdjustBinding(vChild, pDataSetName, pTableName, pChildTableName);
            }
        }
    }
}
