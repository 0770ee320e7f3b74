#region 헤더 정보
// 프로그램명   : LayoutDesigner
// 프로젝트명   : BookDesignForm.csproj
// 설    명    : 서적의 Layout 을 편집하는 Control
// 작성일자     : 2009-02-03
#endregion

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using EvlaVia.BookWindows.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout.Utils;
using System.Linq;

namespace EvlaVia.BookWindows.Layout.Manager
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    /// <summary>
    /// 서적의 Layout 을 편집하는 Control
    /// </summary>
    public partial class LayoutDesigner : Base.UserControl, IDisposable
    {
        #region 내부변수

        /// <summary>
        /// Table most recently passed to OpenTable.
        /// </summary>
        private Table _Table;

        /// <summary>
        /// Default layout, taken from the card viewer right after OpenTable opens a table. It is
        /// shown when no list item is current, it is overwritten when customization ends with no
        /// matching item, and new layouts start from a copy of it, so it must be set before Add New
        /// is used.
        /// </summary>
        private byte[] _MainLayout;

        /// <summary>
        /// Backing value for Readonly; changes go through the property setter so the child controls
        /// stay in step.
        /// </summary>
        private bool _Readonly;

        /// <summary>
        /// Item that the context menu was last opened on, set in QueryShowPopupMenu and read by the
        /// Customize, Delete and Properties handlers; it is not cleared when the menu closes.
        /// </summary>
        private DragItem _PopupObject;

        /// <summary>
        /// Key of the layout now shown in the viewer; an empty string means the default layout held
        /// in _MainLayout.
        /// </summary>
        private string _CurrentKey = "";

        /// <summary>
        /// Numbers new layouts and is raised only when the dialog is confirmed: the first Add New
        /// suggests "New Layout 1" and, on OK, creates key "$__New1" and moves the counter to 2; a
        /// cancelled dialog leaves it at 1.
        /// </summary>
        private int _NewCounter = 1;

        /// <summary>
        /// Keys of deleted layouts for the caller to purge, with no duplicates; emptied by Clear
        /// and LoadLayoutList.
        /// </summary>
        private List<string> _RemoveKeyList = new List<string>();

        #endregion

        #region 생성자

        public LayoutDesigner()
        {
            InitializeComponent();
        }
        #endregion


        #region 내부함수

        /// <summary>
        /// List를 초기화
        /// </summary>
        public void Clear()
        {
            // Empties the viewer, the pending deletions and the item list; _CurrentKey,
            // _MainLayout and _NewCounter keep their values.
            this.aMainCardViewer.ClearAll();
            this._RemoveKeyList.Clear();
            this.aLayoutItemList.ClearAllItems();
        }

        /// <summary>
        /// Table 을 CardViewer 에 Open 합니다.
        /// </summary>
        public void OpenTable(Table pTable)
        {
            this._Table = pTable;

            // The viewer is cleared before Open so nothing from the previous table remains.
            this.aMainCardViewer.ClearAll();
            this.aMainCardViewer.Open(pTable);

            // Detail 은 일단 Disabled
            this.aMainCardViewer.SetTableDetailEnabled(false);

            // Table 이 현재 편집 중인걸 알려준다.
            this.aMainSplitter.Text = pTable.Caption;
            this.aMainSplitter.Panel2.Text = "[Default Layout]";
            // Captured after Open, so the default layout is the one the viewer builds for this
            // table.
            this._MainLayout = this.aMainCardViewer.GetLayout();
        }

        /// <summary>
        /// 해당 Table 의 LayoutList 를 로딩
        /// </summary>
        public void LoadLayoutList(Dictionary<string, List<byte[]>> pLayoutList)
        {
            // Counts loaded items so that only the first one in dictionary order becomes current.
            int tIndex = 0;
            this._RemoveKeyList.Clear();
            this.aLayoutItemList.ClearAllItems();
            foreach (string tKey in pLayoutList.Keys)
            {
                // Index 1 holds the card layout in the two-slot list built by GetLayoutList; it is
                // null when the book has no card entry for that key.
                byte[] tBarray = pLayoutList[tKey][1];
                // The stored key serves as both the key and the display name of the item.
                DragItem tItem = aLayoutItemList.AddItem(tKey, tKey,
                    LargeResourcesImageList.Images["layout"],
                    SmallResourcesImageList.Images["layout"], "");

                // Items cannot be removed or dragged from the list directly; deletion goes through
                // the context menu so the key is recorded.
                tItem.AllowRemove = false;
                tItem.AllowDrag = false;

                tItem.Tag = tBarray;

                // Each item gets the shared popup, which is how QueryShowPopupMenu later learns
                // which item was clicked.
                aMainBarManager.SetPopupContextMenu(tItem, this.aMainPopup);

                // 처음 Layout 을 Current Layout 으로 설정
                if (tIndex == 0)
                {
                    this.SetCurrentLayout(tItem, this._MainLayout);
                }
                
                tIndex++;
            }
        }

        /// <summary>
        /// 현재 Layout 을 변경합니다.
        /// </summary>
        private void SetCurrentLayout(DragItem pDragItem, byte[] pDefaultLayout)
        {
            // A null item selects the default layout passed in; otherwise the item's own bytes are
            // used and pDefaultLayout is ignored.
            if (pDragItem == null)
            {
                // Main Layout(Table 연결기본값)로 설정합니다.
                this._CurrentKey = "";
                this.aMainSplitter.Panel2.Text = "[Default Layout]";
                this.aMainCardViewer.SetLayout(pDefaultLayout);
                this.aLayoutItemList.CurrentDragItem = null;
            }
            else
            {
                // Tag carries the item's layout bytes and Data its display name, which also
                // becomes the Panel2 caption.
                this._CurrentKey = pDragItem.Key;
                this.aMainSplitter.Panel2.Text = pDragItem.Data.ToString();
                this.aMainCardViewer.SetLayout(pDragItem.Tag as byte[]);
                this.aLayoutItemList.CurrentDragItem = pDragItem;
            }
        }

        /// <summary>
        /// 삭제되는 Layout 의 Key 을 반환
        /// </summary>
        public List<string> GetRemoveKeyList()
        {
            // Returns the field itself, so later deletions appear in it and Clear or
            // LoadLayoutList empty it.
            return this._RemoveKeyList;
        }

        /// <summary>
        /// Copies the list items in enumeration order; each Tag holds that layout's latest bytes as
        /// saved by the customization handlers.
        /// </summary>
        public List<DragItem> GetAllLayoutList()
        {
            List<DragItem> tList = new List<DragItem>();

            IEnumerator<DragItem> tItems = this.aLayoutItemList.Items();
            while (tItems.MoveNext())
            {
                tList.Add(tItems.Current);
            }

            return tList;
        }

        #endregion

        #region 이벤트 메소드

        private void aLayoutItemList_DragItemClicked(object sender, DragItem.DragItemClickedArgs e)
        {
            // Any open customization is closed before the viewer receives the clicked item's
            // layout.
            this.CloseLayoutDesigner();
            this.SetCurrentLayout(e.DragItem, this._MainLayout);
        }

        /// <summary>
        /// Layout 디자이너 창을 닫습니다.
        /// </summary>
        public void CloseLayoutDesigner()
        {
            this.aMainCardViewer.CloseLayoutDesigner();
        }
        #endregion

        #region IDisposable 멤버

        /// <summary>
        /// Calls made through the IDisposable interface reach this method; it drops the layout byte
        /// arrays held in _MainLayout and in each item's Tag, then empties the list.
        /// </summary>
        void IDisposable.Dispose()
        {
            this._MainLayout = null;
            IEnumerator<DragItem> tItems = this.aLayoutItemList.Items();
            while (tItems.MoveNext())
            {
                tItems.Current.Tag = null;
            }
            this.aLayoutItemList.ClearAllItems();
        }

        #endregion

        private void aMainCardViewer_HideCustomization(object sender, EventArgs e)
        {
            // Writes the viewer's layout back to where it came from: the current item's Tag, or
            // _MainLayout when _CurrentKey matches no item, as with the empty default key.
            DragItem tItem = this.aLayoutItemList.GetDragItem(this._CurrentKey);
            if (tItem != null)
            {
                tItem.Tag = this.aMainCardViewer.GetLayout();
            }
            else
            {
                this._MainLayout = this.aMainCardViewer.GetLayout();
            }
        }

        private void aMainCardViewer_ResetLayoutRequest(object sender, EventArgs e)
        {
            // After a reset the current item's Tag takes the viewer's layout; the default layout
            // is not updated here.
            DragItem tItem = this.aLayoutItemList.GetDragItem(this._CurrentKey);
            if (tItem != null)
            {
                tItem.Tag = this.aMainCardViewer.GetLayout();
            }
        }

        private void aMainCardViewer_ShowCustomization(object sender, EventArgs e)
        {
            
        }

        private void aMenuProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Renames the right-clicked item; nothing is shown when no item was recorded.
            this.CloseLayoutDesigner();

            // Table의 Property 를 변경할 수 있는 창 띠움
            using (LayoutPropertyForm tForm = new LayoutPropertyForm())
            {
                if (this._PopupObject != null)
                {
                    tForm.LayoutName = this._PopupObject.Data as string;
                    if (tForm.ShowDialog() == DialogResult.OK)
                    {
                        string tData = tForm.LayoutName;

                        // Data and Hint both take the new name while the key stays the same, so
                        // saved settings and deletions still match by key.
                        this._PopupObject.Data = tData;
                        this._PopupObject.Hint = tData;

                        this._PopupObject.Refresh();

                        this.aLayoutItemList.RefreshHint();

                        // Reapplying the current item refreshes the Panel2 caption when the
                        // renamed item is the one on display.
                        DragItem tItem = this.aLayoutItemList.GetDragItem(_CurrentKey);
                        this.SetCurrentLayout(tItem, this._MainLayout);
                    }
                }
            }
        }

        private void aMenuDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CloseLayoutDesigner();

            using (LayoutPropertyForm tForm = new LayoutPropertyForm())
            {
                if (this._PopupObject != null)
                {
                    // The key is read before removal because the item leaves the list in the next
                    // steps.
                    string tKey = this._PopupObject.Key;
                    if (Common.ShowMessage(string.Format("Do you want to delete the following layout?\n[{0}]",
                        this._PopupObject.Data.ToString()), Common.MessageType.Question) == DialogResult.OK)
                    {
                        DragItem tItem = this.aLayoutItemList.RemoveItem(tKey);
                        // RemoveItem returns the removed item; its Tag is cleared to drop the
                        // layout bytes.
                        tItem.Tag = null;

                        // Deleting the same key twice still leaves one entry.
                        if (!this._RemoveKeyList.Contains(tKey))
                        {
                            this._RemoveKeyList.Add(tKey);
                        }

                        // 마지막 Layout 을 지웠는지 확인
                        if (this.aLayoutItemList.ItemCount > 0)
                        {
                            // 첫번째 Layout 을 Selected 시킴
                            IEnumerator<DragItem> tItems = this.aLayoutItemList.Items();
                            // Selection always moves to the first remaining item, even when the
                            // deleted item was not the current one; with items A and B, deleting B
                            // while B is shown makes A current.
                            if (tItems.MoveNext())
                            {
                                tItem = tItems.Current;
                                this.SetCurrentLayout(tItem, this._MainLayout);
                            }
                            else
                            {
                                this.SetCurrentLayout(null, this._MainLayout);
                            }
                        }
                        else
                        {
                            this.SetCurrentLayout(null, this._MainLayout);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 지정한 형식의 상위 Control 을 찾습니다.
        /// </summary>
        private T FindParentObject<T>(Control pControl) where T : Control
        {
            // Walks up the Parent chain and returns the first control of type T, including
            // pControl itself, or null at the top.
            if (pControl == null)
            {
                return null;
            }

            if (pControl is T)
            {
                return pControl as T;
            }
            else
            {
                return this.FindParentObject<T>(pControl.Parent);
            }
        }

        private void aMainBarManager_QueryShowPopupMenu(object sender, DevExpress.XtraBars.QueryShowPopupMenuEventArgs e)
        {
            // The right-click can land on a child control of an item, so the search goes upward to
            // find the item; outside any item _PopupObject keeps its earlier value.
            DragItem tItem = this.FindParentObject<DragItem>(e.Control);
            if (tItem != null)
            {
                this._PopupObject = tItem;
            }
        }

        private void aLayoutItemList_AddNewButtonClicked(object sender, EventArgs e)
        {
            this.CloseLayoutDesigner();

            // Table의 Property 를 변경할 수 있는 창 띠움
            using (LayoutPropertyForm tForm = new LayoutPropertyForm())
            {
                // Suggests a name from the counter; the user may replace it, and only the key
                // keeps the number.
                tForm.LayoutName = string.Format("New Layout {0}", this._NewCounter);
                if (tForm.ShowDialog() == DialogResult.OK)
                {
                    // Post-increment uses the current number in the key and then raises the
                    // counter for the next new layout.
                    string tKey = string.Format("$__New{0}", this._NewCounter++);
                    DragItem tItem = this.aLayoutItemList.AddItem(tKey, tForm.LayoutName,
                        LargeResourcesImageList.Images["layout"],
                        SmallResourcesImageList.Images["layout"], "");

                    tItem.AllowRemove = false;
                    tItem.AllowDrag = false;

                    // Clone gives the new item its own copy of the default layout bytes rather
                    // than the same array.
                    tItem.Tag = this._MainLayout.Clone();

                    aMainBarManager.SetPopupContextMenu(tItem, this.aMainPopup);

                    // The new item becomes current at once, so its Panel2 caption shows the chosen
                    // name.
                    this.SetCurrentLayout(tItem, this._MainLayout);
                }
            }
        }

        /// <summary>
        /// Detail 창 사용할껀지 설정
        /// </summary>
        public void SetTableDetailEnabled(bool pEnabled)
        {
            this.aMainCardViewer.SetTableDetailEnabled(pEnabled);
        }

        private void aMenuCustomize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this._PopupObject != null)
            {
                // Keys are compared without case; only when the clicked item is not current does
                // the designer close and the viewer switch to it.
                if (string.Compare(this._CurrentKey, this._PopupObject.Key, true) != 0)
                {
                    this.CloseLayoutDesigner();
                    this.SetCurrentLayout(this._PopupObject, this._MainLayout);
                }
                // Avoids opening the designer a second time when it is already shown.
                if (!this.aMainCardViewer.CustomizationFormShown)
                {
                    this.aMainCardViewer.OpenLayoutDesigner();
                }
            }
        }

        /// <summary>
        /// BOOK Database 의 Setting 에서 해당 테이블의 Layout List 를 가져옴
        /// </summary>
        static public Dictionary<string, List<byte[]>> GetLayoutList(Table pTable)
        {
            // A null table returns an empty dictionary without opening the database.
            Dictionary<string, List<byte[]>> tDictionary = new Dictionary<string, List<byte[]>>();
            if (pTable != null)
            {
                // Key 값을 가져오기 위한 Pattern
                string tPattern = string.Format("$_layout_{0}_%", pTable.Index);

                // The connection is opened on the owning book's file and closed by the using block
                // once the settings are read.
                using (BookDB aBookDB = new BookDB(pTable.Owner.FileFullName, string.Empty, true))
                {
                    Dictionary<string, List<BookCore.VistaDBBook.BookSettings.SettingKeyPair>> tList = BookCore.VistaDBBook.BookSettings.LoadCustomPatternSettings(aBookDB, tPattern);

                    foreach (string tFull in tList.Keys)
                    {
                        // 뒤에 Key 값만 추출
                        string tKey = tFull.Substring(tPattern.LastIndexOf("%"));

                        // Two slots, 0 for the grid layout and 1 for the card layout; a slot with
                        // no matching entry stays null.
                        List<byte[]> tBarray = new List<byte[]>();
                        tBarray.Add(null);
                        tBarray.Add(null);

                        foreach (BookCore.VistaDBBook.BookSettings.SettingKeyPair tPair in tList[tFull])
                        {
                            // Tags are matched without case, and when a tag repeats, the last
                            // matching entry wins.
                            if (String.Compare(tPair.StringValue, "grid", true) == 0)
                            {
                                tBarray[0] = tPair.BinaryValue;
                            }
                            if (String.Compare(tPair.StringValue, "card", true) == 0)
                            {
                                tBarray[1] = tPair.BinaryValue;
                            }
                        }

                        // Indexer assignment, so a repeated key replaces the earlier entry instead
                        // of throwing.
                        tDictionary[tKey] = tBarray;
                    }
                }
            }
            return tDictionary;
        }

        #region 속성

        /// <summary>
        /// 디자인 수정을 못하게 막아준다.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public bool Readonly
        {
            get { return this._Readonly; }
            set 
            {
                // Read-only turns off Add New, reordering and viewer customization; popup items
                // are disabled separately in BeforePopup.
                this._Readonly = value;

                this.aLayoutItemList.AddNewEnabled = !this._Readonly;
                this.aLayoutItemList.AllowMoveUpDown = !this._Readonly;

                this.aMainCardViewer.AllowCustomization = !this._Readonly;
            }
        }

        /// <summary>
        /// 컨트롤 위에 Panel 상단에 Table 이름 표시할껀지 설정합니다.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public bool ShowTableCaption
        {
            // The caption setting is stored only as the splitter border style, so any style other
            // than Simple reads back as false.
            get { return this.aMainSplitter.BorderStyle == BorderStyles.Simple; }
            set 
            {
                this.aMainSplitter.BorderStyle = (value == true) ? 
                    BorderStyles.Simple : BorderStyles.NoBorder;
            }
        }
        #endregion

        private void aMainPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Enabled state is set on each popup item every time the menu opens, so a Readonly
            // change takes effect on the next right-click.
            foreach (BarItemLink tLink in this.aMainPopup.ItemLinks)
            {
                tLink.Item.Enabled = !this.Readonly;
            }
        }
    }
}
