using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Book.Filter
{
    /// <summary>
    /// 表过滤条件编辑器
    /// </summary>
    public class FilterControl : BaseThreadUserControl
    {
        private DevExpress.XtraFilterEditor.FilterEditorControl aMainFilter;
        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainFilter;
        private DevExpress.XtraEditors.CheckEdit aFilterEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemFilterEnabled;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 当前正在显示的表信息
        /// </summary>
        private TableObject _Table = null;
        /// <summary>
        /// 当发送信号请求时间
        /// </summary>
        [Category("GENERAL")]
        public override event EventHandler<RequestCommandArgs> RequestCommand = new EventHandler<RequestCommandArgs>((sender, e) => { });
        /// <summary>
        /// 初始化
        /// </summary>
        public FilterControl()
        {
            // InitializeComponent must run before RefreshLayout, because it creates aMainFilter
            // and aFilterEnabled and wires CheckedChanged. Without it, RefreshLayout would throw a
            // NullReferenceException.
            InitializeComponent();
            // CheckedChanged fires only when the value changes, so the editor's initial enabled
            // state must be synced here. A new CheckEdit starts unchecked, so the filter editor
            // starts disabled.
            RefreshLayout();
        }
        public override void Init(BookObject pBook, TableObject pTable)
        {
            // pTable must not be null, because the column collection reads its FieldCollection.
            // Each call replaces the whole column set shown in the editor.
            _Table = pTable;
            // One FieldFilterColumn is built per field, in FieldCollection order, with Image and
            // Memo fields skipped. For example, fields Name (String), Price (Number) and Photo
            // (Image) give two columns: Name typed as String and Price typed as Decimal.
            DevExpress.XtraEditors.Filtering.FilterColumnCollection __FilterColumnCollection = new FieldFilterColumnCollection(pTable);
            // The editor then offers only these columns in its field list.
            aMainFilter.SetFilterColumnsCollection(__FilterColumnCollection);
        }

        public override void SendCommand(string pCommand, params object[] pData)
        {
        }

        /// <summary>
        /// Takes the editor's criteria text, the same form GetFilterString returns, so a stored
        /// string can be fed back in to restore a filter.
        /// </summary>
        public void SetFilter(string pFilter)
        {
            try
            {
                // Any exception from assigning the filter string is swallowed, so the caller gets
                // no sign that the filter was rejected.
                aMainFilter.FilterString = pFilter;
            }
            catch (System.Exception)
            {
            }
        }
        public void SetFilterEnabled(bool pEnabled)
        {
            // Changing the value raises CheckedChanged, which refreshes the editor's enabled
            // state. Setting the same value does nothing.
            aFilterEnabled.Checked = pEnabled;
        }
        /// <summary>
        /// Returns the criteria text whatever the checkbox says. Callers that care whether
        /// filtering is on must also check GetFilterEnabled.
        /// </summary>
        public string GetFilterString()
        {
            return aMainFilter.FilterString;
        }
        /// <summary>
        /// Reports the checkbox value even after HideFilterEnabled has hidden it.
        /// </summary>
        public bool GetFilterEnabled()
        {
            return aFilterEnabled.Checked;
        }

        public void HideFilterEnabled()
        {
            // Hiding the checkbox does not change its checked state. The editor stays disabled
            // unless SetFilterEnabled(true) is also called. The 40-pixel spacer is hidden so the
            // editor takes the full width.
            aItemFilterEnabled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        public string GetSqlString()
        {
            // Unlike Criteria.ConvertToMsSql, this has no try/catch and ignores the enabled
            // checkbox. The clause is returned even while the filter is switched off.
            return CriteriaToWhereClauseHelper.GetMsSqlWhere(aMainFilter.FilterCriteria);
        }

        /// <summary>
        /// Wired in InitializeComponent. It runs on a user click and when SetFilterEnabled changes
        /// the value.
        /// </summary>
        private void aFilterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            RefreshLayout();
        }
        /// <summary>
        /// Called from the constructor and from the CheckedChanged handler. Together these keep the
        /// editor's enabled state and the checkbox in step.
        /// </summary>
        private void RefreshLayout()
        {
            // Disabling the editor only blocks editing. Its criteria stay in place, so
            // GetFilterString and GetSqlString still return them.
            aMainFilter.Enabled = aFilterEnabled.Checked;
            // Color.Empty restores the default group-operator color. Gray marks the editor as
            // inactive.
            if (aMainFilter.Enabled) aMainFilter.AppearanceGroupOperatorColor = Color.Empty;
            else aMainFilter.AppearanceGroupOperatorColor = Color.Gray;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, so the control's own cleanup,
            // including its child controls, is not skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The checkbox fills the top row (394 by 23). The 40-pixel spacer sits
        /// below it on the left, and the editor takes the remaining 354 by 226 to its right. The
        /// BeginInit/EndInit and Suspend/ResumeLayout pairs hold off layout until every item is
        /// configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainFilter = new DevExpress.XtraFilterEditor.FilterEditorControl();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aFilterEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemMainFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemFilterEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aFilterEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilterEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainFilter
            // 
            this.aMainFilter.Appearance.BackColor = System.Drawing.Color.White;
            this.aMainFilter.Appearance.Options.UseBackColor = true;
            this.aMainFilter.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.aMainFilter.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.aMainFilter.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.aMainFilter.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.aMainFilter.AppearanceValueColor = System.Drawing.Color.Empty;
            this.aMainFilter.Location = new System.Drawing.Point(52, 35);
            this.aMainFilter.Name = "aMainFilter";
            this.aMainFilter.Size = new System.Drawing.Size(350, 222);
            this.aMainFilter.TabIndex = 1;
            this.aMainFilter.Text = "filterEditorControl1";
            this.aMainFilter.ViewMode = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aFilterEnabled);
            this.aMainLayout.Controls.Add(this.aMainFilter);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(456, 60, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(414, 269);
            this.aMainLayout.TabIndex = 2;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aFilterEnabled
            // 
            this.aFilterEnabled.AutoSizeInLayoutControl = true;
            this.aFilterEnabled.Location = new System.Drawing.Point(12, 12);
            this.aFilterEnabled.Name = "aFilterEnabled";
            this.aFilterEnabled.Properties.Caption = "Data Filter";
            this.aFilterEnabled.Size = new System.Drawing.Size(78, 19);
            this.aFilterEnabled.StyleController = this.aMainLayout;
            this.aFilterEnabled.TabIndex = 4;
            this.aFilterEnabled.CheckedChanged += new System.EventHandler(this.aFilterEnabled_CheckedChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMainFilter,
            this.aItemFilterEnabled,
            this.emptySpaceItem1});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(414, 269);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemMainFilter
            // 
            this.aItemMainFilter.Control = this.aMainFilter;
            this.aItemMainFilter.CustomizationFormText = "aItemMainFilter";
            this.aItemMainFilter.Location = new System.Drawing.Point(40, 23);
            this.aItemMainFilter.MinSize = new System.Drawing.Size(54, 20);
            this.aItemMainFilter.Name = "aItemMainFilter";
            this.aItemMainFilter.Size = new System.Drawing.Size(354, 226);
            this.aItemMainFilter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMainFilter.Text = "aItemMainFilter";
            this.aItemMainFilter.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainFilter.TextToControlDistance = 0;
            this.aItemMainFilter.TextVisible = false;
            // 
            // aItemFilterEnabled
            // 
            this.aItemFilterEnabled.Control = this.aFilterEnabled;
            this.aItemFilterEnabled.CustomizationFormText = "aItemFilterEnabled";
            this.aItemFilterEnabled.Location = new System.Drawing.Point(0, 0);
            this.aItemFilterEnabled.Name = "aItemFilterEnabled";
            this.aItemFilterEnabled.Size = new System.Drawing.Size(394, 23);
            this.aItemFilterEnabled.Text = "aItemFilterEnabled";
            this.aItemFilterEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFilterEnabled.TextToControlDistance = 0;
            this.aItemFilterEnabled.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(40, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(40, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(40, 226);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "FilterControl";
            this.Size = new System.Drawing.Size(414, 269);
            this.TitleText = "Data Filter";
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aFilterEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilterEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 字段过滤条件对象
        /// </summary>
        private class FieldFilterColumn : DevExpress.XtraEditors.Filtering.FilterColumn
        {
            /// <summary>
            /// 字段对象
            /// </summary>
            private FieldObject _Field = null;
            /// <summary>
            /// pField must not be null, because every overridden property reads it.
            /// </summary>
            public FieldFilterColumn(FieldObject pField)
            {
                // The field is kept by reference, and every property reads it afresh. A change to
                // the FieldObject's name, caption or type shows on the next read.
                _Field = pField;
            }

            /// <summary>
            /// The caption is the text the user sees in the editor's field list. FieldName, not the
            /// caption, goes into the criteria.
            /// </summary>
            public override string ColumnCaption { get { return _Field.Caption; } }

            /// <summary>
            /// This type decides how the editor parses and compares entered values. A Number field
            /// compared with 10 is compared as 10m.
            /// </summary>
            public override Type ColumnType
            {
                get
                {
                    switch (_Field.BaseType)
                    {
                        case FieldBaseType.String: return typeof(System.String);
                        // Every numeric field is exposed as Decimal, whatever its storage type.
                        case FieldBaseType.Number: return typeof(System.Decimal);
                        case FieldBaseType.DateTime: return typeof(System.DateTime);
                        case FieldBaseType.Boolean: return typeof(System.Boolean);
                        case FieldBaseType.Image: break;
                        case FieldBaseType.Memo: break;
                    }
                    // Image, RichText and any unlisted type fall back to String. Image and
                    // RichText never get here through FieldFilterColumnCollection, because it
                    // skips them.
                    return typeof(System.String);
                }
            }
            /// <summary>
            /// Filter strings and the SQL from GetSqlString refer to fields by this name. Renaming
            /// a field breaks any stored filter string that uses the old name.
            /// </summary>
            public override string FieldName { get { return _Field.Name; } }
            /// <summary>
            /// Returning null shows no icon next to the field.
            /// </summary>
            public override System.Drawing.Image Image { get { return null; } }
            /// <summary>
            /// The clause class decides which operators the editor offers for the column.
            /// </summary>
            public override DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass ClauseClass
            {
                get
                {
                    switch (_Field.BaseType)
                    {
                        case FieldBaseType.String: return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String;
                        // Number and Boolean use the generic operator set. String and DateTime get
                        // their own, with text operators and date operators.
                        case FieldBaseType.Number: return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
                        case FieldBaseType.DateTime: return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime;
                        case FieldBaseType.Boolean: return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
                        case FieldBaseType.Image: break;
                        case FieldBaseType.Memo: break;
                    }
                    return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
                }
            }
            /// <summary>
            /// Picks the value editor shown when the user types a comparison value, matched to
            /// ColumnType. The Image and Memo branches are not reached for columns built by
            /// FieldFilterColumnCollection, since it skips those types.
            /// </summary>
            public override DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor
            {
                get
                {
                    // A new repository item is created on every read of this property.
                    switch (_Field.BaseType)
                    {
                        case FieldBaseType.String: return new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        case FieldBaseType.Number: return new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
                        case FieldBaseType.DateTime: return new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                        case FieldBaseType.Boolean: return new RepositoryItemCheckEdit();
                        case FieldBaseType.Image: return new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
                        case FieldBaseType.Memo: return new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
                        default: return new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    }
                }
            }
           
        }
        /// <summary>
        /// 过滤条件的集合
        /// </summary>
        private class FieldFilterColumnCollection : DevExpress.XtraEditors.Filtering.FilterColumnCollection
        {
            /// <summary>
            /// pTable and its FieldCollection must not be null.
            /// </summary>
            public FieldFilterColumnCollection(TableObject pTable)
            {
                // Fields are visited in collection order, so the editor lists columns in the
                // table's field order.
                pTable.FieldCollection.ForEach((_Field) =>
                {
                    // Image and RichText fields are left out, so they never appear as filter
                    // columns.
                    if (_Field.BaseType == FieldBaseType.Image ||
                        _Field.BaseType == FieldBaseType.Memo)
                    { }
                    else
                    {
                        FieldFilterColumn __FilterColumn = new FieldFilterColumn(_Field);
                        // Each kept field becomes exactly one column. A table with only Image and
                        // Memo fields yields an empty collection, and the editor then has no
                        // fields to offer.
                        this.Add(__FilterColumn);
                    }
                });
            }
        }
    }
}
