/*
 * Shows the rows of one detail table that belong to a single parent record in a DevExpress grid,
 * and lets the user add, duplicate, edit, delete, copy and paste them. Each change is written
 * straight to the database through the table's own connection. InitDetailTable stores the table
 * object and calls ReloadData, which queries the rows into _DetailDataTable, binds a filtered,
 * sorted DataView and builds the columns; it then applies the user's read and write rights.
 * LoadDetailData later only moves the parent filter on that shared view. Edits run through a modal
 * card form whose changed fields are saved one at a time by UpdateDataRow, with the tag saved by
 * UpdateTag. Navigator buttons, the row popup menu, keys and double-click all lead into the same
 * handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.Table
{
    using String = System.String;
    using Boolean = System.Boolean;
    /// <summary>
    /// The IEditor&lt;long&gt; value members return -1 or do nothing; the control's content is held
    /// in _DetailDataTable and shown through _DataView instead.
    /// </summary>
    public class TableEditor : System.Windows.Forms.UserControl, IEditor<long>, IEditorBase, IDetailTable, DevExpress.Utils.Controls.IXtraResizableControl
    {
        #region ControlEditor

        /// <summary>
        /// Always false here; the caption is shown as the grid view caption, which SetCaption and
        /// ReloadData(true) set.
        /// </summary>
        public bool IsCaptionVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reports the control's WinForms MaximumSize for the resizable-control interface.
        /// </summary>
        public Size MaxSize
        {
            get
            {
                return base.MaximumSize;
            }
        }

        /// <summary>
        /// Reports the WinForms MinimumSize, which InitializeComponent sets to 200 by 150.
        /// </summary>
        public Size MinSize
        {
            get
            {
                return base.MinimumSize;
            }
        }
        public void SetEditValue(long pValue, bool pFireEvent)
        {

        }
        public long GetEditValue()
        {
            return -1;
        }

        public long InitValue
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }

        public long DefaultValue
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }

        /// <summary>
        /// These events and the ones in the Events region start with an empty delegate, so raising
        /// them needs no null check; DetailTableValueChanged is invoked directly in several places
        /// and depends on this.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<long>> ControlEditorValueChanged =
            delegate (Object sender, ControlEditorValueChangedArgs<long> e) { };

        public event EventHandler<ControlEditorValueChangingArgs<long>> ControlEditorValueChanging =
            delegate (Object sender, ControlEditorValueChangingArgs<long> e) { };

        public event EventHandler ControlEditorEnter = delegate(Object sender, EventArgs e) { };
        public event EventHandler ControlEditorLeave = delegate(Object sender, EventArgs e) { };

        /// <summary>
        /// Event raised when changes have occured
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// IsDirty
        /// </summary>
        public bool IsDirty { get { return _IsDirty; } }

        /// <summary>
        /// IsEditing
        /// </summary>
        public bool IsEditing { get { return false; } }

        public void Init()
        {

        }

        /// <summary>
        /// Sets as enabled/disabled
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            // Only the grid is switched; the control's own Enabled is set separately by
            // InitDetailTable from the read right.
            aMainGrid.Enabled = pEnabled;
        }

        /// <summary>
        /// Sets as readonly
        /// </summary>
        public void SetReadonly(bool pReadonly)
        {
            // A read-only request always wins; a request to make the control writable is kept only
            // if the current user also holds the write right on the real table name.
            _Readonly = pReadonly;

            if (!_Readonly)
            {
                if (_DetailTableObject != null)
                {
                    bool right = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_DetailTableObject.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, false, true);
                    _Readonly = !right;
                }
            }

            // Every custom navigator button is switched, Copy and Paste included; the handlers for
            // add, duplicate, edit, delete, lookup and import also test _Readonly themselves.
            foreach (DevExpress.XtraEditors.NavigatorCustomButton _NavigatorCustomButton in aMainGrid.EmbeddedNavigator.Buttons.CustomButtons)
            {
                _NavigatorCustomButton.Enabled = !_Readonly;
            }
        }

        /// <summary>
        /// Sets the mask input
        /// </summary>
        public void SetMaskInput(String pMask)
        {

        }

        /// <summary>
        /// Sets the display format
        /// </summary>
        public void SetDisplayFormat(String pFormat)
        {

        }

        /// <summary>
        /// Set max size
        /// </summary>
        public void SetMaxSize(int pSize)
        {

        }

        /// <summary>
        /// Sets the caption
        /// </summary>
        public void SetCaption(String pCaption)
        {
            // ReloadData(true) overwrites this with the table object's caption, so call SetCaption
            // after the structure is built if the text should stay.
            aMainGridView.ViewCaption = pCaption;
        }

        /// <summary>
        /// Sets the tooltips
        /// </summary>
        public void SetTooltips(String pTooltips)
        {

        }

        /// <summary>
        /// Sets the style
        /// </summary>
        public void SetStyle(EditorStyle pStyle)
        {

        }

        /// <summary>
        /// Gets the min size
        /// </summary>
        public short GetMinSize()
        {
            return 1;
        }

        /// <summary>
        /// Shows the column customization
        /// </summary>
        public void OpenDialog()
        {
            // Opens the grid's column customization form.
            aMainGridView.ShowCustomization();
        }

        /// <summary>
        /// Hides the column customization
        /// </summary>
        public void CloseDialog()
        {
            aMainGridView.HideCustomization();
        }

        /// <summary>
        /// Saves the control content
        /// </summary>
        public void SaveEdit()
        {
            // Closes the active in-place editor and posts its value to the grid row; nothing here
            // writes to the database.
            aMainGridView.CloseEditor();
        }

        /// <summary>
        /// Cancels the control content
        /// </summary>
        public void CancelEdit()
        {
            // Discards uncommitted changes to the focused row inside the grid only.
            aMainGridView.CancelUpdateCurrentRow();
        }

        /// <summary>
        /// Sets the buffer mode
        /// </summary>
        public void SetBufferMode(EditorBufferMode pMode)
        {
            // The mode is only stored and handed back by GetBufferMode; nothing else in this class
            // reads _Mode.
            _Mode = pMode;
        }

        /// <summary>
        /// Gets the buffer mode
        /// </summary>
        public EditorBufferMode GetBufferMode()
        {
            return _Mode;
        }

        public void SetError(String pError)
        {

        }

        public void SetOptions(String pOptions, String pSettings, Object pData)
        {

        }

        public Type GetOptionsType()
        {
            return null;
        }

        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }

        /// <summary>
        /// Stored and returned only; no other member of this class reads it.
        /// </summary>
        public FieldObject Field
        {
            get
            {
                return _FieldObject;
            }
            set
            {
                _FieldObject = value;
            }
        }

        public void ShowEmptyValue()
        {

        }

        public void ShowInitValue()
        {

        }

        public void ShowDefaultValue()
        {

        }

        public object GetObjectValue()
        {
            return null;
        }

        public void SetObjectValue(Object pValue)
        {

        }

        #endregion

        #region Variables

        private bool _IsDirty = false;
        private EditorBufferMode _Mode = EditorBufferMode.None;
        private FieldObject _FieldObject = null;
        /// <summary>
        /// Table metadata. ReloadData, the row operations and the layout methods use it without a
        /// null check, so InitDetailTable must run before any of them.
        /// </summary>
        private TableObject _DetailTableObject = null;
        /// <summary>
        /// Filled by ReloadData. Rows are narrowed to one parent only through _DataView's
        /// RowFilter, so this table may hold rows of other parents too, and GetDataRows and Compute
        /// rely on that.
        /// </summary>
        private DataTable _DetailDataTable = null;
        /// <summary>
        /// Stays -1 until LoadDetailData is called, so the first ReloadData filters on a parent ID
        /// of -1. New rows and pasted rows are attached to this ID.
        /// </summary>
        private Int64 _ParentAutoID = -1;
        /// <summary>
        /// Handed to the card form as the master row.
        /// </summary>
        private DataRow _ParentDataRow = null;
        /// <summary>
        /// The grid's data source, sorted by auto ID and filtered by parent. It is replaced on
        /// every ReloadData, so outside references to an earlier view go stale.
        /// </summary>
        private DataView _DataView = null;
        /// <summary>
        /// Captured right after ReloadData(true) builds the columns; SetLayout restores it when a
        /// stored layout fails to load.
        /// </summary>
        private byte[] _DefaultLayout = null;
        private Boolean _Readonly = false;

        /// <summary>
        /// While true, AddNewRow adds a delete command for each row it inserts to
        /// BufferCommandCollection, so the caller can later undo the inserts.
        /// </summary>
        private Boolean _BufferCommandMode = false;

        /// <summary>
        /// Only AddNewRow adds to this list; ClearBufferCommand empties it.
        /// </summary>
        private List<BaseBookDBCommand> _BufferCommandCollection = new List<BaseBookDBCommand>();

        public void ClearBufferCommand()
        {
            BufferCommandCollection.Clear();
        }

        public Boolean BufferCommandMode
        {
            get
            {
                return _BufferCommandMode;
            }
            set
            {
                _BufferCommandMode = value;
            }
        }

        public List<BaseBookDBCommand> BufferCommandCollection
        {
            get
            {
                return _BufferCommandCollection;
            }
            set
            {
                _BufferCommandCollection = value;
            }
        }

        /// <summary>
        /// Filled by SaveBufferRows with a copy of the rows visible in _DataView.
        /// </summary>
        private DataTable _BufferTable = new DataTable();

        public DataTable BufferTable
        {
            get
            {
                return _BufferTable;
            }
            set
            {
                _BufferTable = value;
            }
        }

        #endregion

        #region LabelControl

        /// <summary>
        /// Shown in place of the grid when the user lacks the read right; InitDetailTable is the
        /// only place that adds it to Controls.
        /// </summary>
        private LabelControl _RightLabel = new LabelControl();

        #endregion

        /// <summary>
        /// Sets up the no-access label once: centred, not wrapped, and docked to fill the control
        /// when it is added. The footer is turned on for summaries.
        /// </summary>
        public TableEditor()
        {
            InitializeComponent();

            LayoutChanged = false;

            _RightLabel.AutoSizeMode = LabelAutoSizeMode.None;

            _RightLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            _RightLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            _RightLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            _RightLabel.Appearance.Options.UseTextOptions = true;

            _RightLabel.Dock = DockStyle.Fill;

            aMainGridView.OptionsView.ShowFooter = true;
        }
        
        #region TableEditor

        /// <summary>
        /// pTableObject must be non-null, since ReloadData reads its connection at once. ReloadData
        /// also re-queries and replaces the table passed in as pDataTable.
        /// </summary>
        public void InitDetailTable(TableObject pTableObject, DataTable pDataTable)
        {
            _DetailTableObject = pTableObject;

            _DetailDataTable = pDataTable;

            ReloadData(true);

            // The write right is checked only when the control is not already read-only;
            // SetReadonly(false) would repeat the same check.
            if (!_Readonly)
            {
                if (_DetailTableObject != null)
                {
                    bool right = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_DetailTableObject.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, false, true);
                    SetReadonly(!right);
                }
            }

            // Without the read right the control is disabled, the grid is hidden and the label
            // with the table caption is added over the whole control.
            if (_DetailTableObject != null)
            {
                bool right = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_DetailTableObject.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, false, true);
                this.Enabled = right;
                if (!this.Enabled)
                {
                    aMainGrid.Visible = false;
                    _RightLabel.Text = string.Format("[{0}]\n\r\n\rYou have no right to access this table! Please contact your adminstrator.", _DetailTableObject.Caption);
                    this.Controls.Add(_RightLabel);
                }
            }
        }

        private void RefreshAuthentication()
        {
            bool existsRightSelect = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_DetailTableObject.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly, false, true);
            bool existsRightModify = BaseBookRibbonForm.Instance.CheckAuthenticationRight(_DetailTableObject.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, false, true);
        }


        /// <summary>
        /// Re-queries the detail table, applies the table object's expressions to the result, and
        /// binds a new view sorted by auto ID and filtered on the current parent. For example, with
        /// _ParentAutoID 42 the filter reads "&lt;parent field&gt; = 42". A true pRefreshStructure
        /// also rebuilds the columns and retakes the default layout.
        /// </summary>
        public void ReloadData(Boolean pRefreshStructure = false)
        {
            BaseBookDBConnection bookconnection = _DetailTableObject.Owner.Connection;
            String sql = _DetailTableObject.Owner.Connection.GetHelper().GetSelect(new List<FieldObject>(_DetailTableObject.FieldCollection.ToArray()), _DetailTableObject.GetRealTableName(), "", "", true);
            BaseBookDBCommand bookcommand = bookconnection.GetCommand(sql);
            _DetailDataTable = bookcommand.ExecuteDataTable(bookconnection);
            
            _DetailTableObject.UpdateExpression(_DetailDataTable);

            _DataView = new DataView(_DetailDataTable);
            _DataView.Sort = BookObject.FieldNameAutoID;
            _DataView.RowFilter = String.Format("{0} = {1}", BookObject.FieldNameParentAutoID, _ParentAutoID);
            aMainGrid.DataSource = _DataView;

            if (pRefreshStructure)
            {
                // Maps six field base types to the repository editors that the grid layout helper
                // attaches to the matching columns.
                Dictionary<FieldBaseType, RepositoryItem> _RepositoryItem = new Dictionary<FieldBaseType, RepositoryItem>();
                _RepositoryItem[FieldBaseType.String] = aStringEditor;
                _RepositoryItem[FieldBaseType.Number] = aNumberEditor;
                _RepositoryItem[FieldBaseType.DateTime] = aDateEditor;
                _RepositoryItem[FieldBaseType.Boolean] = aBooleanEditor;
                _RepositoryItem[FieldBaseType.Image] = aImageEditor;
                _RepositoryItem[FieldBaseType.Memo] = aMemoEditor;

                aMainGridView.ViewCaption = _DetailTableObject.Caption;
                // Removes the designer's placeholder column and any earlier columns before
                // InitGridControl builds them from the field collection.
                aMainGridView.Columns.Clear();
                EvlaVia.BookWindows.Layout.GridLayoutControl.InitGridControl(aMainGridView, _DetailTableObject, _RepositoryItem);

                // Taken after the columns exist, so the fallback layout matches the current
                // structure.
                _DefaultLayout = GetLayout();
            }
        }

        /// <summary>
        /// Only changes the filter on the existing view; no query runs, so the rows come from the
        /// last ReloadData. ReloadData must have run first, otherwise _DataView is null.
        /// </summary>
        public void LoadDetailData(DataRow pParentRow, Int64 pParentAutoID)
        {
            _ParentDataRow = pParentRow;
            _ParentAutoID = pParentAutoID;
            _DataView.RowFilter = String.Format("{0} = {1}", BookObject.FieldNameParentAutoID, pParentAutoID);
        }

        #endregion

        #region Events

        public event EventHandler DetailTableValueChanged = delegate(Object sender, EventArgs e) { };
        public event EventHandler FocusedRowChanged = delegate(Object sender, EventArgs e) { };
        public event EventHandler FocusedColumnChanged = delegate(Object sender, EventArgs e) { };

        #endregion

        #region InternalMethods

        private Boolean _LayoutChanged;

        /// <summary>
        /// Set to false by the constructor and to true when the summary menu opens; this class
        /// never resets it afterwards.
        /// </summary>
        public Boolean LayoutChanged  { get => _LayoutChanged; set => _LayoutChanged = value; }

        /// <summary>
        /// Returns null when focus is on a handle that is not a data row, such as a group row;
        /// otherwise returns the DataRow behind the view.
        /// </summary>
        public DataRow GetFocusedRow()
        {
            if (this.aMainGridView.IsDataRow(this.aMainGridView.FocusedRowHandle))
                return this.aMainGridView.GetDataRow(this.aMainGridView.FocusedRowHandle);
            else
                return null;
        }

        /// <summary>
        /// Finds the field whose name matches the focused column's FieldName, ignoring case, and
        /// takes the first match. Returns null when no column is focused or no field matches.
        /// </summary>
        public FieldObject GetFocusedFieldObject()
        {
            if (aMainGridView.FocusedColumn != null)
            {
                IEnumerable<FieldObject> iFields = _DetailTableObject.FieldCollection.Where(_FieldObject => String.Compare(_FieldObject.Name, aMainGridView.FocusedColumn.FieldName, true) == 0);
                if (iFields.Count() > 0)
                    return iFields.First();
                else
                    return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds an independent view over the full detail table for any parent ID, leaving the
        /// grid's view untouched. If setting the filter throws, the view is returned as created.
        /// </summary>
        public DataView GetDataRows(Int64 pParentDataAutoID)
        {
            DataView _DataView = null;

            try
            {
                _DataView = new DataView(_DetailDataTable);
                _DataView.RowFilter = String.Format("{0} = {1}", BookObject.FieldNameParentAutoID, pParentDataAutoID);
            }
            catch (Exception)
            {

            }

            return _DataView;
        }

        public TableObject GetTableObject()
        {
            return _DetailTableObject;
        }

        /// <summary>
        /// Evaluates an aggregate over the rows of the current parent only. For example, Aggregate
        /// "Sum" and FieldName "Amount" give the expression "Sum([Amount])" with the grid's own
        /// RowFilter. With no matching rows, Compute returns DBNull, Convert.ToDecimal throws, and
        /// pDefault comes back. An empty FieldName or any other failure also returns pDefault.
        /// </summary>
        public decimal Compute(FieldObject.DetailAggregateObject pDetailAggregate, decimal pDefault)
        {
            decimal value = pDefault;

            if (!String.IsNullOrEmpty(pDetailAggregate.FieldName))
            {
                try
                {
                    Object objValue = _DataView.Table.Compute(String.Format("{0}([{1}])", pDetailAggregate.Aggregate, pDetailAggregate.FieldName), _DataView.RowFilter);
                    if (objValue != null)
                    {
                        value = Convert.ToDecimal(objValue);
                    }
                }
                catch (Exception)
                {

                }
            }
            return value;
        }

        /// <summary>
        /// Serializes the current grid layout to bytes; the 1024 is only the stream's starting
        /// capacity.
        /// </summary>
        public byte[] GetLayout()
        {
            using (MemoryStream stream = new MemoryStream(1024))
            {
                aMainGridView.SaveLayoutToStream(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A null layout is ignored. If restoring the layout throws, the default layout captured in
        /// ReloadData(true) is restored instead.
        /// </summary>
        public void SetLayout(byte[] pLayout)
        {
            if (pLayout == null) return;

            using (MemoryStream stream = new MemoryStream(pLayout))
            {
                try
                {
                    aMainGridView.RestoreLayoutFromStream(stream);
                }
                catch (Exception)
                {
                    using (MemoryStream stream2 = new MemoryStream(_DefaultLayout))
                    {
                        aMainGridView.RestoreLayoutFromStream(stream2);
                    }
                }
            }

            // These view options are forced after any restore, so a stored layout cannot turn on
            // the group panel, the auto filter row or the filter panel, or hide the footer.
            aMainGridView.OptionsView.ShowViewCaption = true;
            aMainGridView.OptionsView.ShowGroupPanel = false;
            aMainGridView.OptionsView.ShowIndicator = true;
            aMainGridView.OptionsView.ShowAutoFilterRow = false;
            aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            aMainGridView.OptionsView.ShowFooter = true;
        }

        public void SendCommand(String pCommand, params Object[] pParameters)
        {
            
        }

        /// <summary>
        /// Stores the current layout on the table object under "gridlayout" and then has the
        /// connection persist that setting; LoadDefaultLayout reads the same key.
        /// </summary>
        public void SaveDefaultLayout()
        {
            _DetailTableObject.AddProperty<Byte[]>("gridlayout", GetLayout());
            _DetailTableObject.Owner.Connection.SaveTableSetting(_DetailTableObject, "gridlayout");
        }

        /// <summary>
        /// Does nothing when the table object holds no "gridlayout" property.
        /// </summary>
        public void LoadDefaultLayout()
        {
            Byte[] gridlayout = _DetailTableObject.GetProperty<Byte[]>("gridlayout", null);

            if (gridlayout != null)
                SetLayout(gridlayout);
        }


        /// <summary>
        /// Replaces the buffer with a copy of the rows currently visible, filtered and sorted; if
        /// no view exists yet, the buffer is left empty.
        /// </summary>
        public void SaveBufferRows()
        {
            ClearBufferRows();

            if (_DataView != null)
            {
                BufferTable.Merge(_DataView.ToTable(), false);
            }
        }

        public void ClearBufferRows()
        {
            BufferTable.Clear();
        }

        public event EventHandler<BaseThreadUserControl.RequestCommandArgs> RequestCommand = delegate (Object sender, BaseThreadUserControl.RequestCommandArgs e) { };

        public void Rollback() { }

        #endregion

        #region DetailMethods

        /// <summary>
        /// Inserts a row for the current parent, with pDataRow null for Add or the focused row for
        /// Duplicate, then reads back the new identity. It builds a delete command for that ID and
        /// reloads the new row from the database. It then opens the card editor on that row: OK
        /// imports the row into the local table, and Cancel runs the delete so the insert is
        /// undone.
        /// </summary>
        private void AddNewRow(DataRow pDataRow)
        {
            int result = 0;
            BaseBookDBConnection bookconnection = _DetailTableObject.Owner.Connection;
            // The whole sequence, including the identity query and a possible undo, runs inside
            // one opened connection.
            using (bookconnection.OpenConnection())
            {
                BaseBookDBCommand bookcommand = bookconnection.GetHelper().GetInsertDefault(new List<FieldObject>(_DetailTableObject.FieldCollection.ToArray()), _DetailTableObject.GetRealTableName(), _ParentAutoID, pDataRow, true, null);
                result = bookcommand.ExecuteNonQuery(bookconnection);
                if (result > 0)
                {
                    Object objIdentity = bookconnection.GetCommand(bookconnection.GetHelper().GetIdentity()).ExecuteScalar(bookconnection);

                    // The rest runs only when the identity comes back as a boxed Int64.
                    if (objIdentity is Int64)
                    {
                        BaseBookDBCommand bookcommandUndo = bookconnection.GetHelper().GetDeleteValue(_DetailTableObject.GetRealTableName(), Convert.ToInt64(objIdentity));
                        // In buffer mode the undo command is kept even when the user confirms the
                        // card.
                        if (BufferCommandMode)
                            BufferCommandCollection.Add(bookcommandUndo);

                        DataTable _DataTable = bookconnection.GetCommand(bookconnection.GetHelper().GetSelect(new List<FieldObject>(_DetailTableObject.FieldCollection.ToArray()), _DetailTableObject.GetRealTableName(), Convert.ToInt64(objIdentity))).ExecuteDataTable(bookconnection);
                        if (_DataTable != null && _DataTable.Rows.Count > 0)
                        {
                            DataRow _NewRow = _DataTable.Rows[0];
                            // The card editor saves its changes into _NewRow before it is
                            // imported, so the imported copy carries the edited values.
                            if (ShowCardEditor(_NewRow))
                            {
                                _DetailDataTable.ImportRow(_NewRow);

                                // The view is sorted by auto ID, so a new row whose ID exceeds the
                                // others sits at index Count - 1, and that index is turned into a
                                // row handle.
                                aMainGridView.FocusedRowHandle = aMainGridView.GetRowHandle(_DataView.Count - 1);

                                DetailTableValueChanged.Invoke(this, EventArgs.Empty);
                            }
                            else
                            {
                                bookcommandUndo.ExecuteNonQuery(bookconnection);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the focused row in the database by its auto ID, and
        /// removes it locally only when at least one database row was affected.
        /// </summary>
        private void DeleteFocusedRow()
        {
            if (GetFocusedRow() != null)
            {
                if (MessageDialog.GetQuestionMessageDialog("Do you want to delete the current record?").ShowDialog() == DialogResult.OK)
                {
                    BaseBookDBConnection bookconnection = _DetailTableObject.Owner.Connection;
                    DataRow focusRow = GetFocusedRow();
                    Int64 id = Convert.ToInt64(focusRow[BookObject.FieldNameAutoID]);
                    BaseBookDBCommand bookcommandUndo = bookconnection.GetHelper().GetDeleteValue(_DetailTableObject.GetRealTableName(), id);
                    Int32 ret = bookcommandUndo.ExecuteNonQuery(bookconnection);
                    if (ret > 0)
                    {
                        _DetailDataTable.Rows.Remove(focusRow);

                        DetailTableValueChanged.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Forwards in-grid cell edits as DetailTableValueChanged; no database write happens here.
        /// </summary>
        void aMainGridView_CellValueChanged(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DetailTableValueChanged(this, EventArgs.Empty);
        }

        void aMainGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Forwards grid focus changes to this control's own event, with this control as the
        /// sender.
        /// </summary>
        void aMainGridView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            FocusedColumnChanged(this, EventArgs.Empty);
        }

        void aMainGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged(this, EventArgs.Empty);
        }

        void aMainGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Opens the modal card form on pDataRow, with the parent row and the parent table as
        /// master. It copies the host form's title, so the control must sit on a form. It returns
        /// true on OK even when nothing changed, and false on cancel.
        /// </summary>
        private Boolean ShowCardEditor(DataRow pDataRow, FieldObject pFocusedFieldObject = null)
        {
            using (EvlaVia.BookWindows.Layout.CardLayoutForm frm = new EvlaVia.BookWindows.Layout.CardLayoutForm())
            {
                frm.MasterRow = _ParentDataRow;
                frm.MasterTableObject = _DetailTableObject.GetParentTableObject();

                frm.Text = this.FindForm().Text;
                frm.Init(_DetailTableObject.Owner, _DetailTableObject, true, false, pFocusedFieldObject);

                frm.LoadDataRow(pDataRow);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.IsDirtyField)
                    {
                        // UpdateDataRow sends the value found in pDataRow for each changed field,
                        // not the value stored in EditValueList.
                        foreach (FieldObject _FieldObject in frm.EditValueList.Keys)
                        {
                            UpdateDataRow(pDataRow, _FieldObject);
                        }
                    }
                    if (frm.IsDirtyTag)
                    {
                        UpdateTag(pDataRow);
                    }

                    DetailTableValueChanged(this, EventArgs.Empty);

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Saves the row's tag, keyed by the table ID and the row's auto ID: it inserts when no tag
        /// row exists and updates otherwise. The tag column must hold a string and the auto ID a
        /// boxed Int64, since both are cast directly.
        /// </summary>
        private void UpdateTag(DataRow pDataRow)
        {
            if (pDataRow != null)
            {
                BaseBookDBConnection bookconnection = _DetailTableObject.Owner.Connection;
                String tagvalue = (String)pDataRow[BookObject.FieldNameTag];
                Int64 tagtableautoid = (Int64)pDataRow[BookObject.FieldNameAutoID];
                Int64 tagtableid = _DetailTableObject.ID;

                // The error list is cleared first so any error after these commands belongs to
                // them.
                bookconnection.ClearLastDBError();

                BaseBookDBCommand bookcmd = bookconnection.GetCommand(bookconnection.GetHelper().GetTagSelect(tagtableid, tagtableautoid));
                DataTable _DataTable = bookcmd.ExecuteDataTable(bookconnection);

                if (_DataTable.Rows.Count <= 0)
                {
                    BaseBookDBCommand bookcmdInsert = bookconnection.GetCommand(bookconnection.GetHelper().GetTagInsert(tagtableid, tagtableautoid, tagvalue));
                    bookcmdInsert.ExecuteNonQuery(bookconnection);
                }
                else
                {
                    BaseBookDBCommand bookcmdUpdate = bookconnection.GetCommand(bookconnection.GetHelper().GetTagUpdate(tagtableid, tagtableautoid, tagvalue));
                    bookcmdUpdate.ExecuteNonQuery(bookconnection);
                }
            }
        }

        /// <summary>
        /// Writes one field of a row to the database by auto ID, then brings the local row back in
        /// line with the stored data.
        /// </summary>
        private void UpdateDataRow(DataRow pDataRow, FieldObject pFieldObject)
        {
            if (pDataRow != null && pFieldObject != null)
            {
                BaseBookDBConnection bookconnection = _DetailTableObject.Owner.Connection;
                Object editvalue = pDataRow[pFieldObject.Name];
                Int64 pautoid = (Int64)pDataRow[BookObject.FieldNameAutoID];

                // Cleared before the update so that LastDBError only reflects this command.
                bookconnection.ClearLastDBError();

                BaseBookDBCommand command = bookconnection.GetHelper().GetUpdateValue(pFieldObject, _DetailTableObject.GetRealTableName(), pautoid, editvalue);

                command.ExecuteNonQuery(bookconnection);

                // On a database error the first error is shown, and the stored value is read back
                // into the row so the grid does not keep the rejected value.
                if (bookconnection.LastDBError.Count > 0)
                {
                    MessageDialog.GetErrorMessageDialog(bookconnection.LastDBError[0].Description, "", "").ShowDialog();

                    String sql2 = bookconnection.GetHelper().GetSelect(new List<FieldObject>(new FieldObject[] { pFieldObject }), _DetailTableObject.GetRealTableName(), pautoid);
                    BaseBookDBCommand command2 = bookconnection.GetCommand(sql2);
                    command2.ExecuteDataTableForEach(bookconnection, _DataRow => {
                        pDataRow[pFieldObject.Name] = _DataRow[pFieldObject.Name];
                        return false;
                    });
                }

                // Fields computed by an SQL expression are re-read for this row after every
                // single-field update. For example, an expression field built from the edited
                // column gets its recomputed value copied back.
                IEnumerable<FieldObject> _ExpressionFieldArray = _DetailTableObject.FieldCollection.Where(_FieldObject => _FieldObject.FieldExpression.ExpressionType == FieldExpressType.SQLExpression && !String.IsNullOrEmpty(_FieldObject.FieldExpression.ExpressionString));

                if (_ExpressionFieldArray != null && _ExpressionFieldArray.Count() > 0)
                {
                    BaseBookDBCommand _BookCommand = bookconnection.GetCommand(bookconnection.GetHelper().GetSelect(_ExpressionFieldArray.ToList(), _DetailTableObject.GetRealTableName(), pautoid));
                    DataTable _BookResultDT = _BookCommand.ExecuteDataTable(bookconnection);
                    if (_BookResultDT != null && _BookResultDT.Rows.Count > 0)
                    {
                        foreach (FieldObject _FieldObject in _ExpressionFieldArray)
                        {
                            if (_BookResultDT.Columns.Contains(_FieldObject.Name))
                            {
                                pDataRow[_FieldObject.Name] = _BookResultDT.Rows[0][_FieldObject.Name];
                            }
                        }
                    }
                }

            }
        }

        #endregion

        #region UIEvents

        /// <summary>
        /// Dispatches on the button's string Tag, ignoring case. The tags are the ones given to the
        /// custom navigator buttons in InitializeComponent, and ClickButton reaches this handler
        /// for the ribbon and popup items.
        /// </summary>
        void aMainGrid_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.Tag is String)
            {
                String tag = (String)e.Button.Tag;

                if (String.Compare(tag, "add", true) == 0)
                {
                    if (_Readonly)
                        return;

                    AddNewRow(null);
                }
                else if (String.Compare(tag, "duplicate", true) == 0)
                {
                    if (_Readonly)
                        return;

                    if (GetFocusedRow() != null)
                        AddNewRow(GetFocusedRow());
                }
                else if (String.Compare(tag, "edit", true) == 0)
                {
                    if (_Readonly)
                        return;

                    if (GetFocusedRow() != null)
                        ShowCardEditor(GetFocusedRow(), GetFocusedFieldObject());
                }
                else if (String.Compare(tag, "delete", true) == 0)
                {
                    if (_Readonly)
                        return;

                    DeleteFocusedRow();
                }
                else if (String.Compare(tag, "lookup", true) == 0)
                {
                    if (_Readonly)
                        return;
                }
                else if (String.Compare(tag, "summary", true) == 0)
                {

                }
                else if (String.Compare(tag, "import", true) == 0)
                {
                    if (_Readonly)
                        return;
                }
                else if (String.Compare(tag, "lock", true) == 0)
                {

                }
                else if (String.Compare(tag, "copy", true) == 0)
                {
                    // Copy and paste require the Professional edition license and do not check
                    // _Readonly.
                    if (BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true))
                    {
                        if (_DataView != null)
                        {
                            DataTable _DataTable = _DataView.ToTable();
                            if (_DataTable != null)
                            {
                                // Collects the auto IDs of the rows visible for the current
                                // parent; an empty list shows an error instead of copying.
                                List<Int64> _AutoIDList = new List<Int64>();
                                foreach (DataRow _DataRow in _DataTable.Rows)
                                {
                                    _AutoIDList.Add(Convert.ToInt64(_DataRow[BookObject.FieldNameAutoID]));
                                }
                                if (_AutoIDList.Count <= 0)
                                {
                                    MessageDialog.GetErrorMessageDialog("There is no record!", "", "").ShowDialog();
                                }
                                else
                                {
                                    if (General.DataClipboard.Instance.CopyDataTable(_DetailTableObject, _AutoIDList))
                                    {
                                        Int32 copyCounter = General.DataClipboard.Instance.ClipboardMainDataTable.Rows.Count;
                                        foreach (DataRow _DataRow in General.DataClipboard.Instance.ClipboardMainDataTable.Rows)
                                        {
                                            // The copied rows lose their parent link, so a paste
                                            // can attach them to whichever parent is current.
                                            _DataRow[BookObject.FieldNameParentAutoID] = -1;
                                        }

                                        MessageDialog.GetInformationMessageDialog(String.Format("Copied {0} record(s) to the Internal Clipboard.", copyCounter), false).ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                }
                else if (String.Compare(tag, "paste", true) == 0)
                {
                    // Pastes into the current parent only when at least one clipboard field
                    // matches this table. On success the data is reloaded without rebuilding the
                    // columns. Exceptions are swallowed without a message.
                    if (BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true))
                    {
                        if (General.DataClipboard.HasPasteData())
                        {
                            try
                            {
                                General.InternalClipboardControl _InternalPasteBoard = new General.InternalClipboardControl();
                                _InternalPasteBoard.Init(_DetailTableObject.Owner, _DetailTableObject);
                                if (_InternalPasteBoard.MatchedFieldsCount() > 0)
                                {
                                    if (_InternalPasteBoard.PasteData(false, _ParentAutoID))
                                    {
                                        ReloadData();
                                    }
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        else
                        {
                            MessageDialog.GetErrorMessageDialog("There is no record to paste! Please copy record first.", "", "").ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For the column header menu, the built-in items are hidden and replaced by one checkable
        /// item per column. Opening the footer summary menu marks the layout as changed, whether or
        /// not an item is then chosen.
        /// </summary>
        void aMainGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            switch (e.MenuType)
            {
                case DevExpress.XtraGrid.Views.Grid.GridMenuType.Column:
                    {
                        foreach (DevExpress.Utils.Menu.DXMenuItem subMenu in e.Menu.Items)
                        {
                            subMenu.Visible = false;
                        }

                        LoadColumnList(e.Menu.Items);

                        break;
                    }
                case DevExpress.XtraGrid.Views.Grid.GridMenuType.Group:
                    {
                        break;
                    }
                case DevExpress.XtraGrid.Views.Grid.GridMenuType.Row:
                    {
                        break;
                    }
                case DevExpress.XtraGrid.Views.Grid.GridMenuType.Summary:
                    {
                        LayoutChanged = true;
                        break;
                    }
                case DevExpress.XtraGrid.Views.Grid.GridMenuType.User:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Lists every column, hidden ones included, with the check mark showing current visibility
        /// and the column kept in Tag for OnChecked.
        /// </summary>
        private void LoadColumnList(DevExpress.Utils.Menu.DXMenuItemCollection pMenuCollection)
        {
            Int32 counter = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn _GridColumn in aMainGridView.Columns)
            {
                DevExpress.Utils.Menu.DXMenuCheckItem fieldItem = new DevExpress.Utils.Menu.DXMenuCheckItem(_GridColumn.Caption, _GridColumn.Visible, null, new EventHandler(OnChecked));
                fieldItem.Tag = _GridColumn;
                pMenuCollection.Add(fieldItem);
                counter++;
            }
        }

        /// <summary>
        /// Flips the column's visibility itself rather than reading the item's check state, then
        /// best-fits all columns.
        /// </summary>
        void OnChecked(object sender, System.EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuCheckItem fieldItem = sender as DevExpress.Utils.Menu.DXMenuCheckItem;
            if (fieldItem != null)
            {
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = fieldItem.Tag as DevExpress.XtraGrid.Columns.GridColumn;
                if (gridColumn != null)
                {
                    gridColumn.Visible = !gridColumn.Visible;
                    aMainGridView.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Commits a row as soon as the grid creates it.
        /// </summary>
        void aMainGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            aMainGridView.UpdateCurrentRow();
        }

        /// <summary>
        /// Read-only blocks both keys. Enter opens the card editor on the focused row at the
        /// focused field, and Ctrl+Insert adds a row; Handled keeps the grid from processing the
        /// key as well.
        /// </summary>
        void aMainGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_Readonly)
                return;

            if (e.KeyCode == Keys.Return)
            {
                if (GetFocusedRow() == null)
                    return;
                ShowCardEditor(GetFocusedRow(), GetFocusedFieldObject());
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Insert && e.Control == true)
            {
                AddNewRow(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same read-only rule and card editor call as Enter in the key handler.
        /// </summary>
        void aMainGridView_DoubleClick(object sender, System.EventArgs e)
        {
            if (_Readonly)
                return;

            if (GetFocusedRow() != null)
                ShowCardEditor(GetFocusedRow(), GetFocusedFieldObject());
        }

        #endregion

        /// <summary>
        /// A right-click on a row or cell opens the bar popup menu at the cursor. Header, panel and
        /// group areas are left alone here and get the grid's own menu, handled in
        /// PopupMenuShowing.
        /// </summary>
        private void aMainGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var hi = this.aMainGridView.CalcHitInfo(e.Location);
                if (hi != null)
                {
                    if (hi.InColumn || hi.InColumnPanel || hi.InFilterPanel || hi.InGroupColumn || hi.InGroupPanel)
                    {

                    }
                    else if (hi.InRow || hi.InRowCell)
                    {
                        aPopupMenu.ShowPopup(this.aMainGrid.PointToScreen(e.Location));
                    }
                }
            }
        }

        /// <summary>
        /// Finds the custom navigator button whose Tag matches pKey, ignoring case, and calls the
        /// navigator handler directly. The same tag dispatch and checks then apply as for a
        /// navigator click.
        /// </summary>
        private void ClickButton(String pKey)
        {
            foreach (DevExpress.XtraEditors.NavigatorCustomButton embeddedItem in aMainGrid.EmbeddedNavigator.Buttons.CustomButtons)
            {
                if (embeddedItem.Tag is String)
                {
                    if (String.Compare(pKey, embeddedItem.Tag.ToString(), true) == 0)
                    {
                        DevExpress.XtraEditors.NavigatorButtonClickEventArgs e = new DevExpress.XtraEditors.NavigatorButtonClickEventArgs(embeddedItem);
                        aMainGrid_EmbeddedNavigator_ButtonClick(this.aMainGrid, e);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// These move the grid focus, which raises FocusedRowChanged through the grid handler.
        /// </summary>
        private void aFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.aMainGridView.MoveFirst();
        }

        private void aPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.aMainGridView.MovePrev();
        }

        private void aNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.aMainGridView.MoveNext();
        }

        private void aLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.aMainGridView.MoveLast();
        }

        /// <summary>
        /// The popup menu's action items go through ClickButton with the same tag strings that the
        /// navigator buttons carry.
        /// </summary>
        private void aAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClickButton("add");
        }

        private void aDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClickButton("duplicate");
        }

        private void aEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClickButton("edit");
        }

        private void aDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClickButton("delete");
        }

        private void aCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClickButton("copy");
        }

        private void aPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClickButton("paste");
        }

        #region Designer

        /// <summary>
        /// Holds the image collection, bar manager and popup menu, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        /// <summary>
        /// A designer placeholder column, removed when ReloadData(true) clears the columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Shared by the grid navigator and the bar manager for button and item images.
        /// </summary>
        private DevExpress.Utils.ImageCollection aSmallImageCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit aStringEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit aDateEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit aBooleanEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aComboEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit aImageEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit aMemoEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit aRichTextEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aNumberEditor;
        /// <summary>
        /// Owns the bar items listed in aPopupMenu and docks them to this control.
        /// </summary>
        private DevExpress.XtraBars.BarManager aMainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem aFirst;
        private DevExpress.XtraBars.BarButtonItem aPrevious;
        private DevExpress.XtraBars.BarButtonItem aNext;
        private DevExpress.XtraBars.BarButtonItem aLast;
        private DevExpress.XtraBars.BarButtonItem aAdd;
        private DevExpress.XtraBars.BarButtonItem aDuplicate;
        private DevExpress.XtraBars.BarButtonItem aEdit;
        private DevExpress.XtraBars.BarButtonItem aDelete;
        private DevExpress.XtraBars.BarButtonItem aCopy;
        private DevExpress.XtraBars.BarButtonItem aPaste;
        private DevExpress.XtraBars.PopupMenu aPopupMenu;

        /// <summary>
        /// Disposes the component container before the base control.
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
        /// Designer setup. The grid navigator's built-in append, remove and edit buttons are
        /// hidden, and row changes go through the ten custom buttons, whose tag strings match the
        /// dispatch in the button handler. The bar items are linked into aPopupMenu, and the grid
        /// view's events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableEditor));
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aSmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aStringEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aDateEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.aBooleanEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.aComboEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aImageEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.aMemoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.aRichTextEditor = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.aNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.aMainMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.aFirst = new DevExpress.XtraBars.BarButtonItem();
            this.aPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.aNext = new DevExpress.XtraBars.BarButtonItem();
            this.aLast = new DevExpress.XtraBars.BarButtonItem();
            this.aAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aDuplicate = new DevExpress.XtraBars.BarButtonItem();
            this.aEdit = new DevExpress.XtraBars.BarButtonItem();
            this.aDelete = new DevExpress.XtraBars.BarButtonItem();
            this.aCopy = new DevExpress.XtraBars.BarButtonItem();
            this.aPaste = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMemoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRichTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.EmbeddedNavigator.Buttons.Append.ImageIndex = 4;
            this.aMainGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.First.ImageIndex = 0;
            this.aMainGrid.EmbeddedNavigator.Buttons.ImageList = this.aSmallImageCollection;
            this.aMainGrid.EmbeddedNavigator.Buttons.Last.ImageIndex = 3;
            this.aMainGrid.EmbeddedNavigator.Buttons.Next.ImageIndex = 2;
            this.aMainGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.Prev.ImageIndex = 1;
            this.aMainGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.aMainGrid.EmbeddedNavigator.Buttons.Remove.ImageIndex = 5;
            this.aMainGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.aMainGrid.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "Add", "add"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 12, true, true, "Duplicate", "duplicate"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 9, true, true, "Edit", "edit"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "Delete", "delete"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 6, true, false, "Lookup", "lookup"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 7, true, false, "Import", "import"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 8, true, false, "Summary", "summary"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 11, true, false, "Lock/Unlock", "lock"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 13, true, true, "Copy", "copy"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 14, true, true, "Paste", "paste")});
            this.aMainGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.aMainGrid.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.aMainGrid_EmbeddedNavigator_ButtonClick);
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aStringEditor,
            this.aDateEditor,
            this.aBooleanEditor,
            this.aComboEditor,
            this.aImageEditor,
            this.aMemoEditor,
            this.aRichTextEditor,
            this.aNumberEditor});
            this.aMainGrid.Size = new System.Drawing.Size(410, 250);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.UseEmbeddedNavigator = true;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            this.aMainGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainGrid_MouseDown);
            // 
            // aSmallImageCollection
            // 
            this.aSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImageCollection.ImageStream")));
            this.aSmallImageCollection.Images.SetKeyName(0, "first");
            this.aSmallImageCollection.Images.SetKeyName(1, "previous");
            this.aSmallImageCollection.Images.SetKeyName(2, "next");
            this.aSmallImageCollection.Images.SetKeyName(3, "last");
            this.aSmallImageCollection.Images.SetKeyName(4, "add");
            this.aSmallImageCollection.Images.SetKeyName(5, "close");
            this.aSmallImageCollection.Images.SetKeyName(6, "lookup_table");
            this.aSmallImageCollection.Images.SetKeyName(7, "import");
            this.aSmallImageCollection.Images.SetKeyName(8, "summary");
            this.aSmallImageCollection.Images.SetKeyName(9, "edit");
            this.aSmallImageCollection.Images.SetKeyName(10, "unlock");
            this.aSmallImageCollection.Images.SetKeyName(11, "lock");
            this.aSmallImageCollection.Images.SetKeyName(12, "duplicate");
            this.aSmallImageCollection.Images.SetKeyName(13, "copy");
            this.aSmallImageCollection.Images.SetKeyName(14, "paste");
            // 
            // aMainGridView
            // 
            this.aMainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsCustomization.AllowFilter = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainGridView.OptionsCustomization.AllowSort = false;
            this.aMainGridView.OptionsFind.AllowFindPanel = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainGridView.OptionsNavigation.UseTabKey = false;
            this.aMainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.OptionsView.ShowViewCaption = true;
            this.aMainGridView.ViewCaption = "Detail Table";
            this.aMainGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.aMainGridView_PopupMenuShowing);
            this.aMainGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.aMainGridView_InitNewRow);
            this.aMainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.aMainGridView_FocusedRowChanged);
            this.aMainGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.aMainGridView_FocusedColumnChanged);
            this.aMainGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.aMainGridView_CellValueChanged);
            this.aMainGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.aMainGridView_CellValueChanging);
            this.aMainGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.aMainGridView_RowUpdated);
            this.aMainGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainGridView_KeyDown);
            this.aMainGridView.DoubleClick += new System.EventHandler(this.aMainGridView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // aStringEditor
            // 
            this.aStringEditor.AutoHeight = false;
            this.aStringEditor.Name = "aStringEditor";
            // 
            // aDateEditor
            // 
            this.aDateEditor.AutoHeight = false;
            this.aDateEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDateEditor.Name = "aDateEditor";
            this.aDateEditor.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // aBooleanEditor
            // 
            this.aBooleanEditor.AutoHeight = false;
            this.aBooleanEditor.Name = "aBooleanEditor";
            // 
            // aComboEditor
            // 
            this.aComboEditor.AutoHeight = false;
            this.aComboEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aComboEditor.Name = "aComboEditor";
            // 
            // aImageEditor
            // 
            this.aImageEditor.AutoHeight = false;
            this.aImageEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aImageEditor.Name = "aImageEditor";
            // 
            // aMemoEditor
            // 
            this.aMemoEditor.AutoHeight = false;
            this.aMemoEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aMemoEditor.Name = "aMemoEditor";
            // 
            // aRichTextEditor
            // 
            this.aRichTextEditor.Name = "aRichTextEditor";
            this.aRichTextEditor.ShowCaretInReadOnly = false;
            // 
            // aNumberEditor
            // 
            this.aNumberEditor.AutoHeight = false;
            this.aNumberEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aNumberEditor.Name = "aNumberEditor";
            // 
            // aMainMenu
            // 
            this.aMainMenu.DockControls.Add(this.barDockControlTop);
            this.aMainMenu.DockControls.Add(this.barDockControlBottom);
            this.aMainMenu.DockControls.Add(this.barDockControlLeft);
            this.aMainMenu.DockControls.Add(this.barDockControlRight);
            this.aMainMenu.Form = this;
            this.aMainMenu.Images = this.aSmallImageCollection;
            this.aMainMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aFirst,
            this.aPrevious,
            this.aNext,
            this.aLast,
            this.aAdd,
            this.aDuplicate,
            this.aEdit,
            this.aDelete,
            this.aCopy,
            this.aPaste});
            this.aMainMenu.MaxItemId = 10;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(410, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 250);
            this.barDockControlBottom.Size = new System.Drawing.Size(410, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 250);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(410, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 250);
            // 
            // aFirst
            // 
            this.aFirst.Caption = "First";
            this.aFirst.Id = 0;
            this.aFirst.ImageIndex = 0;
            this.aFirst.Name = "aFirst";
            this.aFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFirst_ItemClick);
            // 
            // aPrevious
            // 
            this.aPrevious.Caption = "Previous";
            this.aPrevious.Id = 1;
            this.aPrevious.ImageIndex = 1;
            this.aPrevious.Name = "aPrevious";
            this.aPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrevious_ItemClick);
            // 
            // aNext
            // 
            this.aNext.Caption = "Next";
            this.aNext.Id = 2;
            this.aNext.ImageIndex = 2;
            this.aNext.Name = "aNext";
            this.aNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aNext_ItemClick);
            // 
            // aLast
            // 
            this.aLast.Caption = "Last";
            this.aLast.Id = 3;
            this.aLast.ImageIndex = 3;
            this.aLast.Name = "aLast";
            this.aLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLast_ItemClick);
            // 
            // aAdd
            // 
            this.aAdd.Caption = "Add";
            this.aAdd.Id = 4;
            this.aAdd.ImageIndex = 4;
            this.aAdd.Name = "aAdd";
            this.aAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAdd_ItemClick);
            // 
            // aDuplicate
            // 
            this.aDuplicate.Caption = "Duplicate";
            this.aDuplicate.Id = 5;
            this.aDuplicate.ImageIndex = 12;
            this.aDuplicate.Name = "aDuplicate";
            this.aDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDuplicate_ItemClick);
            // 
            // aEdit
            // 
            this.aEdit.Caption = "Edit";
            this.aEdit.Id = 6;
            this.aEdit.ImageIndex = 9;
            this.aEdit.Name = "aEdit";
            this.aEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aEdit_ItemClick);
            // 
            // aDelete
            // 
            this.aDelete.Caption = "Delete";
            this.aDelete.Id = 7;
            this.aDelete.ImageIndex = 5;
            this.aDelete.Name = "aDelete";
            this.aDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDelete_ItemClick);
            // 
            // aCopy
            // 
            this.aCopy.Caption = "Copy";
            this.aCopy.Id = 8;
            this.aCopy.ImageIndex = 13;
            this.aCopy.Name = "aCopy";
            this.aCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCopy_ItemClick);
            // 
            // aPaste
            // 
            this.aPaste.Caption = "Paste";
            this.aPaste.Id = 9;
            this.aPaste.ImageIndex = 14;
            this.aPaste.Name = "aPaste";
            this.aPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPaste_ItemClick);
            // 
            // aPopupMenu
            // 
            this.aPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.aPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.aNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.aLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.aAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aDuplicate),
            new DevExpress.XtraBars.LinkPersistInfo(this.aEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.aDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.aCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aPaste)});
            this.aPopupMenu.Manager = this.aMainMenu;
            this.aPopupMenu.Name = "aPopupMenu";
            // 
            // TableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(200, 150);
            this.Name = "TableEditor";
            this.Size = new System.Drawing.Size(410, 250);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMemoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRichTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
