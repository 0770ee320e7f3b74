/*
 * Stores a schedule's settings as a serialized ScheduleData blob in Data and rebuilds that object
 * each time a designer, viewer or cleanup needs it. Designing loads the stored table and schedule
 * into a designer, and SaveDesignerData writes the designer's result back into Name and Data.
 * Viewing reads schedule rows from the book's database file, using the stored table indexes, field
 * names, GUID and HideShared flag, optionally limited to preset row ids. Closing a viewer copies
 * its layout and print style into Data and saves the item as a .schedule file.
 */
using System;
using System.Collections.Generic;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    using Book = EvlaVia.BookCore.Book.BookObject;

    /// <summary>
    /// No parsed ScheduleData is kept on the object; each method deserializes Data again, so
    /// changes reach other methods only through Data.
    /// </summary>
    [Serializable]
    public class Schedule:BaseData
    {
        /// <summary>
        /// ViewerType and DesignerType are full type names given as strings, not type references.
        /// </summary>
        public Schedule()
        {
            //==添入数据到属性
            Name = "Schedule";           
            Description = "";      
            ViewerType = "EvlaVia.BookWindows.BookItem.Schedule.ScheduleViewer";
            DesignerType = "EvlaVia.BookWindows.BookItem.Schedule.ScheduleDesigner";
        }

        /// <summary>
        /// Returns 0 for any argument, so every comparison treats two items as equal.
        /// </summary>
        public override int CompareTo(object obj)
        {
            return 0;
        }

        /// <summary>
        /// Does nothing when Data is null or does not deserialize to a ScheduleData; otherwise it
        /// passes the schedule's GUID as a string to DeleteSchedule.
        /// </summary>
        public void CleanDatabase(Book pBook)
        {
            if (Data != null)
            {
                ScheduleData lScheduleData = new ScheduleData();
                // Deserialize is called on a throwaway instance and the result is cast with as, so
                // a result of another type becomes null.
                lScheduleData=lScheduleData.Deserialize(Data) as ScheduleData;
                if (lScheduleData != null)
                {
                    // The using block closes the connection right after the delete.
                    using (BookDB lDB = new BookDB(pBook.FileFullName, "", false))
                    {
                        EvlaVia.BookCore.VistaDBBook.BookData.DeleteSchedule(lDB, lScheduleData.GUID.ToString());
                    }
                }
            }
        }

        public override IDesigner DesignData()
        {
            ScheduleDesigner lScheduleDesigner = new ScheduleDesigner();
            lScheduleDesigner.BaseData = this;

            if (Data != null)
            {
                ScheduleData lScheduleData = new ScheduleData();
                lScheduleData = lScheduleData.Deserialize(Data) as ScheduleData;
                if (lScheduleData != null)
                {
                    // An empty GUID is replaced only in this copy; Data keeps the empty one until
                    // SaveDesignerData serializes the designer's schedule.
                    if (lScheduleData.GUID == System.Guid.Empty)
                    {
                        lScheduleData.NewGuid();
                    }
                    // If the stored index is not among the book's tables, the designer is given
                    // null instead of a table.
                    if (OwnerBook.Tables.ContainsKey(lScheduleData.TableIndex))
                    {
                        lScheduleDesigner.LoadTable(OwnerBook.Tables[lScheduleData.TableIndex]);
                    }
                    else
                    {
                        lScheduleDesigner.LoadTable(null);
                    }

                    lScheduleDesigner.LoadSchedule(lScheduleData);
                }
            }

            return lScheduleDesigner;
        }

        public override IViewer ViewData(System.Data.DataSet pPresetDataSet)
        {
            ScheduleViewer lScheduleViewer = new ScheduleViewer();
            lScheduleViewer.BaseData = this;

            if (Data != null)
            {
                ScheduleData lScheduleData = new ScheduleData();
                lScheduleData = lScheduleData.Deserialize(Data) as ScheduleData;
                if (lScheduleData != null)
                {
                    System.Data.DataSet lMainDataSet = new System.Data.DataSet();

                    Table lTable=null;                    
                    if (OwnerBook.Tables.ContainsKey(lScheduleData.TableIndex))
                    {
                        lTable = OwnerBook.Tables[lScheduleData.TableIndex];
                    }

                    // The second table is looked up the same way and stays null when its index is
                    // missing.
                    Table lTable2 = null;
                    if (OwnerBook.Tables.ContainsKey(lScheduleData.TableIndex2))
                    {
                        lTable2 = OwnerBook.Tables[lScheduleData.TableIndex2];
                    }
                    
                    // Builds a comma list of _auto_id values from the first preset table: rows
                    // with ids 3 and 7 give "3,7". A null preset set, one with no tables, or a
                    // table with no rows leaves it empty.
                    String lPresetIDs = "";
                    if (pPresetDataSet != null && pPresetDataSet.Tables.Count > 0)
                    {
                        List<String> lIDs = new List<string>();
                        foreach (System.Data.DataRow lDataRow in pPresetDataSet.Tables[0].Rows)
                        {
                            lIDs.Add(lDataRow["_auto_id"].ToString());
                        }
                        if (lIDs.Count > 0)
                        {
                            lPresetIDs = String.Join(",", lIDs.ToArray());
                        }
                    }

                    // The connection is disposed once ReadSchedules returns, before the viewer is
                    // initialized.
                    using (BookDB lDB = new BookDB(OwnerBook.FileFullName, "", false))
                    {
                        lMainDataSet = EvlaVia.BookCore.VistaDBBook.BookData.ReadSchedules(lDB, lTable, lScheduleData.CaptionFieldName, lScheduleData.ImageFieldName, lScheduleData.ColorFieldName, lTable2, lScheduleData.GUID.ToString(), lPresetIDs, "",lScheduleData.HideShared);
                    }

                    // Both datasets are assigned before Init runs.
                    lScheduleViewer.PresetDataSet = pPresetDataSet;
                    lScheduleViewer.MainDataSet = lMainDataSet;

                    lScheduleViewer.Init();
                    lScheduleViewer.LoadBook(OwnerBook);
                    //== 复位客户端的布局设置
                    lScheduleViewer.LoadSchedule(lScheduleData, lTable, lTable2);
                }
            }

            return lScheduleViewer;
        }

        public override void SaveDesignerData(IDesigner pDesigner)
        {
            ScheduleDesigner lScheduleDesigner = pDesigner as ScheduleDesigner;
            if (lScheduleDesigner != null)
            {
                // The designer's caption becomes Name, which CloseViewer later uses as the
                // .schedule file name.
                Name = lScheduleDesigner.Caption;
                Data = lScheduleDesigner.GetSchedule().Serialize();
            }
        }

        public override void CloseViewer(IViewer pViewer, object pData)
        {
            // Saving happens only when pData is a BookMainPanel; any other value leaves Data
            // unchanged.
            Layout.BookMainPanel lBookMainPanel = pData as Layout.BookMainPanel;
            if (lBookMainPanel != null)
            {
                ScheduleData lScheduleData = new ScheduleData();
                lScheduleData = lScheduleData.Deserialize(Data) as ScheduleData;
                if(lScheduleData!=null)
                {
                    lScheduleData.Layout = ((ScheduleViewer)pViewer).GetLayout();
                    lScheduleData.PrintStyle = ((ScheduleViewer)pViewer).GetPrintStyle();
                    ((ScheduleViewer)pViewer).SaveScheduleData(lScheduleData);
                    Data = lScheduleData.Serialize();

                    // A backslash is added only when the path lacks one: a schedules path ending
                    // in Schedules and the Name Daily give Schedules\Daily.schedule.
                    String lItemFileFullName = Common.GetSchedulesPath(OwnerBook);
                    if (lItemFileFullName.EndsWith("\\"))
                    {
                        lItemFileFullName = lItemFileFullName + Name + ".schedule";
                    }
                    else
                    {
                        lItemFileFullName = lItemFileFullName + "\\" + Name + ".schedule";
                    }
                    lBookMainPanel.SaveBaseData(OwnerBook, lItemFileFullName, this, false);                
                }
            }
        }
    }
}
