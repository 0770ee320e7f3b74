using System;
using System.Data;
using System.Drawing;
using EvlaVia.BookCore.VistaDBBook;

namespace EvlaVia.BookWindows.Layout
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    /// <summary>
    /// The detail-table editor of a card (CardViewer), in the card's terms, over the UI's table editor:
    /// a parent record index, buffered changes kept until the card is saved, a snapshot to roll back to, and the requests a card answers.
    /// </summary>
    public class DetailTableEditor : EvlaVia.BookWindows.Editor.Table.TableEditor
    {
        private long _ParentRowIndex = -1;
        private DataTable _RollbackTable = new DataTable();
        private long _RollbackMaxAutoID;

        /// <summary>
        /// Asks the card to design the detail table.
        /// </summary>
        public event EventHandler RequestDesignTable = delegate { };

        /// <summary>
        /// Asks the card to open the lookup of the focused field.
        /// </summary>
        public event EventHandler RequestLookup = delegate { };

        /// <summary>
        /// Asks the card to show or hide its lookup button for the focused field.
        /// </summary>
        public event EventHandler RequestLookupButtonShow = delegate { };

        /// <summary>
        /// Asks the card to import records into the detail table.
        /// </summary>
        public event EventHandler RequestImport = delegate { };

        /// <summary>
        /// Raised when a detail value changes.
        /// </summary>
        public event EventHandler DataValueChanged = delegate { };

        /// <summary>
        /// Forwards the editor's own events as the card's requests.
        /// </summary>
        public DetailTableEditor()
        {
            DetailTableValueChanged += (s, e) => DataValueChanged(this, e);
            FocusedColumnChanged += (s, e) => RequestLookupButtonShow(this, e);
            Enter += (s, e) => RequestLookupButtonShow(this, e);
            RequestCommand += (s, e) =>
            {
                if (string.Compare(e.Command, "design", true) == 0) RequestDesignTable(this, EventArgs.Empty);
                else if (string.Compare(e.Command, "lookup", true) == 0) RequestLookup(this, EventArgs.Empty);
                else if (string.Compare(e.Command, "import", true) == 0) RequestImport(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// The detail table.
        /// </summary>
        public Table Table
        {
            get { return GetTableObject(); }
        }

        /// <summary>
        /// The auto ID of the parent record whose details are shown (-1: none).
        /// </summary>
        public long ParentRowIndex
        {
            get { return _ParentRowIndex; }
            set { _ParentRowIndex = value; }
        }

        /// <summary>
        /// Whether changes are buffered until the card is saved (or rolled back).
        /// </summary>
        public bool BufferDelete
        {
            get { return BufferCommandMode; }
            set { BufferCommandMode = value; }
        }

        /// <summary>
        /// Shows the detail table pTable.
        /// </summary>
        public void Open(Table pTable)
        {
            InitDetailTable(pTable, null);
            LoadDetailData(null, _ParentRowIndex);
        }

        /// <summary>
        /// Reads the details of ParentRowIndex again.
        /// </summary>
        public void RefreshData()
        {
            ReloadData();
            LoadDetailData(null, _ParentRowIndex);
        }

        /// <summary>
        /// Reads and shows the details of pParentDataRow.
        /// </summary>
        public void LoadNewData(DataRow pParentDataRow)
        {
            _ParentRowIndex = Convert.ToInt64(pParentDataRow[Book.AutoIDFieldName]);
            ReloadData();
            LoadDetailData(pParentDataRow, _ParentRowIndex);
        }

        /// <summary>
        /// The focused detail record, or null.
        /// </summary>
        public DataRow GetFocusedDataRow()
        {
            return GetFocusedRow();
        }

        /// <summary>
        /// The field of the focused column, or null.
        /// </summary>
        public Field GetFocusedField()
        {
            return GetFocusedFieldObject();
        }

        /// <summary>
        /// The area of the editor (its grid, where the focused column is).
        /// </summary>
        public Rectangle GetFocusedColumnRectangle()
        {
            return ClientRectangle;
        }

        /// <summary>
        /// Sets pField's value in the focused detail record.
        /// </summary>
        public void SetFieldValue(Field pField, object pValue)
        {
            DataRow lRow = GetFocusedRow();
            if (lRow != null && lRow.Table.Columns.Contains(pField.Name))
            {
                lRow[pField.Name] = pValue;
            }
        }

        /// <summary>
        /// Keeps the buffered changes (the card was saved).
        /// </summary>
        public void SaveBufferDeleteList()
        {
            ClearBufferCommand();
        }

        /// <summary>
        /// Takes a snapshot of the shown details, to roll back to.
        /// </summary>
        public void CopyRollbackData()
        {
            DataView lRows = GetDataRows(_ParentRowIndex);
            _RollbackTable = lRows == null ? new DataTable() : lRows.ToTable();
            object lMax = lRows == null || lRows.Count == 0 ? null : _RollbackTable.Compute(string.Format("max({0})", Book.AutoIDFieldName), "");
            _RollbackMaxAutoID = lMax is long ? (long)lMax : 0;
        }

        /// <summary>
        /// Forgets the snapshot.
        /// </summary>
        public void ClearRollbackData()
        {
            _RollbackTable.Clear();
            _RollbackMaxAutoID = 0;
        }

        /// <summary>
        /// Puts pParentDataRow's details back as the snapshot had them: records added since are deleted, the others written back.
        /// </summary>
        public void RollbackChildTable(DataRow pParentDataRow)
        {
            long lParent = Convert.ToInt64(pParentDataRow[Book.AutoIDFieldName]);
            using (BookDB lDB = new BookDB(Table.Owner.FileFullName, "", false))
            {
                if (_RollbackMaxAutoID > 0)
                {
                    DataTable lAdded = BookData.ReadTable(lDB, Table, string.Format("{0} > {1} and {2} = {3}", Book.AutoIDFieldName, _RollbackMaxAutoID, Book.AutoIDParentFieldName, lParent), "");
                    foreach (DataRow lRow in lAdded.Rows)
                    {
                        BookData.DeleteRecord(lDB, Table, lRow);
                    }
                }
                foreach (DataRow lRow in _RollbackTable.Rows)
                {
                    if (BookData.CheckRecordExist(lDB, Table, Convert.ToInt64(lRow[Book.AutoIDFieldName])))
                    {
                        BookData.UpdateRow(lDB, Table, lRow);
                    }
                    else
                    {
                        BookData.WriteEmptyRecord(lDB, Table, lParent, lRow);
                    }
                }
            }
            ClearBufferCommand();
        }

        /// <summary>
        /// Keeps the detail grid's layout for the next time.
        /// </summary>
        public void Close()
        {
            if (Table != null)
            {
                SaveDefaultLayout();
            }
        }
    }
}
