/*
 * Edits a field's expression through a type combo holding the FieldExpressType names and a memo
 * for the expression text, which is enabled only when the type is not None. LoadFieldObject fills
 * the controls while _Loading is set, so the change handlers refresh the memo but write nothing
 * back. Later user edits copy the type and text into the field's FieldExpression, clear its
 * aggregate settings and raise FieldChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using System.Linq;

namespace EvlaVia.BookWindows.Book
{
    public partial class FieldExpressionPage : BaseThreadUserControl, IFieldPage
    {
        #region 事件
        [Category("GENERAL")]
        public event EventHandler FieldChanged = delegate { };
        [Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging = delegate { };

        #endregion

        #region 变量
        private FieldObject _FieldObject = null;

        /// <summary>
        /// True while code, not the user, fills the controls; the change handlers check it so that
        /// loading never writes back to the field or raises FieldChanged.
        /// </summary>
        private Boolean _Loading = false;
        #endregion

        #region 构造函数

        public FieldExpressionPage()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            _Loading = true;

            // The items are the enum names as strings; every handler turns SelectedItem back into
            // a FieldExpressType with Enum.Parse, so the list must hold only these names.
            aExpressionType.Properties.Items.AddRange(Enum.GetNames(typeof(FieldExpressType)));
            // This fires the type handler, which sets the memo's enabled state; nothing is written
            // because _Loading is set and no field is loaded yet.
            aExpressionType.SelectedIndex = 0;

            _Loading = false;
        }

        private void LoadTable()
        {
            // A count of one means only the "[Current Table]" entry is present, so the other
            // tables are added once: every table of the owner's collection except the field's own.
            if (aTableList.Properties.Items.Count <= 1)
            {
                if (_FieldObject != null)
                    _FieldObject.Owner.Owner.TableCollection.Where(_Table => _Table.ID != _FieldObject.Owner.ID).ToList().ForEach(_Table =>
                    {
                        aTableList.Properties.Items.Add(_Table);
                    });
            }
        }

        #endregion

        #region IFieldPage 接口
        public void LoadFieldObject(FieldObject pFieldObject)
        {
            _FieldObject = pFieldObject;
            _Loading = true;

            // With no field, the controls show an empty None expression with the first entry of
            // each list.
            if (pFieldObject == null)
            {
                aExpressionType.Text = FieldExpressType.None.ToString();
                aExpression.Text = "";
                aAggregateType.SelectedIndex = 0;
                aTableList.SelectedIndex = 0;
            }
            else
            {
                aExpressionType.Text = pFieldObject.FieldExpression.ExpressionType.ToString();
                aExpression.Text = _FieldObject.FieldExpression.ExpressionString;
                aAggregateType.SelectedIndex = 0;
                aTableList.SelectedIndex = 0;
            }

            _Loading = false;
        }

        public void ReloadFieldObject()
        {
            LoadFieldObject(_FieldObject);
        }
        #endregion

        #region 表达式部分

        private void aExpressionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FieldExpressType vFieldExpressType = (FieldExpressType)Enum.Parse(typeof(FieldExpressType), (String)aExpressionType.SelectedItem);

            RefreshExpression();

            if (_Loading) return;
            if (_FieldObject == null) return;
            OnValueChanged();
        }

        private void aExpression_EditValueChanged(object sender, EventArgs e)
        {
            if (_Loading) return;
            if (_FieldObject == null) return;
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            // The aggregate type and table are reset to "" and -1 on every edit, whatever the
            // aggregate combos show.
            _FieldObject.FieldExpression.ExpressionType = (FieldExpressType)Enum.Parse(typeof(FieldExpressType), (String)aExpressionType.SelectedItem);
            _FieldObject.FieldExpression.ExpressionString = aExpression.Text;
            _FieldObject.FieldExpression.AggregateType = "";
            _FieldObject.FieldExpression.AggregateTableID = -1;
            FieldChanged(this, new EventArgs());
        }

        private void RefreshExpression()
        {
            // For example, choosing None disables the memo; its text stays but cannot be edited.
            aExpression.Enabled = ((FieldExpressType)Enum.Parse(typeof(FieldExpressType), (String)aExpressionType.SelectedItem)) != FieldExpressType.None;
        }

        #endregion

        #region 聚合部分
        private void aAggregateType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
