/*
 * A dialog that hosts one ScheduleOptions control, docked to fill the window, above an Ok/Cancel
 * button bar. Every public method passes its arguments unchanged to that control, and the form
 * keeps no state of its own, so callers must follow whatever call order the hosted control needs.
 * Ok closes the dialog with DialogResult.OK and Cancel closes it with DialogResult.Cancel. The
 * form itself does not save anything when it closes, so the caller decides whether to call
 * SaveOptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraScheduler;
using EvlaVia.BookWindows.BookItem.Schedule;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    public partial class ScheduleOptionsForm : BaseForm
    {
        #region Constructor

        public ScheduleOptionsForm()
        {
            InitializeComponent();
        }

        #endregion


        #region 对外接口

        public void SetAppointmentStorage(string pGUID, SchedulerStorage pStorage)
        {
            aScheduleOptions.SetAppointmentStorage(pGUID, pStorage);
        }
        public void SetDefaultStatus(List<ScheduleData.ColorCaptionItem> pValue)
        {
            aScheduleOptions.SetDefaultStatus(pValue);
        }


        public void SetDefaultLabel(List<ScheduleData.ColorCaptionItem> pValue)
        {
            aScheduleOptions.SetDefaultLabel(pValue);
        }

        public void SetBookTable(Book pBook, Table pTable)
        {
            aScheduleOptions.SetBookTable(pBook, pTable);
        }

        public void SetColorList(List<System.Drawing.Color> pColorList)
        {
            aScheduleOptions.SetColorList(pColorList);
        }

        #endregion

        #region 控制界面事件

        /// <summary>
        /// The designer gives aOk no DialogResult, so this handler sets OK before closing. Pressing
        /// Enter also runs it because aOk is the form's AcceptButton.
        /// </summary>
        private void aOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        /// <summary>
        /// This fills the hosted control from the scheduler's current settings, so it needs the
        /// same control, storage and data objects that are later passed to SaveOptions.
        /// </summary>
        public void LoadOptions(SchedulerControl pControl, SchedulerStorage pStorage, ScheduleData pData)
        {
            aScheduleOptions.LoadOptions(pControl, pStorage, pData);
        }

        public void SaveOptions(SchedulerControl pControl, SchedulerStorage pStorage, ScheduleData pData)
        {
            aScheduleOptions.SaveOptions(pControl, pStorage, pData);
        }
    }
}
