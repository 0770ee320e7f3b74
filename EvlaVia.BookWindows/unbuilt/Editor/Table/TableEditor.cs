/*
 * Hosts a DevExpress grid that shows and edits the child rows of a book table for one parent row.
 * Open reads every row of the table into _MainTable, shows only the current parent's rows through
 * the filtered _MainView, sets up in-grid editors from each field's stored control options, and
 * restores the saved grid layout. Edits go straight to the database: a new grid row first inserts
 * an empty record to get its AutoID, each cell change writes that one field, and a row deletion
 * deletes the record or queues it in the buffer list. CopyRollbackData and RollbackChildTable
 * snapshot the parent's rows and later write them back. Close unhooks the table events, saves the
 * layout if it changed, and disposes the repository editors; DataValueChanged tells the container
 * when the rows changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraGrid.Drawing;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using Microsoft.Win32;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Editor.Base;
using EvlaVia.BookWindows.Editor.String;
using EvlaVia.BookWindows.Editor.Number;
using EvlaVia.BookWindows.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.ComponentModel.Design.Serialization;
using EvlaVia.BookWindows.Utils;

namespace EvlaVia.BookWindows.Editor.Table
{
    using Book = EvlaVia.BookCore.Book;

    /// <summary>
    /// TableEditor
    /// </summary>
    public partial class TableEditor : EvlaVia.BookWindows.Base.UserControl, IEditor<int>, IEditorBase, DevExpress.Utils.Controls.IXtraResizableControl
    {
        private bool _IsDirty = false;
        /// <summary>
        /// These three int values are only stored and returned by their properties; nothing in this
        /// class reads them to change the grid.
        /// </summary>
        private int _InitValue = -1;
        private int _DefaultValue = -1;
        private int _CurrentValue = -1;
        /// <summary>
        /// The row filter in Open, RefreshData and ReloadData and every new row's parent id come
        /// from this value, so it must be set before those calls; at -1 the filter matches only
        /// rows whose parent id is -1.
        /// </summary>
        private long _ParentRowIndex = -1;
        private EvlaVia.BookCore.Book.Field _Field;
        private EvlaVia.BookCore.Book.Table _Table;
        /// <summary>
        /// Maps the AutoID of a deleted row to its parent AutoID. OnMainTableRowDeleting fills it
        /// when BufferDelete is true, and SaveBufferDeleteList deletes by the keys only.
        /// </summary>
        private Dictionary<long, long> _BufferDeleteList = new Dictionary<long, long>();
        private bool _BufferDelete = false;

        /// <summary>
        /// Holds the rows of every parent that has been loaded; _MainView narrows them to
        /// ParentRowIndex, and Compute aggregates with the same filter.
        /// </summary>
        private DataTable _MainTable = new DataTable();
        private DataView _MainView = new DataView();
        /// <summary>
        /// Snapshot taken by CopyRollbackData, together with the highest AutoID in the whole table
        /// at that moment; 0 means there is no snapshot maximum and RollbackChildTable deletes
        /// nothing.
        /// </summary>
        private DataTable _RollbackTable = new DataTable();
        private long _RollbackMaxAutoID = 0;

        /// <summary>
        /// Editors are kept per field name so Close can dispose them; a second LoadEditor call for
        /// the same field replaces the entry without disposing the old one.
        /// </summary>
        private Dictionary<string, RepositoryItemComboBox> _ComboBoxCollection = new Dictionary<string, RepositoryItemComboBox>();
        private Dictionary<string, RepositoryItemCheckedComboBoxEdit> _CheckedComboBoxCollection = new Dictionary<string, RepositoryItemCheckedComboBoxEdit>();
        private Dictionary<string, RepositoryItemCalcEdit> _CalcCollection = new Dictionary<string, RepositoryItemCalcEdit>();
        /// <summary>
        /// While true, row removals only change the in-memory table: RowDeleting skips the database
        /// delete and RowDeleted skips DataValueChanged.
        /// </summary>
        private bool _NoDeleteTigger = false;
        /// <summary>
        /// While true, grid Layout events do not set _LayoutChanged, so layout changes made by code
        /// are not saved as user changes.
        /// </summary>
        private bool _LayoutLoading = false;
        /// <summary>
        /// SaveLayout writes to the table settings only when this is true.
        /// </summary>
        private bool _LayoutChanged = false;

        /// <summary>
        /// Each event starts with an empty delegate, so the raising code calls it without a null
        /// check.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public event EventHandler RequestDesignTable = delegate(object sender, EventArgs e) { };
        [Category("Book.General"), Browsable(true)]
        public event EventHandler RequestLookup = delegate(object sender, EventArgs e) { };
        [Category("Book.General"), Browsable(true)]
        public event EventHandler RequestLookupButtonShow = delegate(object sender, EventArgs e) { };
        [Category("Book.General"), Browsable(true)]
        public event EventHandler RequestImport = delegate(object sender, EventArgs e) { };
        /// <summary>
        /// Raised after a row is posted, after a row is deleted and by the "recal" navigator
        /// button, so the container can recompute values from the rows.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public event EventHandler DataValueChanged = delegate(object sender, EventArgs e) { };

        /// <summary>
        /// Constructor
        /// </summary>
        public TableEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="pTable">表</param>
        public void Open(EvlaVia.BookCore.Book.Table pTable)
        {
            // Open must be paired with Close, because each call subscribes the two table handlers
            // again.
            _Table = pTable;

            // Builds the grid columns from the table definition; the column setup that follows
            // needs these columns to exist.
            EvlaVia.BookWindows.Layout.Tools.LoadTableToGrid(pTable,aMainGridView, null, true, true);

            // The $_check column stays in the grid but is hidden in this editor.
            aMainGridView.Columns["$_check"].Visible = false;

            // BeginUpdate and EndUpdate wrap the data load so the grid redraws once instead of
            // once per change.
            aMainGridView.BeginUpdate();
            _MainTable.RowDeleting += new DataRowChangeEventHandler(OnMainTableRowDeleting);
            _MainTable.RowDeleted += new DataRowChangeEventHandler(OnMainTableRowDeleted);

            // Clear removes rows but keeps columns. Merge with MissingSchemaAction.Add then adds
            // any missing columns from the source, so the first Open also builds the schema of
            // _MainTable.
            _MainTable.Clear();

            using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
            {
                DataTable aSourceDataTable = BookData.ReadTable(aEvlaViaContentDB, _Table,"","");
                _MainTable.Merge(aSourceDataTable, true, MissingSchemaAction.Add);
                _MainView = new DataView(_MainTable);
                // With ParentRowIndex 12 the filter is the parent-id field name followed by "=
                // 12", so only rows owned by parent row 12 are shown.
                _MainView.RowFilter = string.Format("{0} = {1}", Book.Book.AutoIDParentFieldName, ParentRowIndex);
                aMainGrid.DataSource = _MainView;
            }

            aMainGridView.EndUpdate();


            // Summary setup
            foreach (GridColumn aGC in aMainGridView.Columns)
            {
                // Columns without a matching table field, such as system columns, keep their
                // default summary format.
                if(_Table.Fields.ContainsKey(aGC.FieldName))
                {
                    string format = _Table.Fields[aGC.FieldName].DisplayFormat;
                    if(!string.IsNullOrEmpty(format))
                    {
                        // A field format such as "N2" becomes "{0:N2}", the composite format the
                        // summary item expects.
                        aGC.SummaryItem.DisplayFormat = "{0:" + format + "}";
                    }
                }
            }
            aMainGridView.BestFitColumns();

            // Editors are assigned before the saved layout is restored, and the restore also
            // overrides the column widths set by BestFitColumns.
            LoadEditor();
            LoadLayout();
        }

        private void LoadEditor()

        {
            // For each table field that has a grid column and an enabled control class, reads the
            // field's control options and assigns a matching in-grid editor; fields of other
            // control classes keep the grid's default editor.
            if (_MainTable != null && _Table != null)
            {
                foreach (Field f in _Table.Fields.Values)
                {
                    if (aMainGridView.Columns.ColumnByFieldName(f.Name) != null)
                    {
                        // An exception while setting up one field skips only that field; the loop
                        // goes on with the next.
                        try
                        {
                            if (f.ControlEnabled && !string.IsNullOrEmpty(f.ControlClassName))
                            {

                                Dictionary<string, object> aEditorOptions;
                                aEditorOptions = new Dictionary<string, object>();

                                // The stored bytes hold a dictionary keyed by editor type full
                                // name. If reading fails the dictionary stays empty; if the stream
                                // holds another type, as gives null and the later ContainsKey
                                // throws, so the outer catch skips the field.
                                if (f.BinarySettings.ContainsKey("control_options") && f.BinarySettings["control_options"] != null)
                                {
                                    try
                                    {
                                        using (MemoryStream aSourceStream = new MemoryStream(1024))
                                        {
                                            aSourceStream.Write(f.BinarySettings["control_options"], 0, f.BinarySettings["control_options"].Length);
                                            aSourceStream.Position = 0;
                                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter aFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                            // The binder resolves the type names recorded in the
                                            // stream to the types that are loaded during
                                            // deserialization.
                                            aFormatter.Binder = new EvlaVia.BookWindows.Layout.CardViewer.ControlOptionsBinder();
                                            aEditorOptions = aFormatter.Deserialize(aSourceStream) as Dictionary<string, object>;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }

                                // The class name is matched against the editor's full type name
                                // without regard to case.
                                if (string.Compare(f.ControlClassName, typeof(ComboBoxEditor).FullName, true) == 0)
                                {
                                    // Grid's Edit Interface
                                    if (aEditorOptions.ContainsKey(typeof(ComboBoxEditor).FullName))
                                    {
                                        // Options are used in list order, not sorted, and each
                                        // item is the caption, or the value when the caption is
                                        // empty, so the cell stores that displayed text.
                                        StringListEditorOption aControlOption = aEditorOptions[typeof(ComboBoxEditor).FullName] as StringListEditorOption;
                                        _ComboBoxCollection[f.Name] = new RepositoryItemComboBox();
                                        foreach (StringListOption aOption in aControlOption.Options)
                                        {
                                            if (!string.IsNullOrEmpty(aOption.Caption) || !string.IsNullOrEmpty(aOption.Value))
                                            {
                                                _ComboBoxCollection[f.Name].Items.Add(!string.IsNullOrEmpty(aOption.Caption) ? aOption.Caption : aOption.Value);
                                            }
                                        }

                                        aMainGridView.Columns.ColumnByFieldName(f.Name).ColumnEdit = _ComboBoxCollection[f.Name];
                                    }
                                }
                                else if (string.Compare(f.ControlClassName, typeof(RadioGroupEditor).FullName, true) == 0)
                                {
                                    // Grid's Edit Interface
                                    if (aEditorOptions.ContainsKey(typeof(RadioGroupEditor).FullName))
                                    {
                                        // A radio-group field is edited in the grid through a
                                        // dropdown combo box, stored with the combo editors.
                                        StringListEditorOption aControlOption = aEditorOptions[typeof(RadioGroupEditor).FullName] as StringListEditorOption;
                                        _ComboBoxCollection[f.Name] = new RepositoryItemComboBox();
                                        foreach (StringListOption aOption in aControlOption.Options)
                                        {
                                            if (!string.IsNullOrEmpty(aOption.Caption) || !string.IsNullOrEmpty(aOption.Value))
                                            {
                                                _ComboBoxCollection[f.Name].Items.Add(!string.IsNullOrEmpty(aOption.Caption) ? aOption.Caption : aOption.Value);
                                            }
                                        }

                                        aMainGridView.Columns.ColumnByFieldName(f.Name).ColumnEdit = _ComboBoxCollection[f.Name];
                                    }
                                }
                                else if (string.Compare(f.ControlClassName, typeof(CheckedListEditor).FullName, true) == 0)
                                {
                                    // Grid's Edit Interface
                                    if (aEditorOptions.ContainsKey(typeof(CheckedListEditor).FullName))
                                    {
                                        StringListEditorOption aControlOption = aEditorOptions[typeof(CheckedListEditor).FullName] as StringListEditorOption;
                                        _CheckedComboBoxCollection[f.Name] = new RepositoryItemCheckedComboBoxEdit();
                                        // Only the first character of the separator is used: a
                                        // separator of ", " becomes ','.
                                        if (!string.IsNullOrEmpty(aControlOption.Separator))
                                            _CheckedComboBoxCollection[f.Name].SeparatorChar = Convert.ToChar(aControlOption.Separator.Substring(0, 1));
                                        foreach (StringListOption aOption in aControlOption.Options)
                                        {
                                            if (!string.IsNullOrEmpty(aOption.Caption) || !string.IsNullOrEmpty(aOption.Value))
                                            {
                                                _CheckedComboBoxCollection[f.Name].Items.Add(!string.IsNullOrEmpty(aOption.Caption) ? aOption.Caption : aOption.Value);
                                            }
                                        }

                                        aMainGridView.Columns.ColumnByFieldName(f.Name).ColumnEdit = _CheckedComboBoxCollection[f.Name];
                                    }
                                }
                                else if (string.Compare(f.ControlClassName, typeof(CalcEditor).FullName, true) == 0)
                                {

                                    // Grid's Edit Interface
                                    _CalcCollection[f.Name] = new RepositoryItemCalcEdit();
                                    // The calculator editor takes no stored options, so it is
                                    // assigned whenever the field names that class.
                                    aMainGridView.Columns.ColumnByFieldName(f.Name).ColumnEdit = _CalcCollection[f.Name];
                                }                             
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }
        }


        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            // A new delegate for the same handler method and instance compares equal to the one
            // added in Open, so this removes one earlier subscription.
            if (_MainTable != null)
            {
                _MainTable.RowDeleting -= new DataRowChangeEventHandler(OnMainTableRowDeleting);
                _MainTable.RowDeleted -= new DataRowChangeEventHandler(OnMainTableRowDeleted);
            }

            // Saved before the editors are disposed; SaveLayout does nothing unless the layout was
            // marked changed.
            SaveLayout();

            try
            {
                foreach (RepositoryItemComboBox aRI in _ComboBoxCollection.Values)
                {
                    aRI.Dispose();
                }
                foreach (RepositoryItemCheckedComboBoxEdit aRI in _CheckedComboBoxCollection.Values)
                {
                    aRI.Dispose();
                }
                foreach (RepositoryItemCalcEdit aRI in _CalcCollection.Values)
                {
                    aRI.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // HideEditor closes the in-place editor and UpdateCurrentRow posts the focused row, so
            // a pending edit is committed before the new filter may hide that row.
            aMainGridView.HideEditor();
            aMainGridView.UpdateCurrentRow();
            _MainView.RowFilter = string.Format("{0} = {1}", Book.Book.AutoIDParentFieldName, ParentRowIndex);
        }

        /// <summary>
        /// 重新加载数据
        /// </summary>
        public void ReloadData()
        {
            // Re-reads the rows of every parent and binds a new view, but unlike Open it does not
            // rebuild columns, editors or layout.
            _MainTable.Clear();

            using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
            {
                DataTable aSourceDataTable = BookData.ReadTable(aEvlaViaContentDB, _Table, "", "");
                _MainTable.Merge(aSourceDataTable, true, MissingSchemaAction.Add);
                _MainView = new DataView(_MainTable);
                _MainView.RowFilter = string.Format("{0} = {1}", Book.Book.AutoIDParentFieldName, ParentRowIndex);
                aMainGrid.DataSource = _MainView;
            }
        }

        /// <summary>
        /// 加载新的数据
        /// </summary>
        /// <param name="pParentDataRow">父纪录</param>
        public void LoadNewData(DataRow pParentDataRow)
        {
            // A separate view sorted on the parent-id field is needed because FindRows searches by
            // the sort key; _MainView keeps its own filter.
            DataView aMainDataView = new DataView(_MainView.Table);
            aMainDataView.Sort = Book.Book.AutoIDParentFieldName;

            // Removing a row raises RowDeleting and RowDeleted with the Delete action, so this
            // flag keeps the removal from deleting records in the database or raising
            // DataValueChanged.
            _NoDeleteTigger = true;
            DataRowView[] aDataRowViewCollection = aMainDataView.FindRows(pParentDataRow[Book.Book.AutoIDFieldName]);
            foreach (DataRowView aDataRowView in aDataRowViewCollection)
                _MainView.Table.Rows.Remove(aDataRowView.Row);
            using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
            {
                // Only the rows of this parent are read back, and Merge adds them to the rows of
                // the other parents already in memory.
                DataTable aSourceDataTable = BookData.ReadTable(aEvlaViaContentDB, _Table, string.Format("{0} = {1}", Book.Book.AutoIDParentFieldName, pParentDataRow[Book.Book.AutoIDFieldName]),"");
                _MainTable.Merge(aSourceDataTable, true, MissingSchemaAction.Add);
            }
            _NoDeleteTigger = false;
        }

        /// <summary>
        /// 根着父表的记录进行回滚操作
        /// </summary>
        /// <param name="pParentDataRow">父表记录</param>
        public void RollbackChildTable(DataRow pParentDataRow)
        {
            // Restores the database rows of one parent to the snapshot from CopyRollbackData in
            // two steps, deleting newer rows first and then rewriting the snapshot rows.
            using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
            {
                // Records with AutoID above the snapshot maximum and belonging to this parent were
                // added after the snapshot. With a maximum of 40, records 41 and 42 of the parent
                // are deleted.
                if (_RollbackMaxAutoID > 0)
                {
                    // 删除该历史记录后加进去的记录
                    DataTable aSourceDataTable = BookData.ReadTable(aEvlaViaContentDB, _Table, string.Format("{0} > {1} and {2} = {3}", Book.Book.AutoIDFieldName, _RollbackMaxAutoID.ToString(), Book.Book.AutoIDParentFieldName, pParentDataRow[Book.Book.AutoIDFieldName]), "");
                    foreach (DataRow ddr in aSourceDataTable.Rows)
                    {
                        BookData.DeleteRecord(aEvlaViaContentDB, _Table, ddr);
                    }
                }
                // 更新或添加历史记录
                foreach (DataRow drr in _RollbackTable.Rows)
                {
                    // Each snapshot row is updated when its record still exists and is written
                    // again under this parent when it was deleted; the cast needs the AutoID
                    // column to hold long values.
                    if (BookData.CheckRecordExist(aEvlaViaContentDB, _Table, (long)drr[Book.Book.AutoIDFieldName]))
                    {
                        BookData.UpdateRow(aEvlaViaContentDB, _Table, drr);
                    }
                    else
                    {
                        BookData.WriteEmptyRecord(aEvlaViaContentDB, _Table, (long)pParentDataRow[Book.Book.AutoIDFieldName], drr);
                    }
                }
            }
        }

        /// <summary>
        /// 清除历史记录数据
        /// </summary>
        public void ClearRollbackData()
        {
            _RollbackTable.Clear();
            _RollbackMaxAutoID = 0;
        }

        /// <summary>
        /// 复益记录集到历史数据缓冲中
        /// </summary>
        public void CopyRollbackData()
        {
            // ToTable copies only the rows passing the current filter, so the snapshot holds only
            // the current parent's rows.
            _RollbackTable = _MainView.ToTable();
            // The maximum is taken over the whole table, including other parents: with rows 3 and
            // 7 for this parent and row 9 for another, it is 9.
            object aMax = _MainView.Table.Compute(string.Format("max({0})", Book.Book.AutoIDFieldName), "");
            // Compute gives DBNull when the table has no rows, and any non-long result also falls
            // back to 0.
            if (aMax is long)
            {
                _RollbackMaxAutoID = (long)aMax;
            }
            else
            {
                _RollbackMaxAutoID = 0;
            }
        }

        /// <summary>
        /// 表
        /// </summary>
        [Category("Book.General"), Browsable(false)]
        public EvlaVia.BookCore.Book.Table Table
        {
            get { return _Table; }
            set { _Table = value; }
        }

        /// <summary>
        /// Setting this does not change the filter; RefreshData or ReloadData applies it.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public long ParentRowIndex
        {
            get { return _ParentRowIndex; }
            set { _ParentRowIndex = value; }
        }

        [Category("Book.General"), Browsable(true)]
        public virtual int InitValue
        {
            get
            {
                return _InitValue;
            }
            set
            {
                _InitValue = value;
            }
        }

        [Category("Book.General"), Browsable(true)]
        public virtual int DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                _DefaultValue = value;
            }
        }

        [Category("Book.General"), Browsable(true)]
        public virtual int CurrentValue
        {
            get
            {
                return _CurrentValue;
            }
            set
            {
                _CurrentValue = value;
            }
        }

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<int>> ControlEditorValueChanged = delegate(object sender, ControlEditorValueChangedArgs<int> e) { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<int>> ControlEditorValueChanging = delegate(object sender, ControlEditorValueChangingArgs<int> e) { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorEnter = delegate(object sender, EventArgs e) { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorLeave = delegate(object sender, EventArgs e) { };

        /// <summary>
        /// 是否脏了
        /// </summary>
        [Category("Book.General"), Browsable(false)]
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void Init()
        {
            // Only Enter and Leave are forwarded to the editor events; a second call subscribes
            // them twice, so each event is raised twice.
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
        }

        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }

        #region event handler

        private void OnLeave(object sender, EventArgs e)
        {
            ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }
        #endregion

        #region IEditorBase 成员

        public virtual void SetEnabled(bool pEnabled)
        {
            // The option changes can raise grid Layout events; the flag keeps them from marking
            // the layout as changed and being saved on Close.
            _LayoutLoading = true;
            if (pEnabled)
            {
                aMainGridView.OptionsBehavior.Editable = true;
                aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = true;
                foreach (NavigatorCustomButton n in aMainNavigator.Buttons.CustomButtons)
                {
                    n.Enabled = true;
                }
            }
            else
            {
                aMainGridView.OptionsBehavior.Editable = false;
                aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                foreach (NavigatorCustomButton n in aMainNavigator.Buttons.CustomButtons)
                {
                    n.Enabled = false;
                }
            }
            _LayoutLoading = false;
        }

        /// <summary>
        /// Read-only and disabled are the same state here: both turn off grid editing and the
        /// custom navigator buttons.
        /// </summary>
        public virtual void SetReadonly(bool pReadonly)
        {
            SetEnabled(!pReadonly);
        }

        public virtual void SetMaskInput(string pMask)
        {
        }

        public virtual void SetDisplayFormat(string pFormat)
        {
        }

        public virtual void SetMaxSize(int pSize)
        {
        }

        public virtual void SetCaption(string pCaption)
        {
        }

        public virtual void SetTooltips(string pTooltips)
        {
        }

        public virtual void SetTooltipsVisible(bool pVisible)
        {
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        {
        }


        public virtual void SetStyle(EditorStyle pStyle)
        {
            // Style colors apply to the focused row and focused cell; null is passed for the
            // disabled appearance.
            EditorStyle.UpdateAppearance(pStyle, this.aMainGridView.Appearance.FocusedRow, this.aMainGridView.Appearance.FocusedCell, null);
        }

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
        }

        public virtual Type GetOptionsType()
        {
            return null;
        }

        #endregion

        #region Book Editor 成员
        /// <summary>
        /// 编辑器绑定栏位
        /// </summary>
        [Category("Book.General"), Browsable(false)]
        public virtual EvlaVia.BookCore.Book.Field Field
        {
            get
            {
                return _Field;
            }
            set
            {
                _Field = value;
            }
        }

        /// <summary>
        /// 显示空值
        /// </summary>
        public virtual void ShowEmptyValue()
        {
        }

        /// <summary>
        /// 显示初始值
        /// </summary>
        public virtual void ShowInitValue()
        {
        }

        /// <summary>
        /// 显示默认值
        /// </summary>
        public virtual void ShowDefaultValue()
        {
        }

        /// <summary>
        /// 撤销输入值
        /// </summary>
        public virtual void UndoValue()
        {
        }

        #endregion

        #region 扩展
        // 添加的事件提供给质容器
        public event EventHandler Changed;

        #region ISupportXtraResize 成员

        public bool IsCaptionVisible
        {
            get { return false; }
        }

        public Size MaxSize
        {
            get { return this.MaximumSize; }
        }

        public Size MinSize
        {
            get { return this.MinimumSize; }
        }

        #endregion
        #endregion

        /// <summary>
        /// Inserts an empty record in the database as soon as the grid starts a new row, so the row
        /// gets its AutoID and the record's default values before the user types anything.
        /// </summary>
        private void aMainGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // 产生一个新的数据集插入到数据库，并且获得数据集的自动数字
            DataRow aDataRow = aMainGridView.GetDataRow(e.RowHandle);
            if (aDataRow != null)
            {
                try
                {
                    using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
                    {
                        DataTable aD = BookData.WriteEmptyRecord(aEvlaViaContentDB, _Table, ParentRowIndex);
                        if (aD.Rows.Count > 0)
                        {
                            // Only non-system fields are copied from the inserted record, after
                            // the parent id and AutoID are set.
                            aDataRow[Book.Book.AutoIDParentFieldName] = ParentRowIndex;
                            aDataRow[Book.Book.AutoIDFieldName] = aD.Rows[0][Book.Book.AutoIDFieldName];
                            foreach (Field aF in _Table.Fields.Values)
                            {
                                if (!Book.Book.IsSystemField(aF.Name))
                                {
                                        aDataRow[aF.Name] = aD.Rows[0][aF.Name];
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The cancel is queued with BeginInvoke, so it runs after this handler
                    // returns, and the new grid row is dropped.
                    XtraMessageBox.Show(ex.Message);
                    this.BeginInvoke(new MethodInvoker(aMainGridView.CancelUpdateCurrentRow));
                }
            }
        }

        private void aMainGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Writes the changed value of one field straight to the database; columns without a
            // table field are not written, but the database is still opened.
            DataRow aDataRow = aMainGridView.GetDataRow(e.RowHandle);
            if (aDataRow != null)
            {
                try
                {
                    using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
                    {
                        if (_Table.Fields.ContainsKey(e.Column.FieldName))
                        {
                            Field aF = _Table.Fields[e.Column.FieldName];
                            BookData.UpdateField(aEvlaViaContentDB, aF, e.Value, aDataRow);
                            // HideEditor and UpdateCurrentRow end the cell edit and post the row
                            // after the write.
                            aMainGridView.HideEditor();
                            aMainGridView.UpdateCurrentRow();
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void OnMainTableRowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Only actual deletions raise DataValueChanged, and not while LoadNewData is removing
            // rows.
            if (e.Action == DataRowAction.Delete)
            {
                if (_NoDeleteTigger)
                    return;
                this.DataValueChanged(this, new EventArgs());
            }
        }

        private void OnMainTableRowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // Handled before the row leaves the table, while its AutoID and parent id can still be
            // read.
            if (e.Action == DataRowAction.Delete)
            {
                if (_NoDeleteTigger)
                    return;
                DataRow aDataRow = e.Row;
                if (aDataRow != null)
                {
                    try
                    {
                        // In the buffered case a repeated AutoID overwrites its entry; otherwise
                        // the record is deleted at once. Any exception, including a failed cast or
                        // database error, is swallowed and the row still leaves the grid.
                        if (BufferDelete)
                        {
                            _BufferDeleteList[(long)aDataRow[Book.Book.AutoIDFieldName]] = (long)aDataRow[Book.Book.AutoIDParentFieldName];
                        }
                        else
                        {
                            // 将子表的数据删除
                            using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
                            {
                                BookData.DeleteRecord(aEvlaViaContentDB, _Table, aDataRow);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void aMainNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The grid takes focus first, and then the button's string Tag is matched without
            // regard to case; buttons with other tags or no string tag do nothing.
            aMainGrid.Focus();
            if (e.Button.Tag is string)
            {
                if (string.Compare((string)e.Button.Tag, "design", true) == 0)
                {
                    this.RequestDesignTable(this, new EventArgs());
                }
                else if (string.Compare((string)e.Button.Tag, "lookup", true) == 0)
                {
                    this.RequestLookup(this, new EventArgs());
                }
                else if (string.Compare((string)e.Button.Tag, "import", true) == 0)
                {
                    this.RequestImport(this, new EventArgs());
                }
                else if (string.Compare((string)e.Button.Tag, "recal", true) == 0)
                {
                    // "recal" only raises DataValueChanged and changes no data.
                    this.DataValueChanged(this, new EventArgs());
                }
            }
        }

        private void aMainGridView_ShowGridMenu(object sender, GridMenuEventArgs e)

        {

            switch (e.MenuType)

            {
                case GridMenuType.Column:
                    // The built-in column menu items are hidden rather than removed, and the field
                    // list is appended after them.
                    foreach (DevExpress.Utils.Menu.DXMenuItem i in ((DevExpress.Utils.Menu.DXSubMenuItem) e.Menu).Items)
                    {
                        i.Visible = false;
                    }
                    LoadColumnList(((DevExpress.Utils.Menu.DXSubMenuItem) e.Menu).Items);
                    break;                
                case GridMenuType.Group:
                case GridMenuType.User:
                    break;
                case GridMenuType.Row:
                    break;
                case GridMenuType.Summary:
                    // Opening the footer summary menu marks the layout changed, even if no summary
                    // is then chosen, so summary choices are saved on Close.
                    _LayoutChanged = true;
                    break;
                default:
                    break;
            }
        }

        private void LoadColumnList(DevExpress.Utils.Menu.DXMenuItemCollection pMenuCollection)
        {
            int j = 0;
            DevExpress.Utils.Menu.DXMenuCheckItem a;
            // Only columns backed by table fields are listed; each item starts checked when its
            // column is visible and carries the field in its Tag.
            foreach (GridColumn aGridColumn in aMainGridView.Columns)
            {
                // Book User Fields
                if (_Table.Fields.ContainsKey(aGridColumn.FieldName))
                {
                    a = new DevExpress.Utils.Menu.DXMenuCheckItem(aGridColumn.Caption, aGridColumn.Visible, null, OnChecked);
                    a.Tag = _Table.Fields[aGridColumn.FieldName];
                    pMenuCollection.Add(a);
                    j = j + 1;
                }
            }
        }
        private void OnChecked(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuCheckItem aI = (sender as DevExpress.Utils.Menu.DXMenuCheckItem);
            if (aI != null)
            {
                Field aF = aI.Tag as Field;
                if (aF != null)
                {
                    GridColumn aGridColumn = aMainGridView.Columns.ColumnByFieldName(aF.Name);
                    if (aGridColumn != null)
                    {
                        // The column's visibility is flipped without reading the item's checked
                        // state, then the columns are best-fitted again.
                        aGridColumn.Visible = !aGridColumn.Visible;
                        aMainGridView.BestFitColumns();
                    }
                }
            }
        }

        /// <summary>
        /// 是否进行缓冲删除
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public bool BufferDelete
        {
            get
            {
                return false;
            }
            set
            {
                _BufferDelete = value;
            }
        }

        /// <summary>
        /// Buffered deleted rows (row id to parent row id)
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public Dictionary<long, long> BufferDeleteList
        {
            get
            {
                return _BufferDeleteList;
            }
            set
            {
                _BufferDeleteList = value;
            }
        }

        /// <summary>
        /// 清除缓冲区中删除的纪录
        /// </summary>
        public void ClearBufferDeleteList()
        {
            _BufferDeleteList.Clear();
        }

        /// <summary>
        /// 保存缓冲区中需要删除的数据行
        /// </summary>
        public void SaveBufferDeleteList()
        {
            // When buffering is on, the queued records are deleted by AutoID and the stored parent
            // ids are not used; the list is cleared in both cases.
            if (BufferDelete)
            {
                using (BookDB aEvlaViaContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
                {
                    foreach (long ald in _BufferDeleteList.Keys)
                    {
                        BookData.DeleteRecord(aEvlaViaContentDB, _Table, ald);
                    }
                }
            }
            ClearBufferDeleteList();
        }

        #region save and load layout

        /// <summary>
        /// 应用保存的设置
        /// </summary>
        public void LoadLayout()
        {
            // The setting is looked up with null as fallback, so a table without a saved layout
            // keeps the grid as built.
            byte[] lay = _Table.BinarySettings["browse_layout", null];
            if (lay != null)
            {
                SetLayout(lay);
            }

            // Set after the restore, so a saved layout cannot turn off the footer or its menu.
            aMainGridView.OptionsView.ShowFooter = true;
            aMainGridView.OptionsMenu.EnableFooterMenu = true;
        }

        /// <summary>
        /// 保存数据到文件
        /// </summary>
        public void SaveLayout()
        {
            if (_Table != null && _LayoutChanged)
            {
                // The string form of the setting is emptied and the binary form holds the layout;
                // all settings of the table are then saved.
                _Table.StringSettings["browse_layout"] = "";
                _Table.BinarySettings["browse_layout"] = this.GetLayout();

                using (BookDB aContentDB = new BookDB(_Table.Owner.FileFullName, "", false))
                {
                    using (BookSQL aSQL = aContentDB.GetBookSql(true))
                    {
                        BookSettings.SaveTableSettings(_Table, aSQL);
                    }
                }
            }
        }

        public byte[] GetLayout()
        {

            using (MemoryStream aStream = new MemoryStream())
            {
                DevExpress.Utils.OptionsLayoutGrid aDevLayout = new DevExpress.Utils.OptionsLayoutGrid();
                aMainGridView.SaveLayoutToStream(aStream);
                return aStream.ToArray();
            }
        }

        public void SetLayout(byte[] value)
        {
            // Marks the restore as code-driven, so Layout events during it do not set
            // _LayoutChanged.
            _LayoutLoading = true;
            using (MemoryStream aStream = new MemoryStream())
            {
                aStream.Write(value, 0, value.Length);
                aStream.Position = 0;

                DevExpress.Utils.OptionsLayoutGrid aDevLayout = new DevExpress.Utils.OptionsLayoutGrid();
                aMainGridView.RestoreLayoutFromStream(aStream);
            }
            _LayoutLoading = false;
        }

        #endregion

        private void aMainGridView_Layout(object sender, EventArgs e)
        {
            // Layout changes while a restore or SetEnabled runs are ignored; any other one marks
            // the layout for saving.
            if (_LayoutLoading)
            {
                return;
            }
            _LayoutChanged = true;
        }

        private void aMainGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Down asks the container for a lookup and is marked handled so the grid does not
            // act on the key itself.
            if (e.Control && e.KeyCode == Keys.Down )
            {
                e.Handled = true;
                RequestLookup(this, new EventArgs());
            }
        }

        private void aMainGridView_ShownEditor(object sender, EventArgs e)
        {
            if (aMainGridView.ActiveEditor != null)
            {
                // Removing first keeps the handler attached only once when the same editor
                // instance is shown again; removing a handler that is not attached does nothing.
                aMainGridView.ActiveEditor.KeyDown -= new KeyEventHandler(OnActiveEditorKeyDown);
                aMainGridView.ActiveEditor.KeyDown += new KeyEventHandler(OnActiveEditorKeyDown);
            }
        }

        private void OnActiveEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                RequestLookup(this, new EventArgs());
            }
        }

        /// <summary>
        /// 获取当前行列矩数
        /// </summary>
        /// <returns></returns>
        public Rectangle GetFocusedColumnRectangle()
        {
            // Returns Rectangle.Empty when no column has focus.
            if (aMainGridView.FocusedColumn != null)
            {
                GridColumnInfoArgs vCC = new GridColumnInfoArgs(aMainGridView.FocusedColumn);
                if (vCC !=null)
                    return vCC.Bounds;
            }
            return Rectangle.Empty;
        }

        public DataRow GetFocusedDataRow()
        {
            return aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
        }

        public Field GetFocusedField()
        {
            if (aMainGridView.FocusedColumn != null && _Table.Fields.ContainsKey(aMainGridView.FocusedColumn.FieldName))
            {
                return _Table.Fields[aMainGridView.FocusedColumn.FieldName];
            }
            else
            {
                return null;
            }
        }

        public void SetFocusedColumnValue(object pValue)
        {
            DataRow aDr = aMainGridView.GetDataRow(aMainGridView.FocusedRowHandle);
            // The value is written only when a row is focused and the data table has a column
            // named after the focused grid column.
            if (aDr != null && aMainGridView.FocusedColumn != null && aDr.Table.Columns.Contains(aMainGridView.FocusedColumn.FieldName))
            {
                aDr[aMainGridView.FocusedColumn.FieldName] = pValue;
            }
        }

        public void SetFieldValue(Field pField, object pValue)
        {
            // pField is not used; the value goes to whichever cell has focus.
            aMainGridView.SetFocusedValue(pValue);
        }
        
        private void aMainGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Sent on each focused-column change and on getting focus, so the container can update
            // its lookup button.
            RequestLookupButtonShow(this, new EventArgs());
        }

        private void aMainGridView_GotFocus(object sender, EventArgs e)
        {
            RequestLookupButtonShow(this, new EventArgs());
        }

        /// <summary>
        /// Use to compute detail table's aggregate value
        /// </summary>
        /// <param name="pDetailAggregate"></param>
        /// <param name="pDefault"></param>
        /// <returns></returns>
        public decimal Compute(DetailAggregate pDetailAggregate, decimal pDefault)
        {
            decimal aResult = pDefault;
            if (!string.IsNullOrEmpty(pDetailAggregate.FieldName))
            {
                try
                {
                    // With Aggregate "Sum" and FieldName "Amount" the expression is
                    // "Sum([Amount])", limited to the current parent's rows by the view filter.
                    // With no matching rows the result is DBNull, Convert.ToDecimal throws, and
                    // the catch returns pDefault.
                    object aValue = _MainTable.Compute(string.Format("{0}([{1}])", pDetailAggregate.Aggregate,pDetailAggregate.FieldName), _MainView.RowFilter);
                    if (aValue != null)
                    {
                        aResult = Convert.ToDecimal(aValue);
                    }
                }
                catch (Exception)
                {
                }
            }
            return aResult;
        }

        private void aMainGridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Raised after every posted row, including rows whose cells were already written to
            // the database.
            DataValueChanged(this, new EventArgs());
        }
    }
}
