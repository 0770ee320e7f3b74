/*
 * Shows one table row in a card layout dialog and records what the user edits. Init binds the card
 * control to a table, restores its stored layout and hooks its events, and LoadDataRow hands the
 * card the row and keeps a snapshot of it. DataChanged events record which fields or the tag
 * changed. On close the layout is stored and, unless the form was saved, the row is rolled back to
 * the snapshot. AddNewRecord runs the whole cycle for a new record: it inserts the record first
 * and, after OK, writes back the dirty fields and the tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Layout.Lookup;

namespace EvlaVia.BookWindows.Layout
{
    public partial class CardLayoutForm : BaseNormalForm
    {
        /// <summary>
        /// MasterRow and MasterTableObject are only passed on to each LookupHandler built for the
        /// card's lookup requests.
        /// </summary>
        public DataRow MasterRow { get; set; }
        public TableObject MasterTableObject { get; set; }
        /// <summary>
        /// The keys are the fields changed since load, and a field changed twice keeps its last
        /// value. AddNewRecord uses only the keys and reads the values back from the row.
        /// </summary>
        public Dictionary<FieldObject, object> EditValueList { get; set; }
        public string TagValue { get; set; }

        /// <summary>
        /// These flags are set by OnCardLayoutDataChanged and never reset here. They decide whether
        /// closing asks the user first and which writes AddNewRecord makes.
        /// </summary>
        public bool IsDirtyField { get; set; }
        public bool IsDirtyTag { get; set; }

        private CardLayoutControl _CardLayout = new CardLayoutControl();
        private FieldObject _FocusedField = null;

        private TableObject _Table = null;
        /// <summary>
        /// Column name to value snapshot taken in LoadDataRow. Rollback copies it back into
        /// _CurrentDataRow.
        /// </summary>
        private Dictionary<string, object> _OrigialDataRow = new Dictionary<string, object>();
        private DataRow _CurrentDataRow = null;

        public CardLayoutForm()
        {
            InitializeComponent();

            IsDirtyField = false;
            IsDirtyTag = false;
            EditValueList = new Dictionary<FieldObject, object>();
            TagValue = "";
            // This value is provisional, and Init replaces it with the result of the write-right
            // check.
            _CardLayout.AllowCustomizationMenu = true;
        }

        /// <summary>
        /// Call once before LoadDataRow and before showing the form. It binds the card to the
        /// table, opens it on the table's connection, restores the stored layout and hooks the
        /// card's events.
        /// </summary>
        public void Init(BookObject pBookObject, TableObject pTable, bool pEnabled, bool pReadonly, FieldObject pFocusedField = null)
        {
            _FocusedField = pFocusedField;

            _Table = pTable;
            _CardLayout.Init(pTable.Owner, pTable);
            _CardLayout.Open(pTable.Owner.Connection);

            // The key is built per book and table caption; for example, book Sales with caption
            // Orders gives "Sales+Orders_dialog".
            FormKey = String.Format("{0}+{1}_dialog", pTable.Owner.BookName, pTable.Caption);

            // The layout is stored as bytes in the table property wizard_layout, and SetLayout is
            // skipped when nothing is stored.
            byte[] d = pTable.GetProperty<byte[]>("wizard_layout", null);
            if (d != null) _CardLayout.SetLayout(d);

            _CardLayout.DataChanged += OnCardLayoutDataChanged;
            _CardLayout.RequestCommand += OnCardLayoutRequestCommand;
            _CardLayout.SetEnabled(pEnabled);
            _CardLayout.SetReadonly(pReadonly);
            AddBaseControl(_CardLayout);

            ResetSavedLocationSize();

            // Only users with write right on the real table may customize the card layout.
            bool aTableRight = BaseBookRibbonForm.Instance.CheckAuthenticationRight(pTable.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, false, true);
            _CardLayout.AllowCustomizationMenu = aTableRight;
        }

        public bool UseDialog
        {
            get
            {
                if (_CardLayout != null) return _CardLayout.UseDialog;
                return false;
            }
            set
            {
                if (_CardLayout != null) _CardLayout.UseDialog = value;
            }
        }

        /// <summary>
        /// Answers the card's requests. For lookuphandler it returns a LookupHandler tied to the
        /// master row and table, but only when the first data item is a FieldObject. For
        /// lookupupdatereplacement it passes the request to the card's UpdateTableData. Any other
        /// command leaves e.Result unchanged.
        /// </summary>
        private void OnCardLayoutRequestCommand(object sender, BaseThreadUserControl.RequestCommandArgs e)
        {
            if (e.Command == "lookuphandler")
            {
                if (e.Data != null && e.Data.Length > 0)
                {
                    FieldObject aFieldObject = e.Data[0] as FieldObject;
                    if (aFieldObject != null)
                    {
                        LookupHandler aHandler = new LookupHandler();
                        aHandler.MasterDataRow = MasterRow;
                        aHandler.MasterTableObject = MasterTableObject;
                        e.Result = aHandler;
                    }
                }
            }
            else if (e.Command == "lookupupdatereplacement")
            {
                e.Result = _CardLayout.UpdateTableData(e);
            }
        }

        private void OnCardLayoutDataChanged(object sender, BaseThreadUserControl.DataChangedArgs e)
        {
            // A change without a field is a tag change, so the tag is read from the changed row's
            // tag column.
            if (e.FieldObject == null)
            {
                TagValue = (string)e.ChangedDataRow[BookObject.FieldNameTag];
                IsDirtyTag = true;
            }
            else
            {
                // Assigning by key keeps one entry per field however often that field changes.
                EditValueList[e.FieldObject] = e.ChangedDataRow[e.FieldObject.Name];
                IsDirtyField = true;
            }
        }

        public void LoadDataRow(DataRow pDataRow)
        {
            _CurrentDataRow = pDataRow;
            _CardLayout.LoadDataRow(pDataRow);

            // The snapshot is taken after the card has the row, and it is what Rollback restores
            // if the form closes unsaved.
            _OrigialDataRow = Utilities.CloneDataRow(pDataRow);
        }

        private void CardLayoutForm_Shown(object sender, EventArgs e)
        {
            if (_FocusedField != null) _CardLayout.FocusField(_FocusedField);
        }

        private void CardLayoutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an unsaved close with pending field or tag changes asks the user, and any
            // answer but OK cancels the close.
            if (IsSave == false)
            {
                if (IsDirtyField || IsDirtyTag)
                {
                    MessageDialog aMsg = MessageDialog.GetQuestionMessageDialog("The data has been changed! Do you want to close?");
                    if (aMsg.ShowDialog() != DialogResult.OK)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void CardLayoutForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, saved or not. The card's edit value is saved first, then the
            // current layout is written to wizard_layout and saved as a table setting so the next
            // Init restores it.
            _CardLayout.SaveEditValue();

            _Table.AddProperty<byte[]>("wizard_layout", _CardLayout.GetLayout());
            _Table.Owner.Connection.SaveTableSetting(_Table, "wizard_layout");

            if (IsSave == false)
            {
                Rollback();
            }
        }

        public void SaveBufferRows()
        {
            _CardLayout.SaveBufferRows();
        }

        /// <summary>
        /// Restores every snapshot column except the AutoID, parent AutoID and check columns (names
        /// compared case-insensitively) and any read-only column. It then lets the card roll back
        /// its buffered rows, and does nothing if no row was loaded.
        /// </summary>
        private void Rollback()
        {
            if (_CurrentDataRow != null)
            {
                foreach (string s in _OrigialDataRow.Keys)
                {
                    if (String.Compare(s, BookObject.FieldNameAutoID, true) == 0) continue;
                    if (String.Compare(s, BookObject.FieldNameParentAutoID, true) == 0) continue;
                    if (String.Compare(s, BookObject.FieldNameCheck, true) == 0) continue;
                    if (_CurrentDataRow.Table.Columns[s].ReadOnly == false) _CurrentDataRow[s] = _OrigialDataRow[s];
                }

                _CardLayout.RollbackBufferRows();
            }
        }

        public void DeleteDetailTableRows(long pCurrentAutoID)
        {
            _CardLayout.DeleteDetailTableRows(pCurrentAutoID);
        }

        private void CardLayoutForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Ctrl+Down reaches the form even when a card
            // editor has focus. Setting Handled stops the key from going further.
            if (e.Control && e.KeyCode == Keys.Down)
            {
                _CardLayout.OpenLookupDialog();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Creates the record in the database before showing the card, so the card edits a real row
        /// with an AutoID. If the user cancels, the row and its detail rows are deleted again.
        /// Returns true only when the dialog ends with OK and every edit is stored; the first
        /// database error is shown and stops the writes.
        /// </summary>
        public static bool AddNewRecord(TableObject pTableObject, string pTitle)
        {
            bool aSuccess = false;

            var conn = pTableObject.Owner.Connection;
            DataRow aNewDataRow = null;
            BaseBookDBCommand aDelete = null;
            // Stays -1 unless the insert returns a long identity.
            long aNewAutoID = -1;

            using (var helper = conn.OpenConnection())
            {
                // Inserts a row of default values for all of the table's fields. The identity is
                // read right after, on the same open connection.
                BaseBookDBCommand cmd = conn.GetHelper().GetInsertDefault(new List<FieldObject>(pTableObject.FieldCollection.ToArray()), pTableObject.GetRealTableName(), -1L, null, true, null);
                int aRetCount = cmd.ExecuteNonQuery(conn);
                if (aRetCount > 0)
                {
                    object aAutoID = conn.GetCommand(conn.GetHelper().GetIdentity()).ExecuteScalar(conn);
                    // Only a long identity is accepted. Any other type leaves aDelete and
                    // aNewDataRow null, so the method returns false without showing the form.
                    if (aAutoID is long)
                    {
                        aNewAutoID = Convert.ToInt64(aAutoID);
                        aDelete = conn.GetHelper().GetDeleteValue(pTableObject.GetRealTableName(), new long[] { aNewAutoID });

                        // The new row is read back by its AutoID so the card starts from the
                        // values the database filled in.
                        DataTable ds = conn.GetCommand(conn.GetHelper().GetSelect(new List<FieldObject>(pTableObject.FieldCollection.ToArray()), pTableObject.GetRealTableName(), aNewAutoID)).ExecuteDataTable(conn);
                        if (ds != null && ds.Rows.Count > 0)
                        {
                            aNewDataRow = ds.Rows[0];
                        }
                    }
                }
            }

            if (aNewDataRow != null)
            {
                using (CardLayoutForm aForm = new CardLayoutForm())
                {
                    aForm.Text = pTitle;
                    aForm.Init(pTableObject.Owner, pTableObject, true, false);
                    aForm.LoadDataRow(aNewDataRow);

                    if (aForm.ShowDialog() == DialogResult.OK)
                    {
                        using (var helper = conn.OpenConnection())
                        {
                            long aAutoID = (long)aNewDataRow[BookObject.FieldNameAutoID];
                            long aBookID = pTableObject.ID;
                            // An error left from before the dialog must not count as a failed write.
                            conn.ClearLastDBError();

                            // Each dirty field is written with the value now in the row, which the
                            // card edited in place. EditValueList only supplies which fields to
                            // write.
                            if (aForm.IsDirtyField)
                            {
                                foreach (var aFieldObject in aForm.EditValueList.Keys)
                                {
                                    object aValue = aNewDataRow[aFieldObject.Name];
                                    // Cleared before each update so that an error left over from
                                    // an earlier step is never charged to this field.
                                    conn.ClearLastDBError();
                                    BaseBookDBCommand aUpdateCmd = conn.GetHelper().GetUpdateValue(aFieldObject, pTableObject.GetRealTableName(), aAutoID, aValue);
                                    aUpdateCmd.ExecuteNonQuery(conn);
                                    // The next update would clear this error, so the writes stop here.
                                    if (conn.LastDBError.Count > 0) break;
                                }
                            }

                            // The tag is written only if every field update succeeded. The tag row
                            // is looked up by table ID and AutoID, then inserted when none exists
                            // or updated otherwise.
                            if (aForm.IsDirtyTag && conn.LastDBError.Count == 0)
                            {
                                String aTagValue = (String)aNewDataRow[BookObject.FieldNameTag];
                                conn.ClearLastDBError();
                                BaseBookDBCommand aSelectCmd = conn.GetCommand(conn.GetHelper().GetTagSelect(aBookID, aAutoID));
                                DataTable aSelectTagTable = aSelectCmd.ExecuteDataTable(conn);
                                if (aSelectTagTable.Rows.Count == 0)
                                {
                                    aSelectCmd = conn.GetCommand(conn.GetHelper().GetTagInsert(aBookID, aAutoID, aTagValue));
                                    aSelectCmd.ExecuteNonQuery(conn);
                                }
                                else
                                {
                                    aSelectCmd = conn.GetCommand(conn.GetHelper().GetTagUpdate(aBookID, aAutoID, aTagValue));
                                    aSelectCmd.ExecuteNonQuery(conn);
                                }
                            }
                        }
                        // Checked after the connection is released, and the first recorded error
                        // is the one shown.
                        if (conn.LastDBError.Count > 0)
                        {
                            MessageDialog.GetErrorMessageDialog(conn.LastDBError[0].Description, "", "").ShowDialog();
                        }
                        else
                        {
                            aSuccess = true;
                        }
                    }
                    else
                    {
                        using (var helper = conn.OpenConnection())
                        {
                            // aDelete is never null here because the row is only loaded after
                            // aDelete has been built.
                            aDelete.ExecuteNonQuery(conn);
                            aForm.DeleteDetailTableRows(aNewAutoID);
                        }
                    }
                }
            }
            else
            {
                // Reached when the row could not be read back. The inserted row is deleted if its
                // AutoID was known; if the insert or identity step failed, nothing is done.
                using (var helper = conn.OpenConnection())
                {
                    if (aDelete != null) aDelete.ExecuteNonQuery(conn);
                }
            }

            return aSuccess;
        }


    }
}
