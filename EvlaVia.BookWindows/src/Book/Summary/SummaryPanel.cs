/*
 * Shows a read-only two-column Name/Value grid of summary figures for one table, with a summed
 * footer, and keeps its settings on that table. SummaryPanelSetting holds the caption, number
 * format, header visibility and summary item definitions. SummaryPanel reads three byte-array
 * properties in LoadSetting and writes them back in SaveSetting: grid layout, serialized settings
 * and format conditions. RefreshSummary applies the settings to the grid, then fetches a DataTable
 * from the table's connection. It can run on a worker thread because every control update is
 * marshalled back through Invoke.
 */
namespace EvlaVia.BookWindows.Book.Summary
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookCore.Common;
    using EvlaVia.BookWindows.Base;
    using EvlaVia.BookWindows.General;
    using EvlaVia.BookWindows.Layout;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Serializable settings for a summary panel, stored as a byte array on the table. The
    /// constructor sets the defaults used when nothing is stored or the stored data cannot be used:
    /// numbers shown with two decimals, header visible, alignment Hidden.
    /// </summary>
    [Serializable]
    public class SummaryPanelSetting : BaseObject<TableObject>
    {
        private string _Caption;
        private SummaryObject _SummaryCollection;
        private SummaryPanelAlignment _Alignment;
        private bool _ColumnHeaderVisible;
        private string _DisplayFormat;
        private int _Width;

        public SummaryPanelSetting()
        {
            this.Caption = "Summary";
            this.SummaryCollection = new SummaryObject(null);
            this.Alignment = SummaryPanelAlignment.Hidden;
            this.ColumnHeaderVisible = true;
            this.DisplayFormat = "n2";
            this.Width = 0;
        }

        [Description("The caption of the summary grid"), DisplayName("Caption")]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                this._Caption = value;
            }
        }

        [DisplayName("Display Format"), Description("The display format of the value column")]
        public string DisplayFormat
        {
            get
            {
                return this._DisplayFormat;
            }
            set
            {
                this._DisplayFormat = value;
            }
        }

        [DisplayName("Header Visible"), Description("The visibility of the summary grid header")]
        public bool ColumnHeaderVisible
        {
            get
            {
                return this._ColumnHeaderVisible;
            }
            set
            {
                this._ColumnHeaderVisible = value;
            }
        }

        /// <summary>
        /// Holds the item definitions passed to GetSummaryDataTable; the editor opened by
        /// SummaryPanel.ShowSummaryCollection changes this same object.
        /// </summary>
        [Description("The summary items"), DisplayName("Summary Items")]
        public SummaryObject SummaryCollection
        {
            get
            {
                return this._SummaryCollection;
            }
            set
            {
                this._SummaryCollection = value;
            }
        }

        [Description("The alignment of the summary grid"), DisplayName("Alignment")]
        public SummaryPanelAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }
            set
            {
                this._Alignment = value;
            }
        }  

        /// <summary>
        /// Browsable(false) hides this from property-grid editors.
        /// </summary>
        [Description("The width of the summary grid"), Browsable(false), DisplayName("Width")]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }

        public enum SummaryPanelAlignment
        {
            Hidden,
            Left,
            Right
        }
    }

    public class SummaryPanel : BaseThreadUserControl
    {
        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private DevExpress.XtraGrid.Columns.GridColumn acolName;
        private DevExpress.XtraGrid.Columns.GridColumn acolValue;
        private DevExpress.XtraEditors.LabelControl aMessage;

        /// <summary>
        /// Stays null until Init; while null, LoadSetting and SaveSetting do nothing and
        /// RefreshSummary only clears the grid.
        /// </summary>
        private TableObject _TableObject = null;
        /// <summary>
        /// Replaced by a new instance in LoadSetting, so a reference taken earlier from Setting no
        /// longer reflects what the panel uses after a load.
        /// </summary>
        private SummaryPanelSetting _Setting = new SummaryPanelSetting();
        /// <summary>
        /// Read once at construction, so a license registered later is not seen by this panel
        /// instance.
        /// </summary>
        private bool _IsRegister = false;
        private System.ComponentModel.IContainer components = null;

        //设置参数
        public SummaryPanelSetting Setting
        {
            get { return _Setting; }
        }  

        public SummaryPanel()
        {
            InitializeComponent();
            _IsRegister = CheckRegister();
        }

        /// <summary>
        /// Only the table is kept; the book argument is not used here.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _TableObject = pTable;
            LoadSetting();
        }

        /// <summary>
        /// 载入设置参数
        /// </summary>
        public void LoadSetting()
        {
            if (_TableObject != null)
            {
                try
                {
                    // Grid layout is restored first; the later RefreshSummary call then overwrites
                    // caption, value format and header visibility from the settings, so those
                    // settings win over the saved layout.
                    byte[] data = _TableObject.GetProperty<byte[]>("Summary_Panel_Grid", null);
                    if (data != null)
                    {
                        using (MemoryStream ms = new MemoryStream(data))
                            aMainGridView.RestoreLayoutFromStream(ms);
                    }
                }
                catch (Exception ex) { }

                //载入参数
                try
                {
                    // A failure here keeps the current _Setting; exceptions from the layout and
                    // settings reads are ignored, while one from reading the style below is
                    // rethrown to the caller.
                    byte[] data = _TableObject.GetProperty<byte[]>("Summary_Panel_Setting", null);
                    if (data != null)
                    {
                        _Setting = BookCore.Common.Utilities.Deserialize<SummaryPanelSetting>(data, new SummaryPanelSetting(), false);
                        // A setting without items is replaced whole by defaults, which also resets
                        // its caption and format.
                        if (_Setting.SummaryCollection == null)
                            _Setting = new SummaryPanelSetting();
                    }
                }
                catch (Exception ex) { }

                //载入样式
                try
                {
                    byte[] data = _TableObject.GetProperty<byte[]>("Summary_Panel_Style", null);
                    if (data != null)
                    {
                        GridLayoutControl.SetFormatConditionByte(data, aMainGridView);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                //更新数据
                this.RefreshSummary();
            }
        }

        /// <summary>
        /// 保存设置参数
        /// </summary>
        public void SaveSetting(bool pGridLayoutOnly = false, int pWidth = -1)
        {
            // The grid layout is always written; pGridLayoutOnly = true skips the settings and
            // style keys. Each key is stored on the table with AddProperty and then saved through
            // the connection by name.
            if (_TableObject != null)
            {
                // One connection is kept open around all three saves and closed when the using
                // block ends.
                using (BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection cnn = _TableObject.Owner.Connection.OpenConnection())
                {
                    using (MemoryStream ms = new MemoryStream(1024))
                    {
                        aMainGridView.SaveLayoutToStream(ms);
                        _TableObject.AddProperty<byte[]>("Summary_Panel_Grid", ms.ToArray());
                        _TableObject.Owner.Connection.SaveTableSetting(_TableObject, "Summary_Panel_Grid");
                    }

                    if (!pGridLayoutOnly)
                    {
                        // If serialization returns null, the stored settings key is left as it
                        // was, but the style is still saved.
                        byte[] data = BookCore.Common.Utilities.Serialize<SummaryPanelSetting>(_Setting, false);
                        if (data != null)
                        {
                            _TableObject.AddProperty<byte[]>("Summary_Panel_Setting", data);
                            _TableObject.Owner.Connection.SaveTableSetting(_TableObject, "Summary_Panel_Setting");
                        }

                        _TableObject.AddProperty<byte[]>("Summary_Panel_Style", GridLayoutControl.GetFormatConditionByte(aMainGridView));
                        _TableObject.Owner.Connection.SaveTableSetting(_TableObject, "Summary_Panel_Style");
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new thread for each call, so the database query in RefreshSummary stays off the
        /// UI thread; RefreshSummary itself marshals the grid updates.
        /// </summary>
        public void RefreshSummaryByThread()
        {
            Thread _Thread = new Thread(RefreshSummary);
            _Thread.Start();
        }

        /// <summary>
        /// Copies the settings onto the grid and must run on the UI thread. For example,
        /// DisplayFormat "n2" gives cells the format "n2" and the footer sum "{0:n2}"; an empty
        /// format gives an empty footer format. An empty caption also hides the caption bar.
        /// </summary>
        private void UpdateGrid()
        {
            aMainGridView.ViewCaption = _Setting.Caption;
            aMainGridView.OptionsView.ShowViewCaption = !string.IsNullOrEmpty(_Setting.Caption);

            //更新值
            acolValue.DisplayFormat.FormatString = _Setting.DisplayFormat;
            if (string.IsNullOrEmpty(_Setting.DisplayFormat))
                acolValue.SummaryItem.DisplayFormat = "";
            else
                acolValue.SummaryItem.DisplayFormat = "{0:" + _Setting.DisplayFormat + "}";

            //更新表头
            aMainGridView.OptionsView.ShowColumnHeaders = _Setting.ColumnHeaderVisible;
        }

        /// <summary>
        /// Grid settings are applied first. With a table and a registered license, the summary
        /// query runs on the calling thread and only the DataSource assignment is invoked onto the
        /// UI thread. Without a license, a message replaces the grid; without a table, the grid is
        /// emptied.
        /// </summary>
        public void RefreshSummary()
        {
            //更新网格对象
            try
            {
                if (this.InvokeRequired)
                    this.Invoke(new Action(() =>
                    {
                        UpdateGrid();
                    }));
                else
                    UpdateGrid();

                //获取值
                if (_TableObject != null)
                {
                    if (_IsRegister)
                    {
                        // Runs outside Invoke, so when called from RefreshSummaryByThread the
                        // query does not block the UI thread.
                        DataTable _DataTable = _TableObject.Owner.Connection.GetSummaryDataTable(_TableObject, _Setting.SummaryCollection);
                        if (this.InvokeRequired)
                            this.Invoke(new Action(() =>
                            {
                                aMessage.Visible = false;
                                aMainGrid.Visible = true;
                                aMainGrid.DataSource = _DataTable;
                            }));
                        else
                        {
                            aMessage.Visible = false;
                            aMainGrid.Visible = true;
                            aMainGrid.DataSource = _DataTable;
                        }
                    }
                    else
                    {
                        if (this.InvokeRequired)
                            this.Invoke(new Action(() =>
                            {
                                aMessage.Text = "Please register a license key to use this function!";
                                aMessage.Visible = true;
                                aMainGrid.Visible = false;
                            }));
                        else
                        {
                            aMessage.Text = "Please register a license key to use this function!";
                            aMessage.Visible = true;
                            aMainGrid.Visible = false;
                        }
                    }
                }
                else
                {
                    if (this.InvokeRequired)
                        this.Invoke(new Action(() =>
                        {
                            aMainGrid.DataSource = null;
                        }));
                    else
                        aMainGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true only when the license info reports IsRegistered as true.
        /// </summary>
        private bool CheckRegister()
        {
            bool result = false;
            BookCore.License.BookLicense.RequestLicenseArgs LicenseInfo = BookCore.License.BookLicense.GetLicenseInfo();
            if (LicenseInfo.IsRegistered == true)
            {
                result = true;
            }
            return result;
        }

        //摘要板的标题
        public override string Caption
        {
            get { return aMainGridView.ViewCaption; }
            set { aMainGridView.ViewCaption = value; }
        }

        /// <summary>
        /// Opens the format-condition editor on the grid view and returns its result; nothing is
        /// refreshed or saved here.
        /// </summary>
        public bool ShowFormatCondition()
        {
            return BookWindows.General.Utilities.ShowFormatConditionForm(aMainGridView);
        }

        /// <summary>
        /// 显示摘要板的参数设置窗口。
        /// </summary>
        /// <returns>如果选择了确定则为真，否则为假。</returns>
        public bool ShowSummaryCollection()
        {
            bool result = BookWindows.General.Utilities.ShowSummaryCollectionForm(this._Setting.SummaryCollection, _TableObject);
            if (result) RefreshSummary();
            return result;
        }


        private void aMainGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and message label. Columns bind by field name, so a data table with Name
        /// and Value columns fills them. The Value column is right-aligned and summed in the footer
        /// with the format that UpdateGrid later replaces. The message label starts hidden and is
        /// shown only by RefreshSummary when no license is registered.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acolValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            this.SuspendLayout();
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(3, 3);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(262, 370);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            this.aMainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acolName,
            this.acolValue});
            this.aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsBehavior.Editable = false;
            this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsFind.AllowFindPanel = false;
            this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainGridView.OptionsMenu.ShowSplitItem = false;
            this.aMainGridView.OptionsNavigation.UseTabKey = false;
            this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.aMainGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.aMainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.aMainGridView.OptionsView.ShowAutoFilterRow = true;
            this.aMainGridView.OptionsView.ShowFooter = true;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.OptionsView.ShowIndicator = false;
            this.aMainGridView.OptionsView.ShowViewCaption = true;
            this.aMainGridView.ViewCaption = "Summary Legends";
            this.aMainGridView.DoubleClick += new System.EventHandler(this.aMainGridView_DoubleClick);
            this.acolName.Caption = "Name";
            this.acolName.FieldName = "Name";
            this.acolName.Name = "acolName";
            this.acolName.Visible = true;
            this.acolName.VisibleIndex = 0;
            this.acolValue.AppearanceCell.Options.UseTextOptions = true;
            this.acolValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.acolValue.AppearanceHeader.Options.UseTextOptions = true;
            this.acolValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.acolValue.Caption = "Value";
            this.acolValue.DisplayFormat.FormatString = "n2";
            this.acolValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.acolValue.FieldName = "Value";
            this.acolValue.Name = "acolValue";
            this.acolValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:n2}")});
            this.acolValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.acolValue.Visible = true;
            this.acolValue.VisibleIndex = 1;
            this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMessage.Location = new System.Drawing.Point(3, 3);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(262, 14);
            this.aMessage.TabIndex = 1;
            this.aMessage.Text = "-";
            this.aMessage.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMessage);
            this.Controls.Add(this.aMainGrid);
            this.Name = "SummaryPanel";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(268, 376);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
