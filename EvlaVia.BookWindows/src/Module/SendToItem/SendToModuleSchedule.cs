/*
 * Adds a "Send to" schedule submenu. MenuPopup lists the schedule items that the main panel links
 * to the current table and keeps each returned item by position in _DragItemList. MenuClicked
 * reads the checked position, copies the selected rows into a new DataSet and opens the schedule
 * with it, so MenuPopup must be called before MenuClicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.BookItem.Schedule;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Module.SendToItem
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    [ModuleType("00sendtoschedule", "Schedules", typeof(SendToModuleSchedule), true)]
    public class SendToModuleSchedule : BaseModule
    {
        public SendToModuleSchedule()
        {
            this.SmallIcon = Resources.date_16;
            this.LargeIcon = Resources.date_32;
            MenuItems.Add("schedule",
                new ModuleMenuItemStringList("schedule", "SendToList", Resources.date_16, Resources.date_32));
        }

        /// <summary>
        /// Maps a zero-based position in the GetBaseData result to its DragItem. Entries are
        /// written again from position 0 on each MenuPopup.
        /// </summary>
        Dictionary<int, DragItem> _DragItemList = new Dictionary<int, DragItem>();        

        public override bool MenuPopup(Form pParent, BookMainPanel pBookMainPanel, BookInfo pBookInfo)
        {
            ModuleMenuItemStringList i = this.MenuItems["schedule"] as ModuleMenuItemStringList;
            i.StringItems.Clear();            
            if (pBookInfo.Table != null)
            {
                int idx = 0;
                foreach (DragItem drg in pBookMainPanel.GetBaseData(pBookInfo.Table.Index, typeof(Schedule)))
                {
                    if (drg.Licensed || Common.Registered())
                        i.StringItems.Add(drg.Text);
                    _DragItemList[idx++] = drg;
                }                
            }
            i.Enabled = i.StringItems.Count > 0;
            // i and MenuItems["schedule"] are the same instance, so this line fixes Enabled: the
            // item is enabled only while pBookInfo.View is null.
            this.MenuItems["schedule"].Enabled = pBookInfo.View == null;
            return true;
        }

        public override bool MenuClicked(Form pParent, BookMainPanel pBookMainPanel, ModuleMenuItem pMenuItem, BookInfo pBookInfo)
        {
            ModuleMenuItemStringList i = pMenuItem as ModuleMenuItemStringList;
            if (i != null && i.CheckedItem >= 0 && i.CheckedItem < this._DragItemList.Count)
            {
                DragItem drg = this._DragItemList[i.CheckedItem];
                // The is check guarantees the as casts below succeed, and a non-empty RowList lets
                // RowList[0] supply the schema.
                if (drg.Data is BaseData && pBookInfo.RowList.Count > 0)
                {
                    DataSet ds = new DataSet();
                    // Clone copies structure but no rows. Each selected row's ItemArray is then
                    // added, so the DataSet carries just the chosen rows.
                    DataTable dt = pBookInfo.RowList[0].Table.Clone();
                    dt.TableName = pBookInfo.Table.GetTableName();
                    foreach (DataRow row in pBookInfo.RowList)
                        dt.Rows.Add(row.ItemArray);
                    ds.Tables.Add(dt);
                    // The images of a matching shortcut are preferred. Otherwise the module icons
                    // are converted to bitmaps and passed with an empty image key.
                    DragItem sc = pBookMainPanel.FindShortcuts(drg.Key);
                    if (sc != null)
                        pBookMainPanel.ViewBaseData(drg.Data as BaseData, sc.ImageKey, sc.LargeImage, sc.SmallImage, ds, DragItem.ParameterActionType.Default);
                    else
                        pBookMainPanel.ViewBaseData(drg.Data as BaseData, "", LargeIcon == null ? null : LargeIcon.ToBitmap(), SmallIcon == null ? null : SmallIcon.ToBitmap(), ds, DragItem.ParameterActionType.Default);
                }
            }
            return false;
        }
    }
}
