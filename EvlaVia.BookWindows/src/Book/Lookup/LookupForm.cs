/*
 * Runs a lookup-options dialog for one field: a tab control holds a Replacement editor and a
 * Filter editor, and beside it sits a tree of insertable items built from the lookup, owner and
 * master tables, plus functions, operators and the book's constants. The caller calls
 * SetLookupTableObject and LoadLookup, then LoadItems to build the tree, and reads the results
 * through the getters once the dialog closes. Double-clicking a leaf, or pressing Add, passes its
 * Tag string to the SetValue of the page on the selected tab, and Delete passes an empty string.
 * Changing tabs refocuses the page and shows or hides tree branches through the node fields that
 * LoadItems fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Book.Lookup
{
    /// <summary>
    /// aMainPanel is used in InitializeComponent but not declared here, so it is inherited from
    /// BaseNormalForm, as are the Save and Cancel button properties set there.
    /// </summary>
    public class LookupForm : BookWindows.Base.BaseNormalForm
    {
        /// <summary>
        /// The selected page of this tab control decides both which editor receives tree items and
        /// which tree branches are visible.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aReplacementPage;
        private DevExpress.XtraTab.XtraTabPage aAdvanceFilterPage;
        private Replacement aReplacement;
        private AdvanceFilter aAdvanceFilter;
        private DevExpress.XtraEditors.PanelControl aBottomPanel;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        /// <summary>
        /// A single-column tree whose leaf nodes carry a string Tag holding the text to insert,
        /// while group nodes carry no Tag.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList aItems;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolName;
        private DevExpress.XtraEditors.PanelControl aItemCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aItemDelete;
        private DevExpress.XtraEditors.SimpleButton aItemAdd;

        /// <summary>
        /// This is set by SetLookupTableObject. When it is null, the lookup branches keep their
        /// plain captions and get no field children.
        /// </summary>
        private TableObject _LookupTableObject = null;
        /// <summary>
        /// This is set by LoadLookup. LoadItems reads its Owner table for the owner fields, the
        /// master table and, through Owner.Owner, the constant list.
        /// </summary>
        private FieldObject _OwnerFieldObject = null;

        /// <summary>
        /// These node fields are written only by LoadItems and read by RefreshItemList, which
        /// toggles their Visible flags. Value and Name are the two roots.
        /// </summary>
        private TreeListNode _ValueNode = null;
        private TreeListNode _NameNode = null;
        private TreeListNode _LookupNode = null;
        private TreeListNode _OwnerNode = null;
        private TreeListNode _MasterNode = null;
        private TreeListNode _FunctionNode = null;
        private TreeListNode _OperatorNode = null;
        private TreeListNode _ConstantNode = null;

        /// <summary>
        /// These are the Name-branch counterparts of the lookup, owner and master nodes under
        /// Value.
        /// </summary>
        private TreeListNode _LookupNameNode = null;
        private TreeListNode _OwnerNameNode = null;
        private TreeListNode _MasterNameNode = null;

        private IContainer components = null;

        /// <summary>
        /// After construction the tree holds only the designer's placeholder nodes until LoadItems
        /// replaces them.
        /// </summary>
        public LookupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This only stores the table. The tree shows it only after LoadItems runs.
        /// </summary>
        public void SetLookupTableObject(TableObject pLookupTableObject)
        {
            _LookupTableObject = pLookupTableObject;
        }

        /// <summary>
        /// Selecting a different page raises SelectedPageChanged, which moves focus into that page
        /// and refreshes branch visibility.
        /// </summary>
        public void FocusReplacement()
        {
            aMainTab.SelectedTabPage = aReplacementPage;
        }

        public void FocusAdvanceFilter()
        {
            aMainTab.SelectedTabPage = aAdvanceFilterPage;
        }

        /// <summary>
        /// Both pages load from the same field, and the field is kept for LoadItems to read.
        /// </summary>
        public void LoadLookup(FieldObject pFieldObject)
        {
            _OwnerFieldObject = pFieldObject;

            // A field "Amount" gives the title "Amount [Lookup Options]".
            Text = string.Format("{0} [{1}]", pFieldObject.Name, "Lookup Options");

            aReplacement.LoadLookup(pFieldObject);
            aAdvanceFilter.LoadLookup(pFieldObject);
        }

        /// <summary>
        /// The caller reads the results through these getters once the dialog closes. Each one
        /// forwards to the page that owns the setting.
        /// </summary>
        public bool GetUseAdvanceFilter()
        {
            return aAdvanceFilter.GetUseAdvanceFilter();
        }

        public string GetFilter()
        {
            return aAdvanceFilter.GetFilter();
        }

        public bool GetUseReplacement()
        {
            return aReplacement.GetUseReplacement();
        }

        public List<FieldObject.LookupObject.LookupReplacement> GetLookupReplacement()
        {
            return aReplacement.GetLookupReplacement();
        }

        /// <summary>
        /// Controls[0] assumes each page holds its editor as its first child, which
        /// InitializeComponent sets up by adding exactly one control per page.
        /// </summary>
        private void aMainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Focus moves to the page's only control, the Replacement or AdvanceFilter editor, so
            // typing continues there after a tab switch.
            e.Page.Controls[0].Focus();

            RefreshItemList();
        }

        /// <summary>
        /// This is shared by the tab handler and the end of LoadItems. It only flips Visible flags
        /// and never rebuilds nodes. The Value root and the Function, Operator and Constant groups
        /// are never touched, so they stay visible on both tabs.
        /// </summary>
        private void RefreshItemList()
        {
            // LoadItems assigns _LookupNode, so a tab change before the tree is built does
            // nothing. Every other node field is assigned together with it.
            if (_LookupNode == null) return;

            // The Replacement page shows the value branches of the lookup, owner and master tables
            // and hides the whole Name branch. The Filter page hides the lookup value branch and
            // shows only the lookup table's names under Name.
            if (aMainTab.SelectedTabPage == aReplacementPage)
            {
                _LookupNode.Visible = true;
                _OwnerNode.Visible = true;
                _MasterNode.Visible = true;

                _NameNode.Visible = false;
                _LookupNameNode.Visible = false;
                _OwnerNameNode.Visible = false;
                _MasterNameNode.Visible = false;
            }
            else if (aMainTab.SelectedTabPage == aAdvanceFilterPage)
            {
                _LookupNode.Visible = false;
                _OwnerNode.Visible = true;
                _MasterNode.Visible = true;

                _NameNode.Visible = true;
                _LookupNameNode.Visible = true;
                _OwnerNameNode.Visible = false;
                _MasterNameNode.Visible = false;
            }
        }

        /// <summary>
        /// This reads _LookupTableObject and _OwnerFieldObject, so call it after
        /// SetLookupTableObject and LoadLookup. It rebuilds the tree from scratch and replaces the
        /// nodes seeded in InitializeComponent.
        /// </summary>
        public void LoadItems()
        {
            // Redrawing is suspended while several dozen nodes are appended, and EndUpdate below
            // resumes it.
            aItems.BeginUpdate();

            // Clearing removes the designer placeholders and any nodes from an earlier LoadItems
            // call, so calling it again does not duplicate branches.
            aItems.Nodes.Clear();

            // A parent of -1 makes these two nodes roots.
            _ValueNode = aItems.AppendNode(new object[] { "Value" }, -1);
            _NameNode = aItems.AppendNode(new object[] { "Name" }, -1);

            _LookupNode = aItems.AppendNode(new object[] { "Lookup Table" }, _ValueNode);
            _OwnerNode = aItems.AppendNode(new object[] { "Owner Table" }, _ValueNode);
            _MasterNode = aItems.AppendNode(new object[] { "Master Table" }, _ValueNode);
            _FunctionNode = aItems.AppendNode(new object[] { "Function List" }, _ValueNode);
            _OperatorNode = aItems.AppendNode(new object[] { "Operator List" }, _ValueNode);
            _ConstantNode = aItems.AppendNode(new object[] { "Constant List" }, _ValueNode);

            // The Name branch gets only table groups, with no functions, operators or constants.
            _LookupNameNode = aItems.AppendNode(new object[] { "Lookup Table" }, _NameNode);
            _OwnerNameNode = aItems.AppendNode(new object[] { "Owner Table" }, _NameNode);
            _MasterNameNode = aItems.AppendNode(new object[] { "Master Table" }, _NameNode);

            if (_LookupTableObject != null)
            {
                // A lookup table captioned "Customers" gives "Lookup Table - Customers" under both
                // Value and Name.
                _LookupNode.SetValue(0, string.Format("Lookup Table - {0}", _LookupTableObject.Caption));
                _LookupNameNode.SetValue(0, string.Format("Lookup Table - {0}", _LookupTableObject.Caption));
                
                // The prefix marks the source table and the bracket marks the form: "#" is lookup,
                // "@" is owner, "~" is master, "[]" is a name and "{}" is a value. These match the
                // legend labels at the bottom. An owner field "Amount" gives "[@Amount]" and
                // "{@Amount}".
                _LookupTableObject.FieldCollection.ForEach(_FieldObject =>
                {
                    AddNode(_FieldObject, "[#", "]", _LookupNameNode);
                    AddNode(_FieldObject, "{#", "}", _LookupNode);
                });
            }

            if (_OwnerFieldObject != null)
            {
                // The owner captions come from the table that owns the field passed to LoadLookup,
                // not from the lookup table.
                _OwnerNode.SetValue(0, string.Format("Owner Table - {0}", _OwnerFieldObject.Owner.Caption));
                _OwnerNameNode.SetValue(0, string.Format("Owner Table - {0}", _OwnerFieldObject.Owner.Caption));

                _OwnerFieldObject.Owner.FieldCollection.ForEach(_FieldObject =>
                {
                    AddNode(_FieldObject, "[@", "]", _OwnerNameNode);
                    AddNode(_FieldObject, "{@", "}", _OwnerNode);
                });
            }

            // A ParentTableID of zero or less means there is no master table, so the master nodes
            // keep their plain captions and stay empty.
            if (_OwnerFieldObject.Owner.ParentTableID > 0)
            {
                // The master table is the table in the same book whose ID equals the owner table's
                // ParentTableID. If no table matches, the master nodes keep their plain caption
                // and have no children.
                var _ParentTableObjectGroup = _OwnerFieldObject.Owner.Owner.TableCollection.Where(_ParentTableObject => _ParentTableObject.ID == _OwnerFieldObject.Owner.ParentTableID);

                // Count() runs the Where query, and each First() call below runs it again to take
                // the first match.
                if (_ParentTableObjectGroup.Count() > 0)
                {
                    _MasterNode.SetValue(0, string.Format("Master Table - {0}", _ParentTableObjectGroup.First().Caption));
                    _MasterNameNode.SetValue(0, string.Format("Master Table - {0}", _ParentTableObjectGroup.First().Caption));

                    _ParentTableObjectGroup.First().FieldCollection.ForEach(_FieldObject =>
                    {
                        AddNode(_FieldObject, "[~", "]", _MasterNameNode);
                        AddNode(_FieldObject, "{~", "}", _MasterNode);
                    });
                }
            }

            // Function tags equal their displayed text, so "{$CurrentDate}" is inserted exactly as
            // shown.
            aItems.AppendNode(new object[] { "{$CurrentDateTime}" }, _FunctionNode).Tag = "{$CurrentDateTime}";
            aItems.AppendNode(new object[] { "{$CurrentDate}" }, _FunctionNode).Tag = "{$CurrentDate}";
            aItems.AppendNode(new object[] { "{$CurrentTime}" }, _FunctionNode).Tag = "{$CurrentTime}";

            // The tag is a composite-format template with {0} and {1} placeholders, not the symbol
            // shown. The whole template text is what gets passed to the page.
            aItems.AppendNode(new object[] { "+" }, _OperatorNode).Tag = "{0} + {1}";
            aItems.AppendNode(new object[] { "-" }, _OperatorNode).Tag = "{0} - {1}";
            aItems.AppendNode(new object[] { "*" }, _OperatorNode).Tag = "{0} * {1}";
            aItems.AppendNode(new object[] { "/" }, _OperatorNode).Tag = "{0} / {1}";
            aItems.AppendNode(new object[] { "=" }, _OperatorNode).Tag = "{0} = {1}";
            aItems.AppendNode(new object[] { ">" }, _OperatorNode).Tag = "{0} > {1}";
            aItems.AppendNode(new object[] { "<" }, _OperatorNode).Tag = "{0} < {1}";
            aItems.AppendNode(new object[] { ">=" }, _OperatorNode).Tag = "{0} >= {1}";
            aItems.AppendNode(new object[] { "<=" }, _OperatorNode).Tag = "{0} <= {1}";
            aItems.AppendNode(new object[] { "<>" }, _OperatorNode).Tag = "{0} <> {1}";
            aItems.AppendNode(new object[] { "AND" }, _OperatorNode).Tag = "{0} AND {1}";
            aItems.AppendNode(new object[] { "OR" }, _OperatorNode).Tag = "{0} OR {1}";
            // Unlike the binary operators, these two templates have a single placeholder: "''"
            // carries "'{0}'" and "()" carries "({0})".
            aItems.AppendNode(new object[] { "''" }, _OperatorNode).Tag = "'{0}'";
            aItems.AppendNode(new object[] { "()" }, _OperatorNode).Tag = "({0})";

            // A constant's tag is its name, so the inserted text matches the text shown.
            _OwnerFieldObject.Owner.Owner.GetConstantList().ForEach(_Constant =>
            {
                // A constant named "Rate" shows as "Rate" and inserts "Rate", with no prefix or
                // braces, unlike field items.
                string _Text = _Constant.GetName();

                aItems.AppendNode(new object[] { _Constant.GetName() }, _ConstantNode).Tag = _Text;
            });

            // Only the Value branch starts expanded. The Name branch stays collapsed.
            _ValueNode.Expanded = true;

            // Visibility is applied after EndUpdate so the tree matches the tab that is currently
            // selected.
            aItems.EndUpdate();

            RefreshItemList();
        }

        /// <summary>
        /// This builds the display text as prefix, field name, suffix. Field "Code" with "[#" and
        /// "]" gives "[#Code]", and with "{#" and "}" gives "{#Code}".
        /// </summary>
        private void AddNode(FieldObject pFieldObject, string pPrefix, string pSuffix, TreeListNode pParentNode)
        {
            string _Text = pPrefix + pFieldObject.Name + pSuffix;

            // The tag equals the displayed text, so a field is inserted exactly as it appears in
            // the tree.
            aItems.AppendNode(new object[] { _Text }, pParentNode).Tag = _Text;
        }

        /// <summary>
        /// Double-click and the Add button share AddItem, so both insert under the same rules.
        /// </summary>
        private void aItems_DoubleClick(object sender, EventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// The focused node's Tag goes to the SetValue of the page on the selected tab. How that
        /// string is combined with the page's existing value is up to that page.
        /// </summary>
        private void AddItem()
        {
            // Only leaf nodes carry a string Tag. Group nodes such as "Owner Table" have none, so
            // double-clicking them inserts nothing.
            if (aItems.FocusedNode.Tag is string)
            {
                // Exactly one branch runs, chosen by the selected tab. With no match, nothing is
                // inserted.
                if (aMainTab.SelectedTabPage == aReplacementPage)
                {
                    // Items reach a page only while that page's option is switched on.
                    if (aReplacement.GetUseReplacement())
                    {
                        aReplacement.SetValue((string)aItems.FocusedNode.Tag);
                    }
                }
                else if (aMainTab.SelectedTabPage == aAdvanceFilterPage)
                {
                    if (aAdvanceFilter.GetUseAdvanceFilter())
                    {
                        aAdvanceFilter.SetValue((string)aItems.FocusedNode.Tag);
                    }
                }
            }
        }

        /// <summary>
        /// The focused item only has to be an insertable node. Whatever node it is, the current
        /// page's value is set to empty rather than having that item removed.
        /// </summary>
        private void DeleteItem()
        {
            // This uses the same leaf and option checks as AddItem, so Delete does nothing on a
            // group node or while the page's option is off.
            if (aItems.FocusedNode.Tag is string)
            {
                if (aMainTab.SelectedTabPage == aReplacementPage)
                {
                    if (aReplacement.GetUseReplacement())
                    {
                        aReplacement.SetValue("");
                    }
                }
                else if (aMainTab.SelectedTabPage == aAdvanceFilterPage)
                {
                    if (aAdvanceFilter.GetUseAdvanceFilter())
                    {
                        aAdvanceFilter.SetValue("");
                    }
                }
            }
        }

        /// <summary>
        /// The Add button takes the same path as a double-click on the tree.
        /// </summary>
        private void aItemAdd_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// The Delete button clears the current page's value through DeleteItem.
        /// </summary>
        private void aItemDelete_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// When disposing, this releases the components container if it exists, then lets the base
        /// form dispose its own resources.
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
        /// Creates and lays out the controls, and wires the only four links from the UI to this
        /// form's logic: the tab's SelectedPageChanged, the tree's DoubleClick, and the Add and
        /// Delete Click handlers. The five root nodes appended to aItems here are placeholders that
        /// LoadItems clears. The Replacement page starts selected, and the bottom panel's labels
        /// form the legend for the "[]", "{}", "#", "@", "~" and "$" markers used in item text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LookupForm));
            aMainTab = new DevExpress.XtraTab.XtraTabControl();
            aReplacementPage = new DevExpress.XtraTab.XtraTabPage();
            aReplacement = new EvlaVia.BookWindows.Book.Lookup.Replacement();
            aAdvanceFilterPage = new DevExpress.XtraTab.XtraTabPage();
            aAdvanceFilter = new EvlaVia.BookWindows.Book.Lookup.AdvanceFilter();
            aBottomPanel = new DevExpress.XtraEditors.PanelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            aItems = new DevExpress.XtraTreeList.TreeList();
            acolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            aItemCommandPanel = new DevExpress.XtraEditors.PanelControl();
            aItemDelete = new DevExpress.XtraEditors.SimpleButton();
            aItemAdd = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(aMainPanel)).BeginInit();
            aMainPanel.SuspendLayout();
            ((ISupportInitialize)(aMainTab)).BeginInit();
            aMainTab.SuspendLayout();
            aReplacementPage.SuspendLayout();
            aAdvanceFilterPage.SuspendLayout();
            ((ISupportInitialize)(aBottomPanel)).BeginInit();
            aBottomPanel.SuspendLayout();
            ((ISupportInitialize)(aMainSplit)).BeginInit();
            aMainSplit.SuspendLayout();
            ((ISupportInitialize)(aItems)).BeginInit();
            ((ISupportInitialize)(aItemCommandPanel)).BeginInit();
            aItemCommandPanel.SuspendLayout();
            SuspendLayout();
            // 
            // aMainPanel
            // 
            aMainPanel.Controls.Add(aMainSplit);
            aMainPanel.Controls.Add(aBottomPanel);
            aMainPanel.Size = new Size(574, 327);
            // 
            // aMainTab
            // 
            aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aMainTab.Dock = DockStyle.Fill;
            aMainTab.Location = new Point(0, 0);
            aMainTab.Name = "aMainTab";
            aMainTab.SelectedTabPage = aReplacementPage;
            aMainTab.Size = new Size(294, 275);
            aMainTab.TabIndex = 0;
            aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { aReplacementPage, aAdvanceFilterPage });
            aMainTab.TabPageWidth = 90;
            aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(aMainTab_SelectedPageChanged);
            // 
            // aReplacementPage
            // 
            aReplacementPage.Controls.Add(aReplacement);
            aReplacementPage.Name = "aReplacementPage";
            aReplacementPage.Size = new Size(288, 246);
            aReplacementPage.Text = "Replacement";
            // 
            // aReplacement
            // 
            aReplacement.AutoIDList = null;
            aReplacement.BufferCommandCollection = null;
            aReplacement.BufferCommandMode = false;
            aReplacement.Caption = null;
            aReplacement.Dock = DockStyle.Fill;
            aReplacement.FilterInfo = FilterType.Grid | FilterType.Search | FilterType.User;
            aReplacement.FormKey = null;
            aReplacement.Image = null;
            aReplacement.InfoText = null;
            aReplacement.IsLoading = false;
            aReplacement.LargeImage = null;
            aReplacement.Location = new Point(0, 0);
            aReplacement.Name = "aReplacement";
            aReplacement.OwnerForm = null;
            aReplacement.PathText = null;
            aReplacement.Size = new Size(288, 246);
            aReplacement.StatusText = null;
            aReplacement.TabIndex = 0;
            aReplacement.TitleText = null;
            // 
            // aAdvanceFilterPage
            // 
            aAdvanceFilterPage.Controls.Add(aAdvanceFilter);
            aAdvanceFilterPage.Name = "aAdvanceFilterPage";
            aAdvanceFilterPage.Size = new Size(291, 259);
            aAdvanceFilterPage.Text = "Filter";
            // 
            // aAdvanceFilter
            // 
            aAdvanceFilter.AutoIDList = null;
            aAdvanceFilter.BufferCommandCollection = null;
            aAdvanceFilter.BufferCommandMode = false;
            aAdvanceFilter.Caption = null;
            aAdvanceFilter.Dock = DockStyle.Fill;
            aAdvanceFilter.FilterInfo = FilterType.Grid | FilterType.Search | FilterType.User;
            aAdvanceFilter.FormKey = null;
            aAdvanceFilter.Image = null;
            aAdvanceFilter.InfoText = null;
            aAdvanceFilter.IsLoading = false;
            aAdvanceFilter.LargeImage = null;
            aAdvanceFilter.Location = new Point(0, 0);
            aAdvanceFilter.Name = "aAdvanceFilter";
            aAdvanceFilter.OwnerForm = null;
            aAdvanceFilter.PathText = null;
            aAdvanceFilter.Size = new Size(291, 259);
            aAdvanceFilter.StatusText = null;
            aAdvanceFilter.TabIndex = 0;
            aAdvanceFilter.TitleText = "Advance Filter";
            // 
            // aBottomPanel
            // 
            aBottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aBottomPanel.Controls.Add(labelControl6);
            aBottomPanel.Controls.Add(labelControl5);
            aBottomPanel.Controls.Add(labelControl4);
            aBottomPanel.Controls.Add(labelControl3);
            aBottomPanel.Controls.Add(labelControl2);
            aBottomPanel.Controls.Add(labelControl1);
            aBottomPanel.Dock = DockStyle.Bottom;
            aBottomPanel.Location = new Point(0, 299);
            aBottomPanel.Name = "aBottomPanel";
            aBottomPanel.Size = new Size(574, 28);
            aBottomPanel.TabIndex = 1;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(479, 6);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(66, 14);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "$ : Function";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(372, 6);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(91, 14);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "~ : Master Table";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(262, 6);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(94, 14);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "@ : Owner Table";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(151, 6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(95, 14);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "# : Lookup Table";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(81, 6);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(54, 14);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "{} : Value";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 6);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(53, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "[] : Name";
            // 
            // aMainSplit
            // 
            aMainSplit.Dock = DockStyle.Fill;
            aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            aMainSplit.Location = new Point(0, 0);
            aMainSplit.Name = "aMainSplit";
            // 
            // aMainSplit.Panel1
            // 
            aMainSplit.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            aMainSplit.Panel1.Controls.Add(aMainTab);
            aMainSplit.Panel1.MinSize = 200;
            aMainSplit.Panel1.ShowCaption = true;
            aMainSplit.Panel1.Text = "Options";
            // 
            // aMainSplit.Panel2
            // 
            aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            aMainSplit.Panel2.Controls.Add(aItems);
            aMainSplit.Panel2.Controls.Add(aItemCommandPanel);
            aMainSplit.Panel2.MinSize = 200;
            aMainSplit.Panel2.ShowCaption = true;
            aMainSplit.Panel2.Text = "Available Items";
            aMainSplit.Size = new Size(574, 299);
            aMainSplit.SplitterPosition = 271;
            aMainSplit.TabIndex = 2;
            aMainSplit.Text = "splitContainerControl1";
            // 
            // aItems
            // 
            aItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { acolName });
            aItems.Dock = DockStyle.Fill;
            aItems.Location = new Point(35, 0);
            aItems.Name = "aItems";
            aItems.BeginUnboundLoad();
            aItems.AppendNode(new object[] { "Lookup Table" }, -1);
            aItems.AppendNode(new object[] { "Owner Table" }, -1);
            aItems.AppendNode(new object[] { "Master Table" }, -1);
            aItems.AppendNode(new object[] { "Function" }, -1);
            aItems.AppendNode(new object[] { "Constant" }, -1);
            aItems.EndUnboundLoad();
            aItems.OptionsBehavior.Editable = false;
            aItems.OptionsBehavior.ExpandNodeOnDrag = false;
            aItems.OptionsMenu.EnableColumnMenu = false;
            aItems.OptionsMenu.EnableFooterMenu = false;
            aItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            aItems.OptionsView.ShowColumns = false;
            aItems.OptionsView.ShowHorzLines = false;
            aItems.OptionsView.ShowIndicator = false;
            aItems.OptionsView.ShowVertLines = false;
            aItems.Size = new Size(232, 275);
            aItems.TabIndex = 0;
            aItems.DoubleClick += new EventHandler(aItems_DoubleClick);
            // 
            // acolName
            // 
            acolName.Caption = "Item";
            acolName.FieldName = "Item";
            acolName.MinWidth = 34;
            acolName.Name = "acolName";
            acolName.Visible = true;
            acolName.VisibleIndex = 0;
            acolName.Width = 93;
            // 
            // aItemCommandPanel
            // 
            aItemCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aItemCommandPanel.Controls.Add(aItemDelete);
            aItemCommandPanel.Controls.Add(aItemAdd);
            aItemCommandPanel.Dock = DockStyle.Left;
            aItemCommandPanel.Location = new Point(0, 0);
            aItemCommandPanel.Name = "aItemCommandPanel";
            aItemCommandPanel.Size = new Size(35, 275);
            aItemCommandPanel.TabIndex = 1;
            // 
            // aItemDelete
            // 
            aItemDelete.AllowFocus = false;
            aItemDelete.Image = (Image)resources.GetObject("aItemDelete.Image");
            aItemDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aItemDelete.Location = new Point(3, 140);
            aItemDelete.Name = "aItemDelete";
            aItemDelete.Size = new Size(28, 23);
            aItemDelete.TabIndex = 1;
            aItemDelete.TabStop = false;
            aItemDelete.Click += new EventHandler(aItemDelete_Click);
            // 
            // aItemAdd
            // 
            aItemAdd.AllowFocus = false;
            aItemAdd.Image = (Image)resources.GetObject("aItemAdd.Image");
            aItemAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            aItemAdd.Location = new Point(3, 111);
            aItemAdd.Name = "aItemAdd";
            aItemAdd.Size = new Size(28, 23);
            aItemAdd.TabIndex = 0;
            aItemAdd.TabStop = false;
            aItemAdd.Click += new EventHandler(aItemAdd_Click);
            // 
            // LookupForm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButtonVisible = true;
            ClientSize = new Size(574, 367);
            CommandPanelVisible = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LookupForm";
            SaveButtonVisible = true;
            Text = "Lookup Options";
            ((ISupportInitialize)(aMainPanel)).EndInit();
            aMainPanel.ResumeLayout(false);
            ((ISupportInitialize)(aMainTab)).EndInit();
            aMainTab.ResumeLayout(false);
            aReplacementPage.ResumeLayout(false);
            aAdvanceFilterPage.ResumeLayout(false);
            ((ISupportInitialize)(aBottomPanel)).EndInit();
            aBottomPanel.ResumeLayout(false);
            aBottomPanel.PerformLayout();
            ((ISupportInitialize)(aMainSplit)).EndInit();
            aMainSplit.ResumeLayout(false);
            ((ISupportInitialize)(aItems)).EndInit();
            ((ISupportInitialize)(aItemCommandPanel)).EndInit();
            aItemCommandPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
