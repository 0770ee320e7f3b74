/*
 * Edits the detail-aggregate settings of a FieldObject. A checkbox turns summary on, then chained
 * combo boxes pick a detail table, a field of that table and an aggregate type. LoadFieldObject
 * copies the model into the editors while _Loading is set, and the SelectedIndexChanged handlers,
 * which ignore _Loading, refill each dependent list when the combo above it changes. A user edit
 * in any editor first lets FieldChanging subscribers cancel it through OnValueChanging.
 * OnValueChanged then writes all four values back into the shared _FieldObject and raises
 * FieldChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Book {
    /// <summary>
    /// 字段汇总设置
    /// </summary>
    public partial class FieldSummaryPage : BaseThreadUserControl, IFieldPage {
        /// <summary>
        /// Events start with an empty handler, so raising them with no subscribers does not throw.
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler FieldChanged = ( sender, e ) => { };
        [Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging = ( sender, e ) => { };
        [Category("GENERAL")]
        public event EventHandler<RequestCommandArgs> RequestCommand = ( sender, e ) => { };

        /// <summary>
        /// The object being edited, shared by all handlers; null means nothing is loaded, and edits
        /// are not written back.
        /// </summary>
        private FieldObject _FieldObject = null;
        /// <summary>
        /// True while code fills the editors, so OnValueChanged and OnValueChanging ignore the
        /// events that these programmatic changes raise.
        /// </summary>
        private bool _Loading = false;

        /// <summary>
        /// 构造一个FieldSummaryPage
        /// </summary>
        public FieldSummaryPage() {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init() {
            _Loading = true;
            LoadAggregate();
            _Loading = false;
        }

        /// <summary>
        /// 显示字段参数
        /// </summary>
        /// <param name="pFieldObject"></param>
        public void LoadFieldObject( FieldObject pFieldObject ) {
            _FieldObject = pFieldObject;
            // Runs before _Loading is set and fills the list only once, so the detail tables come
            // from the first non-null object loaded.
            InitDetailTable();
            _Loading = true;
            // Only Number fields can be summarised; for null or other types everything is cleared
            // and the checkbox disabled, and unchecking it disables the combos through
            // RefreshSummary.
            if( pFieldObject == null ) {
                aUseSummary.Enabled = false;
                aUseSummary.Checked = false;
                aField.SelectedIndex = -1;
                aAggregate.SelectedIndex = -1;
                aDetailTable.SelectedIndex = -1;
            }
            else if( pFieldObject.BaseType != FieldBaseType.Number ) {
                aUseSummary.Checked = false;
                aField.SelectedIndex = -1;
                aAggregate.SelectedIndex = -1;
                aDetailTable.SelectedIndex = -1;
                aUseSummary.Enabled = false;
            }
            else {
                aUseSummary.Enabled = true;
                // Setting Checked raises CheckedChanged, which enables or disables the three
                // combos to match.
                aUseSummary.Checked = pFieldObject.DetailAggregate.Enabled;
                bool _Found = false;
                // Order matters: selecting the table fires LoadFieldList, which refills aField
                // with that table's fields, so the field search below runs over the right list.
                foreach( TableObject _Table in aDetailTable.Properties.Items ) {
                    if( _Table.ID == pFieldObject.DetailAggregate.DetailTableID ) {
                        aDetailTable.SelectedItem = _Table;
                        _Found = true;
                        break;
                    }
                }
                if( !_Found ) {
                    aDetailTable.SelectedItem = null;
                    aDetailTable.SelectedIndex = -1;
                }
                _Found = false;
                foreach( FieldObject _Field in aField.Properties.Items ) {
                    // Names match case-insensitively; selecting a field fires LoadAggregate, which
                    // rebuilds the aggregate choices.
                    if( String.Compare( _Field.Name, pFieldObject.DetailAggregate.FieldName, true ) == 0 ) {
                        aField.SelectedItem = _Field;
                        _Found = true;
                        break;
                    }
                }
                if( !_Found ) {
                    aField.SelectedItem = null;
                    aField.SelectedIndex = -1;
                }
                // Applied last so it replaces the first option that LoadAggregate just selected; a
                // stored Count, for example, shows as "Count".
                aAggregate.Text = pFieldObject.DetailAggregate.Aggregate.ToString();
            }
            _Loading = false;
        }

        /// <summary>
        /// 重新加载字段
        /// </summary>
        public void ReloadFieldObject() {
            // Re-applies the stored object to the editors, rebuilding the dependent lists through
            // the same cascade.
            LoadFieldObject( _FieldObject );
        }

        #region 值发生变化
        /// <summary>
        /// 值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValueChanged( object sender, EventArgs e ) {
            // Each edit copies the state of all four editors, not only the one that changed.
            if( _Loading || _FieldObject == null ) return;
            _FieldObject.DetailAggregate.Enabled = aUseSummary.Checked;
            // No selected table is stored as ID -1, and no selected field as an empty name.
            if( aDetailTable.SelectedItem != null ) _FieldObject.DetailAggregate.DetailTableID = ( aDetailTable.SelectedItem as TableObject ).ID;
            else _FieldObject.DetailAggregate.DetailTableID = -1;
            if( aField.SelectedItem != null ) _FieldObject.DetailAggregate.FieldName = ( aField.SelectedItem as FieldObject ).Name;
            else _FieldObject.DetailAggregate.FieldName = "";
            try {
                // The items are enum names, so "Count" parses to AggregateType.Count; empty text,
                // as when nothing is selected, makes Enum.Parse throw and is stored as None.
                _FieldObject.DetailAggregate.Aggregate = ( AggregateType )Enum.Parse( typeof( AggregateType ), aAggregate.Text );
            }
            catch( Exception ) {
                _FieldObject.DetailAggregate.Aggregate = AggregateType.None;
            }
            FieldChanged( this, new EventArgs() );
        }
        /// <summary>
        /// 值发生变化前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValueChanging( object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e ) {
            if( _Loading ) return;
            // Any subscriber can set Cancel, which rejects the editor's new value before it is
            // applied.
            FieldChangingArgs _Args = new FieldChangingArgs( e.NewValue, e.OldValue );
            FieldChanging( this, _Args );
            if( _Args.Cancel ) e.Cancel = true;
        }
        #endregion
        #region 载入
        /// <summary>
        /// 初始化明细表
        /// </summary>
        private void InitDetailTable() {
            if( _FieldObject == null ) return;
            // Filled once per control; later loads keep the existing list.
            if( aDetailTable.Properties.Items.Count > 0 ) return;
            // Takes the enabled tables whose ParentTableID equals the ID of the field's Owner,
            // from the TableCollection of the Owner's Owner.
            IEnumerable<TableObject> _TableCollection = from _Table in _FieldObject.Owner.Owner.TableCollection
                                                        where
                                                            ( _Table.ParentTableID == _FieldObject.Owner.ID ) &&
                                                            ( _Table.Enabled )
                                                        select _Table;
            aDetailTable.Properties.Items.Clear();
            foreach( TableObject _Table in _TableCollection ) {
                aDetailTable.Properties.Items.Add( _Table );
            }
        }
        /// <summary>
        /// 加载字段列表
        /// </summary>
        private void LoadFieldList() {
            if( _FieldObject == null ) return;
            // When a field was selected, clearing it fires aField_SelectedIndexChanged, so the
            // aggregate list falls back to the full set.
            aField.SelectedIndex = -1;
            aField.Properties.Items.Clear();
            if( aDetailTable.SelectedItem != null ) {
                TableObject _Table = aDetailTable.SelectedItem as TableObject;
                if( _Table != null ) {
                    // The fields come from the table fetched again by ID through its Owner, not
                    // from the list item itself.
                    _Table = _Table.Owner.GetTableObject( _Table.Owner.Connection, _Table.ID, false );
                    foreach( FieldObject _Field in _Table.FieldCollection ) {
                        aField.Properties.Items.Add( _Field );
                    }
                }
            }
        }
        /// <summary>
        /// 加载汇总方式
        /// </summary>
        private void LoadAggregate() {
            // At construction _FieldObject is still null, so this returns there and the list fills
            // only once a field object is loaded.
            if( _FieldObject == null ) return;
            FieldObject _Field = aField.SelectedItem as FieldObject;
            aAggregate.Properties.Items.Clear();
            // With no field, or with a Number field, every aggregate except None is offered; other
            // field types get only Count.
            if( _Field == null ) {
                aAggregate.Properties.Items.AddRange(
                    (from _Aggregate in Enum.GetNames( typeof( AggregateType ) )
                     where _Aggregate != AggregateType.None.ToString()
                     select _Aggregate).ToArray()
                    );
            }
            else {
                switch( _Field.BaseType ) {
                case FieldBaseType.Number:
                    aAggregate.Properties.Items.AddRange(
                        ( from _Aggregate in Enum.GetNames( typeof( AggregateType ) )
                          where _Aggregate != AggregateType.None.ToString()
                          select _Aggregate ).ToArray()
                        );
                    break;
                default:
                    aAggregate.Properties.Items.Add( AggregateType.Count.ToString() );
                    break;
                }
            }
            // Selecting the first option raises EditValueChanged, so outside loading a field
            // change also writes this default aggregate back.
            aAggregate.SelectedIndex = 0;
        }
        #endregion
        #region 界面控制
        private void aUseSummary_CheckedChanged( object sender, EventArgs e ) {
            RefreshSummary();
        }
        /// <summary>
        /// 刷新控件是否可用
        /// </summary>
        private void RefreshSummary() {
            // The three combos can be used only while summary is checked.
            aDetailTable.Enabled = aUseSummary.Checked;
            aAggregate.Enabled = aUseSummary.Checked;
            aField.Enabled = aUseSummary.Checked;
        }
        /// <summary>
        /// These cascade handlers are not guarded by _Loading, so they also run while
        /// LoadFieldObject restores the selections.
        /// </summary>
        private void aDetailTable_SelectedIndexChanged( object sender, EventArgs e ) {
            LoadFieldList();
        }
        private void aField_SelectedIndexChanged( object sender, EventArgs e ) {
            LoadAggregate();
        }
        #endregion
    }
}
