/*
 * Shows a vertical, scrollable list of DragItem controls addressed by string key, with an Add
 * button and Move Up/Move Down/Setup buttons below it. Items live in _DragItemList (key to
 * control), and their order lives in _SortedDragItemList (position number to key). RefreshLayout
 * walks positions in ascending order and stacks each control, so every change that affects order,
 * size or selection ends by calling it. BeginUpdate suppresses those calls until EndUpdate. Clicks
 * on items set CurrentDragItem and are forwarded as DragItemClicked, while the buttons raise
 * AddNewButtonClicked or SetupButtonClicked or reorder the current item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    /// <summary>
    /// Caption 이 추가된 이미지 리스트
    /// Drag&Drop 의 Source로 사용가능함.
    /// </summary>
    public partial class ItemListPanel : Base.UserControl
    {
        public ItemListPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Item image size applied to every item on the next layout pass. The setter returns early
        /// when the value is unchanged, so re-assigning the same mode costs no relayout.
        /// </summary>
        private DragItem.ImageShowMode _ShowMode = DragItem.ImageShowMode.LargeImage;
        /// <summary>
        /// Drag Item 그림 사이즈 조절
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public DragItem.ImageShowMode ShowMode
        {
            get
            {
                return _ShowMode;
            }
            set
            {
                if (_ShowMode == value)
                    return;

                _ShowMode = value;

                RefreshLayout();
            }
        }

        /// <summary>
        /// The two maps must name the same keys. Position numbers in the sorted map are not
        /// renumbered after removal, so they can have gaps: add a, b and c as 0, 1, 2, remove b,
        /// and a new d gets 3.
        /// </summary>
        private Dictionary<string, DragItem> _DragItemList = new Dictionary<string, DragItem>();
        private SortedDictionary<int, string> _SortedDragItemList = new SortedDictionary<int, string>();

        /// <summary>
        /// 추가 버튼 텍스트 조정
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public string AddNewText
        {
            // The setter copies the text into the tooltip as well, so the two stay equal when set
            // here.
            get { return aAddButton.Text; }
            set 
            { 
                aAddButton.Text = value;
                aAddButton.ToolTip = value;
            }
        }
        /// <summary>
        /// 추가 버튼 활성화 여부
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public bool AddNewEnabled
        {
            get
            {
                return aAddButton.Enabled;
            }
            set
            {
                aAddButton.Enabled = value;
            }
        }
        /// <summary>
        /// 추가 버튼 표시 여부
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public bool AddNewVisible
        {
            get
            {
                return aAddButton.Visible;
            }
            set
            {
                aAddButton.Visible = value;
            }
        }
        /// <summary>
        /// 항목 갯수
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public int ItemCount
        {
            get
            {
                return _DragItemList.Count;
            }
        }

        /// <summary>
        /// 순서바꾸기 허용
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public bool AllowMoveUpDown
        {
            get
            {
                // Only aMoveUp is read because the setter always sets both buttons to the same
                // value.
                return aMoveUp.Visible;
            }
            set
            {
                aMoveUp.Visible = value;
                aMoveDown.Visible = value;
            }
        }

        /// <summary>
        /// 선택된 Item 강조 표시 여부
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public bool HighlightCurrentDragItem
        {
            get
            {
                return _HighlightCurrentDragItem;
            }
            set
            {
                // No relayout here, so a change shows up only at the next RefreshLayout.
                _HighlightCurrentDragItem = value;
            }
        }
        private bool _HighlightCurrentDragItem = false;

        /// <summary>
        /// 선택된 항목 반환
        /// </summary>
        [Browsable(false)]
        [Category("Book.General")]
        public DragItem CurrentDragItem
        {
            get { return _CurrentDragItem; }
            set
            {
                // Relayout only matters when highlighting, because the selected item then gets a
                // wider left padding.
                _CurrentDragItem = value;
                if (HighlightCurrentDragItem)
                    RefreshLayout();
            }
        }
        private DragItem _CurrentDragItem = null;


        /// <summary>
        /// 레이아웃 다시 구성하기
        /// </summary>
        public void RefreshLayout()
        {
            //Begin, End Update 구간에서는 실행하지 않음.
            if (_IsBeginUpdate)
                return;

            // Every item is forced to 30 pixels with a 5-pixel gap, so with three items the tops
            // are 0, 35 and 70 and the inner panel gets a height of 105. vOffset and vTotalHeight
            // grow in step. The scroll panel's OffsetInterval is set to that 35-pixel row pitch.
            // When the list is empty, the height becomes 0.
            int vOffset = 0;
            int vTotalHeight = 0;
            foreach (int key in _SortedDragItemList.Keys)
            {
                string vKey = _SortedDragItemList[key];

                // Skips a position whose key has no control, so a stray entry in the order map is
                // ignored rather than throwing.
                if (_DragItemList.ContainsKey(vKey))
                {
                    DragItem vItem = _DragItemList[vKey];
                    vItem.ShowMode = ShowMode;
                    // The item lays itself out for the current mode first, and then its height is
                    // overwritten. Width follows the inner panel, so a resize has to rerun this
                    // method.
                    vItem.RefreshLayout();

                    vItem.Height = 30; //높이를 강제로 정함.
                    vItem.Left = 0;
                    vItem.Top = vOffset;
                    vItem.Width = aMainItemPanel.Width;

                    if (HighlightCurrentDragItem)
                    {
                        if (vItem == _CurrentDragItem)
                            vItem.Padding = new Padding(5, 0, 2, 0);
                        else
                            vItem.Padding = new Padding(2, 0, 2, 0);
                    }
                    else
                        vItem.Padding = new Padding(2, 0, 2, 0);

                    vOffset = vOffset + vItem.Height + 5;
                    vTotalHeight = vTotalHeight + vItem.Height + 5;
                    aScrollPanel.OffsetInterval = vItem.Height + 5;
                }
            }

            aMainItemPanel.Height = vTotalHeight;
        }

        /// <summary>
        /// 모든 항목 지우기
        /// </summary>
        public void ClearAllItems()
        {
            // Goes through the property so a highlighted layout is refreshed. The controls are
            // only removed from the panel and are not disposed, and no relayout runs afterward, so
            // the inner panel keeps its last height.
            CurrentDragItem = null;

            _SortedDragItemList.Clear();
            aMainItemPanel.Controls.Clear();
            _DragItemList.Clear();
        }

        /// <summary>
        /// 위로 옮기기
        /// </summary>
        /// <param name="pDragItem"></param>
        public void MoveUp(DragItem pDragItem)
        {
            // vNextIndex trails one position behind while the loop searches for the item, so it
            // ends as the position just above it. If the item is first, it stays -1, and if the
            // key is absent, vFocusIndex stays -1, and either case changes nothing. Key comparison
            // ignores case.
            int vFocusIndex = -1;
            int vNextIndex = -1;
            foreach (int i in _SortedDragItemList.Keys)
            {
                if (string.Compare(_SortedDragItemList[i], pDragItem.Key, true) == 0)
                {
                    vFocusIndex = i;
                    break;
                }
                vNextIndex = i;
            }
            if (vNextIndex > -1 && vFocusIndex > -1)
            {
                // Only the keys stored at the two positions are swapped, and the position numbers
                // stay. With 0:a and 2:c, moving c up gives 0:c and 2:a.
                DragItem vTemp = _DragItemList[_SortedDragItemList[vNextIndex]];
                _SortedDragItemList[vNextIndex] = _DragItemList[_SortedDragItemList[vFocusIndex]].Key;
                _SortedDragItemList[vFocusIndex] = vTemp.Key;
                RefreshLayout();
            }
        }

        /// <summary>
        /// 아래로 옮기기
        /// </summary>
        /// <param name="pDragItem"></param>
        public void MoveDown(DragItem pDragItem)
        {
            // Once the item is found, the next loop pass records the following position and stops.
            // For the last item, no further pass runs, so vNextIndex stays -1 and nothing moves.
            int vFocusIndex = -1;
            int vNextIndex = -1;
            foreach (int i in _SortedDragItemList.Keys)
            {
                if (vFocusIndex > -1)
                {
                    vNextIndex = i;
                    break;
                }
                if (string.Compare(_SortedDragItemList[i], pDragItem.Key, true) == 0)
                {
                    vFocusIndex = i;
                }
            }
            if (vNextIndex > -1 && vFocusIndex > -1)
            {
                DragItem vTemp = _DragItemList[_SortedDragItemList[vNextIndex]];
                _SortedDragItemList[vNextIndex] = _DragItemList[_SortedDragItemList[vFocusIndex]].Key;
                _SortedDragItemList[vFocusIndex] = vTemp.Key;
                RefreshLayout();
            }
        }

        /// <summary>
        /// 모든 항목 목록 반환
        /// </summary>
        /// <returns></returns>
        public IEnumerator<DragItem> Items()
        {
            // Collects the controls by walking positions in ascending order. The result is an
            // enumerator, not an enumerable, so callers drive MoveNext themselves and cannot use
            // it in foreach directly.
            Dictionary<string, DragItem> vOrderedList = new Dictionary<string, DragItem>();
            foreach (string it in _SortedDragItemList.Values)
            {
                vOrderedList[it] = _DragItemList[it];
            }
            return vOrderedList.Values.GetEnumerator();
        }

        /// <summary>
        /// 항목 받아오기
        /// </summary>
        /// <returns></returns>
        public DragItem GetDragItem(string pKey)
        {
            // Returns null rather than throwing for an unknown key. The lookup uses the
            // dictionary's default comparer, which is case-sensitive.
            if (_DragItemList.ContainsKey(pKey))
                return _DragItemList[pKey];
            else 
                return null;
        }

        /// <summary>
        /// 컨트롤들 반환
        /// </summary>
        /// <returns></returns>
        public List<T> GetControls<T>() where T : Control
        {
            // Matches the exact runtime type, so controls of a type derived from T are not
            // returned.
            List<T> vControlList = new List<T>();
            foreach(Control it in aMainItemPanel.Controls)
            {
                if (it.GetType() == typeof(T))
                   vControlList.Add((T)it);                
            }
            return vControlList;
        }

        /// <summary>
        /// 모든 항목의 툴팁 다시 설정
        /// </summary>
        public void RefreshHint()
        {
            foreach (DragItem item in _DragItemList.Values)
            {
                // When an item's hint is empty, its Text is used as the tooltip instead.
                aMainToolTip.SetToolTip(item, string.IsNullOrEmpty(item.Hint) ? item.Text : item.Hint);
            }
        }


        /// <summary>
        /// 항목 지우기
        /// </summary>
        /// <returns></returns>
        public DragItem RemoveItem(string pKey)
        {
            // Returns null and does nothing for an unknown key. Otherwise it drops the control and
            // both map entries, leaving a gap in position numbers.
            if (_DragItemList.ContainsKey(pKey))
            {
                DragItem vItem = _DragItemList[pKey];
                aMainItemPanel.Controls.Remove(vItem);
                _DragItemList.Remove(pKey);

                foreach (int key in _SortedDragItemList.Keys)
                {
                    if (string.Compare(_SortedDragItemList[key], pKey, true) == 0)
                    {
                        _SortedDragItemList.Remove(key);
                        break;
                    }
                }

                RefreshLayout();

                // Selection is cleared after the layout pass. When highlighting is on, the
                // CurrentDragItem setter runs one more layout.
                if (vItem == CurrentDragItem)
                    CurrentDragItem = null;

                return vItem;
            }
            return null;
        }


        /// <summary>
        /// 이미지와 캡션이 있는 항목 추가
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pData"></param>
        /// <param name="pLargeImage"></param>
        /// <param name="pSmallImage"></param>
        /// <param name="pHint"></param>
        /// <returns></returns>
        public DragItem AddItem(string pKey, object pData, Image pLargeImage, Image pSmallImage, string pHint)
        {
            DragItem vItem = null;
            // The click handler is attached only when the control is created, so calling AddItem
            // again with an existing key neither duplicates the handler nor changes the item's
            // position.
            if (!_DragItemList.ContainsKey(pKey))
            {
                vItem = new DragItem();
                vItem.Key = pKey;
                vItem.DragItemClicked += new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);

                _DragItemList[pKey] = vItem;
                aMainItemPanel.Controls.Add(vItem);
                vItem.BackColor = Color.Transparent;
                // SortedDictionary enumerates keys in ascending order, so the last assignment is
                // the largest key plus one. That makes the new item go to the end, at position 0
                // when the list is empty.
                int vNewIndex = 0;
                foreach (int key in _SortedDragItemList.Keys)
                    vNewIndex = key + 1;
                _SortedDragItemList[vNewIndex] = pKey;
            }
            else
            {
                vItem = _DragItemList[pKey];
            }

            // Runs for both new and existing keys, so a repeated key replaces the data, images and
            // hint in place. When pHint is empty, the hint comes from pData.ToString(), so pData
            // must not be null in that case.
            vItem.Data = pData;
            vItem.LargeImage = pLargeImage;
            vItem.SmallImage = pSmallImage;
            vItem.Hint = string.IsNullOrEmpty(pHint) ? pData.ToString() : pHint;
            vItem.ShowMode = ShowMode;
            vItem.Cursor = Cursors.Hand;

            vItem.AllowRemove = false;
            vItem.RefreshLayout();
            aMainToolTip.SetToolTip(vItem, string.IsNullOrEmpty(vItem.Hint) ? vItem.Text : vItem.Hint);

            RefreshLayout();
            return vItem;
        }

        /// <summary>
        /// Item 이 클릭되었을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDragItemClicked(object sender, DragItem.DragItemClickedArgs e)
        {
            // Updates the selection before forwarding, so handlers of DragItemClicked already see
            // the clicked item as CurrentDragItem.
            CurrentDragItem = e.DragItem;

            if (DragItemClicked != null)
                DragItemClicked(this, e);

            if (HighlightCurrentDragItem)
                RefreshLayout();
        }

        /// <summary>
        /// Each event starts with an empty delegate, so raising it needs no null check even with no
        /// subscribers.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<DragItem.DragItemClickedArgs> DragItemClicked = delegate { };

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler AddNewButtonClicked = delegate { };

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler SetupButtonClicked = delegate { };

        /// <summary>
        /// A plain flag rather than a counter: with nested BeginUpdate/EndUpdate pairs, the inner
        /// EndUpdate already re-enables layout.
        /// </summary>
        private bool _IsBeginUpdate = false;

        /// <summary>
        /// 갱신 시작
        /// </summary>
        public void BeginUpdate()
        {
            _IsBeginUpdate = true;
        }

        /// <summary>
        /// 갱신 끝
        /// </summary>
        public void EndUpdate()
        {
            // Clears the flag before calling RefreshLayout, because that method returns
            // immediately while the flag is set. One pass then applies everything added during the
            // update.
            _IsBeginUpdate = false;
            RefreshLayout();
        }

        /// <summary>
        /// Relayout keeps item widths equal to the inner panel's width.
        /// </summary>
        private void aMainItemPanel_Resize(object sender, EventArgs e)
        {
            RefreshLayout();
        }

        /// <summary>
        /// 추가하기 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aAddButton_Click(object sender, EventArgs e)
        {
            AddNewButtonClicked(this, new EventArgs());
        }

        private void aUp_Click(object sender, EventArgs e)
        {
            Point vScrollPos = aMainItemPanel.AutoScrollPosition;
            if (vScrollPos.Y < 0)
               aMainItemPanel.AutoScrollPosition = new Point(-vScrollPos.X, -vScrollPos.Y - 10);
        }

        private void aDown_Click(object sender, EventArgs e)
        {
            Point vScrollPos = aMainItemPanel.AutoScrollPosition;
            if (vScrollPos.Y <= 0)
                aMainItemPanel.AutoScrollPosition = new Point(-vScrollPos.X, -vScrollPos.Y + 10);
        }


        /// <summary>
        /// 관리 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aManager_Click(object sender, EventArgs e)
        {
            SetupButtonClicked(this, new EventArgs());
        }

        /// <summary>
        /// Acts on the current selection only, so the button does nothing until an item has been
        /// clicked or CurrentDragItem has been set.
        /// </summary>
        private void aMoveDown_Click(object sender, EventArgs e)
        {
            if (CurrentDragItem != null)
            {
                MoveDown(CurrentDragItem);
            }
        }

        private void aMoveUp_Click(object sender, EventArgs e)
        {
            if (CurrentDragItem != null)
            {
                MoveUp(CurrentDragItem);
            }
        }

    }
}
