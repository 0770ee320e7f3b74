/*
 * Provides a plain grid wrapper and a two-tab tag editor, which edits a space-separated tag string
 * either by ticking known tags or by typing one tag per line. The editor keeps the working tags in
 * _NewTagList, which the check list and the memo handlers both update. Switching tabs redraws the
 * selected tab from that list. _Loading is raised around each programmatic update so the change
 * handlers do not read those updates back as user edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.General {
    public partial class StandardGridControl : System.Windows.Forms.UserControl {
        public StandardGridControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the inner grid so the hosting code can bind data and configure columns directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl() {
            return aMainGrid;
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView() {
            return aMainGridView;
        }
    }
    public partial class TagEditorControl : BaseThreadUserControl {
        private string _OriginalTag = "";
        private BaseBookDBConnection _Connection = null;
        private BookObject _BookObject = null;
        private TableObject _TableObject = null;
        /// <summary>
        /// The working tag set that both tabs read and write. GetTagString returns it, not
        /// _OriginalTag.
        /// </summary>
        private List<String> _NewTagList = new List<string>();
        /// <summary>
        /// While true, the check and text handlers return early.
        /// </summary>
        private bool _Loading = false;

        public TagEditorControl() {
            InitializeComponent();
        }

        /// <summary>
        /// The connection supplies the known tags, so call this before SetTagString or the check
        /// list stays empty.
        /// </summary>
        public override void Open(BaseBookDBConnection pConnection) {
            _Connection = pConnection;
        }

        public override void Init(BookObject pBook, TableObject pTable) {
            _BookObject = pBook;
            _TableObject = pTable;
        }

        public void SetTagString(string pTag) {
            _OriginalTag = pTag;
            // The memo's change handler is expected to rebuild _NewTagList from these lines before
            // the check list is built. For example, "a b" becomes two lines, giving [a, b].
            aTagText.Text = pTag.Replace(" ", "\r\n");
            GenerateTagCheckList();
        }

        public string GetTagString() {
            string Target = "";
            Target = string.Join(" ", _NewTagList);
            return Target;
        }

        /// <summary>
        /// Lists only the tags the connection knows, sorted, and checks those already in
        /// _NewTagList. A working tag the connection lacks is not shown here.
        /// </summary>
        private void GenerateTagCheckList() {
            _Loading = true;
            aTagCheckList.Items.Clear();
            List<string> TagList = new List<string>();
            if (_Connection != null) {
                TagObject Tags = _Connection.GetTagList();
                if (Tags != null) {
                    TagList.AddRange(Tags.Keys);
                }
            }
            TagList.Sort();
            aTagCheckList.Items.AddRange(TagList.ToArray());

            foreach (CheckedListBoxItem Item in aTagCheckList.Items) {
                if (_NewTagList.Contains((string)Item.Value)) {
                    Item.CheckState = CheckState.Checked;
                }
            }
            _Loading = false;
        }

        /// <summary>
        /// Adds and checks any working tag missing from the list, then unchecks the rest. For
        /// example, with list {a, b} and tags [a, z], z is appended and checked and b is unchecked.
        /// </summary>
        private void RefreshValueCheckList() {
            _Loading = true;
            foreach (string Tag in _NewTagList) {
                if (aTagCheckList.Items.Cast<CheckedListBoxItem>().Any(Item => Tag.Equals(Item.Value)))
                    aTagCheckList.Items[Tag].CheckState = CheckState.Checked;
                else {
                    aTagCheckList.Items.Add(Tag);
                    aTagCheckList.Items[Tag].CheckState = CheckState.Checked;
                }
            }
            foreach (CheckedListBoxItem Item in aTagCheckList.Items) {
                if (!_NewTagList.Contains((string)Item.Value)) {
                    Item.CheckState = CheckState.Unchecked;
                }
            }
            _Loading = false;
        }

        private void aMainTabbedGroup_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e) {
            if (e.Page == aTagCheckListGroup) {
                RefreshValueCheckList();
            } else if (e.Page == aTagTextGroup) {
                // Guarded so rewriting the memo does not re-parse it.
                _Loading = true;
                aTagText.Text = string.Join("\r\n", _NewTagList);
                _Loading = false;
            }
        }

        /// <summary>
        /// Rebuilds the list from the typed lines, trimming each and skipping blank ones.
        /// Duplicates are kept, so "x\r\nx" gives [x, x].
        /// </summary>
        private void aTagText_EditValueChanged(object sender, EventArgs e) {
            if (_Loading) return;

            _NewTagList.Clear();
            foreach (string Tag in aTagText.Lines) {
                if (!string.IsNullOrEmpty(Tag.Trim())) {
                    _NewTagList.Add(Tag.Trim());
                }
            }
        }

        private void aTagCheckList_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            if (_Loading) return;

            // The Contains checks stop a tag from being added twice. Remove drops only its first
            // occurrence.
            if (e.State == CheckState.Checked) {
                if (!_NewTagList.Contains((string)aTagCheckList.Items[e.Index].Value)) {
                    _NewTagList.Add((string)aTagCheckList.Items[e.Index].Value);
                }
            } else {
                if (_NewTagList.Contains((string)aTagCheckList.Items[e.Index].Value)) {
                    _NewTagList.Remove((string)aTagCheckList.Items[e.Index].Value);
                }
            }
        }
    }
}
