// Stand-in for DevExpress XtraTreeList (not served here): a tree list shown as a TreeView whose node text joins the visible columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn pColumn, TreeListNode pNode, object pValue) : base(pNode) { Column = pColumn; Value = pValue; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public enum LineStyle { None, Percent50, Solid }

    public class TreeListAppearanceCollection
    {
        public DevExpress.Utils.AppearanceObject Empty { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Row { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The selected nodes (the focused node).</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _Nodes;
        internal TreeListMultiSelection(TreeListNode pNode) { _Nodes = pNode == null ? new List<TreeListNode>() : new List<TreeListNode> { pNode }; }
        public int Count { get { return _Nodes.Count; } }
        public TreeListNode this[int pIndex] { get { return _Nodes[pIndex]; } }
        public IEnumerator<TreeListNode> GetEnumerator() { return _Nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode pNode) { Node = pNode; }
        public TreeListNode Node { get; }
    }
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode pNode) { Node = pNode; }
        public TreeListNode Node { get; }
    }

    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, Empty, NodeCheckBox, RowIndicator }

    /// <summary>What lies under a point of a tree list.</summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    /// <summary>Hit test result of the view info.</summary>
    public class TreeListHitTest : TreeListHitInfo
    {
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool ExpandNodeOnDrag { get; set; } = true;
    }
    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class TreeListOptionsView
    {
        internal Action _Changed;
        private bool _ShowCheckBoxes;
        private bool _ShowRoot = true;
        private bool _ShowButtons = true;
        private bool _ShowHorzLines = true;
        public bool AutoWidth { get; set; } = true;
        public bool ShowButtons { get { return _ShowButtons; } set { _ShowButtons = value; _Changed?.Invoke(); } }
        public bool ShowCheckBoxes { get { return _ShowCheckBoxes; } set { _ShowCheckBoxes = value; _Changed?.Invoke(); } }
        public bool ShowColumns { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowHorzLines { get { return _ShowHorzLines; } set { _ShowHorzLines = value; _Changed?.Invoke(); } }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get { return _ShowRoot; } set { _ShowRoot = value; _Changed?.Invoke(); } }
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>The tree list: nodes with one value a column, shown in a TreeView.</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        internal readonly TreeView _Tree = new TreeView();
        private readonly Label _Header = new Label();
        private TreeListNode _FocusedNode;
        private object _StateImageList;
        private int _Updating;
        private bool _Syncing;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            _Tree.Dock = DockStyle.Fill;
            _Tree.HideSelection = false;
            _Header.Dock = DockStyle.Top;
            _Header.Height = 20;
            _Header.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Header.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(_Tree);
            Controls.Add(_Header);
            OptionsView._Changed = ApplyOptions;
            _Tree.AfterSelect += (s, e) => { if (!_Syncing) SetFocused(e.Node?.Tag as TreeListNode); };
            _Tree.AfterCheck += (s, e) =>
            {
                if (_Syncing) return;
                TreeListNode aNode = e.Node.Tag as TreeListNode;
                if (aNode == null) return;
                aNode._CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
                // Recursive checking here only pushes the new state down to the child nodes;
                // DevExpress also updates the parent nodes from their children's states, which
                // this stub never does.
                if (OptionsBehavior.AllowRecursiveNodeChecking) aNode.SetCheckedDeep(e.Node.Checked);
                AfterCheckNode?.Invoke(this, new NodeEventArgs(aNode));
            };
            _Tree.AfterExpand += (s, e) => { SyncExpanded(e.Node, true); };
            _Tree.AfterCollapse += (s, e) => { SyncExpanded(e.Node, false); };
            _Tree.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (e.KeyCode == Keys.F2 && !e.Handled) ShowEditor();
            };
            _Tree.MouseDown += (s, e) => OnMouseDown(Translate(e));
            _Tree.MouseUp += (s, e) => OnMouseUp(Translate(e));
            _Tree.DoubleClick += (s, e) => OnDoubleClick(e);
            _Tree.Click += (s, e) => OnClick(e);
            ApplyOptions();
        }

        /// <summary>Mouse arguments of the inner TreeView in the tree list's coordinates.</summary>
        private MouseEventArgs Translate(MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + _Tree.Left, e.Y + _Tree.Top, e.Delta); }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatConditionCollection FormatConditions { get; } = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatConditionCollection();
        public object ColumnsImageList { get; set; }
        public object StateImageList
        {
            get { return _StateImageList; }
            set { _StateImageList = value; _Tree.ImageList = ToImageList(value); }
        }
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListNodesIterator NodesIterator { get { return new TreeListNodesIterator(this); } }
        public DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo ViewInfo { get { return new DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo(this); } }
        /// <summary>
        /// Setting DataSource builds no nodes in this stub; DevExpress loads the tree list's nodes
        /// from the bound data.
        /// </summary>
        public object DataSource { get; set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;
        public int TreeLevelWidth { get { return _Tree.Indent; } set { _Tree.Indent = value; } }
        /// <summary>
        /// In this stub the selection holds at most one node, the focused one. DevExpress lists
        /// every selected node, which can be several when multiple selection is on.
        /// </summary>
        public TreeListMultiSelection Selection { get { return new TreeListMultiSelection(_FocusedNode); } }
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Edits the focused node's editable columns in a small dialog (F2); each changed value raises CellValueChanging and CellValueChanged.</summary>
        public void ShowEditor()
        {
            // DevExpress opens an in-place editor in the focused cell only. This stub instead
            // edits every visible, editable column of the focused node in one modal dialog.
            TreeListNode aNode = _FocusedNode;
            List<TreeListColumn> aColumns = VisibleColumns().Where(c => c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly).ToList();
            if (aNode == null || !OptionsBehavior.Editable || aColumns.Count == 0) return;
            using (Form aForm = new Form { Text = aNode.GetDisplayText(0), Width = 320, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                TableLayoutPanel aPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
                Dictionary<TreeListColumn, Control> aEditors = new Dictionary<TreeListColumn, Control>();
                foreach (TreeListColumn aColumn in aColumns)
                {
                    object aValue = aNode.GetValue(aColumn);
                    DevExpress.XtraEditors.Repository.RepositoryItemComboBox aCombo = aColumn.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
                    Control aEditor;
                    if (aCombo != null)
                    {
                        ComboBox aBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
                        foreach (object aItem in aCombo.Items) aBox.Items.Add(aItem);
                        aBox.SelectedItem = aValue;
                        aEditor = aBox;
                    }
                    else if (aValue is bool) aEditor = new CheckBox { Checked = (bool)aValue };
                    else aEditor = new TextBox { Text = Convert.ToString(aValue), Width = 180 };
                    aPanel.Controls.Add(new Label { Text = aColumn.Caption, AutoSize = true, Anchor = AnchorStyles.Left });
                    aPanel.Controls.Add(aEditor);
                    aEditors[aColumn] = aEditor;
                }
                Button aOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                aForm.Controls.Add(aPanel);
                aForm.Controls.Add(aOk);
                aForm.AcceptButton = aOk;
                aForm.Height = 80 + aColumns.Count * 30;
                if (aForm.ShowDialog(FindForm()) != DialogResult.OK) return;
                foreach (KeyValuePair<TreeListColumn, Control> aPair in aEditors)
                {
                    object aOld = aNode.GetValue(aPair.Key);
                    object aNew = aPair.Value is ComboBox ? ((ComboBox)aPair.Value).SelectedItem : aPair.Value is CheckBox ? ((CheckBox)aPair.Value).Checked : (object)aPair.Value.Text;
                    if (aNew is string && aOld != null && !(aOld is string) && aOld is IConvertible)
                    {
                        try
                        {
                            aNew = Convert.ChangeType(aNew, aOld.GetType());
                        }
                        catch (Exception aException) when (aException is FormatException || aException is InvalidCastException || aException is OverflowException)
                        {
                            continue;
                        }
                    }
                    if (Equals(aOld, aNew)) continue;
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(aPair.Key, aNode, aNew));
                    aNode.SetValue(aPair.Key, aNew);
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(aPair.Key, aNode, aNew));
                }
            }
        }
        /// <summary>The editor is a dialog that is closed once it returns: nothing stays open.</summary>
        public void HideEditor() { }
        /// <summary>Edited values are written when the dialog closes: nothing is pending.</summary>
        public void EndCurrentEdit() { }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event EventHandler StateChanged;

        /// <summary>Turns an image collection or image list into an ImageList for the TreeView.</summary>
        internal static ImageList ToImageList(object pImages)
        {
            if (pImages is ImageList) return (ImageList)pImages;
            IEnumerable<Image> aImages = (pImages as DevExpress.Utils.ImageCollection)?.Images;
            if (aImages == null) return null;
            ImageList aList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            foreach (Image aImage in aImages)
            {
                if (aImage != null) aList.Images.Add(aImage);
            }
            return aList;
        }

        private void ApplyOptions()
        {
            _Tree.CheckBoxes = OptionsView.ShowCheckBoxes;
            _Tree.ShowRootLines = OptionsView.ShowRoot;
            _Tree.ShowPlusMinus = OptionsView.ShowButtons;
            // DevExpress's ShowHorzLines draws horizontal lines between rows. This stub maps it to
            // the TreeView's tree lines, and it ignores ShowVertLines, ShowIndicator and
            // ShowFocusedFrame.
            _Tree.ShowLines = OptionsView.ShowHorzLines;
            RefreshHeader();
        }

        internal void RefreshHeader()
        {
            List<TreeListColumn> aColumns = VisibleColumns();
            _Header.Visible = OptionsView.ShowColumns && aColumns.Count > 0;
            _Header.Text = string.Join("  |  ", aColumns.Select(c => c.Caption));
        }

        internal List<TreeListColumn> VisibleColumns() { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }

        private void SyncExpanded(TreeNode pView, bool pExpanded)
        {
            TreeListNode aNode = pView.Tag as TreeListNode;
            if (aNode != null) aNode._Expanded = pExpanded;
            if (!_Syncing) StateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SetFocused(TreeListNode pNode)
        {
            if (pNode == _FocusedNode) return;
            _FocusedNode = pNode;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(pNode));
        }

        public TreeListNode FocusedNode
        {
            get { return _FocusedNode; }
            set
            {
                _Syncing = true;
                _Tree.SelectedNode = value?._View;
                _Syncing = false;
                SetFocused(value);
            }
        }

        /// <summary>Adds a node with the column values under a parent (a node, or -1 for the top level).</summary>
        public TreeListNode AppendNode(object pNodeData, TreeListNode pParentNode)
        {
            TreeListNodes aTarget = pParentNode == null ? Nodes : pParentNode.Nodes;
            return aTarget.Add(pNodeData as object[] ?? (pNodeData == null ? new object[0] : new[] { pNodeData }));
        }
        public TreeListNode AppendNode(object pNodeData, int pParentNodeId) { return AppendNode(pNodeData, pParentNodeId < 0 ? null : FindNodeByID(pParentNodeId)); }
        public TreeListNode AppendNode(object pNodeData, int pParentNodeId, int pImageIndex, int pSelectImageIndex, int pStateImageIndex)
        {
            TreeListNode aNode = AppendNode(pNodeData, pParentNodeId);
            aNode.SelectImageIndex = pSelectImageIndex;
            aNode.StateImageIndex = pStateImageIndex >= 0 ? pStateImageIndex : pImageIndex;
            return aNode;
        }

        /// <summary>Finds a node by its id.</summary>
        public TreeListNode FindNodeByID(int pId) { return AllNodes().FirstOrDefault(n => n.Id == pId); }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeListNode> aStack = new Stack<TreeListNode>(Nodes.Reverse());
            while (aStack.Count > 0)
            {
                TreeListNode aNode = aStack.Pop();
                yield return aNode;
                foreach (TreeListNode aChild in aNode.Nodes.Reverse()) aStack.Push(aChild);
            }
        }

        internal int _NextId;

        /// <summary>Moves a node to another index among its siblings.</summary>
        public void SetNodeIndex(TreeListNode pNode, int pIndex)
        {
            bool aFocused = pNode == _FocusedNode;
            pNode.Owner.MoveTo(pNode, pIndex);
            if (aFocused) FocusedNode = pNode;
        }
        public int GetNodeIndex(TreeListNode pNode) { return pNode.Owner.IndexOf(pNode); }

        public void ExpandAll() { _Tree.ExpandAll(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void BeginUpdate() { if (_Updating++ == 0) _Tree.BeginUpdate(); }
        public void EndUpdate() { if (_Updating > 0 && --_Updating == 0) _Tree.EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { RefreshHeader(); }
        public void ClearNodes() { Nodes.Clear(); }

        /// <summary>The node and column under a point.</summary>
        public TreeListHitInfo CalcHitInfo(Point pPoint)
        {
            Point aPoint = _Tree.PointToClient(PointToScreen(pPoint));
            TreeViewHitTestInfo aHit = _Tree.HitTest(aPoint);
            TreeListHitInfo aInfo = new TreeListHitTest { Node = aHit.Node?.Tag as TreeListNode };
            switch (aHit.Location)
            {
                case TreeViewHitTestLocations.Label: aInfo.HitInfoType = HitInfoType.Cell; break;
                case TreeViewHitTestLocations.PlusMinus: aInfo.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Image: aInfo.HitInfoType = HitInfoType.SelectImage; break;
                case TreeViewHitTestLocations.StateImage: aInfo.HitInfoType = HitInfoType.NodeCheckBox; break;
                default: aInfo.HitInfoType = aInfo.Node != null ? HitInfoType.Cell : HitInfoType.Empty; break;
            }
            // The column is always the first visible one in this stub. DevExpress reports the
            // column actually under the point.
            aInfo.Column = VisibleColumns().FirstOrDefault();
            return aInfo;
        }

        /// <summary>The text a node shows: its visible columns' values.</summary>
        internal string TextOf(TreeListNode pNode)
        {
            List<TreeListColumn> aColumns = VisibleColumns();
            if (aColumns.Count == 0) return Convert.ToString(pNode.GetValue(0));
            return string.Join("  |  ", aColumns.Select(c => FormatValue(pNode.GetValue(c))));
        }

        private static string FormatValue(object pValue)
        {
            if (pValue is bool) return (bool)pValue ? "[x]" : "[ ]";
            return Convert.ToString(pValue);
        }

        /// <summary>Refreshes the text of every node (after column changes).</summary>
        internal void RefreshTexts()
        {
            RefreshHeader();
            foreach (TreeListNode aNode in AllNodes()) aNode.RefreshView();
        }

        internal bool Syncing { get { return _Syncing; } set { _Syncing = value; } }
    }

    /// <summary>Walks every node.</summary>
    public class TreeListNodesIterator
    {
        private readonly TreeList _Owner;
        internal TreeListNodesIterator(TreeList pOwner) { _Owner = pOwner; }
        public void DoOperation(DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation pOperation)
        {
            Visit(_Owner.Nodes, pOperation);
        }
        private static void Visit(TreeListNodes pNodes, DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation pOperation)
        {
            foreach (TreeListNode aNode in pNodes)
            {
                pOperation.Execute(aNode);
                if (pOperation.NeedsVisitChildren(aNode)) Visit(aNode.Nodes, pOperation);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: a value per column, child nodes and a TreeNode that shows it.</summary>
    public class TreeListNode
    {
        private readonly Dictionary<object, object> _Values = new Dictionary<object, object>();
        internal readonly TreeNode _View;
        internal CheckState _CheckState;
        internal bool _Expanded;
        private bool _Visible = true;
        private int _StateImageIndex = -1;

        internal TreeListNode(TreeList pTreeList, TreeListNode pParent)
        {
            TreeList = pTreeList;
            ParentNode = pParent;
            Id = pTreeList._NextId++;
            Nodes = new TreeListNodes(pTreeList, this);
            _View = new TreeNode { Tag = this };
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public int Id { get; }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i >= 0 && i < Owner.Count - 1 ? Owner[i + 1] : null; } }
        /// <summary>Expands the node and every node below it.</summary>
        public void ExpandAll() { _View.ExpandAll(); foreach (TreeListNode aNode in TreeList.AllNodes().Where(n => n._View.IsExpanded)) aNode._Expanded = true; }

        public int StateImageIndex
        {
            get { return _StateImageIndex; }
            // The state image becomes the TreeView's node image for both the normal and selected
            // states. DevExpress draws state images separately from the select image.
            set { _StateImageIndex = value; _View.ImageIndex = value; _View.SelectedImageIndex = value; }
        }
        /// <summary>
        /// The select image index is only stored in this stub and is never shown. In DevExpress it
        /// picks the node's image from the select image list.
        /// </summary>
        public int SelectImageIndex { get; set; } = -1;

        public bool Expanded
        {
            get { return _Expanded; }
            set
            {
                _Expanded = value;
                if (value) _View.Expand();
                else _View.Collapse();
            }
        }

        public CheckState CheckState
        {
            get { return _CheckState; }
            set
            {
                _CheckState = value;
                TreeList.Syncing = true;
                // An Indeterminate state shows as unchecked here, because the TreeView check box
                // has only two states. DevExpress can draw an indeterminate check box.
                _View.Checked = value == CheckState.Checked;
                TreeList.Syncing = false;
            }
        }
        public bool Checked { get { return _CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public void CheckAll() { SetCheckedDeep(true); CheckState = CheckState.Checked; }
        public void UncheckAll() { SetCheckedDeep(false); CheckState = CheckState.Unchecked; }
        internal void SetCheckedDeep(bool pChecked)
        {
            foreach (TreeListNode aChild in Nodes)
            {
                aChild.CheckState = pChecked ? CheckState.Checked : CheckState.Unchecked;
                aChild.SetCheckedDeep(pChecked);
            }
        }

        /// <summary>Shows or hides the node (a hidden node leaves the TreeView).</summary>
        public bool Visible
        {
            get { return _Visible; }
            set
            {
                if (_Visible == value) return;
                _Visible = value;
                if (!value) _View.Remove();
                else Owner.ShowView(this);
            }
        }

        public object GetValue(object pColumn)
        {
            object aKey = KeyOf(pColumn);
            object aValue;
            return aKey != null && _Values.TryGetValue(aKey, out aValue) ? aValue : null;
        }
        public void SetValue(object pColumn, object pValue)
        {
            object aKey = KeyOf(pColumn);
            if (aKey == null) return;
            _Values[aKey] = pValue;
            RefreshView();
        }
        public string GetDisplayText(object pColumn) { return Convert.ToString(GetValue(pColumn)); }
        public object this[object pColumn] { get { return GetValue(pColumn); } set { SetValue(pColumn, value); } }

        /// <summary>Values are kept by column; an index or field name stands for the column.</summary>
        private object KeyOf(object pColumn)
        {
            if (pColumn is TreeListColumn) return pColumn;
            if (pColumn is int)
            {
                int i = (int)pColumn;
                if (i >= 0 && i < TreeList.Columns.Count) return TreeList.Columns[i];
                return "#" + i;
            }
            string aName = pColumn as string;
            if (aName == null) return null;
            return TreeList.Columns.FirstOrDefault(c => c.FieldName == aName || c.Name == aName) ?? (object)aName;
        }

        internal void SetValues(object[] pValues)
        {
            for (int i = 0; i < pValues.Length; i++) _Values[KeyOf(i)] = pValues[i];
            RefreshView();
        }

        internal void RefreshView()
        {
            _View.Text = TreeList.TextOf(this);
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition aCondition = TreeList.FormatConditions.FirstOrDefault(c => c.Matches(this));
            _View.BackColor = aCondition != null && aCondition.Appearance.Options.UseBackColor ? aCondition.Appearance.BackColor : Color.Empty;
            _View.ForeColor = aCondition != null && aCondition.Appearance.Options.UseForeColor ? aCondition.Appearance.ForeColor : Color.Empty;
        }
    }

    /// <summary>The child nodes of a node (or the top level nodes).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _Nodes = new List<TreeListNode>();
        private readonly TreeList _TreeList;
        private readonly TreeListNode _Parent;

        internal TreeListNodes(TreeList pTreeList, TreeListNode pParent) { _TreeList = pTreeList; _Parent = pParent; }

        public int Count { get { return _Nodes.Count; } }
        public TreeListNode this[int pIndex] { get { return _Nodes[pIndex]; } }
        public TreeListNode FirstNode { get { return _Nodes.FirstOrDefault(); } }
        public TreeListNode ParentNode { get { return _Parent; } }
        private TreeNodeCollection ViewNodes { get { return _Parent == null ? _TreeList._Tree.Nodes : _Parent._View.Nodes; } }

        /// <summary>Adds a node holding the values (an object[] fills the columns in order; any other object adds the node with no values).</summary>
        public TreeListNode Add(object pNodeData)
        {
            TreeListNode aNode = new TreeListNode(_TreeList, _Parent);
            _Nodes.Add(aNode);
            object[] aValues = pNodeData as object[];
            if (aValues != null) aNode.SetValues(aValues);
            else aNode.RefreshView();
            ViewNodes.Add(aNode._View);
            return aNode;
        }

        public void Remove(TreeListNode pNode)
        {
            if (!_Nodes.Remove(pNode)) return;
            if (_TreeList.FocusedNode == pNode) _TreeList.FocusedNode = null;
            pNode._View.Remove();
        }
        public void Clear()
        {
            _Nodes.Clear();
            ViewNodes.Clear();
            if (_TreeList.FocusedNode != null && (_Parent == null || !_TreeList.AllNodes().Contains(_TreeList.FocusedNode))) _TreeList.FocusedNode = null;
        }
        public int IndexOf(TreeListNode pNode) { return _Nodes.IndexOf(pNode); }
        public void CopyTo(TreeListNode[] pArray, int pIndex) { _Nodes.CopyTo(pArray, pIndex); }
        public IEnumerator<TreeListNode> GetEnumerator() { return _Nodes.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal void MoveTo(TreeListNode pNode, int pIndex)
        {
            _Nodes.Remove(pNode);
            _Nodes.Insert(Math.Max(0, Math.Min(pIndex, _Nodes.Count)), pNode);
            pNode._View.Remove();
            if (pNode.Visible) ShowView(pNode);
        }

        /// <summary>Puts a node's TreeNode back at its place among the visible siblings.</summary>
        internal void ShowView(TreeListNode pNode)
        {
            int aIndex = _Nodes.TakeWhile(n => n != pNode).Count(n => n.Visible);
            ViewNodes.Insert(aIndex, pNode._View);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An action run on every node by the nodes iterator.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>A tree list column.</summary>
    public class TreeListColumn : Component
    {
        private bool _Visible;
        private int _VisibleIndex = -1;
        private string _Caption;
        internal TreeList _TreeList;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get { return _Caption ?? FieldName; } set { _Caption = value; _TreeList?.RefreshTexts(); } }
        public int Width { get; set; } = 50;
        public int MinWidth { get; set; } = 20;
        /// <summary>
        /// SortOrder is only stored in this stub and sorts no nodes. In DevExpress, setting it
        /// sorts the nodes by the column.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public object Tag { get; set; }
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; if (value && _VisibleIndex < 0) _VisibleIndex = 0; _TreeList?.RefreshTexts(); }
        }
        public int VisibleIndex
        {
            get { return _Visible ? _VisibleIndex : -1; }
            set { _VisibleIndex = value; _Visible = value >= 0; _TreeList?.RefreshTexts(); }
        }
        public override string ToString() { return Caption; }
    }

    /// <summary>The columns of a tree list.</summary>
    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn>
    {
        private readonly TreeList _Owner;
        internal TreeListColumnCollection(TreeList pOwner) { _Owner = pOwner; }
        public TreeListColumn this[string pFieldName] { get { return this.FirstOrDefault(c => c.FieldName == pFieldName); } }
        public TreeListColumn ColumnByFieldName(string pFieldName) { return this[pFieldName]; }
        public TreeListColumn ColumnByName(string pName) { return this.FirstOrDefault(c => c.Name == pName); }
        public void AddRange(TreeListColumn[] pColumns) { foreach (TreeListColumn aColumn in pColumns) Add(aColumn); }
        public TreeListColumn Add() { TreeListColumn aColumn = new TreeListColumn(); Add(aColumn); return aColumn; }
        public TreeListColumn AddField(string pFieldName) { TreeListColumn aColumn = new TreeListColumn { FieldName = pFieldName }; Add(aColumn); return aColumn; }
        protected override void InsertItem(int pIndex, TreeListColumn pItem)
        {
            pItem._TreeList = _Owner;
            base.InsertItem(pIndex, pItem);
            _Owner.RefreshTexts();
        }
        protected override void RemoveItem(int pIndex)
        {
            this[pIndex]._TreeList = null;
            base.RemoveItem(pIndex);
            _Owner.RefreshTexts();
        }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>Hit testing of a tree list.</summary>
    public class TreeListViewInfo
    {
        private readonly TreeList _Owner;
        internal TreeListViewInfo(TreeList pOwner) { _Owner = pOwner; }
        public TreeListHitTest GetHitTest(Point pPoint) { return (TreeListHitTest)_Owner.CalcHitInfo(pPoint); }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>A conditional node style.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum pCondition, TreeListColumn pColumn, object pTag, object pValue1) { Condition = pCondition; Column = pColumn; Tag = pTag; Value1 = pValue1; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public TreeListColumn Column { get; set; }
        public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// ApplyToRow is ignored in this stub: a matching condition always colors the whole node.
        /// In DevExpress, false limits the style to the condition's column cell.
        /// </summary>
        public bool ApplyToRow { get; set; } = true;

        /// <summary>True when the node's value in the column meets the condition.</summary>
        internal bool Matches(TreeListNode pNode)
        {
            if (Column == null) return false;
            // Values are compared as ordinal strings, and only Equal and NotEqual are supported;
            // every other condition is false. DevExpress compares typed values and also supports
            // conditions such as Greater, Less and Between.
            int aCompare = string.Compare(Convert.ToString(pNode.GetValue(Column)), Convert.ToString(Value1), StringComparison.Ordinal);
            switch (Condition)
            {
                case DevExpress.XtraGrid.FormatConditionEnum.Equal: return aCompare == 0;
                case DevExpress.XtraGrid.FormatConditionEnum.NotEqual: return aCompare != 0;
                default: return false;
            }
        }
    }

    /// <summary>The format conditions of a tree list.</summary>
    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
    }
}
