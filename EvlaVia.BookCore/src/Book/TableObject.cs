/*
 * Holds one table of a book: its descriptive values, its ordered field list, its filters, its
 * authorization and plugin entries, and table settings kept as properties through the base class.
 * Fields are looked up by name with case ignored. New field names come from a counter that keeps
 * counting across calls until ResetNewFieldIndex. To change the schema, pass an edited field list
 * to PrepareFieldSchemaUpdate, which marks each field with the action and position it needs and
 * then replaces FieldCollection; ClearFieldSchemaUpdate sets each field back to no action.
 * UpdateExpression puts computed-column expressions onto a DataTable whose columns share the field
 * names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookCore.Book
{
    [Serializable]
    public class TableObject : BaseObject<BookObject>
    {
        /// <summary>
        /// The counter GetNewFieldName adds to a name. It starts at 1, only grows, and
        /// ResetNewFieldIndex sets it back to 1.
        /// </summary>
        private int _FieldNextIndex = 1;

        private string _Caption;
        private string _Description;
        private string _Author;
        private DateTime _CreatedTime;
        private long _ParentTableID;
        private bool _Readonly;
        private List<FieldObject> _FieldCollection;
        private List<FilterObject> _FilterCollection;
        /// <summary>
        /// This list and the plugin list below are not written by binary serialization. Each
        /// constructor sets both again.
        /// </summary>
        [NonSerialized]
        private List<TableAuthorizationObject> _AuthorizationCollection = new List<TableAuthorizationObject>();
        [NonSerialized]
        private List<BasePluginObject> _PluginDataCollection = new List<BasePluginObject>();

        /// <summary>
        /// A table of no book yet; set Owner to add it to one.
        /// </summary>
        public TableObject()
            : this(null)
        {
        }
        /// <summary>
        /// The table starts with no parent (-1), the current local time, and empty lists.
        /// </summary>
        public TableObject(BookObject pBook)
            : base(pBook)
        {
            this._ParentTableID = -1;
            this._CreatedTime = DateTime.Now;
            this._FieldCollection = new List<FieldObject>();
            this._FilterCollection = new List<FilterObject>();
            this.PluginDataCollection = new List<BasePluginObject>();
            this.AuthorizationCollection = new List<TableAuthorizationObject>();
        }
        /// <summary>
        /// ID, parent and descriptive values are taken as given. The lists start empty, and fields
        /// are added afterwards, for example with AddField.
        /// </summary>
        public TableObject(BookObject pBook, long pID, long pParentID, string pCaption, string pDescription, string pAuthor, DateTime pCreatedTime)
            : base(pBook)
        {
            this.ID = pID;
            this._ParentTableID = pParentID;
            this._Caption = pCaption;
            this._Description = pDescription;
            this._Author = pAuthor;
            this._CreatedTime = pCreatedTime;
            this._FieldCollection = new List<FieldObject>();
            this._FilterCollection = new List<FilterObject>();
            this.PluginDataCollection = new List<BasePluginObject>();
            this.AuthorizationCollection = new List<TableAuthorizationObject>();
        }

        public String Caption
        {
            get { return this._Caption; }
            set { this._Caption = value; }
        }
        public String Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }
        public String Author
        {
            get { return this._Author; }
            set { this._Author = value; }
        }
        public DateTime CreatedTime
        {
            get { return this._CreatedTime; }
            set { this._CreatedTime = value; }
        }
        public Int64 ParentTableID
        {
            get { return this._ParentTableID; }
            set { this._ParentTableID = value; }
        }
        public bool Readonly
        {
            get { return _Readonly; }
            set { _Readonly = value; }
        }
        public List<FieldObject> FieldCollection
        {
            get { return _FieldCollection; }
            set { _FieldCollection = value; }
        }
        public List<FilterObject> FilterCollection
        {
            get { return _FilterCollection; }
            set { _FilterCollection = value; }
        }
        public List<TableAuthorizationObject> AuthorizationCollection
        {
            get { return _AuthorizationCollection; }
            set { _AuthorizationCollection = value; }
        }
        public List<BasePluginObject> PluginDataCollection
        {
            get { return _PluginDataCollection; }
            set { _PluginDataCollection = value; }
        }
        /// <summary>
        /// FieldCollection by field name (case ignored).
        /// </summary>
        public KeyedList<string, FieldObject> Fields
        {
            // A new KeyedList is built over FieldCollection on every get, keyed by field name.
            get { return new KeyedList<string, FieldObject>(FieldCollection, _Field => _Field.Name, StringComparer.OrdinalIgnoreCase); }
        }
        /// <summary>
        /// The table's index in the book (ID).
        /// </summary>
        public long Index
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
        /// <summary>
        /// The parent table's index (ParentTableID), -1 for a top table.
        /// </summary>
        public long ParentTableIndex
        {
            get { return this.ParentTableID; }
            set { this.ParentTableID = value; }
        }
        /// <summary>
        /// The group the table is listed under, a table setting.
        /// </summary>
        public string Group
        {
            // Reads the table_group property and gives an empty string when it is not set.
            get { return this.GetProperty("table_group", ""); }
            set { this.AddProperty("table_group", value); }
        }
        /// <summary>
        /// Whether the table is private, a table setting.
        /// </summary>
        public bool Private
        {
            // The setting is stored as the text of bool.ToString(), so only bool.TrueString reads
            // as true. A missing setting reads as false.
            get { return this.GetProperty("table_private", "") == bool.TrueString; }
            set { this.AddProperty("table_private", value.ToString()); }
        }


        /// <summary>
        /// After the base reset, each field loses its properties, is marked Insert and is attached
        /// to this table again, so the whole field list is treated as new.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            this.FieldCollection.ForEach(_FieldObject => {
                _FieldObject.Reset();
                _FieldObject.ClearAllProperties();
                _FieldObject.Action = RequireAction.Insert;
                _FieldObject.Owner = this;
            });
        }

        public String GetRealTableName()
        {
            // The name is the book's DefaultTableName format filled in with this table's ID.
            return String.Format(BookObject.DefaultTableName, ID);
        }
        /// <summary>
        /// The table's name in the book file (GetRealTableName).
        /// </summary>
        public String GetTableName()
        {
            return GetRealTableName();
        }
        public void ReloadFieldList()
        {
            // Owner and its Connection must be set before this is called.
            this.Owner.GetTableObject(this.Owner.Connection, this.ID, false);
        }

        public override string ToString()
        {
            return this.Caption;
        }
        
        /// <summary>
        /// Appends with no check for a duplicate name; GetNewFieldName can supply a free one.
        /// </summary>
        public void AddField(FieldObject pField)
        {
            this.FieldCollection.Add(pField);
        }
        public FieldObject GetField(String pFieldName)
        {
            // The match ignores case. When several fields share the name, the first in list order
            // is returned; when none has it, null is returned.
            IEnumerable<FieldObject> _SearchFieldResult = FieldCollection.Where(_FieldObject => String.Compare(_FieldObject.Name, pFieldName, true) == 0);
            if (_SearchFieldResult != null && _SearchFieldResult.Count() > 0)
                return _SearchFieldResult.ToArray()[0];
            return null;
        }

        //新增欄位時，取得自動取名的 Index
        public void ResetNewFieldIndex()
        {
            this._FieldNextIndex = 1;
        }
        /// <summary>
        /// Returns pFieldName itself when no field has that name (case ignored); otherwise it
        /// appends the counter until the name is free. Example: with fields "price" and "price1"
        /// and the counter at 1, "price" is taken, "price1" is tried and taken (counter 2), then
        /// "price2" is free and returned, leaving the counter at 3. A null or empty name gives
        /// "field1", "field2" and so on.
        /// </summary>
        public String GetNewFieldName(String pFieldName)
        {
            String _Format = String.IsNullOrEmpty(pFieldName) ? "field{0}" : pFieldName + "{0}";
            String _NewName = String.IsNullOrEmpty(pFieldName) ? "" : pFieldName;
            while (String.IsNullOrEmpty(_NewName) || this.FieldCollection.FindIndex(_FieldObject => (String.Compare(_FieldObject.Name, _NewName, true) == 0)) >= 0)
            {
                _NewName = String.Format(_Format, this._FieldNextIndex);
                this._FieldNextIndex++;
            }

            return _NewName;
        }

        
        /// <summary>
        /// Only Action is reset; Order and ActionType keep their values.
        /// </summary>
        public void ClearFieldSchemaUpdate()
        {
            FieldCollection.ForEach(_NewFieldObject => {
                _NewFieldObject.Action = RequireAction.None;
            });
        }
        /// <summary>
        /// pNewFieldList is the edited list in its intended order. Its fields are matched to the
        /// current ones by ID.
        /// </summary>
        public void PrepareFieldSchemaUpdate(List<FieldObject> pNewFieldList)
        {
            // The position each field takes in the new list, counted from 0.
            int _Order = 0;
            pNewFieldList.ForEach(_NewFieldObject => {
                IEnumerable<FieldObject> _OriField = FieldCollection.Where(_FieldObject => _FieldObject.ID == _NewFieldObject.ID);
                // When no current field has this ID, the field is new.
                if (_OriField.Count() <= 0)
                {
                    //找不到 ID 因此此為 新增欄位
                    _NewFieldObject.Action = RequireAction.Insert;
                }
                else
                {
                    // A field that is already marked Insert is not compared and keeps that mark.
                    if (_NewFieldObject.Action != RequireAction.Insert)
                    {
                        // CompareField gives Update for a name, type or string size change,
                        // UpdateNoneCore for other differences CompareObject finds, and otherwise
                        // None. CheckUpdateActionType then records finer differences in
                        // ActionType.
                        _NewFieldObject.Action = this.CompareField(_OriField.First(), _NewFieldObject);
                        //比較主要差異
                        _NewFieldObject.CheckUpdateActionType(_OriField.First());

                        //比較其他差異，有有的沒有，沒有的有
                        if(_NewFieldObject.Action == RequireAction.None)
                        {
                            if (_NewFieldObject.ActionType != UpdateActionType.None)
                            {
                                //主要屬性沒有差異，但是核心屬性有差異則為 Core
                                _NewFieldObject.Action = RequireAction.UpdateNoneCore;
                            }
                        }
                    }
                }

                // A field with no other change still needs Update when its position moved.
                // Example: A, B reordered to B, A. B had Order 1 and now takes 0, so it is marked
                // Update; A had 0 and now takes 1, so it is marked Update too.
                if(_NewFieldObject.Action == RequireAction.None && _NewFieldObject.Order != _Order)
                {
                    _NewFieldObject.Action = RequireAction.Update;
                }
                // Every field, new or not, is renumbered to its position in the new list.
                _NewFieldObject.Order = _Order++;
            });
            // Fields missing from the new list are dropped here without being marked.
            this.FieldCollection = pNewFieldList;
        }
        private RequireAction CompareField(FieldObject pOldField, FieldObject pNewField)
        {
            RequireAction _Output = RequireAction.None;
            // This compare is case-sensitive, so a rename that only changes case counts as Update,
            // even though GetField ignores case.
            if (String.Compare(pOldField.Name, pNewField.Name, false) != 0)
            {
                //名稱有異動
                _Output = RequireAction.Update;
            }
            else if (pOldField.BaseType != pNewField.BaseType)
            {
                //型態有異動(Type改變，要整個刪除重建)
                _Output = RequireAction.Update;
            }
            else if (pOldField.BaseType == FieldBaseType.String && pOldField.Size != pNewField.Size)
            {
                //字串長度有異動
                _Output = RequireAction.Update;
            }
            else
            {
                //RequireData 或預設值改變，不會影響實體 Schema 的 XML 卻會影響到必要欄位判斷等核心模式的資訊
                if(pOldField.CompareObject(pNewField) == false)
                    _Output = RequireAction.UpdateNoneCore;
            }

            return _Output;
        }

        public TableObject GetParentTableObject()
        {
            // Returns the first table of the owner book whose ID equals ParentTableID, or null
            // when none does.
            IEnumerable<TableObject> _SearchTableResult = Owner.TableCollection.Where(_TableObject => _TableObject.ID == ParentTableID);
            if (_SearchTableResult.Count() <= 0)
                return null;
            return _SearchTableResult.First();
        }

        public void UpdateExpression(System.Data.DataTable pDataTable)
        {
            try
            {
                // Only fields whose expression is non-empty and of type Expression become computed
                // columns.
                IEnumerable<FieldObject> _Expression = FieldCollection.Where(_Field => (!string.IsNullOrEmpty(_Field.FieldExpression.ExpressionString) && _Field.FieldExpression.ExpressionType == FieldExpressType.Expression));

                foreach (FieldObject _Field in _Expression)
                {
                    // A failure on one field is caught here so the remaining fields are still
                    // applied.
                    try
                    {
                        // A field with no column of the same name in the DataTable is skipped.
                        if (pDataTable.Columns.Contains(_Field.Name))
                        {
                            // The owner book first rewrites constants in the expression for the
                            // field's table; the result becomes the column Expression.
                            string _Expr = Owner.TransformConstant(_Field.FieldExpression.ExpressionString, _Field.Owner);
                            pDataTable.Columns[_Field.Name].Expression = _Expr;
                        }
                    }
                    catch (Exception) { }
                }

            }
            catch (Exception) { }
        }

        public JsonSchema GetJsonSchema()
        {
            StringWriter _Writer = new StringWriter();
            JsonTextWriter _JsonWriter = new JsonTextWriter(_Writer);

            JsonSchema _Output = new JsonSchema();
            
            Owner.GetTableObject(Owner.Connection, ID, true);
            FieldCollection.ForEach(_Table =>{
            });

            return _Output;
        }
    }
}
