/*
 * Hosts a schedule plugin as a user control. It reads appointment and resource rows from a book
 * database connection into a local DataSet that a DevExpress scheduler is bound to. Each insert,
 * change and delete made in the scheduler is written back through command lists built by the
 * connection's helper. Layout, print styles, lock state, work days and custom label and status
 * palettes are kept in an options object serialized into the plugin's DesignerData: ReloadData
 * reads it, SavePluginData writes it, and Close stores the plugin record. LoadData, or a dashboard
 * entry point, has to run first, because most handlers branch on whether _PluginData is bound to a
 * table or only to a book. The nested HatchLabel and HatchStatus classes paint labels and statuses
 * with optional hatch brushes and code letters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookCore.Book.Plugin;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using System.IO;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.General;
using DevExpress.XtraScheduler.Native;
using System.Drawing;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Layout;
using DevExpress.XtraBars.Ribbon.Gallery;
using System.Drawing.Drawing2D;

namespace EvlaVia.BookWindows.Plugin.Schedule
{
    public partial class ScheduleViewer : BaseThreadUserControl, IPluginViewer, IPluginDashboard
    {
        #region Private Constant
        /// <summary>
        /// The plugin record being shown, set by LoadData or InitDashboard. A null Table means the
        /// schedule belongs directly to a book, reached by casting to ScheduleObject. Otherwise the
        /// table's Owner supplies the connection.
        /// </summary>
        BasePluginObject _PluginData = null;
        MemoryStream _OriginalStream = new MemoryStream();
        bool _FilterEnabled = true;
        /// <summary>
        /// Starts as the plugin's Filter in LoadData and is overwritten with the shortcut's DataSet
        /// filter string each time GetFilterObjectIDList finds one.
        /// </summary>
        string _FilterString = "";
        /// <summary>
        /// Caption of the plugin, used in the title text and read and written by GetNewName and
        /// SetNewName.
        /// </summary>
        string _DataName = "";
        /// <summary>
        /// Created on the first successful read with empty "Resources" and "Schedules" tables. The
        /// scheduler storage stays bound to these same table instances, so later reloads clear them
        /// and merge rows into them instead of replacing them.
        /// </summary>
        DataSet _MainDataSet = null;
        DataTable _DataTable = null;
        DataView _DataView = null;
        /// <summary>
        /// Last object passed to RefreshFilter. Only a PanelShortcutItem with a non-empty
        /// FilterString changes what ReloadData queries.
        /// </summary>
        object _FilterObject = null;
        /// <summary>
        /// Holds field mappings, layout and print-style bytes, the lock flag, work days and custom
        /// label and status lists. It starts as a default instance so that ParentFormShown and the
        /// custom-draw handlers see non-null options before any load.
        /// </summary>
        ScheduleObject.ScheduleOptions _ScheduleOptions = new ScheduleObject.ScheduleOptions();
        /// <summary>
        /// True only while printing, print preview or the print options form is running. The
        /// background custom-draw handler then skips its hatch fill and leaves default painting in
        /// place.
        /// </summary>
        bool _Printing = false;
        #endregion


        #region Public Property
        /// <summary>
        /// When true, LoadPluginData collapses the side panel after every load, leaving only the
        /// scheduler visible.
        /// </summary>
        protected bool IsHideCustomization { get; set; }
        #endregion


        #region Public Event
        /// <summary>
        /// Each event starts with an empty handler, so raising it, as RefreshTitle does with
        /// TitleChanged, works even when nobody has subscribed.
        /// </summary>
        public override event EventHandler<BaseThreadUserControl.FormCloseRequestArgs> FormCloseRequest = (sender, e) => { };
        public override event EventHandler TitleChanged = (sender, e) => { };
        public override event EventHandler StatusChanged = (sender, e) => { };
        public override event EventHandler InfoChanged = (sender, e) => { };
        public override event EventHandler PathChanged = (sender, e) => { };
        #endregion


        #region Public Constructor
        /// <summary>
        /// After the designer setup, sets the icons and status text. It shows three resources per
        /// page in every view, a four-week month view and a one-day day view.
        /// </summary>
        public ScheduleViewer()
        {
            InitializeComponent();
            Image = Properties.Resources.schedule_16.ToBitmap();
            LargeImage = Properties.Resources.schedule_32.ToBitmap();
            StatusText = "Schedule";
            // These per-view resource counts are the starting values that Zoom later raises or
            // lowers together.
            aMainScheduler.Views.DayView.DayCount = 1;
            aMainScheduler.Views.DayView.ResourcesPerPage = 3;
            aMainScheduler.Views.MonthView.WeekCount = 4;
            aMainScheduler.Views.MonthView.ResourcesPerPage = 3;
            aMainScheduler.Views.WeekView.ResourcesPerPage = 3;
            aMainScheduler.Views.WorkWeekView.ResourcesPerPage = 3;
            aMainScheduler.Views.TimelineView.ResourcesPerPage = 3;
            // Replaces the fixed start date from the designer with the current moment.
            aMainScheduler.Start = System.DateTime.Now;
            // Scrolls the day and work-week views so that their first visible row is the start of
            // work time instead of midnight.
            aMainScheduler.DayView.TopRowTime = aMainScheduler.DayView.WorkTime.Start;
            aMainScheduler.WorkWeekView.TopRowTime = aMainScheduler.WorkWeekView.WorkTime.Start;
            // Every print style gets 30 on each side. System.Drawing.Printing margins are in
            // hundredths of an inch, so this is 0.3 inch.
            foreach (DevExpress.XtraScheduler.Printing.SchedulerPrintStyle Style in aMainScheduler.PrintStyles)
            {
                Style.PageSettings.Margins.Left = 30;
                Style.PageSettings.Margins.Right = 30;
                Style.PageSettings.Margins.Top = 30;
                Style.PageSettings.Margins.Bottom = 30;
            }
            // aLock starts unchecked in the designer, so this turns on all editing options and
            // sets the "Unlocked" caption and tooltip before anything is loaded.
            RefreshLockStatus();
        }
        #endregion


        #region Public Function
        /// <summary>
        /// Gives the host the control's own ribbon, including the status bar linked to it.
        /// </summary>
        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }
        public override bool Closing()
        {
            return base.Closing();
        }
        /// <summary>
        /// Pushes the current UI state into DesignerData through GetData and gives the plugin a
        /// file path if it has none. It then saves the plugin through the owning connection and
        /// adds it to the owner's plugin collection unless this exact instance is already there.
        /// </summary>
        public override void Close()
        {
            base.Close();
            // GetData must run before the save below, or the stored DesignerData would miss the
            // latest layout, print styles and lock state.
            GetData();
            //保存数据
            if (string.IsNullOrEmpty(_PluginData.SourcePath))
            {
                // The file name is the caption, a dot and the lower-cased kind text. For example,
                // caption "Team" with a kind that prints as "Schedule" gives "Team.schedule".
                if (_PluginData.Table == null)
                    _PluginData.SourcePath = ((ScheduleObject)_PluginData).BookObject.GetPluginFilePath(PluginKind.Schedule, string.Format("{0}.{1}", _PluginData.Caption, _PluginData.Kind.ToString().ToLower()));
                else
                    _PluginData.SourcePath = _PluginData.Table.Owner.GetPluginFilePath(PluginKind.Schedule, string.Format("{0}.{1}", _PluginData.Caption, _PluginData.Kind.ToString().ToLower()));
            }
            if (_PluginData.Table == null)
            {
                ((ScheduleObject)_PluginData).BookObject.Connection.SavePluginData(((ScheduleObject)_PluginData).BookObject, _PluginData);
                // Both sides are cast to object, so the match is by reference: only this very
                // instance counts as present, and an equal-looking copy does not.
                var Items = from _Item in ((ScheduleObject)_PluginData).BookObject.PluginDataCollection
                            where (object)_Item == (object)_PluginData
                            select _Item;
                if (!(Items.Count() > 0))
                {
                    ((ScheduleObject)_PluginData).BookObject.PluginDataCollection.Add(_PluginData);
                }
            }
            else
            {
                // For a table-bound plugin, the save and the collection check go through the
                // table's owner and the table's own plugin collection.
                _PluginData.Table.Owner.Connection.SavePluginData(_PluginData.Table.Owner, _PluginData);
                var Items = from _Item in _PluginData.Table.PluginDataCollection
                            where (object)_Item == (object)_PluginData
                            select _Item;
                if (!(Items.Count() > 0))
                {
                    _PluginData.Table.PluginDataCollection.Add(_PluginData);
                }
            }
        }
        /// <summary>
        /// Restores the saved scheduler layout and print styles from the option bytes. Data that
        /// fails to load is ignored, and the current layout or styles stay as they were.
        /// </summary>
        public override void ParentFormShown()
        {
            if (_ScheduleOptions != null)
            {
                if (_ScheduleOptions.Layout != null)
                {
                    using (MemoryStream stream = new MemoryStream(_ScheduleOptions.Layout))
                    {
                        try
                        {
                            aMainScheduler.RestoreLayoutFromStream(stream); //attempt to restore
                        }
                        catch (Exception ex)
                        { }
                    }
                }
                if (_ScheduleOptions.PrintStyle != null)
                {
                    using (MemoryStream stream = new MemoryStream(_ScheduleOptions.PrintStyle))
                    {
                        try
                        {
                            // The root name "PrintStyle" must match the name SavePluginData uses
                            // with ToXml.
                            aMainScheduler.PrintStyles.FromXml(stream, "PrintStyle");
                        }
                        catch (Exception ex)
                        { }
                    }
                }
                // Setting Checked runs the lock handler, which switches the scheduler's editing
                // permissions and the add buttons to match.
                aLock.Checked = _ScheduleOptions.Locked;
            }
            // Runs after the layout restore, so the view opens on the current date whatever the
            // restored layout contained.
            aMainScheduler.Start = System.DateTime.Now;
        }
        /// <summary>
        /// Rebuilds the options from DesignerData, falling back to defaults when it is null or
        /// cannot be read. It queries schedule rows inside a storage BeginUpdate/EndUpdate,
        /// rebuilds the label and status palettes and applies the work days. Finally it refreshes
        /// the label and status galleries.
        /// </summary>
        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            _ScheduleOptions = new ScheduleObject.ScheduleOptions();
            if (_PluginData.DesignerData != null)
            {
                try
                {
                    using (MemoryStream DataStream = new MemoryStream(_PluginData.DesignerData))
                    {
                        _ScheduleOptions = BookCore.Common.Utilities.Deserialize<ScheduleObject.ScheduleOptions>(DataStream.ToArray(), null, false) ?? new ScheduleObject.ScheduleOptions();
                    }
                }
                catch (Exception ex)
                { }
            }
            if (_ScheduleOptions != null)
            {
                // Mappings[0] is read without checks in the queries below, so an empty list gets
                // one default mapping.
                if (_ScheduleOptions.Mappings.Count <= 0)
                {
                    _ScheduleOptions.Mappings.Add(new ScheduleObject.ScheduleTableMapping());
                }
            }
            aMainSchedulerStorage.BeginUpdate();
            try
            {
                // AutoIDList takes precedence over the filter IDs. For example, AutoIDList [3, 8,
                // 15] gives "3,8,15". When both lists are empty, the string stays empty and no ID
                // restriction is sent.
                string IDList = "";
                // This call also stores the shortcut's DataSet filter string in _FilterString as a
                // side effect.
                List<long> FilterIDs = GetFilterObjectIDList();
                if (AutoIDList != null && AutoIDList.Count > 0)
                {
                    IDList = string.Join(",", AutoIDList);
                }
                else if (FilterIDs != null && FilterIDs.Count > 0)
                {
                    IDList = string.Join(",", FilterIDs);
                }
                string SQLFilter = GetSqlFilterString();
                DataSet pDataSet = new DataSet();
                // A book-level schedule passes its BookObject and a null table. A table-bound one
                // passes the table's owner and the table itself.
                if (_PluginData.Table == null)
                {
                    pDataSet = pConnection.ReadSchedule(((ScheduleObject)_PluginData).BookObject, _PluginData.Table, _ScheduleOptions.Mappings[0].CaptionFieldName, _ScheduleOptions.Mappings[0].ImageFieldName, _ScheduleOptions.Mappings[0].ColorFieldName, _PluginData.GUID, IDList, true, SQLFilter);
                }
                else
                {
                    pDataSet = pConnection.ReadSchedule(_PluginData.Table.Owner, _PluginData.Table, _ScheduleOptions.Mappings[0].CaptionFieldName, _ScheduleOptions.Mappings[0].ImageFieldName, _ScheduleOptions.Mappings[0].ColorFieldName, _PluginData.GUID, IDList, true, SQLFilter);
                }
                if (pDataSet != null)
                {
                    // InitSchedulerStorageMapping binds the storage to these tables, so it must
                    // run exactly once, right after they exist.
                    if (_MainDataSet == null)
                    {
                        _MainDataSet = new DataSet(pDataSet.DataSetName);
                        _MainDataSet.Tables.Add("Resources");
                        _MainDataSet.Tables.Add("Schedules");
                        InitSchedulerStorageMapping();
                    }
                    // Clearing and merging keeps the bound table objects. On the first load, Merge
                    // also adds the incoming columns, because the tables were created with no
                    // schema.
                    _MainDataSet.Tables["Resources"].Clear();
                    _MainDataSet.Tables["Schedules"].Clear();
                    _MainDataSet.Tables["Schedules"].Merge(pDataSet.Tables["Schedules"]);
                    if (!string.IsNullOrEmpty(SQLFilter))
                    {
                        _MainDataSet.Tables["Resources"].Merge(pDataSet.Tables["Resources"]);
                    }
                    else
                    {
                        _MainDataSet.Tables["Resources"].Merge(pDataSet.Tables["Resources"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // The storage update still completes afterwards. The previous rows stay unless the
                // failure happened after the tables were cleared.
                MessageDialog ErrorDialog = MessageDialog.GetErrorMessageDialog("Cannot retrieve the schedule data!", ex.Message, "");
                ErrorDialog.ShowDialog();
            }
            // Custom statuses replace the built-in ones only when the option is on and the list is
            // not empty. Otherwise the defaults are reloaded.
            if (_ScheduleOptions.UseCustomStatus && _ScheduleOptions.CustomStatus.Count > 0)
            {
                aMainSchedulerStorage.Appointments.Statuses.Clear();
                foreach (ScheduleObject.ColorCaptionItem pItem in _ScheduleOptions.CustomStatus)
                {
                    if (_ScheduleOptions.UseCustomStatus)
                    {
                        // Each item is copied, with its image cloned, so the storage owns its own
                        // instance. CopyTo is then applied from the source item before the copy is
                        // wrapped in a HatchStatus.
                        ScheduleObject.ColorCaptionItem pColorCaptionItem = new ScheduleObject.ColorCaptionItem(pItem.Caption, pItem.MenuCaption, pItem.Color, pItem.Image == null ? null : pItem.Image.Clone() as Image);
                        pItem.CopyTo(pColorCaptionItem);
                        aMainSchedulerStorage.Appointments.Statuses.Add(new HatchStatus(pColorCaptionItem));
                    }
                    else
                    {
                        aMainSchedulerStorage.Appointments.Statuses.Add(pItem.Color, pItem.Caption);
                    }
                }
            }
            else
            {
                aMainSchedulerStorage.Appointments.Statuses.LoadDefaults();
            }
            // Labels follow the same rule as statuses: custom items wrapped in HatchLabel, or
            // defaults when custom labels are off or empty.
            if (_ScheduleOptions.UseCustomLabel && _ScheduleOptions.CustomLabel.Count > 0)
            {
                aMainSchedulerStorage.Appointments.Labels.Clear();
                foreach (ScheduleObject.ColorCaptionItem pItem in _ScheduleOptions.CustomLabel)
                {
                    if (_ScheduleOptions.UseCustomLabel)
                    {
                        // The copy keeps the caption, menu caption, color and a cloned image
                        // before CopyTo is applied from the source item.
                        ScheduleObject.ColorCaptionItem pColorCaptionItem = new ScheduleObject.ColorCaptionItem(pItem.Caption, pItem.MenuCaption, pItem.Color, pItem.Image == null ? null : pItem.Image.Clone() as Image);
                        pItem.CopyTo(pColorCaptionItem);
                        aMainSchedulerStorage.Appointments.Labels.Add(new HatchLabel(pColorCaptionItem));
                    }
                    else
                    {
                        aMainSchedulerStorage.Appointments.Labels.Add(pItem.Color, pItem.Caption);
                    }
                }
            }
            else
            {
                aMainSchedulerStorage.Appointments.Labels.LoadDefaults();
            }
            // Closes the BeginUpdate opened before the query, so the data and palette changes
            // reach the scheduler together.
            aMainSchedulerStorage.EndUpdate();
            aMainScheduler.BeginUpdate();
            aMainScheduler.WorkDays.Clear();
            // The saved WeekDays replace whatever work days the scheduler had.
            aMainScheduler.WorkDays.Add(_ScheduleOptions.WeekDays);
            aMainScheduler.EndUpdate();
            // The galleries are rebuilt last because the label and status lists may have just
            // changed.
            RefreshStatusLabel();
        }
        /// <summary>
        /// 建立Scheduler和DataSet的映射关系
        /// </summary>
        private void InitSchedulerStorageMapping()
        {
            // The mapped column names must match what ReadSchedule returns. Appointments and
            // resources share the ResourceID column, which is how each appointment is placed under
            // its resource.
            aMainSchedulerStorage.Appointments.DataSource = _MainDataSet.Tables["Schedules"];
            aMainSchedulerStorage.Resources.DataSource = _MainDataSet.Tables["Resources"];
            
            aMainSchedulerStorage.Appointments.Mappings.AllDay = "AllDay";
            aMainSchedulerStorage.Appointments.Mappings.Description = "Description";
            aMainSchedulerStorage.Appointments.Mappings.End = "EndDate";
            aMainSchedulerStorage.Appointments.Mappings.Label = "Label";
            aMainSchedulerStorage.Appointments.Mappings.Location = "Location";
            aMainSchedulerStorage.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            aMainSchedulerStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            aMainSchedulerStorage.Appointments.Mappings.ResourceId = "ResourceID";
            aMainSchedulerStorage.Appointments.Mappings.Start = "StartDate";
            aMainSchedulerStorage.Appointments.Mappings.Status = "Status";
            aMainSchedulerStorage.Appointments.Mappings.Subject = "Subject";
            aMainSchedulerStorage.Appointments.Mappings.Type = "Type";

            aMainSchedulerStorage.Resources.Mappings.Caption = "ResourceName";
            aMainSchedulerStorage.Resources.Mappings.Color = "Color";
            aMainSchedulerStorage.Resources.Mappings.Id = "ResourceID";
            aMainSchedulerStorage.Resources.Mappings.Image = "Image";
        }
        /// <summary>
        /// Only the first selected appointment is shown. With no selection, the status bar
        /// summarises the selected interval and the side panel is cleared.
        /// </summary>
        private void ShowSelectedInfo()
        {
            if (aMainScheduler.SelectedAppointments.Count > 0)
            {
                ShowAppointmentInfo(aMainScheduler.SelectedAppointments[0]);
                aScheduleInfo.LoadAppointment(aMainScheduler.SelectedAppointments[0], aMainSchedulerStorage);
            }
            else
            {
                ShowAppointmentInfo(null);
                aScheduleInfo.LoadAppointment(null, aMainSchedulerStorage);
            }
        }
        /// <summary>
        /// Fills three status-bar captions (date range, duration, subject or count) and the
        /// appointment combo. For one appointment, the combo holds just that appointment. For an
        /// interval, it holds every appointment in it. Next, Previous and the combo are enabled
        /// only when the combo ends up with a current value.
        /// </summary>
        private void ShowAppointmentInfo(Appointment pAppointment)
        {
            string DateString = "";
            string DurationString = "";
            string CountString = "";
            RepositoryItemComboBox pAppointmentComboBox = aAppointmentCollection.Edit as RepositoryItemComboBox;
            if (pAppointment != null)
            {
                // Gives "Subject (Location)" when a location is set and the bare subject
                // otherwise.
                if (string.IsNullOrEmpty(pAppointment.Location))
                    CountString = pAppointment.Subject;
                else
                    CountString = string.Format("{0} ({1})", pAppointment.Subject, pAppointment.Location);
                DurationString = GetDurationString(pAppointment.Duration);
                string lResourceName = "";
                DevExpress.XtraScheduler.Resource pResource = aMainSchedulerStorage.Resources.GetResourceById(pAppointment.ResourceId);
                if (pResource != null)
                {
                    lResourceName = pResource.Caption;
                }
                // Zero hours and minutes means whole days, so only dates are shown and the
                // exclusive end is moved back a day. An appointment from midnight of day D to
                // midnight of D+2 shows as "D - D+1".
                if (pAppointment.Duration.Hours == 0 && pAppointment.Duration.Minutes == 0)
                {
                    DateString = string.Format("{0:yyyy/MM/dd} - {1:yyyy/MM/dd}", pAppointment.Start, pAppointment.End.AddDays(-1));
                }
                else
                {
                    DateString = string.Format("{0:yyyy/MM/dd HH:mm} - {1:yyyy/MM/dd HH:mm}", pAppointment.Start, pAppointment.End);
                }
                // Items are wrapped in AppointmentShower so that the combo displays the wrapper's
                // ToString text.
                pAppointmentComboBox.Items.Clear();
                pAppointmentComboBox.Items.Add(new AppointmentShower(pAppointment));
                if (pAppointmentComboBox.Items.Count > 0)
                    aAppointmentCollection.EditValue = pAppointmentComboBox.Items[0];
                else
                    aAppointmentCollection.EditValue = null;
            }
            else
            {
                // If there is no selected interval either, all three captions become empty and the
                // combo keeps its previous items and value.
                if (aMainScheduler.SelectedInterval != null)
                {
                    TimeInterval pIntervale = aMainScheduler.SelectedInterval;
                    DurationString = GetDurationString(pIntervale.Duration);
                    if (pIntervale.Duration.Hours == 0 && pIntervale.Duration.Minutes == 0)
                    {
                        DateString = string.Format("{0:yyyy/MM/dd} - {1:yyyy/MM/dd}", pIntervale.Start, pIntervale.End.AddDays(-1));
                    }
                    else
                    {
                        DateString = string.Format("{0:yyyy/MM/dd HH:mm} - {1:yyyy/MM/dd HH:mm}", pIntervale.Start, pIntervale.End);
                    }
                    // "{0:0}" prints a whole number, for example "3 Appointment(s) Found".
                    CountString = string.Format("{0:0} Appointment(s) Found", aMainSchedulerStorage.GetAppointments(pIntervale).Count);
                    pAppointmentComboBox.Items.Clear();
                    // Items keep the order the storage returns them in, and Next and Previous walk
                    // that order.
                    aMainSchedulerStorage.GetAppointments(pIntervale).ForEach(_Item => pAppointmentComboBox.Items.Add(new AppointmentShower(_Item)));
                    if (pAppointmentComboBox.Items.Count > 0)
                        aAppointmentCollection.EditValue = pAppointmentComboBox.Items[0];
                    else
                        aAppointmentCollection.EditValue = null;

                }
            }
            // A null value means an empty list, so browsing and the edit button are disabled.
            aAppointmentCollection.Enabled = aAppointmentCollection.EditValue != null;
            aNext.Enabled = aAppointmentCollection.EditValue != null;
            aPrevious.Enabled = aAppointmentCollection.EditValue != null;
            aAppointmentList.Caption = DateString;
            aAppointmentCount.Caption = CountString;
            aDayCount.Caption = DurationString;
        }
        /// <summary>
        /// Copies the current selection into every print style that has a date range, so printing
        /// covers the dates the user selected. Styles without a range are left unchanged.
        /// </summary>
        private void UpdatePrintStyle()
        {
            foreach (DevExpress.XtraScheduler.Printing.SchedulerPrintStyle Style in aMainScheduler.PrintStyles)
            {
                DevExpress.XtraScheduler.Printing.PrintStyleWithDateRange DateStyle = Style as DevExpress.XtraScheduler.Printing.PrintStyleWithDateRange;
                if (DateStyle != null)
                {
                    DateStyle.StartRangeDate = aMainScheduler.SelectedInterval.Start;
                    DateStyle.EndRangeDate = aMainScheduler.SelectedInterval.End;
                }
            }
        }
        /// <summary>
        /// Picks minutes, hours or days by the span's size and shows only the components it needs.
        /// For example, 45 minutes gives "45 Minute(s)", 2 hours "2 Hour(s)", 2.5 hours "2 Hour(s)
        /// 30 Minute(s)", and 3 days 15 minutes "3 Day(s) 0 Hour(s) 15 Minute(s)".
        /// </summary>
        private string GetDurationString(TimeSpan pTimeSpan)
        {
            string Result = "";
            if (pTimeSpan.TotalHours < 1)
            {
                // Spans under an hour show only the Minutes component, so a zero-length span
                // prints "0 Minute(s)".
                Result = string.Format("{0:0} Minute(s)", pTimeSpan.Minutes);
            }
            else if (pTimeSpan.TotalDays < 1)
            {
                if (pTimeSpan.Minutes == 0)
                    Result = string.Format("{0:0} Hour(s)", pTimeSpan.Hours);
                else
                    Result = string.Format("{0:0} Hour(s) {1:0} Minute(s)", pTimeSpan.Hours, pTimeSpan.Minutes);
            }
            else
            {
                if (pTimeSpan.Hours == 0 && pTimeSpan.Minutes == 0)
                    Result = string.Format("{0:0} Day(s)", pTimeSpan.Days);
                else if (pTimeSpan.Hours != 0 && pTimeSpan.Minutes == 0)
                    Result = string.Format("{0:0} Day(s) {1:0} Hour(s)", pTimeSpan.Days, pTimeSpan.Hours);
                else
                    Result = string.Format("{0:0} Day(s) {1:0} Hour(s) {2:0} Minute(s)", pTimeSpan.Days, pTimeSpan.Hours, pTimeSpan.Minutes);
            }
            return Result;
        }
        /// <summary>
        /// Clears the image to transparent and draws a label swatch in the left 16×16 cell, with
        /// the label's own image at x 18. It then draws the status swatch in the same left cell,
        /// covering the label swatch, with the status image at x 54. An ID outside its list skips
        /// that part.
        /// </summary>
        private void DrawStatusLabelImage(Image pImage, int pLabelID, int pStatusID)
        {
            using (Graphics g = Graphics.FromImage(pImage))
            {
                g.Clear(Color.Transparent);
                if (pLabelID >= 0 && pLabelID < aMainSchedulerStorage.Appointments.Labels.Count)
                {
                    g.DrawImage(HatchLabel.GetBitmap(aMainSchedulerStorage.Appointments.Labels[pLabelID], 16, 16), new Rectangle(0, 0, 16, 16));
                    if (aMainSchedulerStorage.Appointments.Labels[pLabelID] is HatchLabel)
                    {
                        HatchLabel pHatchLabel = aMainSchedulerStorage.Appointments.Labels[pLabelID] as HatchLabel;
                        if (pHatchLabel.ColorCaptionItem != null && pHatchLabel.ColorCaptionItem.Image != null)
                        {
                            g.DrawImage(pHatchLabel.ColorCaptionItem.Image, new Rectangle(18, 0, 16, 16));
                        }
                    }
                }
                if (pStatusID >= 0 && pStatusID < aMainSchedulerStorage.Appointments.Statuses.Count)
                {
                    g.DrawImage(HatchStatus.GetBitmap(aMainSchedulerStorage.Appointments.Statuses[pStatusID], 16, 16), new Rectangle(0, 0, 16, 16));
                    if (aMainSchedulerStorage.Appointments.Statuses[pStatusID] is HatchStatus)
                    {
                        HatchStatus pHatchStatus = aMainSchedulerStorage.Appointments.Statuses[pStatusID] as HatchStatus;
                        if (pHatchStatus.ColorCaptionItem != null && pHatchStatus.ColorCaptionItem.Image != null)
                        {
                            g.DrawImage(pHatchStatus.ColorCaptionItem.Image, new Rectangle(54, 0, 16, 16));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores the filter and reloads through the connection of the book or of the table's
        /// owner.
        /// </summary>
        public override void RefreshFilter(object pFilter)
        {
            _FilterObject = pFilter;
            if (_PluginData.Table == null)
            {
                ReloadData(((ScheduleObject)_PluginData).BookObject.Connection);
            }
            else
            {
                ReloadData(_PluginData.Table.Owner.Connection);
            }
        }
        /// <summary>
        /// Returns AutoID values of rows that match a shortcut filter. This applies only to a
        /// PanelShortcutItem with a non-empty FilterString and a table-bound plugin. The whole
        /// table is read, the shortcut's DataSet filter becomes a DataView RowFilter, and the
        /// AutoID column of each matching row is collected. In every other case the list is empty.
        /// </summary>
        private List<long> GetFilterObjectIDList()
        {
            List<long> IDList = new List<long>();
            if (_FilterObject is EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem)
            {
                EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem pItem = (_FilterObject as EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem);
                if (!string.IsNullOrEmpty(pItem.FilterString))
                {
                    string SqlFilterString = "";
                    SqlFilterString = pItem.GetDataSetFilterString();
                    _FilterString = SqlFilterString;
                    if (!string.IsNullOrEmpty(SqlFilterString) && _PluginData.Table != null)
                    {
                        DataTable lDataSource = _PluginData.Table.Owner.Connection.ReadTableData(_PluginData.Table);
                        DataView pDataView = new DataView(lDataSource);
                        pDataView.RowFilter = SqlFilterString;
                        foreach (DataRowView Item in pDataView)
                        {
                            IDList.Add(Convert.ToInt64(Item[BookObject.FieldNameAutoID]));
                        }
                    }
                }
            }
            return IDList;
        }
        /// <summary>
        /// Gives the same DataSet filter string for a shortcut item with a filter, and an empty
        /// string otherwise. ReloadData passes it to ReadSchedule.
        /// </summary>
        private string GetSqlFilterString()
        {
            if (_FilterObject is EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem)
            {
                EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem pItem = (_FilterObject as EvlaVia.BookWindows.Book.BookPanel.PanelShortcutItem);
                if (!string.IsNullOrEmpty(pItem.FilterString))
                {
                    return pItem.GetDataSetFilterString();
                }
            }
            return "";
        }
        /// <summary>
        /// Stores the plugin and copies its filter flag, filter and caption, then refreshes the
        /// title. A book-only schedule hides the resource commands and the resources tab. The data
        /// is then reloaded through the matching connection, and LoadPluginData runs last.
        /// </summary>
        public void LoadData(BasePluginObject pData)
        {
            _PluginData = pData;
            if (pData != null)
            {
                _FilterEnabled = pData.FilterEnabled;
                _FilterString = pData.Filter;
                _DataName = pData.Caption;
                RefreshTitle();
                BaseBookDBConnection lConnection = null;
                if (pData.Table != null)
                {
                    lConnection = pData.Table.Owner.Connection;
                    TableObject pTableObject = pData.Table.Owner.GetTableObject(lConnection, pData.Table.ID, false);
                }
                else
                {
                    lConnection = ((ScheduleObject)pData).BookObject.Connection;
                    // Adding resources, grouping, zooming and the resources tab are switched off
                    // and hidden for schedules that have no table.
                    aAddResource.Enabled = false;
                    aAddResource.Visibility = BarItemVisibility.Never;
                    aGroup.Enabled = false;
                    aGroup.Visibility = BarItemVisibility.Never;
                    aZoomIn.Enabled = false;
                    aZoomIn.Visibility = BarItemVisibility.Never;
                    aZoomOut.Enabled = false;
                    aZoomOut.Visibility = BarItemVisibility.Never;
                    aResourcesTabPage.PageVisible = false;
                }
                ReloadData(lConnection);
            }
            LoadPluginData();
        }
        private void RefreshTitle()
        {
            // For example, "Team - Schedule" for a book-level schedule, or "Team - " followed by
            // the table caption for a table-bound one.
            TitleText = string.Format("{0} - {1}", _DataName, (_PluginData.Table == null) ? "Schedule" : _PluginData.Table.Caption);
            TitleChanged(this, new EventArgs());
        }
        /// <summary>
        /// Saves the current scheduler state into the plugin before returning it, so callers always
        /// get current DesignerData.
        /// </summary>
        public BasePluginObject GetData()
        {
            //保存界面数据
            SavePluginData();
            //返回数据
            return _PluginData;
        }
        /// <summary>
        /// AutoIDList is set before the reload because ReloadData prefers it over filter IDs.
        /// Passing null removes the restriction.
        /// </summary>
        public void RefreshSourceData(BasePluginObject pData, List<long> pAutoIDList = null)
        {
            AutoIDList = pAutoIDList;
            if (pData.Table == null)
                ReloadData(((ScheduleObject)pData).BookObject.Connection);
            else
                ReloadData(pData.Table.Owner.Connection);
        }
        private void LoadPluginData()
        {
            if (_PluginData.DesignerData != null)
            {
                try
                {
                    using (MemoryStream DataStream = new MemoryStream(_PluginData.DesignerData))
                    {
                       
                    }
                }
                catch (Exception ex)
                { }
            }
            // Collapses the side panel after loading when IsHideCustomization is set.
            if (IsHideCustomization) HideCustomization();
        }
        /// <summary>
        /// Writes the layout bytes, the print-style XML under the root "PrintStyle" and the lock
        /// flag into the options. It then serializes the whole options object into DesignerData.
        /// The fields must be set before Serialize, or the stored bytes would be stale.
        /// </summary>
        private void SavePluginData()
        {
            if (_ScheduleOptions != null)
            {
                using (MemoryStream OriginalStream = new MemoryStream())
                {
                    aMainScheduler.SaveLayoutToStream(OriginalStream);
                    _ScheduleOptions.Layout = OriginalStream.ToArray();
                }
                using (MemoryStream OriginalStream = new MemoryStream())
                {
                    aMainScheduler.PrintStyles.ToXml(OriginalStream, "PrintStyle");
                    _ScheduleOptions.PrintStyle = OriginalStream.ToArray();
                }
                _ScheduleOptions.Locked = aLock.Checked;
                _PluginData.DesignerData = BookCore.Common.Utilities.Serialize<ScheduleObject.ScheduleOptions>(_ScheduleOptions, false);
            }
        }
        #endregion


        #region IPluginViewer Members
        public string GetNewName()
        {
            return _DataName;
        }
        /// <summary>
        /// Changes only the stored name. The title text is not refreshed here.
        /// </summary>
        public void SetNewName(string pName)
        {
            _DataName = pName;
        }
        #endregion


        #region IPluginDashboard Members
        /// <summary>
        /// Stores the plugin without loading it, hides the ribbon and collapses the side panel.
        /// StartLoadData or RefreshData performs the actual load later.
        /// </summary>
        public void InitDashboard(BasePluginObject pPluginObject)
        {
            _PluginData = pPluginObject;
            aRibbon.Visible = false;
            HideCustomization();
        }
        public void CloseDashboard()
        {
        }
        /// <summary>
        /// 隐藏没有定制功能的内容
        /// </summary>
        public void HideCustomization()
        {
            // Leaves only the scheduler panel visible and hides the date navigator and the info
            // tabs.
            aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        public void StartLoadData()
        {
            // Both dashboard entry points run the full LoadData on the stored plugin.
            LoadData(_PluginData);
        }

        public void RefreshData()
        {
            LoadData(_PluginData);
        }

        public string DataFilter
        {
            get;
            set;
        }

        #endregion


        #region Mouse Right Click Function
        /// <summary>
        /// Reads the resources-per-page value of the active view, using the day view's value for
        /// any other view, and caps it at the number of resources. It then sets all five views to
        /// one fewer or one more. With 3 per page and 10 resources, zooming in gives 2 and zooming
        /// out gives 4. With 2 resources, zooming out does nothing and zooming in gives 1.
        /// </summary>
        private void Zoom(bool pIn)
        {
            int MaxCount = aMainScheduler.Views.DayView.ResourcesPerPage;
            if (aMainScheduler.ActiveViewType == SchedulerViewType.Day)
            {
                MaxCount = aMainScheduler.Views.DayView.ResourcesPerPage;
            }
            else if (aMainScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                MaxCount = aMainScheduler.Views.WorkWeekView.ResourcesPerPage;
            }
            else if (aMainScheduler.ActiveViewType == SchedulerViewType.Week)
            {
                MaxCount = aMainScheduler.Views.WeekView.ResourcesPerPage;
            }
            else if (aMainScheduler.ActiveViewType == SchedulerViewType.Month)
            {
                MaxCount = aMainScheduler.Views.MonthView.ResourcesPerPage;
            }
            else if (aMainScheduler.ActiveViewType == SchedulerViewType.Timeline)
            {
                MaxCount = aMainScheduler.Views.TimelineView.ResourcesPerPage;
            }
            // BeginUpdate and EndUpdate wrap the five view changes so the scheduler redraws once.
            aMainScheduler.BeginUpdate();
            if (MaxCount > aMainSchedulerStorage.Resources.Count)
            {
                MaxCount = aMainSchedulerStorage.Resources.Count;
            }
            if (pIn)
            {
                // Never goes below one resource per page.
                if (MaxCount > 1)
                {
                    aMainScheduler.Views.DayView.ResourcesPerPage = MaxCount - 1;
                    aMainScheduler.Views.MonthView.ResourcesPerPage = MaxCount - 1;
                    aMainScheduler.Views.WeekView.ResourcesPerPage = MaxCount - 1;
                    aMainScheduler.Views.WorkWeekView.ResourcesPerPage = MaxCount - 1;
                    aMainScheduler.Views.TimelineView.ResourcesPerPage = MaxCount - 1;
                }
            }
            else
            {
                // Zooming out stops at 13 resources per page or at the resource count, whichever
                // comes first.
                if (MaxCount < 13 && MaxCount < aMainSchedulerStorage.Resources.Count)
                {
                    aMainScheduler.Views.DayView.ResourcesPerPage = MaxCount + 1;
                    aMainScheduler.Views.MonthView.ResourcesPerPage = MaxCount + 1;
                    aMainScheduler.Views.WeekView.ResourcesPerPage = MaxCount + 1;
                    aMainScheduler.Views.WorkWeekView.ResourcesPerPage = MaxCount + 1;
                    aMainScheduler.Views.TimelineView.ResourcesPerPage = MaxCount + 1;
                }
            }
            aMainScheduler.EndUpdate();
        }
        /// <summary>
        /// Rebuilds both galleries in storage order, so a gallery item's index equals the label or
        /// status ID that GetCheckLabelID, GetCheckStatusID and QuickAdd rely on. The first item of
        /// each gallery is checked.
        /// </summary>
        private void RefreshStatusLabel()
        {
            aLabelGallery.Gallery.Groups[0].Items.Clear();
            aStatusGallery.Gallery.Groups[0].Items.Clear();
            int index = 0;
            aMainSchedulerStorage.Appointments.Labels.ForEach(_Label =>
            {
                DevExpress.XtraBars.Ribbon.GalleryItem pItem = new DevExpress.XtraBars.Ribbon.GalleryItem(HatchLabel.GetBitmap(_Label, 16, 16), _Label.DisplayName, "");
                if (index == 0) pItem.Checked = true;
                aLabelGallery.Gallery.Groups[0].Items.Add(pItem);
                index++;
            });
            index = 0;
            aMainSchedulerStorage.Appointments.Statuses.ForEach(_Status =>
            {
                DevExpress.XtraBars.Ribbon.GalleryItem pItem = new DevExpress.XtraBars.Ribbon.GalleryItem(HatchStatus.GetBitmap(_Status, 16, 16), _Status.DisplayName, "");
                if (index == 0) pItem.Checked = true;
                aStatusGallery.Gallery.Groups[0].Items.Add(pItem);
                index++;
            });
        }

        private void aViewDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The view buttons share group index 1, so pressing one releases the others.
            aMainScheduler.ActiveViewType = SchedulerViewType.Day;
        }

        private void aViewWorkWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            aMainScheduler.ActiveViewType = SchedulerViewType.WorkWeek;
        }

        private void aViewWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            aMainScheduler.ActiveViewType = SchedulerViewType.Week;
        }

        private void aViewMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            aMainScheduler.ActiveViewType = SchedulerViewType.Month;
        }

        private void aViewTimeLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            aMainScheduler.ActiveViewType = SchedulerViewType.Timeline;
        }

        /// <summary>
        /// Keeps the view check buttons in step when the view changes outside the ribbon, for
        /// example from the scheduler's context menu.
        /// </summary>
        private void aMainScheduler_ActiveViewChanged(object sender, EventArgs e)
        {
            switch (aMainScheduler.ActiveViewType)
            {
                case SchedulerViewType.Day:
                    aViewDay.Down = true;
                    break;
                // There is no button for FullWeek, so no button is pressed for it.
                case SchedulerViewType.FullWeek:
                    break;
                case SchedulerViewType.Month:
                    aViewMonth.Down = true;
                    break;
                case SchedulerViewType.Timeline:
                    aViewTimeLine.Down = true;
                    break;
                case SchedulerViewType.Week:
                    aViewWeek.Down = true;
                    break;
                case SchedulerViewType.WorkWeek:
                    aViewWorkWeek.Down = true;
                    break;
                default: break;
            }
        }

        private void aGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles between resource and date grouping. Any other group type switches to
            // resource grouping.
            if (aMainScheduler.GroupType == SchedulerGroupType.Resource)
                aMainScheduler.GroupType = SchedulerGroupType.Date;
            else
                aMainScheduler.GroupType = SchedulerGroupType.Resource;
        }

        private void aZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            Zoom(true);
        }

        private void aZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            Zoom(false);
        }

        /// <summary>
        /// Reloads through the matching connection, then reloads again through RefreshFilter with
        /// the stored filter object.
        /// </summary>
        private void aRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_PluginData.Table == null)
                ReloadData(((ScheduleObject)_PluginData).BookObject.Connection);
            else
                ReloadData(_PluginData.Table.Owner.Connection);
            RefreshFilter(_FilterObject);
        }

        private void aSave_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void aRename_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void aAddAppointment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the scheduler's own new-appointment flow. A saved appointment reaches
            // AppointmentsInserted and is written to the database.
            aMainScheduler.CreateNewAppointment();
        }

        private void aAddResource_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs a table-bound plugin, which is why LoadData hides this button for book-level
            // schedules.
            AddNewResouce();
        }

        private void aScheduleOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void aPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag covers the whole call, so custom background drawing stays off for
            // everything rendered while printing.
            _Printing = true;
            aMainScheduler.Print();
            _Printing = false;
        }

        private void aPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            _Printing = true;
            aMainScheduler.ShowPrintPreview();
            _Printing = false;
        }

        private void aLayoutSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            _Printing = true;
            // A wait cursor shows while the print options form is created and shown.
            this.Cursor = Cursors.WaitCursor;
            aMainScheduler.ShowPrintOptionsForm();
            this.Cursor = Cursors.Default;
            _Printing = false;
        }

        /// <summary>
        /// Adds icons to the scheduler's context menu by matching English captions, ignoring case
        /// and "&amp;" accelerator marks. Captions in another language match nothing and keep their
        /// default images. The "Change View To" submenu is updated by position, so it depends on
        /// the order day, work week, week, month, timeline.
        /// </summary>
        private void aMainScheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            foreach (object pItem in e.Menu.Items)
            {
                if (pItem is SchedulerPopupMenu)
                {
                    SchedulerPopupMenu pPopupMenu = pItem as SchedulerPopupMenu;
                    if (string.Compare(pPopupMenu.Caption, "Change View To", true) == 0)
                    {
                        pPopupMenu.Items[0].Image = SmallImageCollection.Images["schedule_day"];
                        pPopupMenu.Items[1].Image = SmallImageCollection.Images["schedule_five"];
                        pPopupMenu.Items[2].Image = SmallImageCollection.Images["schedule_week"];
                        pPopupMenu.Items[3].Image = SmallImageCollection.Images["schedule_month"];
                        pPopupMenu.Items[4].Image = SmallImageCollection.Images["schedule_timeline"];
                    }
                }
                else if (pItem is SchedulerMenuItem)
                {
                    SchedulerMenuItem pPopupMenu = pItem as SchedulerMenuItem;
                    if (string.Compare(pPopupMenu.Caption.Replace("&", ""), "Delete", true) == 0)
                    {
                        pPopupMenu.Image = SmallImageCollection.Images["delete"];
                    }
                    else if (string.Compare(pPopupMenu.Caption.Replace("&", ""), "New Appointment", true) == 0)
                    {
                        pPopupMenu.Image = SmallImageCollection.Images["plus"];
                    }
                    else if (string.Compare(pPopupMenu.Caption.Replace("&", ""), "New Recurring Appointment", true) == 0)
                    {
                        pPopupMenu.Image = SmallImageCollection.Images["exchange"];
                    }
                    else if (string.Compare(pPopupMenu.Caption.Replace("&", ""), "Go to Date...", true) == 0)
                    {
                        // The "Go to Date..." item is shown without an image.
                        pPopupMenu.Image = null;
                    }
                }
            }
        }

        private void aLabelGallery_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {

        }

        private void aStatusGallery_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {

        }
        private void aMainScheduler_SelectionChanged(object sender, EventArgs e)
        {
            // Refreshes the status bar and side panel, then makes the print styles' date range
            // follow the new selection.
            ShowSelectedInfo();
            UpdatePrintStyle();
        }
        //获取选中的颜色名称
        private string GetCheckLabelName()
        {
            // Gives the display name of the checked label, or an empty string when nothing is
            // checked. QuickAdd uses it as the subject.
            int Index = GetCheckLabelID();
            if (Index >= 0 && Index < aMainSchedulerStorage.Appointments.Labels.Count)
            {
                return aMainSchedulerStorage.Appointments.Labels[Index].DisplayName;
            }
            else
                return "";
        }
        //获取选中的颜色
        private int GetCheckLabelID()
        {
            // Returns the gallery index of the first checked item, or -1 when none is checked. It
            // matches the storage label ID because RefreshStatusLabel adds items in storage order.
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem pItem in aLabelGallery.Gallery.Groups[0].GetCheckedItems())
            {
                if (pItem.Checked)
                    return aLabelGallery.Gallery.Groups[0].Items.IndexOf(pItem);
            }
            return -1;
        }
        //获取选中的状态
        private int GetCheckStatusID()
        {
            // Same rule as GetCheckLabelID, applied to the status gallery.
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem pItem in aStatusGallery.Gallery.Groups[0].GetCheckedItems())
            {
                if (pItem.Checked)
                    return aStatusGallery.Gallery.Groups[0].Items.IndexOf(pItem);
            }
            return -1;
        }

        private void aQuickAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            QuickAdd();
        }
        /// <summary>
        /// Builds a normal appointment on the selected resource and interval, using the checked
        /// label and status and the label's name as its subject. Adding it to the storage raises
        /// AppointmentsInserted, which writes it to the database.
        /// </summary>
        private void QuickAdd()
        {
            Appointment pNewAppointment = new Appointment(AppointmentType.Normal);
            pNewAppointment.ResourceId = aMainScheduler.SelectedResource.Id;
            pNewAppointment.LabelId = GetCheckLabelID();
            pNewAppointment.StatusId = GetCheckStatusID();
            pNewAppointment.Subject = GetCheckLabelName();
            pNewAppointment.Start = aMainScheduler.SelectedInterval.Start;
            pNewAppointment.End = aMainScheduler.SelectedInterval.End;
            // A selection of whole days, such as 24 hours with zero hours and minutes left over,
            // becomes all-day. A 90-minute selection does not.
            if (aMainScheduler.SelectedInterval.Duration.Hours == 0 && aMainScheduler.SelectedInterval.Duration.Minutes == 0)
                pNewAppointment.AllDay = true;
            aMainSchedulerStorage.Appointments.Add(pNewAppointment);
        }

        private void aLabelGallery_GalleryInitDropDownGallery(object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e)
        {
            // Linking the drop-down gallery to the in-ribbon one keeps a single checked item, so
            // GetCheckLabelID and GetCheckStatusID read the user's last choice.
            e.PopupGallery.SynchWithInRibbonGallery = true;
        }

        private void aStatusGallery_GalleryInitDropDownGallery(object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e)
        {
            e.PopupGallery.SynchWithInRibbonGallery = true;
        }
        #endregion

        /// <summary>
        /// Collects the data rows behind the changed appointments and makes sure the plugin has a
        /// GUID. It builds update commands keyed on that GUID and runs each one inside one
        /// open-connection scope. The status bar is refreshed afterwards.
        /// </summary>
        private void aMainSchedulerStorage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            List<DataRow> pRowList = new List<DataRow>();
            foreach (object pObject in e.Objects)
            {
                PersistentObject pAppointment = pObject as PersistentObject;
                if (pAppointment != null)
                {
                    // The storage is bound to a DataTable, so the row object it returns is a
                    // DataRowView whose Row is the record to send.
                    DataRowView pRowView = aMainSchedulerStorage.GetObjectRow(pAppointment) as DataRowView;
                    pRowList.Add(pRowView.Row);
                }
            }
            if (pRowList.Count > 0)
            {
                BaseBookDBConnection lConnection = null;
                // This must come before the commands are built, because they receive
                // _PluginData.GUID.
                if (_PluginData.GUID == Guid.Empty.ToString()) _PluginData.Reset(); //新增记录要重置GUID
                if (_PluginData.Table == null)
                    lConnection = ((ScheduleObject)_PluginData).BookObject.Connection;
                else
                    lConnection = _PluginData.Table.Owner.Connection;
                List<BaseBookDBCommand> lCommandList = lConnection.GetHelper().GetScheduleUpdate(pRowList, _PluginData.GUID);
                // The using scope keeps the connection open for every command and releases it when
                // the scope ends.
                using (BaseBookDBConnection.OpenDBConnection OpenDB = lConnection.OpenConnection())
                {
                    int Count = 0;
                    lCommandList.ForEach(_Command =>
                    {
                        int x = _Command.ExecuteNonQuery(lConnection);
                        Count++;
                    });
                }
            }
            ShowSelectedInfo();
        }

        private void aMainSchedulerStorage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            // The database delete already happened in AppointmentDeleting, so only the display is
            // refreshed here.
            ShowSelectedInfo();
        }

        /// <summary>
        /// Writes newly inserted appointments to the database. After each command that affects
        /// rows, it reads the new identity into that row's UniqueID, so later update and delete
        /// commands can find the record.
        /// </summary>
        private void aMainSchedulerStorage_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            List<DataRow> pRowList = new List<DataRow>();
            foreach (object pObject in e.Objects)
            {
                PersistentObject pAppointment = pObject as PersistentObject;
                if (pAppointment != null)
                {
                    DataRowView pRowView = aMainSchedulerStorage.GetObjectRow(pAppointment) as DataRowView;
                    pRowList.Add(pRowView.Row);
                }
            }
            if (pRowList.Count > 0)
            {
                BaseBookDBConnection lConnection = null;
                if (_PluginData.GUID == Guid.Empty.ToString()) _PluginData.Reset(); //新增记录要重置GUID
                if (_PluginData.Table == null)
                    lConnection = ((ScheduleObject)_PluginData).BookObject.Connection;
                else
                    lConnection = _PluginData.Table.Owner.Connection;
                List<BaseBookDBCommand> lCommandList = lConnection.GetHelper().GetScheduleInsert(pRowList, _PluginData.GUID);
                using (BaseBookDBConnection.OpenDBConnection OpenDB = lConnection.OpenConnection())
                {
                    int Count = 0;
                    lCommandList.ForEach(_Command =>
                    {
                        int x = _Command.ExecuteNonQuery(lConnection);
                        if (x > 0)
                        {
                            long lUniqueID = lConnection.GetIdentity();
                            // Count pairs the nth command with the nth row, which depends on the
                            // helper returning one insert per row in the same order.
                            pRowList[Count]["UniqueID"] = lUniqueID;
                        }
                        Count++;
                    });
                }
            }
            ShowSelectedInfo();
        }

        /// <summary>
        /// Runs before the storage removes the appointment, while its data row can still be reached
        /// through GetObjectRow. The event is never cancelled here, so the appointment is removed
        /// locally whatever the commands return.
        /// </summary>
        private void aMainSchedulerStorage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            List<DataRow> pRowList = new List<DataRow>();
            PersistentObject pAppointment = e.Object as PersistentObject;
            if (pAppointment != null)
            {
                DataRowView pRowView = aMainSchedulerStorage.GetObjectRow(pAppointment) as DataRowView;
                pRowList.Add(pRowView.Row);
            }
            if (pRowList.Count > 0)
            {
                BaseBookDBConnection lConnection = null;
                if (_PluginData.GUID == Guid.Empty.ToString()) _PluginData.Reset(); //新增记录要重置GUID
                if (_PluginData.Table == null)
                    lConnection = ((ScheduleObject)_PluginData).BookObject.Connection;
                else
                    lConnection = _PluginData.Table.Owner.Connection;
                List<BaseBookDBCommand> lCommandList = lConnection.GetHelper().GetScheduleDelete(pRowList, _PluginData.GUID);
                using (BaseBookDBConnection.OpenDBConnection OpenDB = lConnection.OpenConnection())
                {
                    int Count = 0;
                    lCommandList.ForEach(_Command =>
                    {
                        int x = _Command.ExecuteNonQuery(lConnection);
                        Count++;
                    });
                }
            }
        }

        private void aResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a checked resource moves the view. Selecting an unchecked one does nothing.
            DevExpress.XtraEditors.Controls.CheckedListBoxItem pItem = aResources.SelectedItem as DevExpress.XtraEditors.Controls.CheckedListBoxItem;
            if (pItem != null && pItem.CheckState == CheckState.Checked)
            {
                DevExpress.XtraScheduler.Resource pResource = (pItem.Value as DevExpress.XtraScheduler.UI.ResourceCheckedListBoxItem).Resource;
                GotoResource(pResource);
            }
        }

        /// <summary>
        /// Makes the resource the first visible one in all five views. A resource not found in the
        /// storage (index -1) leaves the views unchanged.
        /// </summary>
        private void GotoResource(DevExpress.XtraScheduler.Resource pResource)
        {
            int pIndex = aMainSchedulerStorage.Resources.Items.IndexOf(pResource);
            if (pIndex >= 0)
            {
                aMainScheduler.Views.DayView.FirstVisibleResourceIndex = pIndex;
                aMainScheduler.Views.WorkWeekView.FirstVisibleResourceIndex = pIndex;
                aMainScheduler.Views.WeekView.FirstVisibleResourceIndex = pIndex;
                aMainScheduler.Views.MonthView.FirstVisibleResourceIndex = pIndex;
                aMainScheduler.Views.TimelineView.FirstVisibleResourceIndex = pIndex;
            }
        }

        private void aLock_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshLockStatus();
        }

        /// <summary>
        /// Applies the lock state. Locked turns off every appointment edit, drag, copy, resize and
        /// form, makes the side panel read-only and disables the add commands. Unlocked allows
        /// everything again, with the appointment form set to Auto. The images are looked up by
        /// key, so reordering the collections does not break them.
        /// </summary>
        private void RefreshLockStatus()
        {
            if (aLock.Checked)
            {
                aLock.ImageIndex = SmallImageCollection.Images.Keys.IndexOf("lock");
                aLock.LargeImageIndex = LargeImageCollection.Images.Keys.IndexOf("lock");
                aLock.Caption = "Locked";
                aMainScheduler.BeginUpdate();
                aMainScheduler.OptionsCustomization.AllowAppointmentCopy = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowDisplayAppointmentForm = AllowDisplayAppointmentForm.Never;
                aMainScheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
                aMainScheduler.EndUpdate();
                aScheduleInfo.SetReadonly(true);
                aAddAppointment.Enabled = false;
                aAddResource.Enabled = false;
                aQuickAdd.Enabled = false;
            }
            else
            {
                aLock.ImageIndex = SmallImageCollection.Images.Keys.IndexOf("unlock");
                aLock.LargeImageIndex = LargeImageCollection.Images.Keys.IndexOf("unlock");
                aLock.Caption = "Unlocked";
                aMainScheduler.BeginUpdate();
                aMainScheduler.OptionsCustomization.AllowAppointmentCopy = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowDisplayAppointmentForm = AllowDisplayAppointmentForm.Auto;
                aMainScheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.All;
                aMainScheduler.EndUpdate();
                aScheduleInfo.SetReadonly(false);
                aAddAppointment.Enabled = true;
                aAddResource.Enabled = true;
                aQuickAdd.Enabled = true;
            }
            // The tooltip is rebuilt each time, with the current caption and the shortcut text in
            // the title and the description below it.
            aLock.SuperTip = new DevExpress.Utils.SuperToolTip();
            aLock.SuperTip.Items.AddTitle(string.Format("{0} ({1})", aLock.Caption, aLock.ItemShortcut));
            aLock.SuperTip.Items.Add(aLock.Description);
        }

        /// <summary>
        /// Acts only when custom labels are in use and the label is a HatchLabel. It lets the
        /// default drawing run, then draws the label's image at the bottom-right corner, inset 2
        /// pixels. The image is drawn only when the appointment is wider than three image widths.
        /// For a 16-pixel image in a 60-pixel-wide appointment, it lands at X+42 and Y+Height-18.
        /// </summary>
        private void aMainScheduler_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            DevExpress.XtraScheduler.Drawing.AppointmentViewInfo pView = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
            if (pView != null)
            {
                if (pView.Appointment.LabelId >= 0 && pView.Appointment.LabelId < aMainSchedulerStorage.Appointments.Labels.Count)
                {
                    HatchLabel pHatchLabel = aMainSchedulerStorage.Appointments.Labels[pView.Appointment.LabelId] as HatchLabel;
                    if (pHatchLabel != null)
                    {
                        if (_ScheduleOptions.UseCustomLabel && _ScheduleOptions.CustomLabel.Count > 0)
                        {
                            e.DrawDefault();
                            if (pHatchLabel.ColorCaptionItem != null && pHatchLabel.ColorCaptionItem.Image != null)
                            {
                                if (e.Bounds.Width > pHatchLabel.ColorCaptionItem.Image.Width * 3)
                                {
                                    Rectangle lRectangle = new Rectangle(e.Bounds.X + e.Bounds.Width - pHatchLabel.ColorCaptionItem.Image.Width, e.Bounds.Y + e.Bounds.Height - pHatchLabel.ColorCaptionItem.Image.Height, pHatchLabel.ColorCaptionItem.Image.Width, pHatchLabel.ColorCaptionItem.Image.Height);
                                    lRectangle.Offset(-2, -2);
                                    e.Graphics.DrawImage(pHatchLabel.ColorCaptionItem.Image, lRectangle);
                                }
                            }
                            // Handled stops the scheduler from drawing the appointment a second
                            // time over the image.
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Outside printing, and only for HatchLabel labels with custom labels enabled, fills the
        /// appointment bounds with a bitmap from the label sized to fit. The bitmap is disposed
        /// after use. While printing, the default background is used.
        /// </summary>
        private void aMainScheduler_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            if (_Printing)
            {
            }
            else
            {
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo pView = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
                if (pView != null)
                {
                    if (pView.Appointment.LabelId >= 0 && pView.Appointment.LabelId < aMainSchedulerStorage.Appointments.Labels.Count)
                    {
                        HatchLabel pHatchLabel = aMainSchedulerStorage.Appointments.Labels[pView.Appointment.LabelId] as HatchLabel;
                        if (pHatchLabel != null)
                        {
                            if (_ScheduleOptions.UseCustomLabel && _ScheduleOptions.CustomLabel.Count > 0)
                            {
                                using (Image pBitmap = pHatchLabel.CreateBitmap(e.Bounds.Width, e.Bounds.Height))
                                {
                                    e.Graphics.DrawImage(pBitmap, e.Bounds);
                                }
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        private void aExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty file name, as when the dialog is cancelled, skips the export. Failures are
            // reported in an error dialog.
            string FileName = General.Utilities.ShowSaveFileDialog("", "iCalendar Files (*.ics)|*.ics");
            if (!string.IsNullOrEmpty(FileName))
            {
                try
                {
                    aMainSchedulerStorage.ExportToICalendar(FileName);
                    MessageDialog InfoDialog = MessageDialog.GetInformationMessageDialog("Appointments exported.", false);
                    InfoDialog.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageDialog ErrorDialog = MessageDialog.GetErrorMessageDialog("Fail to export appointments!", ex.Message, "");
                    ErrorDialog.ShowDialog();
                }
            }
        }

        private void aAppointmentCollection_EditValueChanged(object sender, EventArgs e)
        {
            // A null value removes the glyph. Otherwise a 16×16 image of the appointment's label
            // and status swatches becomes the glyph.
            if (aAppointmentCollection.EditValue == null) aAppointmentCollection.Glyph = null;
            else
            {
                AppointmentShower Item = aAppointmentCollection.EditValue as AppointmentShower;
                if (Item != null)
                {
                    Bitmap LabelBitmap = new Bitmap(16, 16);
                    DrawStatusLabelImage(LabelBitmap, Item.Appointment.LabelId, Item.Appointment.StatusId);
                    aAppointmentCollection.Glyph = LabelBitmap.Clone() as Bitmap;
                }
            }
        }

        /// <summary>
        /// Moves to the following item unless the current one is last. For example, with 3 items at
        /// index 1 it moves to 2, and at index 2 it stays. If the value is not in the list (index
        /// -1), it moves to the first item.
        /// </summary>
        private void aNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            RepositoryItemComboBox pAppointmentComboBox = aAppointmentCollection.Edit as RepositoryItemComboBox;
            if (pAppointmentComboBox.Items.Count > 1)
            {
                int Index = pAppointmentComboBox.Items.IndexOf(aAppointmentCollection.EditValue);
                if (Index < pAppointmentComboBox.Items.Count - 1)
                {
                    aAppointmentCollection.EditValue = pAppointmentComboBox.Items[Index + 1];
                }
            }
        }

        /// <summary>
        /// Moves to the preceding item. It stays put at the first item, and also when the current
        /// value is not in the list.
        /// </summary>
        private void aPrevious_ItemClick(object sender, ItemClickEventArgs e)
        {
            RepositoryItemComboBox pAppointmentComboBox = aAppointmentCollection.Edit as RepositoryItemComboBox;
            if (pAppointmentComboBox.Items.Count > 1)
            {
                int Index = pAppointmentComboBox.Items.IndexOf(aAppointmentCollection.EditValue);
                if (Index > 0)
                {
                    aAppointmentCollection.EditValue = pAppointmentComboBox.Items[Index - 1];
                }
            }
        }

        private void aDateNavigator_EditDateModified(object sender, EventArgs e)
        {
            // A date change in the navigator changes the scheduler's selection, so the status bar
            // and side panel are refreshed.
            ShowSelectedInfo();
        }

        private void repositoryItemComboBox1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is string)
            {
                // "edit" is the tag given to the glyph button in the designer. The combo's
                // drop-down button has no string tag and is ignored.
                if ((string)e.Button.Tag == "edit")
                {
                    AppointmentShower Item = aAppointmentCollection.EditValue as AppointmentShower;
                    if (Item != null)
                    {
                       // The last argument opens the form read-only while the schedule is locked.
                       // Only OK refreshes the display.
                       if (aMainScheduler.ShowEditAppointmentForm(Item.Appointment, false, aLock.Checked) == DialogResult.OK)
                       {
                            ShowSelectedInfo();
                       }
                    }
                }
            }
        }

        /// <summary>
        /// Checks write permission on the underlying table through the host form, opens the card
        /// layout form to add a record and reloads on success. It needs a table-bound plugin.
        /// </summary>
        private void AddNewResouce()
        {
            if (BaseBookRibbonForm.Instance.CheckAuthenticationRight(_PluginData.Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, true, true))
            {
                this.Cursor = Cursors.WaitCursor;
                if (CardLayoutForm.AddNewRecord(_PluginData.Table, FindForm().Text))
                    ReloadData(_PluginData.Table.Owner.Connection);
                this.Cursor = Cursors.Default;
            }
        }
        #region 标签
        /// <summary>
        /// An appointment label that carries a ColorCaptionItem, so it can paint with a hatch
        /// pattern and a code letter instead of a plain color.
        /// </summary>
        public class HatchLabel : DevExpress.XtraScheduler.AppointmentLabel
        {
            public ScheduleObject.ColorCaptionItem ColorCaptionItem
            {
                get { return _ColorCaptionItem; }
                set { _ColorCaptionItem = value; }
            }
            private ScheduleObject.ColorCaptionItem _ColorCaptionItem = null;

            /// <summary>
            /// Copies the item's color and caption into the base label fields and keeps the item
            /// for painting.
            /// </summary>
            public HatchLabel(ScheduleObject.ColorCaptionItem pItem)
            {
                Color = pItem.Color;
                DisplayName = pItem.Caption;
                MenuCaption = pItem.Caption;
                _ColorCaptionItem = pItem;
            }


            /// <summary>
            /// Supplies the brush the scheduler paints this label with: a hatch of the item's color
            /// on white, or a solid color. Without an item, no brush is set here.
            /// </summary>
            protected override void Visit(IUserInterfaceObjectVisitor visitor)
            {
                IBrushAccessor pBrushAccessor = visitor as IBrushAccessor;
                if (_ColorCaptionItem != null)
                {
                    if (_ColorCaptionItem.UseHatchStyle)
                        pBrushAccessor.Brush = new HatchBrush(_ColorCaptionItem.HatchStyle, _ColorCaptionItem.Color, Color.White);
                    else
                        pBrushAccessor.Brush = new SolidBrush(_ColorCaptionItem.Color);
                }
            }
            /// <summary>
            /// Starts from the library-rendered bitmap. Only at exactly 16×16, and when an item is
            /// present, it repaints the bitmap: the item's color, an optional hatch overlay, and
            /// the first character of Code centered in black Tahoma 8 (for a code "Urgent", "U").
            /// Other sizes keep the library output.
            /// </summary>
            public Bitmap CreateBitmap(Int32 width, Int32 height)
            {
                Bitmap bitmap = UserInterfaceObjectHelper.CreateBitmap(this, width, height);
                if (width == 16 && height == 16)
                {
                    if (_ColorCaptionItem != null)
                    {
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            g.Clear(_ColorCaptionItem.Color);
                            if (_ColorCaptionItem.UseHatchStyle)
                            {
                                Brush pBrush = new HatchBrush(_ColorCaptionItem.HatchStyle, _ColorCaptionItem.Color, Color.White);
                                g.FillRectangle(pBrush, 0, 0, 16, 16);
                            }
                            if (!string.IsNullOrEmpty(_ColorCaptionItem.Code))
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                g.DrawString(_ColorCaptionItem.Code.Substring(0, 1), new Font("Tahoma", 8), new SolidBrush(Color.Black), new RectangleF(0, 0, bitmap.Width, bitmap.Height), sf);
                            }
                        }
                    }
                }
                return bitmap;
            }

            /// <summary>
            /// HatchLabel instances draw their own bitmap. Any other label uses the library's
            /// generic renderer.
            /// </summary>
            public static Bitmap GetBitmap(AppointmentLabelBase pLabel, int pWidth, int pHeight)
            {
                if (pLabel is HatchLabel) return (pLabel as HatchLabel).CreateBitmap(pWidth, pHeight);
                else
                {
                    return UserInterfaceObjectHelper.CreateBitmap(pLabel, pWidth, pHeight);
                }
            }
        }
        #endregion
        #region 状态
        /// <summary>
        /// The status counterpart of HatchLabel, with the same brush, bitmap and code-letter rules,
        /// applied to appointment statuses.
        /// </summary>
        public class HatchStatus : DevExpress.XtraScheduler.AppointmentStatus
        {
            public ScheduleObject.ColorCaptionItem ColorCaptionItem
            {
                get { return _ColorCaptionItem; }
                set { _ColorCaptionItem = value; }
            }
            private ScheduleObject.ColorCaptionItem _ColorCaptionItem = null;

            /// <summary>
            /// Copies the item's color and caption into the base status fields and keeps the item
            /// for painting.
            /// </summary>
            public HatchStatus(ScheduleObject.ColorCaptionItem pItem)
            {
                Color = pItem.Color;
                DisplayName = pItem.Caption;
                MenuCaption = pItem.Caption;
                _ColorCaptionItem = pItem;
            }

            /// <summary>
            /// Gives a hatch brush on white or a solid brush in the item's color. Without an item,
            /// no brush is set.
            /// </summary>
            protected override void Visit(IUserInterfaceObjectVisitor visitor)
            {
                IBrushAccessor pBrushAccessor = visitor as IBrushAccessor;
                if (_ColorCaptionItem != null)
                {
                    if (_ColorCaptionItem.UseHatchStyle)
                        pBrushAccessor.Brush = new HatchBrush(_ColorCaptionItem.HatchStyle, _ColorCaptionItem.Color, Color.White);
                    else
                        pBrushAccessor.Brush = new SolidBrush(_ColorCaptionItem.Color);
                }
            }
            /// <summary>
            /// Repaints the bitmap only at 16×16 with an item present, using the same steps as
            /// HatchLabel.CreateBitmap.
            /// </summary>
            public Bitmap CreateBitmap(Int32 width, Int32 height)
            {
                Bitmap bitmap = UserInterfaceObjectHelper.CreateBitmap(this, width, height);
                if (width == 16 && height == 16)
                {
                    if (_ColorCaptionItem != null)
                    {
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            g.Clear(_ColorCaptionItem.Color);
                            if (_ColorCaptionItem.UseHatchStyle)
                            {
                                Brush pBrush = new HatchBrush(_ColorCaptionItem.HatchStyle, _ColorCaptionItem.Color, Color.White);
                                g.FillRectangle(pBrush, 0, 0, 16, 16);
                            }
                            if (!string.IsNullOrEmpty(_ColorCaptionItem.Code))
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                g.DrawString(_ColorCaptionItem.Code.Substring(0, 1), new Font("Tahoma", 8), new SolidBrush(Color.Black), new RectangleF(0, 0, bitmap.Width, bitmap.Height), sf);
                            }
                        }
                    }
                }
                return bitmap;
            }


            /// <summary>
            /// HatchStatus instances draw their own bitmap. Other statuses use the library
            /// renderer.
            /// </summary>
            public static Bitmap GetBitmap(AppointmentStatusBase pStatus, int pWidth, int pHeight)
            {
                if (pStatus is HatchStatus) return (pStatus as HatchStatus).CreateBitmap(pWidth, pHeight);
                else
                {
                    return UserInterfaceObjectHelper.CreateBitmap(pStatus, pWidth, pHeight);
                }
            }

        }
        #endregion

        /// <summary>
        /// Wraps an appointment for the status-bar combo. ToString gives "Subject (Location)", the
        /// subject alone, the location alone, or an empty string, depending on which of the two are
        /// set.
        /// </summary>
        private class AppointmentShower
        {
            /// <summary>
            /// Read by the glyph, Next/Previous and edit-button handlers to reach the wrapped
            /// appointment.
            /// </summary>
            public Appointment Appointment = null;
            public AppointmentShower(Appointment pAppointment)
            {
                Appointment = pAppointment;
            }
            public override string ToString()
            {
                if (Appointment == null) return "";
                else if (!string.IsNullOrEmpty(Appointment.Subject) && !string.IsNullOrEmpty(Appointment.Location)) return string.Format("{0} ({1})", Appointment.Subject, Appointment.Location);
                else if (!string.IsNullOrEmpty(Appointment.Subject)) return string.Format("{0}", Appointment.Subject);
                else if (!string.IsNullOrEmpty(Appointment.Location)) return string.Format("{0}", Appointment.Location);
                else return "";
            }
        }
    }
}
