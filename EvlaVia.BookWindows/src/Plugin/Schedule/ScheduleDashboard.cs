/*
 * Reads a plugin table's schedule rows from the database into a DevExpress scheduler storage, then
 * lists the appointments still left today as a stack of docked controls under a "Today" label.
 * LoadData, StartLoadData and RefreshData all lead to ReloadData, which reads scheduler options
 * from the plugin's designer data, refills the storage's Schedules and Resources tables, rebuilds
 * statuses and labels, and then calls LoadToday. LoadToday reuses, creates or removes appointment
 * controls, and it re-enables a 15-second timer that calls it again. When appointments in the
 * storage change, their backing rows are turned into update commands and run on the plugin table's
 * connection. ReloadData reads _PluginData without a null check, so InitDashboard or LoadData must
 * set it first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Forms;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.UI;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Book.Filter;
using static EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject;
using static EvlaVia.BookWindows.Plugin.Schedule.ScheduleViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Plugin.Schedule
{
    /// <summary>
    /// 行事曆截圖
    /// </summary>
    public class ScheduleDashboard : BaseThreadUserControl, IPluginDashboard
    {
        /// <summary>
        /// Holds the appointments and resources. InitSchedulerStorageMapping binds it once to the
        /// _MainDataSet tables, and LoadToday queries it for today's items.
        /// </summary>
        private SchedulerStorage aMainSchedulerStorage;
        /// <summary>
        /// Header that is never removed by LoadToday. It is sent to the back of the z-order after
        /// each refresh so that it docks first and stays above the appointment controls.
        /// </summary>
        private LabelControl aTodayLabel;

        protected bool IsHideCustomization { get; set; } = false;

        private BasePluginObject _PluginData = null;

        /// <summary>
        /// 原始內容
        /// </summary>
        private MemoryStream _OriginalStream = new MemoryStream();
        private bool _FilterEnabled = true;
        /// <summary>
        /// 資料篩選字串
        /// </summary>
        private string _FilterString = "";
        /// <summary>
        /// Plugin caption, used as the first part of the title built by RefreshTitle.
        /// </summary>
        private string _DataName = "";
        /// <summary>
        /// 資料集
        /// </summary>
        private DataSet _MainDataSet = null;
        /// <summary>
        /// 資料表
        /// </summary>
        private DataTable _DataTable = null;
        /// <summary>
        /// 資料檢視
        /// </summary>
        private DataView _DataView = null;
        /// <summary>
        /// 篩選物件
        /// </summary>
        private object _FilterObject = null;

        /// <summary>
        /// 行事曆設定
        /// </summary>
        private ScheduleOptions _ScheduleOptions = new ScheduleOptions();

        /// <summary>
        /// Each event starts with an empty delegate, so the events can be raised without a null
        /// check.
        /// </summary>
        public override event EventHandler<BaseThreadUserControl.FormCloseRequestArgs> FormCloseRequest = delegate { };
        public override event EventHandler TitleChanged = delegate { };
        public override event EventHandler StatusChanged = delegate { };
        public override event EventHandler InfoChanged = delegate { };
        public override event EventHandler PathChanged = delegate { };

        private bool _Printing = false;
        private System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer();
        private IContainer components = null;

        public ScheduleDashboard()
        {
            InitializeComponent();

            // The timer stays off until the first load. Each 15000 ms (15 s) tick calls LoadToday,
            // so appointments that end before the current time drop off the list.
            _Timer.Enabled = false;
            _Timer.Interval = 15000;
            _Timer.Tick += _Timer_Tick;
        }

        /// <summary>
        /// 定時檢查
        /// </summary>
        private void _Timer_Tick(object sender, EventArgs e)
        {
            // Rebuilds the list only from the storage that is already loaded. It does not query
            // the database again.
            LoadToday();
        }

        /// <summary>
        /// 初始化Dashboard
        /// </summary>
        /// <param name="pPluginObject">Plugin物件</param>
        public void InitDashboard(BasePluginObject pPluginObject)
        {
            // Only stores the plugin object. Nothing loads until StartLoadData or LoadData runs.
            _PluginData = pPluginObject;
        }

        /// <summary>
        /// 載入開始
        /// </summary>
        public void StartLoadData()
        {
            // StartLoadData and RefreshData do the same thing: each reloads from the stored plugin
            // object.
            LoadData(_PluginData);
        }

        /// <summary>
        /// 更新資料
        /// </summary>
        public void RefreshData()
        {
            LoadData(_PluginData);
        }

        /// <summary>
        /// 關閉Dashboard
        /// </summary>
        public void CloseDashboard()
        {
            // Stops the periodic refresh. Any later ReloadData or LoadToday turns the timer back
            // on.
            _Timer.Enabled = false;
        }

        /// <summary>
        /// 資料Filter
        /// </summary>
        public string DataFilter { get; set; }

        /// <summary>
        /// 載入資料
        /// </summary>
        /// <param name="pData">資料</param>
        public void LoadData(BasePluginObject pData)
        {
            // A null argument is still stored, but nothing is loaded and the title is left as it
            // was.
            _PluginData = pData;
            if (pData != null)
            {
                _FilterEnabled = pData.FilterEnabled;
                _FilterString = pData.Filter;
                _DataName = pData.Caption;

                RefreshTitle();

                BaseBookDBConnection tDBConn = pData.Table.Owner.Connection;
                TableObject tTable = pData.Table.Owner.GetTableObject(tDBConn, pData.Table.ID, false);

                // Does the real work: reads the options and data, then refreshes today's list.
                ReloadData(tDBConn);
            }
        }

        /// <summary>
        /// 更新標題
        /// </summary>
        private void RefreshTitle()
        {
            // For example, a caption of "Classes" with a table caption of "Rooms" gives "Classes -
            // Rooms". With no table the title becomes "Classes - Schedule".
            TitleText = string.Format("{0} - {1}", _DataName, _PluginData?.Table == null ? "Schedule" : _PluginData.Table.Caption);
            TitleChanged(this, new EventArgs());
        }

        /// <summary>
        /// 初始化上層儲存 Mapping
        /// </summary>
        private void InitSchedulerStorageMapping()
        {
            // Both tables must already exist. ReloadData adds them just before calling this
            // method. The mapped column names below must match the columns returned by
            // ReadSchedule.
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

            // Resources and Schedules share the ResourceID column, which links each appointment to
            // its resource.
            aMainSchedulerStorage.Resources.Mappings.Caption = "ResourceName";
            aMainSchedulerStorage.Resources.Mappings.Color = "Color";
            aMainSchedulerStorage.Resources.Mappings.Id = "ResourceID";
            aMainSchedulerStorage.Resources.Mappings.Image = "Image";
        }

        /// <summary>
        /// 取得Filter字串
        /// </summary>
        private string GetSqlFilterString()
        {
            // Returns an empty string unless the filter object is a PanelShortcutItem whose
            // FilterString is non-empty.
            if (_FilterObject is PanelShortcutItem)
            {
                PanelShortcutItem tSelectedItem = _FilterObject as PanelShortcutItem;
                if (!string.IsNullOrEmpty(tSelectedItem.FilterString))
                {
                    return tSelectedItem.GetDataSetFilterString();
                }
            }

            return "";
        }

        /// <summary>
        /// Fills the 58×16 bitmap that LoadToday provides. The label swatch goes at x=0 and the
        /// label's own image at x=18; the status swatch goes at x=36 and the status image at x=54.
        /// An ID outside its collection leaves that half transparent.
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
                        HatchLabel hl = aMainSchedulerStorage.Appointments.Labels[pLabelID] as HatchLabel;
                        if (hl.ColorCaptionItem != null && hl.ColorCaptionItem.Image != null)
                        {
                            g.DrawImage(hl.ColorCaptionItem.Image, new Rectangle(18, 0, 16, 16));
                        }
                    }
                }

                if (pStatusID >= 0 && pStatusID < aMainSchedulerStorage.Appointments.Statuses.Count)
                {
                    g.DrawImage(HatchStatus.GetBitmap(aMainSchedulerStorage.Appointments.Statuses[pStatusID], 16, 16), new Rectangle(36, 0, 16, 16));

                    if (aMainSchedulerStorage.Appointments.Statuses[pStatusID] is HatchStatus)
                    {
                        HatchStatus hs = aMainSchedulerStorage.Appointments.Statuses[pStatusID] as HatchStatus;
                        if (hs.ColorCaptionItem != null && hs.ColorCaptionItem.Image != null)
                        {
                            g.DrawImage(hs.ColorCaptionItem.Image, new Rectangle(54, 0, 16, 16));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A status ID in range uses that status's own brush. An ID out of range gets a plain white
        /// brush.
        /// </summary>
        private Brush GetStatusBrush(int pStatusID)
        {
            if (pStatusID >= 0 && pStatusID < aMainSchedulerStorage.Appointments.Statuses.Count)
            {
                IBrushAccessor iaccessor = aMainSchedulerStorage.Appointments.Statuses[pStatusID] as IBrushAccessor;
                return iaccessor.Brush;
            }
            else
            {
                return new SolidBrush(Color.White);
            }
        }

        /// <summary>
        /// Resource ID 1 and unknown IDs both return an empty string, so LoadToday shows no
        /// bracketed resource name for them.
        /// </summary>
        private string GetResourceName(int pResourceID)
        {
            Resource tRes = aMainSchedulerStorage.Resources.GetResourceById(pResourceID);
            if (tRes != null)
            {
                if (pResourceID == 1)
                    return "";
                else
                    return tRes.Caption;
            }
            else
                return "";
        }

        /// <summary>
        /// Matches direct child controls by reference to the Appointment instance. Only controls
        /// created by LoadToday can match.
        /// </summary>
        private ScheduleAppointmentControl FindAppointmentControl(Appointment pAppointment)
        {
            foreach (var ctrl in Controls)
            {
                ScheduleAppointmentControl sac = ctrl as ScheduleAppointmentControl;
                if (sac != null)
                    if (sac.Appointment == pAppointment)
                        return sac;
            }

            return null;
        }

        /// <summary>
        /// 更新今日行程
        /// </summary>
        public void LoadToday()
        {
            // Layout is suspended so that adding and removing many docked controls causes only one
            // relayout, at ResumeLayout.
            SuspendLayout();

            List<Control> tCurrentControl = new List<Control>();

            DateTime time = DateTime.Now;

            // The query covers the current time up to 23:59:59 today. For example, at 14:00 it
            // returns the appointments that fall between 14:00 and the end of the day. Controls
            // are added in descending start order because each newly added Dock Top control docks
            // above the earlier ones, so new entries read earliest-first from the top.
            var appointments =
                from _Schedule in this.aMainSchedulerStorage.GetAppointments(time, DateTime.Today.AddDays(1).AddSeconds(-1))
                orderby _Schedule.Start descending, _Schedule.End descending
                select _Schedule;

            ScheduleAppointmentControl sac;
            string tTime;
            string tInstructor;
            Bitmap imgLabel;
            Bitmap imgStatus;
            foreach (Appointment app in appointments)
            {
                // An existing control is kept as it is. Its text and images are not refreshed.
                sac = FindAppointmentControl(app);
                if (sac != null)
                {
                }
                else
                {
                    sac = new ScheduleAppointmentControl();

                    sac.Appointment = app;

                    tTime = "";
                    // ResourceId is an object in the storage, so it is converted to an int before
                    // the lookup.
                    tInstructor = GetResourceName(Convert.ToInt32(app.ResourceId));
                    // All-day items show dates, for example "03/14 - 03/15". Other items show
                    // times, for example "09:00 - 10:30", which gives the title "Meeting (09:00 -
                    // 10:30)".
                    if (app.AllDay)
                        tTime = string.Format("{0:MM/dd} - {1:MM/dd}", app.Start, app.End);
                    else
                        tTime = string.Format("{0:HH:mm} - {1:HH:mm}", app.Start, app.End);

                    if (string.IsNullOrEmpty(tTime))
                        sac.AppointmentTitle = "<b>" + app.Subject + "</b>";
                    else
                        sac.AppointmentTitle = "<b>" + string.Format("{0} ({1})", app.Subject, tTime) + "</b>";

                    // With a resource name the location becomes, for example, "Room A (Resource)",
                    // or just "(Resource)" when there is no location.
                    if (string.IsNullOrEmpty(tInstructor))
                        sac.AppointmentLocation = app.Location;
                    else
                    {
                        if (string.IsNullOrEmpty(app.Location))
                            sac.AppointmentLocation = "(" + tInstructor + ")";
                        else
                            sac.AppointmentLocation = string.Format("{0} ({1})", app.Location, tInstructor);
                    }

                    sac.AppointmentDescription = app.Description;

                    // 3 × 16 + 10 = 58 pixels wide, the strip that DrawStatusLabelImage draws
                    // into.
                    imgLabel = new Bitmap(3 * 16 + 10, 16);
                    DrawStatusLabelImage(imgLabel, app.LabelId, app.StatusId);
                    sac.AppointmentImage = imgLabel;

                    // A 16×16 square filled with the status brush from GetStatusBrush.
                    imgStatus = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(imgStatus))
                    {
                        g.FillRectangle(GetStatusBrush(app.StatusId), 0, 0, imgStatus.Width, imgStatus.Height);
                    }
                    sac.AppointmentStatusImage = imgStatus;

                    sac.Dock = DockStyle.Top;

                    Controls.Add(sac);
                }

                // Records every control that belongs to the current query, whether reused or new,
                // so that the removal pass keeps it.
                if (sac != null)
                    tCurrentControl.Add(sac);
            }

            // Controls to remove are collected first, because removing them inside the indexed
            // loop would shift Controls and skip entries.
            List<Control> tRemoveControl = new List<Control>();

            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] == aTodayLabel)
                    continue;

                if (!tCurrentControl.Contains(Controls[i]))
                {
                    tRemoveControl.Add(Controls[i]);
                }
            }

            tRemoveControl.ForEach(_Control =>
            {
                Controls.Remove(_Control);
                // Removed controls are disposed as well, since nothing else keeps a reference to
                // them.
                _Control.Dispose();
            });

            // Moving the label to the back makes it dock first, which keeps it at the top above
            // the appointments.
            aTodayLabel.SendToBack();

            ResumeLayout();

            // Every refresh, including the first one from ReloadData, turns the periodic timer on.
            _Timer.Enabled = true;
        }

        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            // The timer is stopped while the storage is rebuilt, so that a tick cannot run
            // LoadToday halfway through a reload.
            _Timer.Enabled = false;

            /// 行事曆設定
            _ScheduleOptions = new ScheduleOptions();
            // Any failure to deserialize, or a null result, falls back to default ScheduleOptions.
            // The exception is swallowed.
            if (_PluginData.DesignerData != null)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(_PluginData.DesignerData))
                    {
                        _ScheduleOptions = Utilities.Deserialize<ScheduleOptions>(ms.ToArray(), null, false) ?? new ScheduleOptions();
                    }
                }
                catch (Exception ex)
                {
                }
            }
            if (_ScheduleOptions != null)
            {
                // At least one mapping is guaranteed here, because ReadSchedule below reads
                // Mappings[0] without checking.
                if (_ScheduleOptions.Mappings.Count <= 0)
                {
                    _ScheduleOptions.Mappings.Add(new ScheduleTableMapping());
                }
            }

            // Batches every storage change until EndUpdate near the end of this method, including
            // the status and label rebuild.
            aMainSchedulerStorage.BeginUpdate();

            try
            {
                string tAutoIDWhere = "";
                // For example, the IDs 3, 7 and 9 become "3,7,9". With no IDs an empty string is
                // passed.
                if (AutoIDList != null && AutoIDList.Count > 0)
                {
                    tAutoIDWhere = string.Join(",", AutoIDList);
                }
                string tFilter = Criteria.ConvertToDataSet(DataFilter);

                // The caption, image and color field names come from the first mapping. The plugin
                // GUID and the filter are passed along with them.
                DataSet tResult = pConnection.ReadSchedule(_PluginData.Table.Owner, _PluginData.Table, _ScheduleOptions.Mappings[0].CaptionFieldName,
                  _ScheduleOptions.Mappings[0].ImageFieldName,
                  _ScheduleOptions.Mappings[0].ColorFieldName, _PluginData.GUID, tAutoIDWhere, true, tFilter);
                if (tResult != null)
                {
                    // The DataSet is created and bound only on the first successful read. Later
                    // reloads clear and merge into the same tables, so the storage binding stays
                    // in place.
                    if (_MainDataSet == null)
                    {
                        _MainDataSet = new DataSet(tResult.DataSetName);
                        _MainDataSet.Tables.Add("Resources");
                        _MainDataSet.Tables.Add("Schedules");

                        InitSchedulerStorageMapping();
                    }

                    // The tables are cleared before the merge; otherwise merging would add rows on
                    // top of the previous load.
                    _MainDataSet.Tables["Resources"].Clear();
                    _MainDataSet.Tables["Schedules"].Clear();

                    _MainDataSet.Tables["Schedules"].Merge(tResult.Tables["Schedules"]);
                    if (!string.IsNullOrEmpty(tFilter))
                    {
                        _MainDataSet.Tables["Resources"].Merge(tResult.Tables["Resources"]);
                    }
                    else
                    {
                        _MainDataSet.Tables["Resources"].Merge(tResult.Tables["Resources"]);
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // 初始化 StatusItem
            if (_ScheduleOptions.UseCustomStatus && _ScheduleOptions.CustomStatus.Count > 0)
            {
                // A custom list replaces the storage's statuses only when UseCustomStatus is set
                // and the list is non-empty. Otherwise the defaults are loaded. The position in
                // this list is the StatusId used when drawing.
                aMainSchedulerStorage.Appointments.Statuses.Clear();
                foreach (ColorCaptionItem item in _ScheduleOptions.CustomStatus)
                {
                    ColorCaptionItem tCCI = item;
                    if (_ScheduleOptions.UseCustomStatus)
                    {
                        // The image is cloned and CopyTo copies the other properties onto the new
                        // item, so the storage does not hold the options' own Image object.
                        ColorCaptionItem tItem = new ColorCaptionItem(tCCI.Caption, tCCI.MenuCaption, tCCI.Color, (tCCI.Image == null) ? null : tCCI.Image.Clone() as System.Drawing.Image);
                        tCCI.CopyTo(tItem);
                        aMainSchedulerStorage.Appointments.Statuses.Add(new HatchStatus(tItem));
                    }
                    else
                    {
                        aMainSchedulerStorage.Appointments.Statuses.Add(tCCI.Color, tCCI.Caption);
                    }
                }
            }
            else
            {
                aMainSchedulerStorage.Appointments.Statuses.LoadDefaults();
            }

            // 初始化 LabelItem
            if (_ScheduleOptions.UseCustomLabel && _ScheduleOptions.CustomLabel.Count > 0)
            {
                // Same rebuild as for statuses. A label's position here is the LabelId that
                // DrawStatusLabelImage looks up.
                aMainSchedulerStorage.Appointments.Labels.Clear();
                foreach (ColorCaptionItem item in _ScheduleOptions.CustomLabel)
                {
                    ColorCaptionItem tCCI = item;
                    if (_ScheduleOptions.UseCustomLabel)
                    {
                        ColorCaptionItem tItem = new ColorCaptionItem(tCCI.Caption, tCCI.MenuCaption, tCCI.Color, (tCCI.Image == null) ? null : tCCI.Image.Clone() as System.Drawing.Image);
                        tCCI.CopyTo(tItem);
                        aMainSchedulerStorage.Appointments.Labels.Add(new HatchLabel(tItem));
                    }
                    else
                    {
                        aMainSchedulerStorage.Appointments.Labels.Add(tCCI.Color, tCCI.Caption);
                    }
                }
            }
            else
            {
                aMainSchedulerStorage.Appointments.Labels.LoadDefaults();
            }

            aMainSchedulerStorage.EndUpdate();

            // Rebuilds today's list from the refreshed storage. It runs even when the read above
            // failed.
            LoadToday();

            _Timer.Enabled = true;
        }

        private void aMainSchedulerStorage_ReminderAlert(object sender, ReminderEventArgs e)
        {
            // A new reminders form is created for every alert, and the event is passed to it.
            RemindersForm form = new RemindersForm(this.aMainSchedulerStorage);
            form.OnReminderAlert(e);
        }

        /// <summary>
        /// Finds the DataRow behind each changed appointment through its DataRowView. The helper
        /// turns these rows into update commands using the plugin GUID, and all of them run while a
        /// connection is open.
        /// </summary>
        private void aMainSchedulerStorage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            /// 排成 SQL
            List<DataRow> tDataRows = new List<DataRow>();
            foreach (var obj in e.Objects)
            {
                PersistentObject po = obj as PersistentObject;
                if (po != null)
                {
                    DataRowView drv = this.aMainSchedulerStorage.GetObjectRow(po) as DataRowView;
                    tDataRows.Add(drv.Row);
                }
            }

            if (tDataRows.Count > 0)
            {
                string tGuid = this._PluginData.GUID;
                // When the GUID is the empty GUID string, Reset is called first, and the GUID is
                // then read again for the commands.
                if (tGuid == Guid.Empty.ToString())
                    this._PluginData.Reset();

                var tCommands = this._PluginData.Table.Owner.Connection.GetHelper().GetScheduleUpdate(tDataRows, this._PluginData.GUID);
                /// 執行指令
                using (var ocn = this._PluginData.Table.Owner.Connection.OpenConnection())
                {
                    int tCount = 0;
                    tCommands.ForEach(_Command =>
                    {
                        int r = _Command.ExecuteNonQuery(this._PluginData.Table.Owner.Connection);
                        tCount++;
                    });
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The storage was created with this container, so disposing the container also
                // disposes the storage.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks up the storage's change and reminder handlers and adds the docked "Today" label as
        /// the first child control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.aMainSchedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.aTodayLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSchedulerStorage)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSchedulerStorage
            // 
            this.aMainSchedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.aMainSchedulerStorage_AppointmentsChanged);
            this.aMainSchedulerStorage.ReminderAlert += new DevExpress.XtraScheduler.ReminderEventHandler(this.aMainSchedulerStorage_ReminderAlert);
            // 
            // aTodayLabel
            // 
            this.aTodayLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aTodayLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aTodayLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.aTodayLabel.LineVisible = true;
            this.aTodayLabel.Location = new System.Drawing.Point(0, 0);
            this.aTodayLabel.Name = "aTodayLabel";
            this.aTodayLabel.Padding = new System.Windows.Forms.Padding(5);
            this.aTodayLabel.Size = new System.Drawing.Size(266, 24);
            this.aTodayLabel.TabIndex = 0;
            this.aTodayLabel.Text = "Today";
            // 
            // ScheduleDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.aTodayLabel);
            this.Name = "ScheduleDashboard";
            this.Size = new System.Drawing.Size(266, 364);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSchedulerStorage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
