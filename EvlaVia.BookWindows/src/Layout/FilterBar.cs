/*
 * A DevExpress user control that shows a row of toggle buttons, one per saved filter, next to a
 * "New Filter" button. Clicking that button raises RequestFilterInfo so the host can seed a
 * dialog, and on OK a new unchecked button is appended. Each button keeps its FilterItem in Tag.
 * Toggling a button swaps its check image and raises FilterChecked, and the host then reads
 * GetCheckedExpression. GetSetting and SetSetting turn the items into bytes and back, and the
 * shared _Loading flag silences FilterChecked during ClearFilter and SetSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Layout
{
    /// <summary>
    /// The bar is two docked panels: a fixed 95-pixel left panel holding the add button and a
    /// filling main panel that receives every filter button.
    /// </summary>
    public class FilterBar : Base.UserControl
    {
        #region Private & Protected Members

        private IContainer components;
        private SimpleButton aAddNewFilter;
        /// <summary>
        /// Shared by the add button and every filter button; OnCheckedChanged relies on the key
        /// order set in InitializeComponent, where index 99 is "check_checked".
        /// </summary>
        private Utils.SmallResourcesImageList SmallResourcesImageList;
        private PanelControl aLeftPanel;
        /// <summary>
        /// InitializeComponent puts no controls here, so its children are only the CheckButtons
        /// created by AddFilter.
        /// </summary>
        private PanelControl aMainPanel;
        /// <summary>
        /// Set true only inside ClearFilter and SetSetting; OnCheckedChanged reads it to decide
        /// whether to raise FilterChecked.
        /// </summary>
        private bool _Loading;

        /// <summary>
        /// Starting with an empty handler lets the events be raised without a null check when
        /// nobody subscribes.
        /// </summary>
        EventHandler<RequestFilterInfoArgs> RequestFilterInfoEvent = (sender, e) => { };
        EventHandler FilterCheckedEvent = (sender, e) => { };

        #endregion

        #region Public Event
        /// <summary>
        /// Request filter info data
        /// </summary>
        [Category("Book.General")]
        public event EventHandler<RequestFilterInfoArgs> RequestFilterInfo
        {
            // The accessors forward to the private delegate fields, so subscribers are combined
            // onto the empty starting handler.
            add { RequestFilterInfoEvent += value; }
            remove { RequestFilterInfoEvent -= value; }
        }
        /// <summary>
        /// Customized filter checked event
        /// </summary>
        [Category("Book.General")]
        public event EventHandler FilterChecked
        {
            add { FilterCheckedEvent += value; }
            remove { FilterCheckedEvent -= value; }
        }
        #endregion

        #region Constructors & Destructors
        /// <summary>
        /// Initialize a new instance of the <see cref="FilterBar"/> class.
        /// </summary>
        public FilterBar()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// components is the container passed to the image list constructor, so disposing it here
        /// goes with the control's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. The main panel is added before the left panel so that docking gives the
        /// left panel its 95 pixels first and the main panel fills the remaining 341 of the
        /// 436-pixel width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterBar));
            aAddNewFilter = new SimpleButton();
            SmallResourcesImageList = new Utils.SmallResourcesImageList(components);
            aLeftPanel = new PanelControl();
            aMainPanel = new PanelControl();
            ((ISupportInitialize)SmallResourcesImageList).BeginInit();
            ((ISupportInitialize)aLeftPanel).BeginInit();
            aLeftPanel.SuspendLayout();
            ((ISupportInitialize)aMainPanel).BeginInit();
            SuspendLayout();
            //
            // aAddNewFilter
            //
            aAddNewFilter.AllowFocus = false;
            aAddNewFilter.ImageIndex = 4;
            aAddNewFilter.ImageList = SmallResourcesImageList;
            aAddNewFilter.Location = new Point(4, 4);
            aAddNewFilter.Name = "aAddNewFilter";
            aAddNewFilter.Size = new Size(85, 25);
            aAddNewFilter.TabIndex = 0;
            aAddNewFilter.TabStop = false;
            aAddNewFilter.Text = "New Filter";
            aAddNewFilter.Click += aAddNewFilter_Click;
            //
            // SmallResourcesImageList
            //
            SmallResourcesImageList.ImageSize = new Size(16, 16);
            SmallResourcesImageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("SmallResourcesImageList.ImageStream");
            SmallResourcesImageList.SizeType = Utils.ResourcesImageList.ImageSizeType.Small;
            SmallResourcesImageList.TransparentColor = Color.Empty;
            SmallResourcesImageList.Images.SetKeyName(0, "first");
            SmallResourcesImageList.Images.SetKeyName(1, "previous");
            SmallResourcesImageList.Images.SetKeyName(2, "next");
            SmallResourcesImageList.Images.SetKeyName(3, "last");
            SmallResourcesImageList.Images.SetKeyName(4, "plus");
            SmallResourcesImageList.Images.SetKeyName(5, "min");
            SmallResourcesImageList.Images.SetKeyName(6, "print");
            SmallResourcesImageList.Images.SetKeyName(7, "private");
            SmallResourcesImageList.Images.SetKeyName(8, "delete");
            SmallResourcesImageList.Images.SetKeyName(9, "chart");
            SmallResourcesImageList.Images.SetKeyName(10, "grid");
            SmallResourcesImageList.Images.SetKeyName(11, "card");
            SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
            SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
            SmallResourcesImageList.Images.SetKeyName(14, "design");
            SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
            SmallResourcesImageList.Images.SetKeyName(16, "view");
            SmallResourcesImageList.Images.SetKeyName(17, "report");
            SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
            SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
            SmallResourcesImageList.Images.SetKeyName(20, "up");
            SmallResourcesImageList.Images.SetKeyName(21, "down");
            SmallResourcesImageList.Images.SetKeyName(22, "favorites");
            SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
            SmallResourcesImageList.Images.SetKeyName(24, "setup");
            SmallResourcesImageList.Images.SetKeyName(25, "app");
            SmallResourcesImageList.Images.SetKeyName(26, "book");
            SmallResourcesImageList.Images.SetKeyName(27, "info");
            SmallResourcesImageList.Images.SetKeyName(28, "idea");
            SmallResourcesImageList.Images.SetKeyName(29, "run_app");
            SmallResourcesImageList.Images.SetKeyName(30, "question");
            SmallResourcesImageList.Images.SetKeyName(31, "alert");
            SmallResourcesImageList.Images.SetKeyName(32, "warning");
            SmallResourcesImageList.Images.SetKeyName(33, "home");
            SmallResourcesImageList.Images.SetKeyName(34, "internet");
            SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
            SmallResourcesImageList.Images.SetKeyName(36, "exchange");
            SmallResourcesImageList.Images.SetKeyName(37, "download");
            SmallResourcesImageList.Images.SetKeyName(38, "desktop");
            SmallResourcesImageList.Images.SetKeyName(39, "book_open");
            SmallResourcesImageList.Images.SetKeyName(40, "note");
            SmallResourcesImageList.Images.SetKeyName(41, "copy");
            SmallResourcesImageList.Images.SetKeyName(42, "paste");
            SmallResourcesImageList.Images.SetKeyName(43, "search");
            SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
            SmallResourcesImageList.Images.SetKeyName(45, "table_private");
            SmallResourcesImageList.Images.SetKeyName(46, "edit");
            SmallResourcesImageList.Images.SetKeyName(47, "expression");
            SmallResourcesImageList.Images.SetKeyName(48, "field");
            SmallResourcesImageList.Images.SetKeyName(49, "import_field");
            SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            SmallResourcesImageList.Images.SetKeyName(51, "lookup");
            SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
            SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
            SmallResourcesImageList.Images.SetKeyName(54, "upload");
            SmallResourcesImageList.Images.SetKeyName(55, "unpack");
            SmallResourcesImageList.Images.SetKeyName(56, "refresh");
            SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
            SmallResourcesImageList.Images.SetKeyName(58, "child_table");
            SmallResourcesImageList.Images.SetKeyName(59, "tag");
            SmallResourcesImageList.Images.SetKeyName(60, "layout");
            SmallResourcesImageList.Images.SetKeyName(61, "indexer");
            SmallResourcesImageList.Images.SetKeyName(62, "image");
            SmallResourcesImageList.Images.SetKeyName(63, "open");
            SmallResourcesImageList.Images.SetKeyName(64, "key");
            SmallResourcesImageList.Images.SetKeyName(65, "mail_merge");
            SmallResourcesImageList.Images.SetKeyName(66, "send_mail");
            SmallResourcesImageList.Images.SetKeyName(67, "write_mail");
            SmallResourcesImageList.Images.SetKeyName(68, "import");
            SmallResourcesImageList.Images.SetKeyName(69, "mail_print");
            SmallResourcesImageList.Images.SetKeyName(70, "mail_save");
            SmallResourcesImageList.Images.SetKeyName(71, "idea_gray");
            SmallResourcesImageList.Images.SetKeyName(72, "pin");
            SmallResourcesImageList.Images.SetKeyName(73, "pinned");
            SmallResourcesImageList.Images.SetKeyName(74, "printout2");
            SmallResourcesImageList.Images.SetKeyName(75, "schedule");
            SmallResourcesImageList.Images.SetKeyName(76, "schedule_day");
            SmallResourcesImageList.Images.SetKeyName(77, "schedule_week");
            SmallResourcesImageList.Images.SetKeyName(78, "schedule_five");
            SmallResourcesImageList.Images.SetKeyName(79, "schedule_month");
            SmallResourcesImageList.Images.SetKeyName(80, "schedule_timeline");
            SmallResourcesImageList.Images.SetKeyName(81, "date");
            SmallResourcesImageList.Images.SetKeyName(82, "schedule_add");
            SmallResourcesImageList.Images.SetKeyName(83, "schedule_add_rec");
            SmallResourcesImageList.Images.SetKeyName(84, "schedule_hol");
            SmallResourcesImageList.Images.SetKeyName(85, "schedule_print");
            SmallResourcesImageList.Images.SetKeyName(86, "schedule_print_setup");
            SmallResourcesImageList.Images.SetKeyName(87, "schedule_res");
            SmallResourcesImageList.Images.SetKeyName(88, "schedule_res_add");
            SmallResourcesImageList.Images.SetKeyName(89, "schedule_ruler");
            SmallResourcesImageList.Images.SetKeyName(90, "schedule_label");
            SmallResourcesImageList.Images.SetKeyName(91, "schedule_status");
            SmallResourcesImageList.Images.SetKeyName(92, "schedule_zoomin");
            SmallResourcesImageList.Images.SetKeyName(93, "schedule_zoomout");
            SmallResourcesImageList.Images.SetKeyName(94, "schedule_setup");
            SmallResourcesImageList.Images.SetKeyName(95, "schedule_groupby");
            SmallResourcesImageList.Images.SetKeyName(96, "schedule_refresh");
            SmallResourcesImageList.Images.SetKeyName(97, "schedule_locked");
            SmallResourcesImageList.Images.SetKeyName(98, "schedule_unlocked");
            SmallResourcesImageList.Images.SetKeyName(99, "check_checked");
            SmallResourcesImageList.Images.SetKeyName(100, "check_unchecked");
            //
            // aLeftPanel
            //
            aLeftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aLeftPanel.Controls.Add(aAddNewFilter);
            aLeftPanel.Dock = DockStyle.Left;
            aLeftPanel.Location = new Point(0, 0);
            aLeftPanel.Name = "aLeftPanel";
            aLeftPanel.Size = new Size(95, 34);
            aLeftPanel.TabIndex = 1;
            //
            // aMainPanel
            //
            aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aMainPanel.Dock = DockStyle.Fill;
            aMainPanel.Location = new Point(95, 0);
            aMainPanel.Name = "aMainPanel";
            aMainPanel.Size = new Size(341, 34);
            aMainPanel.TabIndex = 2;
            //
            // FilterBar
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(aMainPanel);
            Controls.Add(aLeftPanel);
            Name = "FilterBar";
            Size = new Size(436, 34);
            ((ISupportInitialize)SmallResourcesImageList).EndInit();
            ((ISupportInitialize)aLeftPanel).EndInit();
            aLeftPanel.ResumeLayout(false);
            ((ISupportInitialize)aMainPanel).EndInit();
            ResumeLayout(false);
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Add filter
        /// </summary>
        /// <param name="pItem"></param>
        public void AddFilter(FilterItem pItem)
        {
            // Every call creates a new button, with no check for an item already shown, so adding
            // the same FilterItem twice gives two buttons sharing one Tag.
            CheckButton aButton = new CheckButton();
            aButton.ImageList = SmallResourcesImageList;
            aButton.Image = Resources.filter;
            // The handler is attached before Checked is set, so a restored checked item gets its
            // check image at once.
            aButton.CheckedChanged += OnCheckedChanged;
            aButton.Text = pItem.Caption;
            aButton.ToolTip = pItem.Tooltip;
            aButton.Checked = pItem.Checked;
            aButton.Tag = pItem;
            aButton.TabStop = false;
            aButton.AllowFocus = false;
            // Matching the add button's 25-pixel height keeps both panels' buttons on the same row
            // at y = 4.
            aButton.Height = aAddNewFilter.Height;
            // A new button is placed 4 pixels right of the last control in the panel. Add and
            // SendToBack both leave the newest button at the last index.
            if (aMainPanel.Controls.Count > 0)
                aButton.Location = new Point(aMainPanel.Controls[aMainPanel.Controls.Count - 1].Left + aMainPanel.Controls[aMainPanel.Controls.Count - 1].Width + 4, 4);
            else
                aButton.Location = new Point(4, 4);

            // For example, if the last button sits at x = 4 and is 75 pixels wide, this one is
            // placed at 4 + 75 + 4 = 83.
            aMainPanel.Controls.Add(aButton);
            aButton.SendToBack();
        }
        /// <summary>
        /// On checked changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnCheckedChanged(object sender, EventArgs e)
        {
            // The handler is attached only in AddFilter, so sender is always one of this bar's
            // CheckButtons.
            CheckButton aToggleBtn = sender as CheckButton;
            // Index 99 is the "check_checked" image; -1 clears the index.
            aToggleBtn.ImageIndex = aToggleBtn.Checked ? 99 : -1;
            // The image still follows the check state during bulk changes; only the notification
            // is skipped.
            if (_Loading == true)
                return;
            // The bar itself is the sender, not the toggled button, so subscribers read the
            // overall state through GetCheckedExpression.
            FilterCheckedEvent(this, new EventArgs());
        }
        /// <summary>
        /// Clear filter
        /// </summary>
        public void ClearFilter()
        {
            // Unchecking every button this way raises no FilterChecked at all, so callers must
            // refresh themselves afterwards.
            _Loading = true;
            // Controls other than CheckButtons are skipped.
            foreach (Control aControl in aMainPanel.Controls)
            {
                CheckButton aToggleBtn = aControl as CheckButton;
                if (aToggleBtn != null)
                    aToggleBtn.Checked = false;
            }
            _Loading = false;
        }
        /// <summary>
        /// Set Setting
        /// </summary>
        /// <param name="pData">Setting binary data</param>
        public void SetSetting(byte[] pData)
        {
            // Null leaves the bar as it is. Restored items are appended to any existing buttons
            // rather than replacing them.
            if (pData == null) return;
            // Keeps FilterChecked quiet while restored buttons take their stored Checked state.
            _Loading = true;
            // This empty list is replaced by the deserialized one below.
            List<FilterItem> aList = new List<FilterItem>();
            using (MemoryStream m = new MemoryStream())
            {
                // The bytes are copied into the stream and the position rewound, so Deserialize
                // reads from the first byte.
                m.Write(pData, 0, pData.Length);
                m.Position = 0;
                BinaryFormatter aFormatter = new BinaryFormatter();
                // The binder admits only FilterItem, FilterItem arrays, Color and
                // List<FilterItem>. Any other type in the data throws SerializationException, so a
                // field of a new type added to FilterItem must also be added to the binder.
                aFormatter.Binder = new FilterSettingBinder();
                // The root object must be the List<FilterItem> that GetSetting writes; the as cast
                // turns any other admitted root type into null.
                aList = aFormatter.Deserialize(m) as List<FilterItem>;
            }

            foreach (FilterItem i in aList)
            {
                // Items are re-added in stored order, so AddFilter rebuilds the left-to-right
                // positions, and each button's stored Checked value sets its check image.
                AddFilter(i);
            }
            _Loading = false;
        }
        /// <summary>
        /// Get Setting
        /// </summary>
        /// <returns>Setting binary data</returns>
        public byte[] GetSetting()
        {
            // The items are collected in the panel's control order, which matches the order
            // AddFilter appended them, so SetSetting restores the same sequence.
            List<FilterItem> aList = new List<FilterItem>();
            foreach (Control aControl in aMainPanel.Controls)
            {
                CheckButton aToggleBtn = aControl as CheckButton;
                if (aToggleBtn != null)
                {
                    // Only buttons tagged with a FilterItem are saved; the stored item carries the
                    // Checked value it was created with.
                    FilterItem aFilterItem = aToggleBtn.Tag as FilterItem;
                    if (aFilterItem != null)
                        aList.Add(aFilterItem);
                }
            }
            using (MemoryStream m = new MemoryStream())
            {
                BinaryFormatter aBF = new BinaryFormatter();
                // Serializing the List<FilterItem> makes the list type, FilterItem and Color the
                // type names in the data, all of which FilterSettingBinder admits on the way back.
                aBF.Serialize(m, aList);
                // ToArray returns only the bytes written, not the stream's whole buffer.
                return m.ToArray();
            }
        }
        /// <summary>
        /// Get all checked filter expression
        /// </summary>
        /// <returns>List<string></returns>
        public List<string> GetCheckedExpression()
        {
            List<string> aList = new List<string>();
            foreach (Control aControl in aMainPanel.Controls)
            {
                CheckButton aToggleBtn = aControl as CheckButton;
                if (aToggleBtn != null && aToggleBtn.Checked == true)
                {
                    // Tag is set by AddFilter on every button it creates, so a checked button here
                    // carries a FilterItem.
                    FilterItem aFilterItem = aToggleBtn.Tag as FilterItem;
                    // Checked filters with an empty expression add nothing. The list follows the
                    // panel's control order.
                    if (!string.IsNullOrEmpty(aFilterItem.FilterExpression))
                        aList.Add(aFilterItem.FilterExpression);
                }
            }
            return aList;
        }
        #endregion

        #region Private Methods & Event
        /// <summary>
        /// Add new filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aAddNewFilter_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it is closed, whatever result it returned.
            using (FilterBarPropertyForm aForm = new FilterBarPropertyForm())
            {
                RequestFilterInfoArgs aArg = new RequestFilterInfoArgs();
                // Subscribers fill Source and FilterExpression to seed the dialog; with none, the
                // dialog opens with a null source and an empty expression.
                RequestFilterInfoEvent(this, aArg);
                // Only the default caption is preset; the caption and expression are read back
                // from the form after OK, so the user's edits are what get stored.
                aForm.Caption = "New Filter";
                aForm.FilterSource = aArg.Source;
                aForm.FilterExpression = aArg.FilterExpression;
                if (aForm.ShowDialog() == DialogResult.OK)
                {
                    // New filters start unchecked with an empty tooltip, so adding one raises no
                    // FilterChecked.
                    FilterItem aItem = new FilterItem(aForm.Caption, "", aForm.FilterExpression, false);
                    // The item appears to the right of every existing button.
                    AddFilter(aItem);
                }
            }
        }
        #endregion

        /// <summary>
        /// Restricts stored filter settings to the filter item types
        /// </summary>
        sealed class FilterSettingBinder : SerializationBinder
        {
            /// <summary>
            /// Only typeName is compared, and assemblyName is ignored. For the nested class, the
            /// full name takes the form "EvlaVia.BookWindows.Layout.FilterBar+FilterItem", with '+'
            /// joining the outer and nested names.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(FilterItem).FullName)
                    return typeof(FilterItem);
                if (typeName == typeof(FilterItem[]).FullName)
                    return typeof(FilterItem[]);
                // Color is needed because FilterItem.Forecolor is stored with each item.
                if (typeName == typeof(Color).FullName)
                    return typeof(Color);
                // The list's type name embeds its element type as an assembly-qualified name, so
                // only the part up to the first comma is compared.
                if (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[" + typeof(FilterItem).FullName + ",", StringComparison.Ordinal))
                    return typeof(List<FilterItem>);
                // Any other name, null included, stops deserialization with this exception, so
                // SetSetting adds no buttons.
                throw new SerializationException("Unexpected type in filter setting: " + typeName);
            }
        }

        /// <summary>
        /// Filter item
        /// </summary>
        [Serializable]
        public class FilterItem
        {
            /// <summary>
            /// The arguments replace the "" field defaults as given, so a null caption, tooltip or
            /// expression stays null.
            /// </summary>
            public FilterItem(string pCaption, string pTooltip, string pFilterExpression, bool pChecked)
            {
                Caption = pCaption;
                Tooltip = pTooltip;
                FilterExpression = pFilterExpression;
                Checked = pChecked;
            }
            /// <summary>
            /// Public fields rather than properties; BinaryFormatter stores all of them, Forecolor
            /// included.
            /// </summary>
            public string Caption = "";
            public string Tooltip = "";
            public string FilterExpression = "";
            /// <summary>
            /// bool.Checked
            /// </summary>
            public bool Checked;
            public Color Forecolor = Color.Red;
        }
        /// <summary>
        /// Request FilterInfo
        /// </summary>
        public class RequestFilterInfoArgs : EventArgs
        {
            /// <summary>
            /// Passed unchanged to the dialog's FilterSource; it stays null when no subscriber sets
            /// it.
            /// </summary>
            public object Source;
            public string FilterExpression = "";
            public RequestFilterInfoArgs() { }
            /// <summary>
            /// The click handler uses the parameterless constructor; this overload lets a caller
            /// set both values at once.
            /// </summary>
            public RequestFilterInfoArgs(object pSource, string pFilterExpression) { Source = pSource; FilterExpression = pFilterExpression; }
        }
    }
}
