/*
 * Lets a user configure a schedule plugin: which table fields supply resource caption, image and
 * color, which weekdays are work days, and the custom appointment labels and statuses, with a live
 * scheduler preview next to the settings. LoadData stores the plugin object, restores saved
 * options into the editors through ReloadData, then builds the preview through LoadPluginData and
 * LoadScheduleSample. GetData runs the reverse path, reading the editors into _ScheduleOptions and
 * serializing them into the plugin object's DesignerData. The preview and its custom-draw handlers
 * share _SampleScheduleOptions, a separate snapshot rebuilt from the editors by
 * GenerateNewScheduleOptions, so refreshing the preview never changes what is saved. Ribbon
 * commands act on the label or status list depending on the selected tab page, and fall back to
 * the label list.
 */
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using EvlaVia.BookWindows.Book;
using DevExpress.XtraScheduler.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Plugin.Schedule
{
    public partial class ScheduleDesigner : BaseThreadUserControl, IPluginDesigner
    {
        #region Constructors & Destructors

        public ScheduleDesigner()
        {
            // Must run first, because every statement below reads controls that only exist once
            // the designer code has created them.
            InitializeComponent();

            // The small and large images of the schedule plugin kind are used as this control's
            // icons.
            Image = Plugin.PluginHandler.GetPluginImage(PluginKind.Schedule, false);
            LargeImage = Plugin.PluginHandler.GetPluginImage(PluginKind.Schedule, true);

            StatusText = "Schedule";

            //Initial View
            aMainScheduler.Views.DayView.DayCount = 1;
            // These values replace the three resources per page set in the designer, so each
            // preview view shows at most two resource columns.
            aMainScheduler.Views.DayView.ResourcesPerPage = 2;
            aMainScheduler.Views.MonthView.WeekCount = 4;
            aMainScheduler.Views.MonthView.ResourcesPerPage = 2;
            aMainScheduler.Views.WeekView.ResourcesPerPage = 2;
            aMainScheduler.Views.WorkWeekView.ResourcesPerPage = 2;
            aMainScheduler.Views.TimelineView.ResourcesPerPage = 2;
            // The preview opens on the current moment instead of the fixed start date stored in
            // the designer code.
            aMainScheduler.Start = DateTime.Now;

            // Seeds the work day checkboxes from the scheduler's own default work days, so a new
            // schedule starts with the library's defaults already ticked.
            WeekDays aWeek = aMainScheduler.WorkDays.GetWeekDays();
            WeekDays aDay;
            foreach (CheckedListBoxItem aItem in aWorkDays.Items)
            {
                // Each checkbox value is a day name such as "Monday", which Enum.Parse maps to the
                // matching WeekDays flag; a value that is not a member name would make Enum.Parse
                // throw.
                aDay = (WeekDays)Enum.Parse(typeof(WeekDays), aItem.Value as string);
                if (aWeek.HasFlag(aDay)) aItem.CheckState = CheckState.Checked;
            }

            // Runs while the storage still holds its built-in statuses and labels, before any
            // sample load replaces them, so the lists receive the library defaults as their
            // default items.
            LoadDefaultItems();
        }
        #endregion

        #region IPluginDesigner Members

        /// <summary>
        /// Each event starts with an empty handler so it can be raised directly without a null
        /// check.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = (sender, e) => { };
        public override event EventHandler TitleChanged = (sender, e) => { };
        public override event EventHandler StatusChanged = (sender, e) => { };
        public override event EventHandler InfoChanged = (sender, e) => { };
        public override event EventHandler PathChanged = (sender, e) => { };

        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }
        public override bool Closing()
        {
            return base.Closing();
        }
        public override void Close()
        {
            base.Close();
        }
        /// <summary>
        /// Rebuilds the field pickers from the current table and then, if saved options exist,
        /// restores field choices, work days and the label and status lists from them.
        /// </summary>
        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            //Init List of Fields
            InitFieldList();

            if (_PluginData.DesignerData != null)
            {
                // When this yields null the editors keep the defaults that InitFieldList just
                // chose.
                _ScheduleOptions = Utilities.Deserialize<ScheduleObject.ScheduleOptions>(_PluginData.DesignerData, null, false);
                if (_ScheduleOptions != null)
                {
                    // Only the first mapping is ever read or written, so one empty mapping is
                    // added to keep the index 0 accesses below valid.
                    if (_ScheduleOptions.Mappings.Count <= 0)
                        _ScheduleOptions.Mappings.Add(new ScheduleObject.ScheduleTableMapping());

                    foreach (Object aObj in aCaptionField.Properties.Items)
                    {
                        FieldObject aFieldObject = aObj as FieldObject;
                        if (aFieldObject == null) continue;
                        // Names are compared ignoring case; if no entry matches, the picker keeps
                        // the choice made by InitFieldList, so a renamed or deleted field silently
                        // falls back to the first field of that type or to the not-set entry.
                        if (String.Compare(aFieldObject.Name, _ScheduleOptions.Mappings[0].CaptionFieldName, true) == 0)
                        {
                            aCaptionField.SelectedItem = aFieldObject;
                            break;
                        }
                    }
                    foreach (Object aObj in aImageField.Properties.Items)
                    {
                        FieldObject aFieldObject = aObj as FieldObject;
                        if (aFieldObject == null) continue;
                        if (String.Compare(aFieldObject.Name, _ScheduleOptions.Mappings[0].ImageFieldName, true) == 0)
                        {
                            aImageField.SelectedItem = aFieldObject;
                            break;
                        }
                    }
                    foreach (Object aObj in aColorField.Properties.Items)
                    {
                        FieldObject aFieldObject = aObj as FieldObject;
                        if (aFieldObject == null) continue;
                        if (String.Compare(aFieldObject.Name, _ScheduleOptions.Mappings[0].ColorFieldName, true) == 0)
                        {
                            aColorField.SelectedItem = aFieldObject;
                            break;
                        }
                    }

                    // Every checkbox is set explicitly, checked or unchecked, so values left over
                    // from the constructor or from an earlier reload are overwritten.
                    WeekDays aDay;
                    foreach (CheckedListBoxItem aItem in aWorkDays.Items)
                    {
                        aDay = (WeekDays)Enum.Parse(typeof(WeekDays), aItem.Value as string);
                        if (_ScheduleOptions.WeekDays.HasFlag(aDay))
                        {
                            aItem.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            aItem.CheckState = CheckState.Unchecked;
                        }
                    }

                    // The lists are emptied first, so a second reload does not add the items
                    // again. Items are copied with cloned images so the list controls do not share
                    // images with _ScheduleOptions.
                    aStatusList.ClearAll();
                    // Emptied before filling so that reloading more than once leaves a single copy
                    // of each item.
                    aLabelList.ClearAll();
                    foreach (ScheduleObject.ColorCaptionItem aAppr in _ScheduleOptions.CustomStatus)
                    {
                        // The copies get cloned images, so the list controls never share an image
                        // with _ScheduleOptions.
                        ScheduleObject.ColorCaptionItem aNewAppr = new ScheduleObject.ColorCaptionItem(aAppr.Caption, aAppr.MenuCaption, aAppr.Color, aAppr.Image == null ? null : aAppr.Image.Clone() as Image);
                        aAppr.CopyTo(aNewAppr);
                        aStatusList.AddItem(aNewAppr, false, false);
                    }
                    foreach (ScheduleObject.ColorCaptionItem aAppr in _ScheduleOptions.CustomLabel)
                    {
                        ScheduleObject.ColorCaptionItem aNewAppr = new ScheduleObject.ColorCaptionItem(aAppr.Caption, aAppr.MenuCaption, aAppr.Color, aAppr.Image == null ? null : aAppr.Image.Clone() as Image);
                        aAppr.CopyTo(aNewAppr);
                        aLabelList.AddItem(aNewAppr, false, false);
                    }
                }
            }
        }
        /// <summary>
        /// Fills the three field pickers by field type: string fields go to caption, number fields
        /// to color and image fields to image; fields of other types appear in none of them.
        /// </summary>
        private void InitFieldList()
        {
            //Initialize Field
            aCaptionField.Properties.Items.Clear();
            aColorField.Properties.Items.Clear();
            aImageField.Properties.Items.Clear();

            // Index 0 of each picker is always the not-set entry, which SavePluginData and
            // GenerateNewScheduleOptions recognise by its text.
            aCaptionField.Properties.Items.Add(_NotSetString);
            aColorField.Properties.Items.Add(_NotSetString);
            aImageField.Properties.Items.Add(_NotSetString);

            if (_PluginData.Table != null)
            {
                _PluginData.Table.FieldCollection.ForEach(_FieldObject =>
                {
                    //Filter by Types
                    if (_FieldObject.BaseType == FieldBaseType.String)
                    {
                        aCaptionField.Properties.Items.Add(_FieldObject);
                    }
                    else if (_FieldObject.BaseType == FieldBaseType.Number)
                    {
                        aColorField.Properties.Items.Add(_FieldObject);
                    }
                    else if (_FieldObject.BaseType == FieldBaseType.Image)
                    {
                        aImageField.Properties.Items.Add(_FieldObject);
                    }
                });
            }
            // Picks the first real field when one exists; for example, a table with two string
            // fields gives the caption picker three entries and selects index 1, the first string
            // field, while a picker with only the not-set entry stays at index 0.
            if (aCaptionField.Properties.Items.Count > 1) aCaptionField.SelectedIndex = 1; else aCaptionField.SelectedIndex = 0;
            if (aColorField.Properties.Items.Count > 1) aColorField.SelectedIndex = 1; else aColorField.SelectedIndex = 0;
            if (aImageField.Properties.Items.Count > 1) aImageField.SelectedIndex = 1; else aImageField.SelectedIndex = 0;
        }

        /// <summary>
        /// Entry point for editing a plugin object: keeps it, copies filter settings and caption,
        /// restores saved options and then draws the preview.
        /// </summary>
        public void LoadData(BasePluginObject pData)
        {
            // Kept before the null check; nearly every other method reads _PluginData, so this has
            // to run before them.
            _PluginData = pData;

            if (pData != null)
            {
                _FilterEnabled = pData.FilterEnabled;
                _FilterString = pData.Filter;
                _DataName = pData.Caption;
                RefreshTitle();

                BaseBookDBConnection aConnection = null;
                // A schedule without a table takes its connection from the owning book object;
                // otherwise the connection comes from the table's owner.
                if (pData.Table == null)
                {
                    aConnection = ((ScheduleObject)pData).BookObject.Connection;
                }
                else
                {
                    aConnection = pData.Table.Owner.Connection;
                    TableObject aTable = pData.Table.Owner.GetTableObject(aConnection, pData.Table.ID, false);
                }
                // Must come before LoadPluginData so the preview is built from the restored field
                // choices, work days and lists rather than from defaults.
                ReloadData(aConnection);
            }
            LoadPluginData();

            aLabelList.LoadIcon("C:\\Works\\Application\\es-Builder\\es-Builder 2.2\\Resources\\Images");
            aStatusList.LoadIcon("C:\\Works\\Application\\es-Builder\\es-Builder 2.2\\Resources\\Images");
            aLabelList.ShowButton();
            aStatusList.ShowButton();
        }
        /// <summary>
        /// Builds the title from the name and the table caption, for example name "Rooms" with
        /// table caption "Booking" gives "Rooms - Booking", and "Rooms - Schedule" when there is no
        /// table; listeners are notified right after.
        /// </summary>
        private void RefreshTitle()
        {
            TitleText = String.Format("{0} - {1}", _DataName, _PluginData.Table == null ? "Schedule" : _PluginData.Table.Caption);
            TitleChanged(this, new EventArgs());
        }
        /// <summary>
        /// Saves the editors into the plugin object first, so the returned object reflects the
        /// current UI state.
        /// </summary>
        public BasePluginObject GetData()
        {
            SavePluginData();
            return _PluginData;
        }
        /// <summary>
        /// Stores the supplied auto ID list and rebuilds the field pickers and lists; the preview
        /// is not redrawn here, only on a refresh or a new LoadData.
        /// </summary>
        public void RefreshSourceData(BasePluginObject pData, List<Int64> pAutoIDList = null)
        {
            AutoIDList = pAutoIDList;
            if (pData.Table == null)
                ReloadData(((ScheduleObject)pData).BookObject.Connection);
            else
                ReloadData(pData.Table.Owner.Connection);
        }

        /// <summary>
        /// Picks the connection the same way LoadData does and builds the preview from it.
        /// </summary>
        private void LoadPluginData()
        {
            if (_PluginData.Table == null)
                LoadScheduleSample(((ScheduleObject)_PluginData).BookObject.Connection);
            else
                LoadScheduleSample(_PluginData.Table.Owner.Connection);
        }
        /// <summary>
        /// Writes the editors back into _ScheduleOptions, creating it if nothing was ever loaded,
        /// and serializes the result into DesignerData together with the filter settings and the
        /// current name.
        /// </summary>
        private void SavePluginData()
        {
            if (_ScheduleOptions == null)
                _ScheduleOptions = new ScheduleObject.ScheduleOptions();

            if (_ScheduleOptions.Mappings.Count <= 0)
                _ScheduleOptions.Mappings.Add(new ScheduleObject.ScheduleTableMapping());

            // The text of the not-set entry maps to an empty field name; any other choice is read
            // as the FieldObject that InitFieldList put in the picker.
            if (aCaptionField.Text == _NotSetString)
                _ScheduleOptions.Mappings[0].CaptionFieldName = "";
            else
                _ScheduleOptions.Mappings[0].CaptionFieldName = (aCaptionField.SelectedItem as FieldObject).Name;

            if (aImageField.Text == _NotSetString)
                _ScheduleOptions.Mappings[0].ImageFieldName = "";
            else
                _ScheduleOptions.Mappings[0].ImageFieldName = (aImageField.SelectedItem as FieldObject).Name;

            if (aColorField.Text == _NotSetString)
                _ScheduleOptions.Mappings[0].ColorFieldName = "";
            else
                _ScheduleOptions.Mappings[0].ColorFieldName = (aColorField.SelectedItem as FieldObject).Name;

            // Starts from no days and ORs in one flag per ticked box; for example Monday and
            // Friday ticked give Monday | Friday, and nothing ticked stores 0.
            _ScheduleOptions.WeekDays = (WeekDays)0;
            foreach (CheckedListBoxItem aItem in aWorkDays.Items)
            {
                if (aItem.CheckState == CheckState.Checked)
                {
                    _ScheduleOptions.WeekDays |= (WeekDays)Enum.Parse(typeof(WeekDays), aItem.Value as string);
                }
            }

            // Custom statuses and labels are always switched on, and each list is rebuilt from
            // scratch so deleted items do not survive in the saved options.
            _ScheduleOptions.UseCustomStatus = true;
            _ScheduleOptions.CustomStatus.Clear();
            foreach (ScheduleObject.ColorCaptionItem aAdd in aStatusList.GetAllItems())
            {
                // Images are cloned so the saved options never hold the same image object that the
                // list control shows.
                ScheduleObject.ColorCaptionItem aNewAdd = new ScheduleObject.ColorCaptionItem(aAdd.Caption, aAdd.MenuCaption, aAdd.Color, aAdd.Image == null ? null : aAdd.Image.Clone() as Image);
                aAdd.CopyTo(aNewAdd);
                _ScheduleOptions.CustomStatus.Add(aNewAdd);
            }

            _ScheduleOptions.UseCustomLabel = true;
            _ScheduleOptions.CustomLabel.Clear();
            foreach (ScheduleObject.ColorCaptionItem aAdd in aLabelList.GetAllItems())
            {
                ScheduleObject.ColorCaptionItem aNewAdd = new ScheduleObject.ColorCaptionItem(aAdd.Caption, aAdd.MenuCaption, aAdd.Color, aAdd.Image == null ? null : aAdd.Image.Clone() as Image);
                aAdd.CopyTo(aNewAdd);
                _ScheduleOptions.CustomLabel.Add(aNewAdd);
            }

            _PluginData.DesignerData = Utilities.Serialize<ScheduleObject.ScheduleOptions>(_ScheduleOptions, false);

            // Filter settings go back exactly as LoadData read them; only the name can have
            // changed, through the rename dialog or SetNewName.
            _PluginData.Filter = _FilterString;
            _PluginData.FilterEnabled = _FilterEnabled;
            _PluginData.Caption = _DataName;
        }
        /// <summary>
        /// Returns the current name, which may differ from the plugin object's caption until
        /// GetData saves it.
        /// </summary>
        public string GetNewName()
        {
            return _DataName;
        }
        /// <summary>
        /// Only the stored name changes; the title is not refreshed here, unlike after the rename
        /// dialog.
        /// </summary>
        public void SetNewName(string pName)
        {
            _DataName = pName;
        }

        #endregion

        #region Public Properties
        protected bool IsHideCustomization { get; set; }

        #endregion

        #region Private Variables
        /// <summary>
        /// Set by LoadData and read by almost every other method, so LoadData has to be called
        /// before them.
        /// </summary>
        private BasePluginObject _PluginData = null;
        private MemoryStream _OriginalStream = new MemoryStream();
        private bool _FilterEnabled = true;
        private String _FilterString = "";
        private String _DataName = "";

        /// <summary>
        /// Created on the first successful preview load with a "Resources" and a "Schedules" table,
        /// and kept afterwards so the scheduler storage stays bound to the same table objects.
        /// </summary>
        private DataSet _MainDataSet = null;
        private DataTable _DataTable = null;
        private DataView _DataView = null;

        private object _FilterObject = null;

        /// <summary>
        /// Text of the first entry in each field picker; matching a picker's Text against it is how
        /// an unselected field is recognised.
        /// </summary>
        private String _NotSetString = "[Not Set]";
        #endregion

        #region Private Functions
        private void aSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving is handed to the host through a close request with an OK result; the host is
            // expected to collect the data with GetData.
            FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.OK));
        }
        /// <summary>
        /// Shows the rename dialog prefilled with the current name, or the plugin caption when no
        /// name is set; the caption reads as the kind plus "Name", for example "Schedule Name" for
        /// a kind named Schedule.
        /// </summary>
        private void aRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (RenameForm aForm = new RenameForm())
            {
                aForm.NameText = String.IsNullOrEmpty(_DataName) ? _PluginData.Caption : _DataName;
                aForm.NameCaption = String.Format("{0} {1}", _PluginData.Kind.ToString(), "Name");
                aForm.Text = _PluginData.Kind.ToString();
                if (aForm.ShowDialog() == DialogResult.OK)
                {
                    _DataName = aForm.NameText;
                    // The new name only lives in _DataName until SavePluginData copies it into the
                    // plugin object.
                    RefreshTitle();
                }
            }
        }

        /// <summary>
        /// The options that are persisted: restored by ReloadData and overwritten by
        /// SavePluginData.
        /// </summary>
        private ScheduleObject.ScheduleOptions _ScheduleOptions = null;
        /// <summary>
        /// Snapshot used only by the preview and its drawing handlers, so previewing unsaved edits
        /// never changes _ScheduleOptions.
        /// </summary>
        private ScheduleObject.ScheduleOptions _SampleScheduleOptions = null;

        /// <summary>
        /// Builds a fresh options object from the editors with the same rules as SavePluginData,
        /// stores it as the preview snapshot and returns it without touching the plugin object.
        /// </summary>
        private ScheduleObject.ScheduleOptions GenerateNewScheduleOptions()
        {
            ScheduleObject.ScheduleOptions aScheduleOptions = new ScheduleObject.ScheduleOptions();

            if (aScheduleOptions.Mappings.Count <= 0)
                aScheduleOptions.Mappings.Add(new ScheduleObject.ScheduleTableMapping());


            if (aCaptionField.Text == _NotSetString)
                aScheduleOptions.Mappings[0].CaptionFieldName = "";
            else
                aScheduleOptions.Mappings[0].CaptionFieldName = (aCaptionField.SelectedItem as FieldObject).Name;

            if (aImageField.Text == _NotSetString)
                aScheduleOptions.Mappings[0].ImageFieldName = "";
            else
                aScheduleOptions.Mappings[0].ImageFieldName = (aImageField.SelectedItem as FieldObject).Name;

            if (aColorField.Text == _NotSetString)
                aScheduleOptions.Mappings[0].ColorFieldName = "";
            else
                aScheduleOptions.Mappings[0].ColorFieldName = (aColorField.SelectedItem as FieldObject).Name;

            aScheduleOptions.WeekDays = (WeekDays)0;
            foreach (CheckedListBoxItem aItem in aWorkDays.Items)
            {
                if (aItem.CheckState == CheckState.Checked)
                {
                    aScheduleOptions.WeekDays |= (WeekDays)Enum.Parse(typeof(WeekDays), aItem.Value as string);
                }
            }

            aScheduleOptions.UseCustomStatus = true;
            aScheduleOptions.CustomStatus.Clear();
            foreach (ScheduleObject.ColorCaptionItem aAdd in aStatusList.GetAllItems())
            {
                ScheduleObject.ColorCaptionItem aNewAdd = new ScheduleObject.ColorCaptionItem(aAdd.Caption, aAdd.MenuCaption, aAdd.Color, aAdd.Image == null ? null : aAdd.Image.Clone() as Image);
                aAdd.CopyTo(aNewAdd);
                aScheduleOptions.CustomStatus.Add(aNewAdd);
            }

            aScheduleOptions.UseCustomLabel = true;
            aScheduleOptions.CustomLabel.Clear();
            foreach (ScheduleObject.ColorCaptionItem aAdd in aLabelList.GetAllItems())
            {
                ScheduleObject.ColorCaptionItem aNewAdd = new ScheduleObject.ColorCaptionItem(aAdd.Caption, aAdd.MenuCaption, aAdd.Color, aAdd.Image == null ? null : aAdd.Image.Clone() as Image);
                aAdd.CopyTo(aNewAdd);
                aScheduleOptions.CustomLabel.Add(aNewAdd);
            }

            // Stored before returning so the custom-draw handlers read the same options the
            // preview was built from.
            _SampleScheduleOptions = aScheduleOptions;
            return aScheduleOptions;
        }
        /// <summary>
        /// Reloads the preview's resources and appointments for the current field choices, then
        /// applies the custom statuses, labels and work days to the scheduler.
        /// </summary>
        private void LoadScheduleSample(BaseBookDBConnection pConnection)
        {
            ScheduleObject.ScheduleOptions aScheduleOptions = GenerateNewScheduleOptions();

            // Batches the storage changes until EndUpdate below, so the scheduler redraws once
            // instead of after each table or collection change.
            aMainSchedulerStorage.BeginUpdate();
            try
            {
                DataSet aData = new DataSet();
                if (_PluginData.Table == null)
                {
                    // With no table, a null table is passed together with the book object; the
                    // three mapped field names decide which columns feed resource captions, images
                    // and colors.
                    aData = pConnection.ReadScheduleEmpty(((ScheduleObject)_PluginData).BookObject, _PluginData.Table, aScheduleOptions.Mappings[0].CaptionFieldName, aScheduleOptions.Mappings[0].ImageFieldName, aScheduleOptions.Mappings[0].ColorFieldName, _PluginData.GUID, "", true);
                }
                else
                {
                    aData = pConnection.ReadScheduleEmpty(_PluginData.Table.Owner, _PluginData.Table, aScheduleOptions.Mappings[0].CaptionFieldName, aScheduleOptions.Mappings[0].ImageFieldName, aScheduleOptions.Mappings[0].ColorFieldName, _PluginData.GUID, "", true);
                }
                if (aData != null)
                {
                    // The dataset and the storage mappings are set up only once; later loads clear
                    // and merge into the same tables so the storage data sources stay valid.
                    if (_MainDataSet == null)
                    {
                        _MainDataSet = new DataSet(aData.DataSetName);
                        _MainDataSet.Tables.Add("Resources");
                        _MainDataSet.Tables.Add("Schedules");
                        InitSchedulerStorageMapping();
                    }

                    _MainDataSet.Tables["Resources"].Clear();
                    _MainDataSet.Tables["Schedules"].Clear();
                    // Merge copies the freshly read rows into the tables the storage is bound to,
                    // rather than swapping in new table objects.
                    _MainDataSet.Tables["Schedules"].Merge(aData.Tables["Schedules"]);
                    _MainDataSet.Tables["Resources"].Merge(aData.Tables["Resources"]);
                }
            }
            catch (Exception aEx)
            {
                // A read failure is reported and then swallowed, so the statuses, labels and work
                // days below are still applied and EndUpdate is still reached.
                MessageDialog.GetErrorMessageDialog("Cannot retrieve the schedule data!", aEx.Message, "").ShowDialog();
            }

            // Custom statuses replace the storage's list only when at least one exists; an empty
            // list falls back to the library defaults.
            if (aScheduleOptions.UseCustomStatus && aScheduleOptions.CustomStatus.Count > 0)
            {
                aMainSchedulerStorage.Appointments.Statuses.Clear();
                foreach (ScheduleObject.ColorCaptionItem aAppr in aScheduleOptions.CustomStatus)
                {
                    if (aScheduleOptions.UseCustomStatus)
                    {
                        ScheduleObject.ColorCaptionItem aNewAppr = new ScheduleObject.ColorCaptionItem(aAppr.Caption, aAppr.MenuCaption, aAppr.Color, aAppr.Image == null ? null : aAppr.Image.Clone() as Image);
                        aAppr.CopyTo(aNewAppr);
                        // Each status is wrapped in a HatchStatus over a copy with a cloned image,
                        // so the preview never shares objects with the snapshot options.
                        aMainSchedulerStorage.Appointments.Statuses.Add(new ScheduleViewer.HatchStatus(aNewAppr));
                    }
                    else
                        aMainSchedulerStorage.Appointments.Statuses.Add(aAppr.Color, aAppr.Caption);
                }
            }
            else
                aMainSchedulerStorage.Appointments.Statuses.LoadDefaults();

            // Same rule as for statuses: a non-empty custom list replaces the labels, otherwise
            // the defaults return.
            if (aScheduleOptions.UseCustomLabel && aScheduleOptions.CustomLabel.Count > 0)
            {
                aMainSchedulerStorage.Appointments.Labels.Clear();
                foreach (ScheduleObject.ColorCaptionItem aAppr in aScheduleOptions.CustomLabel)
                {
                    if (aScheduleOptions.UseCustomLabel)
                    {
                        ScheduleObject.ColorCaptionItem aNewAppr = new ScheduleObject.ColorCaptionItem(aAppr.Caption, aAppr.MenuCaption, aAppr.Color, aAppr.Image == null ? null : aAppr.Image.Clone() as Image);
                        aAppr.CopyTo(aNewAppr);
                        // Wrapping labels in HatchLabel is what lets the two custom-draw handlers
                        // find and paint them.
                        aMainSchedulerStorage.Appointments.Labels.Add(new ScheduleViewer.HatchLabel(aNewAppr));
                    }
                    else
                        aMainSchedulerStorage.Appointments.Labels.Add(aAppr.Color, aAppr.Caption);
                }
            }
            else
                aMainSchedulerStorage.Appointments.Labels.LoadDefaults();
            aMainSchedulerStorage.EndUpdate();

            aMainScheduler.BeginUpdate();
            aMainScheduler.WorkDays.Clear();
            // The scheduler's work days are replaced by the combined flags from the checkboxes;
            // with no box ticked the added value is 0.
            aMainScheduler.WorkDays.Add(aScheduleOptions.WeekDays);
            aMainScheduler.EndUpdate();
        }

        /// <summary>
        /// Binds the storage to the two dataset tables and names the columns it reads; these names
        /// have to match the columns returned by ReadScheduleEmpty, and both tables share the
        /// "ResourceID" column that links appointments to resources.
        /// </summary>
        private void InitSchedulerStorageMapping()
        {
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
        /// Rebuilds the preview from the current, unsaved editor values, showing a wait cursor
        /// while it runs.
        /// </summary>
        private void aScheduleRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (_PluginData.Table == null)
                LoadScheduleSample(((ScheduleObject)_PluginData).BookObject.Connection);
            else
                LoadScheduleSample(_PluginData.Table.Owner.Connection);

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Adds icons to the scheduler's context menu by matching item captions, ignoring case.
        /// </summary>
        private void aMainScheduler_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            foreach (Object aItem in e.Menu.Items)
            {
                if (aItem is SchedulerPopupMenu)
                {
                    SchedulerPopupMenu aPopup = aItem as SchedulerPopupMenu;
                    if (String.Compare(aPopup.Caption, "Change View To", true) == 0)
                    {
                        // Items of the view submenu are addressed by position, in the order day,
                        // work week, week, month, timeline, so their icons follow that order.
                        aPopup.Items[0].Image = SmallImageCollection.Images["schedule_day"];
                        aPopup.Items[1].Image = SmallImageCollection.Images["schedule_five"];
                        aPopup.Items[2].Image = SmallImageCollection.Images["schedule_week"];
                        aPopup.Items[3].Image = SmallImageCollection.Images["schedule_month"];
                        aPopup.Items[4].Image = SmallImageCollection.Images["schedule_timeline"];
                    }
                }
                else if (aItem is SchedulerMenuItem)
                {
                    SchedulerMenuItem aMenu = aItem as SchedulerMenuItem;
                    // Ampersand mnemonics are removed before comparing, so a caption such as
                    // "&Delete" still matches "Delete".
                    if (String.Compare(aMenu.Caption.Replace("&", ""), "Delete", true) == 0)
                    {
                        aMenu.Image = SmallImageCollection.Images["delete"];
                    }
                    else if (String.Compare(aMenu.Caption.Replace("&", ""), "New Appointment", true) == 0)
                    {
                        aMenu.Image = SmallImageCollection.Images["plus"];
                    }
                    else if (String.Compare(aMenu.Caption.Replace("&", ""), "New Recurring Appointment", true) == 0)
                    {
                        aMenu.Image = SmallImageCollection.Images["exchange"];
                    }
                    else if (String.Compare(aMenu.Caption.Replace("&", ""), "Go to Date...", true) == 0)
                    {
                        aMenu.Image = null;
                    }
                }
            }

        }

        private void aMainTabGroup_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {

        }

        /// <summary>
        /// Adds an item to the list on the selected tab; when a tab other than Label or Status is
        /// showing, the Label tab is selected and the item goes to the label list.
        /// </summary>
        private void aAddItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ScheduleObject.ColorCaptionItem aItem = new ScheduleObject.ColorCaptionItem();
            if (aMainTabGroup.SelectedTabPage == aLabelGroup)
            {
                aItem.Caption = "New Label";
                aLabelList.AddItem(aItem, true, true);
            }
            else if (aMainTabGroup.SelectedTabPage == aStatusGroup)
            {
                aItem.Caption = "New Status";
                aStatusList.AddItem(aItem, true, true);
            }
            else //Default is for Label
            {
                aMainTabGroup.SelectedTabPage = aLabelGroup;
                aItem.Caption = "New Label";
                aLabelList.AddItem(aItem, true, true);
            }
        }
        /// <summary>
        /// Removes the focused item from the list on the selected tab, using the same tab routing
        /// as adding.
        /// </summary>
        private void aDeleteItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainTabGroup.SelectedTabPage == aLabelGroup)
            {
                aLabelList.DeleteItem();
            }
            else if (aMainTabGroup.SelectedTabPage == aStatusGroup)
            {
                aStatusList.DeleteItem();
            }
            else //Default is for Label
            {
                aMainTabGroup.SelectedTabPage = aLabelGroup;
                aLabelList.DeleteItem();
            }
        }
        /// <summary>
        /// Moves the focused item one place up in the list on the selected tab; the position
        /// decides the order saved into the options.
        /// </summary>
        private void aMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainTabGroup.SelectedTabPage == aLabelGroup)
            {
                aLabelList.MoveUp();
            }
            else if (aMainTabGroup.SelectedTabPage == aStatusGroup)
            {
                aStatusList.MoveUp();
            }
            else //Default is for Label
            {
                aMainTabGroup.SelectedTabPage = aLabelGroup;
                aLabelList.MoveUp();
            }
        }
        /// <summary>
        /// Moves the focused item one place down, with the same tab routing.
        /// </summary>
        private void aMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainTabGroup.SelectedTabPage == aLabelGroup)
            {
                aLabelList.MoveDown();
            }
            else if (aMainTabGroup.SelectedTabPage == aStatusGroup)
            {
                aStatusList.MoveDown();
            }
            else //Default is for Label
            {
                aMainTabGroup.SelectedTabPage = aLabelGroup;
                aLabelList.MoveDown();
            }
        }

        /// <summary>
        /// Turns the statuses and labels currently in the scheduler storage into list items and
        /// hands them to each list control as its default set; the images are left null.
        /// </summary>
        private void LoadDefaultItems()
        {
            // These locals hide the control fields of the same names, which is why the two calls
            // at the end go through this.
            List<ScheduleObject.ColorCaptionItem> aStatusList = new List<ScheduleObject.ColorCaptionItem>();
            List<ScheduleObject.ColorCaptionItem> aLabelList = new List<ScheduleObject.ColorCaptionItem>();
            foreach (AppointmentStatus aItem in aMainSchedulerStorage.Appointments.Statuses)
            {
                ScheduleObject.ColorCaptionItem bItem = new ScheduleObject.ColorCaptionItem(aItem.DisplayName, aItem.MenuCaption, aItem.Color, null);
                if (aItem.Type == AppointmentStatusType.Custom)
                {
                }
                else if (aItem.Type == AppointmentStatusType.Tentative)
                {
                    // Tentative statuses are given a dark upward diagonal hatch.
                    bItem.UseHatchStyle = true;
                    bItem.HatchStyle = HatchStyle.DarkUpwardDiagonal;
                }
                else
                {
                }
                aStatusList.Add(bItem);
            }
            foreach (AppointmentLabel aItem in aMainSchedulerStorage.Appointments.Labels)
            {
                ScheduleObject.ColorCaptionItem bItem = new ScheduleObject.ColorCaptionItem(aItem.DisplayName, aItem.MenuCaption, aItem.Color, null);
                aLabelList.Add(bItem);
            }
            this.aStatusList.SetDefaultItems(aStatusList);
            this.aLabelList.SetDefaultItems(aLabelList);
        }
        /// <summary>
        /// Replaces the items of the list on the selected tab with its default set, using the same
        /// tab routing as the other list commands.
        /// </summary>
        private void aLoadDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (aMainTabGroup.SelectedTabPage == aLabelGroup)
            {
                aLabelList.LoadDefaultItems();
            }
            else if (aMainTabGroup.SelectedTabPage == aStatusGroup)
            {
                aStatusList.LoadDefaultItems();
            }
            else //Default is for Label
            {
                aMainTabGroup.SelectedTabPage = aLabelGroup;
                aLabelList.LoadDefaultItems();
            }
        }

        /// <summary>
        /// Draws an appointment normally and then overlays its label image in the bottom-right
        /// corner; this only happens for HatchLabel labels while the snapshot has custom labels.
        /// </summary>
        private void aMainScheduler_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            // The drawing can start before any preview load, so the snapshot is built on demand.
            if (_SampleScheduleOptions == null)
                GenerateNewScheduleOptions();

            AppointmentViewInfo aAppointmentInfo = e.ObjectInfo as AppointmentViewInfo;
            if (aAppointmentInfo != null)
            {
                // A label ID outside the storage's label list is left to default drawing instead
                // of being indexed.
                if (aAppointmentInfo.Appointment.LabelId >= 0 && aAppointmentInfo.Appointment.LabelId < aMainSchedulerStorage.Appointments.Labels.Count)
                {
                    ScheduleViewer.HatchLabel aLabel = aMainSchedulerStorage.Appointments.Labels[aAppointmentInfo.Appointment.LabelId] as ScheduleViewer.HatchLabel;
                    if (aLabel != null)
                    {
                        if (_SampleScheduleOptions.UseCustomLabel && _SampleScheduleOptions.CustomLabel.Count > 0)
                        {
                            e.DrawDefault();

                            if (aLabel.ColorCaptionItem != null && aLabel.ColorCaptionItem.Image != null)
                            {
                                // The image is drawn only when the appointment is more than three
                                // image widths wide; for a 16 pixel image that means wider than 48
                                // pixels.
                                if (e.Bounds.Width > aLabel.ColorCaptionItem.Image.Width * 3)
                                {
                                    // The image sits in the bottom-right corner and is then moved
                                    // 2 pixels up and left; for bounds at X 100, Y 20, width 60,
                                    // height 30 and a 16 by 16 image the corner is (144, 34),
                                    // which becomes (142, 32).
                                    Rectangle aDrawRect = new Rectangle(e.Bounds.X + e.Bounds.Width - aLabel.ColorCaptionItem.Image.Width, e.Bounds.Y + e.Bounds.Height - aLabel.ColorCaptionItem.Image.Height, aLabel.ColorCaptionItem.Image.Width, aLabel.ColorCaptionItem.Image.Height);
                                    aDrawRect.Offset(-2, -2);
                                    e.Graphics.DrawImage(aLabel.ColorCaptionItem.Image, aDrawRect);
                                }
                            }

                            if (aMainScheduler.SelectedAppointments.Contains(aAppointmentInfo.Appointment))
                            {
                                Rectangle aBack = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                            }

                            // Default drawing already ran through DrawDefault, so marking the
                            // event handled stops the scheduler from painting the appointment a
                            // second time over the image.
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the background of appointments that use a HatchLabel with a bitmap the label
        /// creates at the exact size of the appointment bounds.
        /// </summary>
        private void aMainScheduler_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            if (_SampleScheduleOptions == null)
                GenerateNewScheduleOptions();

            AppointmentViewInfo aAppointmentInfo = e.ObjectInfo as AppointmentViewInfo;
            if (aAppointmentInfo != null)
            {
                if (aAppointmentInfo.Appointment.LabelId >= 0 && aAppointmentInfo.Appointment.LabelId < aMainSchedulerStorage.Appointments.Labels.Count)
                {
                    ScheduleViewer.HatchLabel aLabel = aMainSchedulerStorage.Appointments.Labels[aAppointmentInfo.Appointment.LabelId] as ScheduleViewer.HatchLabel;
                    if (aLabel != null)
                    {
                        if (_SampleScheduleOptions.UseCustomLabel && _SampleScheduleOptions.CustomLabel.Count > 0)
                        {
                            // The bitmap is disposed right after drawing, so a new one is made for
                            // every paint.
                            using (Image aBitmap = aLabel.CreateBitmap(e.Bounds.Width, e.Bounds.Height))
                            {
                                e.Graphics.DrawImage(aBitmap, e.Bounds);
                            }
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void aLabelList_ImageSelected(object sender, InternalImageComboBox.ImageSelectedArgs e)
        {
        }

        private void aStatusList_ImageSelected(object sender, InternalImageComboBox.ImageSelectedArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a string field from a table of the book and adds one list item per
        /// row with a non-empty value to the list on the selected tab, falling back to the label
        /// list.
        /// </summary>
        private void aLoadTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (BaseNormalForm aForm = new BaseNormalForm())
            {
                EvlaVia.BookWindows.Book.FieldSelectionControl aChooseFieldUserControl = new EvlaVia.BookWindows.Book.FieldSelectionControl();
                // Only string fields are offered, which keeps the string cast on each row value
                // below valid.
                aChooseFieldUserControl.SetFilterBaseType(FieldBaseType.String);
                aChooseFieldUserControl.ShowCheckbox = false;
                if (_PluginData.Table == null)
                    aChooseFieldUserControl.LoadBookObject(((ScheduleObject)_PluginData).BookObject, false, null);
                else
                    aChooseFieldUserControl.LoadBookObject(_PluginData.Table.Owner, false, null);

                aForm.AddBaseControl(aChooseFieldUserControl);

                aForm.MinimizeBox = false;
                aForm.MaximizeBox = false;
                aForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                aForm.Text = "Field Selection";

                if (aForm.ShowDialog() == DialogResult.OK)
                {
                    TableObject aSelectedTableObject = aChooseFieldUserControl.GetSelectedTableObject();
                    FieldObject aSelectedFieldObject = aChooseFieldUserControl.GetSelectedFieldObject();
                    int aAutoColor = 0;

                    DataTable aTable = aSelectedTableObject.Owner.Connection.ReadTableData(aSelectedTableObject);
                    foreach (DataRow aRow in aTable.Rows)
                    {
                        string aData = "";
                        // Rows whose value is null or empty are skipped, so an item always has a
                        // caption.
                        if (!aRow.IsNull(aSelectedFieldObject.Name))
                        {
                            aData = (string)aRow[aSelectedFieldObject.Name];
                        }
                        if (!String.IsNullOrEmpty(aData))
                        {
                            ScheduleObject.ColorCaptionItem aItem = new ScheduleObject.ColorCaptionItem();
                            aItem.Caption = aData;
                            aItem.MenuCaption = aData;
                            // The code is the first character in upper case, for example "meeting"
                            // gives "M".
                            aItem.Code = aData.Substring(0, 1).ToUpper();
                            aItem.BookName = aSelectedTableObject.Owner.BookName;
                            aItem.TableIndex = Convert.ToInt32(aSelectedTableObject.ID);
                            aItem.FieldName = aSelectedFieldObject.Name;
                            // The row's auto ID together with the table index identifies the
                            // source row; the FindItem checks below use this pair.
                            aItem.DataAutoID = (Int64)aRow[BookObject.FieldNameAutoID];

                            String aKey = String.Format("{0},{1},{2}", aItem.TableIndex, "", aItem.DataAutoID);

                            if (aMainTabGroup.SelectedTabPage == aLabelGroup)
                            {
                                // A row already present in the list is not added again, so
                                // importing the same table twice adds no duplicates.
                                if (aLabelList.FindItem(aItem.TableIndex, aItem.DataAutoID) == null)
                                    aLabelList.AddItem(aItem, true, true);
                            }
                            else if (aMainTabGroup.SelectedTabPage == aStatusGroup)
                            {
                                if (aStatusList.FindItem(aItem.TableIndex, aItem.DataAutoID) == null)
                                    aStatusList.AddItem(aItem, true, true);
                            }
                            else //Default is for Label
                            {
                                aMainTabGroup.SelectedTabPage = aLabelGroup;
                                if (aLabelList.FindItem(aItem.TableIndex, aItem.DataAutoID) == null)
                                    aLabelList.AddItem(aItem, true, true);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
