/*
 * Hosts a report as a book plugin object. The constructor records the viewer and designer types.
 * DesignData and ViewData deserialize the stored Data into a ReportData and hand it, together with
 * the owning book's table at its TableIndex, to a new designer or viewer. SaveDesignerData writes
 * the designer's caption and serialized report back into Name and Data. SetupPrintingSystem is a
 * static helper that limits the commands a DevExpress printing system shows.
 */
using System;
using EvlaVia.BookCore.Book.Plugin;
using System.Data;

namespace EvlaVia.BookWindows.BookItem.Report
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    [Serializable]
    public class Report : BaseData
    {
        public Report()
        {
            this.Name = "Report";
            this.Description = "";
            this.ViewerType = typeof(ReportViewer).FullName;
            this.DesignerType = typeof(ReportDesigner).FullName;
        }
        #region method
        /// <summary>
        /// PageLayout is always hidden; StopPageBuilding, Stop, ExportMxp and SendMail are hidden
        /// only when Common.Registered() returns false.
        /// </summary>
        public static void SetupPrintingSystem(DevExpress.XtraPrinting.PrintingSystem pPrintingSystem)
        {
            pPrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout, DevExpress.XtraPrinting.CommandVisibility.None);
        if (!Common.Registered())
        {
            pPrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding, DevExpress.XtraPrinting.CommandVisibility.None);
            pPrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Stop, DevExpress.XtraPrinting.CommandVisibility.None);
            pPrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportMxp, DevExpress.XtraPrinting.CommandVisibility.None);
            pPrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SendMail, DevExpress.XtraPrinting.CommandVisibility.None);
        }
        }
        #endregion
        #region override
        public override int CompareTo(object obj)
        {
            return 0;
        }
        public override void SaveDesignerData(IDesigner pDesigner)
        {
            // Any designer that is not a ReportDesigner, including null, leaves Name and Data
            // untouched.
            ReportDesigner aDesigner = pDesigner as ReportDesigner;
            if (aDesigner != null)
            {
                this.Name = aDesigner.Caption;

                // Data is replaced by the serialized report, which DesignData and ViewData later
                // read back through ReportData.Deserialize.
                this.Data = aDesigner.GetReport().Serialize();
            }
            
        }
        public override void CloseViewer(IViewer pViewer, object pData)
        {
            
        }
        public override IDesigner DesignData()
        {
            ReportDesigner aDesigner = new ReportDesigner();
            aDesigner.BaseData = this;
            if (this.Data != null)
            {
                ReportData aData = new ReportData();
                // The cast yields null when the stored data does not deserialize to a ReportData,
                // and the designer is then returned with nothing loaded.
                aData = aData.Deserialize(this.Data) as ReportData;
                if (aData != null)
                {
                      #region LoadData
                        // A TableIndex missing from OwnerBook.Tables skips loading the table, but
                        // the report layout below is still loaded.
                        if (this.OwnerBook.Tables.ContainsKey(aData.TableIndex))
                        {
                            aDesigner.LoadTable(this.OwnerBook.Tables[aData.TableIndex]);
                        }
                        #endregion
                        aDesigner.LoadReport(aData);
                    }
            }
            
            return aDesigner;
        }
        public override IViewer ViewData(DataSet pPresetDataSet)
        {
            ReportViewer aViewer = new ReportViewer();
            aViewer.BaseData = this;
            if (this.Data != null)
            {
                ReportData aData = new ReportData();
                aData = aData.Deserialize(this.Data) as ReportData;
                if (aData != null)
                {
                    #region LoadData
                    // The preset data set is assigned before LoadReport, so it is already in place
                    // when the report loads.
                    aViewer.PresetDataSet = pPresetDataSet;
                    // Unlike DesignData, the report is loaded only when its table exists;
                    // otherwise the viewer is returned without a report.
                    if (this.OwnerBook.Tables.ContainsKey(aData.TableIndex))
                    {
                        aViewer.LoadReport(aData,this.OwnerBook.Tables[aData.TableIndex]);
                    }
                    #endregion
                }
            }
            
            return aViewer;
        }
        #endregion
    }
}
