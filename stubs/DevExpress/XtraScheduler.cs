// Stand-in for DevExpress XtraScheduler (not served here): a storage bound to DataTables through mappings, and a list-based scheduler view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum ResourceNavigatorVisibility { Auto, Always, Never }
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom }
    public enum AllowDisplayAppointmentForm { Auto, Never, Always }
    public enum HeaderImageSizeMode { Normal, CenterImage, StretchImage, ZoomImage }
    public enum ColorSavingType { OleColor, Color, ArgbColor }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice, WorkingElsewhere, Custom }
    [Flags]
    public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WeekendDays = 65, WorkDays = 62, EveryDay = 127 }

    /// <summary>A span of time from Start to End.</summary>
    public class TimeInterval
    {
        public TimeInterval(DateTime pStart, DateTime pEnd) { Start = pStart; End = pEnd < pStart ? pStart : pEnd; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }
    }

    /// <summary>An object kept by a storage, with the data row it came from.</summary>
    public abstract class PersistentObject
    {
        internal DataRow _Row;
        internal SchedulerStorage _Storage;
        internal bool _Loading;
        internal bool _Batch;
        internal void Changed()
        {
            if (!_Loading && !_Batch && _Storage != null) _Storage.OnObjectChanged(this);
        }
        /// <summary>Asks the storage (AppointmentChanging) whether a change may be made.</summary>
        internal bool Changing()
        {
            return _Loading || _Batch || _Storage == null || _Storage.OnObjectChanging(this);
        }
    }

    public class Appointment : PersistentObject
    {
        private string _Subject = "", _Location = "", _Description = "";
        private DateTime _Start = DateTime.Today, _End = DateTime.Today.AddHours(1);
        private bool _AllDay;
        private int _LabelId, _StatusId;
        private object _ResourceId;
        public Appointment(AppointmentType pType) { Type = pType; }
        public Appointment(AppointmentType pType, DateTime pStart, DateTime pEnd) : this(pType) { _Start = pStart; _End = pEnd < pStart ? pStart : pEnd; }
        public AppointmentType Type { get; private set; }
        public string Subject { get { return _Subject; } set { if (Changing()) { _Subject = value; Changed(); } } }
        public string Location { get { return _Location; } set { if (Changing()) { _Location = value; Changed(); } } }
        public string Description { get { return _Description; } set { if (Changing()) { _Description = value; Changed(); } } }
        public DateTime Start { get { return _Start; } set { if (!Changing()) return; var d = Duration; _Start = value; if (_End < _Start) _End = _Start + d; Changed(); } }
        public DateTime End { get { return _End; } set { if (Changing()) { _End = value < _Start ? _Start : value; Changed(); } } }
        public TimeSpan Duration { get { return _End - _Start; } set { if (Changing()) { _End = _Start + value; Changed(); } } }
        public bool AllDay { get { return _AllDay; } set { if (Changing()) { _AllDay = value; Changed(); } } }
        public int LabelId { get { return _LabelId; } set { if (Changing()) { _LabelId = value; Changed(); } } }
        public int StatusId { get { return _StatusId; } set { if (Changing()) { _StatusId = value; Changed(); } } }
        public object ResourceId { get { return _ResourceId; } set { if (Changing()) { _ResourceId = value; Changed(); } } }
        /// <summary>Removes the appointment from its storage.</summary>
        public void Delete() { if (_Storage != null) _Storage.Appointments.Remove(this); }
    }

    public class Resource : PersistentObject
    {
        public static readonly Resource Empty = new Resource();
        public object Id { get; set; }
        public string Caption { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public Image Image { get; set; }
        public override string ToString() { return Caption; }
    }

    public class ResourceCollection : List<Resource> { }
    public class AppointmentBaseCollection : List<Appointment> { }
    public class AppointmentCollection : AppointmentBaseCollection { }

    /// <summary>Column names of the appointment table.</summary>
    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
    }

    /// <summary>Column names of the resource table.</summary>
    public class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Id { get; set; }
        public string Image { get; set; }
    }

    /// <summary>Drawing is handed a visitor; one that is an IBrushAccessor receives the brush.</summary>
    public abstract class UserInterfaceObject : IBrushAccessor
    {
        private Color _Color = Color.White;
        private Brush _Brush;
        public Color Color { get { return _Color; } set { _Color = value; _Brush = null; } }
        public string DisplayName { get; set; } = "";
        public string MenuCaption { get; set; } = "";
        /// <summary>The brush this object paints with; a plain brush of Color unless overridden.</summary>
        protected virtual Brush CreateBrush() { return new SolidBrush(Color); }
        /// <summary>Makes the brush again from CreateBrush.</summary>
        protected void UpdateBrush() { _Brush = CreateBrush(); }
        /// <summary>A picture of the object filled with its brush.</summary>
        public virtual Bitmap CreateBitmap(int width, int height) { return UserInterfaceObjectHelper.CreateBitmap(this, width, height); }
        protected virtual void Visit(IUserInterfaceObjectVisitor visitor)
        {
            IBrushAccessor pAccessor = visitor as IBrushAccessor;
            if (pAccessor != null) pAccessor.Brush = _Brush ?? (_Brush = CreateBrush());
        }
        internal void Accept(IUserInterfaceObjectVisitor visitor) { Visit(visitor); }
        /// <summary>The brush this object paints with.</summary>
        public Brush Brush
        {
            get { var v = new BrushVisitor(); Visit(v); return v.Brush ?? new SolidBrush(Color); }
            set { }
        }
        public override string ToString() { return DisplayName; }
    }

    public class AppointmentLabelBase : UserInterfaceObject { }
    public class AppointmentLabel : AppointmentLabelBase
    {
        public AppointmentLabel() { }
        public AppointmentLabel(Color pColor, string pDisplayName) : this(pColor, pDisplayName, pDisplayName) { }
        public AppointmentLabel(Color pColor, string pDisplayName, string pMenuCaption) { Color = pColor; DisplayName = pDisplayName; MenuCaption = pMenuCaption; }
    }
    public class AppointmentStatusBase : UserInterfaceObject
    {
        public AppointmentStatusType Type { get; set; } = AppointmentStatusType.Custom;
    }
    public class AppointmentStatus : AppointmentStatusBase
    {
        public AppointmentStatus() { }
        public AppointmentStatus(AppointmentStatusType pType, Color pColor, string pDisplayName, string pMenuCaption) { Type = pType; Color = pColor; DisplayName = pDisplayName; MenuCaption = pMenuCaption; }
    }

    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        public void Add(Color pColor, string pDisplayName) { Add(new AppointmentLabel(pColor, pDisplayName)); }
        /// <summary>Puts back the ten standard labels.</summary>
        public void LoadDefaults()
        {
            Clear();
            string[] lNames = { "None", "Important", "Business", "Personal", "Vacation", "Must Attend", "Travel Required", "Needs Preparation", "Birthday", "Anniversary", "Phone Call" };
            Color[] lColors = { Color.White, Color.FromArgb(255, 194, 190), Color.FromArgb(168, 213, 255), Color.FromArgb(193, 244, 156), Color.FromArgb(243, 228, 199), Color.FromArgb(244, 206, 147), Color.FromArgb(199, 244, 255), Color.FromArgb(207, 219, 152), Color.FromArgb(224, 207, 233), Color.FromArgb(141, 233, 223), Color.FromArgb(255, 247, 165) };
            for (int i = 0; i < lNames.Length; i++) Add(new AppointmentLabel(lColors[i], lNames[i], "&" + lNames[i]));
        }
    }
    public class AppointmentStatusCollection : List<AppointmentStatus>
    {
        public void Add(Color pColor, string pDisplayName) { Add(new AppointmentStatus(AppointmentStatusType.Custom, pColor, pDisplayName, pDisplayName)); }
        /// <summary>Puts back the standard statuses.</summary>
        public void LoadDefaults()
        {
            Clear();
            Add(new AppointmentStatus(AppointmentStatusType.Free, Color.White, "Free", "&Free"));
            Add(new AppointmentStatus(AppointmentStatusType.Tentative, Color.FromArgb(128, 128, 255), "Tentative", "&Tentative"));
            Add(new AppointmentStatus(AppointmentStatusType.Busy, Color.FromArgb(0, 0, 255), "Busy", "&Busy"));
            Add(new AppointmentStatus(AppointmentStatusType.OutOfOffice, Color.FromArgb(128, 0, 128), "Out Of Office", "&Out Of Office"));
            Add(new AppointmentStatus(AppointmentStatusType.WorkingElsewhere, Color.FromArgb(255, 204, 0), "Working Elsewhere", "&Working Elsewhere"));
        }
    }

    /// <summary>The appointments of a storage, read from DataSource through Mappings.</summary>
    public class AppointmentStorage
    {
        private readonly SchedulerStorage _Owner;
        private object _DataSource;
        internal readonly AppointmentCollection _Items = new AppointmentCollection();
        internal AppointmentStorage(SchedulerStorage pOwner) { _Owner = pOwner; Labels.LoadDefaults(); Statuses.LoadDefaults(); }
        public object DataSource { get { return _DataSource; } set { _DataSource = value; _Owner.Bind(); } }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public AppointmentCollection Items { get { _Owner.EnsureLoaded(); return _Items; } }
        public int Count { get { return Items.Count; } }
        public Appointment this[int pIndex] { get { return Items[pIndex]; } }
        /// <summary>Adds the appointment and a row for it in the bound table, then raises AppointmentsInserted.</summary>
        public int Add(Appointment pAppointment) { _Owner.Insert(pAppointment); return Items.IndexOf(pAppointment); }
        /// <summary>Raises AppointmentDeleting, removes the appointment and its row, then raises AppointmentsDeleted.</summary>
        public void Remove(Appointment pAppointment) { _Owner.Delete(pAppointment); }
    }

    /// <summary>The resources of a storage, read from DataSource through Mappings.</summary>
    public class ResourceStorage
    {
        private readonly SchedulerStorage _Owner;
        private object _DataSource;
        internal readonly ResourceCollection _Items = new ResourceCollection();
        internal ResourceStorage(SchedulerStorage pOwner) { _Owner = pOwner; }
        public object DataSource { get { return _DataSource; } set { _DataSource = value; _Owner.Bind(); } }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        /// <summary>How the Color column holds a colour: an OLE colour or an ARGB value.</summary>
        public ColorSavingType ColorSaving { get; set; } = ColorSavingType.OleColor;
        public ResourceCollection Items { get { _Owner.EnsureLoaded(); return _Items; } }
        public int Count { get { return Items.Count; } }
        public Resource this[int pIndex] { get { return Items[pIndex]; } }
        /// <summary>The resource whose Id equals pId, or null.</summary>
        public Resource GetResourceById(object pId)
        {
            return Items.FirstOrDefault(_R => Equals(_R.Id, pId) || (_R.Id != null && pId != null && _R.Id.ToString() == pId.ToString()));
        }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(System.Collections.IList pObjects) { Objects = pObjects; }
        public System.Collections.IList Objects { get; private set; }
    }
    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(PersistentObject pObject) { Object = pObject; }
        public PersistentObject Object { get; private set; }
    }
    public class ReminderEventArgs : EventArgs
    {
        public ReminderEventArgs(IList<Appointment> pAppointments) { Appointments = pAppointments; }
        public IList<Appointment> Appointments { get; private set; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);
    public delegate void ReminderEventHandler(object sender, ReminderEventArgs e);

    /// <summary>Holds appointments and resources; keeps them and the bound DataTables in step.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private int _UpdateCount;
        private bool _Dirty = true, _Writing;
        private DataTable _AppointmentTable, _ResourceTable;
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); Resources = new ResourceStorage(this); }
        public SchedulerStorage(IContainer pContainer) : this() { if (pContainer != null) pContainer.Add(this); }
        public AppointmentStorage Appointments { get; private set; }
        public ResourceStorage Resources { get; private set; }
        public event PersistentObjectsEventHandler AppointmentsInserted, AppointmentsChanged, AppointmentsDeleted;
        public event PersistentObjectCancelEventHandler AppointmentDeleting, AppointmentChanging, AppointmentInserting, FilterResource;
        /// <summary>
        /// In this stub, ReminderAlert is declared but nothing raises it, and reminder data is
        /// never read. DevExpress raises it when an appointment's reminder comes due.
        /// </summary>
        public event ReminderEventHandler ReminderAlert;
        internal event EventHandler DataChanged;
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; if (_UpdateCount == 0) { _Dirty = true; EnsureLoaded(); RaiseDataChanged(); } }
        internal void RaiseDataChanged() { if (_UpdateCount == 0 && DataChanged != null) DataChanged(this, EventArgs.Empty); }

        private static DataTable TableOf(object pSource)
        {
            if (pSource is DataTable) return (DataTable)pSource;
            if (pSource is DataView) return ((DataView)pSource).Table;
            return null;
        }
        internal void Bind()
        {
            Hook(ref _AppointmentTable, TableOf(Appointments.DataSource));
            Hook(ref _ResourceTable, TableOf(Resources.DataSource));
            _Dirty = true;
            RaiseDataChanged();
        }
        private void Hook(ref DataTable pField, DataTable pTable)
        {
            if (pField == pTable) return;
            if (pField != null) { pField.RowChanged -= OnTableChanged; pField.RowDeleted -= OnTableChanged; pField.TableCleared -= OnTableCleared; }
            pField = pTable;
            if (pField != null) { pField.RowChanged += OnTableChanged; pField.RowDeleted += OnTableChanged; pField.TableCleared += OnTableCleared; }
        }
        private void OnTableChanged(object sender, DataRowChangeEventArgs e) { if (!_Writing && e.Action != DataRowAction.Commit && e.Action != DataRowAction.Nothing) { _Dirty = true; RaiseDataChanged(); } }
        private void OnTableCleared(object sender, DataTableClearEventArgs e) { if (!_Writing) { _Dirty = true; RaiseDataChanged(); } }

        private static object Get(DataRow pRow, string pColumn)
        {
            if (string.IsNullOrEmpty(pColumn) || !pRow.Table.Columns.Contains(pColumn) || pRow.IsNull(pColumn)) return null;
            return pRow[pColumn];
        }
        private static void Set(DataRow pRow, string pColumn, object pValue)
        {
            if (string.IsNullOrEmpty(pColumn) || !pRow.Table.Columns.Contains(pColumn)) return;
            DataColumn lColumn = pRow.Table.Columns[pColumn];
            if (lColumn.ReadOnly) return;
            try { pRow[pColumn] = pValue == null ? DBNull.Value : Convert.ChangeType(pValue, lColumn.DataType); }
            catch (Exception) { if (lColumn.DataType == typeof(string)) pRow[pColumn] = Convert.ToString(pValue); }
        }
        private Color ToColor(object pValue)
        {
            if (pValue == null) return Color.Empty;
            if (pValue is Color) return (Color)pValue;
            try { int v = Convert.ToInt32(pValue); return Resources.ColorSaving == ColorSavingType.OleColor ? ColorTranslator.FromOle(v) : Color.FromArgb(v); } catch (Exception) { return Color.Empty; }
        }
        private static Image ToImage(object pValue)
        {
            if (pValue is Image) return (Image)pValue;
            byte[] lBytes = pValue as byte[];
            if (lBytes == null || lBytes.Length == 0) return null;
            try { return Image.FromStream(new MemoryStream(lBytes)); } catch (Exception) { return null; }
        }

        /// <summary>Reads the bound tables again when they changed from outside.</summary>
        internal void EnsureLoaded()
        {
            if (!_Dirty || _UpdateCount > 0) return;
            _Dirty = false;
            Resources._Items.Clear();
            if (_ResourceTable != null)
            {
                var m = Resources.Mappings;
                foreach (DataRow lRow in _ResourceTable.Rows)
                {
                    if (lRow.RowState == DataRowState.Deleted) continue;
                    var lResource = new Resource { _Row = lRow, _Storage = this, Id = Get(lRow, m.Id), Caption = Convert.ToString(Get(lRow, m.Caption)), Color = ToColor(Get(lRow, m.Color)), Image = ToImage(Get(lRow, m.Image)) };
                    Resources._Items.Add(lResource);
                }
            }
            Appointments._Items.Clear();
            if (_AppointmentTable != null)
            {
                foreach (DataRow lRow in _AppointmentTable.Rows)
                {
                    if (lRow.RowState == DataRowState.Deleted) continue;
                    Appointments._Items.Add(Read(lRow));
                }
            }
        }
        private Appointment Read(DataRow pRow)
        {
            var m = Appointments.Mappings;
            object lType = Get(pRow, m.Type);
            var a = new Appointment(lType == null ? AppointmentType.Normal : (AppointmentType)Convert.ToInt32(lType));
            a._Loading = true;
            a._Row = pRow; a._Storage = this;
            object v;
            a.Subject = Convert.ToString(Get(pRow, m.Subject));
            a.Location = Convert.ToString(Get(pRow, m.Location));
            a.Description = Convert.ToString(Get(pRow, m.Description));
            if ((v = Get(pRow, m.Start)) != null) a.Start = Convert.ToDateTime(v);
            if ((v = Get(pRow, m.End)) != null) a.End = Convert.ToDateTime(v);
            if ((v = Get(pRow, m.AllDay)) != null) a.AllDay = Convert.ToBoolean(v);
            if ((v = Get(pRow, m.Label)) != null) a.LabelId = Convert.ToInt32(v);
            if ((v = Get(pRow, m.Status)) != null) a.StatusId = Convert.ToInt32(v);
            a.ResourceId = Get(pRow, m.ResourceId);
            a._Loading = false;
            return a;
        }
        private void Write(Appointment a)
        {
            if (a._Row == null) return;
            var m = Appointments.Mappings;
            _Writing = true;
            try
            {
                Set(a._Row, m.Subject, a.Subject); Set(a._Row, m.Location, a.Location); Set(a._Row, m.Description, a.Description);
                Set(a._Row, m.Start, a.Start); Set(a._Row, m.End, a.End); Set(a._Row, m.AllDay, a.AllDay);
                Set(a._Row, m.Label, a.LabelId); Set(a._Row, m.Status, a.StatusId); Set(a._Row, m.ResourceId, a.ResourceId);
                Set(a._Row, m.Type, (int)a.Type);
            }
            finally { _Writing = false; }
        }

        internal bool OnObjectChanging(PersistentObject pObject)
        {
            var lArgs = new PersistentObjectCancelEventArgs(pObject);
            if (pObject is Appointment && AppointmentChanging != null) AppointmentChanging(this, lArgs);
            return !lArgs.Cancel;
        }
        /// <summary>Raises FilterResource: true when the resource is to be hidden.</summary>
        internal bool IsResourceFiltered(Resource pResource)
        {
            if (FilterResource == null || pResource == null) return false;
            var lArgs = new PersistentObjectCancelEventArgs(pResource);
            FilterResource(this, lArgs);
            return lArgs.Cancel;
        }
        internal void OnObjectChanged(PersistentObject pObject)
        {
            Appointment a = pObject as Appointment;
            if (a == null) return;
            Write(a);
            if (AppointmentsChanged != null) AppointmentsChanged(this, new PersistentObjectsEventArgs(new List<object> { a }));
            RaiseDataChanged();
        }
        internal void Insert(Appointment a)
        {
            EnsureLoaded();
            var lArgs = new PersistentObjectCancelEventArgs(a);
            if (AppointmentInserting != null) AppointmentInserting(this, lArgs);
            if (lArgs.Cancel) return;
            a._Storage = this;
            if (_AppointmentTable != null)
            {
                a._Row = _AppointmentTable.NewRow();
                Write(a);
                _Writing = true;
                try { _AppointmentTable.Rows.Add(a._Row); }
                catch (Exception) { a._Row = null; }
                finally { _Writing = false; }
            }
            Appointments._Items.Add(a);
            if (AppointmentsInserted != null) AppointmentsInserted(this, new PersistentObjectsEventArgs(new List<object> { a }));
            RaiseDataChanged();
        }
        internal void Delete(Appointment a)
        {
            var lArgs = new PersistentObjectCancelEventArgs(a);
            if (AppointmentDeleting != null) AppointmentDeleting(this, lArgs);
            if (lArgs.Cancel) return;
            Appointments._Items.Remove(a);
            if (a._Row != null)
            {
                _Writing = true;
                try { a._Row.Delete(); } finally { _Writing = false; }
            }
            if (AppointmentsDeleted != null) AppointmentsDeleted(this, new PersistentObjectsEventArgs(new List<object> { a }));
            RaiseDataChanged();
        }

        /// <summary>The bound row of an object, as a DataRowView.</summary>
        public object GetObjectRow(PersistentObject pObject)
        {
            if (pObject == null || pObject._Row == null || pObject._Row.RowState == DataRowState.Deleted || pObject._Row.RowState == DataRowState.Detached) return null;
            DataView lView = pObject._Row.Table.DefaultView;
            foreach (DataRowView lRowView in lView) if (lRowView.Row == pObject._Row) return lRowView;
            return new DataView(pObject._Row.Table, null, null, DataViewRowState.CurrentRows).Cast<DataRowView>().FirstOrDefault(_V => _V.Row == pObject._Row);
        }
        /// <summary>The appointments that fall in the interval.</summary>
        public AppointmentBaseCollection GetAppointments(TimeInterval pInterval)
        {
            var lResult = new AppointmentBaseCollection();
            // Recurrence is not handled here: the RecurrenceInfo mapping is never read, so a
            // pattern row is one plain appointment and no occurrences are produced. DevExpress
            // GetAppointments expands recurring patterns into their occurrences within the
            // interval.
            lResult.AddRange(Appointments.Items.Where(_A => _A.Start < pInterval.End && _A.End > pInterval.Start || _A.Start == pInterval.Start).OrderBy(_A => _A.Start));
            return lResult;
        }
        public AppointmentBaseCollection GetAppointments(DateTime pStart, DateTime pEnd) { return GetAppointments(new TimeInterval(pStart, pEnd)); }
        /// <summary>Writes the appointments as an iCalendar file.</summary>
        public void ExportToICalendar(string pFileName) { new DevExpress.XtraScheduler.iCalendar.iCalendarExporter(this).Export(pFileName); }
    }

    /// <summary>A time ruler of the day views.</summary>
    public class TimeRuler { }
    public class TimeRulerCollection : List<TimeRuler> { }
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval(TimeSpan pStart, TimeSpan pEnd) { Start = pStart; End = pEnd; }
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
    }

    public class SchedulerViewBase
    {
        internal SchedulerControl _Control;
        public bool Enabled { get; set; } = true;
        public int ResourcesPerPage { get; set; }
        public int FirstVisibleResourceIndex { get; set; }
        /// <summary>Finds what lies under a point of the scheduler.</summary>
        public DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase ViewInfo { get { return new DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase(_Control); } }
    }
    /// <summary>A step of the time scale.</summary>
    public class TimeSlot
    {
        public TimeSlot(TimeSpan pValue, string pDisplayName) { Value = pValue; DisplayName = pDisplayName; }
        public TimeSpan Value { get; set; }
        public string DisplayName { get; set; }
    }
    public class TimeSlotCollection : List<TimeSlot> { }
    public class DayView : SchedulerViewBase
    {
        private TimeSpan _TimeScale = TimeSpan.FromMinutes(30);
        public DayView()
        {
            foreach (int m in new[] { 60, 30, 15, 10, 6, 5 }) TimeSlots.Add(new TimeSlot(TimeSpan.FromMinutes(m), m == 60 ? "1 Hour" : m + " Minutes"));
        }
        public int DayCount { get; set; } = 1;
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public TimeSpan TopRowTime { get; set; }
        public TimeOfDayInterval WorkTime { get; set; } = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
        public TimeSlotCollection TimeSlots { get; } = new TimeSlotCollection();
        /// <summary>The time a row stands for; shown in the scheduler's header.</summary>
        public TimeSpan TimeScale { get { return _TimeScale; } set { _TimeScale = value; if (_Control != null) _Control.RefreshView(); } }
    }
    public class WorkWeekView : DayView { }
    public class WeekView : SchedulerViewBase { }
    public class MonthView : SchedulerViewBase { public int WeekCount { get; set; } = 5; }
    public class TimelineView : SchedulerViewBase { }
    public class GanttView : SchedulerViewBase { }
    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl pControl)
        {
            foreach (SchedulerViewBase v in new SchedulerViewBase[] { DayView, WorkWeekView, WeekView, MonthView, TimelineView, GanttView }) v._Control = pControl;
        }
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public GanttView GanttView { get; } = new GanttView();
    }

    public class NavigationButtonOptions { public NavigationButtonVisibility Visibility { get; set; } }
    public class ResourceHeaderOptions
    {
        public Size ImageSize { get; set; }
        public HeaderImageSizeMode ImageSizeMode { get; set; }
        public bool RotateCaption { get; set; } = true;
    }
    public class SchedulerOptionsView
    {
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
        public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions();
    }
    /// <summary>With SelectOnRightClick, a right click selects the appointment under the pointer before the menu opens.</summary>
    public class SchedulerOptionsBehavior { public bool SelectOnRightClick { get; set; } }
    public class SchedulerAppearance
    {
        public DevExpress.Utils.AppearanceObject ResourceHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Appointment { get; } = new DevExpress.Utils.AppearanceObject();
    }
    /// <summary>Colours given to resources in turn.</summary>
    public class SchedulerColorSchema
    {
        public SchedulerColorSchema(Color pCell) { Cell = pCell; CellLight = Color.FromArgb((pCell.R + 255 * 2) / 3, (pCell.G + 255 * 2) / 3, (pCell.B + 255 * 2) / 3); }
        public Color Cell { get; set; }
        public Color CellLight { get; set; }
    }
    public class SchedulerColorSchemaCollection : List<SchedulerColorSchema>
    {
        public SchedulerColorSchemaCollection()
        {
            foreach (Color c in new[] { Color.FromArgb(122, 160, 220), Color.FromArgb(140, 200, 120), Color.FromArgb(230, 170, 110), Color.FromArgb(200, 130, 200), Color.FromArgb(120, 200, 200), Color.FromArgb(220, 200, 110), Color.FromArgb(220, 120, 120), Color.FromArgb(160, 160, 160) }) Add(new SchedulerColorSchema(c));
        }
    }
    public class NavigatorButton { public bool Visible { get; set; } = true; }
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public object ImageList { get; set; }
    }
    public class ResourceNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public ResourceNavigatorVisibility Visibility { get; set; }
    }
    /// <summary>What the user may do with appointments; the scheduler's own actions obey it.</summary>
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
    }
    /// <summary>The days counted as work days.</summary>
    public class WorkDaysCollection
    {
        private WeekDays _Days = WeekDays.WorkDays;
        private int _UpdateCount;
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; }
        public void Clear() { _Days = 0; }
        public void Add(WeekDays pDays) { _Days |= pDays; }
        public WeekDays GetWeekDays() { return _Days; }
    }

    public class CustomDrawObjectEventArgs : EventArgs
    {
        private readonly Action _DrawDefault;
        public CustomDrawObjectEventArgs(object pObjectInfo, Graphics pGraphics, Rectangle pBounds, Action pDrawDefault) { ObjectInfo = pObjectInfo; Graphics = pGraphics; Bounds = pBounds; _DrawDefault = pDrawDefault; }
        public object ObjectInfo { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
        /// <summary>Paints what the scheduler would paint itself.</summary>
        public void DrawDefault() { if (_DrawDefault != null) _DrawDefault(); }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    /// <summary>A context menu of the scheduler.</summary>
    public class SchedulerPopupMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public SchedulerPopupMenu(string pCaption) { Caption = pCaption; }
    }
    /// <summary>A command item of a scheduler menu.</summary>
    public class SchedulerMenuItem : DevExpress.Utils.Menu.DXMenuItem
    {
        public SchedulerMenuItem(string pCaption, EventHandler pClick) : base(pCaption, pClick) { }
    }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu pMenu) { Menu = pMenu; }
        public SchedulerPopupMenu Menu { get; private set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class PreparePopupMenuEventArgs : PopupMenuShowingEventArgs
    {
        public PreparePopupMenuEventArgs(SchedulerPopupMenu pMenu) : base(pMenu) { }
    }
    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);
    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment pAppointment) { Appointment = pAppointment; }
        public Appointment Appointment { get; private set; }
    }
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
    /// <summary>Raised before an appointment is drawn; images added here are drawn at its left.</summary>
    public class AppointmentImagesEventArgs : AppointmentEventArgs
    {
        public AppointmentImagesEventArgs(Appointment pAppointment) : base(pAppointment) { }
        public List<Image> ImageInfoList { get; } = new List<Image>();
    }
    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);

    /// <summary>
    /// The scheduler: a header with the visible range and a list of the appointments in it,
    /// grouped by resource or date. Double click edits, the context menu creates, deletes and
    /// changes the view; drawing goes through CustomDrawAppointment(Background).
    /// </summary>
    public class SchedulerControl : UserControl, ISupportInitialize, IServiceProvider
    {
        /// <summary>
        /// Unlike the DevExpress control, which draws day, week, month and timeline views as grids
        /// of time cells, this stub shows every view as a single ListView of the appointments in
        /// VisibleInterval. The views differ here only in the span they cover and the header text.
        /// </summary>
        private SchedulerStorage _Storage;
        private SchedulerViewType _ActiveViewType = SchedulerViewType.Day;
        private SchedulerGroupType _GroupType;
        private DateTime _Start = DateTime.Today;
        private int _UpdateCount;
        private readonly Label _Header = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ListView _List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, OwnerDraw = true };
        private readonly List<Appointment> _Selected = new List<Appointment>();
        private TimeInterval _SelectedInterval;
        internal readonly HashSet<object> _HiddenResources = new HashSet<object>();
        private readonly Dictionary<Type, object> _Services = new Dictionary<Type, object>();

        public SchedulerControl()
        {
            Views = new SchedulerViewRepository(this);
            // Mouse input goes through the IMouseHandlerService, which a caller may wrap; the default one raises this control's events.
            _Services[typeof(DevExpress.Services.IMouseHandlerService)] = new DefaultMouseHandler(this);
            _List.MouseMove += (s, e) => MouseHandler.OnMouseMove(ToControl(e));
            _List.MouseDown += (s, e) => MouseHandler.OnMouseDown(ToControl(e));
            _List.MouseUp += (s, e) => MouseHandler.OnMouseUp(ToControl(e));
            _List.MouseEnter += (s, e) => OnMouseEnter(e);
            _List.MouseLeave += (s, e) => OnMouseLeave(e);
            _List.MouseHover += (s, e) => OnMouseHover(e);
            _List.MouseWheel += (s, e) => MouseHandler.OnMouseWheel(ToControl(e));
            // In this stub, CustomDrawDayHeader is raised once for the whole header strip, with
            // VisibleInterval as ObjectInfo and a null DrawDefault, so calling DrawDefault from a
            // handler paints nothing. DevExpress raises it once per day header and can paint the
            // default header.
            _Header.Paint += (s, e) => { if (CustomDrawDayHeader != null) CustomDrawDayHeader(this, new CustomDrawObjectEventArgs(VisibleInterval, e.Graphics, _Header.ClientRectangle, null)); };
            _List.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || !OptionsBehavior.SelectOnRightClick) return;
                var lItem = _List.GetItemAt(e.X, e.Y);
                if (lItem != null && !lItem.Selected) { _List.SelectedItems.Clear(); lItem.Selected = true; lItem.Focused = true; }
            };
            _List.Columns.Add("Subject", 200); _List.Columns.Add("Start", 120); _List.Columns.Add("End", 120); _List.Columns.Add("Location", 120); _List.Columns.Add("Resource", 100);
            var lPrev = new Button { Text = "<", Dock = DockStyle.Left, Width = 30 };
            var lNext = new Button { Text = ">", Dock = DockStyle.Right, Width = 30 };
            lPrev.Click += (s, e) => Start = Step(-1);
            lNext.Click += (s, e) => Start = Step(1);
            _Header.Controls.Add(lPrev); _Header.Controls.Add(lNext);
            Controls.Add(_List); Controls.Add(_Header);
            _List.DrawColumnHeader += (s, e) => e.DrawDefault = true;
            _List.DrawSubItem += OnDrawSubItem;
            _List.SelectedIndexChanged += (s, e) => OnListSelection();
            _List.DoubleClick += (s, e) => { if (_Selected.Count > 0) ShowEditAppointmentForm(_Selected[0], false, !CanDo(OptionsCustomization.AllowAppointmentEdit)); else CreateNewAppointment(); };
            _List.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            _List.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelected(); };
            RefreshView();
        }

        public object MenuManager { get; set; }
        public SchedulerViewRepository Views { get; private set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public SchedulerColorSchemaCollection ResourceColorSchemas { get; } = new SchedulerColorSchemaCollection();
        /// <summary>The view of ActiveViewType.</summary>
        public SchedulerViewBase ActiveView
        {
            get
            {
                switch (_ActiveViewType)
                {
                    case SchedulerViewType.Day: return Views.DayView;
                    case SchedulerViewType.WorkWeek: return Views.WorkWeekView;
                    // FullWeek shares WeekView in this stub, whereas DevExpress gives FullWeek its
                    // own FullWeekView.
                    case SchedulerViewType.Week: case SchedulerViewType.FullWeek: return Views.WeekView;
                    case SchedulerViewType.Month: return Views.MonthView;
                    case SchedulerViewType.Gantt: return Views.GanttView;
                    default: return Views.TimelineView;
                }
            }
        }
        public DayView DayView { get { return Views.DayView; } }
        public WorkWeekView WorkWeekView { get { return Views.WorkWeekView; } }
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection();
        public DevExpress.XtraScheduler.Printing.SchedulerPrintStyleCollection PrintStyles { get; } = new DevExpress.XtraScheduler.Printing.SchedulerPrintStyleCollection();
        public event EventHandler SelectionChanged, ActiveViewChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomDrawObjectEventHandler CustomDrawAppointment, CustomDrawAppointmentBackground, CustomDrawDayHeader;
        public event PreparePopupMenuEventHandler PreparePopupMenu;
        public event AppointmentEventHandler InitNewAppointment;
        public event AppointmentImagesEventHandler InitAppointmentImages;

        private DevExpress.Services.IMouseHandlerService MouseHandler { get { return GetService(typeof(DevExpress.Services.IMouseHandlerService)) as DevExpress.Services.IMouseHandlerService ?? new DefaultMouseHandler(this); } }
        /// <summary>Raises the scheduler's own mouse events.</summary>
        private class DefaultMouseHandler : DevExpress.Services.IMouseHandlerService
        {
            private readonly SchedulerControl _Owner;
            public DefaultMouseHandler(SchedulerControl pOwner) { _Owner = pOwner; }
            public void OnMouseDown(MouseEventArgs e) { _Owner.OnMouseDown(e); }
            public void OnMouseUp(MouseEventArgs e) { _Owner.OnMouseUp(e); }
            public void OnMouseMove(MouseEventArgs e) { _Owner.OnMouseMove(e); }
            public void OnMouseWheel(MouseEventArgs e) { _Owner.OnMouseWheel(e); }
        }
        private MouseEventArgs ToControl(MouseEventArgs e) { Point p = PointToClient(_List.PointToScreen(e.Location)); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }
        /// <summary>The appointment listed under a point of this control, or null.</summary>
        internal Appointment AppointmentAt(Point pPoint)
        {
            Point p = _List.PointToClient(PointToScreen(pPoint));
            var lItem = _List.GetItemAt(p.X, p.Y);
            return lItem == null ? null : lItem.Tag as Appointment;
        }
        /// <summary>A service added by AddService, else the component's own.</summary>
        public new object GetService(Type pServiceType) { object s; return _Services.TryGetValue(pServiceType, out s) ? s : base.GetService(pServiceType); }
        public void AddService(Type pServiceType, object pService) { _Services[pServiceType] = pService; }
        public void RemoveService(Type pServiceType) { _Services.Remove(pServiceType); }
        /// <summary>Moves the selection to the next (pStep 1) or previous (-1) listed appointment.</summary>
        private void SelectStep(int pStep)
        {
            if (_List.Items.Count == 0) return;
            int i = _List.SelectedIndices.Count > 0 ? _List.SelectedIndices[0] + pStep : (pStep > 0 ? 0 : _List.Items.Count - 1);
            i = Math.Max(0, Math.Min(_List.Items.Count - 1, i));
            _List.SelectedItems.Clear();
            _List.Items[i].Selected = true; _List.Items[i].Focused = true;
            _List.EnsureVisible(i);
        }
        public void SelectNextAppointment() { SelectStep(1); }
        public void SelectPrevAppointment() { SelectStep(-1); }

        public SchedulerStorage Storage
        {
            get { return _Storage; }
            set
            {
                if (_Storage != null) _Storage.DataChanged -= OnStorageChanged;
                _Storage = value;
                if (_Storage != null) _Storage.DataChanged += OnStorageChanged;
                RefreshView();
            }
        }
        public SchedulerViewType ActiveViewType
        {
            get { return _ActiveViewType; }
            set { if (_ActiveViewType == value) return; _ActiveViewType = value; RefreshView(); if (ActiveViewChanged != null) ActiveViewChanged(this, EventArgs.Empty); }
        }
        public SchedulerGroupType GroupType { get { return _GroupType; } set { _GroupType = value; RefreshView(); } }
        public DateTime Start
        {
            get { return _Start; }
            set { _Start = value.Date; _SelectedInterval = null; RefreshView(); }
        }
        public AppointmentBaseCollection SelectedAppointments { get { var c = new AppointmentBaseCollection(); c.AddRange(_Selected); return c; } }
        /// <summary>The picked span: the selected appointment's or dates' time, else the day at Start.</summary>
        public TimeInterval SelectedInterval
        {
            get { return _SelectedInterval ?? new TimeInterval(_Start, _Start.AddDays(1)); }
            set { _SelectedInterval = value; }
        }
        public Resource SelectedResource
        {
            get
            {
                if (_Storage == null) return Resource.Empty;
                if (_Selected.Count > 0) return _Storage.Resources.GetResourceById(_Selected[0].ResourceId) ?? Resource.Empty;
                var lResources = _Storage.Resources.Items;
                int lIndex = Views.DayView.FirstVisibleResourceIndex;
                return lResources.Count == 0 ? Resource.Empty : lResources[Math.Max(0, Math.Min(lIndex, lResources.Count - 1))];
            }
        }
        /// <summary>The span the active view shows from Start.</summary>
        public TimeInterval VisibleInterval
        {
            get
            {
                switch (_ActiveViewType)
                {
                    case SchedulerViewType.Day: return new TimeInterval(_Start, _Start.AddDays(Math.Max(1, Views.DayView.DayCount)));
                    // WeekStart always falls on a Monday here. DevExpress takes the first day of
                    // the week from its FirstDayOfWeek setting.
                    case SchedulerViewType.WorkWeek: return new TimeInterval(WeekStart, WeekStart.AddDays(5));
                    case SchedulerViewType.Week:
                    case SchedulerViewType.FullWeek: return new TimeInterval(WeekStart, WeekStart.AddDays(7));
                    case SchedulerViewType.Month: return new TimeInterval(WeekStart, WeekStart.AddDays(7 * Math.Max(1, Views.MonthView.WeekCount)));
                    default: return new TimeInterval(_Start, _Start.AddDays(10));
                }
            }
        }
        /// <summary>The Monday of Start's week.</summary>
        private DateTime WeekStart { get { return _Start.AddDays(-(((int)_Start.DayOfWeek + 6) % 7)); } }
        private DateTime Step(int pDirection)
        {
            var v = VisibleInterval;
            return _Start.AddDays(pDirection * Math.Max(1, (int)Math.Round(v.Duration.TotalDays)));
        }

        public void BeginInit() { }
        public void EndInit() { RefreshView(); }
        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; if (_UpdateCount == 0) RefreshView(); }
        private void OnStorageChanged(object sender, EventArgs e) { RefreshView(); }

        /// <summary>Reads the storage again and repaints.</summary>
        public override void Refresh() { RefreshView(); base.Refresh(); }
        /// <summary>Fills the list with the appointments of the visible range.</summary>
        public void RefreshView()
        {
            if (_UpdateCount > 0) return;
            var v = VisibleInterval;
            _Header.Text = string.Format("{0}: {1:yyyy/MM/dd} - {2:yyyy/MM/dd}", _ActiveViewType, v.Start, v.End.AddDays(-1));
            var lDayView = ActiveView as DayView;
            if (lDayView != null) _Header.Text += string.Format("  ({0:0} min)", lDayView.TimeScale.TotalMinutes);
            var lFiltered = new HashSet<object>();
            if (_Storage != null) foreach (Resource r in _Storage.Resources.Items) if (r.Id != null && _Storage.IsResourceFiltered(r)) lFiltered.Add(r.Id);
            var lKeep = new List<Appointment>(_Selected);
            _List.BeginUpdate();
            _List.Items.Clear(); _List.Groups.Clear();
            if (_Storage != null)
            {
                foreach (Appointment a in _Storage.GetAppointments(v))
                {
                    if (a.ResourceId != null && (_HiddenResources.Contains(a.ResourceId) || lFiltered.Contains(a.ResourceId))) continue;
                    Resource r = _Storage.Resources.GetResourceById(a.ResourceId);
                    string lGroup = _GroupType == SchedulerGroupType.Resource ? (r == null ? "" : r.Caption) : _GroupType == SchedulerGroupType.Date ? a.Start.ToString("yyyy/MM/dd ddd") : null;
                    var lItem = new ListViewItem(new[] { a.Subject, a.AllDay ? a.Start.ToString("yyyy/MM/dd") : a.Start.ToString("yyyy/MM/dd HH:mm"), a.AllDay ? a.End.AddDays(-1).ToString("yyyy/MM/dd") : a.End.ToString("yyyy/MM/dd HH:mm"), a.Location, r == null ? "" : r.Caption }) { Tag = a };
                    if (lGroup != null)
                    {
                        ListViewGroup g = _List.Groups.Cast<ListViewGroup>().FirstOrDefault(_G => _G.Header == lGroup) ?? _List.Groups.Add(lGroup, lGroup);
                        lItem.Group = g;
                    }
                    _List.Items.Add(lItem);
                    if (lKeep.Contains(a)) lItem.Selected = true;
                }
            }
            _List.EndUpdate();
            _Selected.RemoveAll(_A => !_List.Items.Cast<ListViewItem>().Any(_I => _I.Tag == _A));
        }
        private void OnListSelection()
        {
            _Selected.Clear();
            foreach (ListViewItem lItem in _List.SelectedItems) _Selected.Add((Appointment)lItem.Tag);
            _SelectedInterval = _Selected.Count > 0 ? new TimeInterval(_Selected[0].Start, _Selected[0].End) : null;
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }
        private void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            Appointment a = e.Item.Tag as Appointment;
            if (a == null || e.ColumnIndex != 0) { e.DrawDefault = true; return; }
            var lInfo = new DevExpress.XtraScheduler.Drawing.AppointmentViewInfo(a);
            Brush lBack = _Storage != null && a.LabelId >= 0 && a.LabelId < _Storage.Appointments.Labels.Count ? _Storage.Appointments.Labels[a.LabelId].Brush : Brushes.White;
            var lImages = new AppointmentImagesEventArgs(a);
            if (InitAppointmentImages != null) InitAppointmentImages(this, lImages);
            // The background event gets a null DrawDefault, so calling DrawDefault in a
            // CustomDrawAppointmentBackground handler draws nothing in this stub. In DevExpress it
            // paints the standard background.
            var lBackArgs = new CustomDrawObjectEventArgs(lInfo, e.Graphics, e.Bounds, null);
            if (CustomDrawAppointmentBackground != null) CustomDrawAppointmentBackground(this, lBackArgs);
            if (!lBackArgs.Handled) e.Graphics.FillRectangle(lBack, e.Bounds);
            Action lDefault = () =>
            {
                if (_Storage != null && a.StatusId >= 0 && a.StatusId < _Storage.Appointments.Statuses.Count)
                    e.Graphics.FillRectangle(_Storage.Appointments.Statuses[a.StatusId].Brush, e.Bounds.X, e.Bounds.Y, 5, e.Bounds.Height);
                int x = e.Bounds.X + 7;
                foreach (Image lImage in lImages.ImageInfoList) { e.Graphics.DrawImage(lImage, x, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height); x += e.Bounds.Height + 2; }
                TextRenderer.DrawText(e.Graphics, a.Subject, _List.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                if (e.Item.Selected) e.Graphics.DrawRectangle(SystemPens.Highlight, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            };
            var lArgs = new CustomDrawObjectEventArgs(lInfo, e.Graphics, e.Bounds, lDefault);
            if (CustomDrawAppointment != null) CustomDrawAppointment(this, lArgs);
            if (!lArgs.Handled) lDefault();
        }
        private static bool CanDo(UsedAppointmentType pType) { return pType != UsedAppointmentType.None; }
        private void DeleteSelected()
        {
            if (!CanDo(OptionsCustomization.AllowAppointmentDelete)) return;
            foreach (Appointment a in _Selected.ToArray()) a.Delete();
        }
        private void ShowMenu(Point pLocation)
        {
            var lMenu = new SchedulerPopupMenu("Scheduler");
            if (CanDo(OptionsCustomization.AllowAppointmentCreate))
            {
                lMenu.Items.Add(new SchedulerMenuItem("New Appointment", (s, e) => CreateNewAppointment()));
                // In this stub, "New Recurring Appointment" creates the same plain appointment as
                // "New Appointment". DevExpress opens the recurrence editor for it.
                lMenu.Items.Add(new SchedulerMenuItem("New Recurring Appointment", (s, e) => CreateNewAppointment()));
            }
            if (_Selected.Count > 0 && CanDo(OptionsCustomization.AllowAppointmentDelete)) lMenu.Items.Add(new SchedulerMenuItem("&Delete", (s, e) => DeleteSelected()));
            lMenu.Items.Add(new SchedulerMenuItem("Go to Date...", (s, e) => GoToDate()));
            var lViews = new SchedulerPopupMenu("Change View To");
            foreach (var t in new[] { SchedulerViewType.Day, SchedulerViewType.WorkWeek, SchedulerViewType.Week, SchedulerViewType.Month, SchedulerViewType.Timeline })
            {
                var lType = t;
                lViews.Items.Add(new SchedulerMenuItem(t.ToString(), (s, e) => ActiveViewType = lType));
            }
            lMenu.Items.Add(lViews);
            var lArgs = new PreparePopupMenuEventArgs(lMenu);
            if (PopupMenuShowing != null) PopupMenuShowing(this, lArgs);
            if (PreparePopupMenu != null) PreparePopupMenu(this, lArgs);
            lMenu.ShowPopup(_List, pLocation);
        }
        private void GoToDate()
        {
            using (var f = new Form { Text = "Go to Date", Size = new Size(260, 120), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var p = new DateTimePicker { Value = _Start, Left = 10, Top = 10, Width = 220 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 150, Top = 45 };
                f.Controls.Add(p); f.Controls.Add(ok); f.AcceptButton = ok;
                if (f.ShowDialog(this) == DialogResult.OK) Start = p.Value;
            }
        }

        /// <summary>Opens the appointment form for a new appointment in the selected interval and resource; OK adds it to the storage.</summary>
        public void CreateNewAppointment()
        {
            if (_Storage == null || !CanDo(OptionsCustomization.AllowAppointmentCreate)) return;
            var a = new Appointment(AppointmentType.Normal);
            var i = SelectedInterval;
            a.Start = i.Start; a.End = i.Duration.TotalDays <= 1 ? i.End : i.Start.AddHours(1);
            a.AllDay = a.Duration.TotalDays == 1;
            a.ResourceId = SelectedResource.Id;
            if (InitNewAppointment != null) InitNewAppointment(this, new AppointmentEventArgs(a));
            if (OptionsCustomization.AllowDisplayAppointmentForm == AllowDisplayAppointmentForm.Never || EditForm(a, false) == DialogResult.OK) _Storage.Appointments.Add(a);
        }
        /// <summary>Opens the appointment form; OK writes the values back, which raises AppointmentsChanged.</summary>
        public DialogResult ShowEditAppointmentForm(Appointment pAppointment) { return ShowEditAppointmentForm(pAppointment, false, !CanDo(OptionsCustomization.AllowAppointmentEdit)); }
        /// <summary>
        /// pOpenRecurrenceForm is ignored in this stub. In DevExpress, true also opens the
        /// recurrence editor.
        /// </summary>
        public DialogResult ShowEditAppointmentForm(Appointment pAppointment, bool pOpenRecurrenceForm, bool pReadOnly)
        {
            if (pAppointment == null || OptionsCustomization.AllowDisplayAppointmentForm == AllowDisplayAppointmentForm.Never) return DialogResult.Cancel;
            return EditForm(pAppointment, pReadOnly);
        }
        /// <summary>
        /// The editor here is a plain WinForms dialog with only subject, location, times, all-day,
        /// label, status and description. It is not the DevExpress appointment form, so resource,
        /// reminder and recurrence cannot be edited in it.
        /// </summary>
        private DialogResult EditForm(Appointment a, bool pReadOnly)
        {
            using (var f = new Form { Text = "Appointment", Size = new Size(420, 330), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                int y = 10;
                Func<string, Control, Control> Row = (pCaption, pControl) =>
                {
                    f.Controls.Add(new Label { Text = pCaption, Left = 10, Top = y + 3, Width = 80 });
                    pControl.Left = 95; pControl.Top = y; pControl.Width = 300; pControl.Enabled = !pReadOnly;
                    f.Controls.Add(pControl); y += 28; return pControl;
                };
                var lSubject = (TextBox)Row("Subject", new TextBox { Text = a.Subject });
                var lLocation = (TextBox)Row("Location", new TextBox { Text = a.Location });
                var lStart = (DateTimePicker)Row("Start", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy/MM/dd HH:mm", Value = a.Start });
                var lEnd = (DateTimePicker)Row("End", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy/MM/dd HH:mm", Value = a.End });
                var lAllDay = (CheckBox)Row("All day", new CheckBox { Checked = a.AllDay });
                var lLabel = (ComboBox)Row("Label", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
                var lStatus = (ComboBox)Row("Status", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
                var lDescription = (TextBox)Row("Description", new TextBox { Text = a.Description, Multiline = true, Height = 50 });
                if (_Storage != null)
                {
                    lLabel.Items.AddRange(_Storage.Appointments.Labels.Cast<object>().ToArray());
                    lStatus.Items.AddRange(_Storage.Appointments.Statuses.Cast<object>().ToArray());
                }
                if (a.LabelId < lLabel.Items.Count) lLabel.SelectedIndex = a.LabelId;
                if (a.StatusId < lStatus.Items.Count) lStatus.SelectedIndex = a.StatusId;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 235, Top = y + 30, Enabled = !pReadOnly };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 320, Top = y + 30 };
                f.Controls.Add(ok); f.Controls.Add(cancel); f.AcceptButton = ok; f.CancelButton = cancel;
                DialogResult r = f.ShowDialog(this);
                if (r == DialogResult.OK && a.Changing())
                {
                    a._Batch = true;
                    try
                    {
                        a.Subject = lSubject.Text; a.Location = lLocation.Text; a.Description = lDescription.Text;
                        a.Start = lStart.Value; a.End = lEnd.Value; a.AllDay = lAllDay.Checked;
                        if (lLabel.SelectedIndex >= 0) a.LabelId = lLabel.SelectedIndex;
                        if (lStatus.SelectedIndex >= 0) a.StatusId = lStatus.SelectedIndex;
                    }
                    finally { a._Batch = false; }
                    a.Changed();
                }
                return r;
            }
        }

        /// <summary>Saves the view settings as XML.</summary>
        public void SaveLayoutToStream(Stream pStream)
        {
            // Only these five view settings are written, in this stub's own small XML element. The
            // DevExpress layout XML stores far more of the views' settings.
            var x = new XElement("SchedulerLayout", new XAttribute("ActiveViewType", _ActiveViewType), new XAttribute("GroupType", _GroupType),
                new XAttribute("ResourcesPerPage", Views.DayView.ResourcesPerPage), new XAttribute("DayCount", Views.DayView.DayCount), new XAttribute("WeekCount", Views.MonthView.WeekCount));
            x.Save(pStream);
        }
        /// <summary>Restores view settings written by SaveLayoutToStream.</summary>
        public void RestoreLayoutFromStream(Stream pStream)
        {
            XElement x = XElement.Load(pStream);
            BeginUpdate();
            GroupType = (SchedulerGroupType)Enum.Parse(typeof(SchedulerGroupType), (string)x.Attribute("GroupType"));
            int n = (int)x.Attribute("ResourcesPerPage");
            foreach (SchedulerViewBase v in new SchedulerViewBase[] { Views.DayView, Views.WorkWeekView, Views.WeekView, Views.MonthView, Views.TimelineView }) v.ResourcesPerPage = n;
            Views.DayView.DayCount = (int)x.Attribute("DayCount");
            Views.MonthView.WeekCount = (int)x.Attribute("WeekCount");
            EndUpdate();
            ActiveViewType = (SchedulerViewType)Enum.Parse(typeof(SchedulerViewType), (string)x.Attribute("ActiveViewType"));
        }

        /// <summary>
        /// Printing here is the header text plus one text line per listed appointment. PrintStyles
        /// play no part, unlike DevExpress printing, which lays pages out by the chosen print
        /// style.
        /// </summary>
        private DevExpress.XtraPrinting.PrintPages BuildPages()
        {
            var lLines = new List<string> { _Header.Text, "" };
            foreach (ListViewItem lItem in _List.Items)
                lLines.Add(string.Join("    ", lItem.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(_S => _S.Text)));
            var lPages = new DevExpress.XtraPrinting.PrintPages();
            lPages.AddText(string.Join(Environment.NewLine, lLines), Font);
            return lPages;
        }
        /// <summary>Prints the visible appointments.</summary>
        public void Print() { BuildPages().Print(); }
        /// <summary>Shows the visible appointments in a print preview.</summary>
        public void ShowPrintPreview() { BuildPages().ShowPreview(); }
        /// <summary>Shows the print styles in a property grid.</summary>
        public void ShowPrintOptionsForm()
        {
            // In this stub, the options dialog is a bare PropertyGrid showing only the first print
            // style. DevExpress shows its own print options form, where any style can be picked.
            using (var f = new Form { Text = "Print Options", Size = new Size(400, 400), StartPosition = FormStartPosition.CenterParent })
            {
                var g = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = PrintStyles.Count > 0 ? PrintStyles[0] : null };
                f.Controls.Add(g);
                f.ShowDialog(this);
            }
        }
    }

    /// <summary>A month calendar bound to a scheduler: picking a date moves the scheduler there.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        /// <summary>
        /// Built on the WinForms MonthCalendar rather than on the DevExpress calendar control, so
        /// it has only MonthCalendar's own drawing and selection.
        /// </summary>
        private SchedulerControl _SchedulerControl;
        private System.DateTime _DateTime = System.DateTime.Today;
        private bool _Setting;
        public DateNavigator()
        {
            MaxSelectionCount = 1;
            DateChanged += OnDateChanged;
        }
        public System.DateTime? HotDate { get; set; }
        public bool ReadOnly { get; set; }
        public bool Multiselect { get { return MaxSelectionCount > 1; } set { MaxSelectionCount = value ? 42 : 1; } }
        public event EventHandler EditDateModified;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The picked date.</summary>
        public System.DateTime DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; _Setting = true; try { SetDate(value); } finally { _Setting = false; } }
        }
        public SchedulerControl SchedulerControl
        {
            get { return _SchedulerControl; }
            set { _SchedulerControl = value; if (value != null) DateTime = value.Start; }
        }
        private void OnDateChanged(object sender, DateRangeEventArgs e)
        {
            if (_Setting) return;
            if (ReadOnly) { DateTime = _DateTime; return; }
            _DateTime = e.Start;
            if (_SchedulerControl != null)
            {
                _SchedulerControl.Start = e.Start;
                _SchedulerControl.SelectedInterval = new TimeInterval(e.Start, e.End.Date.AddDays(1));
            }
            if (EditDateModified != null) EditDateModified(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>A visitor handed to a label or status when it is drawn.</summary>
    public interface IUserInterfaceObjectVisitor { }
    /// <summary>A visitor or object that carries the brush to paint with.</summary>
    public interface IBrushAccessor
    {
        System.Drawing.Brush Brush { get; set; }
    }
    internal class BrushVisitor : IUserInterfaceObjectVisitor, IBrushAccessor
    {
        public System.Drawing.Brush Brush { get; set; }
    }
    public static class UserInterfaceObjectHelper
    {
        /// <summary>A bitmap filled with the object's brush and framed.</summary>
        public static System.Drawing.Bitmap CreateBitmap(DevExpress.XtraScheduler.UserInterfaceObject pObject, int pWidth, int pHeight)
        {
            var lBitmap = new System.Drawing.Bitmap(Math.Max(1, pWidth), Math.Max(1, pHeight));
            using (var g = System.Drawing.Graphics.FromImage(lBitmap))
            {
                var v = new BrushVisitor();
                if (pObject != null) pObject.Accept(v);
                g.FillRectangle(v.Brush ?? System.Drawing.Brushes.White, 0, 0, pWidth, pHeight);
                g.DrawRectangle(System.Drawing.Pens.Gray, 0, 0, pWidth - 1, pHeight - 1);
            }
            return lBitmap;
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    /// <summary>What is drawn for one appointment.</summary>
    public class AppointmentViewInfo
    {
        public AppointmentViewInfo(DevExpress.XtraScheduler.Appointment pAppointment) { Appointment = pAppointment; }
        public DevExpress.XtraScheduler.Appointment Appointment { get; private set; }
    }
    public enum SchedulerHitTest { None, AppointmentContent, Cell }
    public class SchedulerHitInfo
    {
        public SchedulerHitInfo(SchedulerHitTest pHitTest, object pViewInfo) { HitTest = pHitTest; ViewInfo = pViewInfo; }
        public SchedulerHitTest HitTest { get; private set; }
        public object ViewInfo { get; private set; }
    }
    /// <summary>The layout of a view: which appointment lies under a point.</summary>
    public class SchedulerViewInfoBase
    {
        private readonly DevExpress.XtraScheduler.SchedulerControl _Control;
        internal SchedulerViewInfoBase(DevExpress.XtraScheduler.SchedulerControl pControl) { _Control = pControl; }
        /// <summary>
        /// pLayoutOnly is ignored here. Only AppointmentContent, Cell or None come back, judged by
        /// the list row under the point, whereas DevExpress reports many more hit areas of the
        /// view.
        /// </summary>
        public SchedulerHitInfo CalcHitInfo(System.Drawing.Point pPoint, bool pLayoutOnly)
        {
            var a = _Control == null ? null : _Control.AppointmentAt(pPoint);
            return a == null ? new SchedulerHitInfo(_Control == null ? SchedulerHitTest.None : SchedulerHitTest.Cell, null) : new SchedulerHitInfo(SchedulerHitTest.AppointmentContent, new AppointmentViewInfo(a));
        }
    }
}

namespace DevExpress.XtraScheduler.Printing
{
    public class SchedulerPageSettings { public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(50, 50, 50, 50); }
    public class PrintStyleResourceOptions
    {
        public bool PrintAllResourcesOnOnePage { get; set; } = true;
        public int ResourcesPerPage { get; set; } = 1;
    }
    public class SchedulerPrintStyle
    {
        public string DisplayName { get; set; }
        public SchedulerPageSettings PageSettings { get; } = new SchedulerPageSettings();
        public PrintStyleResourceOptions ResourceOptions { get; } = new PrintStyleResourceOptions();
    }
    public class PrintStyleWithDateRange : SchedulerPrintStyle
    {
        public System.DateTime StartRangeDate { get; set; } = System.DateTime.Today;
        public System.DateTime EndRangeDate { get; set; } = System.DateTime.Today.AddDays(1);
    }
    public class DailyPrintStyle : PrintStyleWithDateRange { public DailyPrintStyle() { DisplayName = "Daily Style"; } }
    public class WeeklyPrintStyle : PrintStyleWithDateRange { public WeeklyPrintStyle() { DisplayName = "Weekly Style"; } }
    public class MonthlyPrintStyle : PrintStyleWithDateRange { public MonthlyPrintStyle() { DisplayName = "Monthly Style"; } }
    public class TriFoldPrintStyle : PrintStyleWithDateRange { public TriFoldPrintStyle() { DisplayName = "Tri-fold Style"; } }
    public class CalendarDetailsPrintStyle : PrintStyleWithDateRange { public CalendarDetailsPrintStyle() { DisplayName = "Calendar Details Style"; } }
    public class MemoPrintStyle : SchedulerPrintStyle { public MemoPrintStyle() { DisplayName = "Memo Style"; } }
    /// <summary>The print styles, saved and read as XML.</summary>
    public class SchedulerPrintStyleCollection : System.Collections.Generic.List<SchedulerPrintStyle>
    {
        public SchedulerPrintStyleCollection()
        {
            base.AddRange(new SchedulerPrintStyle[] { new DailyPrintStyle(), new WeeklyPrintStyle(), new MonthlyPrintStyle(), new TriFoldPrintStyle(), new CalendarDetailsPrintStyle(), new MemoPrintStyle() });
        }
        /// <summary>Adds a style; one of the same name is replaced in its place.</summary>
        public new void Add(SchedulerPrintStyle pStyle)
        {
            int i = FindIndex(_S => _S.DisplayName == pStyle.DisplayName);
            if (i >= 0) this[i] = pStyle; else base.Add(pStyle);
        }
        public void ToXml(System.IO.Stream pStream, string pRootName)
        {
            var x = new System.Xml.Linq.XElement(pRootName);
            foreach (var s in this)
            {
                var m = s.PageSettings.Margins;
                var e = new System.Xml.Linq.XElement("Style", new System.Xml.Linq.XAttribute("Name", s.DisplayName ?? ""), new System.Xml.Linq.XAttribute("Margins", string.Format("{0},{1},{2},{3}", m.Left, m.Right, m.Top, m.Bottom)));
                var r = s as PrintStyleWithDateRange;
                if (r != null) { e.Add(new System.Xml.Linq.XAttribute("Start", r.StartRangeDate.Ticks)); e.Add(new System.Xml.Linq.XAttribute("End", r.EndRangeDate.Ticks)); }
                x.Add(e);
            }
            x.Save(pStream);
        }
        public void FromXml(System.IO.Stream pStream, string pRootName)
        {
            var x = System.Xml.Linq.XElement.Load(pStream);
            if (x.Name != pRootName) throw new System.FormatException("Unexpected root " + x.Name);
            foreach (var e in x.Elements("Style"))
            {
                var s = Find(_S => _S.DisplayName == (string)e.Attribute("Name"));
                if (s == null) continue;
                int[] m = System.Array.ConvertAll(((string)e.Attribute("Margins")).Split(','), int.Parse);
                s.PageSettings.Margins = new System.Drawing.Printing.Margins(m[0], m[1], m[2], m[3]);
                var r = s as PrintStyleWithDateRange;
                if (r != null && e.Attribute("Start") != null) { r.StartRangeDate = new System.DateTime((long)e.Attribute("Start")); r.EndRangeDate = new System.DateTime((long)e.Attribute("End")); }
            }
        }
    }
}

namespace DevExpress.XtraScheduler.Forms
{
    /// <summary>Lists the appointments whose reminder is due; Dismiss closes it.</summary>
    public class RemindersForm : System.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.ListBox _List = new System.Windows.Forms.ListBox { Dock = System.Windows.Forms.DockStyle.Fill };
        public RemindersForm(DevExpress.XtraScheduler.SchedulerStorage pStorage)
        {
            Storage = pStorage;
            Text = "Reminders";
            Size = new System.Drawing.Size(360, 240);
            var lDismiss = new System.Windows.Forms.Button { Text = "Dismiss", Dock = System.Windows.Forms.DockStyle.Bottom };
            lDismiss.Click += (s, e) => Close();
            Controls.Add(_List); Controls.Add(lDismiss);
        }
        public DevExpress.XtraScheduler.SchedulerStorage Storage { get; private set; }
        /// <summary>Shows the alerted appointments.</summary>
        public void OnReminderAlert(DevExpress.XtraScheduler.ReminderEventArgs e)
        {
            foreach (var a in e.Appointments) _List.Items.Add(string.Format("{0:yyyy/MM/dd HH:mm}  {1}", a.Start, a.Subject));
            if (!Visible) Show();
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    using System.Linq;
    using DevExpress.XtraScheduler;

    /// <summary>A resource as an item of ResourcesCheckedListBoxControl.</summary>
    public class ResourceCheckedListBoxItem
    {
        public ResourceCheckedListBoxItem(Resource pResource) { Resource = pResource; }
        public Resource Resource { get; private set; }
        public override string ToString() { return Resource == null ? "" : Resource.Caption; }
    }

    /// <summary>The scheduler's resources, each with a check box; unchecked resources are hidden in the scheduler.</summary>
    public class ResourcesCheckedListBoxControl : DevExpress.XtraEditors.CheckedListBoxControl
    {
        private SchedulerControl _SchedulerControl;
        private SchedulerStorage _Storage;
        public ResourcesCheckedListBoxControl()
        {
            ItemCheck += (s, e) =>
            {
                if (_SchedulerControl == null) return;
                _SchedulerControl._HiddenResources.Clear();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem i in Items)
                    if (i.CheckState != System.Windows.Forms.CheckState.Checked) _SchedulerControl._HiddenResources.Add(((ResourceCheckedListBoxItem)i.Value).Resource.Id);
                _SchedulerControl.RefreshView();
            };
        }
        public SchedulerControl SchedulerControl
        {
            get { return _SchedulerControl; }
            set
            {
                if (_Storage != null) _Storage.DataChanged -= OnDataChanged;
                _SchedulerControl = value;
                _Storage = value == null ? null : value.Storage;
                if (_Storage != null) _Storage.DataChanged += OnDataChanged;
                FillItems();
            }
        }
        private System.Windows.Forms.SortOrder _SortOrder;
        /// <summary>Lists the resources by caption in this order (None: as stored).</summary>
        public System.Windows.Forms.SortOrder SortOrder { get { return _SortOrder; } set { _SortOrder = value; Items.Clear(); FillItems(); } }
        private void OnDataChanged(object sender, System.EventArgs e) { FillItems(); }
        private void FillItems()
        {
            if (_SchedulerControl != null && _SchedulerControl.Storage != _Storage) { SchedulerControl = _SchedulerControl; return; }
            var lResources = new ResourceCollection();
            if (_Storage != null) lResources.AddRange(_SortOrder == System.Windows.Forms.SortOrder.None ? _Storage.Resources.Items : _SortOrder == System.Windows.Forms.SortOrder.Ascending ? _Storage.Resources.Items.OrderBy(_R => _R.Caption) : _Storage.Resources.Items.OrderByDescending(_R => _R.Caption));
            if (Items.Count == lResources.Count && Items.Select(_I => ((ResourceCheckedListBoxItem)_I.Value).Resource).SequenceEqual(lResources)) return;
            Items.Clear();
            foreach (Resource r in lResources) Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new ResourceCheckedListBoxItem(r), !_SchedulerControl._HiddenResources.Contains(r.Id)));
        }
    }

    /// <summary>A drop-down of the storage's appointment labels.</summary>
    public class AppointmentLabelEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        private SchedulerStorage _Storage;
        public SchedulerStorage Storage
        {
            get { return _Storage; }
            set
            {
                _Storage = value;
                Properties.Items.Clear();
                if (value != null) foreach (AppointmentLabel l in value.Appointments.Labels) Properties.Items.Add(l);
            }
        }
        public AppointmentLabel Label { get { return SelectedItem as AppointmentLabel; } set { SelectedItem = value; } }
    }

    /// <summary>A drop-down of the storage's appointment statuses.</summary>
    public class AppointmentStatusEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        private SchedulerStorage _Storage;
        public SchedulerStorage Storage
        {
            get { return _Storage; }
            set
            {
                _Storage = value;
                Properties.Items.Clear();
                if (value != null) foreach (AppointmentStatus l in value.Appointments.Statuses) Properties.Items.Add(l);
            }
        }
        public AppointmentStatus Status { get { return SelectedItem as AppointmentStatus; } set { SelectedItem = value; } }
    }
}

namespace DevExpress.XtraScheduler.Exchange
{
    using DevExpress.XtraScheduler;

    public class AppointmentImportingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public AppointmentImportingEventArgs(Appointment pAppointment) { Appointment = pAppointment; }
        public Appointment Appointment { get; private set; }
    }
    public class AppointmentImportedEventArgs : System.EventArgs
    {
        public AppointmentImportedEventArgs(Appointment pAppointment) { Appointment = pAppointment; }
        public Appointment Appointment { get; private set; }
    }
    public delegate void AppointmentImportingEventHandler(object sender, AppointmentImportingEventArgs e);
    public delegate void AppointmentImportedEventHandler(object sender, AppointmentImportedEventArgs e);
}

namespace DevExpress.XtraScheduler.iCalendar
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Exchange;

    /// <summary>Writes a storage's appointments as VEVENTs of an iCalendar file.</summary>
    public class iCalendarExporter
    {
        private readonly SchedulerStorage _Storage;
        public iCalendarExporter(SchedulerStorage pStorage) { _Storage = pStorage; }
        public void Export(string pFileName)
        {
            // Each VEVENT carries only start, end, summary, location and description, with no
            // recurrence rule. Times are written as local values with no time zone.
            var lText = new StringBuilder("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//EvlaVia//Schedule//EN\r\n");
            foreach (Appointment a in _Storage.Appointments.Items)
            {
                lText.Append("BEGIN:VEVENT\r\n");
                if (a.AllDay) lText.AppendFormat("DTSTART;VALUE=DATE:{0:yyyyMMdd}\r\nDTEND;VALUE=DATE:{1:yyyyMMdd}\r\n", a.Start, a.End);
                else lText.AppendFormat("DTSTART:{0:yyyyMMdd'T'HHmmss}\r\nDTEND:{1:yyyyMMdd'T'HHmmss}\r\n", a.Start, a.End);
                lText.AppendFormat("SUMMARY:{0}\r\nLOCATION:{1}\r\nDESCRIPTION:{2}\r\n", Escape(a.Subject), Escape(a.Location), Escape(a.Description));
                lText.Append("END:VEVENT\r\n");
            }
            lText.Append("END:VCALENDAR\r\n");
            File.WriteAllText(pFileName, lText.ToString());
        }
        private static string Escape(string pText) { return (pText ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r", "").Replace("\n", "\\n"); }
    }

    /// <summary>Reads the VEVENTs of an iCalendar file into a storage; AppointmentImporting may refuse each one.</summary>
    public class iCalendarImporter
    {
        private readonly SchedulerStorage _Storage;
        public iCalendarImporter(SchedulerStorage pStorage) { _Storage = pStorage; }
        public event AppointmentImportingEventHandler AppointmentImporting;
        public event AppointmentImportedEventHandler AppointmentImported;
        /// <summary>
        /// Property parameters after ';' (TZID among them) are dropped in this stub. A time is
        /// therefore read as local unless it ends in Z, and recurrence rules are not imported.
        /// </summary>
        public void Import(string pFileName)
        {
            // Folded lines (starting with a space or tab) continue the line before.
            var lLines = new List<string>();
            foreach (string l in File.ReadAllLines(pFileName))
            {
                if ((l.StartsWith(" ") || l.StartsWith("\t")) && lLines.Count > 0) lLines[lLines.Count - 1] += l.Substring(1);
                else lLines.Add(l);
            }
            Dictionary<string, string> lEvent = null;
            foreach (string l in lLines)
            {
                if (l == "BEGIN:VEVENT") { lEvent = new Dictionary<string, string>(); continue; }
                if (l == "END:VEVENT" && lEvent != null) { Add(lEvent); lEvent = null; continue; }
                int c = l.IndexOf(':');
                if (lEvent == null || c <= 0) continue;
                string lName = l.Substring(0, c), lValue = l.Substring(c + 1);
                int p = lName.IndexOf(';');
                if (p > 0) lName = lName.Substring(0, p);
                lEvent[lName.ToUpperInvariant()] = lValue;
            }
        }
        private void Add(Dictionary<string, string> pEvent)
        {
            string v;
            DateTime lStart = pEvent.TryGetValue("DTSTART", out v) ? ParseDate(v) : DateTime.Today;
            DateTime lEnd = pEvent.TryGetValue("DTEND", out v) ? ParseDate(v) : lStart.AddHours(1);
            var a = new Appointment(AppointmentType.Normal, lStart, lEnd);
            a.AllDay = pEvent.TryGetValue("DTSTART", out v) && v.Length == 8;
            a.Subject = pEvent.TryGetValue("SUMMARY", out v) ? Unescape(v) : "";
            a.Location = pEvent.TryGetValue("LOCATION", out v) ? Unescape(v) : "";
            a.Description = pEvent.TryGetValue("DESCRIPTION", out v) ? Unescape(v) : "";
            var lArgs = new AppointmentImportingEventArgs(a);
            if (AppointmentImporting != null) AppointmentImporting(this, lArgs);
            if (lArgs.Cancel) return;
            if (_Storage.Appointments.Add(a) >= 0 && AppointmentImported != null) AppointmentImported(this, new AppointmentImportedEventArgs(a));
        }
        private static DateTime ParseDate(string pValue)
        {
            bool lUtc = pValue.EndsWith("Z");
            DateTime d = DateTime.ParseExact(pValue.TrimEnd('Z'), new[] { "yyyyMMdd'T'HHmmss", "yyyyMMdd'T'HHmm", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
            return lUtc ? DateTime.SpecifyKind(d, DateTimeKind.Utc).ToLocalTime() : d;
        }
        private static string Unescape(string pText) { return pText.Replace("\\n", "\n").Replace("\\N", "\n").Replace("\\,", ",").Replace("\\;", ";").Replace("\\\\", "\\"); }
    }
}
