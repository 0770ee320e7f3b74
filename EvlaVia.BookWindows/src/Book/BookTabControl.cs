/*
 * A tabbed workspace: the first tab is a fixed home page holding a user-arrangeable layout of
 * dashboards and shortcut panels, and further closable tabs each host a child control. The home
 * layout can be saved to bytes and restored, with a fallback to a snapshot that SaveDefaultLayout
 * must capture first. Pages opened for panel items are matched by MD5 string through FindItem, so
 * AddNewPage reuses an open page instead of adding a duplicate. Closing, Close and the tab close
 * button reach child controls through each page's Tag, or its first child control, and let a child
 * refuse to close.
 */
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Dashboard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using BookDB = EvlaVia.BookCore.Book.BookDB;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>
    /// Child pages sit after the home page, which stays at index 0; ShowTagCloud and
    /// RemoveAllBaseControl both depend on that order.
    /// </summary>
    public class BookTabControl : BaseThreadUserControl
    {
        #region Constructors

        public BookTabControl()
        {
            this.InitializeComponent();
            // Subscribes to static events, so the handlers are wired for each instance as soon as
            // it is built.
            BookEvent.BookSchemaChanged += OnBookEventBookSchemaChanged;
            BookEvent.BookPluginChanged += OnBookEventBookPluginChanged;
        }

        #endregion Constructors

        #region Event Handlers & Methods

        /// <summary>
        /// Starting with an empty delegate lets aMainTab_SelectedPageChanged raise the event
        /// without a null check.
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler FocusedPageChanged = (s,e)=>{};

        private void OnBookEventBookPluginChanged(object sender, BookEvent.BookPluginChangedArgs e)
        {
        }

        private void OnBookEventBookSchemaChanged(object sender, BookEvent.BookSchemaChangedArgs e)
        {

        
        }

        #endregion Event Handlers & Methods

        #region Class Methods

        /// <summary>
        /// Snapshot taken by SaveDefaultLayout; it stays null until then, and SetLayout's fallback
        /// and ResetDefaultLayout both read it.
        /// </summary>
        byte[] _DefaultLayout = null;
        /// <summary>
        /// The most recently added home item, which AddHomeLayout uses to decide where the next
        /// item goes.
        /// </summary>
        LayoutControlItem _LastLayoutItem = null;

        /// <summary>
        /// Serializes only the home layout, not the open tabs; the 1024-byte capacity is only a
        /// starting size and the stream grows as needed.
        /// </summary>
        public override byte[] GetLayout()
        {
            byte[] bytesArray = null;
            using (MemoryStream memStream = new MemoryStream(1024))
            {             
                this.aHomeLayout.SaveLayoutToStream(memStream);
                bytesArray = memStream.ToArray();
            }
            return bytesArray;
        }

        /// <summary>
        /// Any failure in the first restore, whether from malformed bytes or a null pLayout
        /// rejected by MemoryStream, switches to _DefaultLayout. The fallback sits outside the try,
        /// so its own errors propagate. The shortcut panel update and refresh run after whichever
        /// restore succeeded.
        /// </summary>
        public override void SetLayout(byte[] pLayout)
        {
            try
            {
                using (MemoryStream memStream = new MemoryStream(pLayout))
                {
                    this.aHomeLayout.RestoreLayoutFromStream(memStream);
                }
            }
            catch (Exception ex)
            {
                using (MemoryStream memStream = new MemoryStream(_DefaultLayout))
                {
                    this.aHomeLayout.RestoreLayoutFromStream(memStream);
                }
            }
            this.aHomeLayout.UpdateShortcutPanel();
            this.aHomeLayout.Refresh();
        }

        /// <summary>
        /// Selecting the home tab first matters: if the selection changes,
        /// aMainTab_SelectedPageChanged calls CloseDesignMode, so showing the form before switching
        /// would hide it again at once.
        /// </summary>
        public override void OpenDesignMode()
        {
            this.aMainTab.SelectedTabPage = aHomeTabPage;
            this.aHomeLayout.ShowCustomizationForm();
        }

        public override void CloseDesignMode()
        {
            this.aHomeLayout.HideCustomizationForm();
        }

        /// <summary>
        /// A true result means a child refused to close, as in aMainTab_CloseButtonClick. The scan
        /// stops at the first refusal, so later children are not asked. Pages whose Tag is not a
        /// BaseThreadUserControl, including the home page, are skipped.
        /// </summary>
        public override bool Closing()
        {
            foreach (XtraTabPage item in this.aMainTab.TabPages)
            {
                BaseThreadUserControl thread = item.Tag as BaseThreadUserControl;
                if (thread != null)
                {
                    if (thread.Closing())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only notifies the tagged children; the pages themselves stay in the tab control.
        /// </summary>
        public override void Close()
        {
            foreach (XtraTabPage item in this.aMainTab.TabPages)
            {
                BaseThreadUserControl thread = item.Tag as BaseThreadUserControl;
                if (thread != null)
                {
                    thread.Close();
                }
            }
        }

        /// <summary>
        /// Pair with EndUpdate around a batch of AddHomeLayout calls so the layout is recalculated
        /// once.
        /// </summary>
        public void BeginUpdate()
        {
            this.aHomeLayout.BeginUpdate();
        }

        public void EndUpdate()
        {
            this.aHomeLayout.EndUpdate();
        }

        /// <summary>
        /// Only the first control on a non-home page counts, and anything that is not a
        /// TableControlPanel, such as a page from AddNewBaseControl, yields null.
        /// </summary>
        public BaseThreadUserControl GetFocusedControl()
        {
            if (this.aMainTab.SelectedTabPage != this.aHomeTabPage)
            {
                if (this.aMainTab.SelectedTabPage.Controls.Count > 0)
                {
                    return this.aMainTab.SelectedTabPage.Controls[0] as TableControlPanel;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches only pages whose Tag is a PanelItem, as set by AddNewPage; pages from
        /// AddNewBaseControl carry the control itself as Tag and never match. The first match wins
        /// and is selected when pIsFocused is true.
        /// </summary>
        public BaseThreadUserControl FindItem(BookPanel.PanelItem pItem, bool pIsFocused = true)
        {
            foreach (XtraTabPage page in this.aMainTab.TabPages)
            {
                if (page.Tag is BookPanel.PanelItem)
                {
                    if (((BookPanel.PanelItem)page.Tag).IsEqualMD5String(pItem.GetMD5String()))
                    {
                        if (pIsFocused)
                            this.aMainTab.SelectedTabPage = page;
                        return page.Controls[0] as TableControlPanel;
                    }
                }
            }
            return null;
        }

        public void ShowHomePage()
        {           
        }

        public void RemoveDashboard(BookCore.Book.Plugin.IPluginDashboard pDashboard)
        {
            // The query is lazy, so each Count() and First() below rescans Items; it keeps finding
            // the same item until that item is removed.
            var items = this.aHomeLayout.Items.ConvertToTypedList().Where((_Item) =>
            {
                return _Item is LayoutControlItem && ((LayoutControlItem)_Item).Control == pDashboard;
            });

            if (items.Count() > 0)
            {
                // A hidden item is in the customization list and has no place in a group, so it is
                // removed from HiddenItems. Otherwise it is removed from its parent group. Both
                // paths call CloseDashboard before disposing the control. An item that is neither
                // hidden nor parented is left as is.
                if (this.aHomeLayout.HiddenItems.IndexOf(items.First()) >= 0)
                {
                    ((BookCore.Book.Plugin.IPluginDashboard)((LayoutControlItem)items.First()).Control).CloseDashboard();
                    this.aHomeLayout.HiddenItems.RemoveAt(this.aHomeLayout.HiddenItems.IndexOf(items.First()));
                    ((Control)pDashboard).Dispose();

                }
                else if (items.First().Parent != null)
                {
                    ((BookCore.Book.Plugin.IPluginDashboard)((LayoutControlItem)items.First()).Control).CloseDashboard();
                    items.First().Parent.Remove(items.First());
                    ((Control)pDashboard).Dispose();
                }
            }
        }

        /// <summary>
        /// The caption is kept on the item for the customization form but hidden on the page,
        /// because TextVisible is false.
        /// </summary>
        public void AddHomeLayout(string pName, string pCaption, BaseThreadUserControl pControl)
        {
            LayoutControlItem item = new LayoutControlItem(this.aHomeLayout, pControl);
            item.Name = pName;
            item.Text = pCaption;
            item.CustomizationFormText = pCaption;
            item.TextAlignMode = TextAlignModeItem.AutoSize;
            item.TextLocation = Locations.Right;
            item.TextVisible = false;

            if (pControl is ShortcutPanel)
            {
                ((ShortcutPanel)pControl).Caption = pCaption;
            }            
            // Dashboards get a fixed 100x100 minimum enforced through Custom size constraints.
            // They are placed to the right of whichever other item currently reaches furthest
            // right.
            if (pControl is BookCore.Book.Plugin.IPluginDashboard)
            {
                pControl.MinimumSize = new Size(100,100);                
                item.ControlMinSize = new Size(100, 100);
                item.MinSize = item.ControlMinSize;
                item.SizeConstraintsType = SizeConstraintsType.Custom;
                item.TextLocation = Locations.Right;                                
                
                if (_LastLayoutItem != null)
                {
                    
                        LayoutControlItem rhs = GetRightMostItem(item);
                        if (rhs != null)
                        {
                            item.Move(rhs, InsertType.Right);
                        }                                        
                }
            }
            else
            {
                // Other controls join the previous item's right side only when the root group's
                // item count is even, so placement alternates between joining the previous item
                // and taking the default position.
                if (_LastLayoutItem != null && (this.aHomeLayoutGroup.Items.ItemCount % 2 == 0))
                    item.Move(_LastLayoutItem, InsertType.Right);
            }            
              
            _LastLayoutItem = item;
        }

        /// <summary>
        /// Picks the item with the largest right edge, X + Width, skipping pIgnoreItem. For
        /// example, A at X=0,W=200 (right edge 200) loses to B at X=200,W=100 (right edge 300).
        /// Because the test is &gt;=, a tie goes to the later item. Returns null when no other item
        /// exists.
        /// </summary>
        LayoutControlItem GetRightMostItem(LayoutControlItem pIgnoreItem)
        {
            LayoutControlItem item = null;
            var result = this.aHomeLayout.Items.ConvertToTypedList().Where((_Item) =>
            {
                return _Item is LayoutControlItem && _Item != pIgnoreItem;
            });

            foreach (LayoutControlItem layoutItem in result)
            {
                if (item == null)
                    item = layoutItem;
                else if ((layoutItem.X + layoutItem.Width) >= (item.X + item.Width))
                {
                    item = layoutItem;
                }
            }

            return item;
        }

        public void SaveDefaultLayout()
        {
            using (MemoryStream memStream = new MemoryStream(1024))
            {
                // BestFit runs before the snapshot, so the default stores the fitted arrangement;
                // call this after the home items have been added.
                this.aHomeLayout.BestFit();
                this.aHomeLayout.SaveLayoutToStream(memStream);
                _DefaultLayout = memStream.ToArray();
            }
        }

        /// <summary>
        /// Needs SaveDefaultLayout to have run. While _DefaultLayout is null, both the attempt and
        /// the fallback pass a null buffer, and the MemoryStream constructor throws.
        /// </summary>
        public void ResetDefaultLayout()
        {
            SetLayout(_DefaultLayout);
        }

        /// <summary>
        /// A non-null panel is added as a non-closable tab and moved to index 1, right after home.
        /// A null argument removes the first tag cloud page instead, without calling Close on it.
        /// </summary>
        public void ShowTagCloud(TagItemCloudPanel pTagCloud)
        {
            if (pTagCloud != null)
            {
                XtraTabPage tab = AddNewBaseControl(pTagCloud, "tag");
                if (tab != null)
                {
                    tab.ShowCloseButton = DefaultBoolean.False;
                    this.aMainTab.TabPages.Move(1, tab);
                }
            }
            else
            {
                foreach (XtraTabPage tab in this.aMainTab.TabPages)
                {
                    if (tab != aHomeTabPage)
                    {
                        TagItemCloudPanel tagCloud = tab.Tag as TagItemCloudPanel;
                        if (tagCloud != null)
                        {
                            this.aMainTab.TabPages.Remove(tab);
                            // Leaving the loop right after Remove avoids continuing to enumerate a
                            // collection that has just been modified.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Children are closed in a first pass, then pages are removed in a separate loop, so the
        /// collection is not modified during the foreach. Removing at index 1 until one page is
        /// left keeps home, which sits at index 0.
        /// </summary>
        public void RemoveAllBaseControl()
        {
            foreach (XtraTabPage tab in this.aMainTab.TabPages)
            {
                if (tab != aHomeTabPage)
                {
                    BaseThreadUserControl thread = tab.Tag as BaseThreadUserControl;
                    if (thread != null)
                    {
                        thread.Close();
                    }
                }
            }
            while (this.aMainTab.TabPages.Count > 1)
            {
                this.aMainTab.TabPages.RemoveAt(1);
            }
        }

        /// <summary>
        /// Returns null and adds nothing when pControl is null. The new tab becomes selected, which
        /// raises FocusedPageChanged.
        /// </summary>
        public XtraTabPage AddNewBaseControl(BaseThreadUserControl pControl, string pImageKey = "")
        {
            if (pControl != null)
            {
                XtraTabPage tab = new XtraTabPage();
                tab.Text = pControl.Caption;
                tab.Tag = pControl;
                using (Graphics g = this.CreateGraphics())
                {
                    // The tab widens only past the default width of 100. A caption measuring 80 px
                    // gives 130, so the tab becomes 130 wide; a 40 px caption gives 90, so it
                    // keeps the default.
                    int width = Convert.ToInt32(g.MeasureString(tab.Text, this.Font).Width) + 50;

                    if (width > this.aMainTab.TabPageWidth)
                        tab.TabPageWidth = width;
                }
                if (pControl.Image != null)
                    tab.Image = pControl.Image;
                // pImageKey is looked up among SmallImageCollection's key names, for example "tag"
                // as used by ShowTagCloud.
                if (!string.IsNullOrEmpty(pImageKey))
                    tab.ImageIndex = this.SmallImageCollection.Images.Keys.IndexOf(pImageKey);
                pControl.Dock = DockStyle.Fill;
                tab.Controls.Add(pControl);
                this.aMainTab.TabPages.Add(tab);
                aMainTab.SelectedTabPage = tab;
                return tab;
            }
            else
                return null;
        }

        /// <summary>
        /// An existing page for the item is focused and returned first. Only items whose ActualItem
        /// is a TableObject get a new page; any other item returns null.
        /// </summary>
        public BaseThreadUserControl AddNewPage(BookDB.BaseBookDBConnection pConnection, BookPanel.PanelItem pItem)
        {
            BaseThreadUserControl control = this.FindItem(pItem, true);
            if (control == null)
            {
                if (pItem.ActualItem != null)
                {
                    if (pItem.ActualItem is BookCore.Book.TableObject)
                    {
                        BookCore.Book.TableObject obj = pItem.ActualItem as BookCore.Book.TableObject;
                        // The table object is fetched again from its owner by ID on pConnection.
                        // The panel is initialized and opened against that connection before its
                        // page is added.
                        obj = obj.Owner.GetTableObject(pConnection, obj.ID, false);
                        TableControlPanel tableControl = new TableControlPanel();
                        tableControl.Dock = DockStyle.Fill;
                        tableControl.Init(obj.Owner, obj);
                        tableControl.Open(pConnection);

                        XtraTabPage page = new XtraTabPage();
                        // Tag holds the PanelItem rather than the panel, so that FindItem can
                        // later match the page by MD5 string.
                        page.Tag = pItem;
                        page.Text = obj.Caption;
                        page.Tooltip = obj.Description;
                        if (pItem.SmallImage != null)
                            page.Image = pItem.SmallImage;
                        page.Controls.Add(tableControl);
                        this.aMainTab.TabPages.Add(page);
                        aMainTab.SelectedTabPage = page;
                        control = tableControl;
                    }
                }
            }

            return control;
        }

        #endregion Class Methods

        #region Event Handlers & Methods

        /// <summary>
        /// Closing design mode on every switch keeps the customization form tied to the home tab,
        /// where OpenDesignMode opens it.
        /// </summary>
        private void aMainTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.FocusedPageChanged(this, new EventArgs());
            if(e.Page.Controls.Count > 0)
            {
                e.Page.Controls[0].Focus();                
            }
            this.CloseDesignMode();
        }        

        private void aHomeLayout_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// The customization context menu is available only while the customization form is shown.
        /// </summary>
        private void aHomeLayout_HideCustomization(object sender, EventArgs e)
        {
            this.aHomeLayout.AllowCustomizationMenu = false;
        }

        private void aHomeLayout_ShowCustomization(object sender, EventArgs e)
        {
            this.aHomeLayout.AllowCustomizationMenu = true;
        }

        private void aMainTab_HeaderButtonClick(object sender, HeaderButtonEventArgs e)
        {

        }

        private void aMainTab_CloseButtonClick(object sender, EventArgs e)
        {
            ClosePageButtonEventArgs arg = e as ClosePageButtonEventArgs;
            XtraTabPage page = arg.Page as XtraTabPage;
            if (page != null)
            {
                // Falls back to the first child control because pages from AddNewPage tag a
                // PanelItem, not the control itself.
                BaseThreadUserControl control = (page.Tag as BaseThreadUserControl) ?? (page.Controls.Count > 0 ? page.Controls[0] as BaseThreadUserControl : null);
                if (control != null)
                {
                    // A true result from Closing keeps the page open. Otherwise the page is
                    // removed before the control is closed. A page with no usable control is left
                    // untouched.
                    if (control.Closing())
                    {
                    }
                    else
                    {
                        this.aMainTab.TabPages.Remove(page);
                        control.Close();
                    }
                }
            }

        }

        #endregion Event Handlers & Methods

        #region Destructors

        /// <summary> 
        /// 실행에 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the two image collections created with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Destructors

        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookTabControl));
            aMainTab = new DevExpress.XtraTab.XtraTabControl();
            aHomeTabPage = new DevExpress.XtraTab.XtraTabPage();
            aHomeLayout = new DevControl.LayoutControl();
            aHomeLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            SmallImageCollection = new DevExpress.Utils.ImageCollection(components);
            LargeImageCollection = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)(aMainTab)).BeginInit();
            aMainTab.SuspendLayout();
            aHomeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aHomeLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aHomeLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LargeImageCollection)).BeginInit();
            SuspendLayout();
            // 
            // aMainTab
            // 
            aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aMainTab.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            aMainTab.Dock = DockStyle.Fill;
            aMainTab.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next | DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default;
            aMainTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            aMainTab.Images = SmallImageCollection;
            aMainTab.Location = new Point(0, 0);
            aMainTab.Name = "aMainTab";
            aMainTab.SelectedTabPage = aHomeTabPage;
            aMainTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            aMainTab.Size = new Size(735, 482);
            aMainTab.TabIndex = 0;
            aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { aHomeTabPage});
            aMainTab.TabPageWidth = 100;
            aMainTab.TabStop = false;
            aMainTab.SelectedPageChanged += new TabPageChangedEventHandler(aMainTab_SelectedPageChanged);
            aMainTab.CloseButtonClick += new EventHandler(aMainTab_CloseButtonClick);
            aMainTab.HeaderButtonClick += new HeaderButtonEventHandler(aMainTab_HeaderButtonClick);
            // 
            // aHomeTabPage
            // 
            aHomeTabPage.Controls.Add(aHomeLayout);
            aHomeTabPage.ImageIndex = 1;
            aHomeTabPage.Name = "aHomeTabPage";
            aHomeTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            aHomeTabPage.Size = new Size(729, 451);
            aHomeTabPage.Text = "Home";
            // 
            // aHomeLayout
            // 
            aHomeLayout.AllowCustomizationMenu = false;
            aHomeLayout.Dock = DockStyle.Fill;
            aHomeLayout.IsCustomizationFormShown = false;
            aHomeLayout.Location = new Point(0, 0);
            aHomeLayout.Name = "aHomeLayout";
            aHomeLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            aHomeLayout.Root = aHomeLayoutGroup;
            aHomeLayout.ShowCustomMenu = true;
            aHomeLayout.Size = new Size(729, 451);
            aHomeLayout.TabIndex = 0;
            aHomeLayout.Text = "layoutControl1";
            aHomeLayout.ShowCustomization += new EventHandler(aHomeLayout_ShowCustomization);
            aHomeLayout.HideCustomization += new EventHandler(aHomeLayout_HideCustomization);
            aHomeLayout.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(aHomeLayout_PopupMenuShowing);
            // 
            // aHomeLayoutGroup
            // 
            aHomeLayoutGroup.CustomizationFormText = "Home";
            aHomeLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            aHomeLayoutGroup.GroupBordersVisible = false;
            aHomeLayoutGroup.Location = new Point(0, 0);
            aHomeLayoutGroup.Name = "aHomeLayoutGroup";
            aHomeLayoutGroup.Size = new Size(729, 451);
            aHomeLayoutGroup.Text = "Home";
            aHomeLayoutGroup.TextVisible = false;
            // 
            // SmallImageCollection
            // 
            SmallImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("SmallImageCollection.ImageStream");
            SmallImageCollection.Images.SetKeyName(0, "lock");
            SmallImageCollection.Images.SetKeyName(1, "home");
            SmallImageCollection.Images.SetKeyName(2, "search");
            SmallImageCollection.Images.SetKeyName(3, "tag");

            LargeImageCollection.ImageSize = new Size(32, 32);
            LargeImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("LargeImageCollection.ImageStream");
            LargeImageCollection.Images.SetKeyName(0, "lock");
            LargeImageCollection.Images.SetKeyName(1, "home");
            LargeImageCollection.Images.SetKeyName(2, "search");
            LargeImageCollection.Images.SetKeyName(3, "tag");
            // 
            // BookTabControl
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(aMainTab);
            Name = "BookTabControl";
            Size = new Size(735, 482);
            ((System.ComponentModel.ISupportInitialize)(aMainTab)).EndInit();
            aMainTab.ResumeLayout(false);
            aHomeTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(aHomeLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aHomeLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LargeImageCollection)).EndInit();
            ResumeLayout(false);


        }

        #endregion Component Designer generated code

        #region UI Design

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aHomeTabPage;
        /// <summary>
        /// Key names "lock", "home", "search" and "tag" are assigned in InitializeComponent; the
        /// home tab uses index 1.
        /// </summary>
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        /// <summary>
        /// Uses the project's own LayoutControl type, which supplies the UpdateShortcutPanel call
        /// used by SetLayout.
        /// </summary>
        private EvlaVia.BookWindows.DevControl.LayoutControl aHomeLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aHomeLayoutGroup;

        #endregion UI Design
    }
}
