/*
 * Shows a list of tables, views, charts, reports, schedules and mails as a DevExpress navigation
 * bar with one fixed group per PluginKind, and turns clicks on its entries into events the host
 * can handle. Callers build a PanelItem from a table object or a plugin object and add it;
 * GetGroup picks the target group, and the PanelItem is stored in the nav item's Tag so click and
 * right-click handlers can map the nav item back to it. Bulk changes can be bracketed with
 * BeginUpdate and EndUpdate. Entries are identified across instances by hashing connection string,
 * kind and key, which PanelItem shares with the serializable PanelShortcutItem.
 */
namespace EvlaVia.BookWindows.Book
{
    using DevExpress.Utils;
    using DevExpress.XtraNavBar;
    using EvlaVia.BookWindows.Base;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// The control holds a single NavBarControl filling its whole area; every public method works
    /// on that control's Items collection and its six groups.
    /// </summary>
    public class BookPanel : BaseThreadUserControl
    {
        private IContainer components = null;
        private ImageCollection LargeImageCollection;
        /// <summary>
        /// Item under the pointer at the latest mouse press, or null when that press missed a link;
        /// it is reset at the start of every press.
        /// </summary>
        private BookPanel.PanelItem _LastPanelItem = null;
        private bool _IsDrag = false;
        private NavBarGroup aChartGroup;
        private NavBarControl aMainBookPanel;
        private NavBarGroup aMailGroup;
        private NavBarGroup aReportGroup;
        private NavBarGroup aScheduleGroup;
        private NavBarGroup aTableGroup;
        private NavBarGroup aViewGroup;
        private ImageCollection SmallImageCollection;

        [Category("GENERAL")]
        public event EventHandler<PopupMenuRequestArgs> PopupMenuRequest = delegate { };

        [Category("GENERAL")]
        public event EventHandler<PanelItemClickedArgs> PanelItemClicked = delegate { };

        public BookPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A kind with no group (GetGroup returns null) adds nothing and raises no error. The nav
        /// item is created in the control's Items collection, linked to the click handler and
        /// tagged with pItem, then linked into the group last. When the PanelItem has no image, the
        /// group's image index is used instead, so a View entry without images shows index 1 from
        /// both image collections.
        /// </summary>
        public void AddItem(PanelItem pItem, EvlaVia.BookCore.Book.PluginKind pKind)
        {
            NavBarGroup group = this.GetGroup(pKind);
            if (group != null)
            {
                NavBarItem item = this.aMainBookPanel.Items.Add();
                item.Caption = pItem.Caption;
                item.Hint = pItem.Description;
                item.Tag = pItem;
                item.LinkClicked += new NavBarLinkEventHandler(this.OnItemLinkClicked);
                if (pItem.SmallImage != null)
                {
                    item.SmallImage = pItem.SmallImage;
                }
                else
                {
                    item.SmallImageIndex = group.SmallImageIndex;
                }
                if (pItem.LargeImage != null)
                {
                    item.LargeImage = pItem.LargeImage;
                }
                else
                {
                    item.LargeImageIndex = group.LargeImageIndex;
                }
                // Linking into the group is what makes the item visible; an item that only sits in
                // Items is not shown under any group.
                group.ItemLinks.Add(item);
            }
        }


		/// <summary>
		/// The PanelItem takes its caption, description and key from the table object and always
		/// has Kind Table, while pKind alone picks the group. The item is returned so the caller
		/// can later pass the same instance to RefreshItem.
		/// </summary>
		public PanelItem AddItem(string pCaption, string pDescription, EvlaVia.BookCore.Book.TableObject pTableObject, EvlaVia.BookCore.Book.PluginKind pKind)
		{
            PanelItem item = new PanelItem(pTableObject);
            this.AddItem(item, pKind);
            return item;
        }

        /// <summary>
        /// Unlike the table overload, the group comes from the plugin object's own Kind, so the
        /// item's Kind and its group always agree.
        /// </summary>
        public PanelItem AddItem(EvlaVia.BookCore.Book.Plugin.BasePluginObject pPluginObject)
        {
            PanelItem item = new PanelItem(pPluginObject);
            this.AddItem(item, pPluginObject.Kind);
            return item;
        }

        /// <summary>
        /// Suspends repainting of the nav bar while many items are added or cleared; each call must
        /// be matched by EndUpdate or the bar stays frozen.
        /// </summary>
        public void BeginUpdate()
        {
            this.aMainBookPanel.BeginUpdate();
        }

        /// <summary>
        /// The loop relies on removal from Items also dropping the item's link from the group, so
        /// ItemLinks shrinks on each pass and index 0 is always the next remaining link. An unknown
        /// kind leaves everything as it is.
        /// </summary>
        public void ClearItem(EvlaVia.BookCore.Book.PluginKind pKind)
        {
            NavBarGroup group = this.GetGroup(pKind);
            if (group != null)
            {
                while (group.ItemLinks.Count > 0)
                {
                    this.aMainBookPanel.Items.Remove(group.ItemLinks[0].Item);
                }
            }
        }

        /// <summary>
        /// The components container owns the two image collections created in InitializeComponent,
        /// so disposing it releases them together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void EndUpdate()
        {
            this.aMainBookPanel.EndUpdate();
        }

        /// <summary>
        /// The indices 0 to 5 hold the table, view, chart, report, schedule and mail images, in the
        /// same order as the group image indices.
        /// </summary>
        public Image GetLargeImage(int pIndex)
        {
            return this.LargeImageCollection.Images[pIndex];
        }

        /// <summary>
        /// Maps each of the six kinds to its group; any other value returns null, and every caller
        /// treats null as nothing to do.
        /// </summary>
        private NavBarGroup GetGroup(EvlaVia.BookCore.Book.PluginKind pKind)
        {
            switch (pKind)
            {
                case EvlaVia.BookCore.Book.PluginKind.Table: return this.aTableGroup;
                case EvlaVia.BookCore.Book.PluginKind.View: return this.aViewGroup;
                case EvlaVia.BookCore.Book.PluginKind.Chart: return this.aChartGroup;
                case EvlaVia.BookCore.Book.PluginKind.Report: return this.aReportGroup;
                case EvlaVia.BookCore.Book.PluginKind.Schedule: return this.aScheduleGroup;
                case EvlaVia.BookCore.Book.PluginKind.Mail: return this.aMailGroup;
            }
            return null;
        }

        public Image GetSmallImage(int pIndex)
        {
            return this.SmallImageCollection.Images[pIndex];
        }

        /// <summary>
        /// Creates the bar in NavigationPane style with the expand and overflow buttons hidden and
        /// drag-and-drop between groups turned off, and loads both image collections from
        /// resources. Each group's image indices, from Tables at 0 to Mails at 5, match the keys
        /// set on both collections, which is what AddItem's image fallback relies on. The Begin and
        /// End init calls bracket the setup so the bar and the collections apply all properties at
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BookPanel));
            this.aMainBookPanel = new NavBarControl();
            this.aTableGroup = new NavBarGroup();
            this.aViewGroup = new NavBarGroup();
            this.aChartGroup = new NavBarGroup();
            this.aReportGroup = new NavBarGroup();
            this.aScheduleGroup = new NavBarGroup();
            this.aMailGroup = new NavBarGroup();
            this.LargeImageCollection = new ImageCollection(this.components);
            this.SmallImageCollection = new ImageCollection(this.components);
            this.aMainBookPanel.BeginInit();
            this.LargeImageCollection.BeginInit();
            this.SmallImageCollection.BeginInit();
            base.SuspendLayout();
            this.aMainBookPanel.ActiveGroup = this.aTableGroup;
            this.aMainBookPanel.Dock = DockStyle.Fill;
            this.aMainBookPanel.DragDropFlags = NavBarDragDrop.None;
            this.aMainBookPanel.Groups.AddRange(new NavBarGroup[] { this.aTableGroup, this.aViewGroup, this.aChartGroup, this.aReportGroup, this.aScheduleGroup, this.aMailGroup });
            this.aMainBookPanel.LargeImages = this.LargeImageCollection;
            this.aMainBookPanel.Location = new Point(0, 0);
            this.aMainBookPanel.Name = "aMainBookPanel";
            this.aMainBookPanel.NavigationPaneGroupClientHeight = 150;
            this.aMainBookPanel.OptionsNavPane.ExpandedWidth = 249;
            this.aMainBookPanel.OptionsNavPane.ShowExpandButton = false;
            this.aMainBookPanel.OptionsNavPane.ShowOverflowButton = false;
            this.aMainBookPanel.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.aMainBookPanel.Size = new Size(290, 0x1c5);
            this.aMainBookPanel.SmallImages = this.SmallImageCollection;
            this.aMainBookPanel.StoreDefaultPaintStyleName = true;
            this.aMainBookPanel.TabIndex = 0;
            this.aMainBookPanel.Text = "navBarControl1";
            this.aMainBookPanel.DragDrop += new DragEventHandler(this.aMainBookPanel_DragDrop);
            this.aMainBookPanel.DragOver += new DragEventHandler(this.aMainBookPanel_DragOver);
            this.aMainBookPanel.MouseDown += new MouseEventHandler(this.aMainBookPanel_MouseDown);
            this.aMainBookPanel.GiveFeedback += new GiveFeedbackEventHandler(this.aMainBookPanel_GiveFeedback);
            this.aMainBookPanel.QueryContinueDrag += new QueryContinueDragEventHandler(this.aMainBookPanel_QueryContinueDrag);
            this.aTableGroup.Caption = "Tables";
            this.aTableGroup.Expanded = true;
            this.aTableGroup.GroupCaptionUseImage = NavBarImage.Small;
            this.aTableGroup.LargeImageIndex = 0;
            this.aTableGroup.Name = "aTableGroup";
            this.aTableGroup.SmallImageIndex = 0;
            this.aViewGroup.Caption = "Views";
            this.aViewGroup.GroupCaptionUseImage = NavBarImage.Small;
            this.aViewGroup.LargeImageIndex = 1;
            this.aViewGroup.Name = "aViewGroup";
            this.aViewGroup.SmallImageIndex = 1;
            this.aChartGroup.Caption = "Charts";
            this.aChartGroup.GroupCaptionUseImage = NavBarImage.Small;
            this.aChartGroup.LargeImageIndex = 2;
            this.aChartGroup.Name = "aChartGroup";
            this.aChartGroup.SmallImageIndex = 2;
            this.aReportGroup.Caption = "Reports";
            this.aReportGroup.GroupCaptionUseImage = NavBarImage.Small;
            this.aReportGroup.LargeImageIndex = 3;
            this.aReportGroup.Name = "aReportGroup";
            this.aReportGroup.SmallImageIndex = 3;
            this.aScheduleGroup.Caption = "Schedules";
            this.aScheduleGroup.GroupCaptionUseImage = NavBarImage.Small;
            this.aScheduleGroup.LargeImageIndex = 4;
            this.aScheduleGroup.Name = "aScheduleGroup";
            this.aScheduleGroup.SmallImageIndex = 4;
            this.aMailGroup.Caption = "Mails";
            this.aMailGroup.GroupCaptionUseImage = NavBarImage.Small;
            this.aMailGroup.LargeImageIndex = 5;
            this.aMailGroup.Name = "aMailGroup";
            this.aMailGroup.SmallImageIndex = 5;
            this.LargeImageCollection.ImageSize = new Size(0x20, 0x20);
            this.LargeImageCollection.ImageStream = (ImageCollectionStreamer)manager.GetObject("LargeImageCollection.ImageStream");
            this.LargeImageCollection.Images.SetKeyName(0, "table");
            this.LargeImageCollection.Images.SetKeyName(1, "view");
            this.LargeImageCollection.Images.SetKeyName(2, "chart");
            this.LargeImageCollection.Images.SetKeyName(3, "report");
            this.LargeImageCollection.Images.SetKeyName(4, "schedule");
            this.LargeImageCollection.Images.SetKeyName(5, "mail");
            this.SmallImageCollection.ImageStream = (ImageCollectionStreamer)manager.GetObject("SmallImageCollection.ImageStream");
            this.SmallImageCollection.Images.SetKeyName(0, "table");
            this.SmallImageCollection.Images.SetKeyName(1, "view");
            this.SmallImageCollection.Images.SetKeyName(2, "chart");
            this.SmallImageCollection.Images.SetKeyName(3, "report");
            this.SmallImageCollection.Images.SetKeyName(4, "schedule");
            this.SmallImageCollection.Images.SetKeyName(5, "mail");
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.aMainBookPanel);
            base.Name = "BookPanel";
            base.Size = new Size(290, 0x1c5);
            this.aMainBookPanel.EndInit();
            this.LargeImageCollection.EndInit();
            this.SmallImageCollection.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Every item added by AddItem is wired to this handler; if the item's Tag is not a
        /// PanelItem, the event carries a null Item.
        /// </summary>
        private void OnItemLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.PanelItemClicked(this, new PanelItemClickedArgs(e.Link.Item.Tag as PanelItem));
        }

        /// <summary>
        /// Matching is by reference, so only the exact instance given to AddItem is updated. If
        /// pKind names a group other than the one the item was added to, nothing is found. The
        /// caller changes Caption or Description on the PanelItem first, then calls this to copy
        /// the new text onto the nav item; images are not refreshed.
        /// </summary>
        public void RefreshItem(PanelItem pPanelItem, EvlaVia.BookCore.Book.PluginKind pKind)
        {
            NavBarGroup group = this.GetGroup(pKind);
            if (group != null)
            {
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    PanelItem item = link.Item.Tag as PanelItem;
                    if (item == pPanelItem)
                    {
                        link.Item.Caption = item.Caption;
                        link.Item.Hint = item.Description;
                    }
                }
            }
        }

        private void aMainBookPanel_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void aMainBookPanel_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Turns off the standard drag cursors while a drag over the bar is in progress.
        /// </summary>
        private void aMainBookPanel_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
        }

        /// <summary>
        /// The hit test runs on every press, whichever button is used, so _LastPanelItem always
        /// reflects the latest press. Only a right click on a link, its image or its caption raises
        /// PopupMenuRequest, and always with Section Item; a right click on a group header or on
        /// empty space raises nothing.
        /// </summary>
        private void aMainBookPanel_MouseDown(object sender, MouseEventArgs e)
        {
            this._IsDrag = false;
            this._LastPanelItem = null;
            NavBarHitInfo info = this.aMainBookPanel.CalcHitInfo(e.Location);
            if ((info != null) && (info.Link != null))
            {
                // The cast gives null for a nav item whose Tag is not a PanelItem.
                this._LastPanelItem = info.Link.Item.Tag as PanelItem;
            }
            if (e.Button == MouseButtons.Left)
            {
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (info != null)
                {
                    switch (info.HitTest)
                    {
                        case NavBarHitTest.Link:
                        case NavBarHitTest.LinkImage:
                        case NavBarHitTest.LinkCaption:
                            if (info.Link != null)
                            {
                                // e.Location is relative to the nav bar, because this handler is
                                // attached to aMainBookPanel, so handlers that show a menu should
                                // position it against that control.
                                PopupMenuRequestArgs args = new PopupMenuRequestArgs(e.Location, info.Link.Item.Tag as PanelItem, PanelSection.Item);
                                this.PopupMenuRequest(this, args);
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Once the drag is dropped or cancelled, that is, whenever the action is no longer
        /// Continue, the drag flag is cleared.
        /// </summary>
        private void aMainBookPanel_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (this._IsDrag)
            {
                return;
            }
            if (e.Action != DragAction.Continue)
            {
                this._IsDrag = false;
            }
        }

        [Category("GENERAL")]
        public PanelStyle Style
        {
            get
            {
                if (this.aMainBookPanel.PaintStyleKind == NavBarViewKind.ExplorerBar)
                {
                    return PanelStyle.ExplorerBar;
                }
                if (this.aMainBookPanel.PaintStyleKind == NavBarViewKind.NavigationPane)
                {
                    return PanelStyle.NavigationPane;
                }
                return PanelStyle.ExplorerBar;
            }
            set
            {
                switch (value)
                {
                    case PanelStyle.ExplorerBar:
                        this.aMainBookPanel.PaintStyleKind = NavBarViewKind.ExplorerBar;
                        break;

                    case PanelStyle.NavigationPane:
                        this.aMainBookPanel.PaintStyleKind = NavBarViewKind.NavigationPane;
                        break;
                }
            }
        }

        /// <summary>
        /// Carries what the panel shows for one entry, plus the fields used to identify the source:
        /// ConnectionString, Kind and Key.
        /// </summary>
        public class PanelItem
        {
            private string _Caption = null;
            private object _ActualItem = null;
            private string _ConnectionString = null;
            private string _Description = null;
            private EvlaVia.BookCore.Book.PluginKind _Kind;
            private string _Key = null;
            private System.Drawing.Image _LargeImage = null;
            private System.Drawing.Image _SmallImage = null;

            /// <summary>
            /// The connection string comes from the table's owner connection, and the key is the
            /// table ID as text. Both images stay null, so AddItem falls back to the Tables group
            /// icons.
            /// </summary>
            public PanelItem(EvlaVia.BookCore.Book.TableObject pTableObject)
            {
                this.Caption = pTableObject.Caption;
                this.Description = pTableObject.Description;
                this.SmallImage = null;
                this.LargeImage = null;
                this.Kind = EvlaVia.BookCore.Book.PluginKind.Table;
                this.ConnectionString = pTableObject.Owner.Connection.ConnectionString;
                this.Key = pTableObject.ID.ToString();
                this.ActualItem = pTableObject;
            }

            /// <summary>
            /// SourcePath stands in as the connection string, and the caption is used as the key
            /// with its case unchanged. PanelShortcutItem lowercases it instead, so for a caption
            /// "Sales" the two hash inputs differ in the key part.
            /// </summary>
            public PanelItem(EvlaVia.BookCore.Book.Plugin.BasePluginObject pPluginDataObject)
            {
                this.Caption = pPluginDataObject.Caption;
                this.Description = pPluginDataObject.Description;
                this.SmallImage = null;
                this.LargeImage = null;
                this.Kind = pPluginDataObject.Kind;
                this.ConnectionString = pPluginDataObject.SourcePath;
                this.Key = pPluginDataObject.Caption;
                this.ActualItem = pPluginDataObject;
            }

            /// <summary>
            /// The hashed text is connection string, kind name and key joined by colons; for
            /// example connection "X", kind Table and key "7" give "X:Table:7". A null field
            /// formats as empty text.
            /// </summary>
            public string GetMD5String()
            {
                return EvlaVia.BookCore.Common.Utilities.GetMD5String(string.Format("{0}:{1}:{2}", this.ConnectionString, this.Kind.ToString(), this.Key));
            }

            /// <summary>
            /// The hash is recomputed on each call. The comparison is case-sensitive, so a stored
            /// hash only matches if its letter case is unchanged.
            /// </summary>
            public bool IsEqualMD5String(string pMD5String)
            {
                return (string.Compare(this.GetMD5String(), pMD5String, false) == 0);
            }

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

            /// <summary>
            /// Holds the TableObject or BasePluginObject the item was built from, typed as object,
            /// so callers must cast it back.
            /// </summary>
            public object ActualItem
            {
                get
                {
                    return this._ActualItem;
                }
                set
                {
                    this._ActualItem = value;
                }
            }

            public string ConnectionString
            {
                get
                {
                    return this._ConnectionString;
                }
                set
                {
                    this._ConnectionString = value;
                }
            }

            public string Description
            {
                get
                {
                    return this._Description;
                }
                set
                {
                    this._Description = value;
                }
            }

            public EvlaVia.BookCore.Book.PluginKind Kind
            {
                get
                {
                    return this._Kind;
                }
                set
                {
                    this._Kind = value;
                }
            }

            public string Key
            {
                get
                {
                    return this._Key;
                }
                set
                {
                    this._Key = value;
                }
            }

            public System.Drawing.Image LargeImage
            {
                get
                {
                    return this._LargeImage;
                }
                set
                {
                    this._LargeImage = value;
                }
            }

            public System.Drawing.Image SmallImage
            {
                get
                {
                    return this._SmallImage;
                }
                set
                {
                    this._SmallImage = value;
                }
            }
        }

        /// <summary>
        /// Serializable form of a panel entry, with images stored as byte arrays and a filter
        /// expression. ActualItem is not serialized and comes back null after deserialization, so
        /// identity then rests on ConnectionString, Kind and Key through GetMD5String.
        /// </summary>
        [Serializable]
        public class PanelShortcutItem
        {
            [NonSerialized]
            private object _ActualItem = null;
            private string _Caption = null;
            private string _ConnectionString = null;
            private string _Description = null;
            private string _FilterString = null;
            private EvlaVia.BookCore.Book.PluginKind _Kind;
            private string _Key = null;
            /// <summary>
            /// Every constructor sets this and the other two click indices to -1.
            /// </summary>
            private int _LeftClickIndex = -1;
            private byte[] _LargeImage = null;
            private byte[] _SmallImage = null;
            private int _CtrlLeftClickIndex = -1;
            private int _ShiftLeftClickIndex = -1;
            /// <summary>
            /// The field starts false, but every constructor sets it to true.
            /// </summary>
            private bool _ShowOverlap = false;

            /// <summary>
            /// Leaves the text fields, images and ActualItem null.
            /// </summary>
            public PanelShortcutItem()
            {
                this.LeftClickIndex = -1;
                this.CtrlLeftClickIndex = -1;
                this.ShiftLeftClickIndex = -1;
                this.ShowOverlap = true;
            }

            /// <summary>
            /// FilterString starts empty, so both filter getters return empty text until a filter
            /// is assigned.
            /// </summary>
            public PanelShortcutItem(EvlaVia.BookCore.Book.TableObject pTableObject)
            {
                this.Caption = pTableObject.Caption;
                this.Description = pTableObject.Description;
                this.SmallImage = null;
                this.LargeImage = null;
                this.Kind = EvlaVia.BookCore.Book.PluginKind.Table;
                this.ConnectionString = pTableObject.Owner.Connection.ConnectionString;
                this.Key = pTableObject.ID.ToString();
                this.FilterString = "";
                this.ActualItem = pTableObject;
                this.LeftClickIndex = -1;
                this.CtrlLeftClickIndex = -1;
                this.ShiftLeftClickIndex = -1;
                this.ShowOverlap = true;
            }

            public PanelShortcutItem(EvlaVia.BookCore.Book.Plugin.BasePluginObject pPluginDataObject)
            {
                this.Caption = pPluginDataObject.Caption;
                this.Description = pPluginDataObject.Description;
                this.SmallImage = null;
                this.LargeImage = null;
                this.Kind = pPluginDataObject.Kind;
                this.ConnectionString = pPluginDataObject.SourcePath;
                // The key is lowercased here, unlike PanelItem, which keeps the caption as it is.
                this.Key = pPluginDataObject.Caption.ToLower();
                this.FilterString = "";
                this.ActualItem = pPluginDataObject;
                this.LeftClickIndex = -1;
                this.CtrlLeftClickIndex = -1;
                this.ShiftLeftClickIndex = -1;
                this.ShowOverlap = true;
            }

            /// <summary>
            /// Parses FilterString as a DevExpress criteria expression and converts it to the where
            /// syntax used by DataSet filtering. A null or empty filter returns empty text, and so
            /// does any exception thrown during parsing or conversion, because the catch swallows
            /// it.
            /// </summary>
            public string GetDataSetFilterString()
            {
                if (!string.IsNullOrEmpty(this.FilterString))
                {
                    try
                    {
                        DevExpress.Data.Filtering.CriteriaOperator criteria = DevExpress.Data.Filtering.CriteriaOperator.TryParse(this.FilterString, new object[0]);
                        return DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetDataSetWhere(criteria);
                    }
                    catch (Exception)
                    {
                    }
                }
                return "";
            }

            public string GetMD5String()
            {
                return EvlaVia.BookCore.Common.Utilities.GetMD5String(string.Format("{0}:{1}:{2}", this.ConnectionString, this.Kind.ToString(), this.Key));
            }

            /// <summary>
            /// Same steps as GetDataSetFilterString, but the output is in Microsoft SQL Server
            /// WHERE syntax, so one stored filter can be applied in either form.
            /// </summary>
            public string GetSqlFilterString()
            {
                if (!string.IsNullOrEmpty(this.FilterString))
                {
                    try
                    {
                        DevExpress.Data.Filtering.CriteriaOperator criteria = DevExpress.Data.Filtering.CriteriaOperator.TryParse(this.FilterString, new object[0]);
                        return DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetMsSqlWhere(criteria);
                    }
                    catch (Exception)
                    {
                    }
                }
                return "";
            }

            /// <summary>
            /// The comparison is case-sensitive and recomputes the hash each time; the key is
            /// already lowercased for plugin-based items only.
            /// </summary>
            public bool IsEqualMD5String(string pMD5String)
            {
                return (string.Compare(this.GetMD5String(), pMD5String, false) == 0);
            }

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

            public object ActualItem
            {
                get
                {
                    return this._ActualItem;
                }
                set
                {
                    this._ActualItem = value;
                }
            }

            public string ConnectionString
            {
                get
                {
                    return this._ConnectionString;
                }
                set
                {
                    this._ConnectionString = value;
                }
            }

            public string Description
            {
                get
                {
                    return this._Description;
                }
                set
                {
                    this._Description = value;
                }
            }

            public string FilterString
            {
                get
                {
                    return this._FilterString;
                }
                set
                {
                    this._FilterString = value;
                }
            }

            public EvlaVia.BookCore.Book.PluginKind Kind
            {
                get
                {
                    return this._Kind;
                }
                set
                {
                    this._Kind = value;
                }
            }

            public string Key
            {
                get
                {
                    return this._Key;
                }
                set
                {
                    this._Key = value;
                }
            }

            public byte[] LargeImage
            {
                get
                {
                    return this._LargeImage;
                }
                set
                {
                    this._LargeImage = value;
                }
            }

            public byte[] SmallImage
            {
                get
                {
                    return this._SmallImage;
                }
                set
                {
                    this._SmallImage = value;
                }
            }

            public int LeftClickIndex
            {
                get
                {
                    return this._LeftClickIndex;
                }
                set
                {
                    this._LeftClickIndex = value;
                }
            }

            public int CtrlLeftClickIndex
            {
                get
                {
                    return this._CtrlLeftClickIndex;
                }
                set
                {
                    this._CtrlLeftClickIndex = value;
                }
            }

            public int ShiftLeftClickIndex
            {
                get
                {
                    return this._ShiftLeftClickIndex;
                }
                set
                {
                    this._ShiftLeftClickIndex = value;
                }
            }

            public bool ShowOverlap
            {
                get
                {
                    return this._ShowOverlap;
                }
                set
                {
                    this._ShowOverlap = value;
                }
            }
        }

        /// <summary>
        /// Fields are public and set once in the constructor. Item may be null when the clicked nav
        /// item's Tag is not a PanelItem.
        /// </summary>
        public class PopupMenuRequestArgs : EventArgs
        {
            public Point Location = new Point(0, 0);
            public BookPanel.PanelItem Item = null;
            public PanelSection Section = PanelSection.Item;

            public PopupMenuRequestArgs(Point pLocation, BookPanel.PanelItem pItem, PanelSection pSection)
            {
                this.Location = pLocation;
                this.Item = pItem;
                this.Section = pSection;
            }
        }

        /// <summary>
        /// Wraps one PanelShortcutItem for an event handler.
        /// </summary>
        public class ShortcutItemRequestArgs : EventArgs
        {
            public BookPanel.PanelShortcutItem ShortcutItem = null;

            public ShortcutItemRequestArgs(BookPanel.PanelShortcutItem pShortcutItem)
            {
                this.ShortcutItem = pShortcutItem;
            }
        }

        /// <summary>
        /// Item is null when the clicked nav item was tagged with something other than a PanelItem.
        /// </summary>
        public class PanelItemClickedArgs : EventArgs
        {
            public BookPanel.PanelItem Item = null;

            public PanelItemClickedArgs(BookPanel.PanelItem pItem)
            {
                this.Item = pItem;
            }
        }

        /// <summary>
        /// aMainBookPanel_MouseDown only ever raises PopupMenuRequest with Item.
        /// </summary>
        public enum PanelSection
        {
            Item,
            Group
        }

        /// <summary>
        /// The Style property maps these two values to the NavBarViewKind of the same name.
        /// </summary>
        public enum PanelStyle
        {
            ExplorerBar,
            NavigationPane
        }
    }
}
