/*
 * A WinForms control that shows a chart's parts as a tree, with a column of command buttons beside
 * it. LoadChart builds a root node and fixed section nodes and registers them by caption in
 * _KeyMapping. RefreshChartObjectList then refills the collection sections from a ChartControl,
 * and it must follow LoadChart. When the focused node changes, the control turns the node into a
 * ChartMapping (caption, parent caption, sibling index) and raises ChartSelectedChanged. A button
 * click raises ChartCommandClicked with a command word. The control only reads the chart and never
 * changes it, and RefreshCommand keeps the buttons' enabled state in step with the focused node.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookItem.Chart {
    using Table = EvlaVia.BookCore.Book.TableObject;
    /// <summary>
    /// The class re-declares IDisposable, so a call made through an IDisposable reference runs the
    /// explicit IDisposable.Dispose below, not the base control's Dispose.
    /// </summary>
    public class ChartObjectList : EvlaVia.BookWindows.Base.UserControl, IDisposable {
        private Table _Table;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraTreeList.TreeList aMainList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn aMainColumn;
        private DevExpress.XtraEditors.SimpleButton aDelete;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private DevExpress.XtraEditors.SimpleButton aDown;
        private DevExpress.XtraEditors.SimpleButton aUp;
        private DevExpress.XtraEditors.SimpleButton aCopy;
        private DevExpress.XtraEditors.SimpleButton aRefresh;
        /// <summary>
        /// Holds the section nodes and the four axis subgroup nodes, keyed by caption. Item nodes
        /// such as single titles or series are never registered, so FindNode can only find groups.
        /// Entries are added or overwritten but never removed.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, TreeListNode> _KeyMapping = new System.Collections.Generic.Dictionary<string, TreeListNode>();
        /// <summary>
        /// Both event fields start with an empty handler, so they are never null and can be raised
        /// without a null check, even with no subscribers.
        /// </summary>
        private EventHandler<ChartSelectedChangedArgs> _ChartSelectedChanged = (sender, e) => { };
        private EventHandler<ChartCommandArgs> _ChartCommandClicked = (sender, e) => { };

        /// <summary>
        /// Category and Browsable place the event under "Book.General" in the designer's property
        /// grid.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<ChartSelectedChangedArgs> ChartSelectedChanged {
            // Synchronized locks on this instance, so adding and removing handlers are serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _ChartSelectedChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _ChartSelectedChanged -= value;
            }
        }

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ChartCommandArgs> ChartCommandClicked {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _ChartCommandClicked += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _ChartCommandClicked -= value;
            }
        }

        /// <summary>
        /// Describes a tree node. Caption is the node text, ParentCaption is the parent's text, and
        /// CollectionIndex is the node's position among its siblings. Example: the second series,
        /// "Series 2", maps to ("Series 2", "Series", 1). The root maps to ("Chart Control", "",
        /// -1).
        /// </summary>
        public class ChartMapping {
            public string ParentCaption = "";
            public string Caption = "";
            public int CollectionIndex = -1;
            public ChartMapping(string pCaption, string pParentCaption, int pCollectionIndex) {
                Caption = pCaption;
                ParentCaption = pParentCaption;
                CollectionIndex = pCollectionIndex;
            }
            /// <summary>
            /// Returning Caption makes a mapping display as its node text wherever it is shown as a
            /// string.
            /// </summary>
            public override string ToString() {
                return Caption;
            }
        }

        public class ChartSelectedChangedArgs : EventArgs {
            public ChartMapping ChartMapping;

            public ChartSelectedChangedArgs(ChartMapping pChartMapping) {
                ChartMapping = pChartMapping;
            }
        }
        /// <summary>
        /// Command is one of the lowercase words set in OnCommandClick.
        /// </summary>
        public class ChartCommandArgs : EventArgs {
            public string Command = "";
            public ChartMapping ChartMapping;
            /// <summary>
            /// For a child node this equals ChartMapping.CollectionIndex. For the root node it
            /// stays 0 while CollectionIndex is -1.
            /// </summary>
            public int Index;

            public ChartCommandArgs(string pCommand, ChartMapping pChartMapping, int pIndex) {
                Command = pCommand;
                ChartMapping = pChartMapping;
                Index = pIndex;
            }
        }

        /// <summary>
        /// Creates the controls only; the tree stays empty until LoadChart is called.
        /// </summary>
        public ChartObjectList() {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the fixed section nodes and keys each one by its caption in _KeyMapping. This
        /// must run before RefreshChartObjectList, whose FindNode lookups return null until the
        /// sections exist. Calling it again replaces the entries, because the captions are the
        /// same.
        /// </summary>
        public void LoadChart(ChartControl pChartControl, Table pTable) {
            _Table = pTable;
            // Clearing first means a second LoadChart starts from an empty tree rather than adding
            // a second root.
            aMainList.ClearNodes();

            // Parent -1 puts "Chart Control" at the root level. Every section below hangs from it.
            TreeListNode lNode = aMainList.AppendNode(new object[] { "Chart Control" }, -1);
            // GetValue(0) reads back the caption just passed in, so each key equals the node's
            // text.
            _KeyMapping[(string)lNode.GetValue(0)] = lNode;
            TreeListNode lChildNode = null;
            // The sections are appended in display order, with General first under the root and
            // Panes last.
            lChildNode = aMainList.AppendNode(new object[] { "General" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "Legend" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "Diagram" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "Titles" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "Series" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "AxisX" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "AxisY" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            lChildNode = aMainList.AppendNode(new object[] { "Panes" }, lNode);
            _KeyMapping[(string)lChildNode.GetValue(0)] = lChildNode;

            // The refresh fills the collection sections and sets the buttons. ExpandAll then opens
            // the root and every section.
            RefreshChartObjectList(pChartControl);
            aMainList.ExpandAll();
        }
        /// <summary>
        /// Only the shown text changes. _KeyMapping keys keep the caption the node was created
        /// with, so FindNode still needs the old name.
        /// </summary>
        public void UpdateSelectedObject(string pCaption) {
            if (aMainList.FocusedNode != null) {
                // Column 0 holds the caption, so later ChartMapping records and the caption checks
                // in RefreshCommand read the new text.
                aMainList.FocusedNode.SetValue(0, pCaption);
            }
        }

        /// <summary>
        /// Rebuilds only the children of Titles, Series, Panes, AxisX and AxisY. General, Legend
        /// and Diagram never get children. A section missing from _KeyMapping is skipped.
        /// </summary>
        public void RefreshChartObjectList(ChartControl pChartControl) {
            TreeListNode lNode = FindNode("Titles");
            TreeListNode lChildNode = null;
            if (lNode != null) {
                // Clearing and then appending in collection order keeps tree index i equal to
                // Titles[i]. The same holds for Series below.
                lNode.Nodes.Clear();
                // The title text becomes the caption, so two titles with the same text give two
                // identical nodes that only their index tells apart.
                foreach (ChartTitle item in pChartControl.Titles) {
                    lChildNode = aMainList.AppendNode(new object[] { item.Text }, lNode);
                }

                lNode.ExpandAll();
            }

            lNode = FindNode("Series");
            if (lNode != null) {
                lNode.Nodes.Clear();
                foreach (DevExpress.XtraCharts.Series item in pChartControl.Series) {
                    lChildNode = aMainList.AppendNode(new object[] { item.Name }, lNode);
                }

                lNode.ExpandAll();
            }

            lNode = FindNode("Panes");
            if (lNode != null) {
                lNode.Nodes.Clear();
                // The default pane always comes first, so tree index 0 is DefaultPane and tree
                // index n is Panes[n - 1]. Diagrams that are not XYDiagram leave Panes, AxisX and
                // AxisY empty.
                if (pChartControl.Diagram is XYDiagram) {
                    XYDiagram lDiagram = pChartControl.Diagram as XYDiagram;
                    // Example: with two extra panes, the tree holds DefaultPane, Panes[0] and
                    // Panes[1] at indexes 0, 1 and 2.
                    lChildNode = aMainList.AppendNode(new object[] { lDiagram.DefaultPane.Name }, lNode);
                    foreach (XYDiagramPane item in lDiagram.Panes) {
                        lChildNode = aMainList.AppendNode(new object[] { item.Name }, lNode);
                    }
                }

                lNode.ExpandAll();
            }

            lNode = FindNode("AxisX");
            if (lNode != null) {
                lNode.Nodes.Clear();
                if (pChartControl.Diagram is XYDiagram) {
                    // The subgroup nodes are registered so that SelectCollectionIndex can find
                    // them by caption. RefreshCommand matches these same captions to enable the
                    // commands for their children.
                    lChildNode = aMainList.AppendNode(new object[] { "AxisX Constant Lines" }, lNode);
                    // Each refresh overwrites this entry with the newly created subgroup node.
                    _KeyMapping["AxisX Constant Lines"] = lChildNode;
                    // Constant lines hang one level deeper, under the subgroup node, so their
                    // ChartMapping parent caption is "AxisX Constant Lines" and not "AxisX".
                    foreach (ConstantLine item in ((XYDiagram)pChartControl.Diagram).AxisX.ConstantLines) {
                        aMainList.AppendNode(new object[] { item.Name }, lChildNode);
                    }

                    lChildNode = aMainList.AppendNode(new object[] { "AxisX Custom Labels" }, lNode);
                    _KeyMapping["AxisX Custom Labels"] = lChildNode;
                    foreach (CustomAxisLabel item in ((XYDiagram)pChartControl.Diagram).AxisX.CustomLabels) {
                        aMainList.AppendNode(new object[] { item.Name }, lChildNode);
                    }
                }

                lNode.ExpandAll();
            }

            // Same layout as AxisX, with the captions "AxisY Constant Lines" and "AxisY Custom
            // Labels".
            lNode = FindNode("AxisY");
            if (lNode != null) {
                lNode.Nodes.Clear();
                if (pChartControl.Diagram is XYDiagram) {
                    lChildNode = aMainList.AppendNode(new object[] { "AxisY Constant Lines" }, lNode);
                    _KeyMapping["AxisY Constant Lines"] = lChildNode;
                    foreach (ConstantLine item in ((XYDiagram)pChartControl.Diagram).AxisY.ConstantLines) {
                        aMainList.AppendNode(new object[] { item.Name }, lChildNode);
                    }

                    lChildNode = aMainList.AppendNode(new object[] { "AxisY Custom Labels" }, lNode);
                    _KeyMapping["AxisY Custom Labels"] = lChildNode;
                    foreach (CustomAxisLabel item in ((XYDiagram)pChartControl.Diagram).AxisY.CustomLabels) {
                        aMainList.AppendNode(new object[] { item.Name }, lChildNode);
                    }
                }
                lNode.ExpandAll();
            }

            // The children have just been rebuilt, so the enabled state is worked out again from
            // whatever node is focused now.
            RefreshCommand();
        }

        /// <summary>
        /// Focuses a group node or one of its children. pIndex -1 focuses the group itself. An
        /// index past the end is clamped to the last child: with 3 children, index 5 focuses child
        /// 2. A group with no children focuses the group. An unknown name changes nothing.
        /// </summary>
        public void SelectCollectionIndex(string pName, int pIndex) {
            // Names are group captions such as "Series" or "AxisY Custom Labels". Item captions
            // are not in _KeyMapping, so they change nothing.
            TreeListNode lNode = FindNode(pName);
            if (lNode != null) {
                if (pIndex == -1) {
                    aMainList.FocusedNode = lNode; return;
                }

                if (lNode.Nodes.Count > 0) {
                    if (pIndex >= lNode.Nodes.Count) {
                        aMainList.FocusedNode = lNode.Nodes[lNode.Nodes.Count - 1];
                    } else {
                        aMainList.FocusedNode = lNode.Nodes[pIndex];
                    }
                    return;
                }

                aMainList.FocusedNode = lNode;
            }
        }

        /// <summary>
        /// The dictionary uses its default comparer, so this lookup is case-sensitive, unlike the
        /// caption checks in RefreshCommand.
        /// </summary>
        private TreeListNode FindNode(string pName) {
            if (_KeyMapping.ContainsKey(pName)) {
                return _KeyMapping[pName];
            }

            return null;
        }

        /// <summary>
        /// Raises ChartSelectedChanged before updating the buttons, so handlers run while the
        /// buttons still reflect the previous node.
        /// </summary>
        private void aMainList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            // When focus is cleared, no event is raised and RefreshCommand is not called, so the
            // buttons keep their previous state.
            if (e.Node == null) {
                return;
            }

            ChartMapping lMapping = null;
            if (e.Node.ParentNode != null) {
                // Example: focusing the third title gives ("its text", "Titles", 2). For a pane,
                // index 0 means the default pane.
                int i = e.Node.ParentNode.Nodes.IndexOf(e.Node);
                lMapping = new ChartMapping((string)e.Node.GetValue(0), (string)e.Node.ParentNode.GetValue(0), i);
            } else {
                // Only the "Chart Control" root has no parent.
                lMapping = new ChartMapping((string)e.Node.GetValue(0), "", -1);
            }
            _ChartSelectedChanged(this, new ChartSelectedChangedArgs(lMapping));
            RefreshCommand();
        }

        /// <summary>
        /// Up, Down, Copy and Delete are enabled only for a node whose parent caption is one of the
        /// listed collection groups, compared case-insensitively. Up is off for the first sibling
        /// and Down for the last.
        /// </summary>
        private void RefreshCommand() {
            // Section nodes have "Chart Control" as parent, and the axis subgroups have "AxisX" or
            // "AxisY", which is not in the list below. So the buttons stay off for every group
            // node and are on only for items.
            if (aMainList.FocusedNode != null && aMainList.FocusedNode.ParentNode != null) {
                if (string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "Titles", true) == 0 ||
                    string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "Series", true) == 0 ||
                    string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "Panes", true) == 0 ||
                    string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "AxisX Constant Lines", true) == 0 ||
                    string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "AxisX Custom Labels", true) == 0 ||
                    string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "AxisY Constant Lines", true) == 0 ||
                    string.Compare((string)aMainList.FocusedNode.ParentNode.GetValue(0), "AxisY Custom Labels", true) == 0) {
                    // PrevNode and NextNode look only at siblings. Example: with three series and
                    // the first focused, Up is off and Down is on.
                    aUp.Enabled = aMainList.FocusedNode.PrevNode != null;
                    aDown.Enabled = aMainList.FocusedNode.NextNode != null;
                    aCopy.Enabled = true;
                    aDelete.Enabled = true;
                } else {
                    aUp.Enabled = false;
                    aDown.Enabled = false;
                    aCopy.Enabled = false;
                    aDelete.Enabled = false;
                }
            } else {
                aUp.Enabled = false;
                aDown.Enabled = false;
                aCopy.Enabled = false;
                aDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the Tag only on root-level nodes, which here is just the "Chart Control" node. It
        /// does not call Dispose(bool).
        /// </summary>
        void IDisposable.Dispose() {
            foreach (TreeListNode item in aMainList.Nodes) {
                item.Tag = null;
            }
        }

        /// <summary>
        /// One handler serves all five buttons and tells them apart by sender. It raises
        /// ChartCommandClicked with "up", "down", "copy", "delete" or "refresh". With no focused
        /// node nothing is raised. RefreshCommand never disables Refresh, so it fires for any
        /// focused node, the root included.
        /// </summary>
        private void OnCommandClick(object sender, EventArgs e) {
            if (aMainList.FocusedNode == null) {
                return;
            }

            ChartMapping lMapping = null;
            // i stays 0 for the root, so the root gets Index 0 while its mapping has
            // CollectionIndex -1.
            int i = 0;
            if (aMainList.FocusedNode.ParentNode != null) {
                i = aMainList.FocusedNode.ParentNode.Nodes.IndexOf(aMainList.FocusedNode);
                lMapping = new ChartMapping((string)aMainList.FocusedNode.GetValue(0), (string)aMainList.FocusedNode.ParentNode.GetValue(0), i);
            } else {
                lMapping = new ChartMapping((string)aMainList.FocusedNode.GetValue(0), "", -1);
            }

            // Buttons are matched by reference to the sender. A sender that matches none of the
            // five raises nothing.
            if (sender == aUp) {
                _ChartCommandClicked(this, new ChartCommandArgs("up", lMapping, i));
                return;
            }

            if (sender == aDown) {
                _ChartCommandClicked(this, new ChartCommandArgs("down", lMapping, i));
                return;
            }

            if (sender == aCopy) {
                _ChartCommandClicked(this, new ChartCommandArgs("copy", lMapping, i));
                return;
            }

            if (sender == aDelete) {
                _ChartCommandClicked(this, new ChartCommandArgs("delete", lMapping, i));
                return;
            }

            if (sender == aRefresh) {
                _ChartCommandClicked(this, new ChartCommandArgs("refresh", lMapping, i));
                return;
            }
        }

        /// <summary>
        /// Disposes only the designer components container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The image list was created with components as its container, so it is disposed here.
            // The base call disposes the child controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 35-pixel button column docked on the left and a read-only, single-column tree
        /// without headers or grid lines that fills the rest. The five buttons sit 32 pixels apart
        /// from top to bottom: Up, Down, Copy, Refresh, Delete. Their ImageIndex values match the
        /// keys named on the image list: up 20, down 21, copy 41, refresh 56, delete 8. All five
        /// buttons are wired to OnCommandClick and cannot take focus, so a click leaves tree focus
        /// on the current node. The tree's FocusedNodeChanged is wired to
        /// aMainList_FocusedNodeChanged.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartObjectList));
            aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            aRefresh = new DevExpress.XtraEditors.SimpleButton();
            SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(components);
            aCopy = new DevExpress.XtraEditors.SimpleButton();
            aDelete = new DevExpress.XtraEditors.SimpleButton();
            aDown = new DevExpress.XtraEditors.SimpleButton();
            aUp = new DevExpress.XtraEditors.SimpleButton();
            aMainList = new DevExpress.XtraTreeList.TreeList();
            aMainColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)aCommandPanel).BeginInit();
            aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SmallResourcesImageList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)aMainList).BeginInit();
            SuspendLayout();
            // 
            // aCommandPanel
            // 
            aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aCommandPanel.Controls.Add(aRefresh);
            aCommandPanel.Controls.Add(aCopy);
            aCommandPanel.Controls.Add(aDelete);
            aCommandPanel.Controls.Add(aDown);
            aCommandPanel.Controls.Add(aUp);
            aCommandPanel.Dock = System.Windows.Forms.DockStyle.Left;
            aCommandPanel.Location = new System.Drawing.Point(0, 0);
            aCommandPanel.Name = "aCommandPanel";
            aCommandPanel.Size = new System.Drawing.Size(35, 352);
            aCommandPanel.TabIndex = 0;
            // 
            // aRefresh
            // 
            aRefresh.AllowFocus = false;
            aRefresh.ImageIndex = 56;
            aRefresh.ImageList = SmallResourcesImageList;
            aRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aRefresh.Location = new System.Drawing.Point(4, 101);
            aRefresh.Name = "aRefresh";
            aRefresh.Size = new System.Drawing.Size(26, 26);
            aRefresh.TabIndex = 6;
            aRefresh.TabStop = false;
            aRefresh.ToolTip = "Refresh";
            aRefresh.Click += new System.EventHandler(OnCommandClick);
            // 
            // SmallResourcesImageList
            // 
            SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            SmallResourcesImageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("SmallResourcesImageList.ImageStream");
            SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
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
            // 
            // aCopy
            // 
            aCopy.AllowFocus = false;
            aCopy.ImageIndex = 41;
            aCopy.ImageList = SmallResourcesImageList;
            aCopy.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aCopy.Location = new System.Drawing.Point(4, 69);
            aCopy.Name = "aCopy";
            aCopy.Size = new System.Drawing.Size(26, 26);
            aCopy.TabIndex = 5;
            aCopy.TabStop = false;
            aCopy.ToolTip = "Copy";
            aCopy.Click += new System.EventHandler(OnCommandClick);
            // 
            // aDelete
            // 
            aDelete.AllowFocus = false;
            aDelete.ImageIndex = 8;
            aDelete.ImageList = SmallResourcesImageList;
            aDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aDelete.Location = new System.Drawing.Point(4, 133);
            aDelete.Name = "aDelete";
            aDelete.Size = new System.Drawing.Size(26, 26);
            aDelete.TabIndex = 4;
            aDelete.TabStop = false;
            aDelete.ToolTip = "Delete";
            aDelete.Click += new System.EventHandler(OnCommandClick);
            // 
            // aDown
            // 
            aDown.AllowFocus = false;
            aDown.ImageIndex = 21;
            aDown.ImageList = SmallResourcesImageList;
            aDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aDown.Location = new System.Drawing.Point(4, 37);
            aDown.Name = "aDown";
            aDown.Size = new System.Drawing.Size(26, 26);
            aDown.TabIndex = 3;
            aDown.TabStop = false;
            aDown.ToolTip = "Move Down";
            aDown.Click += new System.EventHandler(OnCommandClick);
            // 
            // aUp
            // 
            aUp.AllowFocus = false;
            aUp.ImageIndex = 20;
            aUp.ImageList = SmallResourcesImageList;
            aUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aUp.Location = new System.Drawing.Point(4, 5);
            aUp.Name = "aUp";
            aUp.Size = new System.Drawing.Size(26, 26);
            aUp.TabIndex = 2;
            aUp.TabStop = false;
            aUp.ToolTip = "Move Up";
            aUp.Click += new System.EventHandler(OnCommandClick);
            // 
            // aMainList
            // 
            aMainList.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            aMainList.Appearance.Empty.Options.UseBackColor = true;
            aMainList.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            aMainList.Appearance.Row.Options.UseBackColor = true;
            aMainList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aMainList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { aMainColumn });
            aMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            aMainList.Location = new System.Drawing.Point(35, 0);
            aMainList.Name = "aMainList";
            aMainList.OptionsBehavior.Editable = false;
            aMainList.OptionsMenu.EnableColumnMenu = false;
            aMainList.OptionsMenu.EnableFooterMenu = false;
            aMainList.OptionsSelection.EnableAppearanceFocusedCell = false;
            aMainList.OptionsView.ShowColumns = false;
            aMainList.OptionsView.ShowHorzLines = false;
            aMainList.OptionsView.ShowIndicator = false;
            aMainList.OptionsView.ShowVertLines = false;
            aMainList.Size = new System.Drawing.Size(457, 352);
            aMainList.TabIndex = 1;
            aMainList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(aMainList_FocusedNodeChanged);
            // 
            // aMainColumn
            // 
            aMainColumn.Caption = "Main";
            aMainColumn.FieldName = "Main";
            aMainColumn.MinWidth = 38;
            aMainColumn.Name = "aMainColumn";
            aMainColumn.OptionsColumn.AllowEdit = false;
            aMainColumn.OptionsColumn.AllowMove = false;
            aMainColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            aMainColumn.OptionsColumn.AllowSize = false;
            aMainColumn.OptionsColumn.AllowSort = false;
            aMainColumn.OptionsColumn.ShowInCustomizationForm = false;
            aMainColumn.Visible = true;
            aMainColumn.VisibleIndex = 0;
            // 
            // ChartObjectList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Controls.Add(aMainList);
            Controls.Add(aCommandPanel);
            Name = "ChartObjectList";
            Size = new System.Drawing.Size(492, 352);
            ((System.ComponentModel.ISupportInitialize)aCommandPanel).EndInit();
            aCommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SmallResourcesImageList).EndInit();
            ((System.ComponentModel.ISupportInitialize)aMainList).EndInit();
            ResumeLayout(false);
        }
    }
}
