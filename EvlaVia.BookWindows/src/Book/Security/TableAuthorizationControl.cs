/*
 * Shows a book's system items, tables, plugins and detail tables as a tree of nodes. Each node has
 * a permission cell, and the control raises RightChanged when a right is edited or applied in
 * bulk. LoadBook builds the tree and records each node under a string key in _GUIDCollection.
 * LoadUser resets every cell and then copies in the rights stored under those keys, so LoadBook
 * must run before LoadUser for anything to show. Edits from the combo editor and from
 * ChangeCheckedRight find a node's key by scanning that dictionary, and each event carries the
 * object last passed to LoadUser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using EvlaVia.BookCore.Book;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using EvlaVia.BookCore.Book.Plugin;


namespace EvlaVia.BookWindows.Book.Security
{
    /// <summary>
    /// A user control built on BaseThreadUserControl; all state lives in the tree nodes and the key
    /// map filled by LoadBook.
    /// </summary>
    public class TableAuthorizationControl : EvlaVia.BookWindows.Base.BaseThreadUserControl
    {
        #region System Element

            /// <summary>
            /// Tree holding one node per authorizable item; cells are set through SetValue during
            /// unbound loads.
            /// </summary>
            private DevExpress.XtraTreeList.TreeList aMainList;

            /// <summary>
            /// Images looked up by the key names set in InitializeComponent, e.g. "book" is index 7
            /// and "table" is index 0.
            /// </summary>
            private DevExpress.Utils.ImageCollection SmallImageCollection;

            /// <summary>
            /// Display caption of each node; not editable.
            /// </summary>
            private DevExpress.XtraTreeList.Columns.TreeListColumn acolName;

            /// <summary>
            /// Holds the right as an enum name string such as "Writable", not as the enum value;
            /// format conditions and LoadUser compare and write these strings.
            /// </summary>
            private DevExpress.XtraTreeList.Columns.TreeListColumn acolRight;

            /// <summary>
            /// Combo editor for the permission cell; its items are rebuilt per node in
            /// aRightList_QueryPopUp.
            /// </summary>
            private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aRightList;

            /// <summary>
            /// Holds the object behind each row (BookObject, table or plugin); TableNodeOperator
            /// and QueryPopUp test it for BookObject.
            /// </summary>
            private DevExpress.XtraTreeList.Columns.TreeListColumn acolObject;

        #endregion

        #region Define

            /// <summary>
            /// Event data for RightChanged: the authentication object being edited, the node's key
            /// in _GUIDCollection and the right chosen for it.
            /// </summary>
            public class RightChangedArgs : EventArgs
            {
                /// <summary>
                /// 
                /// </summary>
                public AuthenticationObject AuthenticationObject = null;

                /// <summary>
                /// 
                /// </summary>
                public String Key = "";

                /// <summary>
                /// 
                /// </summary>
                public AuthenticationObject.AuthenticationRight Right = AuthenticationObject.AuthenticationRight.None;

                /// <summary>
                /// 
                /// </summary>
                /// <param name="pAuthenticationObject"></param>
                /// <param name="pKey"></param>
                /// <param name="pRight"></param>
                public RightChangedArgs(AuthenticationObject pAuthenticationObject, String pKey, AuthenticationObject.AuthenticationRight pRight)
                {
                    // The object is stored as given; it is null if LoadUser has not been called
                    // yet.
                    AuthenticationObject = pAuthenticationObject;

                    // The key is a "$_" system key, a real table name or a plugin GUID, matching
                    // how LoadBook filled _GUIDCollection.
                    Key = pKey;

                    Right = pRight;
                }
            }

            /// <summary>
            /// 變更時觸發事件
            /// </summary>
            public event EventHandler<RightChangedArgs> RightChanged = delegate { };

            /// <summary>
            /// 
            /// </summary>
            private class TableNodeOperator : DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation
            {
                /// <summary>
                /// 
                /// </summary>
                private AuthenticationObject.AuthenticationRight _Right = AuthenticationObject.AuthenticationRight.None;

                /// <summary>
                /// 
                /// </summary>
                private DevExpress.XtraTreeList.Columns.TreeListColumn _Column = null;

                /// <summary>
                /// 
                /// </summary>
                private Boolean _CheckOnly = false;

                /// <summary>
                /// 
                /// </summary>
                private Action<DevExpress.XtraTreeList.Nodes.TreeListNode, AuthenticationObject.AuthenticationRight> _ChangedEvent = null;

                /// <summary>
                /// 
                /// </summary>
                private DevExpress.XtraTreeList.Columns.TreeListColumn _ObjectColumn = null;

                /// <summary>
                /// 
                /// </summary>
                /// <param name="pColumn"></param>
                /// <param name="pRight"></param>
                /// <param name="pCheckOnly"></param>
                /// <param name="pChangedEvent"></param>
                /// <param name="pObjectColumn"></param>
                public TableNodeOperator(DevExpress.XtraTreeList.Columns.TreeListColumn pColumn, AuthenticationObject.AuthenticationRight pRight, Boolean pCheckOnly = false, Action<DevExpress.XtraTreeList.Nodes.TreeListNode, AuthenticationObject.AuthenticationRight> pChangedEvent = null, 
                    DevExpress.XtraTreeList.Columns.TreeListColumn pObjectColumn = null)
                {
                    // Column that receives the right as a string.
                    _Column = pColumn;

                    // Right written to every node the operation accepts.
                    _Right = pRight;

                    // When true, only checked nodes are changed; LoadUser passes false so that
                    // every node is reset.
                    _CheckOnly = pCheckOnly;

                    // Optional callback run after a node's cell is set; LoadUser passes none, so
                    // its reset raises no RightChanged events.
                    _ChangedEvent = pChangedEvent;

                    // When given, enables the BookObject restriction below; without it every
                    // accepted node takes the right.
                    _ObjectColumn = pObjectColumn;
                }

                /// <summary>
                /// 
                /// </summary>
                /// <param name="node"></param>
                public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
                {
                    // Exceptions from any node are caught and dropped, so DoOperation goes on with
                    // the remaining nodes.
                    try
                    {
                        // Decides whether this node is touched at all, based on _CheckOnly and the
                        // node's check state.
                        Boolean _Change = false;

                        if (_CheckOnly)
                        {
                            // Only fully Checked nodes count; with AllowRecursiveNodeChecking,
                            // checking a parent also checks its children, so they are included
                            // too.
                            if (node.CheckState == CheckState.Checked)
                            {
                                _Change = true;
                            }
                        }
                        else
                        { 
                            // Not check-only: every node the iterator visits is changed.
                            _Change = true;
                        }

                        // A rejected node returns before the callback, so no event is raised for
                        // it.
                        if (_Change)
                        {
                            if (_ObjectColumn != null)
                            {
                                // Book-level rows store the BookObject itself in the object
                                // column; table and plugin rows store other objects and take any
                                // right.
                                if (node.GetValue(_ObjectColumn) is BookObject)
                                {
                                    // Rows whose object is the BookObject (the Book node and its
                                    // system items) take only DISABLED, NOT_SETTING or ALLOWED.
                                    // Any other right leaves the cell as it was and is not reported.
                                    // This matches the three choices offered in aRightList_QueryPopUp.
                                    if (_Right == AuthenticationObject.AuthenticationRight.None || _Right == AuthenticationObject.AuthenticationRight.Default || _Right == AuthenticationObject.AuthenticationRight.Writable)
                                    {
                                        // Example: Writable on the "$_search" row is written here,
                                        // while Readonly on the same row falls to the return
                                        // below.
                                        node.SetValue(_Column, _Right.ToString());
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // Table, detail table and plugin rows accept every enum value.
                                    node.SetValue(_Column, _Right.ToString());
                                }
                            }
                            else
                            {
                                // No object column was supplied (the LoadUser reset), so the right
                                // is applied unconditionally.
                                node.SetValue(_Column, _Right.ToString());
                            }

                            // The callback receives the node and the right applied to it.
                            if (_ChangedEvent != null)
                                _ChangedEvent(node, _Right);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        #endregion

        #region Private Elements

            /// <summary>
            /// 
            /// </summary>
            private Dictionary<String, DevExpress.XtraTreeList.Nodes.TreeListNode> _GUIDCollection = new Dictionary<String, DevExpress.XtraTreeList.Nodes.TreeListNode>();

            /// <summary>
            /// 
            /// </summary>
            private AuthenticationObject _AuthenticationObject = null;

            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

            /// <summary>
            /// 
            /// </summary>
            public TableAuthorizationControl()
            {
                // Designer setup must run first, since the following steps use acolRight,
                // aMainList and aRightList.
                InitializeComponent();

                // Adds one colour rule per right name to the permission column.
                InitFormatCondition();

                // Authority value filling
                aRightList.Items.AddRange(Enum.GetNames(typeof(AuthenticationObject.AuthenticationRight)));
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// 
            /// </summary>
            public void HideCustomization()
            {
                // Hides the check boxes and the permission column, leaving a name-only tree; the
                // data and key map are unchanged.
                aMainList.OptionsView.ShowCheckBoxes = false;

                aMainList.OptionsSelection.EnableAppearanceFocusedCell = false;

                acolRight.Visible = false;
            }

            /// <summary>
            /// 
            /// </summary>
            private void InitFormatCondition()
            {
                // Enum.GetNames yields each declared name once, so exactly one condition is added
                // per right.
                foreach (String _It in Enum.GetNames(typeof(AuthenticationObject.AuthenticationRight)))
                {
                    DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition _FC = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
                    _FC.Column = acolRight;
                    _FC.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
                    // Matches the cell's string value, which is why rights are stored in the cell
                    // as names.
                    _FC.Value1 = _It;

                    AuthenticationObject.AuthenticationRight _Item = AuthenticationObject.AuthenticationRight.Default;
                    // The name comes from GetNames, so parsing it returns the matching value.
                    Enum.TryParse(_It, out _Item);

                    switch (_Item)
                    {
                        // Default (shown as not set) keeps the tree's normal look.
                        case AuthenticationObject.AuthenticationRight.Default:
                            _FC.Appearance.Reset();
                            break;
                        
                        // None: white on red.
                        case AuthenticationObject.AuthenticationRight.None:
                            _FC.Appearance.BackColor = Color.Red;
                            _FC.Appearance.ForeColor = Color.White;
                            _FC.Appearance.Options.UseBackColor = true;
                            _FC.Appearance.Options.UseForeColor = true;
                            break;

                        // Readonly: white on blue.
                        case AuthenticationObject.AuthenticationRight.Readonly:
                            _FC.Appearance.BackColor = Color.Blue;
                            _FC.Appearance.ForeColor = Color.White;
                            _FC.Appearance.Options.UseBackColor = true;
                            _FC.Appearance.Options.UseForeColor = true;
                            break;

                        // Writable: white on green.
                        case AuthenticationObject.AuthenticationRight.Writable:
                            _FC.Appearance.BackColor = Color.Green;
                            _FC.Appearance.ForeColor = Color.White;
                            _FC.Appearance.Options.UseBackColor = true;
                            _FC.Appearance.Options.UseForeColor = true;
                            break;

                        // Customizable uses the same white on green as Writable, so the two look
                        // alike in the tree.
                        case AuthenticationObject.AuthenticationRight.Customizable:
                            _FC.Appearance.BackColor = Color.Green;
                            _FC.Appearance.ForeColor = Color.White;
                            _FC.Appearance.Options.UseBackColor = true;
                            _FC.Appearance.Options.UseForeColor = true;
                            break;
                    }

                    // Conditions are added to the tree's FormatConditions and take effect on the
                    // permission column.
                    aMainList.FormatConditions.Add(_FC);
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="pKey"></param>
            /// <param name="pCaption"></param>
            /// <param name="pObject"></param>
            /// <param name="pParentNode"></param>
            /// <returns></returns>
            private TreeListNode AddNode(String pKey, String pCaption, Object pObject, String pImage, TreeListNode pParentNode = null)
            {
                // Add nodes to the tail of the child node or root node
                TreeListNode _Node = null;
                // Null parent means a root node; the Book node is created this way and its system
                // items under it.
                if (pParentNode != null)
                    _Node = pParentNode.Nodes.Add(pObject);
                else
                    _Node = aMainList.Nodes.Add(pObject);

                _Node.SetValue(acolName, pCaption);
                // New rows start as Default until LoadUser copies in stored rights.
                _Node.SetValue(acolRight, AuthenticationObject.AuthenticationRight.Default.ToString());
                _Node.SetValue(acolObject, pObject);

                // Image picked by key name; for example "dashboard" gives index 11.
                _Node.StateImageIndex = SmallImageCollection.Images.Keys.IndexOf(pImage);

                // The indexer overwrites, so a repeated key keeps only the latest node.
                _GUIDCollection[pKey] = _Node;

                return _Node;
            }

            /// <summary>
            /// 讀入Book資料
            /// </summary>
            /// <param name="pBookObject"></param>
            public void LoadBook(BookObject pBookObject, Boolean pHideBookInfo = false)
            {
                // Batches all node changes until EndUnboundLoad.
                aMainList.BeginUnboundLoad();
                // 清除Nodes
                aMainList.Nodes.Clear();

                // A null book leaves the tree empty.
                if (pBookObject != null)
                {
                    // pHideBookInfo skips the Book node and its system items, leaving only tables
                    // and plugins.
                    if (!pHideBookInfo)
                    {
                        //--------------------------------------------------------------------------
                        //系統設定項目
                        //--------------------------------------------------------------------------

                        // 初始化系統項目集合

                        TreeListNode _BookGUIDNode = null;

                        // System items use fixed "$_" keys; these are the ObjectKey values
                        // LoadUser looks for in TableRightCollection.
                        _BookGUIDNode = AddNode("$_book", "Book", pBookObject, "book", null);

                        // Every system item stores the same BookObject, which puts it under the
                        // three-choice rule.
                        AddNode("$_addtable", "Add New Table", pBookObject, "add_table", _BookGUIDNode);

                        AddNode("$_search", "Search", pBookObject, "search", _BookGUIDNode);

                        AddNode("$_tag", "Tag Cloud", pBookObject, "tag", _BookGUIDNode);

                        AddNode("$_dashboard", "Dashboard", pBookObject, "dashboard", _BookGUIDNode);

                        AddNode("$_schedule", "Default Schedule", pBookObject, "schedule", _BookGUIDNode);

                        AddNode("$_layout", "Design Layout", pBookObject, "layout", _BookGUIDNode);

                        AddNode("$_maintenance", "Maintenance", pBookObject, "maintenance", _BookGUIDNode);

                        AddNode("$_bookoptions", "Options", pBookObject, "bookoptions", _BookGUIDNode);

                        AddNode("$_skin", "Skin", pBookObject, "skin", _BookGUIDNode);
                    }

                    //Load所有主TABLE
                    //明細Table掛在其主Table之下
                    pBookObject.TableCollection.ForEach(_TableObject =>
                        {
                            // Each root table gets its own node, its plugins as children and then
                            // its detail tables.
                            TreeListNode _Node = null;

                            // Tables with ParentTableID above zero are details and are placed
                            // under their parent further down; only tables whose ParentTableID is
                            // zero or less become roots.
                            if (_TableObject.ParentTableID > 0) return;

                            // Root tables sit at the top level beside the Book node, not beneath
                            // it.
                            _Node = aMainList.Nodes.Add(_TableObject);

                            _Node.SetValue(acolName, _TableObject.Caption);
                            _Node.SetValue(acolRight, AuthenticationObject.AuthenticationRight.Default.ToString());
                            _Node.SetValue(acolObject, _TableObject);

                            _Node.StateImageIndex = SmallImageCollection.Images.Keys.IndexOf("table");

                            // Tables are keyed by real table name, not by caption or ID.
                            _GUIDCollection[_TableObject.GetRealTableName()] = _Node;

                            _TableObject.PluginDataCollection.ForEach(_Plugin =>
                                {
                                    // Plugins are added before detail tables, so they appear first
                                    // under the table.
                                    TreeListNode _NodePlugin = _Node.Nodes.Add(_Plugin);
                                    _NodePlugin.SetValue(acolName, _Plugin.Caption);
                                    _NodePlugin.SetValue(acolRight, AuthenticationObject.AuthenticationRight.Default.ToString());
                                    _NodePlugin.SetValue(acolObject, _Plugin);

                                    // Plugins are keyed by GUID.
                                    this._GUIDCollection[_Plugin.GUID] = _NodePlugin;

                                    // Image key is the plugin kind name in lower case; a kind
                                    // whose name lowercases to "report" gets index 3.
                                    _NodePlugin.StateImageIndex = SmallImageCollection.Images.Keys.IndexOf(_Plugin.Kind.ToString().ToLower());
                                });
                            
                            // Detail tables are found by matching ParentTableID to this table's
                            // ID, so only direct children are attached; a detail's own details get
                            // no node.
                            IEnumerable<TableObject> _Detail = pBookObject.TableCollection.Where(_DetailTable => _DetailTable.ParentTableID == _TableObject.ID);
                            _Detail.ToList().ForEach(_DetailTable =>
                                {
                                    // Detail tables get a node but no plugin children.
                                    TreeListNode _DetailNode = _Node.Nodes.Add(_DetailTable);
                                    _DetailNode.SetValue(acolName, _DetailTable.Caption);
                                    _DetailNode.SetValue(acolRight, AuthenticationObject.AuthenticationRight.Default.ToString());
                                    _DetailNode.SetValue(acolObject, _DetailTable);

                                    _DetailNode.StateImageIndex = SmallImageCollection.Images.Keys.IndexOf("table");

                                    // Details are keyed by real table name like root tables.
                                    this._GUIDCollection[_DetailTable.GetRealTableName()] = _DetailNode;
                                });
                        });
                }

                // Focuses the first root on the permission column so editing can start there.
                if (aMainList.Nodes.Count > 0)
                {
                    aMainList.FocusedNode = aMainList.Nodes.FirstNode;

                    aMainList.FocusedColumn = acolRight;
                }

                // Ends the batch before ExpandAll so the expansion applies to the finished tree.
                aMainList.EndUnboundLoad();

                aMainList.ExpandAll();
            }

            /// <summary>
            /// 讀入權限資訊
            /// </summary>
            /// <param name="pAuthenticationObject"></param>
            public void LoadUser(AuthenticationObject pAuthenticationObject)
            {
                // Kept so that later RightChanged events can carry it.
                _AuthenticationObject = pAuthenticationObject;

                aMainList.BeginUnboundLoad();

                //重新設定所有節點未設定
                aMainList.NodesIterator.DoOperation(new TableNodeOperator(acolRight, AuthenticationObject.AuthenticationRight.Default));

                // A null user leaves every cell at Default and disables the tree.
                if (pAuthenticationObject != null)
                {
                    // 依設定值調整顯示
                    pAuthenticationObject.TableRightCollection.ForEach(_TableRight =>
                        {
                            // Stored rights whose key has no node in the current tree are ignored.
                            if (_GUIDCollection.ContainsKey(_TableRight.ObjectKey))
                            {
                                // Writes the stored right straight into the cell without raising
                                // RightChanged, so loading does not count as an edit.
                                _GUIDCollection[_TableRight.ObjectKey].SetValue(acolRight, _TableRight.Right.ToString());
                            }
                        });

                    // Editing is allowed only while a user is loaded.
                    aMainList.Enabled = true;
                }
                else
                {
                    aMainList.Enabled = false;
                }

                aMainList.EndUnboundLoad();
            }

            /// <summary>
            /// Check all nodes
            /// </summary>
            /// <param name="pChecked"></param>
            public void CheckAll(Boolean pChecked)
            {
                // Batches the check state changes into one unbound load.
                aMainList.BeginUnboundLoad();

                // Only root nodes are iterated; CheckAll and UncheckAll on each root cover its
                // descendants.
                foreach (TreeListNode _Node in aMainList.Nodes)
                {
                    if (pChecked)
                        _Node.CheckAll();
                    else
                        _Node.UncheckAll();
                }

                aMainList.EndUnboundLoad();
            }

            /// <summary>
            /// Set rights selected
            /// </summary>
            /// <param name="pRight"></param>
            public void ChangeCheckedRight(AuthenticationObject.AuthenticationRight pRight)
            {
                // Applies pRight to every checked node, keeps the BookObject restriction through
                // acolObject and raises RightChanged once per changed node's key.
                aMainList.NodesIterator.DoOperation(new TableNodeOperator(acolRight, pRight, true, OnChangedEvent, acolObject));
            }
            /// <summary>
            /// Called by TableNodeOperator after each node it changes; finds that node's key by a
            /// linear scan of _GUIDCollection.
            /// </summary>
            private void OnChangedEvent(TreeListNode pNode, AuthenticationObject.AuthenticationRight pRight)
            {
                // Each key that maps to this node yields one event; a node no longer in the
                // dictionary yields none.
                var _Items = _GUIDCollection.Where(_AllItem => _AllItem.Value == pNode).Select(_AllItem => new Tuple<AuthenticationObject, String, AuthenticationObject.AuthenticationRight>(_AuthenticationObject, _AllItem.Key, pRight));
                if (_Items.Count() > 0)
                {
                    // Each event uses the object from the last LoadUser call, which may be null.
                    _Items.ToList().ForEach(_Item => RightChanged(this, new RightChangedArgs(_Item.Item1, _Item.Item2, _Item.Item3)));
                }
            }

        #endregion

        #region Event Handlers

            /// <summary>
            /// Change event object
            /// </summary>
            private void aRightList_EditValueChanged(object sender, EventArgs e)
            {
                // No focused node means no key to report.
                if (aMainList.FocusedNode != null)
                {
                    DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit = sender as DevExpress.XtraEditors.ComboBoxEdit;
                    if (_ComboBoxEdit != null)
                    {
                        AuthenticationObject.AuthenticationRight _Right = AuthenticationObject.AuthenticationRight.Default;
                        // The editor does not allow typed text, so the text is normally one of the
                        // enum names offered in the popup.
                        Enum.TryParse(_ComboBoxEdit.Text, out _Right);

                        // Reverse lookup of the focused node's key or keys, as in OnChangedEvent.
                        var _Items = _GUIDCollection.Where(_AllItem => _AllItem.Value == aMainList.FocusedNode).Select(_AllItem => new Tuple<AuthenticationObject, String, AuthenticationObject.AuthenticationRight>(_AuthenticationObject, _AllItem.Key, _Right));
                        if (_Items.Count() > 0)
                        {
                            // One event per matching key with the parsed right.
                            _Items.ToList().ForEach(_Item => RightChanged(this, new RightChangedArgs(_Item.Item1, _Item.Item2, _Item.Item3)));
                        }
                    }
                }
            }

            /// <summary>
            /// Query event object
            /// </summary>
            private void aRightList_QueryPopUp(object sender, CancelEventArgs e)
            {
                // Runs each time the drop-down opens, so the choices follow the focused row.
                DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit = sender as DevExpress.XtraEditors.ComboBoxEdit;

                if (aMainList.FocusedNode != null)
                {
                    // Clears the items first; otherwise the previous row's choices would remain.
                    _ComboBoxEdit.Properties.Items.Clear();

                    // Book-level rows offer only None, Writable and Default; TableNodeOperator
                    // applies the same limit to bulk changes.
                    if (aMainList.FocusedNode.GetValue(acolObject) is BookObject)
                    {
                        _ComboBoxEdit.Properties.Items.Add(AuthenticationObject.AuthenticationRight.None.ToString());
                        _ComboBoxEdit.Properties.Items.Add(AuthenticationObject.AuthenticationRight.Writable.ToString());
                        _ComboBoxEdit.Properties.Items.Add(AuthenticationObject.AuthenticationRight.Default.ToString());
                    }
                    else
                    {
                        // Other rows offer every right in declaration order.
                        _ComboBoxEdit.Properties.Items.AddRange(Enum.GetNames(typeof(AuthenticationObject.AuthenticationRight)));
                    }
                }
            }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean all resources
        /// </summary>
        /// <param name="disposing">True if disposable object, False if not</param>
        protected override void Dispose(bool disposing)
        {
            // True if disposable object
            if (disposing && (components != null)) { components.Dispose(); }

            // release base resource
            base.Dispose(disposing);
        }

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvlaVia.BookWindows.Book.Security.TableAuthorizationControl));
                this.acolRight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                this.aRightList = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                this.aMainList = new DevExpress.XtraTreeList.TreeList();
                this.acolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                this.acolObject = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.aRightList)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.aMainList)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
                this.SuspendLayout();
                // 
                // acolRight
                // 
                this.acolRight.Caption = "Permission";
                this.acolRight.ColumnEdit = this.aRightList;
                this.acolRight.FieldName = "Permission";
                this.acolRight.Name = "acolRight";
                this.acolRight.OptionsColumn.AllowMove = false;
                this.acolRight.OptionsColumn.AllowMoveToCustomizationForm = false;
                this.acolRight.OptionsColumn.AllowSort = false;
                this.acolRight.OptionsColumn.FixedWidth = true;
                this.acolRight.OptionsColumn.ShowInCustomizationForm = false;
                this.acolRight.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
                this.acolRight.Visible = true;
                this.acolRight.VisibleIndex = 1;
                this.acolRight.Width = 100;
                // 
                // aRightList
                // 
                this.aRightList.AutoHeight = false;
                this.aRightList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.aRightList.Name = "aRightList";
                this.aRightList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.aRightList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.aRightList_QueryPopUp);
                this.aRightList.EditValueChanged += new System.EventHandler(this.aRightList_EditValueChanged);
                // 
                // aMainList
                // 
                this.aMainList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolName,
            this.acolRight,
            this.acolObject});
                this.aMainList.ColumnsImageList = this.SmallImageCollection;
                this.aMainList.Dock = System.Windows.Forms.DockStyle.Fill;
                this.aMainList.Location = new System.Drawing.Point(0, 0);
                this.aMainList.Name = "aMainList";
                this.aMainList.OptionsBehavior.AllowRecursiveNodeChecking = true;
                this.aMainList.OptionsMenu.EnableColumnMenu = false;
                this.aMainList.OptionsMenu.EnableFooterMenu = false;
                this.aMainList.OptionsMenu.ShowAutoFilterRowItem = false;
                this.aMainList.OptionsView.ShowCheckBoxes = true;
                this.aMainList.OptionsView.ShowIndicator = false;
                this.aMainList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aRightList});
                this.aMainList.Size = new System.Drawing.Size(420, 276);
                this.aMainList.StateImageList = this.SmallImageCollection;
                this.aMainList.TabIndex = 0;
                // 
                // acolName
                // 
                this.acolName.Caption = "Name";
                this.acolName.FieldName = "Name";
                this.acolName.MinWidth = 49;
                this.acolName.Name = "acolName";
                this.acolName.OptionsColumn.AllowEdit = false;
                this.acolName.OptionsColumn.AllowMove = false;
                this.acolName.OptionsColumn.AllowMoveToCustomizationForm = false;
                this.acolName.OptionsColumn.AllowSort = false;
                this.acolName.OptionsColumn.ShowInCustomizationForm = false;
                this.acolName.Visible = true;
                this.acolName.VisibleIndex = 0;
                this.acolName.Width = 92;
                // 
                // acolObject
                // 
                this.acolObject.Caption = "Object";
                this.acolObject.FieldName = "Object";
                this.acolObject.Name = "acolObject";
                // 
                // SmallImageCollection
                // 
                this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
                this.SmallImageCollection.Images.SetKeyName(0, "table");
                this.SmallImageCollection.Images.SetKeyName(1, "chart");
                this.SmallImageCollection.Images.SetKeyName(2, "view");
                this.SmallImageCollection.Images.SetKeyName(3, "report");
                this.SmallImageCollection.Images.SetKeyName(4, "schedule");
                this.SmallImageCollection.Images.SetKeyName(5, "mining");
                this.SmallImageCollection.Images.SetKeyName(6, "mail");
                this.SmallImageCollection.Images.SetKeyName(7, "book");
                this.SmallImageCollection.Images.SetKeyName(8, "tag");
                this.SmallImageCollection.Images.SetKeyName(9, "add_table");
                this.SmallImageCollection.Images.SetKeyName(10, "add_plugin");
                this.SmallImageCollection.Images.SetKeyName(11, "dashboard");
                this.SmallImageCollection.Images.SetKeyName(12, "maintenance");
                this.SmallImageCollection.Images.SetKeyName(13, "layout");
                this.SmallImageCollection.Images.SetKeyName(14, "bookoptions");
                this.SmallImageCollection.Images.SetKeyName(15, "search");
                this.SmallImageCollection.Images.SetKeyName(16, "skin");
                // 
                // TableAuthorizationControl
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.aMainList);
                this.Name = "TableAuthorizationControl";
                this.Size = new System.Drawing.Size(420, 276);
                ((System.ComponentModel.ISupportInitialize)(this.aRightList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.aMainList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
                this.ResumeLayout(false);

            }

        #endregion
    }
}
