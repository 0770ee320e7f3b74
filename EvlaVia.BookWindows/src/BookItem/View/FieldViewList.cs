/*
 * Shows a table's fields as rows in a tree list, each with a visibility check box and editable
 * caption, aggregate, sort and format cells. The constructor adds the three extra columns and
 * their drop-down editors to the list inherited from FieldList. AddFieldViewList appends one root
 * node per FieldView and keeps that FieldView in the node's Tag. The getters copy the cells back
 * into those same FieldView objects, so edits reach the caller only through a getter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.View;

using EvlaVia.BookWindows.BookControl;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace EvlaVia.BookWindows.BookItem.View
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public class FieldViewList : FieldList
    {
        /// <summary>
        /// Drop-down editor shared by every Aggregate cell; its items are AggregateType values
        /// themselves, so a cell holds an enum value rather than text.
        /// </summary>
        private RepositoryItemComboBox _AggregateEdit = new RepositoryItemComboBox();
        private RepositoryItemComboBox _SortEdit = new RepositoryItemComboBox();

        public FieldViewList()
        {
            // With the text box disabled the user can only pick a listed value, so the cell only
            // ever holds an AggregateType that the getters can cast back.
            _AggregateEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _AggregateEdit.Items.Clear();
            
            foreach (AggregateType aggregate in Enum.GetValues(typeof(AggregateType)))
            {
                _AggregateEdit.Items.Add(aggregate);
            }

            _SortEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _SortEdit.Items.Clear();

            foreach (SortDirection direction in Enum.GetValues(typeof(SortDirection)))
            {
                _SortEdit.Items.Add(direction);
            }

            {
                // Each added column is fixed at 80 pixels and cannot be moved, resized or sorted
                // by the user, but its cells can be focused and edited.
                TreeListColumn column = aMainFieldList.Columns.AddField("Aggregate");
                column.Caption = "Aggregate";
                column.Width = 80;
                column.ColumnEdit = _AggregateEdit;
                column.OptionsColumn.FixedWidth = true;
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.AllowFocus = true;
                column.OptionsColumn.AllowMove = false;
                column.OptionsColumn.AllowSize = false;
                column.OptionsColumn.AllowSort = false;
                // After AddField the count already includes the new column, so Count - 1 puts it
                // last; with seven existing columns it gets index 7.
                column.VisibleIndex = aMainFieldList.Columns.Count - 1;

                column = aMainFieldList.Columns.AddField("Sort");
                column.Caption = "Sort";
                column.Width = 80;
                column.ColumnEdit = _SortEdit;
                column.OptionsColumn.FixedWidth = true;
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.AllowFocus = true;
                column.OptionsColumn.AllowMove = false;
                column.OptionsColumn.AllowSize = false;
                column.OptionsColumn.AllowSort = false;
                column.VisibleIndex = aMainFieldList.Columns.Count - 1;

                // Format gets no ColumnEdit, so its cells use the list's default editor.
                column = aMainFieldList.Columns.AddField("Format");
                column.Caption = "Format";
                column.Width = 80;
                column.OptionsColumn.FixedWidth = true;
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.AllowFocus = true;
                column.OptionsColumn.AllowMove = false;
                column.OptionsColumn.AllowSize = false;
                column.OptionsColumn.AllowSort = false;
                column.VisibleIndex = aMainFieldList.Columns.Count - 1;

                // Only Caption among the inherited columns is made editable here; the others keep
                // whatever settings FieldList gave them.
                aMainFieldList.Columns["Caption"].OptionsColumn.AllowEdit = true;
                aMainFieldList.OptionsView.ShowFocusedFrame = true;
                aMainFieldList.OptionsSelection.EnableAppearanceFocusedCell = true;

                aMainFieldList.CellValueChanged += OnCellValueChanged;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Closes the in-place editor as soon as a cell value changes, so the next read of the node
        /// cells sees the edit.
        /// </summary>
        private void OnCellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // 立刻提交修改
            aMainFieldList.HideEditor();
            aMainFieldList.EndCurrentEdit();
        }

        /// <summary>
        /// Turns cell editing on or off for the whole list, including the columns made editable in
        /// the constructor.
        /// </summary>
        [Browsable(true), Category("Book.General")]
        public bool AllowEdit
        {
            get { return aMainFieldList.OptionsBehavior.Editable; }
            set { aMainFieldList.OptionsBehavior.Editable = value; }
        }

        public void AddFieldViewList(FieldView pFieldView)
        {
            // A view is ignored when there is no table or when the table has no field of that
            // name, so such views never get a row.
            if (MainTable == null) return;
            if (!MainTable.Fields.ContainsKey(pFieldView.FieldName)) return;

            Field sField = MainTable.Fields[pFieldView.FieldName];

            TreeListNode sNode = aMainFieldList.AppendNode("", -1);
            sNode["Name"] = sField.Name;
            sNode["Size"] = sField.Size;
            sNode["Group"] = sField.Group;
            sNode["Type"] = sField.BaseType.ToString();
            sNode["Description"] = sField.Description;
            // New is true only when UniqueID is below zero: -1 gives true, 0 gives false.
            sNode["New"] = sField.UniqueID > -1 ? false : true;

            sNode["Caption"] = pFieldView.Caption;
            sNode["Aggregate"] = pFieldView.Aggregate;
            sNode["Sort"] = pFieldView.SortOrder;
            sNode["Format"] = pFieldView.Format;
            sNode.Checked = pFieldView.Visible;

            // Tag links the row to its FieldView; the two list getters skip rows whose Tag is not
            // a FieldView.
            sNode.Tag = pFieldView;
        }

        /// <summary>
        /// Returns rows whose check state equals pChecked, so true yields visible fields and false
        /// hidden ones. Only root nodes are read, which is where AddFieldViewList puts them.
        /// </summary>
        public List<FieldView> GetCheckedFieldViewList(bool pChecked)
        {
            List<FieldView> sCheckedList = new List<FieldView>();

            foreach (TreeListNode sNode in aMainFieldList.Nodes)
            {
                if (sNode.Checked != pChecked) continue;

                FieldView sFieldView = sNode.Tag as FieldView;

                if (sFieldView == null) continue;

                sFieldView.Visible = sNode.Checked;
                sFieldView.Caption = (string)sNode["Caption"];
                sFieldView.Aggregate = (AggregateType)sNode["Aggregate"];
                sFieldView.SortOrder = (SortDirection)sNode["Sort"];
                sFieldView.Format = (string)sNode["Format"];

                sCheckedList.Add(sFieldView);
            }

            return sCheckedList;
        }

        /// <summary>
        /// Same write-back as GetCheckedFieldViewList but for every row, in row order.
        /// </summary>
        public List<FieldView> GetAllFieldViewList()
        {
            List<FieldView> sCheckedList = new List<FieldView>();

            foreach (TreeListNode sNode in aMainFieldList.Nodes)
            {
                FieldView sFieldView = sNode.Tag as FieldView;

                if (sFieldView == null) continue;

                sFieldView.Visible = sNode.Checked;
                sFieldView.Caption = (string)sNode["Caption"];
                sFieldView.Aggregate = (AggregateType)sNode["Aggregate"];
                sFieldView.SortOrder = (SortDirection)sNode["Sort"];
                sFieldView.Format = (string)sNode["Format"];

                sCheckedList.Add(sFieldView);
            }

            return sCheckedList;
        }
        /// <summary>
        /// Returns the first selected row's FieldView after the same write-back, or null when
        /// nothing is selected.
        /// </summary>
        public FieldView GetSelectedFieldView()
        {
            if (aMainFieldList.Selection.Count > 0)
            {
                FieldView sFieldView = aMainFieldList.Selection[0].Tag as FieldView;
                
                sFieldView.Visible = aMainFieldList.Selection[0].Checked;
                sFieldView.Caption = (string)aMainFieldList.Selection[0]["Caption"];
                sFieldView.Aggregate = (AggregateType)aMainFieldList.Selection[0]["Aggregate"];
                sFieldView.SortOrder = (SortDirection)aMainFieldList.Selection[0]["Sort"];
                sFieldView.Format = (string)aMainFieldList.Selection[0]["Format"];
                return sFieldView;
            }
            return null;
        }
    }
}
