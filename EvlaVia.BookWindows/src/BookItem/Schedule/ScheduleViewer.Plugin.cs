using System.Collections.Generic;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    public partial class ScheduleViewer
    {
        #region IPluginViewer Members

        /// <summary>
        /// Keeps pData and shows the schedule its data holds: reads its appointments and resources from the owner book.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            ScheduleData lData = pData == null ? null : new ScheduleData().Deserialize(pData.Data) as ScheduleData;
            if (lData == null || pData.OwnerBook == null)
            {
                return;
            }
            Table lTable = pData.OwnerBook.Tables.ContainsKey(lData.TableIndex) ? pData.OwnerBook.Tables[lData.TableIndex] : null;
            Table lTable2 = pData.OwnerBook.Tables.ContainsKey(lData.TableIndex2) ? pData.OwnerBook.Tables[lData.TableIndex2] : null;
            using (BookDB lDB = new BookDB(pData.OwnerBook.FileFullName, "", false))
            {
                MainDataSet = EvlaVia.BookCore.VistaDBBook.BookData.ReadSchedules(lDB, lTable, lData.CaptionFieldName, lData.ImageFieldName, lData.ColorFieldName, lTable2, lData.GUID.ToString(), _ResourcesListString, "", lData.HideShared);
            }
            Init();
            LoadBook(pData.OwnerBook);
            LoadSchedule(lData, lTable, lTable2);
        }

        /// <summary>
        /// Reads the appointments and resources again.
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
            RefreshData();
        }

        /// <summary>
        /// Renames the shown schedule.
        /// </summary>
        public void SetNewName(string pName)
        {
            if (_BaseData != null)
            {
                _BaseData.Name = pName;
            }
        }

        /// <summary>
        /// The viewer never asks to stay open; its changes are written as they are made.
        /// </summary>
        public bool Closing()
        {
            return false;
        }

        /// <summary>
        /// Takes the viewer off its host and frees it.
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
