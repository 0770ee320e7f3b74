using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControl
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    /// <summary>
    /// The fields of a table as a checkable list (name, caption, type, size, group, description, new), one node a field (its Tag);
    /// a record navigator can move through it.
    /// </summary>
    public class FieldList : Base.UserControl, INavigatableControl
    {
        /// <summary>
        /// The list (columns by field name: Name, Caption, Type, Size, Group, Description, New).
        /// </summary>
        protected TreeList aMainFieldList = new TreeList();
        private Table _MainTable;
        private int _NewFieldCount;

        /// <summary>
        /// Raised when another field is selected, with the selected field.
        /// </summary>
        public event EventHandler<Common.ItemSelectedArgs> ItemSelectedChanged = delegate { };

        /// <summary>
        /// Raised when a field is checked or unchecked.
        /// </summary>
        public event EventHandler ItemChecked = delegate { };

        /// <summary>
        /// Builds the list and its columns.
        /// </summary>
        public FieldList()
        {
            aMainFieldList.Dock = DockStyle.Fill;
            foreach (string lName in new[] { "Name", "Caption", "Type", "Size", "Group", "Description", "New" })
            {
                TreeListColumn lColumn = aMainFieldList.Columns.AddField(lName);
                lColumn.Caption = lName;
                lColumn.OptionsColumn.AllowEdit = false;
                lColumn.VisibleIndex = aMainFieldList.Columns.Count - 1;
            }
            aMainFieldList.OptionsView.ShowCheckBoxes = true;
            aMainFieldList.FocusedNodeChanged += (s, e) => ItemSelectedChanged(this, new Common.ItemSelectedArgs(GetSelectedField()));
            aMainFieldList.AfterCheckNode += (s, e) => ItemChecked(this, EventArgs.Empty);
            Controls.Add(aMainFieldList);
        }

        /// <summary>
        /// The table whose fields are listed.
        /// </summary>
        public Table MainTable
        {
            get { return _MainTable; }
            set { _MainTable = value; }
        }

        /// <summary>
        /// Shows the check boxes.
        /// </summary>
        public bool ShowCheckBox
        {
            get { return aMainFieldList.OptionsView.ShowCheckBoxes; }
            set { aMainFieldList.OptionsView.ShowCheckBoxes = value; }
        }

        /// <summary>
        /// Shows the column that marks new fields.
        /// </summary>
        public bool ShowNewIndicator
        {
            get { return aMainFieldList.Columns["New"].Visible; }
            set { aMainFieldList.Columns["New"].Visible = value; }
        }

        /// <summary>
        /// Lists the fields of pTable (which becomes MainTable), checked or not.
        /// </summary>
        public void AddFieldList(Table pTable, bool pChecked)
        {
            _MainTable = pTable;
            AddFieldList(new List<Field>(pTable.Fields.Values), pChecked);
        }

        /// <summary>
        /// Lists pFieldList, checked or not.
        /// </summary>
        public void AddFieldList(List<Field> pFieldList, bool pChecked)
        {
            aMainFieldList.BeginUpdate();
            foreach (Field lField in pFieldList)
            {
                AddNode(lField).Checked = pChecked;
            }
            aMainFieldList.EndUpdate();
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        public void ClearFieldList()
        {
            aMainFieldList.ClearNodes();
        }

        /// <summary>
        /// Restarts the numbering of duplicated fields.
        /// </summary>
        public void ResetFieldCount()
        {
            _NewFieldCount = 0;
        }

        /// <summary>
        /// Adds a new copy of the selected field (named NAME_N) and selects it.
        /// </summary>
        public void DuplicateField()
        {
            Field lField = GetSelectedField();
            if (lField == null)
            {
                return;
            }
            Field lCopy = lField.Clone<Field>();
            lCopy.Name = lField.Name + "_" + (++_NewFieldCount);
            lCopy.UniqueID = -1;
            aMainFieldList.FocusedNode = AddNode(lCopy);
        }

        /// <summary>
        /// Checks or unchecks every field.
        /// </summary>
        public void CheckAll(bool pChecked)
        {
            foreach (TreeListNode lNode in aMainFieldList.Nodes)
            {
                lNode.Checked = pChecked;
            }
            ItemChecked(this, EventArgs.Empty);
        }

        /// <summary>
        /// Keeps only the fields of type pType.
        /// </summary>
        public void FilterFieldType(FieldBaseType pType)
        {
            foreach (TreeListNode lNode in new List<TreeListNode>(aMainFieldList.Nodes))
            {
                Field lField = lNode.Tag as Field;
                if (lField != null && lField.BaseType != pType)
                {
                    aMainFieldList.Nodes.Remove(lNode);
                }
            }
        }

        /// <summary>
        /// The listed fields in list order.
        /// </summary>
        public List<Field> GetAllOrderedFieldList()
        {
            List<Field> lResult = new List<Field>();
            foreach (TreeListNode lNode in aMainFieldList.Nodes)
            {
                if (lNode.Tag is Field)
                {
                    lResult.Add((Field)lNode.Tag);
                }
            }
            return lResult;
        }

        /// <summary>
        /// The fields whose check state is pChecked, in list order.
        /// </summary>
        public List<Field> GetCheckedFieldList(bool pChecked)
        {
            List<Field> lResult = new List<Field>();
            foreach (TreeListNode lNode in aMainFieldList.Nodes)
            {
                if (lNode.Tag is Field && lNode.Checked == pChecked)
                {
                    lResult.Add((Field)lNode.Tag);
                }
            }
            return lResult;
        }

        /// <summary>
        /// The selected field, or null.
        /// </summary>
        public Field GetSelectedField()
        {
            return aMainFieldList.FocusedNode == null ? null : aMainFieldList.FocusedNode.Tag as Field;
        }

        /// <summary>
        /// Shows the selected field's values again (after its properties were edited).
        /// </summary>
        public void RefreshSelectedField()
        {
            TreeListNode lNode = aMainFieldList.FocusedNode;
            if (lNode != null && lNode.Tag is Field)
            {
                FillNode(lNode, (Field)lNode.Tag);
            }
        }

        /// <summary>
        /// Moves the selected field one place up.
        /// </summary>
        public void MoveSelectedFieldUp()
        {
            MoveSelected(-1);
        }

        /// <summary>
        /// Moves the selected field one place down.
        /// </summary>
        public void MoveSelectedFieldDown()
        {
            MoveSelected(1);
        }

        /// <summary>
        /// Selects the first field when none is selected, so a navigator has a current record.
        /// </summary>
        public void RefreshNavigator()
        {
            if (aMainFieldList.FocusedNode == null && aMainFieldList.Nodes.Count > 0)
            {
                aMainFieldList.FocusedNode = aMainFieldList.Nodes[0];
            }
        }

        /// <summary>
        /// Checks the fields that pField's lookup shows (its field mappings) and unchecks the others.
        /// </summary>
        public void SetCheckedLookupField(Field pField)
        {
            foreach (TreeListNode lNode in aMainFieldList.Nodes)
            {
                Field lField = lNode.Tag as Field;
                lNode.Checked = lField != null && pField != null && pField.Lookup.FieldMappings.ContainsKey(lField.Name);
            }
        }

        #region INavigatableControl

        /// <summary>
        /// The number of listed fields.
        /// </summary>
        public int RecordCount
        {
            get { return aMainFieldList.Nodes.Count; }
        }

        /// <summary>
        /// The index of the selected field (-1: none).
        /// </summary>
        public int Position
        {
            get { return aMainFieldList.FocusedNode == null ? -1 : aMainFieldList.GetNodeIndex(aMainFieldList.FocusedNode); }
        }

        /// <summary>
        /// Moves the selection as the navigator button says (other buttons are handled by the page).
        /// </summary>
        public void DoAction(NavigatorButtonType pType)
        {
            int lCount = aMainFieldList.Nodes.Count;
            if (lCount == 0)
            {
                return;
            }
            int lIndex = Position;
            switch (pType)
            {
                case NavigatorButtonType.First: lIndex = 0; break;
                case NavigatorButtonType.Prev: case NavigatorButtonType.PrevPage: lIndex = Math.Max(0, lIndex - 1); break;
                case NavigatorButtonType.Next: case NavigatorButtonType.NextPage: lIndex = Math.Min(lCount - 1, lIndex + 1); break;
                case NavigatorButtonType.Last: lIndex = lCount - 1; break;
                default: return;
            }
            aMainFieldList.FocusedNode = aMainFieldList.Nodes[lIndex];
        }

        #endregion

        private TreeListNode AddNode(Field pField)
        {
            TreeListNode lNode = aMainFieldList.AppendNode("", -1);
            FillNode(lNode, pField);
            lNode.Tag = pField;
            return lNode;
        }

        private static void FillNode(TreeListNode pNode, Field pField)
        {
            pNode["Name"] = pField.Name;
            pNode["Caption"] = pField.Caption;
            pNode["Type"] = pField.BaseType.ToString();
            pNode["Size"] = pField.Size;
            pNode["Group"] = pField.Group;
            pNode["Description"] = pField.Description;
            pNode["New"] = pField.UniqueID < 0;
        }

        private void MoveSelected(int pStep)
        {
            TreeListNode lNode = aMainFieldList.FocusedNode;
            if (lNode == null)
            {
                return;
            }
            int lIndex = aMainFieldList.GetNodeIndex(lNode) + pStep;
            if (lIndex >= 0 && lIndex < aMainFieldList.Nodes.Count)
            {
                aMainFieldList.SetNodeIndex(lNode, lIndex);
            }
        }
    }
}
