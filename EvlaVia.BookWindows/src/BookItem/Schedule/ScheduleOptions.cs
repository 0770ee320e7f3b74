/*
 * Options panel for a scheduler: it edits the work days and the custom status and label lists, and
 * imports or exports appointments as iCalendar files. SetAppointmentStorage must run before the
 * Import or Export buttons are used, because it builds _Exporter and _Importer and fills the
 * resource combo. LoadOptions copies settings from a SchedulerControl and ScheduleData into the
 * controls, and SaveOptions writes the edited state back. In both directions each ColorCaptionItem
 * is rebuilt with a cloned image, so the panel and the ScheduleData never share item or image
 * instances.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.iCalendar;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraEditors.Controls;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    /// <summary>
    /// The UserControl used to customize the appointment labels.
    /// </summary>
    public partial class ScheduleOptions : Base.LayoutUserControl
    {
        string _GUID = "";
        SchedulerStorage _Storage;
        iCalendarExporter _Exporter;
        iCalendarImporter _Importer;
        /// <summary>
        /// Maps a combo item index to its Resource. SetAppointmentStorage fills it, and the
        /// importing handler reads it.
        /// </summary>
        Dictionary<int, Resource> _ResourceList = new Dictionary<int, Resource>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ScheduleOptions()
        {
            InitializeComponent();
            // These override the designer, which sets both lists' ImageVisible to false. Only the
            // label list shows images.
            aStatusList.ImageVisible = false;
            aLabelList.ImageVisible = true;
        }
        /// <summary>
        /// Releases the storage reference.
        /// </summary>
        public void Close()
        {
            // Only this field is cleared. _Exporter and _Importer keep the storage they were built
            // with.
            _Storage = null;
        }
        /// <summary>
        /// Sets the SchedulerStorage whose Appointments labels are to be customized.
        /// </summary>
        /// <param name="pGUID">Document GUID</param>
        /// <param name="pStorage">The SchedulerStorage to work with.</param>
        public void SetAppointmentStorage(string pGUID, SchedulerStorage pStorage)
        {
            _Storage = pStorage;
            // Resource
            aResources.Properties.Items.Clear();
            foreach (Resource res in _Storage.Resources.Items)
            {
                // Items.Add returns the new item's index, so resources A and B are stored under
                // keys 0 and 1, matching their combo positions.
                _ResourceList[aResources.Properties.Items.Add(res.Caption)] = res;
            }
            // With no resources nothing is selected. The importing handler would then look up
            // index -1 and get a KeyNotFoundException.
            if (aResources.Properties.Items.Count > 0) aResources.SelectedIndex = 0;
            // Setup Importer and Exporter
            _Exporter = new iCalendarExporter(_Storage);
            _Importer = new iCalendarImporter(_Storage);
            // A fresh importer is built on each call, so these handlers are attached once per
            // importer instance.
            _Importer.AppointmentImporting += new AppointmentImportingEventHandler(OnImporterAppointmentImporting);
            _Importer.AppointmentImported += new AppointmentImportedEventHandler(OnImporterAppointmentImported);
        }
        /// <summary>
        /// Retrieves the data row of the newly imported appointment.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">EventArgs</param>
        private void OnImporterAppointmentImported(object sender, AppointmentImportedEventArgs e)
        {
            _Storage.GetObjectRow(e.Appointment);
        }
        /// <summary>
        /// Grants that the appointment will be imported into the currently selected resource.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">EVentArgs</param>
        private void OnImporterAppointmentImporting(object sender, AppointmentImportingEventArgs e)
        {
            // Runs once for each appointment read from the file. The combo's layout item is
            // hidden, so this is the resource selected in SetAppointmentStorage (the first one)
            // unless other code changes SelectedIndex.
            e.Appointment.ResourceId = _ResourceList[aResources.SelectedIndex].Id;
        }
        /// <summary>
        /// Set the default status items.
        /// </summary>
        /// <param name="pValue">Status items.</param>
        public void SetDefaultStatus(List<ScheduleData.ColorCaptionItem> pValue)
        {
            aStatusList.SetDefaultItems(pValue);
        }
        /// <summary>
        /// Set the default labels.
        /// </summary>
        /// <param name="pValue">Label items.</param>
        public void SetDefaultLabel(List<ScheduleData.ColorCaptionItem> pValue)
        {
            aLabelList.SetDefaultItems(pValue);
        }
        /// <summary>
        /// Set the target table.
        /// </summary>
        /// <param name="pBook">Book</param>
        /// <param name="pTable">Table</param>
        public void SetBookTable(Book pBook, Table pTable)
        {
            // Both lists get the same book and table.
            aStatusList.SetBookTable(pBook, pTable);
            aLabelList.SetBookTable(pBook, pTable);
        }
        /// <summary>
        /// Set the color list.
        /// </summary>
        /// <param name="pColorList">Color list</param>
        public void SetColorList(List<System.Drawing.Color> pColorList)
        {
            // Both lists share one color list.
            aStatusList.SetColorList(pColorList);
            aLabelList.SetColorList(pColorList);
        }
        /// <summary>
        /// Load options from control.
        /// </summary>
        /// <param name="pControl">Scheduler Control</param>
        /// <param name="pStorage">Scheduler Storage</param>
        /// <param name="pData">Schedule Data</param>
        public void LoadOptions(SchedulerControl pControl, SchedulerStorage pStorage, ScheduleData pData)
        {
            // WorkDays.
            WeekDays days = pControl.WorkDays.GetWeekDays();
            WeekDays day;
            foreach (CheckedListBoxItem item in aWorkDays.Items)
            {
                // The item texts "Monday" to "Sunday" are WeekDays member names, so Enum.Parse
                // turns each into its flag. Any other text would make it throw an
                // ArgumentException.
                day = (WeekDays)Enum.Parse(typeof(WeekDays), item.Value as string);
                // Flag test. If days is Monday|Friday, the Friday item passes (days & Friday ==
                // Friday) and is checked. Items are only ever checked here, never unchecked, so
                // checks already set stay.
                if ((days & day) == day)
                    item.CheckState = CheckState.Checked;
            }
            // Status.
            aUseCustomStatus.Checked = pData.UseCustomStatus;
            ScheduleData.ColorCaptionItem omd;
            foreach (var status in pData.CustomStatus)
            {
                // The image is cloned so the list owns its own instance. CopyTo then runs on the
                // new item.
                omd = new ScheduleData.ColorCaptionItem(status.Caption, status.MenuCaption,
                    status.Color, status.Image == null ? null : (status.Image.Clone() as System.Drawing.Image));
                status.CopyTo(omd);
                aStatusList.AddItem(omd);
            }
            // Label.
            aUseCustomLabel.Checked = pData.UseCustomLabel;
            ScheduleData.ColorCaptionItem omc;
            foreach (var label in pData.CustomLabel)
            {
                omc = new ScheduleData.ColorCaptionItem(label.Caption, label.MenuCaption,
                    label.Color, label.Image == null ? null : (label.Image.Clone() as System.Drawing.Image));
                label.CopyTo(omc);
                // Same copy as for status, into the label list.
                aLabelList.AddItem(omc);
            }
        }
        /// <summary>
        /// Save options to control.
        /// </summary>
        /// <param name="pControl">Scheduler Control</param>
        /// <param name="pStorage">Scheduler Storage</param>
        /// <param name="pData">Schedule Data</param>
        public void SaveOptions(SchedulerControl pControl, SchedulerStorage pStorage, ScheduleData pData)
        {
            // WorkDays.
            WeekDays days = (WeekDays)0;
            // Starts from no flags and ORs in each checked day. Monday and Tuesday checked give
            // Monday|Tuesday. With none checked, 0 is stored.
            foreach (CheckedListBoxItem item in aWorkDays.Items)
            {
                if (item.CheckState == CheckState.Checked)
                    days |= (WeekDays)Enum.Parse(typeof(WeekDays), item.Value as string);
            }
            // BeginUpdate and EndUpdate wrap the Clear and Add, so the control sees one batched
            // change rather than an empty set in between.
            pControl.WorkDays.BeginUpdate();
            pControl.WorkDays.Clear();
            pControl.WorkDays.Add(days);
            pControl.WorkDays.EndUpdate();
            // Status.
            pData.UseCustomStatus = aUseCustomStatus.Checked;
            // Cleared first, so saving replaces the stored list rather than adding to it.
            pData.CustomStatus.Clear();
            ScheduleData.ColorCaptionItem omd;
            foreach (var status in aStatusList.GetAllItems())
            {
                // Saved items get their own cloned images, so later edits in the panel don't reach
                // pData.
                omd = new ScheduleData.ColorCaptionItem(status.Caption, status.MenuCaption,
                    status.Color, status.Image == null ? null : (status.Image.Clone() as System.Drawing.Image));
                status.CopyTo(omd);
                pData.CustomStatus.Add(omd);
            }
            // Label.
            pData.UseCustomLabel = aUseCustomLabel.Checked;
            // Same replacement as for status, for labels.
            pData.CustomLabel.Clear();
            ScheduleData.ColorCaptionItem omc;
            foreach (var label in aLabelList.GetAllItems())
            {
                omc = new ScheduleData.ColorCaptionItem(label.Caption, label.MenuCaption,
                    label.Color, label.Image == null ? null : (label.Image.Clone() as System.Drawing.Image));
                label.CopyTo(omc);
                pData.CustomLabel.Add(omc);
            }
        }
        private void aUseCustomStatus_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the list disabled, so it becomes editable only while the box is
            // checked.
            aStatusList.Enabled = aUseCustomStatus.Checked;
        }
        private void aUseCustomLabel_CheckedChanged(object sender, EventArgs e)
        {
            aLabelList.Enabled = aUseCustomLabel.Checked;
        }

        private void aExport_Click(object sender, EventArgs e)
        {
            // Export errors are caught below, so the cursor is restored on every path after the
            // dialog closes.
            Cursor = Cursors.WaitCursor;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "iCalendar (*.ics)|*.ics";
            // The dialog asks before overwriting an existing file and rejects paths that don't
            // exist.
            dlg.OverwritePrompt = true;
            dlg.CheckPathExists = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Export the appointments
                try
                {
                    // Writes every appointment held by the storage given to SetAppointmentStorage.
                    _Exporter.Export(dlg.FileName);
                    Common.ShowMessage("Appointments exported.", Common.MessageType.Information);
                }
                catch (Exception ex)
                {
                    // The exception text goes into the message, and the panel stays usable.
                    Common.ShowMessage("Export file error!", Common.MessageType.Alert, ex.Message);
                }
            }
            Cursor = Cursors.Default;
        }

        private void aImport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The dialog only accepts files and paths that exist.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.ShowReadOnly = false;
            // Four iCalendar extensions are offered, with an all-files fallback.
            dlg.Filter = "iCalendar Files (*.ics;*.ical;*.ifb;*.icalendar)|*.ics;*.ical;*.ifb;*.icalendar|All Files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Import the appointments.
                try
                {
                    // OnImporterAppointmentImporting sets the resource of each appointment as it
                    // is read.
                    _Importer.Import(dlg.FileName);
                    Common.ShowMessage("Appointments imported.", Common.MessageType.Information);
                }
                catch (Exception ex)
                {
                    // The exception text goes into the message, and the panel stays usable.
                    Common.ShowMessage("Import file error!", Common.MessageType.Alert, ex.Message);
                }
            }
            // Reached whether the dialog was confirmed or cancelled.
            Cursor = Cursors.Default;
        }
    }
}

#pragma warning restore 1591
