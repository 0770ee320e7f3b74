/*
 * Edits the general properties of one field and an optional summary that aggregates a field of a
 * child table. Init must run first: it loads the detail table list and sets whether the license
 * remark shows. LoadField then fills every editor from the field with _Loading set, so the shared
 * change handler writes nothing back while loading. After that, each editor's EditValueChanged
 * goes through OnEditValueChanged, which copies that one value into _Field and raises
 * ValueChanged. The summary combos cascade: choosing a table rebuilds the field list, and choosing
 * a field rebuilds the aggregate list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace EvlaVia.BookWindows.BookControl
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using DetailAggregate = EvlaVia.BookCore.Book.FieldObject.DetailAggregateObject;
    public partial class FieldGeneralPage : LayoutUserControl, IFieldPropertyPage
    {
        /// <summary>
        /// Starts with an empty delegate so OnEditValueChanged can raise it without a null check
        /// when no one has subscribed.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler ValueChanged = new EventHandler(
            delegate(object sender, EventArgs e) { return; });

        /// <summary>
        /// RefreshGroupList raises this with a fresh FieldListRequestArgs, and subscribers are
        /// expected to fill Args.FieldList. The empty delegate keeps the call valid when no one has
        /// subscribed.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<FieldListRequestArgs> FieldListRequest =
            new EventHandler<FieldListRequestArgs>(delegate(object sender, FieldListRequestArgs e) { return; });

        
        public FieldGeneralPage()
        {
            InitializeComponent();
            // The type combo holds enum names as strings, which is why the handlers parse
            // SelectedItem with Enum.Parse instead of casting it.
            this.aFieldType.Properties.Items.Clear();
            this.aFieldType.Properties.Items.AddRange(
                Enum.GetNames(typeof(FieldBaseType)));
            this.aFieldType.SelectedItem = FieldBaseType.String.ToString();
        }

        ~FieldGeneralPage()
        {
            this.DisposeImage();
        }

        /// <summary>
        /// Shapes every type-dependent editor. Only String enables the size spin, with a range of
        /// 1..2048. The current value is read before the limits change and is then written back
        /// clamped: 5000 becomes 2048 and 0 becomes 1. For any other type the range collapses to
        /// 0..0.
        /// </summary>
        private void aFieldType_SelectedValueChanged(object sender, EventArgs e)
        {
            FieldBaseType BaseType = (FieldBaseType)Enum.Parse(
                typeof(FieldBaseType), this.aFieldType.SelectedItem.ToString());

            // Set Field Size
            this.aFieldActualSize.Enabled = (BaseType == FieldBaseType.String);
            if (this.aFieldActualSize.Enabled)
            {
                decimal Temp = this.aFieldActualSize.Value;
                this.aFieldActualSize.Properties.MinValue = 1;
                this.aFieldActualSize.Properties.MaxValue = 2048;
                if (Temp > this.aFieldActualSize.Properties.MaxValue)
                {
                    this.aFieldActualSize.Value = this.aFieldActualSize.Properties.MaxValue;
                }
                else if (Temp < this.aFieldActualSize.Properties.MinValue)
                {
                    this.aFieldActualSize.Value = this.aFieldActualSize.Properties.MinValue;
                }
                else
                {
                    this.aFieldActualSize.Value = Temp;
                }
            }
            else
            {
                this.aFieldActualSize.Properties.MinValue = 0;
                this.aFieldActualSize.Properties.MaxValue = 0;
            }

            // Set Display Format and Input mask
            this.aFieldDisplayFormat.Properties.Items.Clear();
            this.aFieldInputMask.Properties.Items.Clear();
            this.aFieldDisplayFormat.Properties.Items.AddRange(Common.GetFiedTypeDisplayFormat(BaseType).ToArray());
            this.aFieldInputMask.Properties.Items.AddRange(Common.GetFiedTypeInputMask(BaseType).ToArray());

            // Image fields take no default, format or mask, so those editors are disabled and
            // emptied.
            if ((BaseType == FieldBaseType.Image))
            {
                this.aFieldDefaultValue.Enabled = false;
                this.aFieldDisplayFormat.Enabled = false;
                this.aFieldInputMask.Enabled = false;
                this.aFieldDefaultValue.Text = "";
                this.aFieldDisplayFormat.Text = "";
                this.aFieldInputMask.Text = "";
            }
            else
            {
                this.aFieldDefaultValue.Enabled = true;
                this.aFieldDisplayFormat.Enabled = true;
                this.aFieldInputMask.Enabled = true;
            }

            // Set Aggregate
            if (BaseType == FieldBaseType.Number)
            {
                this.aUseSummary.Enabled = true;
            }
            else
            {
                // Unchecking fires aUseSummary_CheckedChanged, which disables the three summary
                // combos. A non-numeric field therefore never keeps an active summary.
                this.aUseSummary.Enabled = false;
                this.aUseSummary.Checked = false;
            }
        }


        /// <summary>
        /// _Loading is true only inside LoadField. _Field is the field being edited, or null, in
        /// which case edits are not stored. _Table is the table passed to Init.
        /// </summary>
        private bool _Loading = false;
        private Field _Field = null;
        private Table _Table = null;


        /// <summary>
        /// The caption follows the name only while the two still match. With name "Amt" and caption
        /// "Amt", typing "Amount" sets the caption to "Amount". If the caption is "Total", it is
        /// left alone.
        /// </summary>
        private void aFieldName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (this._Loading) return;

            if ((string)e.OldValue == this.aFieldCaption.Text)
                this.aFieldCaption.Text = (string)e.NewValue;
        }

        /// <summary>
        /// The list items are ValueDescription pairs. Picking one replaces the editor text with its
        /// Value, so the format string is what gets stored, not its description.
        /// </summary>
        private void aFieldDisplayFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            Common.ValueDescription<string> SelectedItem =
                this.aFieldDisplayFormat.SelectedItem as Common.ValueDescription<string>;

            if (SelectedItem != null)
                this.aFieldDisplayFormat.Text = SelectedItem.Value;
        }

        private void aFieldInputMask_SelectedValueChanged(object sender, EventArgs e)
        {
            Common.ValueDescription<string> SelectedItem =
                this.aFieldInputMask.SelectedItem as Common.ValueDescription<string>;

            if (SelectedItem != null)
                this.aFieldInputMask.Text = SelectedItem.Value;
        }

        private void aFieldCaption_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (string.IsNullOrEmpty((string)e.NewValue))
                e.NewValue = this.aFieldName.Text;
        }

        /// <summary>
        /// Only tables whose ParentTableIndex equals this table's Index are offered as detail
        /// tables. Selecting the first one cascades through aDetailTableList_SelectedValueChanged
        /// to fill the field and aggregate lists.
        /// </summary>
        public void Init(Table pTable)
        {
            this._Table = pTable;

            // Detail Page
            if (this._Table.Owner != null)
            {
                // Detail Table List 
                this.aDetailTableList.Properties.Items.Clear();
                foreach (Table itemTable in this._Table.Owner.Tables.Values)
                {
                    if (itemTable.ParentTableIndex == this._Table.Index)
                        this.aDetailTableList.Properties.Items.Add(itemTable);
                }
                if (this.aDetailTableList.Properties.Items.Count > 0)
                    this.aDetailTableList.SelectedIndex = 0;
            }

            this.aRemark.Text = Common.BuyLicenseString;
            this.aRemark.Appearance.ForeColor = Color.Red;
            // The remark label holding the license text is hidden only when Common.Registered()
            // returns true.
            if (Common.Registered())
                this.aItemRemark.Visibility = LayoutVisibility.Never;
            else
                this.aItemRemark.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// A null field resets the editors to defaults, including a size of 50 and cleared summary
        /// selections. A non-null field is copied in, and it gains an empty DetailAggregate if it
        /// has none, so LoadField can change the field it is given.
        /// </summary>
        public void LoadField(Field pField)
        {
            this._Field = pField;
            _Loading = true;
            if (pField == null)
            {
                this.aFieldName.Text = "";
                this.aFieldCaption.Text = "";
                this.aFieldType.SelectedItem = FieldBaseType.String;
                this.aFieldDescription.Text = "";
                this.aFieldInputMask.Text = "";
                this.aFieldDisplayFormat.Text = "";
                this.aFieldGroup.Text = "";
                this.aFieldPrivate.Checked = false;
                this.aFieldDefaultValue.Text = "";
                this.aFieldActualSize.Value = 50;
                this.aUseSummary.Enabled = false;
                this.aUseSummary.Checked = false;
                this.aDetailTableList.SelectedIndex = -1;
                this.aDetailTableList.SelectedItem = null;
                this.aDetailFieldList.SelectedIndex = -1;
                this.aDetailFieldList.SelectedItem = null;
                this.aDetailAggregate.SelectedIndex = -1;
                this.aDetailAggregate.SelectedItem = null;
            }
            else
            {
                this.aFieldName.Text = pField.Name;
                this.aFieldCaption.Text = pField.Caption;
                // Type is assigned before Size, so the size range chosen for that type by
                // aFieldType_SelectedValueChanged is the one in force when the size is written.
                this.aFieldType.SelectedItem = pField.BaseType.ToString();
                this.aFieldDescription.Text = pField.Description;
                this.aFieldInputMask.Text = pField.InputMask;
                this.aFieldDisplayFormat.Text = pField.DisplayFormat;
                this.aFieldGroup.Text = pField.Group;
                this.aFieldPrivate.Checked = pField.Private;
                this.aFieldDefaultValue.Text = pField.DefaultValue;
                this.aFieldActualSize.Value = pField.Size;

                if (pField.DetailAggregate == null)
                    pField.DetailAggregate = new DetailAggregate(_Field);

                this.aUseSummary.Enabled = (pField.BaseType == FieldBaseType.Number);
                // Setting Checked fires aUseSummary_CheckedChanged, which sets the combos' enabled
                // state to match the loaded summary.
                this.aUseSummary.Checked = pField.DetailAggregate.Enabled;

                // Clearing the table selection first also empties the field list through the
                // cascade. If no table matches DetailTableIndex, the field and aggregate lists
                // stay empty.
                this.aDetailTableList.SelectedIndex = -1;
                this.aDetailTableList.SelectedItem = null;
                foreach (Table itemTable in this.aDetailTableList.Properties.Items)
                {
                    if (itemTable.Index == pField.DetailAggregate.DetailTableIndex)
                    {
                        this.aDetailTableList.SelectedItem = itemTable;
                        break;
                    }
                }

                // Runs only after the table selection above has rebuilt this list, so the match is
                // against that table's fields. Names are compared case-insensitively.
                this.aDetailFieldList.SelectedIndex = -1;
                this.aDetailFieldList.SelectedItem = null;
                foreach (Field itemField in this.aDetailFieldList.Properties.Items)
                {
                    if (string.Compare(itemField.Name, pField.DetailAggregate.FieldName, true) == 0)
                    {
                        this.aDetailFieldList.SelectedItem = itemField;
                        break;
                    }
                }

                // Matches against the aggregates rebuilt by the field selection above. For a
                // non-number field, a stored Sum finds no item and the selection stays empty.
                this.aDetailAggregate.SelectedIndex = -1;
                this.aDetailAggregate.SelectedItem = null;
                foreach (AggregateType itemData in this.aDetailAggregate.Properties.Items)
                {
                    if (itemData == pField.DetailAggregate.Aggregate)
                    {
                        this.aDetailAggregate.SelectedItem = itemData;
                        break;
                    }
                }
            }
            // The group list is rebuilt after loading, and _Loading is cleared only after it, so
            // nothing runs through OnEditValueChanged until the whole load is done.
            this.RefreshGroupList();
            _Loading = false;
        }

        public void FieldValueChanged()
        {
        }

        public void FieldListChanged()
        {
        }

        public void SaveValue()
        {
        }

        /// <summary>
        /// Shared by every editor, and it dispatches on sender. It makes sure DetailAggregate
        /// exists before any summary branch dereferences it.
        /// </summary>
        private void OnEditValueChanged(object sender, System.EventArgs e)
        {
            if (this._Loading) return;

            if (this._Field == null) return;
            
            if (this._Field.DetailAggregate == null)
                this._Field.DetailAggregate = new DetailAggregate(this._Field);

            if (sender == this.aFieldName) {
                this._Field.Name = this.aFieldName.Text;
            }
            else if (sender == this.aFieldCaption) {
                this._Field.Caption = this.aFieldCaption.Text;
            }
            else if (sender == this.aFieldType) {
                FieldBaseType OldKind = this._Field.BaseType;
                this._Field.BaseType =
                    (FieldBaseType)Enum.Parse(
                    typeof(FieldBaseType), (string)this.aFieldType.SelectedItem);

                // ControlClassName is cleared only when the kind really changes. Switching from
                // String to Number clears it, while selecting String again on a String field keeps
                // it.
                if (OldKind != this._Field.BaseType)
                    this._Field.ControlClassName = "";
            }
            else if (sender == this.aFieldActualSize) {
                this._Field.Size = this.aFieldActualSize.Value;
            }
            else if (sender == this.aFieldInputMask) {
                this._Field.InputMask = this.aFieldInputMask.Text;
            }
            else if (sender == this.aFieldDisplayFormat) {
                this._Field.DisplayFormat = this.aFieldDisplayFormat.Text;
            }
            else if (sender == this.aFieldGroup) {
                this._Field.Group = this.aFieldGroup.Text;
            }
            else if (sender == this.aFieldPrivate) {
                this._Field.Private = this.aFieldPrivate.Checked;
            }
            else if (sender == this.aFieldDescription) {
                this._Field.Description = this.aFieldDescription.Text;
            }
            else if (sender == this.aFieldDefaultValue) {
                this._Field.DefaultValue = this.aFieldDefaultValue.Text;
            }
            // Detail Page
            else if (sender == this.aUseSummary) {
                this._Field.DetailAggregate.Enabled = this.aUseSummary.Checked;
            }
            else if (sender == this.aDetailTableList) {
                // The summary branches skip null selections, so clearing a list during a cascade
                // does not erase the stored table index, field name or aggregate.
                if (this.aDetailTableList.SelectedItem != null)
                    this._Field.DetailAggregate.DetailTableIndex = ((Table)this.aDetailTableList.SelectedItem).Index;
            }
            else if (sender == this.aDetailFieldList) {
                if (this.aDetailFieldList.SelectedItem != null)
                    this._Field.DetailAggregate.FieldName = ((Field)this.aDetailFieldList.SelectedItem).Name;
            }
            else if (sender == this.aDetailAggregate) {
                if (this.aDetailAggregate.SelectedItem != null)
                    this._Field.DetailAggregate.Aggregate = (AggregateType)this.aDetailAggregate.SelectedItem;
            }
            // Raised after every stored edit, including summary edits, so listeners see the field
            // already updated.
            ValueChanged(this, new EventArgs());
            // After a group edit the dropdown is rebuilt, so a newly typed group can appear once
            // FieldListRequest returns this field.
            if (sender == this.aFieldGroup)
                this.RefreshGroupList(); 
        }

        /// <summary>
        /// Collects each distinct non-empty group from the requested fields. The designer sets
        /// Sorted on this combo, so the groups show alphabetically.
        /// </summary>
        private void RefreshGroupList()
        {
            FieldListRequestArgs Args = new FieldListRequestArgs();
            FieldListRequest(this,
                Args);
            this.aFieldGroup.Properties.Items.Clear();
            foreach (Field itemField in Args.FieldList)
                if (!string.IsNullOrEmpty(itemField.Group))
                    if (!this.aFieldGroup.Properties.Items.Contains(itemField.Group))
                        this.aFieldGroup.Properties.Items.Add(itemField.Group);
        }

        /// <summary>
        /// Rebuilds the field list for the chosen table and leaves out Image fields, which cannot
        /// be aggregated. Selecting the first entry fires aDetailFieldList_SelectedIndexChanged in
        /// turn.
        /// </summary>
        private void aDetailTableList_SelectedValueChanged(object sender, EventArgs e)
        {
            this.aDetailFieldList.Properties.Items.Clear();
            this.aDetailFieldList.SelectedIndex = -1;
            this.aDetailFieldList.SelectedItem = null;
            if (this.aDetailTableList.SelectedItem != null)
            {
                Table SelectedTab = this.aDetailTableList.SelectedItem as Table;
                if (SelectedTab != null)
                {
                    foreach (Field itemField in SelectedTab.Fields.Values)
                        if (itemField.BaseType != FieldBaseType.Image) 
                            this.aDetailFieldList.Properties.Items.Add(itemField);
                    if (this.aDetailFieldList.Properties.Items.Count > 0)
                        this.aDetailFieldList.SelectedIndex = 0;
                }
            }
        }

        private void aUseSummary_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshSummaryEnabled();
        }

        /// <summary>
        /// All three summary combos are enabled exactly when the Use Summary box is checked.
        /// </summary>
        private void RefreshSummaryEnabled()
        {
            this.aDetailTableList.Enabled = this.aUseSummary.Checked;
            this.aDetailFieldList.Enabled = this.aUseSummary.Checked;
            this.aDetailAggregate.Enabled = this.aUseSummary.Checked;
        }

        /// <summary>
        /// Sum is offered only for Number fields, while Maximum, Minimum and Count are always
        /// added. The first entry is therefore Sum for a numeric field and Maximum otherwise, and
        /// the count check is always true once a field is selected.
        /// </summary>
        private void aDetailFieldList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.aDetailAggregate.Properties.Items.Clear();
            this.aDetailAggregate.SelectedIndex = -1;
            this.aDetailAggregate.SelectedItem = null;
            if (this.aDetailFieldList.SelectedItem != null)
            {
                Field SelectedField = this.aDetailFieldList.SelectedItem as Field;
                if (SelectedField != null)
                {
                    if (SelectedField.BaseType == FieldBaseType.Number)
                        this.aDetailAggregate.Properties.Items.Add(AggregateType.Sum);
                    this.aDetailAggregate.Properties.Items.Add(AggregateType.Maximum);
                    this.aDetailAggregate.Properties.Items.Add(AggregateType.Minimum);
                    this.aDetailAggregate.Properties.Items.Add(AggregateType.Count);
                    if (this.aDetailAggregate.Properties.Items.Count > 0)
                        this.aDetailAggregate.SelectedIndex = 0;
                }
            }
        }
    }
}
