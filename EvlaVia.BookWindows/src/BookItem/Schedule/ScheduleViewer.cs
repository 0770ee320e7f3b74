/*
 * Hosts a calendar panel that shows one schedule of a book file and writes each appointment change
 * straight back to that file. The caller sets MainDataSet, then calls Init to bind the storage to
 * its "Schedules" and "Resources" tables, LoadBook to supply the file, and LoadSchedule to apply
 * the saved layout, print styles, work days, labels and statuses. Storage events then open a
 * short-lived BookDB connection on the book's file for each add, update and delete, tagging the
 * rows with the schedule GUID, while RetrieveData reloads both tables in place. The label and
 * status collections drive the check items on the label bar, the IDs given to new appointments and
 * the hatched custom drawing. A lock button, forced down for unregistered copies, switches the
 * scheduler's appointment editing options between None and All.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections.Generic;
using DevExpress.Services;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Dev;

namespace EvlaVia.BookWindows.BookItem.Schedule {
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    using BookSQLCommandResult = EvlaVia.BookCore.Book.BookDB.BookDBCommandResult;
    /// <summary>
    /// Calendar panel over the "Resources" and "Schedules" tables of MainDataSet. Each appointment
    /// insert, change and delete is written to the book file from the storage events as it happens,
    /// not in a later batch.
    /// </summary>
    public partial class ScheduleViewer : Base.UserControl, IViewer, IDisposable {
        /// <summary>
        /// Bar manager that owns every bar and bar item here, including the label and status check
        /// items that UpdateStatusLabelBar creates at run time and ClearStatusLabelBar removes
        /// again.
        /// </summary>
        private DevExpress.XtraBars.BarManager aMainMenu;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar aStatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Small and large image lists are looked up by key, for example "schedule_res_add" in
        /// AddResource and "schedule_day" in PreparePopupMenu, so renaming a key breaks those
        /// lookups silently.
        /// </summary>
        private Utils.SmallResourcesImageList SmallResourcesImageList;
        private Utils.LargeResourcesImageList LargeResourcesImageList;
        /// <summary>
        /// The calendar control; its ActiveViewType, SelectedInterval, SelectedResource and
        /// OptionsCustomization are read or changed by most of the handlers below.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl aMainScheduler;
        /// <summary>
        /// Appointment and resource storage bound in Init; its insert, change and delete events are
        /// the only place where appointments reach the book file.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerStorage aSchedulerStorage;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuViewType;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuViewDay;
        private DevExpress.XtraBars.PopupMenu aPopupViewType;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuViewWorkWeek;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuViewWeek;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuViewMonth;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuViewTimeline;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuZoomIn;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuZoomOut;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraScheduler.DateNavigator aDateNavigator;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuResourceAdd;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuAddAppointment;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuAddRecurrence;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuPrintOut;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuPrintSetup;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuOptions;
        private DevExpress.XtraPrinting.PrintableComponentLink aSchedulePrintableComponentLink;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuGroupBy;
        private DevExpress.XtraBars.BarLargeButtonItem aMenuRefresh;
        /// <summary>
        /// Static item that shows the duration text built by GetDurationString for the hovered
        /// appointment, the selected one, or the selected interval.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem aMenuDuration;
        /// <summary>
        /// Visible bar that receives the Quick Add link, the label caption, the label check items,
        /// the status caption and the status check items, in that order.
        /// </summary>
        private DevExpress.XtraBars.Bar aScheduleLabelBar;
        /// <summary>
        /// Hidden bar; ClearStatusLabelBar and RefreshLockStatus still walk its links, so any check
        /// item placed on it is handled the same way as on the label bar.
        /// </summary>
        private DevExpress.XtraBars.Bar aScheduleStatusBar;
        private DevExpress.XtraBars.BarStaticItem aMenuStatusBarCaption;
        private DevExpress.XtraBars.BarStaticItem aMenuLabelBarCaption;
        private DevExpress.XtraBars.Bar aQuickAddBar;
        private DevExpress.XtraBars.BarEditItem aMenuQuickCaption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit aAppointmentSubjectEdit;
        private DevExpress.XtraBars.BarButtonItem aMenuQuickAdd;
        /// <summary>
        /// Check-style button; Down means locked. LoadSchedule, LoadLayout and the constructor
        /// force it down for unregistered copies.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem aMenuLocked;
        private DevExpress.XtraBars.PopupMenu aPopupQuickAdd;
        private DevExpress.XtraBars.BarButtonItem aMenuPreviousAppointment;
        private DevExpress.XtraBars.BarButtonItem aMenuNextAppointment;
        /// <summary>
        /// Status-bar drop-down whose 72 by 16 glyph is redrawn by DrawStatusLabelImage and whose
        /// caption holds the date range text.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem aMenuAppointmentInfoButton;
        /// <summary>
        /// Holds the ten pooled buttons added in the constructor; GenerateAppointmentList rewrites
        /// their captions and Tags before each popup.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu aPopupAppointments;
        private DevExpress.XtraBars.BarStaticItem aMenuAppointmentSubject;
        /// <summary>
        /// Resource check list shown in the lower right panel; LoadSchedule hides that panel when
        /// no resource table is loaded.
        /// </summary>
        private DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl aResourceCheckList;
        private DevExpress.XtraEditors.SplitContainerControl aRightSplit;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Plugin object this viewer shows; SetNewName writes its Name, and the explicit
        /// IDisposable.Dispose clears the reference.
        /// </summary>
        private BaseData _BaseData;
        /// <summary>
        /// Source of FileFullName for every BookDB connection opened here, so LoadBook must run
        /// before RetrieveData or any storage event that writes.
        /// </summary>
        private Book _Book;
        private DataSet _PresetDataSet;
        /// <summary>
        /// Settings of the shown schedule. Its GUID tags every write and read, its flags decide
        /// custom drawing, and the options form edits it in place.
        /// </summary>
        private ScheduleData _ScheduleData;
        /// <summary>
        /// Resource table; null hides the resource check list and makes AddResource return without
        /// doing anything.
        /// </summary>
        private Table _Table;
        /// <summary>
        /// Second table passed through to ReadSchedules unchanged; nothing else here reads it.
        /// </summary>
        private Table _Table2;
        /// <summary>
        /// The storage stays bound to the two DataTable objects inside this set, which is why
        /// RetrieveData clears and merges them instead of assigning new ones.
        /// </summary>
        private DataSet _MainDataSet;
        /// <summary>
        /// Comma-separated "_auto_id" values taken from the first table of PresetDataSet, passed to
        /// ReadSchedules. It is empty when there is no preset or the preset has no rows.
        /// </summary>
        private string _ResourcesListString = "";
        /// <summary>
        /// Layout taken in LoadSchedule just before the stored layout is applied, so it holds the
        /// layout set in code rather than the saved one.
        /// </summary>
        private byte[] _DefaultLayout;
        /// <summary>
        /// True only while the print preview or print options call is running. The hatched
        /// background is then skipped, so printouts get the default appointment background.
        /// </summary>
        private bool _Printing;
        /// <summary>
        /// Row-state views over "Schedules", built in Init: added, modified and deleted rows.
        /// </summary>
        private DataView _InsertView;
        private DataView _UpdateView;
        private DataView _DeleteView;
        /// <summary>
        /// Index into Appointments.Labels, taken from the Tag of the checked label item. It becomes
        /// the LabelId of new appointments and is reset to 0 whenever the label bar is rebuilt.
        /// </summary>
        private int _CheckLabelID;
        /// <summary>
        /// Index into Appointments.Statuses, kept in step with the checked status item the same way
        /// as _CheckLabelID.
        /// </summary>
        private int _CheckStatusID;
        /// <summary>
        /// Copies of the scheduler's built-in statuses, taken in the constructor before
        /// UpdateStatusLabel can replace them. The options form receives them as the defaults.
        /// </summary>
        private List<ScheduleData.ColorCaptionItem> _DefaultStatus = new List<ScheduleData.ColorCaptionItem>();
        /// <summary>
        /// Built-in labels, copied the same way as _DefaultStatus and handed to the options form as
        /// the label defaults.
        /// </summary>
        private List<ScheduleData.ColorCaptionItem> _DefaultLabel = new List<ScheduleData.ColorCaptionItem>();

        /// <summary>
        /// Sets view defaults, print margins, the popup item pool, the wheel handler and the
        /// built-in label and status copies, in that order, before any schedule data is known.
        /// </summary>
        public ScheduleViewer() {
            // Must run first, because every following statement reads controls and collections
            // that it creates.
            this.InitializeComponent();
            // Every view starts with 4 resources per page. Zoom always writes the same count to
            // all five views, so switching view keeps the zoom level.
            this.aMainScheduler.Views.DayView.DayCount = 1;
            this.aMainScheduler.Views.DayView.ResourcesPerPage = 4;
            // Month view shows four weeks at a time.
            this.aMainScheduler.Views.MonthView.WeekCount = 4;
            this.aMainScheduler.Views.MonthView.ResourcesPerPage = 4;
            this.aMainScheduler.Views.WeekView.ResourcesPerPage = 4;
            this.aMainScheduler.Views.WorkWeekView.ResourcesPerPage = 4;
            this.aMainScheduler.Views.TimelineView.ResourcesPerPage = 4;

            // Overrides the fixed start date set in InitializeComponent, so the control always
            // opens on today.
            this.aMainScheduler.Start = DateTime.Today;
            // Day view opens scrolled so the first visible row is the start of the work time
            // instead of midnight.
            this.aMainScheduler.DayView.TopRowTime = this.aMainScheduler.DayView.WorkTime.Start;
            // Same scroll position for the WorkWeek view, which has its own time ruler and work
            // time.
            this.aMainScheduler.WorkWeekView.TopRowTime = this.aMainScheduler.WorkWeekView.WorkTime.Start;

            // All print styles get 30-unit margins on every side. A print style loaded later from
            // the schedule data can replace these.
            foreach (SchedulerPrintStyle xStyle in this.aMainScheduler.PrintStyles) {
                xStyle.PageSettings.Margins.Left = 30;
                xStyle.PageSettings.Margins.Right = 30;
                xStyle.PageSettings.Margins.Top = 30;
                xStyle.PageSettings.Margins.Bottom = 30;
            }
            // Syncs the view-type button caption and image with the active view, because
            // ActiveViewChanged has not fired yet.
            this.RefreshViewType();

            // The appointment list popup has a fixed pool of ten items. GenerateAppointmentList
            // fills at most this many and loops to 10 to hide the rest, so both counts must change
            // together.
            for (int i = 0; i < 10; i++) {
                // Each pooled item starts with no caption or Tag; GenerateAppointmentList fills
                // them in before the popup opens.
                DevExpress.XtraBars.BarButtonItem xItem = new DevExpress.XtraBars.BarButtonItem();
                // One shared handler serves all ten items; it finds the appointment through the
                // item's Tag.
                xItem.ItemClick += OnAppointmentItemClick;
                // The item is registered with the bar manager before it is linked into the popup.
                aMainMenu.Items.Add(xItem);
                aPopupAppointments.ItemLinks.Add(xItem);
            }


            // Wraps the scheduler's own mouse handler so the wheel changes the time scale in Day
            // and WorkWeek views. If the service is missing, the default wheel behaviour stays.
            IMouseHandlerService o = aMainScheduler.GetService(typeof(IMouseHandlerService)) as IMouseHandlerService;

            // Only when the scheduler offers a mouse handler service is it replaced; the wrapper
            // keeps the original so non-wheel input still reaches it.
            if (o != null) {
                MyMouseHandlerService y = new MyMouseHandlerService(aMainScheduler, o);
                // The old registration is removed first so that AddService does not meet an
                // existing entry for the same type.
                aMainScheduler.RemoveService(typeof(IMouseHandlerService));
                aMainScheduler.AddService(typeof(IMouseHandlerService), y);
            }

            // Hatch styles of built-in entries are carried over, so they survive being restored
            // from these copies.
            _DefaultStatus.Clear();
            // Reads the storage's statuses as they stand straight after InitializeComponent, so
            // these are the library's built-in entries.
            foreach (AppointmentStatus xItem in aSchedulerStorage.Appointments.Statuses) {
                ScheduleData.ColorCaptionItem xCaptionItem = new ScheduleData.ColorCaptionItem(xItem.DisplayName, xItem.MenuCaption, xItem.Color, null);
                // Only hatched brushes need extra data; solid entries keep UseHatchStyle at its
                // default.
                if (xItem.Brush is System.Drawing.Drawing2D.HatchBrush) {
                    xCaptionItem.UseHatchStyle = true;
                    xCaptionItem.HatchStyle = ((System.Drawing.Drawing2D.HatchBrush)xItem.Brush).HatchStyle;
                }
                this._DefaultStatus.Add(xCaptionItem);
            }

            _DefaultLabel.Clear();
            foreach (AppointmentLabel xItem in aSchedulerStorage.Appointments.Labels) {
                ScheduleData.ColorCaptionItem xCaptionItem = new ScheduleData.ColorCaptionItem(xItem.DisplayName, xItem.MenuCaption, xItem.Color, null);
                if (xItem.Brush is System.Drawing.Drawing2D.HatchBrush) {
                    xCaptionItem.UseHatchStyle = true;
                    xCaptionItem.HatchStyle = ((System.Drawing.Drawing2D.HatchBrush)xItem.Brush).HatchStyle;
                }
                this._DefaultLabel.Add(xCaptionItem);
            }

            // Unregistered copies always start locked.
            if (!Common.Registered()) {
                // Set here so an unregistered copy is locked even before LoadSchedule runs.
                this.aMenuLocked.Down = true;
                // Called directly so the scheduler options, button caption and image match the
                // Down state at once.
                this.RefreshLockStatus();
            }
        }

        [Browsable(false)]
        public BaseData BaseData {
            get {
                return this._BaseData;
            }
            set {
                this._BaseData = value;
            }
        }

        /// <summary>
        /// Calls made through the IDisposable interface land here and only drop the BaseData
        /// reference. Component disposal runs through Dispose(bool), reached by calling Dispose on
        /// the control itself.
        /// </summary>
        void IDisposable.Dispose() {
            // Component disposal is not done here; Close in the plugin part calls Dispose on the
            // control, which goes through Dispose(bool).
            this._BaseData = null;
        }

        /// <summary>
        /// MainDataSet must already contain "Schedules" and "Resources" tables with the mapped
        /// column names. The mappings are set inside one storage update so the storage does not
        /// reload between assignments.
        /// </summary>
        public void Init() {
            // Begin and EndUpdate wrap the binding so the storage rebuilds its objects once, after
            // all mappings are in place.
            aSchedulerStorage.BeginUpdate();
            // The DataTable objects themselves are bound; RetrieveData later refills these same
            // objects so the binding never has to be redone.
            aSchedulerStorage.Appointments.DataSource = this.MainDataSet.Tables["Schedules"];
            aSchedulerStorage.Resources.DataSource = this.MainDataSet.Tables["Resources"];

            // Each mapping names a column that ReadSchedules must produce in "Schedules"; a
            // missing column leaves that appointment property unbound.
            aSchedulerStorage.Appointments.Mappings.AllDay = "AllDay";
            aSchedulerStorage.Appointments.Mappings.Description = "Description";
            aSchedulerStorage.Appointments.Mappings.End = "EndDate";
            aSchedulerStorage.Appointments.Mappings.Label = "Label";
            aSchedulerStorage.Appointments.Mappings.Location = "Location";
            aSchedulerStorage.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            aSchedulerStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            // Appointments link to resources through the shared "ResourceID" column, mapped here
            // and again as the resource Id below.
            aSchedulerStorage.Appointments.Mappings.ResourceId = "ResourceID";
            aSchedulerStorage.Appointments.Mappings.Start = "StartDate";
            aSchedulerStorage.Appointments.Mappings.Status = "Status";
            aSchedulerStorage.Appointments.Mappings.Subject = "Subject";
            aSchedulerStorage.Appointments.Mappings.Type = "Type";

            // Resource columns: caption, colour, id and image, all read from the "Resources"
            // table.
            aSchedulerStorage.Resources.Mappings.Caption = "ResourceName";
            aSchedulerStorage.Resources.Mappings.Color = "Color";
            aSchedulerStorage.Resources.Mappings.Id = "ResourceID";
            aSchedulerStorage.Resources.Mappings.Image = "Image";


            // Built last so each view sees the tables already bound; they filter by row state
            // only, with no row filter and no sort.
            this._InsertView = new DataView(this.MainDataSet.Tables["Schedules"], "", "", DataViewRowState.Added);
            this._UpdateView = new DataView(this.MainDataSet.Tables["Schedules"], "", "", DataViewRowState.ModifiedCurrent);
            this._DeleteView = new DataView(this.MainDataSet.Tables["Schedules"], "", "", DataViewRowState.Deleted);

            // Ends the update opened above; the storage loads appointments and resources once
            // here.
            aSchedulerStorage.EndUpdate();
        }

        public void GenerateHoliday() { }

        /// <summary>
        /// Public reload entry; RefreshSourceData in the plugin part calls it and ignores its own
        /// arguments.
        /// </summary>
        public void RefreshData() {
            this.RetrieveData();
        }

        public bool PerformAction(string pAction) {
            bool xResult = true;

            return xResult;
        }

        /// <summary>
        /// Setting this property rebuilds the resource filter string; for example, preset rows with
        /// _auto_id 3, 7 and 12 give "3,7,12". A null DataSet, or one with no tables, gives an
        /// empty string.
        /// </summary>
        [Browsable(false)]
        public DataSet PresetDataSet {
            get {
                return this._PresetDataSet;
            }
            set {
                this._PresetDataSet = value;
                this._ResourcesListString = "";
                if (this._PresetDataSet != null && this._PresetDataSet.Tables.Count > 0) {
                    List<string> xStrings = new List<string>();
                    foreach (DataRow xRow in this._PresetDataSet.Tables[0].Rows) {
                        // Every row of the first preset table must have an "_auto_id" column, or
                        // the indexer throws while the property is being set.
                        xStrings.Add(xRow["_auto_id"].ToString());
                    }
                    if (xStrings.Count > 0) {
                        // Join is skipped for an empty list, so the string stays "" rather than
                        // being rebuilt from nothing.
                        this._ResourcesListString = string.Join(",", xStrings.ToArray());
                    }
                }
            }
        }

        [Browsable(false)]
        public DataSet MainDataSet {
            get {
                return this._MainDataSet;
            }
            set {
                // Must be set before Init, which reads its "Schedules" and "Resources" tables
                // without a null check.
                this._MainDataSet = value;
            }
        }

        /// <summary>
        /// Starts a new bar group before each caption item on the label bar, which separates the
        /// label section from the status section.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            foreach (DevExpress.XtraBars.BarItemLink xItemLink in this.aScheduleLabelBar.ItemLinks) {
                // Only static items, which are the captions, start a group; check items and
                // buttons stay in the running group.
                if (xItemLink.Item is DevExpress.XtraBars.BarStaticItem) {
                    xItemLink.BeginGroup = true;
                }
            }
        }

        /// <summary>
        /// Order matters. The custom lists are made non-null first because UpdateStatusLabel and
        /// the draw handlers read their Count. The current layout is saved before the stored one is
        /// applied. Labels and statuses are loaded before the bar is built, because the bar items
        /// mirror those collections.
        /// </summary>
        public void LoadSchedule(ScheduleData pScheduleData, Table pTable, Table pTable2) {
            // Stored before anything else because UpdateStatusLabel and the draw handlers read the
            // flags of this field, not only of the argument.
            this._ScheduleData = pScheduleData;
            if (this._ScheduleData.CustomLabel == null) {
                this._ScheduleData.CustomLabel = new List<ScheduleData.ColorCaptionItem>();
            }
            if (this._ScheduleData.CustomStatus == null) {
                this._ScheduleData.CustomStatus = new List<ScheduleData.ColorCaptionItem>();
            }
            this._Table = pTable;
            this._Table2 = pTable2;

            // Without a table, only the date navigator panel is shown and the resource check list
            // is hidden.
            if (this._Table == null) {
                // Panel1 holds the date navigator and Panel2 the resource check list, so only the
                // navigator remains.
                this.aRightSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            } else {
                this.aRightSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }

            // Captured before LoadLayout changes anything, so it reflects the constructor and
            // InitializeComponent settings.
            this._DefaultLayout = this.GetLayout();
            this.LoadLayout(pScheduleData.Layout);
            // Print styles come after the layout; LoadPrintStyle also resets any date-range styles
            // to the current selection.
            this.LoadPrintStyle(pScheduleData.PrintStyle);

            this.UpdateStatusLabel(pScheduleData);

            // Work days are replaced as a whole by the stored WeekDays value.
            aMainScheduler.WorkDays.BeginUpdate();
            // Clearing first makes the stored value the whole set of work days instead of adding
            // to the built-in ones.
            aMainScheduler.WorkDays.Clear();
            aMainScheduler.WorkDays.Add(pScheduleData.WeekDays);
            aMainScheduler.WorkDays.EndUpdate();

            // Zoom and Add Resource visibility depends on TableIndex of the schedule just stored.
            this.RefreshMenu();
            // The bar is built after UpdateStatusLabel so its check items mirror the label and
            // status collections as they now stand.
            this.UpdateStatusLabelBar();

            // Registered copies take the lock state from AllowAppointmentCreate, which the
            // restored layout may have set; None means locked. Unregistered copies are forced
            // locked.
            if (!Common.Registered()) {
                this.aMenuLocked.Down = true;
                this.RefreshLockStatus();
            } else {
                this.aMenuLocked.Down = this.aMainScheduler.OptionsCustomization.AllowAppointmentCreate == UsedAppointmentType.None;
            }
        }

        public void LoadBook(Book pBook) {
            // Only the reference is kept; connections are opened from its FileFullName each time
            // they are needed.
            this._Book = pBook;
        }

        /// <summary>
        /// Writes the rows behind every changed appointment with the "update" command, under this
        /// schedule's GUID. The storage is bound to a DataTable, so each object row comes back as a
        /// DataRowView.
        /// </summary>
        private void aSchedulerStorage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e) {
            // Rows are gathered first so one connection and one WriteSchedule call cover the whole
            // batch of changed appointments.
            List<DataRow> xRows = new List<DataRow>();
            foreach (object xObject in e.Objects) {
                if (xObject is PersistentObject) {
                    // GetObjectRow returns the bound source row for the appointment; with a
                    // DataTable source that is a DataRowView whose Row is written.
                    DataRowView xDataRowView = aSchedulerStorage.GetObjectRow(((PersistentObject)xObject)) as DataRowView;
                    xRows.Add(xDataRowView.Row);
                }
            }
            // No connection is opened when the event carries no appointment objects.
            if (xRows.Count > 0) {
                // A new connection is opened for each batch and closed by the using block, so no
                // connection stays open between edits.
                using (BookDB xDB = new BookDB(this._Book.FileFullName, "", false)) {
                    BookData.WriteSchedule(xDB, xRows, "update", this._ScheduleData.GUID.ToString());
                }
            }
        }
        private void aSchedulerStorage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e) {
        }
        /// <summary>
        /// New appointments are written with "add". The identity returned for each result without
        /// an exception is stored back into that row's UniqueID column. A null result list leaves
        /// UniqueID untouched.
        /// </summary>
        private void aSchedulerStorage_AppointmentsInserted(object sender, PersistentObjectsEventArgs e) {
            // Same collection step as the change handler, so rows and results line up in event
            // order.
            List<DataRow> xRows = new List<DataRow>();
            foreach (object xObject in e.Objects) {
                if (xObject is PersistentObject) {
                    DataRowView xDataRowView = aSchedulerStorage.GetObjectRow(((PersistentObject)xObject)) as DataRowView;
                    xRows.Add(xDataRowView.Row);
                }
            }
            if (xRows.Count > 0) {
                // The connection stays open while UniqueID values are written back, though those
                // writes only touch the in-memory rows.
                using (BookDB xDB = new BookDB(this._Book.FileFullName, "", false)) {
                    List<BookSQLCommandResult> xResult = BookData.WriteSchedule(xDB, xRows, "add", this._ScheduleData.GUID.ToString());
                    if (xResult != null) {
                        // Results are matched to rows by position: the first result goes to the
                        // first row, and so on. A failed result still advances i, so later rows
                        // keep their own results.
                        int i = 0;
                        foreach (BookSQLCommandResult xItem in xResult) {
                            if (xItem.Exception == null) {
                                // The new row now carries the identity the book file assigned to
                                // it.
                                xRows[i]["UniqueID"] = xItem.Identity;
                            }
                            i++;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The delete is written while the row is still current. After the storage removes it, the
        /// row is in the Deleted state and its current values can no longer be read.
        /// </summary>
        private void aSchedulerStorage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e) {
            // Runs before the storage removes the row, while it is still readable; the later
            // Deleted event does nothing.
            List<DataRow> xRows = new List<DataRow>();
            // Only one appointment is handled per call, since this is the per-object cancel event.
            PersistentObject o = e.Object;
            if (o != null) {
                DataRowView xDataRowView = aSchedulerStorage.GetObjectRow((o)) as DataRowView;
                // A null row view means the appointment has no bound row, and nothing is written.
                if (xDataRowView != null) {
                    xRows.Add(xDataRowView.Row);
                }
            }
            if (xRows.Count > 0) {
                using (BookDB xDB = new BookDB(this._Book.FileFullName, "", false)) {
                    // Written under the schedule's GUID, as are updates and inserts.
                    BookData.WriteSchedule(xDB, xRows, "delete",this._ScheduleData.GUID.ToString());
                }
            }
        }

        /// <summary>
        /// The view button cycles Day → WorkWeek → Week → Month → Timeline → Day. Any other view
        /// type is left unchanged.
        /// </summary>
        private void aMenuViewType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainScheduler.ActiveViewType == SchedulerViewType.Day) {
                aMainScheduler.ActiveViewType = SchedulerViewType.WorkWeek;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.WorkWeek) {
                aMainScheduler.ActiveViewType = SchedulerViewType.Week;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Week) {
                aMainScheduler.ActiveViewType = SchedulerViewType.Month;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Month) {
                aMainScheduler.ActiveViewType = SchedulerViewType.Timeline;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Timeline) {
                aMainScheduler.ActiveViewType = SchedulerViewType.Day;
            }
        }

        private void aMenuViewDay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Setting the view raises ActiveViewChanged, which updates the view-type button to
            // match.
            aMainScheduler.ActiveViewType = SchedulerViewType.Day;
        }

        private void aMenuViewWorkWeek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            aMainScheduler.ActiveViewType = SchedulerViewType.WorkWeek;
        }

        private void aMenuViewWeek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            aMainScheduler.ActiveViewType = SchedulerViewType.Week;
        }

        private void aMenuViewMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            aMainScheduler.ActiveViewType = SchedulerViewType.Month;
        }

        private void aMenuViewTimeline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            aMainScheduler.ActiveViewType = SchedulerViewType.Timeline;
        }

        private void aMainScheduler_ActiveViewChanged(object sender, EventArgs e) {
            // Keeps the drop-down button in step whether the view changed from the toolbar, the
            // popup menu or a restored layout.
            this.RefreshViewType();
        }

        /// <summary>
        /// Copies caption, image and large image from the popup item of the active view; a view
        /// type outside the five leaves the button as it was.
        /// </summary>
        private void RefreshViewType() {
            if (aMainScheduler.ActiveViewType == SchedulerViewType.Day) {
                this.aMenuViewType.Caption = this.aMenuViewDay.Caption;
                this.aMenuViewType.ImageIndex = this.aMenuViewDay.ImageIndex;
                this.aMenuViewType.LargeImageIndex = this.aMenuViewDay.LargeImageIndex;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.WorkWeek) {
                this.aMenuViewType.Caption = this.aMenuViewWorkWeek.Caption;
                this.aMenuViewType.ImageIndex = this.aMenuViewWorkWeek.ImageIndex;
                this.aMenuViewType.LargeImageIndex = this.aMenuViewWorkWeek.LargeImageIndex;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Week) {
                this.aMenuViewType.Caption = this.aMenuViewWeek.Caption;
                this.aMenuViewType.ImageIndex = this.aMenuViewWeek.ImageIndex;
                this.aMenuViewType.LargeImageIndex = this.aMenuViewWeek.LargeImageIndex;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Month) {
                this.aMenuViewType.Caption = this.aMenuViewMonth.Caption;
                this.aMenuViewType.ImageIndex = this.aMenuViewMonth.ImageIndex;
                this.aMenuViewType.LargeImageIndex = this.aMenuViewMonth.LargeImageIndex;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Timeline) {
                this.aMenuViewType.Caption = this.aMenuViewTimeline.Caption;
                this.aMenuViewType.ImageIndex = this.aMenuViewTimeline.ImageIndex;
                this.aMenuViewType.LargeImageIndex = this.aMenuViewTimeline.LargeImageIndex;
            }
        }

        /// <summary>
        /// Zoom and Add Resource are shown only when the schedule has a TableIndex above 0. They
        /// are hidden when no schedule data has been loaded.
        /// </summary>
        private void RefreshMenu() {
            if (this._ScheduleData != null) {
                if (this._ScheduleData.TableIndex > 0) {
                    this.aMenuZoomIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.aMenuZoomOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.aMenuResourceAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                } else {
                    this.aMenuZoomIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.aMenuZoomOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.aMenuResourceAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            } else {
                this.aMenuZoomIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.aMenuZoomOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.aMenuResourceAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        private void aMenuDateZoomIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Zoom in shows fewer resources per page, zoom out shows more.
            this.Zoom(true);
        }

        private void aMenuDateZoomOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Zoom(false);
        }

        /// <summary>
        /// The active view's count is clamped to the number of resources, then one step is applied
        /// to all five views. Zooming in stops at 1. Zooming out stops at 13 and never exceeds the
        /// resource count. Example: 4 per page with 10 resources gives 3 on zoom in and 5 on zoom
        /// out. With 3 resources, zoom out is clamped to 3 and stays there.
        /// </summary>
        private void Zoom(bool pIn) {
            // Starts from the Day value, so an active view outside the five listed types is zoomed
            // from the Day view's count.
            int xCount = aMainScheduler.Views.DayView.ResourcesPerPage;

            if (aMainScheduler.ActiveViewType == SchedulerViewType.Day) {
                xCount = aMainScheduler.Views.DayView.ResourcesPerPage;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.WorkWeek) {
                xCount = aMainScheduler.Views.WorkWeekView.ResourcesPerPage;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Week) {
                xCount = aMainScheduler.Views.WeekView.ResourcesPerPage;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Month) {
                xCount = aMainScheduler.Views.MonthView.ResourcesPerPage;
            } else if (aMainScheduler.ActiveViewType == SchedulerViewType.Timeline) {
                xCount = aMainScheduler.Views.TimelineView.ResourcesPerPage;
            }
            // The five assignments below are made inside one update so the control redraws once.
            this.aMainScheduler.BeginUpdate();
            // Clamping first means a count left above the resource total does not block zooming.
            // With 4 per page and 2 resources, xCount becomes 2 and zoom in sets 1.
            if (xCount > aSchedulerStorage.Resources.Count) {
                xCount = aSchedulerStorage.Resources.Count;
            }
            if (pIn) {
                // At 1 nothing changes; with no resources xCount is 0 and zoom in does nothing
                // either.
                if (xCount > 1) {
                    aMainScheduler.Views.DayView.ResourcesPerPage = xCount - 1;
                    aMainScheduler.Views.MonthView.ResourcesPerPage = xCount - 1;
                    aMainScheduler.Views.WeekView.ResourcesPerPage = xCount - 1;
                    aMainScheduler.Views.WorkWeekView.ResourcesPerPage = xCount - 1;
                    aMainScheduler.Views.TimelineView.ResourcesPerPage = xCount - 1;
                }
            } else if (xCount < 13 && xCount < aSchedulerStorage.Resources.Count) {
                // All views get the same count so switching views keeps the zoom level.
                aMainScheduler.Views.DayView.ResourcesPerPage = xCount + 1;
                aMainScheduler.Views.MonthView.ResourcesPerPage = xCount + 1;
                aMainScheduler.Views.WeekView.ResourcesPerPage = xCount + 1;
                aMainScheduler.Views.WorkWeekView.ResourcesPerPage = xCount + 1;
                aMainScheduler.Views.TimelineView.ResourcesPerPage = xCount + 1;
            }
            this.aMainScheduler.EndUpdate();
        }

        /// <summary>
        /// A selection with no hour or minute part, such as one or more whole days, becomes an
        /// all-day appointment. The label and status come from the current bar selection. The
        /// appointment is returned only when the edit form closes with OK.
        /// </summary>
        private Appointment CreateNewAppointment(bool pRecurrence) {
            // A recurrence request creates a Pattern appointment, which opens the form with its
            // recurrence part.
            Appointment xNewAppointment = new Appointment(pRecurrence ? AppointmentType.Pattern : AppointmentType.Normal, aMainScheduler.SelectedInterval.Start, aMainScheduler.SelectedInterval.End);
            // The new appointment belongs to the resource under the current selection.
            xNewAppointment.ResourceId = aMainScheduler.SelectedResource.Id;
            // Only the hour and minute parts are checked, so a 24-hour selection starting at 09:00
            // also becomes all-day, while a 2-hour selection does not.
            if (aMainScheduler.SelectedInterval.Duration.Hours == 0 && aMainScheduler.SelectedInterval.Duration.Minutes == 0) {
                xNewAppointment.AllDay = true;
            }
            // The label and status IDs are the ones checked on the label bar, the same values
            // InitNewAppointment applies.
            xNewAppointment.LabelId = this.GetCheckLabelID();
            xNewAppointment.StatusId = this.GetCheckStatusID();
            DialogResult xResult = DialogResult.Cancel;
            // The third argument makes the form read-only when editing is switched off, as it is
            // while locked.
            xResult = aMainScheduler.ShowEditAppointmentForm(xNewAppointment, pRecurrence, aMainScheduler.OptionsCustomization.AllowAppointmentEdit == UsedAppointmentType.None);
            // Any other result, such as Cancel, returns null; both toolbar callers ignore the
            // returned value.
            if (xResult == DialogResult.OK) {
                return xNewAppointment;
            }

            return null;
        }

        private void aMenuResourceAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.AddResource();
        }

        /// <summary>
        /// Only tables with Index 1 or above can take new resources. After a row is added, the
        /// preset filter is cleared so the reload includes every resource.
        /// </summary>
        public void AddResource() {
            if (this._Table == null) {
                return;
            }
            if (this._Table.Index < 1) {
                return;
            }
            // The wait cursor covers the wizard and the reload, and is reset whether or not a row
            // was added.
            this.Cursor = Cursors.WaitCursor;
            // The wizard gets the Add Resource images from both lists; a null result means nothing
            // was added, and no reload happens.
            DataRow xParentRow = EvlaVia.BookWindows.Layout.TableBrowser.AddNewRowWizard(this._Table, this.LargeResourcesImageList.Images["schedule_res_add"], this.SmallResourcesImageList.Images["schedule_res_add"]);
            if (xParentRow != null) {
                // The setter also empties _ResourcesListString, so ReadSchedules receives no
                // resource filter on the next read.
                this.PresetDataSet = null;
                this.RetrieveData();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Tables are cleared and merged rather than replaced, so the storage keeps the same
        /// DataTable objects it was bound to in Init. A null result keeps the current data. Errors
        /// are shown to the user, and the storage update still ends.
        /// </summary>
        public void RetrieveData() {
            this.Cursor = Cursors.WaitCursor;
            // Begin and EndUpdate keep the storage from reacting to each Clear and Merge
            // separately.
            aSchedulerStorage.BeginUpdate();
            try {
                using (BookDB xDB = new BookDB(this._Book.FileFullName, "", false)) {
                    // Same arguments as the first read in LoadData, so a reload returns the same
                    // shape of data under the current filter.
                    DataSet xSet = BookData.ReadSchedules(xDB, this._Table, this._ScheduleData.CaptionFieldName, this._ScheduleData.ImageFieldName,
                        this._ScheduleData.ColorFieldName, this._Table2, this._ScheduleData.GUID.ToString(), this._ResourcesListString, "",this._ScheduleData.HideShared);
                    if (xSet != null) {
                        // Both tables are emptied before either merge, so no old row survives next
                        // to a reloaded one.
                        this._MainDataSet.Tables["Resources"].Clear();
                        this._MainDataSet.Tables["Schedules"].Clear();
                        this._MainDataSet.Tables["Resources"].Merge(xSet.Tables["Resources"]);
                        this._MainDataSet.Tables["Schedules"].Merge(xSet.Tables["Schedules"]);
                    }
                }
            } catch (Exception ex) {
                // The message shows the exception text as detail; the tables keep whatever state
                // they reached before the error.
                Common.ShowMessage("Cannot retrieve the schedule data!", Common.MessageType.Alert, ex.Message);
            }
            // Outside the try block, so the update is ended on success and after a caught error
            // alike.
            aSchedulerStorage.EndUpdate();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the current work days and the custom label and status flags into pData. Null
        /// custom lists are created before they are cleared.
        /// </summary>
        public void SaveScheduleData(ScheduleData pData) {
            if (pData.CustomLabel == null) {
                pData.CustomLabel = new List<ScheduleData.ColorCaptionItem>();
            }
            if (pData.CustomStatus == null) {
                pData.CustomStatus = new List<ScheduleData.ColorCaptionItem>();
            }
            // Work days are read back from the control as one week-days value, the form
            // LoadSchedule writes with Add.
            pData.WeekDays = aMainScheduler.WorkDays.GetWeekDays();
            // The flags come from _ScheduleData, which the options form updates on OK.
            pData.UseCustomLabel = this._ScheduleData.UseCustomLabel;
            pData.UseCustomStatus = this._ScheduleData.UseCustomStatus;

            // Clearing first means pData ends up with exactly the entries of _ScheduleData, with
            // no leftovers from an earlier save.
            pData.CustomLabel.Clear();
            foreach (ScheduleData.ColorCaptionItem xItem in this._ScheduleData.CustomLabel) {
                ScheduleData.ColorCaptionItem xCopyItem = new ScheduleData.ColorCaptionItem(xItem.Caption, xItem.MenuCaption, xItem.Color, xItem.Image == null ? null : xItem.Image.Clone() as Image);
                xItem.CopyTo(xCopyItem);
                pData.CustomLabel.Add(xItem);
            }
            pData.CustomStatus.Clear();
            foreach (ScheduleData.ColorCaptionItem xItem in this._ScheduleData.CustomStatus) {
                ScheduleData.ColorCaptionItem xCopyItem = new ScheduleData.ColorCaptionItem(xItem.Caption, xItem.MenuCaption, xItem.Color, xItem.Image == null ? null : xItem.Image.Clone() as Image);
                xItem.CopyTo(xCopyItem);
                pData.CustomStatus.Add(xItem);
            }
        }

        /// <summary>
        /// Serialized under the name "PrintStyle", which LoadPrintStyle must use when reading it
        /// back.
        /// </summary>
        public byte[] GetPrintStyle() {
            // 1024 is only the starting capacity; the stream grows as the XML is written.
            using (MemoryStream xStream = new MemoryStream(1024)) {
                aMainScheduler.PrintStyles.ToXml(xStream, "PrintStyle");
                // ToArray is taken inside the using block, before the stream is disposed.
                return xStream.ToArray();
            }
        }

        /// <summary>
        /// Null data keeps the current print styles, and data that fails to parse is ignored.
        /// UpdatePrintStyle runs afterwards because loaded styles carry their own date range, which
        /// is reset to the current selection.
        /// </summary>
        public void LoadPrintStyle(byte[] pData) {
            if (pData == null) {
                return;
            }
            // Begin and EndUpdate wrap the load so the control redraws once afterwards.
            aMainScheduler.BeginUpdate();
            try {
                using (MemoryStream xStream = new MemoryStream(1024)) {
                    xStream.Write(pData, 0, pData.Length);
                    // Rewinds after the copy; FromXml reads from the current position, which would
                    // otherwise be the end of the data.
                    xStream.Position = 0;
                    // The name must match the "PrintStyle" used by GetPrintStyle.
                    aMainScheduler.PrintStyles.FromXml(xStream, "PrintStyle");
                }
            } catch (Exception) {
            }
            UpdatePrintStyle();
            aMainScheduler.EndUpdate();
        }

        public byte[] GetLayout() {
            // Counterpart of LoadLayout; LoadSchedule keeps one of these results in
            // _DefaultLayout.
            using (MemoryStream xStream = new MemoryStream(1024)) {
                aMainScheduler.SaveLayoutToStream(xStream);
                return xStream.ToArray();
            }
        }

        /// <summary>
        /// Null data keeps the current layout, and data that fails to restore is ignored. Start is
        /// reset to today afterwards, so the saved date is never reopened.
        /// </summary>
        public void LoadLayout(byte[] pData) {
            if (pData == null) {
                return;
            }
            aMainScheduler.BeginUpdate();
            try {
                using (MemoryStream xStream = new MemoryStream(1024)) {
                    xStream.Write(pData, 0, pData.Length);
                    // Rewinds so the restore reads the layout from its start.
                    xStream.Position = 0;
                    aMainScheduler.RestoreLayoutFromStream(xStream);
                }
            } catch (Exception) {
            }
            this.aMainScheduler.Start = DateTime.Today;
            aMainScheduler.EndUpdate();

            // A restored layout can carry customization options that allow editing, so the lock is
            // applied again for unregistered copies.
            if (!Common.Registered()) {
                // Down is set and RefreshLockStatus called directly, so the scheduler options are
                // reset after the restore.
                this.aMenuLocked.Down = true;
                this.RefreshLockStatus();
            }
        }

        /// <summary>
        /// The flag covers only the time ShowPrintPreview takes to return.
        /// </summary>
        private void aMenuPrintOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this._Printing = true;
            aMainScheduler.ShowPrintPreview();
            this._Printing = false;
        }

        private void aMenuPrintSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The print options form can also start a preview, so the same flag is raised around
            // it.
            this._Printing = true;
            aMainScheduler.ShowPrintOptionsForm();
            this._Printing = false;
        }

        private void aMenuAddAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The appointment returned by CreateNewAppointment is not used here.
            this.CreateNewAppointment(false);
        }

        private void aMenuAddRecurrence_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.CreateNewAppointment(true);
        }

        /// <summary>
        /// The options form gets the built-in label and status lists so the user can return to
        /// them. After OK, the collections are rebuilt first, then the bar, because the bar items
        /// are created from the collections.
        /// </summary>
        private void aMenuOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The form is disposed when the block ends, whether or not the user pressed OK.
            using (ScheduleOptionsForm xForm = new ScheduleOptionsForm()) {
                // The form reads scheduler, storage and schedule settings to fill its fields, and
                // SaveOptions later writes them back to the same three objects.
                xForm.LoadOptions(aMainScheduler, aSchedulerStorage, this._ScheduleData);
                xForm.SetAppointmentStorage(this._ScheduleData.GUID.ToString(), aSchedulerStorage);
                xForm.SetDefaultStatus(this._DefaultStatus);
                xForm.SetDefaultLabel(this._DefaultLabel);
                xForm.SetBookTable(this._Book, this._Table);
                // One colour per resource colour schema, taken from its CellLight value, in schema
                // order.
                List<Color> xColors = new List<Color>();
                foreach (SchedulerColorSchema xColorSchema in aMainScheduler.ResourceColorSchemas) {
                    xColors.Add(xColorSchema.CellLight);
                }
                xForm.SetColorList(xColors);

                if (xForm.ShowDialog() == DialogResult.OK) {
                    // Saving alone does not rebuild the collections; the calls below apply the new
                    // settings.
                    xForm.SaveOptions(aMainScheduler, aSchedulerStorage, this._ScheduleData);
                    this.UpdateStatusLabel(this._ScheduleData);
                    // Repaints so appointments pick up the new label and status brushes.
                    aMainScheduler.Refresh();

                    // The old check items must be removed first; otherwise the rebuild would add a
                    // second set after them.
                    this.ClearStatusLabelBar();
                    this.UpdateStatusLabelBar();
                }
            }
        }

        /// <summary>
        /// A custom set replaces the scheduler's list only when its flag is on and it has entries;
        /// otherwise the built-in list is loaded. Each entry is copied before being wrapped, so the
        /// collection does not share ColorCaptionItem objects with pData.
        /// </summary>
        private void UpdateStatusLabel(ScheduleData pData) {
            // Begin and EndUpdate make the storage treat the clears and adds as one change.
            aSchedulerStorage.BeginUpdate();
            // A custom set that is switched on but empty falls back to the defaults; for example,
            // UseCustomStatus true with no entries gives the built-in statuses.
            if (pData.UseCustomStatus && pData.CustomStatus.Count > 0) {
                aSchedulerStorage.Appointments.Statuses.Clear();
                foreach (ScheduleData.ColorCaptionItem xItem in pData.CustomStatus) {
                    if (this._ScheduleData.UseCustomStatus) {
                        ScheduleData.ColorCaptionItem xCopyItem = new ScheduleData.ColorCaptionItem(xItem.Caption, xItem.MenuCaption, xItem.Color, (xItem.Image == null) ? null : xItem.Image.Clone() as Image);
                        xItem.CopyTo(xCopyItem);
                        // Wrapping in HatchStatus gives the entry its hatched brush and the Code
                        // letter on 16 by 16 icons.
                        aSchedulerStorage.Appointments.Statuses.Add(new HatchStatus(xCopyItem));
                    } else {
                        aSchedulerStorage.Appointments.Statuses.Add(xItem.Color, xItem.Caption);
                    }
                }
            } else {
                // Restores the library's built-in statuses, discarding any custom ones added
                // earlier.
                aSchedulerStorage.Appointments.Statuses.LoadDefaults();
            }
            if (pData.UseCustomLabel && pData.CustomLabel.Count > 0) {
                // Labels follow the same rule as statuses, with HatchLabel as the wrapper.
                aSchedulerStorage.Appointments.Labels.Clear();
                foreach (ScheduleData.ColorCaptionItem xItem in pData.CustomLabel) {
                    if (this._ScheduleData.UseCustomLabel) {
                        ScheduleData.ColorCaptionItem xCopyItem = new ScheduleData.ColorCaptionItem(xItem.Caption, xItem.MenuCaption, xItem.Color, (xItem.Image == null) ? null : xItem.Image.Clone() as Image);
                        xItem.CopyTo(xCopyItem);
                        aSchedulerStorage.Appointments.Labels.Add(new HatchLabel(xCopyItem));
                    } else {
                        aSchedulerStorage.Appointments.Labels.Add(xItem.Color, xItem.Caption);
                    }
                }
            } else {
                // Restores the library's built-in labels.
                aSchedulerStorage.Appointments.Labels.LoadDefaults();
            }
            aSchedulerStorage.EndUpdate();
        }

        /// <summary>
        /// One check item is created per label and per status. Its Tag is the collection index,
        /// which is used directly as LabelId or StatusId. GroupIndex 1 and 2 make each set behave
        /// as a single choice.
        /// </summary>
        private void UpdateStatusLabelBar() {
            // Begin and EndUpdate keep the bar from relaying out after each item added below.
            aMainMenu.BeginUpdate();

            // Quick Add is placed at the start of the label bar with caption and glyph shown.
            aScheduleLabelBar.AddItem(this.aMenuQuickAdd).Item.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            aScheduleLabelBar.AddItem(this.aMenuLabelBarCaption).BeginGroup = true;
            int i = 0;
            foreach (AppointmentLabel xLabel in aSchedulerStorage.Appointments.Labels) {
                DevExpress.XtraBars.BarCheckItem xCheckItem = new DevExpress.XtraBars.BarCheckItem();
                // MergeOrder and GroupIndex are set before the item is linked, so it joins its
                // single-choice group straight away.
                xCheckItem.MergeOrder = 1;
                xCheckItem.GroupIndex = 1;
                xCheckItem.CheckedChanged += OnLabelCheckedChanged;
                // The post-increment gives the first item Tag 0, matching the first collection
                // index; i is 1 afterwards, which is what the check below tests.
                xCheckItem.Tag = i++;
                // The bitmap becomes the item's glyph and is disposed later by
                // ClearStatusLabelBar.
                Bitmap xPhoto = xLabel.CreateBitmap(16, 16);
                {
                    ScheduleViewer.HatchLabel xHatch = xLabel as ScheduleViewer.HatchLabel;
                    // Custom entries take their hint from the ColorCaptionItem text; built-in ones
                    // use the display name.
                    if (xHatch != null && (xHatch.ColorCaptionItem != null)) {
                        xCheckItem.Hint = xHatch.ColorCaptionItem.ToString();
                    } else {
                        xCheckItem.Hint = xLabel.DisplayName;
                    }
                }
                // Same doubling of "&" as the caption handlers use.
                xCheckItem.Hint = xCheckItem.Hint.Replace("&", "&&");
                xCheckItem.Glyph = xPhoto;
                // The item is added to the manager before its link goes on the bar.
                aMainMenu.Items.Add(xCheckItem);
                aScheduleLabelBar.ItemLinks.Add(xCheckItem);
                // The first label is checked after each rebuild, matching the index 0 that
                // ClearStatusLabelBar sets.
                if (i == 1) {
                    xCheckItem.Checked = true;
                }
            }
            // Status items also go on the label bar, after the status caption; the separate status
            // bar stays hidden.
            aScheduleLabelBar.AddItem(this.aMenuStatusBarCaption).BeginGroup = true;
            // Status Tags also start at 0 because they index the separate Statuses collection.
            i = 0;
            foreach (AppointmentStatus xStatus in aSchedulerStorage.Appointments.Statuses) {
                DevExpress.XtraBars.BarCheckItem xCheckItem = new DevExpress.XtraBars.BarCheckItem();
                xCheckItem.MergeOrder = 1;
                // A different group index keeps status choice independent of label choice.
                xCheckItem.GroupIndex = 2;
                xCheckItem.CheckedChanged += OnStatusCheckedChanged;
                xCheckItem.Tag = i++;
                Bitmap xPhoto = xStatus.CreateBitmap(16, 16);
                {
                    ScheduleViewer.HatchStatus xHatch = xStatus as ScheduleViewer.HatchStatus;
                    if (xHatch != null && (xHatch.ColorCaptionItem != null)) {
                        xCheckItem.Hint = xHatch.ColorCaptionItem.ToString();
                    } else {
                        xCheckItem.Hint = xStatus.DisplayName;
                    }
                }
                xCheckItem.Hint = xCheckItem.Hint.Replace("&", "&&");
                xCheckItem.Glyph = xPhoto;
                aMainMenu.Items.Add(xCheckItem);
                aScheduleLabelBar.ItemLinks.Add(xCheckItem);
                // The first status is checked for the same reason as the first label.
                if (i == 1) {
                    xCheckItem.Checked = true;
                }
            }

            aMainMenu.EndUpdate();
        }

        /// <summary>
        /// Unchecking the previous item in the group also raises this event. Only the newly checked
        /// item changes the ID; the caption is refreshed either way.
        /// </summary>
        private void OnLabelCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DevExpress.XtraBars.BarCheckItem xCheckItem = e.Item as DevExpress.XtraBars.BarCheckItem;
            if (xCheckItem.Checked) {
                // The Tag holds the boxed collection index set in UpdateStatusLabelBar.
                this._CheckLabelID = (int)e.Item.Tag;
            }
            // "&" is doubled so a label name shows it literally instead of as an accelerator
            // marker.
            this.aMenuLabelBarCaption.Caption = this.GetCheckLabelName().Replace("&", "&&");
            this.aMenuLabelBarCaption.Hint = this.aMenuLabelBarCaption.Caption.Replace("&", "&&");
        }

        private void OnStatusCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Status counterpart of OnLabelCheckedChanged: only a newly checked item changes
            // _CheckStatusID.
            DevExpress.XtraBars.BarCheckItem xCheckItem = e.Item as DevExpress.XtraBars.BarCheckItem;
            if (xCheckItem.Checked) {
                this._CheckStatusID = (int)e.Item.Tag;
            }
            // The caption shows the name of whichever status index is current, with "&" doubled.
            this.aMenuStatusBarCaption.Caption = this.GetCheckStatusName().Replace("&", "&&");
            this.aMenuStatusBarCaption.Hint = this.aMenuStatusBarCaption.Caption.Replace("&", "&&");
        }

        /// <summary>
        /// Toggles between Resource and Date grouping; any other group type switches to Resource.
        /// </summary>
        private void aMenuGroupBy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainScheduler.GroupType == SchedulerGroupType.Resource) {
                aMainScheduler.GroupType = SchedulerGroupType.Date;
            } else {
                aMainScheduler.GroupType = SchedulerGroupType.Resource;
            }
        }

        private void aMenuRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Reloads both tables through the same path as RefreshData.
            this.RetrieveData();
        }

        private void aSchedulerStorage_FilterResource(object sender, PersistentObjectCancelEventArgs e) {
        }

        private void aMainScheduler_SelectionChanged(object sender, EventArgs e) {
            // The info bar is updated first, then the print date range is moved to the new
            // selection.
            this.ShowSelectedInfo();
            this.UpdatePrintStyle();
        }

        /// <summary>
        /// Fills the popup with appointments in the interval, sorted by start. It shows at most as
        /// many as there are pooled items and hides the rest. Hidden items get a null Tag, so
        /// OnAppointmentItemClick ignores them. "/" in the date format is the culture's date
        /// separator.
        /// </summary>
        private void GenerateAppointmentList(TimeInterval pTimeInterval) {
            AppointmentBaseCollection xAppointments = aSchedulerStorage.GetAppointments(pTimeInterval);
            #region SORT
            // Sorted by start before the pool is filled, so with more than ten appointments the
            // earliest ten are listed.
            xAppointments.Sort(new AppointmentSorting());
            #endregion SORT
            int i = 0;
            // An empty result takes the else branch, which uses slot 0 for a disabled "(No Item)"
            // entry.
            if (xAppointments.Count > 0) {
                foreach (Appointment xAppointment in xAppointments) {
                    string range = "";
                    // A span with no hour or minute part shows its end date minus one day. End is
                    // the exclusive midnight after the last day, so a one-day appointment shows
                    // the same date twice.
                    if (xAppointment.Duration.Hours == 0 && xAppointment.Duration.Minutes == 0) {
                        range = string.Format("{0:yyyy/MM/dd} - {1:yyyy/MM/dd}", xAppointment.Start, xAppointment.End.AddDays(-1));
                    } else {
                        // Timed spans show start and end with hours and minutes, since their end
                        // is a real end time.
                        range = string.Format("{0:yyyy/MM/dd HH:mm} - {1:yyyy/MM/dd HH:mm}", xAppointment.Start, xAppointment.End);
                    }
                    string resourceCaption = "(Any)";
                    // Appointments whose resource id matches no loaded resource keep the caption
                    // "(Any)".
                    Resource xResource = aSchedulerStorage.Resources.GetResourceById(xAppointment.ResourceId);
                    if (xResource != null) {
                        resourceCaption = xResource.Caption;
                    }
                    if (string.IsNullOrEmpty(xAppointment.Location)) {
                        // Without a location the caption reads range, duration, subject and
                        // resource, for example "<range> , 1 Hour(s) : Review [Room A]".
                        this.aPopupAppointments.ItemLinks[i].Item.Caption = string.Format("{1} , {2} : {0} [{3}]", xAppointment.Subject, range, this.GetDurationString(xAppointment.Duration), resourceCaption);
                    } else {
                        // With a location, it follows the subject in parentheses, for example ":
                        // Review (Hall) [Room A]".
                        this.aPopupAppointments.ItemLinks[i].Item.Caption = string.Format("{2} , {3} : {0} ({1}) [{4}]", xAppointment.Subject, xAppointment.Location, range, this.GetDurationString(xAppointment.Duration), resourceCaption);
                    }
                    this.aPopupAppointments.ItemLinks[i].Item.Enabled = true;
                    this.aPopupAppointments.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    // The Tag is what OnAppointmentItemClick opens in the edit form.
                    this.aPopupAppointments.ItemLinks[i].Item.Tag = xAppointment;
                    i++;
                    // Stops when every pooled link is filled; appointments after that are not
                    // listed.
                    if (i >= this.aPopupAppointments.ItemLinks.Count) {
                        break;
                    }
                }
            } else {
                this.aPopupAppointments.ItemLinks[i].Item.Caption = "(No Item)";
                this.aPopupAppointments.ItemLinks[i].Item.Enabled = false;
                this.aPopupAppointments.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Slot 0 is used, so the hide loop below starts at 1 and hides the other nine.
                i++;
            }
            // When all ten slots are filled, j starts at 10 and nothing is hidden.
            for (int j = i; j < 10; j++) {
                this.aPopupAppointments.ItemLinks[j].Item.Caption = "";
                this.aPopupAppointments.ItemLinks[j].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // Cleared so a hidden item cannot open an appointment from an earlier list.
                this.aPopupAppointments.ItemLinks[j].Item.Tag = null;
            }
            xAppointments.Clear();
        }

        private void ShowSelectedInfo() {
            // Only the first selected appointment is shown, even when several are selected.
            if (this.aMainScheduler.SelectedAppointments.Count > 0) {
                this.ShowAppointmentInfo(this.aMainScheduler.SelectedAppointments[0]);
            } else {
                this.ShowAppointmentInfo(null);
            }
        }
        /// <summary>
        /// The 72×16 glyph is created once and redrawn in place. With no appointment, the selected
        /// interval and the number of appointments in it are shown instead.
        /// </summary>
        private void ShowAppointmentInfo(Appointment pAppointment) {
            string xTimeText = "";
            string xDurationText = "";
            string xSubjectText = "";
            // The glyph is created on first use and then reused, with DrawStatusLabelImage
            // clearing and redrawing it each time.
            if (this.aMenuAppointmentInfoButton.Glyph == null) {
                this.aMenuAppointmentInfoButton.Glyph = new Bitmap(72, 16);
            }
            List<string> xRanges = new List<string>();
            if (pAppointment != null) {
                // The subject gets the location in parentheses only when one is set.
                if (string.IsNullOrEmpty(pAppointment.Location)) {
                    xSubjectText = pAppointment.Subject;
                } else {
                    xSubjectText = string.Format("{0} ({1})", pAppointment.Subject, pAppointment.Location);
                }
                xDurationText = GetDurationString(pAppointment.Duration);
                // Same all-day rule as the popup list: no hour or minute part shows dates only,
                // with the exclusive end moved back one day.
                if (pAppointment.Duration.Hours == 0 && pAppointment.Duration.Minutes == 0) {
                    xRanges.Add(string.Format("{0:yyyy/MM/dd} - {1:yyyy/MM/dd}",
                                pAppointment.Start, pAppointment.End.AddDays(-1)));
                } else {
                    xRanges.Add(string.Format("{0:yyyy/MM/dd HH:mm} - {1:yyyy/MM/dd HH:mm}",
                                pAppointment.Start, pAppointment.End));
                }
                // Draws the appointment's label and status swatches and images into the glyph.
                DrawStatusLabelImage(this.aMenuAppointmentInfoButton.Glyph, pAppointment.LabelId, pAppointment.StatusId);
            } else {
                // Passing -1 for both leaves all four slots transparent, so no swatch shows when
                // nothing is selected.
                DrawStatusLabelImage(this.aMenuAppointmentInfoButton.Glyph, -1, -1);
                // With no selected interval the texts stay empty and only the cleared glyph
                // remains.
                if (this.aMainScheduler.SelectedInterval != null) {
                    TimeInterval xInterval = this.aMainScheduler.SelectedInterval;
                    xDurationText = GetDurationString(xInterval.Duration);
                    if (xInterval.Duration.Hours == 0 && xInterval.Duration.Minutes == 0) {
                        xRanges.Add(string.Format("{0:yyyy/MM/dd} - {1:yyyy/MM/dd}",
                                xInterval.Start, xInterval.End.AddDays(-1)));
                    } else {
                        xRanges.Add(string.Format("{0:yyyy/MM/dd HH:mm} - {1:yyyy/MM/dd HH:mm}",
                                xInterval.Start, xInterval.End));
                    }
                    // Counts the appointments in the selected interval, for example "3
                    // appointment(s) found.".
                    xSubjectText = string.Format("{0:0} appointment(s) found.", this.aSchedulerStorage.GetAppointments(xInterval).Count);
                }
            }
            // At most one range is added in either branch, so the join returns that range
            // unchanged.
            if (xRanges.Count > 0) {
                xTimeText = string.Join(" , ", xRanges.ToArray());
            }
            this.aMenuAppointmentSubject.Caption = xSubjectText;
            this.aMenuAppointmentInfoButton.Caption = xTimeText + new string(' ', 5);
            this.aMenuDuration.Caption = xDurationText;
        }

        /// <summary>
        /// Date-range print styles follow the selected interval, so printing covers what the user
        /// selected.
        /// </summary>
        private void UpdatePrintStyle() {
            foreach (SchedulerPrintStyle xStyle in aMainScheduler.PrintStyles) {
                // Only styles that carry a date range are changed; others keep their settings.
                PrintStyleWithDateRange xDateRange = xStyle as PrintStyleWithDateRange;
                if (xDateRange != null) {
                    // The print range becomes exactly the selected interval, end included as the
                    // control reports it.
                    xDateRange.StartRangeDate = aMainScheduler.SelectedInterval.Start;
                    xDateRange.EndRangeDate = aMainScheduler.SelectedInterval.End;
                }
            }
        }

        /// <summary>
        /// Seconds are ignored. Examples: 45 minutes gives "45 Minute(s)"; 1 h 30 min gives "1
        /// Hour(s) 30 Minute(s)"; 2 days gives "2 Day(s)"; 1 day 3 h gives "1 Day(s) 3 Hour(s)"; 1
        /// day 15 min gives "1 Day(s) 0 Hour(s) 15 Minute(s)".
        /// </summary>
        private string GetDurationString(TimeSpan pTimeSpan) {
            string xReturn = "";
            // Below one hour only minutes are shown, so 59 minutes 59 seconds gives "59
            // Minute(s)".
            if (pTimeSpan.TotalHours < 1) {
                xReturn = string.Format("{0:0} Minute(s)", pTimeSpan.Minutes);
            } else if (pTimeSpan.TotalDays < 1) {
                if (pTimeSpan.Minutes == 0) {
                    // Whole hours under a day, for example 3 h gives "3 Hour(s)".
                    xReturn = string.Format("{0:0} Hour(s)", pTimeSpan.Hours);
                } else {
                    xReturn = string.Format("{0:0} Hour(s) {1:0} Minute(s)", pTimeSpan.Hours, pTimeSpan.Minutes);
                }
            } else if (pTimeSpan.Hours == 0 && pTimeSpan.Minutes == 0) {
                xReturn = string.Format("{0:0} Day(s)", pTimeSpan.Days);
            } else if (pTimeSpan.Hours != 0 && pTimeSpan.Minutes == 0) {
                // Days with whole hours, for example 3 days 5 hours gives "3 Day(s) 5 Hour(s)".
                xReturn = string.Format("{0:0} Day(s) {1:0} Hour(s)", pTimeSpan.Days, pTimeSpan.Hours);
            } else {
                xReturn = string.Format("{0:0} Day(s) {1:0} Hour(s) {2:0} Minute(s)", pTimeSpan.Days, pTimeSpan.Hours, pTimeSpan.Minutes);
            }
            // A zero or negative span has TotalHours below 1, so it gives a minutes text such as
            // "0 Minute(s)".
            return xReturn;
        }

        /// <summary>
        /// The hatched label bitmap replaces the background only for HatchLabel entries while
        /// custom labels are in use. LabelId is range-checked because an appointment can keep an
        /// index beyond a shorter, newly loaded label list.
        /// </summary>
        private void aMainScheduler_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e) {
            // While printing, the default background is left to the control.
            if (this._Printing) {
                return;
            }
            // Other drawn objects give null here and are left to the default drawing.
            AppointmentViewInfo xViewInfo = e.ObjectInfo as AppointmentViewInfo;
            if (xViewInfo != null) {
                // A LabelId of -1, or one at or past the label count, skips the custom background.
                if (xViewInfo.Appointment.LabelId >= 0 && xViewInfo.Appointment.LabelId < aSchedulerStorage.Appointments.Labels.Count) {
                    ScheduleViewer.HatchLabel xHatch = aSchedulerStorage.Appointments.Labels[xViewInfo.Appointment.LabelId] as ScheduleViewer.HatchLabel;
                    if (xHatch != null && this._ScheduleData.UseCustomLabel && this._ScheduleData.CustomLabel.Count > 0) {
                        // The bitmap is sized to the appointment bounds and disposed after
                        // drawing; bounds of exactly 16 by 16 would also get the Code letter.
                        using (Bitmap xBitmap = xHatch.CreateBitmap(e.Bounds.Width, e.Bounds.Height)) {
                            e.Graphics.DrawImage(xBitmap, e.Bounds);
                        }
                        // Handled stops the control from painting its own background over the
                        // hatch.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The default drawing is painted first, and then the label image is drawn 2 px inside the
        /// bottom-right corner. The image appears only when the appointment is wider than three
        /// image widths; a 16 px image needs more than 48 px.
        /// </summary>
        private void aMainScheduler_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e) {
            // Same checks as the background handler, so only HatchLabel appointments under active
            // custom labels are drawn here.
            AppointmentViewInfo xViewInfo = e.ObjectInfo as AppointmentViewInfo;
            if (xViewInfo != null) {
                if (xViewInfo.Appointment.LabelId >= 0 && xViewInfo.Appointment.LabelId < aSchedulerStorage.Appointments.Labels.Count) {
                    ScheduleViewer.HatchLabel xHatch = aSchedulerStorage.Appointments.Labels[xViewInfo.Appointment.LabelId] as ScheduleViewer.HatchLabel;
                    if (xHatch != null && this._ScheduleData.UseCustomLabel && this._ScheduleData.CustomLabel.Count > 0) {
                        // The default content is painted first so the image and frame sit on top
                        // of it.
                        e.DrawDefault();
                        if (xHatch.ColorCaptionItem != null && xHatch.ColorCaptionItem.Image != null) {
                            Rectangle xBound = e.Bounds;
                            if (xBound.Width > xHatch.ColorCaptionItem.Image.Width * 3) {
                                // For bounds at x 100, y 50, width 120, height 40 and a 16 px
                                // image, the rectangle starts at 204, 74; the offset moves it to
                                // 202, 72.
                                Rectangle xRectangle = new Rectangle(e.Bounds.X + e.Bounds.Width - xHatch.ColorCaptionItem.Image.Width, e.Bounds.Y + e.Bounds.Height - xHatch.ColorCaptionItem.Image.Height, xHatch.ColorCaptionItem.Image.Width, xHatch.ColorCaptionItem.Image.Height);
                                xRectangle.Offset(-2, -2);
                                e.Graphics.DrawImage(xHatch.ColorCaptionItem.Image, xRectangle);
                            }
                        }
                        // Selected appointments get a 2 px frame in the skin highlight colour.
                        if (aMainScheduler.SelectedAppointments.Contains(xViewInfo.Appointment)) {
                            // The frame sits 1 px inside the bounds and is 2 px narrower and
                            // shorter.
                            Rectangle xBound = e.Bounds;
                            Rectangle xRectangle = new Rectangle(xBound.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                            e.Graphics.DrawRectangle(new Pen(Dev.Skin.GetSkinColor(DevExpress.Skins.CommonColors.Highlight), 2), xRectangle);
                        }
                        // Handled stops the control from drawing the appointment again over this
                        // result.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Four 16 px slots: label swatch at x 0, label image at 18, status swatch at 36, status
        /// image at 54, ending at 70 within the 72 px glyph. An out-of-range ID such as -1 leaves
        /// its slots transparent.
        /// </summary>
        private void DrawStatusLabelImage(Image pImage, int pLabelID, int pStatusID) {
            // The graphics object draws straight into the shared glyph and is disposed at the end
            // of the block.
            using (Graphics xPad = Graphics.FromImage(pImage)) {
                // Clearing first removes the previous appointment's slots, so unused slots stay
                // transparent.
                xPad.Clear(Color.Transparent);
                if (pLabelID >= 0 && pLabelID < aSchedulerStorage.Appointments.Labels.Count) {
                    // Each label or status draws its own 16 by 16 bitmap, so hatched entries
                    // appear with their pattern and Code letter.
                    xPad.DrawImage(aSchedulerStorage.Appointments.Labels[pLabelID].CreateBitmap(16, 16), new Rectangle(0, 0, 16, 16));
                    if (aSchedulerStorage.Appointments.Labels[pLabelID] is HatchLabel) {
                        HatchLabel xLabel = aSchedulerStorage.Appointments.Labels[pLabelID] as HatchLabel;
                        if (xLabel.ColorCaptionItem != null && xLabel.ColorCaptionItem.Image != null) {
                            // The second slot is only filled for HatchLabel entries that carry an
                            // image.
                            xPad.DrawImage(xLabel.ColorCaptionItem.Image, new Rectangle(18, 0, 16, 16));
                        }
                    }
                }
                if (pStatusID >= 0 && pStatusID < aSchedulerStorage.Appointments.Statuses.Count) {
                    // Status swatch in the third slot, under the same range check as the label.
                    xPad.DrawImage(aSchedulerStorage.Appointments.Statuses[pStatusID].CreateBitmap(16, 16), new Rectangle(36, 0, 16, 16));
                    if (aSchedulerStorage.Appointments.Statuses[pStatusID] is HatchStatus) {
                        HatchStatus xStatus = aSchedulerStorage.Appointments.Statuses[pStatusID] as HatchStatus;
                        if (xStatus.ColorCaptionItem != null && xStatus.ColorCaptionItem.Image != null) {
                            // Status image in the fourth slot, ending at x 70 inside the 72 px
                            // glyph.
                            xPad.DrawImage(xStatus.ColorCaptionItem.Image, new Rectangle(54, 0, 16, 16));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty string results when the index is outside the collection, for example when no
        /// labels are loaded.
        /// </summary>
        private string GetCheckLabelName() {
            int xCheckLabelID = GetCheckLabelID();
            if (xCheckLabelID >= 0 && xCheckLabelID < aSchedulerStorage.Appointments.Labels.Count) {
                return aSchedulerStorage.Appointments.Labels[xCheckLabelID].DisplayName;
            }
            return "";
        }

        /// <summary>
        /// Status counterpart of GetCheckLabelName, with the same empty result for an index out of
        /// range.
        /// </summary>
        private string GetCheckStatusName() {
            int xCheckStatusID = GetCheckStatusID();
            if (xCheckStatusID >= 0 && xCheckStatusID < aSchedulerStorage.Appointments.Statuses.Count) {
                return aSchedulerStorage.Appointments.Statuses[xCheckStatusID].DisplayName;
            }
            return "";
        }

        /// <summary>
        /// Both getters return the stored index without checking it against the current
        /// collections.
        /// </summary>
        private int GetCheckLabelID() {
            return this._CheckLabelID;
        }

        private int GetCheckStatusID() {
            return this._CheckStatusID;
        }

        /// <summary>
        /// Both IDs return to 0 to match the first item that UpdateStatusLabelBar checks. The items
        /// are collected before the links are cleared. Only check items leave the manager; the
        /// caption and Quick Add items stay and are linked again by the rebuild. Each glyph was
        /// made by CreateBitmap in the rebuild and is disposed here.
        /// </summary>
        private void ClearStatusLabelBar() {
            // Reset before the rebuild so the stored IDs match the first items that the rebuild
            // checks.
            this._CheckStatusID = 0;
            this._CheckLabelID = 0;

            List<DevExpress.XtraBars.BarItem> xItems = new List<DevExpress.XtraBars.BarItem>();

            // Check items are collected from both bars before any link is cleared, since clearing
            // would empty the lists being walked.
            foreach (DevExpress.XtraBars.BarItemLink xItemLink in this.aScheduleStatusBar.ItemLinks) {
                if (xItemLink.Item is DevExpress.XtraBars.BarCheckItem) {
                    xItems.Add(xItemLink.Item as DevExpress.XtraBars.BarCheckItem);
                }
            }
            foreach (DevExpress.XtraBars.BarItemLink xItemLink in this.aScheduleLabelBar.ItemLinks) {
                if (xItemLink.Item is DevExpress.XtraBars.BarCheckItem) {
                    xItems.Add(xItemLink.Item as DevExpress.XtraBars.BarCheckItem);
                }
            }

            aMainMenu.BeginUpdate();
            // Links are removed before the items, so the bars no longer refer to items leaving the
            // manager.
            aScheduleStatusBar.ItemLinks.Clear();
            aScheduleLabelBar.ItemLinks.Clear();
            foreach (DevExpress.XtraBars.BarItem xItem in xItems) {
                // Removing the item from the manager drops it; captions and Quick Add are not
                // check items and stay registered.
                this.aMainMenu.Items.Remove(xItem);
                // Each glyph is the bitmap CreateBitmap made during the rebuild.
                xItem.Glyph.Dispose();
            }
            aMainMenu.EndUpdate();
        }

        /// <summary>
        /// Appointments created through the scheduler's own UI get the label and status selected on
        /// the bar.
        /// </summary>
        private void aMainScheduler_InitNewAppointment(object sender, AppointmentEventArgs e) {
            // The library calls this while setting up an appointment it creates, so the bar
            // selection applies to those too.
            e.Appointment.LabelId = this.GetCheckLabelID();
            e.Appointment.StatusId = this.GetCheckStatusID();
        }

        private void aMenuQuickAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Only the Normal quick-add type is used.
            this.QuickCreateAppointment(QuickAddType.Normal);
        }

        /// <summary>
        /// Adds the appointment straight to the storage with no form, using the current label name
        /// as the subject. It still passes through AppointmentInserting and is saved by
        /// AppointmentsInserted. SplitSchedule has no case here.
        /// </summary>
        private void QuickCreateAppointment(QuickAddType pAddType) {
            Appointment xAppointment = new Appointment(AppointmentType.Normal);
            // The appointment belongs to the resource of the current selection.
            xAppointment.ResourceId = aMainScheduler.SelectedResource.Id;
            xAppointment.LabelId = this.GetCheckLabelID();
            xAppointment.StatusId = this.GetCheckStatusID();
            // The subject is the checked label's name, or an empty string if that index is out of
            // range.
            xAppointment.Subject = this.GetCheckLabelName();

            switch (pAddType) {
                case QuickAddType.Normal:
                    xAppointment.Start = aMainScheduler.SelectedInterval.Start;
                    xAppointment.End = aMainScheduler.SelectedInterval.End;
                    // Same all-day rule as CreateNewAppointment: only the hour and minute parts of
                    // the selection are checked.
                    if (aMainScheduler.SelectedInterval.Duration.Hours == 0 && aMainScheduler.SelectedInterval.Duration.Minutes == 0) {
                        xAppointment.AllDay = true;
                    }
                    aSchedulerStorage.Appointments.Add(xAppointment);
                    break;
            }
        }

        private void aMenuLocked_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.RefreshLockStatus();
        }

        /// <summary>
        /// Down means locked. Every edit option is set to None, and the appointment form stays
        /// available for viewing. Image indexes 97 and 98 are the "schedule_locked" and
        /// "schedule_unlocked" keys in the image lists.
        /// </summary>
        private void RefreshLockStatus() {
            if (this.aMenuLocked.Down) {
                this.aMenuLocked.LargeImageIndex = 97;
                this.aMenuLocked.Caption = "Locked";
                aMainScheduler.OptionsCustomization.AllowAppointmentCopy = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
                aMainScheduler.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.None;
                // The form can still open, so a locked schedule can be read through it.
                aMainScheduler.OptionsCustomization.AllowDisplayAppointmentForm = AllowDisplayAppointmentForm.Always;
                aMainScheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
                // Toolbar adds and the options form are blocked too, since they would bypass the
                // scheduler options.
                this.aMenuAddAppointment.Enabled = false;
                this.aMenuResourceAdd.Enabled = false;
                this.aMenuOptions.Enabled = false;
                // Every item on the label bar is disabled, including Quick Add and the two caption
                // items.
                foreach (DevExpress.XtraBars.BarItemLink xLink in this.aScheduleLabelBar.ItemLinks) {
                    xLink.Item.Enabled = false;
                }
                foreach (DevExpress.XtraBars.BarItemLink xLink in this.aScheduleStatusBar.ItemLinks) {
                    xLink.Item.Enabled = false;
                }
            } else {
                // Unlocking an unregistered copy puts the button back down, applies the locked
                // state and shows the licence message.
                if (!Common.Registered()) {
                    // The recursive call sees Down set and takes the locked branch, so it returns
                    // after one level.
                    this.aMenuLocked.Down = true;
                    this.RefreshLockStatus();
                    // The licence message appears after the locked state is applied.
                    Common.ShowMessage(Common.BuyLicenseString, Common.MessageType.Alert);
                    return;
                }
                this.aMenuLocked.LargeImageIndex = 98;
                this.aMenuLocked.Caption = "Unlocked";
                aMainScheduler.OptionsCustomization.AllowAppointmentCopy = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.All;
                aMainScheduler.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.All;
                // Auto lets the control decide when the form opens, as in normal editing.
                aMainScheduler.OptionsCustomization.AllowDisplayAppointmentForm = AllowDisplayAppointmentForm.Auto;
                aMainScheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.All;
                this.aMenuAddAppointment.Enabled = true;
                this.aMenuResourceAdd.Enabled = true;
                this.aMenuOptions.Enabled = true;
                // Re-enables the same label bar items that the locked branch disabled.
                foreach (DevExpress.XtraBars.BarItemLink xLink in this.aScheduleLabelBar.ItemLinks) {
                    xLink.Item.Enabled = true;
                }
                foreach (DevExpress.XtraBars.BarItemLink xLink in this.aScheduleStatusBar.ItemLinks) {
                    xLink.Item.Enabled = true;
                }
            }
        }

        private void aMenuNextAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The library moves the selection; the info bar is then refreshed for the newly
            // selected appointment.
            this.aMainScheduler.SelectNextAppointment();
            this.ShowSelectedInfo();
        }

        private void aMenuPreviousAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Backward counterpart of the next-appointment button.
            this.aMainScheduler.SelectPrevAppointment();
            this.ShowSelectedInfo();
        }

        private void aMainScheduler_InitAppointmentImages(object sender, AppointmentImagesEventArgs e) {
        }

        private void aMainScheduler_MouseEnter(object sender, EventArgs e) {
        }

        private void aMainScheduler_MouseLeave(object sender, EventArgs e) {
            // When the pointer leaves, the info bar returns from the hovered appointment to the
            // selection.
            this.ShowSelectedInfo();
        }

        /// <summary>
        /// The info bar follows the appointment under the pointer and falls back to the selection
        /// elsewhere.
        /// </summary>
        private void aMainScheduler_MouseMove(object sender, MouseEventArgs e) {
            // The hit test uses the active view's layout, so it works for whichever view is shown.
            SchedulerHitInfo xHitInfo = aMainScheduler.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            // Only the appointment content area counts; headers, cells and empty space fall back
            // to the selection.
            if (xHitInfo.HitTest == SchedulerHitTest.AppointmentContent) {
                AppointmentViewInfo xViewInfo = xHitInfo.ViewInfo as AppointmentViewInfo;
                // The hovered appointment is shown without changing the selection.
                this.ShowAppointmentInfo(xViewInfo.Appointment);
            } else {
                this.ShowSelectedInfo();
            }
        }

        private void aMainScheduler_MouseHover(object sender, EventArgs e) {
        }

        /// <summary>
        /// Menu entries are found by their English captions, ignoring case and "&amp;". The "Change
        /// View To" images assume its first five items are Day, Work Week, Week, Month and
        /// Timeline, in that order.
        /// </summary>
        private void aMainScheduler_PreparePopupMenu(object sender, PreparePopupMenuEventArgs e) {
            // Menu entries are matched by caption each time the menu opens, so they get their
            // images every time.
            foreach (object xItem in e.Menu.Items) {
                if (xItem is SchedulerPopupMenu) {
                    SchedulerPopupMenu xMenu = xItem as SchedulerPopupMenu;
                    // The third argument makes the compare ignore case.
                    if (string.Compare(xMenu.Caption, "Change View To", true) == 0) {
                        xMenu.Items[0].Image = this.SmallResourcesImageList.Images["schedule_day"];
                        xMenu.Items[1].Image = this.SmallResourcesImageList.Images["schedule_five"];
                        xMenu.Items[2].Image = this.SmallResourcesImageList.Images["schedule_week"];
                        xMenu.Items[3].Image = this.SmallResourcesImageList.Images["schedule_month"];
                        xMenu.Items[4].Image = this.SmallResourcesImageList.Images["schedule_timeline"];
                    }
                } else if (xItem is SchedulerMenuItem) {
                    SchedulerMenuItem xItem2 = xItem as SchedulerMenuItem;
                    // "&" is removed before comparing, so "&Delete" matches "Delete".
                    if (string.Compare(xItem2.Caption.Replace("&", ""), "Delete", true) == 0) {
                        xItem2.Image = this.SmallResourcesImageList.Images["delete"];
                    } else if (string.Compare(xItem2.Caption.Replace("&", ""), "New Appointment", true) == 0) {
                        xItem2.Image = this.SmallResourcesImageList.Images["plus"];
                    } else if (string.Compare(xItem2.Caption.Replace("&", ""), "New Recurring Appointment", true) == 0) {
                        xItem2.Image = this.SmallResourcesImageList.Images["exchange"];
                    } else if (string.Compare(xItem2.Caption.Replace("&", ""), "Go to Date...", true) == 0) {
                        // The image is set to null so this entry shows none.
                        xItem2.Image = null;
                    }
                }
            }
        }

        private void aMainScheduler_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e) {
        }

        /// <summary>
        /// With a selection, this opens the editor, read-only while locked. Without one, it lists
        /// the appointments of the selected interval at the cursor.
        /// </summary>
        private void aMenuAppointmentInfoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (aMainScheduler.SelectedAppointments.Count > 0) {
                aMainScheduler.ShowEditAppointmentForm(aMainScheduler.SelectedAppointments[0], false, this.aMenuLocked.Down);
            } else {
                // Cursor.Position is in screen coordinates, which is where the popup opens.
                this.aPopupAppointments.ShowPopup(Cursor.Position);
            }
        }

        private void OnAppointmentItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Hidden pool items have a null Tag and are ignored.
            Appointment appointment = e.Item.Tag as Appointment;
            if (appointment != null)
                aMainScheduler.ShowEditAppointmentForm(appointment, false, this.aMenuLocked.Down);
        }

        private void aPopupAppointments_BeforePopup(object sender, CancelEventArgs e) {
            // Rebuilt just before each opening, so the list always reflects the current selection
            // and storage.
            this.GenerateAppointmentList(this.aMainScheduler.SelectedInterval);
        }

        /// <summary>
        /// Bar shortcuts such as Ctrl+Q act only while the scheduler has focus.
        /// </summary>
        private void aMainMenu_ShortcutItemClick(object sender, DevExpress.XtraBars.ShortcutItemClickEventArgs e) {
            // Cancelling stops the shortcut action; with the scheduler focused it runs as usual.
            e.Cancel = !this.aMainScheduler.Focused;
        }

        public void ShowPrintOut() {
            this.aMainScheduler.ShowPrintOptionsForm();
        }

        /// <summary>
        /// Handles both AppointmentChanging and AppointmentInserting, so the storage refuses edits
        /// and inserts from unregistered copies whatever the UI options allow.
        /// </summary>
        private void OnChecking(object sender, PersistentObjectCancelEventArgs e) {
            if (!Common.Registered()) {
                Common.ShowMessage(Common.BuyLicenseString, Common.MessageType.Alert);
                // Cancelling here means the storage never keeps the edit or insert, so none of the
                // write handlers run for it.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// In Day and WorkWeek views the wheel steps TimeScale through the TimeSlots list instead
        /// of scrolling. Wheel down takes the first slot, from the start, that is smaller than the
        /// current scale. Wheel up takes the first slot, from the end, that is larger. If the slots
        /// are listed as 60, 30, 15, 10, 6, 5 minutes and the scale is 15, down gives 10 and up
        /// gives 30. At either end nothing changes. Other views use the wrapped handler.
        /// </summary>
        public class MyMouseHandlerService : MouseHandlerServiceWrapper {
            /// <summary>
            /// The scheduler control that created this wrapper; it is cast back on each wheel event
            /// to read the active view.
            /// </summary>
            private IServiceProvider provider;
            public MyMouseHandlerService(IServiceProvider provider, IMouseHandlerService service)
                : base(service) {
                this.provider = provider;
            }

            /// <summary>
            /// Each matched wheel step returns at once, so only one TimeScale change happens per
            /// event.
            /// </summary>
            public override void OnMouseWheel(MouseEventArgs e) {
                if (((SchedulerControl)provider).ActiveViewType == SchedulerViewType.Day) {
                    DayView xView = ((SchedulerControl)provider).DayView;
                    int xCounter = xView.TimeSlots.Count;
                    // Negative Delta is wheel down, which moves to a finer scale.
                    if (e.Delta < 0) {
                        for (int i = 0; i < xCounter; i++) {
                            // The first slot from the start that is smaller than the scale is
                            // taken.
                            if (xView.TimeSlots[i].Value < xView.TimeScale) {
                                xView.TimeScale = xView.TimeSlots[i].Value;
                                return;
                            }
                        }
                    } else {
                        // Wheel up searches from the end for the first slot larger than the scale.
                        for (int i = xCounter - 1; i >= 0; i--) {
                            if (xView.TimeSlots[i].Value > xView.TimeScale) {
                                xView.TimeScale = xView.TimeSlots[i].Value;
                                return;
                            }
                        }
                    }
                } else if (((SchedulerControl)provider).ActiveViewType == SchedulerViewType.WorkWeek) {
                    // WorkWeek has its own TimeSlots and TimeScale, searched the same way as the
                    // Day view's.
                    WorkWeekView xView = ((SchedulerControl)provider).WorkWeekView;
                    int xCounter = xView.TimeSlots.Count;
                    if (e.Delta < 0) {
                        for (int i = 0; i < xCounter; i++) {
                            if (xView.TimeSlots[i].Value < xView.TimeScale) {
                                xView.TimeScale = xView.TimeSlots[i].Value;
                                return;
                            }
                        }
                    } else {
                        for (int i = xCounter - 1; i >= 0; i--) {
                            if (xView.TimeSlots[i].Value > xView.TimeScale) {
                                xView.TimeScale = xView.TimeSlots[i].Value;
                                return;
                            }
                        }
                    }
                } else {
                    // Only other views reach the wrapped handler; in Day and WorkWeek a wheel step
                    // with no matching slot does nothing.
                    base.OnMouseWheel(e);
                }
            }
        }

        /// <summary>
        /// Label built from a ColorCaptionItem. UpdateBrush runs only after the item is stored,
        /// because CreateBrush reads it.
        /// </summary>
        private class HatchLabel : AppointmentLabel {
            /// <summary>
            /// Source entry for colour, caption, Code, image and hatch settings; the draw handlers
            /// read it through the property.
            /// </summary>
            private ScheduleData.ColorCaptionItem _ColorCaptionItem;

            public ScheduleData.ColorCaptionItem ColorCaptionItem {
                get {
                    return this._ColorCaptionItem;
                }
                set {
                    this._ColorCaptionItem = value;
                }
            }

            /// <summary>
            /// Colour and caption are copied onto the label itself, and the item is kept for the
            /// brush and icon.
            /// </summary>
            public HatchLabel(ScheduleData.ColorCaptionItem pItem) {
                Color = pItem.Color;
                DisplayName = pItem.Caption;
                MenuCaption = pItem.Caption;
                this._ColorCaptionItem = pItem;
                UpdateBrush();
            }

            /// <summary>
            /// Only 16×16 icons get the first character of Code drawn on them; appointment
            /// backgrounds at other sizes stay plain.
            /// </summary>
            public override Bitmap CreateBitmap(int width, int height) {
                Bitmap xBitmap = base.CreateBitmap(width, height);
                // All four conditions must hold; a null item or an empty Code gives the plain base
                // bitmap.
                if (width == 16 && height == 16 && this._ColorCaptionItem != null && !string.IsNullOrEmpty(this._ColorCaptionItem.Code)) {
                    using (Graphics xGraphics = Graphics.FromImage(xBitmap)) {
                        StringFormat format = new StringFormat();
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        // Draws the first character of Code in black, centred on the 16 by 16
                        // icon.
                        xGraphics.DrawString(this._ColorCaptionItem.Code.Substring(0, 1), new Font("Tahoma", 8), new SolidBrush(Color.Black), new RectangleF(0, 0, xBitmap.Width, xBitmap.Height), format);
                    }
                }
                return xBitmap;
            }

            /// <summary>
            /// Without an item, or with hatching off, the base brush is used.
            /// </summary>
            protected override Brush CreateBrush() {
                if (this._ColorCaptionItem == null) {
                    return base.CreateBrush();
                } else {
                    // A hatched brush uses the item's colour over white.
                    if (this._ColorCaptionItem.UseHatchStyle) {
                        // Hatch lines take the item's colour, with white in the gaps.
                        return new HatchBrush(this._ColorCaptionItem.HatchStyle, this._ColorCaptionItem.Color, Color.White);
                    } else {
                        return base.CreateBrush();
                    }
                }
            }
        }

        /// <summary>
        /// Status counterpart of HatchLabel, with the same brush and icon rules.
        /// </summary>
        private class HatchStatus : AppointmentStatus {
            /// <summary>
            /// Same role as HatchLabel's item field, for statuses.
            /// </summary>
            private ScheduleData.ColorCaptionItem _ColorCaptionItem;

            public ScheduleData.ColorCaptionItem ColorCaptionItem {
                get {
                    return this._ColorCaptionItem;
                }
                set {
                    this._ColorCaptionItem = value;
                }
            }

            /// <summary>
            /// Copies colour and caption onto the status and keeps the item, as HatchLabel does.
            /// </summary>
            public HatchStatus(ScheduleData.ColorCaptionItem pItem) {
                Color = pItem.Color;
                DisplayName = pItem.Caption;
                MenuCaption = pItem.Caption;
                this._ColorCaptionItem = pItem;
                UpdateBrush();
            }

            /// <summary>
            /// Same icon rule as HatchLabel: only 16 by 16 bitmaps get the Code letter.
            /// </summary>
            public override Bitmap CreateBitmap(int width, int height) {
                Bitmap xBitmap = base.CreateBitmap(width, height);
                if (width == 16 && height == 16 && this._ColorCaptionItem != null && !string.IsNullOrEmpty(this._ColorCaptionItem.Code)) {
                    using (Graphics xGraphics = Graphics.FromImage(xBitmap)) {
                        StringFormat format = new StringFormat();
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        xGraphics.DrawString(this._ColorCaptionItem.Code.Substring(0, 1), new Font("Tahoma", 8), new SolidBrush(Color.Black), new RectangleF(0, 0, xBitmap.Width, xBitmap.Height), format);
                    }
                }
                return xBitmap;
            }

            /// <summary>
            /// Same hatched or base brush choice as HatchLabel.
            /// </summary>
            protected override Brush CreateBrush() {
                if (this._ColorCaptionItem == null) {
                    return base.CreateBrush();
                } else {
                    if (this._ColorCaptionItem.UseHatchStyle) {
                        return new HatchBrush(this._ColorCaptionItem.HatchStyle, this._ColorCaptionItem.Color, Color.White);
                    } else {
                        return base.CreateBrush();
                    }
                }
            }
        }

        /// <summary>
        /// Orders by start time only.
        /// </summary>
        private class AppointmentSorting : IComparer<Appointment> {
            /// <summary>
            /// Appointments that start at the same moment compare as equal.
            /// </summary>
            public int Compare(Appointment x, Appointment y) {
                return x.Start.CompareTo(y.Start);
            }
        }
        private enum QuickAddType { Normal, SplitSchedule }
        #region Component Designer generated code

        /// <summary>
        /// Disposes the components created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the components container, which owns the bar manager, popups, image lists,
            // storage and printable link created with it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bars, items, scheduler, storage and split panels, and wires every handler
        /// above; the storage events for change, insert and delete are attached here, with
        /// OnChecking on both AppointmentChanging and AppointmentInserting.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleViewer));
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.aMainMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.aMenuLocked = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuViewType = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aPopupViewType = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMenuViewDay = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuViewWorkWeek = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuViewWeek = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuViewMonth = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuViewTimeline = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuAddAppointment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuResourceAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuZoomIn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuZoomOut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuGroupBy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuPrintOut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuPrintSetup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuOptions = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aStatusBar = new DevExpress.XtraBars.Bar();
            this.aMenuPreviousAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuNextAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuAppointmentInfoButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aPopupAppointments = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMenuDuration = new DevExpress.XtraBars.BarStaticItem();
            this.aMenuAppointmentSubject = new DevExpress.XtraBars.BarStaticItem();
            this.aScheduleLabelBar = new DevExpress.XtraBars.Bar();
            this.aScheduleStatusBar = new DevExpress.XtraBars.Bar();
            this.aQuickAddBar = new DevExpress.XtraBars.Bar();
            this.aMenuQuickCaption = new DevExpress.XtraBars.BarEditItem();
            this.aAppointmentSubjectEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aMenuQuickAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupQuickAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aMenuAddRecurrence = new DevExpress.XtraBars.BarLargeButtonItem();
            this.aMenuStatusBarCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aMenuLabelBarCaption = new DevExpress.XtraBars.BarStaticItem();
            this.LargeResourcesImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            this.aMainScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.aSchedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aDateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.aResourceCheckList = new DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl();
            this.aSchedulePrintableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.aRightSplit = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAppointmentSubjectEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupQuickAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSchedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aDateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResourceCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSchedulePrintableComponentLink.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRightSplit)).BeginInit();
            this.aRightSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainMenu
            // 
            this.aMainMenu.AllowCustomization = false;
            this.aMainMenu.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.aStatusBar,
            this.aScheduleLabelBar,
            this.aScheduleStatusBar,
            this.aQuickAddBar});
            this.aMainMenu.DockControls.Add(this.barDockControlTop);
            this.aMainMenu.DockControls.Add(this.barDockControlBottom);
            this.aMainMenu.DockControls.Add(this.barDockControlLeft);
            this.aMainMenu.DockControls.Add(this.barDockControlRight);
            this.aMainMenu.Form = this;
            this.aMainMenu.Images = this.SmallResourcesImageList;
            this.aMainMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMenuViewType,
            this.aMenuViewDay,
            this.aMenuViewWorkWeek,
            this.aMenuViewWeek,
            this.aMenuViewMonth,
            this.aMenuViewTimeline,
            this.aMenuZoomIn,
            this.aMenuZoomOut,
            this.aMenuResourceAdd,
            this.aMenuAddAppointment,
            this.aMenuAddRecurrence,
            this.aMenuPrintOut,
            this.aMenuPrintSetup,
            this.aMenuOptions,
            this.aMenuGroupBy,
            this.aMenuRefresh,
            this.aMenuDuration,
            this.aMenuStatusBarCaption,
            this.aMenuLabelBarCaption,
            this.aMenuQuickCaption,
            this.aMenuQuickAdd,
            this.aMenuLocked,
            this.aMenuNextAppointment,
            this.aMenuPreviousAppointment,
            this.aMenuAppointmentInfoButton,
            this.aMenuAppointmentSubject});
            this.aMainMenu.LargeImages = this.LargeResourcesImageList;
            this.aMainMenu.MaxItemId = 33;
            this.aMainMenu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aAppointmentSubjectEdit});
            this.aMainMenu.StatusBar = this.aStatusBar;
            this.aMainMenu.ShortcutItemClick += new DevExpress.XtraBars.ShortcutItemClickEventHandler(this.aMainMenu_ShortcutItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuLocked),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuViewType),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAddAppointment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuResourceAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuZoomIn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuGroupBy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuPrintOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuPrintSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuOptions, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // aMenuLocked
            // 
            this.aMenuLocked.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.aMenuLocked.Caption = "Unlocked";
            this.aMenuLocked.Id = 25;
            this.aMenuLocked.ImageIndex = 98;
            this.aMenuLocked.LargeImageIndex = 98;
            this.aMenuLocked.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuLocked.Name = "aMenuLocked";
            toolTipTitleItem1.Text = "Locked/Unlocked";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Lock/unlock the schedule";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aMenuLocked.SuperTip = superToolTip1;
            this.aMenuLocked.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuLocked_DownChanged);
            // 
            // aMenuViewType
            // 
            this.aMenuViewType.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aMenuViewType.Caption = "View Type";
            this.aMenuViewType.DropDownControl = this.aPopupViewType;
            this.aMenuViewType.Id = 1;
            this.aMenuViewType.ImageIndex = 75;
            this.aMenuViewType.LargeImageIndex = 75;
            this.aMenuViewType.MinSize = new System.Drawing.Size(80, 0);
            this.aMenuViewType.Name = "aMenuViewType";
            toolTipTitleItem2.Text = "View Type";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Change the view type";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aMenuViewType.SuperTip = superToolTip2;
            this.aMenuViewType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuViewType_ItemClick);
            // 
            // aPopupViewType
            // 
            this.aPopupViewType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuViewDay),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuViewWorkWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuViewWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuViewMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuViewTimeline)});
            this.aPopupViewType.Manager = this.aMainMenu;
            this.aPopupViewType.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupViewType.Name = "aPopupViewType";
            // 
            // aMenuViewDay
            // 
            this.aMenuViewDay.Caption = "Day";
            this.aMenuViewDay.Id = 0;
            this.aMenuViewDay.ImageIndex = 76;
            this.aMenuViewDay.LargeImageIndex = 76;
            this.aMenuViewDay.Name = "aMenuViewDay";
            toolTipTitleItem3.Text = "Day View";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Change the view type to Day";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aMenuViewDay.SuperTip = superToolTip3;
            this.aMenuViewDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuViewDay_ItemClick);
            // 
            // aMenuViewWorkWeek
            // 
            this.aMenuViewWorkWeek.Caption = "Work Week";
            this.aMenuViewWorkWeek.Id = 3;
            this.aMenuViewWorkWeek.ImageIndex = 78;
            this.aMenuViewWorkWeek.LargeImageIndex = 78;
            this.aMenuViewWorkWeek.Name = "aMenuViewWorkWeek";
            toolTipTitleItem4.Text = "Work Week";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Change the view type to Work Week";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aMenuViewWorkWeek.SuperTip = superToolTip4;
            this.aMenuViewWorkWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuViewWorkWeek_ItemClick);
            // 
            // aMenuViewWeek
            // 
            this.aMenuViewWeek.Caption = "Week";
            this.aMenuViewWeek.Id = 2;
            this.aMenuViewWeek.ImageIndex = 77;
            this.aMenuViewWeek.LargeImageIndex = 77;
            this.aMenuViewWeek.Name = "aMenuViewWeek";
            toolTipTitleItem5.Text = "Week";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Change the view type to Week";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aMenuViewWeek.SuperTip = superToolTip5;
            this.aMenuViewWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuViewWeek_ItemClick);
            // 
            // aMenuViewMonth
            // 
            this.aMenuViewMonth.Caption = "Month";
            this.aMenuViewMonth.Id = 4;
            this.aMenuViewMonth.ImageIndex = 79;
            this.aMenuViewMonth.LargeImageIndex = 79;
            this.aMenuViewMonth.Name = "aMenuViewMonth";
            toolTipTitleItem6.Text = "Month";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Change the view type to Month";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aMenuViewMonth.SuperTip = superToolTip6;
            this.aMenuViewMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuViewMonth_ItemClick);
            // 
            // aMenuViewTimeline
            // 
            this.aMenuViewTimeline.Caption = "Timeline";
            this.aMenuViewTimeline.Id = 5;
            this.aMenuViewTimeline.ImageIndex = 80;
            this.aMenuViewTimeline.LargeImageIndex = 80;
            this.aMenuViewTimeline.Name = "aMenuViewTimeline";
            toolTipTitleItem7.Text = "Timeline";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Change the view type to Timeline";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aMenuViewTimeline.SuperTip = superToolTip7;
            this.aMenuViewTimeline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuViewTimeline_ItemClick);
            // 
            // aMenuAddAppointment
            // 
            this.aMenuAddAppointment.Caption = "Add Appointment";
            this.aMenuAddAppointment.Id = 9;
            this.aMenuAddAppointment.ImageIndex = 82;
            this.aMenuAddAppointment.LargeImageIndex = 82;
            this.aMenuAddAppointment.Name = "aMenuAddAppointment";
            toolTipTitleItem8.Text = "Add Appointment";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Add a new appointment";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aMenuAddAppointment.SuperTip = superToolTip8;
            this.aMenuAddAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuAddAppointment_ItemClick);
            // 
            // aMenuResourceAdd
            // 
            this.aMenuResourceAdd.Caption = "Add Resource";
            this.aMenuResourceAdd.Id = 8;
            this.aMenuResourceAdd.ImageIndex = 88;
            this.aMenuResourceAdd.LargeImageIndex = 88;
            this.aMenuResourceAdd.Name = "aMenuResourceAdd";
            toolTipTitleItem9.Text = "Add Resource";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Add a new resource";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aMenuResourceAdd.SuperTip = superToolTip9;
            this.aMenuResourceAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuResourceAdd_ItemClick);
            // 
            // aMenuZoomIn
            // 
            this.aMenuZoomIn.Caption = "Zoom In";
            this.aMenuZoomIn.Id = 6;
            this.aMenuZoomIn.ImageIndex = 92;
            this.aMenuZoomIn.LargeImageIndex = 92;
            this.aMenuZoomIn.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuZoomIn.Name = "aMenuZoomIn";
            toolTipTitleItem10.Text = "Zoom In";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Zoom in the resources by decreasing the number of visible resources";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.aMenuZoomIn.SuperTip = superToolTip10;
            this.aMenuZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuDateZoomIn_ItemClick);
            // 
            // aMenuZoomOut
            // 
            this.aMenuZoomOut.Caption = "Zoom Out";
            this.aMenuZoomOut.Id = 7;
            this.aMenuZoomOut.ImageIndex = 93;
            this.aMenuZoomOut.LargeImageIndex = 93;
            this.aMenuZoomOut.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuZoomOut.Name = "aMenuZoomOut";
            toolTipTitleItem11.Text = "Zoom Out";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Zoom out the resources by increasing the number of visible resources";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.aMenuZoomOut.SuperTip = superToolTip11;
            this.aMenuZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuDateZoomOut_ItemClick);
            // 
            // aMenuGroupBy
            // 
            this.aMenuGroupBy.Caption = "Group By";
            this.aMenuGroupBy.Id = 14;
            this.aMenuGroupBy.ImageIndex = 95;
            this.aMenuGroupBy.LargeImageIndex = 95;
            this.aMenuGroupBy.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuGroupBy.Name = "aMenuGroupBy";
            toolTipTitleItem12.Text = "Group By";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Group by resources or date";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.aMenuGroupBy.SuperTip = superToolTip12;
            this.aMenuGroupBy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuGroupBy_ItemClick);
            // 
            // aMenuRefresh
            // 
            this.aMenuRefresh.Caption = "Refresh";
            this.aMenuRefresh.Id = 15;
            this.aMenuRefresh.ImageIndex = 96;
            this.aMenuRefresh.LargeImageIndex = 96;
            this.aMenuRefresh.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuRefresh.Name = "aMenuRefresh";
            toolTipTitleItem13.Text = "Refresh";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Refresh the schedule";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.aMenuRefresh.SuperTip = superToolTip13;
            this.aMenuRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuRefresh_ItemClick);
            // 
            // aMenuPrintOut
            // 
            this.aMenuPrintOut.Caption = "Print Preview";
            this.aMenuPrintOut.Id = 11;
            this.aMenuPrintOut.ImageIndex = 85;
            this.aMenuPrintOut.LargeImageIndex = 85;
            this.aMenuPrintOut.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuPrintOut.Name = "aMenuPrintOut";
            toolTipTitleItem14.Text = "Print Preview";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Print preview the schedule";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.aMenuPrintOut.SuperTip = superToolTip14;
            this.aMenuPrintOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuPrintOut_ItemClick);
            // 
            // aMenuPrintSetup
            // 
            this.aMenuPrintSetup.Caption = "Layout Setup";
            this.aMenuPrintSetup.Id = 12;
            this.aMenuPrintSetup.ImageIndex = 86;
            this.aMenuPrintSetup.LargeImageIndex = 86;
            this.aMenuPrintSetup.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuPrintSetup.Name = "aMenuPrintSetup";
            toolTipTitleItem15.Text = "Layout Setup";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Setup the printing layout";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.aMenuPrintSetup.SuperTip = superToolTip15;
            this.aMenuPrintSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuPrintSetup_ItemClick);
            // 
            // aMenuOptions
            // 
            this.aMenuOptions.Caption = "Options";
            this.aMenuOptions.Id = 13;
            this.aMenuOptions.ImageIndex = 94;
            this.aMenuOptions.LargeImageIndex = 94;
            this.aMenuOptions.MinSize = new System.Drawing.Size(60, 0);
            this.aMenuOptions.Name = "aMenuOptions";
            toolTipTitleItem16.Text = "Options";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Change the options of the schedule";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.aMenuOptions.SuperTip = superToolTip16;
            this.aMenuOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuOptions_ItemClick);
            // 
            // aStatusBar
            // 
            this.aStatusBar.BarName = "Status bar";
            this.aStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.aStatusBar.DockCol = 0;
            this.aStatusBar.DockRow = 0;
            this.aStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.aStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuPreviousAppointment),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuNextAppointment),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAppointmentInfoButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuDuration),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuAppointmentSubject)});
            this.aStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.aStatusBar.OptionsBar.DisableClose = true;
            this.aStatusBar.OptionsBar.DrawDragBorder = false;
            this.aStatusBar.OptionsBar.UseWholeRow = true;
            this.aStatusBar.Text = "Status bar";
            // 
            // aMenuPreviousAppointment
            // 
            this.aMenuPreviousAppointment.Caption = "Previous";
            this.aMenuPreviousAppointment.Hint = "Previous Appointment";
            this.aMenuPreviousAppointment.Id = 27;
            this.aMenuPreviousAppointment.ImageIndex = 1;
            this.aMenuPreviousAppointment.Name = "aMenuPreviousAppointment";
            this.aMenuPreviousAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuPreviousAppointment_ItemClick);
            // 
            // aMenuNextAppointment
            // 
            this.aMenuNextAppointment.Caption = "Next";
            this.aMenuNextAppointment.Hint = "Next Appointment";
            this.aMenuNextAppointment.Id = 26;
            this.aMenuNextAppointment.ImageIndex = 2;
            this.aMenuNextAppointment.Name = "aMenuNextAppointment";
            this.aMenuNextAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuNextAppointment_ItemClick);
            // 
            // aMenuAppointmentInfoButton
            // 
            this.aMenuAppointmentInfoButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aMenuAppointmentInfoButton.Caption = "Appointment";
            this.aMenuAppointmentInfoButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.aMenuAppointmentInfoButton.DropDownControl = this.aPopupAppointments;
            this.aMenuAppointmentInfoButton.Id = 29;
            this.aMenuAppointmentInfoButton.MinSize = new System.Drawing.Size(200, 0);
            this.aMenuAppointmentInfoButton.Name = "aMenuAppointmentInfoButton";
            this.aMenuAppointmentInfoButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.aMenuAppointmentInfoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuAppointmentInfoButton_ItemClick);
            // 
            // aPopupAppointments
            // 
            this.aPopupAppointments.Manager = this.aMainMenu;
            this.aPopupAppointments.Name = "aPopupAppointments";
            this.aPopupAppointments.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aPopupAppointments_BeforePopup);
            // 
            // aMenuDuration
            // 
            this.aMenuDuration.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aMenuDuration.Appearance.Options.UseBackColor = true;
            this.aMenuDuration.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.aMenuDuration.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMenuDuration.Caption = "-";
            this.aMenuDuration.Id = 17;
            this.aMenuDuration.Name = "aMenuDuration";
            this.aMenuDuration.TextAlignment = System.Drawing.StringAlignment.Center;
            this.aMenuDuration.Width = 200;
            // 
            // aMenuAppointmentSubject
            // 
            this.aMenuAppointmentSubject.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.aMenuAppointmentSubject.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMenuAppointmentSubject.Id = 32;
            this.aMenuAppointmentSubject.Name = "aMenuAppointmentSubject";
            this.aMenuAppointmentSubject.TextAlignment = System.Drawing.StringAlignment.Near;
            this.aMenuAppointmentSubject.Width = 32;
            // 
            // aScheduleLabelBar
            // 
            this.aScheduleLabelBar.BarName = "Label";
            this.aScheduleLabelBar.DockCol = 0;
            this.aScheduleLabelBar.DockRow = 2;
            this.aScheduleLabelBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aScheduleLabelBar.OptionsBar.AllowQuickCustomization = false;
            this.aScheduleLabelBar.OptionsBar.DisableClose = true;
            this.aScheduleLabelBar.OptionsBar.DrawDragBorder = false;
            this.aScheduleLabelBar.OptionsBar.MultiLine = true;
            this.aScheduleLabelBar.OptionsBar.UseWholeRow = true;
            this.aScheduleLabelBar.Text = "Label";
            // 
            // aScheduleStatusBar
            // 
            this.aScheduleStatusBar.BarName = "Status";
            this.aScheduleStatusBar.DockCol = 0;
            this.aScheduleStatusBar.DockRow = 3;
            this.aScheduleStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aScheduleStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.aScheduleStatusBar.OptionsBar.DisableClose = true;
            this.aScheduleStatusBar.OptionsBar.DrawDragBorder = false;
            this.aScheduleStatusBar.OptionsBar.UseWholeRow = true;
            this.aScheduleStatusBar.Text = "Status";
            this.aScheduleStatusBar.Visible = false;
            // 
            // aQuickAddBar
            // 
            this.aQuickAddBar.BarName = "Quick Add";
            this.aQuickAddBar.DockCol = 0;
            this.aQuickAddBar.DockRow = 1;
            this.aQuickAddBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aQuickAddBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.aMenuQuickCaption, "", false, true, true, 220, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.aMenuQuickAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.aQuickAddBar.OptionsBar.AllowQuickCustomization = false;
            this.aQuickAddBar.OptionsBar.DisableClose = true;
            this.aQuickAddBar.OptionsBar.DrawDragBorder = false;
            this.aQuickAddBar.OptionsBar.UseWholeRow = true;
            this.aQuickAddBar.Text = "Quick Add";
            this.aQuickAddBar.Visible = false;
            // 
            // aMenuQuickCaption
            // 
            this.aMenuQuickCaption.Caption = "Subject";
            this.aMenuQuickCaption.Edit = this.aAppointmentSubjectEdit;
            this.aMenuQuickCaption.Id = 22;
            this.aMenuQuickCaption.Name = "aMenuQuickCaption";
            // 
            // aAppointmentSubjectEdit
            // 
            this.aAppointmentSubjectEdit.AutoHeight = false;
            this.aAppointmentSubjectEdit.Name = "aAppointmentSubjectEdit";
            // 
            // aMenuQuickAdd
            // 
            this.aMenuQuickAdd.Caption = "Quick Add";
            this.aMenuQuickAdd.DropDownControl = this.aPopupQuickAdd;
            this.aMenuQuickAdd.Id = 23;
            this.aMenuQuickAdd.ImageIndex = 4;
            this.aMenuQuickAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q))));
            this.aMenuQuickAdd.Name = "aMenuQuickAdd";
            toolTipTitleItem17.Text = "Quick Add";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Quickly add an appointment (Ctrl+Q)";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.aMenuQuickAdd.SuperTip = superToolTip17;
            this.aMenuQuickAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuQuickAdd_ItemClick);
            // 
            // aPopupQuickAdd
            // 
            this.aPopupQuickAdd.Manager = this.aMainMenu;
            this.aPopupQuickAdd.Name = "aPopupQuickAdd";
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.SmallResourcesImageList.Images.SetKeyName(0, "first");
            this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
            this.SmallResourcesImageList.Images.SetKeyName(2, "next");
            this.SmallResourcesImageList.Images.SetKeyName(3, "last");
            this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
            this.SmallResourcesImageList.Images.SetKeyName(5, "min");
            this.SmallResourcesImageList.Images.SetKeyName(6, "print");
            this.SmallResourcesImageList.Images.SetKeyName(7, "private");
            this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
            this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
            this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
            this.SmallResourcesImageList.Images.SetKeyName(11, "card");
            this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(14, "design");
            this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.SmallResourcesImageList.Images.SetKeyName(16, "view");
            this.SmallResourcesImageList.Images.SetKeyName(17, "report");
            this.SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20, "up");
            this.SmallResourcesImageList.Images.SetKeyName(21, "down");
            this.SmallResourcesImageList.Images.SetKeyName(22, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(24, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(25, "app");
            this.SmallResourcesImageList.Images.SetKeyName(26, "book");
            this.SmallResourcesImageList.Images.SetKeyName(27, "info");
            this.SmallResourcesImageList.Images.SetKeyName(28, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(29, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30, "question");
            this.SmallResourcesImageList.Images.SetKeyName(31, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(32, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(33, "home");
            this.SmallResourcesImageList.Images.SetKeyName(34, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(36, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(37, "download");
            this.SmallResourcesImageList.Images.SetKeyName(38, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(39, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40, "note");
            this.SmallResourcesImageList.Images.SetKeyName(41, "copy");
            this.SmallResourcesImageList.Images.SetKeyName(42, "paste");
            this.SmallResourcesImageList.Images.SetKeyName(43, "search");
            this.SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(45, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(46, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(47, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(48, "field");
            this.SmallResourcesImageList.Images.SetKeyName(49, "import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            this.SmallResourcesImageList.Images.SetKeyName(51, "lookup");
            this.SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
            this.SmallResourcesImageList.Images.SetKeyName(60, "layout");
            this.SmallResourcesImageList.Images.SetKeyName(61, "indexer");
            this.SmallResourcesImageList.Images.SetKeyName(62, "image");
            this.SmallResourcesImageList.Images.SetKeyName(63, "open");
            this.SmallResourcesImageList.Images.SetKeyName(64, "key");
            this.SmallResourcesImageList.Images.SetKeyName(65, "mail_merge");
            this.SmallResourcesImageList.Images.SetKeyName(66, "send_mail");
            this.SmallResourcesImageList.Images.SetKeyName(67, "write_mail");
            this.SmallResourcesImageList.Images.SetKeyName(68, "import");
            this.SmallResourcesImageList.Images.SetKeyName(69, "mail_print");
            this.SmallResourcesImageList.Images.SetKeyName(70, "mail_save");
            this.SmallResourcesImageList.Images.SetKeyName(71, "idea_gray");
            this.SmallResourcesImageList.Images.SetKeyName(72, "pin");
            this.SmallResourcesImageList.Images.SetKeyName(73, "pinned");
            this.SmallResourcesImageList.Images.SetKeyName(74, "printout2");
            this.SmallResourcesImageList.Images.SetKeyName(75, "schedule");
            this.SmallResourcesImageList.Images.SetKeyName(76, "schedule_day");
            this.SmallResourcesImageList.Images.SetKeyName(77, "schedule_week");
            this.SmallResourcesImageList.Images.SetKeyName(78, "schedule_five");
            this.SmallResourcesImageList.Images.SetKeyName(79, "schedule_month");
            this.SmallResourcesImageList.Images.SetKeyName(80, "schedule_timeline");
            this.SmallResourcesImageList.Images.SetKeyName(81, "date");
            this.SmallResourcesImageList.Images.SetKeyName(82, "schedule_add");
            this.SmallResourcesImageList.Images.SetKeyName(83, "schedule_add_rec");
            this.SmallResourcesImageList.Images.SetKeyName(84, "schedule_hol");
            this.SmallResourcesImageList.Images.SetKeyName(85, "schedule_print");
            this.SmallResourcesImageList.Images.SetKeyName(86, "schedule_print_setup");
            this.SmallResourcesImageList.Images.SetKeyName(87, "schedule_res");
            this.SmallResourcesImageList.Images.SetKeyName(88, "schedule_res_add");
            this.SmallResourcesImageList.Images.SetKeyName(89, "schedule_ruler");
            this.SmallResourcesImageList.Images.SetKeyName(90, "schedule_label");
            this.SmallResourcesImageList.Images.SetKeyName(91, "schedule_status");
            this.SmallResourcesImageList.Images.SetKeyName(92, "schedule_zoomin");
            this.SmallResourcesImageList.Images.SetKeyName(93, "schedule_zoomout");
            this.SmallResourcesImageList.Images.SetKeyName(94, "schedule_setup");
            this.SmallResourcesImageList.Images.SetKeyName(95, "schedule_groupby");
            this.SmallResourcesImageList.Images.SetKeyName(96, "schedule_refresh");
            this.SmallResourcesImageList.Images.SetKeyName(97, "schedule_locked");
            this.SmallResourcesImageList.Images.SetKeyName(98, "schedule_unlocked");
            // 
            // aMenuAddRecurrence
            // 
            this.aMenuAddRecurrence.Caption = "Add Recurrence";
            this.aMenuAddRecurrence.Id = 10;
            this.aMenuAddRecurrence.ImageIndex = 83;
            this.aMenuAddRecurrence.LargeImageIndex = 83;
            this.aMenuAddRecurrence.Name = "aMenuAddRecurrence";
            this.aMenuAddRecurrence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuAddRecurrence_ItemClick);
            // 
            // aMenuStatusBarCaption
            // 
            this.aMenuStatusBarCaption.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.aMenuStatusBarCaption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMenuStatusBarCaption.Caption = "Status";
            this.aMenuStatusBarCaption.Id = 19;
            this.aMenuStatusBarCaption.Name = "aMenuStatusBarCaption";
            this.aMenuStatusBarCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            this.aMenuStatusBarCaption.Width = 80;
            // 
            // aMenuLabelBarCaption
            // 
            this.aMenuLabelBarCaption.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.aMenuLabelBarCaption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMenuLabelBarCaption.Caption = "Label";
            this.aMenuLabelBarCaption.Id = 21;
            this.aMenuLabelBarCaption.Name = "aMenuLabelBarCaption";
            this.aMenuLabelBarCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            this.aMenuLabelBarCaption.Width = 80;
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Large;
            this.LargeResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.LargeResourcesImageList.Images.SetKeyName(0, "first");
            this.LargeResourcesImageList.Images.SetKeyName(1, "previous");
            this.LargeResourcesImageList.Images.SetKeyName(2, "next");
            this.LargeResourcesImageList.Images.SetKeyName(3, "last");
            this.LargeResourcesImageList.Images.SetKeyName(4, "plus");
            this.LargeResourcesImageList.Images.SetKeyName(5, "min");
            this.LargeResourcesImageList.Images.SetKeyName(6, "print");
            this.LargeResourcesImageList.Images.SetKeyName(7, "private");
            this.LargeResourcesImageList.Images.SetKeyName(8, "delete");
            this.LargeResourcesImageList.Images.SetKeyName(9, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(10, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(11, "card");
            this.LargeResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14, "design");
            this.LargeResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16, "view");
            this.LargeResourcesImageList.Images.SetKeyName(17, "report");
            this.LargeResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(21, "down");
            this.LargeResourcesImageList.Images.SetKeyName(22, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(25, "app");
            this.LargeResourcesImageList.Images.SetKeyName(26, "book");
            this.LargeResourcesImageList.Images.SetKeyName(27, "info");
            this.LargeResourcesImageList.Images.SetKeyName(28, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(29, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30, "question");
            this.LargeResourcesImageList.Images.SetKeyName(31, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(32, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(33, "home");
            this.LargeResourcesImageList.Images.SetKeyName(34, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(36, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(37, "download");
            this.LargeResourcesImageList.Images.SetKeyName(38, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(39, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40, "note");
            this.LargeResourcesImageList.Images.SetKeyName(41, "copy");
            this.LargeResourcesImageList.Images.SetKeyName(42, "paste");
            this.LargeResourcesImageList.Images.SetKeyName(43, "search");
            this.LargeResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(45, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(46, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(47, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(48, "field");
            this.LargeResourcesImageList.Images.SetKeyName(49, "import_field");
            this.LargeResourcesImageList.Images.SetKeyName(50, "export_field");
            this.LargeResourcesImageList.Images.SetKeyName(51, "lookup");
            this.LargeResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.LargeResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.LargeResourcesImageList.Images.SetKeyName(54, "upload");
            this.LargeResourcesImageList.Images.SetKeyName(55, "unpack");
            this.LargeResourcesImageList.Images.SetKeyName(56, "refresh");
            this.LargeResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.LargeResourcesImageList.Images.SetKeyName(58, "child_table");
            this.LargeResourcesImageList.Images.SetKeyName(59, "tag");
            this.LargeResourcesImageList.Images.SetKeyName(60, "layout");
            this.LargeResourcesImageList.Images.SetKeyName(61, "indexer");
            this.LargeResourcesImageList.Images.SetKeyName(62, "image");
            this.LargeResourcesImageList.Images.SetKeyName(63, "open");
            this.LargeResourcesImageList.Images.SetKeyName(64, "key");
            this.LargeResourcesImageList.Images.SetKeyName(65, "mail_merge");
            this.LargeResourcesImageList.Images.SetKeyName(66, "send_mail");
            this.LargeResourcesImageList.Images.SetKeyName(67, "write_mail");
            this.LargeResourcesImageList.Images.SetKeyName(68, "import");
            this.LargeResourcesImageList.Images.SetKeyName(69, "mail_print");
            this.LargeResourcesImageList.Images.SetKeyName(70, "mail_save");
            this.LargeResourcesImageList.Images.SetKeyName(71, "idea_gray");
            this.LargeResourcesImageList.Images.SetKeyName(72, "pin");
            this.LargeResourcesImageList.Images.SetKeyName(73, "pinned");
            this.LargeResourcesImageList.Images.SetKeyName(74, "printout2");
            this.LargeResourcesImageList.Images.SetKeyName(75, "schedule");
            this.LargeResourcesImageList.Images.SetKeyName(76, "schedule_day");
            this.LargeResourcesImageList.Images.SetKeyName(77, "schedule_week");
            this.LargeResourcesImageList.Images.SetKeyName(78, "schedule_five");
            this.LargeResourcesImageList.Images.SetKeyName(79, "schedule_month");
            this.LargeResourcesImageList.Images.SetKeyName(80, "schedule_timeline");
            this.LargeResourcesImageList.Images.SetKeyName(81, "date");
            this.LargeResourcesImageList.Images.SetKeyName(82, "schedule_add");
            this.LargeResourcesImageList.Images.SetKeyName(83, "schedule_add_rec");
            this.LargeResourcesImageList.Images.SetKeyName(84, "schedule_hol");
            this.LargeResourcesImageList.Images.SetKeyName(85, "schedule_print");
            this.LargeResourcesImageList.Images.SetKeyName(86, "schedule_print_setup");
            this.LargeResourcesImageList.Images.SetKeyName(87, "schedule_res");
            this.LargeResourcesImageList.Images.SetKeyName(88, "schedule_res_add");
            this.LargeResourcesImageList.Images.SetKeyName(89, "schedule_ruler");
            this.LargeResourcesImageList.Images.SetKeyName(90, "schedule_label");
            this.LargeResourcesImageList.Images.SetKeyName(91, "schedule_status");
            this.LargeResourcesImageList.Images.SetKeyName(92, "schedule_zoomin");
            this.LargeResourcesImageList.Images.SetKeyName(93, "schedule_zoomout");
            this.LargeResourcesImageList.Images.SetKeyName(94, "schedule_setup");
            this.LargeResourcesImageList.Images.SetKeyName(95, "schedule_groupby");
            this.LargeResourcesImageList.Images.SetKeyName(96, "schedule_refresh");
            this.LargeResourcesImageList.Images.SetKeyName(97, "schedule_locked");
            this.LargeResourcesImageList.Images.SetKeyName(98, "schedule_unlocked");
            // 
            // aMainScheduler
            // 
            this.aMainScheduler.Appearance.ResourceHeaderCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainScheduler.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.aMainScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainScheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.aMainScheduler.Location = new System.Drawing.Point(0, 0);
            this.aMainScheduler.MenuManager = this.aMainMenu;
            this.aMainScheduler.Name = "aMainScheduler";
            this.aMainScheduler.OptionsBehavior.SelectOnRightClick = true;
            this.aMainScheduler.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(80, 80);
            this.aMainScheduler.OptionsView.ResourceHeaders.ImageSizeMode = DevExpress.XtraScheduler.HeaderImageSizeMode.Normal;
            this.aMainScheduler.OptionsView.ResourceHeaders.RotateCaption = false;
            dailyPrintStyle1.ResourceOptions.PrintAllResourcesOnOnePage = false;
            dailyPrintStyle1.ResourceOptions.ResourcesPerPage = 3;
            weeklyPrintStyle1.ResourceOptions.PrintAllResourcesOnOnePage = false;
            weeklyPrintStyle1.ResourceOptions.ResourcesPerPage = 3;
            monthlyPrintStyle1.ResourceOptions.PrintAllResourcesOnOnePage = false;
            monthlyPrintStyle1.ResourceOptions.ResourcesPerPage = 3;
            triFoldPrintStyle1.ResourceOptions.PrintAllResourcesOnOnePage = false;
            triFoldPrintStyle1.ResourceOptions.ResourcesPerPage = 3;
            this.aMainScheduler.PrintStyles.Add(dailyPrintStyle1);
            this.aMainScheduler.PrintStyles.Add(weeklyPrintStyle1);
            this.aMainScheduler.PrintStyles.Add(monthlyPrintStyle1);
            this.aMainScheduler.PrintStyles.Add(triFoldPrintStyle1);
            this.aMainScheduler.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.aMainScheduler.PrintStyles.Add(memoPrintStyle1);
            this.aMainScheduler.ResourceNavigator.Buttons.Append.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.ImageList = this.SmallResourcesImageList;
            this.aMainScheduler.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.aMainScheduler.ResourceNavigator.Buttons.Remove.Visible = false;
            this.aMainScheduler.Size = new System.Drawing.Size(590, 270);
            this.aMainScheduler.Start = new System.DateTime(2009, 12, 29, 0, 0, 0, 0);
            this.aMainScheduler.Storage = this.aSchedulerStorage;
            this.aMainScheduler.TabIndex = 0;
            this.aMainScheduler.Text = "schedulerControl1";
            this.aMainScheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.aMainScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.aMainScheduler.ActiveViewChanged += new System.EventHandler(this.aMainScheduler_ActiveViewChanged);
            this.aMainScheduler.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.aMainScheduler_InitAppointmentImages);
            this.aMainScheduler.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawAppointment);
            this.aMainScheduler.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawDayHeader);
            this.aMainScheduler.InitNewAppointment += new DevExpress.XtraScheduler.AppointmentEventHandler(this.aMainScheduler_InitNewAppointment);
            this.aMainScheduler.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.aMainScheduler_PreparePopupMenu);
            this.aMainScheduler.MouseLeave += new System.EventHandler(this.aMainScheduler_MouseLeave);
            this.aMainScheduler.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.aMainScheduler_CustomDrawAppointmentBackground);
            this.aMainScheduler.SelectionChanged += new System.EventHandler(this.aMainScheduler_SelectionChanged);
            this.aMainScheduler.MouseEnter += new System.EventHandler(this.aMainScheduler_MouseEnter);
            this.aMainScheduler.MouseHover += new System.EventHandler(this.aMainScheduler_MouseHover);
            this.aMainScheduler.MouseMove += new System.Windows.Forms.MouseEventHandler(this.aMainScheduler_MouseMove);
            // 
            // aSchedulerStorage
            // 
            this.aSchedulerStorage.Resources.ColorSaving = DevExpress.XtraScheduler.ColorSavingType.Color;
            this.aSchedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aSchedulerStorage_AppointmentsChanged);
            this.aSchedulerStorage.FilterResource += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.aSchedulerStorage_FilterResource);
            this.aSchedulerStorage.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aSchedulerStorage_AppointmentsInserted);
            this.aSchedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aSchedulerStorage_AppointmentsDeleted);
            this.aSchedulerStorage.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.OnChecking);
            this.aSchedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.aSchedulerStorage_AppointmentDeleting);
            this.aSchedulerStorage.AppointmentInserting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.OnChecking);
            // 
            // aMainSplit
            // 
            this.aMainSplit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplit.Location = new System.Drawing.Point(0, 131);
            this.aMainSplit.Name = "aMainSplit";
            // 
            // aMainSplit.Panel1
            // 
            this.aMainSplit.Panel1.Controls.Add(this.aMainScheduler);
            this.aMainSplit.Panel1.MinSize = 300;
            this.aMainSplit.Panel1.Text = "Panel1";
            // 
            // aMainSplit.Panel2
            // 
            this.aMainSplit.Panel2.Controls.Add(this.aRightSplit);
            this.aMainSplit.Panel2.MinSize = 200;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(796, 270);
            this.aMainSplit.SplitterPosition = 200;
            this.aMainSplit.TabIndex = 4;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aDateNavigator
            // 
            this.aDateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDateNavigator.HotDate = null;
            this.aDateNavigator.Location = new System.Drawing.Point(0, 0);
            this.aDateNavigator.Name = "aDateNavigator";
            this.aDateNavigator.SchedulerControl = this.aMainScheduler;
            this.aDateNavigator.Size = new System.Drawing.Size(200, 180);
            this.aDateNavigator.TabIndex = 0;
            // 
            // aResourceCheckList
            // 
            this.aResourceCheckList.CheckOnClick = true;
            this.aResourceCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aResourceCheckList.Location = new System.Drawing.Point(0, 0);
            this.aResourceCheckList.Name = "aResourceCheckList";
            this.aResourceCheckList.SchedulerControl = this.aMainScheduler;
            this.aResourceCheckList.Size = new System.Drawing.Size(200, 84);
            this.aResourceCheckList.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.aResourceCheckList.TabIndex = 1;
            // 
            // aSchedulePrintableComponentLink
            // 
            this.aSchedulePrintableComponentLink.Component = this.aMainScheduler;
            this.aSchedulePrintableComponentLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSchedulePrintableComponentLink.ImageCollection.ImageStream")));
            this.aSchedulePrintableComponentLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.aSchedulePrintableComponentLink.PrintingSystem = null;
            this.aSchedulePrintableComponentLink.PrintingSystemBase = null;
            // 
            // aRightSplit
            // 
            this.aRightSplit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.aRightSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aRightSplit.Horizontal = false;
            this.aRightSplit.Location = new System.Drawing.Point(0, 0);
            this.aRightSplit.Name = "aRightSplit";
            // 
            // aRightSplit.Panel1
            // 
            this.aRightSplit.Panel1.Controls.Add(this.aDateNavigator);
            this.aRightSplit.Panel1.MinSize = 180;
            this.aRightSplit.Panel1.Text = "Panel1";
            // 
            // aRightSplit.Panel2
            // 
            this.aRightSplit.Panel2.Controls.Add(this.aResourceCheckList);
            this.aRightSplit.Panel2.MinSize = 80;
            this.aRightSplit.Panel2.Text = "Panel2";
            this.aRightSplit.Size = new System.Drawing.Size(200, 270);
            this.aRightSplit.SplitterPosition = 180;
            this.aRightSplit.TabIndex = 2;
            this.aRightSplit.Text = "splitContainerControl1";
            // 
            // ScheduleViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ScheduleViewer";
            this.Size = new System.Drawing.Size(796, 427);
            ((System.ComponentModel.ISupportInitialize)(this.aMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAppointmentSubjectEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupQuickAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSchedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aDateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResourceCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSchedulePrintableComponentLink.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRightSplit)).EndInit();
            this.aRightSplit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
