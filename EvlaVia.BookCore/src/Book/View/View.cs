using System;
using System.Collections.Generic;
using System.IO;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book.View
{
    /// <summary>
    /// A saved view of one table: which fields show, with what caption, aggregate, sort and format.
    /// It is kept as bytes (Serialize) in a view plugin's data; the table itself is not stored, only its index.
    /// </summary>
    [Serializable]
    public class View
    {
        /// <summary>
        /// The key or path the view was loaded from.
        /// </summary>
        public string FileFullName { get; set; }

        /// <summary>
        /// The view's caption; empty means the title comes from FileFullName.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// The view's description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The table and field settings of the view.
        /// </summary>
        public TableView TableView { get; set; }

        /// <summary>
        /// An empty view.
        /// </summary>
        public View()
        {
            FileFullName = "";
            Caption = "";
            Description = "";
            TableView = new TableView();
        }

        /// <summary>
        /// The caption, or the file name of FileFullName without extension when there is no caption.
        /// </summary>
        public string GetTitle()
        {
            return string.IsNullOrEmpty(Caption) ? Path.GetFileNameWithoutExtension(FileFullName ?? "") : Caption;
        }

        /// <summary>
        /// The view as bytes (binary serialization).
        /// </summary>
        public byte[] Serialize()
        {
            return Utilities.Serialize(this, false);
        }

        /// <summary>
        /// The view kept in pData, or null when pData holds none.
        /// </summary>
        public object Deserialize(byte[] pData)
        {
            return Utilities.Deserialize<View>(pData, null, false);
        }
    }

    /// <summary>
    /// The table a view shows, by index, and its field views by field name.
    /// </summary>
    [Serializable]
    public class TableView
    {
        [NonSerialized]
        private TableObject _Table;

        /// <summary>
        /// The index (ID) of the table.
        /// </summary>
        public long TableIndex { get; set; }

        /// <summary>
        /// Field views by field name.
        /// </summary>
        public Dictionary<string, FieldView> Fields { get; set; }

        /// <summary>
        /// The table, bound after loading (not serialized); setting it sets TableIndex.
        /// </summary>
        public TableObject Table
        {
            get { return _Table; }
            set
            {
                _Table = value;
                if (value != null)
                {
                    TableIndex = value.ID;
                }
            }
        }

        /// <summary>
        /// A view of no table.
        /// </summary>
        public TableView()
        {
            TableIndex = -1;
            Fields = new Dictionary<string, FieldView>();
        }

        /// <summary>
        /// A view of pTable showing all its fields.
        /// </summary>
        public TableView(TableObject pTable)
            : this()
        {
            Table = pTable;
            foreach (FieldObject _Field in pTable.FieldCollection)
            {
                Fields[_Field.Name] = new FieldView(_Field);
            }
        }
    }

    /// <summary>
    /// How one field shows in a view.
    /// </summary>
    [Serializable]
    public class FieldView
    {
        /// <summary>
        /// The field's name.
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// The column caption.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Whether the column shows.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// The column's summary.
        /// </summary>
        public AggregateType Aggregate { get; set; }

        /// <summary>
        /// The column's sort.
        /// </summary>
        public SortDirection SortOrder { get; set; }

        /// <summary>
        /// The display format.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// The column's position among the shown columns.
        /// </summary>
        public int VisibleIndex { get; set; }

        /// <summary>
        /// The column's grouping level, -1 when the view is not grouped by it.
        /// </summary>
        public int GroupLevel { get; set; }

        /// <summary>
        /// A visible column for pField with its caption and display format.
        /// </summary>
        public FieldView(FieldObject pField)
        {
            FieldName = pField.Name;
            Caption = pField.Caption;
            Visible = true;
            Aggregate = AggregateType.None;
            SortOrder = SortDirection.None;
            Format = pField.DisplayFormat;
            GroupLevel = -1;
        }
    }
}
