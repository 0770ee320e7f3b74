// Stand-in for DevExpress XtraGrid (not served here): a grid control that shows its main view's rows in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid control: hosts the main view's DataGridView and the embedded navigator.</summary>
    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraEditors.INavigatableControl
    {
        public const int InvalidRowHandle = int.MinValue + 1;
        internal readonly DataGridView _Grid = new DataGridView();
        internal readonly TextBox _FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        internal readonly Label _GroupPanel = new Label { Dock = DockStyle.Top, Visible = false, AutoSize = false, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
        internal readonly Label _Footer = new Label { Dock = DockStyle.Bottom, Visible = false, AutoSize = false, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle };
        internal readonly Label _Caption = new Label { Dock = DockStyle.Top, Visible = false, AutoSize = false, Height = 22, TextAlign = ContentAlignment.MiddleCenter };
        private object _DataSource;
        private BaseView _MainView;
        private bool _UseEmbeddedNavigator;

        public GridControl()
        {
            _Grid.Dock = DockStyle.Fill;
            _Grid.AutoGenerateColumns = false;
            _Grid.AllowUserToAddRows = false;
            _Grid.AllowUserToDeleteRows = false;
            _Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _Grid.MultiSelect = false;
            _Grid.RowHeadersWidth = 24;
            _Grid.AllowUserToOrderColumns = true;
            _Grid.DataError += (s, e) => { e.ThrowException = false; };
            EmbeddedNavigator = new GridControlNavigator(this);
            EmbeddedNavigator.Dock = DockStyle.Bottom;
            EmbeddedNavigator.Visible = false;
            Controls.Add(_Grid);
            Controls.Add(_FindBox);
            Controls.Add(_GroupPanel);
            Controls.Add(_Footer);
            Controls.Add(EmbeddedNavigator);
            Controls.Add(_Caption);
        }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                RefreshDataSource();
            }
        }
        public string DataMember { get; set; }
        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                _MainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    RefreshDataSource();
                }
            }
        }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; private set; }
        public bool UseEmbeddedNavigator
        {
            get { return _UseEmbeddedNavigator; }
            set { _UseEmbeddedNavigator = value; EmbeddedNavigator.Visible = value; }
        }
        public object MenuManager { get; set; }
        /// <summary>
        /// Here BeginUpdate only suspends the DataGridView's layout, so the grid still repaints.
        /// DevExpress's BeginUpdate locks the grid against visual updates until the matching
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { _Grid.SuspendLayout(); }
        public void EndUpdate() { _Grid.ResumeLayout(); }
        /// <summary>
        /// Both do nothing in this stub. DevExpress's grid holds back its initialization between
        /// BeginInit and EndInit, as designer-generated code expects.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshDataSource() { if (_MainView is ColumnView) ((ColumnView)_MainView).BindData(); }

        /// <summary>Prints the grid's rows as text through the default printer.</summary>
        public void Print()
        {
            // DevExpress prints the view as laid out, with headers. This stub prints each row as
            // one line of shown cell texts, without column headers. aRow lives outside the
            // handler, so each PrintPage call resumes where the last page stopped, and
            // HasMorePages asks for another page while rows remain.
            using (var aDocument = new System.Drawing.Printing.PrintDocument())
            {
                int aRow = 0;
                aDocument.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    for (; aRow < _Grid.Rows.Count && y < e.MarginBounds.Bottom; aRow++, y += Font.Height)
                    {
                        e.Graphics.DrawString(RowText(_Grid.Rows[aRow]), Font, Brushes.Black, e.MarginBounds.Left, y);
                    }
                    e.HasMorePages = aRow < _Grid.Rows.Count;
                };
                aDocument.Print();
            }
        }
        /// <summary>Shows the grid's rows as pages of the default page settings in the preview window, which needs no printer.</summary>
        public void ShowPrintPreview()
        {
            // The preview is plain text, one row per line, with no headers or grid lines, unlike
            // the DevExpress preview of the laid-out view.
            var aPages = new DevExpress.XtraPrinting.PrintPages();
            aPages.AddText(string.Join("\n", _Grid.Rows.Cast<DataGridViewRow>().Select(RowText)), Font);
            aPages.ShowPreviewDialog();
        }
        /// <summary>
        /// This falls back to the plain preview. DevExpress opens a preview window with a ribbon.
        /// </summary>
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        /// <summary>A row as one line of text: its cells' shown values.</summary>
        private static string RowText(DataGridViewRow pRow) { return string.Join("  ", pRow.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue))); }

        int DevExpress.XtraEditors.INavigatableControl.RecordCount { get { return EmbeddedNavigator.NavigatableControl.RecordCount; } }
        int DevExpress.XtraEditors.INavigatableControl.Position { get { return EmbeddedNavigator.NavigatableControl.Position; } }

        /// <summary>Moves, adds, removes or edits the main view's rows as a navigator button says.</summary>
        void DevExpress.XtraEditors.INavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType pType)
        {
            ColumnView aView = _MainView as ColumnView;
            if (aView == null) return;
            switch (pType)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First: aView.MoveFirst(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage: aView.MovePrevPage(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Prev: aView.MovePrev(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Next: aView.MoveNext(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage: aView.MoveNextPage(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Last: aView.MoveLast(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Append: aView.AddNewRow(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Remove: aView.DeleteSelectedRows(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Edit: aView.ShowEditor(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.EndEdit: aView.UpdateCurrentRow(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.CancelEdit: aView.CancelUpdateCurrentRow(); break;
            }
        }
    }

    /// <summary>The views of a grid.</summary>
    public class ViewCollection : List<BaseView>
    {
    }

    /// <summary>A navigator button of the embedded navigator.</summary>
    public class NavigatorButton
    {
        internal ToolStripButton _Button;
        /// <summary>
        /// Stored only: the tool strip button shows its text, not an image. In DevExpress the index
        /// picks the button's image from the navigator's image list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public string Hint { get { return _Button.ToolTipText; } set { _Button.ToolTipText = value; } }
        public bool Visible { get { return _Button.Visible; } set { _Button.Visible = value; } }
    }

    /// <summary>The embedded navigator's buttons.</summary>
    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public object ImageList { get; set; }
        public List<DevExpress.XtraEditors.NavigatorCustomButton> CustomButtons { get; internal set; }
    }

    /// <summary>Custom buttons of the navigator.</summary>
    public class NavigatorCustomButtons : List<DevExpress.XtraEditors.NavigatorCustomButton>
    {
        internal Action _Changed;
        public new void AddRange(IEnumerable<DevExpress.XtraEditors.NavigatorCustomButton> pButtons) { base.AddRange(pButtons); _Changed?.Invoke(); }
    }

    /// <summary>What the navigator moves over.</summary>
    public class NavigatableControlInfo
    {
        private readonly GridControl _Owner;
        internal NavigatableControlInfo(GridControl pOwner) { _Owner = pOwner; }
        public int RecordCount { get { return (_Owner.MainView as ColumnView)?.DataRowCount ?? 0; } }
        public int Position { get { return (_Owner.MainView as ColumnView)?.FocusedRowHandle ?? -1; } }
    }

    /// <summary>The embedded navigator: a tool strip of move buttons, custom buttons and a record text.</summary>
    public class GridControlNavigator : ToolStrip
    {
        private readonly GridControl _Owner;
        private readonly ToolStripLabel _Text = new ToolStripLabel();
        private readonly List<ToolStripItem> _CustomItems = new List<ToolStripItem>();

        internal GridControlNavigator(GridControl pOwner)
        {
            _Owner = pOwner;
            GripStyle = ToolStripGripStyle.Hidden;
            NavigatableControl = new NavigatableControlInfo(pOwner);
            CustomButtons = new NavigatorCustomButtons { _Changed = RebuildCustom };
            Buttons.CustomButtons = CustomButtons;
            AddMove(Buttons.First, "|<", v => v.MoveFirst());
            AddMove(Buttons.PrevPage, "<<", v => v.MovePrevPage());
            AddMove(Buttons.Prev, "<", v => v.MovePrev());
            Items.Add(_Text);
            AddMove(Buttons.Next, ">", v => v.MoveNext());
            AddMove(Buttons.NextPage, ">>", v => v.MoveNextPage());
            AddMove(Buttons.Last, ">|", v => v.MoveLast());
            AddMove(Buttons.Append, "+", v => v.AddNewRow());
            AddMove(Buttons.Remove, "-", v => v.DeleteSelectedRows());
            AddMove(Buttons.Edit, "Edit", v => v.ShowEditor());
            AddMove(Buttons.EndEdit, "OK", v => v.CloseEditor());
            AddMove(Buttons.CancelEdit, "Cancel", v => v.CancelUpdateCurrentRow());
        }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorCustomButtons CustomButtons { get; }
        public string TextStringFormat { get; set; } = "Record {0} of {1}";
        public object TextLocation { get; set; }
        public NavigatableControlInfo NavigatableControl { get; }
        /// <summary>
        /// In this stub, ButtonClick is raised only for custom buttons (see RebuildCustom).
        /// DevExpress raises it for the standard buttons too, and a handler can set Handled to stop
        /// the default action.
        /// </summary>
        public event DevExpress.XtraEditors.NavigatorButtonClickEventHandler ButtonClick;

        private void AddMove(NavigatorButton pButton, string pText, Action<ColumnView> pAction)
        {
            pButton._Button = new ToolStripButton(pText);
            pButton._Button.Click += (s, e) =>
            {
                ColumnView aView = _Owner.MainView as ColumnView;
                if (aView != null) pAction(aView);
            };
            Items.Add(pButton._Button);
        }

        private void RebuildCustom()
        {
            foreach (ToolStripItem aItem in _CustomItems) Items.Remove(aItem);
            _CustomItems.Clear();
            foreach (DevExpress.XtraEditors.NavigatorCustomButton aCustom in CustomButtons)
            {
                DevExpress.XtraEditors.NavigatorCustomButton aButton = aCustom;
                ToolStripButton aItem = new ToolStripButton(Convert.ToString(aButton.Tag));
                aItem.Click += (s, e) => ButtonClick?.Invoke(this, new DevExpress.XtraEditors.NavigatorButtonClickEventArgs(aButton));
                _CustomItems.Add(aItem);
                Items.Add(aItem);
            }
            RefreshState();
        }

        /// <summary>Updates the record text and the custom buttons' state.</summary>
        internal void RefreshState()
        {
            _Text.Text = string.Format(TextStringFormat, NavigatableControl.Position + 1, NavigatableControl.RecordCount);
            for (int i = 0; i < _CustomItems.Count && i < CustomButtons.Count; i++)
            {
                _CustomItems[i].Enabled = CustomButtons[i].Enabled;
                _CustomItems[i].Visible = CustomButtons[i].Visible;
            }
        }
    }

    /// <summary>Condition kinds of a style format condition.</summary>
    public enum FormatConditionEnum
    {
        None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression
    }

    /// <summary>A conditional row/cell style of a grid view.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum pCondition, DevExpress.XtraGrid.Columns.GridColumn pColumn, object pTag, object pValue1)
        {
            Condition = pCondition;
            Column = pColumn;
            Tag = pTag;
            Value1 = pValue1;
        }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ApplyToRow { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
        public object Value1 { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Format conditions of a view.</summary>
    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public StyleFormatConditionCollection() { }
        public StyleFormatConditionCollection(BaseView pView) { View = pView; }
        public BaseView View { get; }
        internal Action _Changed;
        public new void Add(StyleFormatCondition pCondition) { base.Add(pCondition); _Changed?.Invoke(); }
        public new void Clear() { base.Clear(); _Changed?.Invoke(); }
        public new void AddRange(IEnumerable<StyleFormatCondition> pItems) { base.AddRange(pItems); _Changed?.Invoke(); }
    }

    /// <summary>A summary (total) item.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(DevExpress.Data.SummaryItemType pSummaryType, string pFieldName, string pDisplayFormat)
        {
            SummaryType = pSummaryType;
            FieldName = pFieldName;
            DisplayFormat = pDisplayFormat;
        }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; } = DevExpress.Data.SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A column's footer summary item.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType pSummaryType, string pFieldName, string pDisplayFormat) : base(pSummaryType, pFieldName, pDisplayFormat) { }
    }
}
