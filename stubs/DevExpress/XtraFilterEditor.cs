// Stand-in for DevExpress DevExpress.XtraFilterEditor (not served here): a filter editor that builds a criteria string from the offered columns.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.XtraFilterEditor
{
    /// <summary>Edits a filter: pick a column, an operator and a value and add the condition, or type the criteria text.</summary>
    public class FilterEditorControl : UserControl
    {
        private static readonly string[] _Operators = { "=", "<>", ">", ">=", "<", "<=", "Contains", "Begins with", "Is null", "Is not null" };
        private readonly ComboBox _Column = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
        private readonly ComboBox _Operator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
        private readonly TextBox _Value = new TextBox { Width = 110 };
        private readonly ComboBox _Group = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 50 };
        private readonly Button _Add = new Button { Text = "Add", AutoSize = true };
        private readonly Button _Clear = new Button { Text = "Clear", AutoSize = true };
        private readonly TextBox _Text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        /// <summary>
        /// A row of combo boxes and buttons that appends conditions to the text box. DevExpress
        /// shows the filter as a clickable tree of condition nodes, but here a condition that has
        /// been added can only be changed by editing the text.
        /// </summary>
        private readonly FlowLayoutPanel _Builder = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
        private FilterColumnCollection _Columns = new FilterColumnCollection();
        private FilterEditorViewMode _ViewMode = FilterEditorViewMode.VisualAndText;

        public FilterEditorControl()
        {
            _Operator.Items.AddRange(_Operators);
            _Operator.SelectedIndex = 0;
            _Group.Items.AddRange(new object[] { "And", "Or" });
            _Group.SelectedIndex = 0;
            _Add.Click += (s, e) => AddCondition();
            _Clear.Click += (s, e) => _Text.Text = "";
            _Builder.Controls.AddRange(new Control[] { _Group, _Column, _Operator, _Value, _Add, _Clear });
            Controls.Add(_Text);
            Controls.Add(_Builder);
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// The five color properties are only stored in this stub. In DevExpress they color the
        /// empty values, field names, group operators, operators and values of the displayed
        /// filter.
        /// </summary>
        public Color AppearanceEmptyValueColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceValueColor { get; set; }

        /// <summary>Visual shows the condition builder, Text the criteria text, the others both.</summary>
        public FilterEditorViewMode ViewMode
        {
            get => _ViewMode;
            set { _ViewMode = value; _Builder.Visible = value != FilterEditorViewMode.Text; _Text.Visible = value != FilterEditorViewMode.Visual; }
        }

        /// <summary>The filter as criteria text; setting text that does not parse throws.</summary>
        public string FilterString
        {
            get => _Text.Text.Trim();
            set
            {
                CriteriaOperator.Parse(value ?? "");
                _Text.Text = value ?? "";
            }
        }

        /// <summary>The parsed filter (null when empty).</summary>
        public CriteriaOperator FilterCriteria
        {
            get => CriteriaOperator.Parse(FilterString);
            set => _Text.Text = CriteriaOperator.ToString(value);
        }

        /// <summary>The columns offered by the builder.</summary>
        public void SetFilterColumnsCollection(FilterColumnCollection pColumns)
        {
            _Columns = pColumns ?? new FilterColumnCollection();
            _Column.Items.Clear();
            foreach (FilterColumn column in _Columns) _Column.Items.Add(column);
            if (_Column.Items.Count > 0) _Column.SelectedIndex = 0;
        }

        /// <summary>Appends the built condition to the filter text with the chosen group operator.</summary>
        private void AddCondition()
        {
            if (!(_Column.SelectedItem is FilterColumn column)) return;
            string field = "[" + column.FieldName + "]";
            string value = Literal(column.ColumnType, _Value.Text);
            string condition;
            switch (_Operator.SelectedIndex)
            {
                case 6: condition = "Contains(" + field + ", " + Literal(typeof(string), _Value.Text) + ")"; break;
                case 7: condition = "StartsWith(" + field + ", " + Literal(typeof(string), _Value.Text) + ")"; break;
                case 8: condition = "IsNull(" + field + ")"; break;
                case 9: condition = "Not IsNull(" + field + ")"; break;
                default: condition = field + " " + _Operator.SelectedItem + " " + value; break;
            }
            string current = FilterString;
            _Text.Text = current.Length == 0 ? condition : "(" + current + ") " + _Group.SelectedItem + " " + condition;
        }

        /// <summary>pText as a criteria constant of pType.</summary>
        private static string Literal(Type pType, string pText)
        {
            if (pType == typeof(decimal) || pType == typeof(int) || pType == typeof(long) || pType == typeof(double))
            {
                return decimal.TryParse(pText, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal number) ? number.ToString(CultureInfo.InvariantCulture) : "0";
            }
            if (pType == typeof(DateTime)) return DateTime.TryParse(pText, out DateTime date) ? "#" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#" : "#" + DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
            if (pType == typeof(bool)) return bool.TryParse(pText, out bool flag) && flag ? "True" : "False";
            return "'" + (pText ?? "").Replace("'", "''") + "'";
        }
    }
}
