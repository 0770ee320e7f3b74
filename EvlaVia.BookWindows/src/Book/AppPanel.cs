/*
 * Hosts one book view: a navigation pane on the left (aMainMenu) and a content area on the right
 * (aMainSplit.Panel2). LoadShortcutPanel fills the pane from shortcut panels, and a click raises
 * ItemClicked with the shortcut item stored in the link's Tag. The handler can then call LoadTable
 * or LoadPlugin, which return a cached or newly built control keyed by an MD5 string and set the
 * Panel2 caption without showing it. ShowControl then places that control alone at index 0 of
 * Panel2. Design-mode calls and GetCurrentControl all work on that index-0 control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Dashboard;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>
    /// 一個書本的載入頁面
    /// </summary>
    public class AppPanel : BaseThreadUserControl
    {
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraNavBar.NavBarControl aMainMenu;
        /// <summary>
        /// Placeholder group from the designer; LoadShortcutPanel removes it when it clears Groups.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup aGroup;

        /// <summary>
        /// 設計工具所需的變數
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 選擇項目發生事件
        /// </summary>
        public event EventHandler<ItemClickedArgs> ItemClicked = delegate { };
        
        /// <summary>
        /// 所有載入至該書本中的資料集合
        /// </summary>
        private Dictionary<string, BaseThreadUserControl> _TableControlList = new Dictionary<string, BaseThreadUserControl>();

        /// <summary>
        /// 所有插件快捷方式集合
        /// </summary>
        private Dictionary<string, BaseThreadUserControl> _PluginControlList = new Dictionary<string, BaseThreadUserControl>();
        
        public AppPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 關閉執行緒工作
        /// </summary>
        public override void CloseDesignMode()
        {
            // Forwards only to the control now shown in Panel2; cached controls that are not shown
            // are not touched.
            if (aMainSplit.Panel2.Controls.Count > 0)
            {
                ((BaseThreadUserControl)aMainSplit.Panel2.Controls[0]).CloseDesignMode();
            }
        }
       
        /// <summary>
        /// 開啟執行緒功能
        /// </summary>
        public override void OpenDesignMode()
        {
            if (aMainSplit.Panel2.Controls.Count > 0)
            {
                ((BaseThreadUserControl)aMainSplit.Panel2.Controls[0]).OpenDesignMode();
            }        
        }

        #region 載入一個插件(Plugin)的物件

        /// <summary>
        /// 載入並且顯示一個插件物件
        /// </summary>
        /// <param name="pPluginData">插件物件</param>
        /// <param name="pAutoIDList">已經選擇過的AutoID</param>
        /// <param name="pConnection">資料連線</param>
        /// <returns>插件檢視器物件</returns>
        public IPluginViewer LoadPlugin(BasePluginObject pPluginData, List<long> pAutoIDList, BaseBookDBConnection pConnection, string pCaption = "")
        {
            IPluginViewer vPluginViewer = null;
            // The plugin's MD5 string is the cache key, so plugin objects with the same MD5 share
            // one viewer instance.
            string vMD5 = pPluginData.GetMD5String();
            
            if (_PluginControlList.ContainsKey(vMD5))
            {
                // Cache hit: the existing viewer is reused and only its source data and selected
                // AutoIDs are refreshed, so its layout state survives.
                vPluginViewer = _PluginControlList[vMD5] as IPluginViewer;
                vPluginViewer.RefreshSourceData(pPluginData, pAutoIDList);
            }
            else
            {                   
                vPluginViewer = pPluginData.GetViewer();
            
                if (vPluginViewer != null)
                {    
                    // The viewer is used as a BaseThreadUserControl so it can be docked, given
                    // AutoIDs, cached and later passed to ShowControl.
                    BaseThreadUserControl vControl = vPluginViewer as BaseThreadUserControl;
                    
                    vControl.Dock = DockStyle.Fill;
                    // A null list leaves the control's existing AutoIDList as it is rather than
                    // clearing it.
                    if (pAutoIDList != null) vControl.AutoIDList = pAutoIDList;
                    vPluginViewer.LoadData(pPluginData);


                    // Stored only after LoadData has run, so the next call with the same MD5 goes
                    // down the refresh path.
                    _PluginControlList[vMD5] = vControl;
                }
            }

            if (vPluginViewer != null)
            {
                // An empty or null pCaption falls back to the plugin's own caption; e.g. pCaption
                // "" and Caption "Sales" gives the title "Sales".
                if (string.IsNullOrEmpty(pCaption) == true) aMainSplit.Panel2.Text = pPluginData.Caption;
                else aMainSplit.Panel2.Text = pCaption;
            }

            else aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            
            return vPluginViewer;
        }
        
        #endregion

        /// <summary>
        /// 載入並且顯示一個表格
        /// </summary>
        /// <param name="pMD5">表格的MD5值</param>
        /// <param name="pTable">表格物件</param>
        /// <param name="pConnection">資料庫連線物件</param>
        /// <returns>資料集控制項</returns>
        public TableControlPanel LoadTable(string pMD5, TableObject pTable, BaseBookDBConnection pConnection, string pCaption="")
        {                      
            TableControlPanel vControl = null;
            // Keyed by the caller's pMD5; on a hit the passed pTable and pConnection are not used
            // and the existing panel is returned as it was.
            if (_TableControlList.ContainsKey(pMD5) == true)
            {
                vControl = _TableControlList[pMD5] as TableControlPanel;
            }
            else
            {                   
                vControl = new TableControlPanel();
                vControl.Dock = DockStyle.Fill;
                // The panel must be initialised with the table and its owner before Open uses the
                // connection and RefreshGridInfo reads the grid state.
                vControl.Init(pTable.Owner, pTable);
                vControl.Open(pConnection);
                vControl.RefreshGridInfo();

                // Cached even though it is not shown yet; ShowControl is still needed to display
                // it.
                _TableControlList[pMD5] = vControl;
           }

            if (vControl != null)
            {
                if (string.IsNullOrEmpty(pCaption) == true) aMainSplit.Panel2.Text = pTable.Caption;
                else aMainSplit.Panel2.Text = pCaption;
            }
            else aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            return vControl;           
        }
        
        /// <summary>
        /// 取得目前的控制項
        /// </summary>
        /// <returns></returns>
        public BaseThreadUserControl GetCurrentControl()
        {
            // Returns null when nothing is shown, for example after ClearShortcutPanel.
            if (aMainSplit.Panel2.Controls.Count > 0) return (aMainSplit.Panel2.Controls[0] as BaseThreadUserControl);
            else return null;
        }
        
        /// <summary>
        /// 顯示一個控制項
        /// </summary>
        /// <param name="pControl"></param>
        public void ShowControl(BaseThreadUserControl pControl)
        {
            if (aMainSplit.Panel2.Controls.Count > 0)
            {
                // Re-showing the control already displayed does nothing: no design-mode close, no
                // re-add, no focus change.
                if (aMainSplit.Panel2.Controls[0] != pControl)
                {
                    ((BaseThreadUserControl)aMainSplit.Panel2.Controls[0]).CloseDesignMode();
                    // RemoveAt followed by Add keeps exactly one control in Panel2, so index 0
                    // stays the current control.
                    aMainSplit.Panel2.Controls.RemoveAt(0);
                    aMainSplit.Panel2.Controls.Add(pControl);
                    pControl.Focus();
                }
            }
            else
            {
                aMainSplit.Panel2.Controls.Add(pControl);
                pControl.Focus();
            }

            // Border is shown only while Panel2 holds a control.
            if (aMainSplit.Panel2.Controls.Count > 0) aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            else aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>
        /// 清除控制快捷方面板
        /// </summary>
        public void ClearShortcutPanel()
        {            
            // Cached table panels and viewers are only dereferenced, not disposed; the shown
            // control gets CloseDesignMode and is removed.
            _TableControlList.Clear();
            // Clearing both caches means the next LoadTable or LoadPlugin builds new controls even
            // for MD5 keys seen before.
            _PluginControlList.Clear();
            
            // If nothing is shown the border is left as it was.
            if (aMainSplit.Panel2.Controls.Count > 0)
            {
                ((BaseThreadUserControl)aMainSplit.Panel2.Controls[0]).CloseDesignMode();
                aMainSplit.Panel2.Controls.RemoveAt(0);
                aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
        }       

        /// <summary>
        /// 載入快捷方面板
        /// </summary>
        /// <param name="pShortcutPanelCollection">快捷方面板集合</param>
        public void LoadShortcutPanel(List<ShortcutPanel> pShortcutPanelCollection)
        {
            // BeginUpdate/EndUpdate batch the rebuild so the pane redraws once, after all groups
            // and items are added.
            aMainMenu.BeginUpdate();
            aMainMenu.Items.Clear();
            // Clears every group, including the designer's placeholder aGroup.
            aMainMenu.Groups.Clear();
            
            foreach (ShortcutPanel vShowPanel in pShortcutPanelCollection)
            {
                List<DragItem> vItemCollection = vShowPanel.GetAllDragItems();
                
                // Panels without drag items produce no group, so an empty collection leaves the
                // pane empty.
                if (vItemCollection.Count > 0)
                {
                    DevExpress.XtraNavBar.NavBarGroup vPanelGrp = new DevExpress.XtraNavBar.NavBarGroup(vShowPanel.Caption);
                    if (vShowPanel.Image != null) vPanelGrp.SmallImage = vShowPanel.Image;
                    if (vShowPanel.LargeImage != null) vPanelGrp.LargeImage = vShowPanel.LargeImage;

                    // Groups use the large image on the caption and small icons with text for
                    // their items.
                    vPanelGrp.GroupCaptionUseImage=DevExpress.XtraNavBar.NavBarImage.Large;
                    vPanelGrp.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
                    vPanelGrp.Expanded = true;
                    // Drag and drop is turned off so users cannot rearrange or move links between
                    // groups.
                    vPanelGrp.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
                    aMainMenu.Groups.Add(vPanelGrp);

                    foreach (DragItem vDragItem in vItemCollection)
                    {
                        BookPanel.PanelShortcutItem vShortcutItem = vDragItem.ShortcutItem;

                        DevExpress.XtraNavBar.NavBarItem vItem = new DevExpress.XtraNavBar.NavBarItem(vDragItem.Caption);
                        // Shortcut images are kept as byte arrays and converted to images here; a
                        // null array leaves the item without that image.
                        if (vShortcutItem.SmallImage != null) vItem.SmallImage = Utilities.ByteConvertToImage(vShortcutItem.SmallImage);
                        if (vShortcutItem.LargeImage != null) vItem.LargeImage = Utilities.ByteConvertToImage(vShortcutItem.LargeImage);
                        vItem.Hint = vShortcutItem.Description;
                        // The Tag holds the shortcut item so aMainMenu_LinkClicked can recover it
                        // from the clicked link.
                        vItem.Tag = vShortcutItem;
                        vPanelGrp.ItemLinks.Add(vItem);
                    }

                }
            }

            aMainMenu.EndUpdate();
        }

        /// <summary>
        /// 快捷方式按鈕的事件發動
        /// </summary>
        /// <param name="sender">發送者</param>
        /// <param name="e">傳遞參數</param>
        private void aMainMenu_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Links whose Tag is not a PanelShortcutItem raise no ItemClicked event.
            BookPanel.PanelShortcutItem vShortItem = e.Link.Item.Tag as BookPanel.PanelShortcutItem;

            if (vShortItem != null)
            {
                // ItemClicked starts with an empty delegate, so it can be raised without a null
                // check.
                ItemClicked(this, new ItemClickedArgs(vShortItem));
            }
        }

        /// <summary>
        /// 清除任何使用中的資源
        /// </summary>
        /// <param name="disposing">是否釋放受控資源</param>
        protected override void Dispose(bool disposing)
        {
            // Only when called from Dispose() are the designer components released; a finaliser
            // call skips managed cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 設計工具支援所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.aGroup = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 0);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainMenu);
            this.aMainSplit.Panel1.MinSize = 150;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.MinSize = 300;
            this.aMainSplit.Panel2.ShowCaption = true;
            this.aMainSplit.Panel2.Text = "Default";
            this.aMainSplit.Size = new System.Drawing.Size(615, 479);
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainMenu
            // 
            this.aMainMenu.ActiveGroup = this.aGroup;
            this.aMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainMenu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aGroup});
            this.aMainMenu.Location = new System.Drawing.Point(0, 0);
            this.aMainMenu.Name = "aMainMenu";
            this.aMainMenu.OptionsNavPane.ExpandedWidth = 150;
            this.aMainMenu.OptionsNavPane.ShowExpandButton = false;
            this.aMainMenu.OptionsNavPane.ShowOverflowButton = false;
            this.aMainMenu.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.aMainMenu.Size = new System.Drawing.Size(150, 479);
            this.aMainMenu.StoreDefaultPaintStyleName = true;
            this.aMainMenu.TabIndex = 0;
            this.aMainMenu.Text = "Main Menu";
            this.aMainMenu.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.aMainMenu_LinkClicked);
            // 
            // aGroup
            // 
            this.aGroup.Caption = "Group";
            this.aGroup.Expanded = true;
            this.aGroup.Name = "aGroup";
            // 
            // AppPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Name = "AppPanel";
            this.Size = new System.Drawing.Size(615, 479);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainMenu)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// 按鈕被點選事件
        /// </summary>
        public class ItemClickedArgs : EventArgs
        {
            /// <summary>
            /// Buttion 被點選物件
            /// </summary>
            public BookPanel.PanelShortcutItem PanelShortcutItem = null;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="pPanelShortcutItem">快捷 Buttion</param>
            public ItemClickedArgs(BookPanel.PanelShortcutItem pPanelShortcutItem)
            {
                // Carries the clicked shortcut item to ItemClicked subscribers, which decide what
                // to load for it.
                PanelShortcutItem = pPanelShortcutItem;
            }
        }
    }
}
