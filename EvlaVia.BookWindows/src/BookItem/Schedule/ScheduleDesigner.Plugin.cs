using System.Collections.Generic;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    public partial class ScheduleDesigner
    {
        #region IPluginDesigner Members

        /// <summary>
        /// Keeps pData and opens the schedule its data holds, on the owner book's resource table.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            ScheduleData lData = pData == null ? null : new ScheduleData().Deserialize(pData.Data) as ScheduleData;
            if (lData != null)
            {
                if (lData.GUID == System.Guid.Empty)
                {
                    lData.NewGuid();
                }
                LoadTable(pData.OwnerBook != null && pData.OwnerBook.Tables.ContainsKey(lData.TableIndex) ? pData.OwnerBook.Tables[lData.TableIndex] : null);
                LoadSchedule(lData);
            }
        }

        /// <summary>
        /// Writes the caption and the schedule settings into the loaded data and returns it.
        /// </summary>
        public BaseData GetData()
        {
            if (_BaseData != null && _PreviousScheduleData != null)
            {
                _BaseData.Name = Caption;
                _BaseData.Data = GetSchedule().Serialize();
            }
            return _BaseData;
        }

        /// <summary>
        /// The designer shows no appointments, so there is nothing to refresh.
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
        }

        /// <summary>
        /// Sets the caption (the schedule's name).
        /// </summary>
        public void SetNewName(string pName)
        {
            Caption = pName;
        }

        /// <summary>
        /// The caption (the schedule's name).
        /// </summary>
        public string GetNewName()
        {
            return Caption;
        }

        /// <summary>
        /// True keeps the designer open: it stays while its settings are not valid.
        /// </summary>
        public bool Closing()
        {
            return !IsValidated;
        }

        /// <summary>
        /// Takes the designer off its host and frees it.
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
