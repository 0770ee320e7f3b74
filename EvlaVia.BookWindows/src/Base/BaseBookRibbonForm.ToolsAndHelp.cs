/*
 * Runs the ribbon commands for tools, dashboards, tags, backups, the recycle bin and help on the
 * main book form. Most handlers build a dialog form, put one option or tool control into it with
 * AddBaseControl, show it modally, and save or act on the result when it closes with OK, with a
 * wait cursor around the work. The dashboard menus are rebuilt from the keys of the shared
 * _DashboardCollection each time they open, and each generated menu button carries its plugin
 * object in Tag so the click handler can find the dashboard again. The pack and backup forms also
 * keep their control or worker in Tag, and their FormClosing handlers read it back because they
 * receive only the form as sender.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseBookRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Asks once for all widgets rather than once per widget; nothing is removed unless the
        /// answer is OK.
        /// </summary>
        private void aRemoveAllDashboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageDialog.GetQuestionMessageDialog("Do you want to remove all widgets?").ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The keys are copied to an array first, so the loop walks a fixed snapshot even
                // if RemoveDashboard takes entries out of _DashboardCollection while it runs.
                foreach (var x in _DashboardCollection.Keys.ToArray())
                    RemoveDashboard(x);
                this.Cursor = Cursors.Default;
            }
        }

        #region Pack

        /// <summary>
        /// Shows the packing control in a fixed-size dialog whose Save button is relabelled Pack;
        /// OnPackFormClosing turns a press of that button into the start of packing instead of a
        /// close.
        /// </summary>
        private void aPack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var xForm = new BaseNormalForm())
            {
                EvlaVia.BookWindows.General.PackingControl xControl = new EvlaVia.BookWindows.General.PackingControl();
                // BookObject is assigned before Init, so the control already has its book when it
                // initializes.
                xControl.BookObject = this.BookObject;
                xControl.Init();
                xForm.MinimizeBox = false;
                xForm.MaximizeBox = false;
                xForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                // The form is sized from the control plus 100 pixels each way; a 400 x 300 control
                // gives a 500 x 400 form.
                xForm.Size = new Size(xControl.Size.Width + 100, xControl.Size.Height + 100);
                xForm.Text = "Pack";
                xForm.AddBaseControl(xControl);
                xForm.SaveButtonText = "Pack";
                // Tag carries the control to OnPackFormClosing, which gets only the form as
                // sender.
                xForm.Tag = xControl;
                xForm.FormClosing += new FormClosingEventHandler(OnPackFormClosing);
                xForm.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps the pack dialog open after Pack is pressed: IsSave is reset, StartPack runs, and
        /// the close is cancelled. If StartPack returns true both buttons are disabled; otherwise
        /// they stay usable so Pack can be pressed again. A close that does not come from the save
        /// button passes through untouched.
        /// </summary>
        public void OnPackFormClosing(object sender, FormClosingEventArgs e)
        {
            BaseNormalForm xForm = sender as BaseNormalForm;
            EvlaVia.BookWindows.General.PackingControl xControl = xForm.Tag as EvlaVia.BookWindows.General.PackingControl;
            if (xForm.IsSave)
            {
                // Clearing IsSave first means a later close of the same form, such as from the
                // window's close box, is not taken for another Pack press.
                xForm.IsSave = false;
                if (xControl.StartPack())
                {
                    xForm.SaveButtonEnabled = false;
                    xForm.CancelButtonEnabled = false;
                }
                // Cancelled whether or not StartPack succeeded, so pressing Pack never closes the
                // dialog by itself.
                e.Cancel = true;
            }
        }

        #endregion

        // Tag

        private void aTag_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checking the toggle shows the tag cloud in the book tab, and unchecking passes null
            // to hide it. The panel is created once and kept in _TagCloud, so later checks only
            // refresh its data.
            if (aTag.Checked)
            {
                if (_TagCloud == null)
                {
                    _TagCloud = new EvlaVia.BookWindows.Dashboard.TagItemCloudPanel();
                    // The click handler is attached only when the panel is first created, so it is
                    // subscribed once for the life of the panel.
                    _TagCloud.TagClicked += new EventHandler<EvlaVia.BookWindows.Dashboard.TagItemCloudPanel.TagClickedArgs>(OnTagCloudTagClicked);
                    // Open receives the form's connection before Init receives the book, the same
                    // order used for the other option controls in this class.
                    _TagCloud.Open(this.Connection);
                    _TagCloud.Init(this.BookObject, null);
                }
                else
                {
                    ((EvlaVia.BookWindows.Dashboard.IDashboardPanel)_TagCloud).RefreshData();
                }
                aBookTab.ShowTagCloud(_TagCloud);
            }
            else
            {
                aBookTab.ShowTagCloud(null);
            }
        }

        private void aTagRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refreshes only when the cloud exists and the toggle is checked; before the first
            // check _TagCloud is still null and the command does nothing.
            if (_TagCloud != null)
                if (aTag.Checked)
                {
                    ((EvlaVia.BookWindows.Dashboard.IDashboardPanel)_TagCloud).RefreshData();
                }
        }

        /// <summary>
        /// Answers tag cloud clicks by filling the event arguments. AutoIDList is keyed by table
        /// ID, and for a table click its value lists the auto IDs of that table's records.
        /// </summary>
        private void OnTagCloudTagClicked(object sender, EvlaVia.BookWindows.Dashboard.TagItemCloudPanel.TagClickedArgs e)
        {
            switch (e.Kind)
            {
                // For a tag click, each book table whose ID is a key of AutoIDList is written into
                // TableNameResult with its caption. Table IDs are converted to int so they can be
                // compared with the dictionary keys.
                case EvlaVia.BookWindows.Dashboard.TagItemCloudPanel.ClickKind.Tag:
                    foreach (var xTable in this.BookObject.TableCollection.Where(x => e.AutoIDList.ContainsKey(Convert.ToInt32(x.ID))))
                    {
                        e.TableNameResult.Add(Convert.ToInt32(xTable.ID), xTable.Caption);
                    }
                    break;
                case EvlaVia.BookWindows.Dashboard.TagItemCloudPanel.ClickKind.Table:
                    // For a table click only the first entry of AutoIDList is used; an empty
                    // dictionary opens nothing.
                    if (e.AutoIDList.Count > 0)
                    {
                        // Builds an IN filter on the auto ID field; for record IDs 3, 7 and 9 it
                        // reads "<auto ID field> in (3,7,9)".
                        var xFilter = string.Format("{0} in ({1})", EvlaVia.BookCore.Book.BookObject.FieldNameAutoID, string.Join(",", e.AutoIDList.First().Value.ToArray()));
                        OpenObjectByTagList(e.AutoIDList.First().Key, xFilter);
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads the table object by ID and opens it as a table plugin, keyed by the MD5 string of
        /// a panel item built on that same table.
        /// </summary>
        private void OpenObjectByTagList(int pTableID, string pFilter)
        {
            var xTable = this.BookObject.GetTableObject(this.Connection, pTableID, false);
            var xPanelItem = new EvlaVia.BookWindows.Book.BookPanel.PanelItem(xTable);
            // An empty filter is passed as null, so OpenObject receives either a real filter or
            // none.
            OpenObject(xPanelItem.GetMD5String(), BookCore.Book.PluginKind.Table, xTable, string.IsNullOrEmpty(pFilter) ? null : pFilter);
        }

        /// <summary>
        /// Shows the mail server options in an options form. The control is opened on the
        /// connection and initialized with the book before it is added; an OK result triggers
        /// nothing more in this method.
        /// </summary>
        private void aMailOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            using (var xForm = new EvlaVia.BookWindows.General.BookOptions.BookOptionsForm())
            {
                var xSetting = new EvlaVia.BookWindows.General.BookOptions.MailServerOptions();
                xSetting.Open(Connection);
                xSetting.Init(BookObject, null);
                xForm.AddBaseControl(xSetting);
                xForm.Text = "Email Server Options";
                if (xForm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same flow as the mail options, for the automatic value pattern control; nothing extra
        /// runs on OK.
        /// </summary>
        private void aPatternOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            using (var xForm = new EvlaVia.BookWindows.General.BookOptions.BookOptionsForm())
            {
                var xOption = new EvlaVia.BookWindows.General.BookOptions.AutoIncrementOptions();
                xOption.Open(Connection);
                xOption.Init(BookObject, null);
                xForm.AddBaseControl(xOption);
                xForm.Text = "Default Value Pattern Options";
                if (xForm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            this.Cursor = Cursors.Default;
        }

        #region Connection

        /// <summary>
        /// Unlike the mail and pattern options, this control gets no Open call, loads its settings
        /// explicitly before display, and is saved here only when the dialog returns OK; Cancel
        /// skips SaveSetting.
        /// </summary>
        private void aConnectionOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            using (var xDialog = new EvlaVia.BookWindows.General.BookOptions.BookOptionsForm())
            {
                var xConntrol = new EvlaVia.BookWindows.General.Database.MSSql.SQLConnectionControl();
                xConntrol.Init(this.BookObject, null);
                xConntrol.LoadSetting();
                xDialog.AddBaseControl(xConntrol);
                xDialog.Text = "MSSql Connection Options";
                if (xDialog.ShowDialog() == DialogResult.OK)
                {
                    xConntrol.SaveSetting();
                }
            }
            this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Rebuilds a dropdown from the dashboard plugins: old links are cleared, one button per
        /// dashboard is created in caption order with the given click handler, and the placeholder
        /// aNoItem is shown when there are none.
        /// </summary>
        private void GenerateDashboardMenuList(DevExpress.XtraBars.BarItemLinkCollection pCollection, DevExpress.XtraBars.ItemClickEventHandler pHandler)
        {
            // Each pass deals with the first link. The placeholder link is removed directly while
            // the aNoItem item itself stays for reuse; a generated button is removed from
            // aRibbon.Items, which the loop relies on to also drop its link from pCollection so
            // Count falls to zero.
            while (pCollection.Count > 0)
            {
                if (pCollection[0].Item == aNoItem)
                {
                    pCollection.Remove(pCollection[0]);
                    continue;
                }

                aRibbon.Items.Remove(pCollection[0].Item);
            }
            // Buttons are sorted by caption, and each keeps its plugin object in Tag for the click
            // handlers to read back.
            foreach (var xPluginItem in _DashboardCollection.Keys.OrderBy(_PluginItem => _PluginItem.Caption))
            {
                DevExpress.XtraBars.BarButtonItem xDashboardItem = new DevExpress.XtraBars.BarButtonItem();
                xDashboardItem.AllowRightClickInMenu = false;
                xDashboardItem.Caption = xPluginItem.Caption;
                // Small and large glyphs are chosen by plugin kind, so dashboards of the same kind
                // share icons.
                xDashboardItem.Glyph = EvlaVia.BookWindows.Plugin.PluginHandler.GetPluginImage(xPluginItem.Kind, false);
                xDashboardItem.LargeGlyph = EvlaVia.BookWindows.Plugin.PluginHandler.GetPluginImage(xPluginItem.Kind, true);
                xDashboardItem.Tag = xPluginItem;
                xDashboardItem.ItemClick += pHandler;
                // The button is registered in aRibbon.Items before it is linked into the menu,
                // which lets the next rebuild find and remove it there.
                aRibbon.Items.Add(xDashboardItem);
                pCollection.Add(xDashboardItem);
            }

            // A menu with no dashboards shows the placeholder instead of opening empty.
            if (pCollection.Count <= 0)
            {
                pCollection.Add(aNoItem);
            }
        }

        /// <summary>
        /// Removes one dashboard picked from the remove menu after a confirmation naming it. An
        /// item whose Tag is not a BasePluginObject is ignored.
        /// </summary>
        private void OnRemoveDashboardItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xPanel = e.Item.Tag as BasePluginObject;
            if (xPanel != null)
            {
                if (MessageDialog.GetQuestionMessageDialog(string.Format("Do you want to remove the widget [{0}]?", xPanel.Caption)).ShowDialog() == DialogResult.OK)
                {
                    RemoveDashboard(xPanel);
                }
            }

        }

        /// <summary>
        /// Opens the property form for the picked dashboard, loading the plugin and its panel from
        /// _DashboardCollection. On OK the panel's DataFilter is replaced with the form's filter
        /// string and the panel refreshes; a plugin no longer in the collection is ignored.
        /// </summary>
        private void OnSetupDashboardItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xPanel = e.Item.Tag as BasePluginObject;
            if (xPanel != null)
            {
                if (_DashboardCollection.ContainsKey(xPanel))
                {
                    using (var xForm = new EvlaVia.BookWindows.Dashboard.ShortcutItemPropertyForm())
                    {
                        xForm.LoadDashboard(xPanel, _DashboardCollection[xPanel]);
                        xForm.Text = "Dashboard Property";
                        if (xForm.ShowDialog() == DialogResult.OK)
                        {
                            _DashboardCollection[xPanel].DataFilter = xForm.GetFilterString();
                            _DashboardCollection[xPanel].RefreshData();
                        }
                    }
                }
            }

        }

        private void aDashboardListMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The remove menu is rebuilt right before it pops up, so it lists the dashboards
            // present at that moment.
            GenerateDashboardMenuList(aDashboardListMenu.ItemLinks, new DevExpress.XtraBars.ItemClickEventHandler(OnRemoveDashboardItemClick));
        }

        private void aSetupDashboardMenu_GetItemData(object sender, EventArgs e)
        {
            // The setup menu is rebuilt the same way when it asks for its items, but its buttons
            // call the setup handler.
            GenerateDashboardMenuList(aSetupDashboardMenu.ItemLinks, new DevExpress.XtraBars.ItemClickEventHandler(OnSetupDashboardItemClick));
        }

        #region Help

        private void aHome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Process.Start hands the web address to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start("http://www.bookhub.example");
        }

        private void aFaq_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.bookhub.example/faq");
        }

        private void aForum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.bookhub.example/forum");
        }

        #endregion

        #region Dashboard Options

        private void aScheduleShowToday_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void aScheduleShowToday_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the book's first schedule plugin, creating a default one if the book has none.
            ShowDefaultSchedule();
        }

        /// <summary>
        /// Takes the first ScheduleObject in the book's plugin data. If there is none, a default
        /// schedule without a table is created, given a file name that is not yet on disk, saved
        /// through the connection, and then shown with an empty ID list. Nothing happens without a
        /// book.
        /// </summary>
        private void ShowDefaultSchedule()
        {
            if (BookObject != null)
            {
                EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject xSchedule = null;
                if (BookObject.PluginDataCollection.Count > 0)
                {
                    foreach (var x in BookObject.PluginDataCollection)
                    {
                        if (x is EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject)
                        {
                            xSchedule = x as EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject;
                            break;
                        }
                    }
                }

                if (xSchedule == null)
                {
                    xSchedule = new EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject();
                    xSchedule.Table = null;
                    // The schedule is left without a table: Table is null and TableIndex is -1.
                    xSchedule.TableIndex = -1;
                    xSchedule.Caption = "Default";
                    xSchedule.Description = "The default schedule of the Book";
                    // The file name is the caption, a dot and the plugin kind name in lower case.
                    var xFile = string.Format("{0}.{1}", xSchedule.Caption, xSchedule.Kind.ToString().ToLower());
                    var xPath = BookObject.GetPluginFilePath(BookCore.Book.PluginKind.Schedule, xFile);
                    var xIndex = 1;
                    // While the file exists the caption gets a counter, giving Default1, Default2
                    // and so on. The counter stops after Default99 is tried, when xIndex reaches
                    // 100, and that last path is kept whether or not it exists.
                    while (System.IO.File.Exists(xPath))
                    {
                        xSchedule.Caption = string.Format("Default{0}", xIndex++);
                        xFile = string.Format("{0}.{1}", xSchedule.Caption, xSchedule.Kind.ToString().ToLower());
                        xPath = BookObject.GetPluginFilePath(BookCore.Book.PluginKind.Schedule, xFile);
                        if (!(xIndex < 100))
                            break;
                    }
                    // SourcePath is set before SavePluginData, so the saved plugin carries the
                    // path chosen above.
                    xSchedule.SourcePath = xPath;
                    BookObject.Connection.SavePluginData(BookObject, xSchedule);
                }

                this.Cursor = Cursors.WaitCursor;
                // BookObject is assigned for both found and newly created schedules before the
                // plugin is shown.
                xSchedule.BookObject = BookObject;
                EvlaVia.BookWindows.Plugin.PluginHandler.ShowPlugin(xSchedule, new List<long>());
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the designer for the book's first schedule. With none, a default schedule is
        /// created and saved as in ShowDefaultSchedule, but its path is used without checking for
        /// an existing file.
        /// </summary>
        private void aScheduleShowOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BookObject != null)
            {
                EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject xSchedule = null;
                if (BookObject.PluginDataCollection.Count > 0)
                {
                    foreach (var x in BookObject.PluginDataCollection)
                    {
                        if (x is EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject)
                        {
                            xSchedule = x as EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject;
                            break;
                        }
                    }
                }

                if (xSchedule == null)
                {
                    xSchedule = new EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject();
                    xSchedule.Table = null;
                    xSchedule.TableIndex = -1;
                    xSchedule.Caption = "Default";
                    xSchedule.Description = "The default schedule of the Book";
                    var xFile = string.Format("{0}.{1}", xSchedule.Caption, xSchedule.Kind.ToString().ToLower());
                    var xPath = BookObject.GetPluginFilePath(BookCore.Book.PluginKind.Schedule, xFile);
                    xSchedule.SourcePath = xPath;
                    BookObject.Connection.SavePluginData(BookObject, xSchedule);
                }

                this.Cursor = Cursors.WaitCursor;
                xSchedule.BookObject = BookObject;
                DesignSchedulePlugin(xSchedule);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the plugin in a designer form with plugin data validation turned off. The plugin
        /// is saved only when AddPluginData returns true and the form returns OK, and the
        /// designer's GetData runs before the save.
        /// </summary>
        private void DesignSchedulePlugin(EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject pPlugin)
        {
            this.Cursor = Cursors.WaitCursor;
            using (var xForm = new BasePluginForm())
            {
                xForm.IgnorePluginDataValidation = true;
                if (xForm.AddPluginData(pPlugin, true, null))
                {
                    if (xForm.ShowDialog() == DialogResult.OK)
                    {
                        xForm.Designer.GetData();
                        pPlugin.BookObject.Connection.SavePluginData(pPlugin.BookObject, pPlugin);
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components only when called from Dispose rather than a finalizer,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自動備份

        /// <summary>
        /// Backs up the book to a zip when the global option BackupEnabled is true and BackupPath
        /// is not empty; without a book, with backups disabled or with no path it returns without
        /// doing anything.
        /// </summary>
        private void AutoBackup()
        {
            if (this.BookObject == null)
                return;

            if (!_OptionsGlobal.GetBooleanValue("BackupEnabled", false))
                return;

            var xBookFile = new System.IO.FileInfo(this.BookObject.SourcePath);
            var xPathDescription = _OptionsGlobal.GetStringValue("BackupPath", "");
            var xFilePattern = _OptionsGlobal.GetStringValue("BackupFilePattern", "");
            if (!string.IsNullOrEmpty(xPathDescription))
            {
                if (string.IsNullOrEmpty(xFilePattern))
                    xFilePattern = @"{0}_{1:yyyyMMddHHmmss}.zip";

                // A missing folder is created first; if creation throws, the error is shown and no
                // backup is attempted.
                if (!System.IO.Directory.Exists(xPathDescription))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(xPathDescription);
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.GetErrorMessageDialog("Fail to auto backup Book!", ex.Message, "").ShowDialog();
                        return;
                    }
                }

                // string.Format fills {0} with the book name and {1} with DateTime.Now, so a
                // custom BackupFilePattern may use either, with any format string for the time.
                var xZipPath = System.IO.Path.Combine(xPathDescription, string.Format(xFilePattern, this.BookObject.BookName, DateTime.Now));
                BackupBook(xZipPath);
            }
        }

        #endregion

        #region 備份

        /// <summary>
        /// Manual backup: asks for confirmation, then for a target zip path; a cancelled file
        /// dialog returns an empty path and nothing is written.
        /// </summary>
        private void aBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.BookObject != null)
            {
                if (MessageDialog.GetQuestionMessageDialog(string.Format("Do want to backup the Book [{0}]?", this.BookObject.BookName)).ShowDialog() == DialogResult.OK)
                {
                    var xPath = BookWindows.General.Utilities.ShowSaveFileDialog("", "Zip File (*.zip)|*.zip");
                    if (!string.IsNullOrEmpty(xPath))
                        BackupBook(xPath);
                }
            }
        }

        /// <summary>
        /// Starts the zip work through DoZip and shows a modal progress form while it runs. The
        /// object DoZip returns is kept in the form's Tag for OnBackupFormClosing, and the
        /// completion and exception handlers are handed to the zip work as delegates.
        /// </summary>
        private void BackupBook(string pTargetFile)
        {
            var xControl = new EvlaVia.BookWindows.General.ProgressControl();

            EventHandler xWorkCompletedHandler = null;
            xWorkCompletedHandler = new EventHandler(_WorkerCompleted);

            Action<Exception> xExceptionHandler = null;
            xExceptionHandler = new Action<Exception>(_WorkerException);

            using (BaseNormalForm xForm = EvlaVia.BookWindows.General.ProgressControl.ShowProgress(xControl))
            {
                try
                {
                    xForm.Text = "Backup";
                    // The closing handler is attached before DoZip starts, so any close of the
                    // progress form during the backup goes through it.
                    xForm.FormClosing += new FormClosingEventHandler(OnBackupFormClosing);
                    xControl.Description = "Please wait the backup process...";
                    var xTask = EvlaVia.BookCore.Common.Utilities.DoZip(this.BookObject, pTargetFile, xWorkCompletedHandler, xExceptionHandler);
                    xForm.Tag = xTask;
                    xForm.ShowDialog(this);
                }
                finally
                {
                    if (xForm != null)
                        xForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Handles a close of the backup form unless IsSave is set. If Tag holds a thread, the user
        /// is asked: OK aborts a thread that is still running and lets the form close, while any
        /// other answer keeps the form open as long as the thread is alive. A finished thread lets
        /// the form close either way.
        /// </summary>
        private void OnBackupFormClosing(object sender, FormClosingEventArgs e)
        {
            var xForm = sender as BaseNormalForm;
            if (!xForm.IsSave)
            {
                var xTask = xForm.Tag as System.Threading.Thread;
                if (xTask != null)
                {
                    if (MessageDialog.GetQuestionMessageDialog("Do you want to cancel the backup?").ShowDialog() == DialogResult.OK)
                    {
                        if (xTask.IsAlive)
                            xTask.Abort();
                    }
                    else
                    {
                        if (xTask.IsAlive)
                            e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        #region 同步化

        private void aSynchronize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #endregion

        #region 資料回收

        /// <summary>
        /// Moves the table picked in the book panel into the recycle bin; the panel and its open window drop it.
        /// </summary>
        private void aRecycleIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a picked table and write permission on its real table name; a null table or a
            // failed check does nothing.
            var xTable = GetShortcutTableObject();
            if (xTable != null && CheckAuthenticationRight(xTable.GetRealTableName(), EvlaVia.BookCore.Book.AuthenticationObject.AuthenticationRight.Writable, true, true))
            {
                // Passing false moves the table into the recycle bin, while aRecycleBin_ItemClick
                // passes true to restore. The Delete schema change is raised only when the move
                // succeeds.
                if (this.BookObject.ChangeRecycleTableObject(this.Connection, xTable.ID, false))
                    EvlaVia.BookWindows.Book.BookEvent.RiaseBookSchemaChanged(this, EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Delete, xTable);
            }
        }

        /// <summary>
        /// Lists the tables in the recycle bin and puts back the one picked.
        /// </summary>
        private void aRecycleBin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.BookObject == null) return;
            // An empty bin shows a notice instead of an empty selection list.
            if (this.BookObject.RecycleTableCollection.Count == 0)
            {
                MessageDialog.GetInformationMessageDialog("The recycle bin is empty!").ShowDialog();
                return;
            }
            using (var xForm = new BaseNormalForm())
            {
                var xControl = new EvlaVia.BookWindows.General.Database.Access.TableSelectionControl();
                // Only captions are listed, and the selection is matched back by caption, so when
                // captions repeat the first table with that caption is restored.
                xControl.LoadTableList(this.BookObject.RecycleTableCollection.Select(x => x.Caption).ToList());
                xForm.Text = "Recycle Bin";
                // The form is sized from the control: a 300 x 200 control gives a 320 x 280 form.
                xForm.Size = new Size(xControl.Size.Width + 20, xControl.Size.Height + 80);
                xForm.AddBaseControl(xControl);
                xForm.SaveButtonText = "Restore";
                if (xForm.ShowDialog() == DialogResult.OK)
                {
                    var xTable = this.BookObject.RecycleTableCollection.FirstOrDefault(x => x.Caption == xControl.GetSelectedTable());
                    // A restore that succeeds raises an Add schema change for the restored table.
                    if (xTable != null && this.BookObject.ChangeRecycleTableObject(this.Connection, xTable.ID, true))
                        EvlaVia.BookWindows.Book.BookEvent.RiaseBookSchemaChanged(this, EvlaVia.BookWindows.Book.BookEvent.BookChangeType.Add, xTable);
                }
            }
        }

        /// <summary>
        /// Deletes the tables in the recycle bin from the book, after a question.
        /// </summary>
        private void aRecycleOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes every table in the bin after one confirmation. A table leaves
            // RecycleTableCollection only when DeleteTable returns true, so tables that fail to
            // delete stay in the bin.
            if (this.BookObject == null) return;
            if (this.BookObject.RecycleTableCollection.Count == 0)
            {
                MessageDialog.GetInformationMessageDialog("The recycle bin is empty!").ShowDialog();
            }
            else if (MessageDialog.GetQuestionMessageDialog("Do you want to delete the tables in the recycle bin?").ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The loop runs over a copy because successful deletions remove entries from the
                // collection being looped.
                foreach (var xTable in this.BookObject.RecycleTableCollection.ToArray())
                {
                    if (this.BookObject.DeleteTable(this.Connection, xTable))
                        this.BookObject.RecycleTableCollection.Remove(xTable);
                }
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 新增空白庫表

        /// <summary>
        /// Creates a new book by copying the template file from the application folder to the path
        /// the user picks, then opens it with a new connection on that path. A cancelled dialog
        /// does nothing, and errors from copying or opening are shown as a message.
        /// </summary>
        private void aCreateBlankBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xPath = EvlaVia.BookWindows.General.Utilities.ShowSaveBookDialog("");
            var xTemplate = EvlaVia.BookCore.Common.Utilities.GetAppPath("Default.esb");
            if (!string.IsNullOrEmpty(xPath))
            {
                try
                {
                    bool xIsComplete = General.Utilities.CopyBookFiles(xTemplate, xPath);
                    // The book is opened only if CopyBookFiles reports that the copy completed.
                    if (xIsComplete)
                    {
                        var xConnection = new BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection();
                        // The connection is set up from the book path alone, with
                        // ConnectionType.BookPath.
                        xConnection.Init(xPath, "", "", "", false, BookCore.Book.ConnectionType.BookPath);
                        OpenBook(xConnection);
                    }
                }
                catch (Exception ex)
                {
                    MessageDialog.GetErrorMessageDialog("Fail to create a new Book!", ex.Message, "").ShowDialog();
                }
            }
        }

        #endregion

        #region 使用者密碼

        private void aUserPassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangePassword();
        }

        #endregion

        private void aAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var xForm = new EvlaVia.BookWindows.Base.AboutForm())
            {
                xForm.ShowDialog();
            }
        }

        private void aOnlineHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void aHelpContents_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The help file is looked up in the application folder; if it does not exist the
            // command does nothing and shows no message.
            string xPath = EvlaVia.BookCore.Common.Utilities.GetAppPath("help.chm");
            if (System.IO.File.Exists(xPath))
                Help.ShowHelp(this, xPath);
        }

        private void aPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the purchase page in the default browser through the shell.
            System.Diagnostics.Process.Start("http://www.bookhub.example/purchase");
        }

        /// <summary>
        /// Shows the version check control in a fixed 450 x 260 dialog without the command buttons;
        /// the control asks for the dialog to close by raising FormCloseRequest.
        /// </summary>
        private void aUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var xForm = new BaseNormalForm())
            {
                EvlaVia.BookWindows.Version.CheckVersionControl xControl = new EvlaVia.BookWindows.Version.CheckVersionControl();
                xControl.FormCloseRequest += new EventHandler<BaseThreadUserControl.FormCloseRequestArgs>(OnCheckVersionFormCloseRequest);
                xForm.MinimizeBox = false;
                xForm.MaximizeBox = false;
                xForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                xForm.Size = new Size(450, 260);
                xForm.Text = "Check Version";
                xForm.CommandPanelVisible = false;
                xForm.AddBaseControl(xControl);
                xForm.ShowDialog();
            }
        }

        /// <summary>
        /// Closes whatever form hosts the control; a control that is not on a form is left alone.
        /// </summary>
        private void OnCheckVersionFormCloseRequest(object sender, BaseThreadUserControl.FormCloseRequestArgs e)
        {
            var xControl = sender as EvlaVia.BookWindows.Version.CheckVersionControl;
            if (xControl != null)
            {
                if (xControl.FindForm() != null)
                    xControl.FindForm().Close();
            }
        }

        private void aAppPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Edits the constant list. The control loads its settings with a null argument, and on an
        /// OK result SaveSetting runs from the FormClosing handler and runs again after ShowDialog
        /// returns.
        /// </summary>
        private void aConstantOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            using (var xForm = new BookWindows.General.BookOptions.BookOptionsForm())
            {
                var xOptions = new BookWindows.General.BookOptions.ConstantOptions();
                xOptions.Init(this.BookObject, null);
                xOptions.LoadSetting(null);
                // The closing handler checks the form's DialogResult, so closing with OK saves
                // while Cancel or the close box does not.
                xForm.FormClosing += new FormClosingEventHandler((___sender, ___e) =>
                {
                    if (xForm.DialogResult == DialogResult.OK)
                    {
                        xOptions.SaveSetting();
                    }
                });
                xForm.AddBaseControl(xOptions);
                xForm.Text = "Constant List";
                if (xForm.ShowDialog() == DialogResult.OK)
                {
                    xOptions.SaveSetting();
                }
            }
            this.Cursor = Cursors.Default;
        }
    }
}
