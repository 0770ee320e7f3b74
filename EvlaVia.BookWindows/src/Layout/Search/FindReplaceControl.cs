using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.General;

namespace EvlaVia.BookWindows.Layout.Search
{
    /// <summary>
    /// The find and replace window of a table: it takes the search text, the replacement and the
    /// options, lets the user pick the fields to search, and hands each Find, Replace or Replace All
    /// to its owner through FindReplaceResult. The owner keeps its resume state here and writes to
    /// the log.
    /// </summary>
    public class FindReplaceControl : BaseThreadUserControl
    {
        private const string RegistryKey = "FindReplace";
        private TableObject _Table = null;
        private readonly TextBox aFindText = new TextBox();
        private readonly TextBox aReplaceText = new TextBox();
        private readonly CheckBox aCaseSensitive = new CheckBox { Text = "Match case", AutoSize = true };
        private readonly CheckBox aRegularExpression = new CheckBox { Text = "Regular expression", AutoSize = true };
        private readonly CheckBox aSearchTag = new CheckBox { Text = "Search tags", AutoSize = true };
        private readonly CheckedListBox aFieldList = new CheckedListBox { CheckOnClick = true };
        private readonly ListBox aLog = new ListBox { HorizontalScrollbar = true };

        /// <summary>
        /// Raised by the Find, Replace and Replace All buttons.
        /// </summary>
        public event EventHandler<FindReplaceResultArgs> FindReplaceResult = delegate { };

        /// <summary>
        /// Raised by the Close button.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };

        /// <summary>
        /// Lays out the search and replace boxes, the options, the field list, the buttons and the log.
        /// </summary>
        public FindReplaceControl()
        {
            TableLayoutPanel vTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            vTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            vTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            vTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            vTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            vTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            vTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            vTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            vTable.Controls.Add(LabeledBox("Find what:", aFindText), 0, 0);
            vTable.Controls.Add(LabeledBox("Replace with:", aReplaceText), 0, 1);
            FlowLayoutPanel vOptions = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            vOptions.Controls.AddRange(new Control[] { aCaseSensitive, aRegularExpression, aSearchTag });
            vTable.Controls.Add(vOptions, 0, 2);
            FlowLayoutPanel vButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            vButtons.Controls.Add(NewButton("Find Next", (s, e) => RaiseResult(false, false)));
            vButtons.Controls.Add(NewButton("Replace", (s, e) => RaiseResult(true, false)));
            vButtons.Controls.Add(NewButton("Replace All", (s, e) => RaiseResult(false, true)));
            vButtons.Controls.Add(NewButton("Close", (s, e) => FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.Cancel))));
            vTable.Controls.Add(vButtons, 1, 0);
            vTable.SetRowSpan(vButtons, 3);
            aFieldList.Dock = DockStyle.Fill;
            aLog.Dock = DockStyle.Fill;
            vTable.Controls.Add(aFieldList, 0, 3);
            vTable.SetColumnSpan(aFieldList, 2);
            vTable.Controls.Add(aLog, 0, 4);
            vTable.SetColumnSpan(aLog, 2);
            Controls.Add(vTable);
            Size = new Size(460, 420);
            aFindText.TextChanged += (s, e) => SearchFromBegin = true;
            aFindText.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) RaiseResult(false, false);
            };
            SearchFromBegin = true;
            LastFieldName = "";
            LastFocusedRowHandle = -1;
        }

        #region Resume state, kept for the owner

        /// <summary>
        /// Set when the next search starts again at the first row.
        /// </summary>
        public bool SearchFromBegin { get; set; }

        /// <summary>
        /// Set when the last search reached the last row without a hit.
        /// </summary>
        public bool NoMoreSearch { get; set; }

        /// <summary>
        /// The field after which the next search continues in the same row ("" for the first field).
        /// </summary>
        public string LastFieldName { get; set; }

        /// <summary>
        /// The row that had the focus when the last search ended.
        /// </summary>
        public int LastFocusedRowHandle { get; set; }

        /// <summary>
        /// The pending match, which the next Replace applies (null when there is none).
        /// </summary>
        public LastFoundResult LastResult { get; set; }

        /// <summary>
        /// The size of the window when it was first shown.
        /// </summary>
        public Size MoreSize { get; set; } = Size.Empty;

        #endregion

        /// <summary>
        /// Keeps the table and lists its fields, all checked.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _Table = pTable;
            TitleText = string.Format("Find and Replace - {0}", pTable == null ? "" : pTable.Caption);
            aFieldList.Items.Clear();
            if (pTable == null) return;
            foreach (FieldObject vField in pTable.FieldCollection)
            {
                aFieldList.Items.Add(vField, true);
            }
        }

        /// <summary>
        /// Returns the fields checked in the list, in list order.
        /// </summary>
        public List<FieldObject> GetFieldListChecked()
        {
            return aFieldList.CheckedItems.Cast<FieldObject>().ToList();
        }

        /// <summary>
        /// Adds a line at the end of the log and shows it.
        /// </summary>
        public void AddLog(string pText)
        {
            aLog.Items.Add(pText);
            aLog.TopIndex = Math.Max(0, aLog.Items.Count - 1);
        }

        /// <summary>
        /// Puts the focus in the search box, with its text selected.
        /// </summary>
        public void FocousSearchBox()
        {
            aFindText.Focus();
            aFindText.SelectAll();
        }

        /// <summary>
        /// Restores the texts and options saved by SaveResult.
        /// </summary>
        public void LoadResult()
        {
            aFindText.Text = Registry.GetUserKey(RegistryKey, "FindText", "");
            aReplaceText.Text = Registry.GetUserKey(RegistryKey, "ReplaceText", "");
            aCaseSensitive.Checked = Registry.GetUserKey(RegistryKey, "CaseSensitive", "0") == "1";
            aRegularExpression.Checked = Registry.GetUserKey(RegistryKey, "RegularExpression", "0") == "1";
            aSearchTag.Checked = Registry.GetUserKey(RegistryKey, "SearchTag", "0") == "1";
            SearchFromBegin = true;
        }

        /// <summary>
        /// Saves the texts and options for the next session.
        /// </summary>
        public void SaveResult()
        {
            Registry.SaveUserKey(RegistryKey, "FindText", aFindText.Text);
            Registry.SaveUserKey(RegistryKey, "ReplaceText", aReplaceText.Text);
            Registry.SaveUserKey(RegistryKey, "CaseSensitive", aCaseSensitive.Checked ? "1" : "0");
            Registry.SaveUserKey(RegistryKey, "RegularExpression", aRegularExpression.Checked ? "1" : "0");
            Registry.SaveUserKey(RegistryKey, "SearchTag", aSearchTag.Checked ? "1" : "0");
        }

        private void RaiseResult(bool pIsReplace, bool pIsReplaceAll)
        {
            if (pIsReplaceAll) SearchFromBegin = true;
            FindReplaceResult(this, new FindReplaceResultArgs(aFindText.Text, aReplaceText.Text, pIsReplace, pIsReplaceAll, aCaseSensitive.Checked, aRegularExpression.Checked, aSearchTag.Checked));
        }

        private static Control LabeledBox(string pCaption, TextBox pBox)
        {
            Panel vPanel = new Panel { Dock = DockStyle.Fill, Height = 44 };
            pBox.Dock = DockStyle.Bottom;
            vPanel.Controls.Add(pBox);
            vPanel.Controls.Add(new Label { Text = pCaption, Dock = DockStyle.Top, AutoSize = true });
            return vPanel;
        }

        private static Button NewButton(string pCaption, EventHandler pClick)
        {
            Button vButton = new Button { Text = pCaption, Width = 110 };
            vButton.Click += pClick;
            return vButton;
        }

        /// <summary>
        /// One Find, Replace or Replace All request with its options.
        /// </summary>
        public class FindReplaceResultArgs : EventArgs
        {
            /// <summary>The text searched for.</summary>
            public string FindText = "";
            /// <summary>The replacement text.</summary>
            public string ReplaceText = "";
            /// <summary>Replace the pending match, then find the next one.</summary>
            public bool IsReplace = false;
            /// <summary>Replace every match.</summary>
            public bool IsReplaceAll = false;
            /// <summary>Compare with case.</summary>
            public bool OptionCaseSensitive = false;
            /// <summary>FindText is a regular expression.</summary>
            public bool OptionRegularExpression = false;
            /// <summary>Search the tags too.</summary>
            public bool OptionSearchTag = false;

            /// <summary>
            /// Keeps the texts and the options.
            /// </summary>
            public FindReplaceResultArgs(string pFindText, string pReplaceText, bool pIsReplace, bool pIsReplaceAll, bool pCaseSensitive, bool pRegularExpression, bool pSearchTag)
            {
                FindText = pFindText;
                ReplaceText = pReplaceText;
                IsReplace = pIsReplace;
                IsReplaceAll = pIsReplaceAll;
                OptionCaseSensitive = pCaseSensitive;
                OptionRegularExpression = pRegularExpression;
                OptionSearchTag = pSearchTag;
            }
        }

        /// <summary>
        /// Where a match lies in a value, and what is to replace it.
        /// </summary>
        public class ReplaceInfo
        {
            /// <summary>The whole value searched.</summary>
            public string Value = "";
            /// <summary>Where the match starts.</summary>
            public int Start = 0;
            /// <summary>How long the match is.</summary>
            public int Lenght = 0;
            /// <summary>The replacement text.</summary>
            public string ReplaceText = "";

            /// <summary>
            /// Keeps the value, the match and the replacement.
            /// </summary>
            public ReplaceInfo(string pValue, int pStart, int pLenght, string pReplaceText)
            {
                Value = pValue;
                Start = pStart;
                Lenght = pLenght;
                ReplaceText = pReplaceText;
            }
        }

        /// <summary>
        /// The match found last: its row, its field (or the tag) and where it lies.
        /// </summary>
        public class LastFoundResult
        {
            /// <summary>The row of the match.</summary>
            public int LastRowHandle = -1;
            /// <summary>The field of the match ("" for the tag).</summary>
            public string LastFieldName = "";
            /// <summary>Set when the match is in the tag.</summary>
            public bool IsTag = false;
            /// <summary>Where the match lies.</summary>
            public ReplaceInfo Info = null;

            /// <summary>
            /// Keeps the row, the field and whether it is the tag.
            /// </summary>
            public LastFoundResult(int pLastRowHandle, string pLastFieldName, bool pIsTag)
            {
                LastRowHandle = pLastRowHandle;
                LastFieldName = pLastFieldName;
                IsTag = pIsTag;
            }
        }
    }
}
