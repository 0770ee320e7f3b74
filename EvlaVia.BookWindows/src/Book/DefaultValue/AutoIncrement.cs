/*
 * Lets a user edit an auto-increment field's default and reset patterns and preview values they
 * would produce. LoadAutoIncrement copies a field's patterns into the two text boxes and builds an
 * AutoIncrementObject whose number requests are answered by this control. GeneratePattern pushes
 * the current box text into that object and shows twenty results in the result label. Picking a
 * predefined sample fills both boxes, runs a preview, then returns the combo to its placeholder
 * entry. Counters live in _AutoIncrementValueList, which this class never clears, so each preview
 * continues from where the last one stopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EvlaVia.BookWindows.Book.DefaultValue
{
    public partial class AutoIncrement : BaseThreadUserControl
    {
        /// <summary>
        /// Holds one predefined pair of patterns; ToString supplies the combo text, for example
        /// "Customer AutoNumber (CU{n:000000})".
        /// </summary>
        private class PatternSample {
            private string _Caption;
            public string Caption { get { return _Caption; } set { _Caption = value; } }
            private string _DefaultPattern = "";
            public string DefaultPattern { get { return _DefaultPattern; } set { _DefaultPattern = value; } }
            private string _ResetPattern = "";
            public string ResetPattern { get { return _ResetPattern; } set { _ResetPattern = value; } }
            public PatternSample(string pCaption, string pDefaultPattern, string pResetPattern) {
                Caption = pCaption; DefaultPattern = pDefaultPattern; ResetPattern = pResetPattern;
            }
            public override string ToString() {
                return string.Format("{0} ({1})", Caption, DefaultPattern);
            }
        }
        public AutoIncrement()
        {
            InitializeComponent();
            // The placeholder is a plain string rather than a PatternSample, so
            // aPredefinedPattern_SelectedIndexChanged ignores it.
            aPredefinedPattern.Properties.Items.Add("-- Sample Patterns --");
            aPredefinedPattern.Properties.Items.Add(new PatternSample("Invoice AutoNumber (Monthly)", "INV{d:yyyyMM}-{n:00000}", "INV{d:yyyyMM}"));
            aPredefinedPattern.Properties.Items.Add(new PatternSample("Invoice AutoNumber (Daily)", "INV{d:yyyyMMdd}-{n:000}", "INV{d:yyyyMMdd}"));
            aPredefinedPattern.Properties.Items.Add(new PatternSample("Lot AutoNumber (Hourly)", "LOT{d:yyMMddHH}-{n:000}", "LOT{d:yyyyMMddHH}"));
            aPredefinedPattern.Properties.Items.Add(new PatternSample("Customer AutoNumber", "CU{n:000000}", "CU"));
            aPredefinedPattern.Properties.Items.Add(new PatternSample("Supplier AutoNumber", "SU{n:000000}", "SU"));
            aPredefinedPattern.SelectedIndex = 0;
        }

        public string GetDefaultPattern() {
            return aDefaultPattern.Text;
        }

        public string GetResetPattern() {
            return aResetPattern.Text;
        }

        /// <summary>
        /// Starting with an empty delegate lets the event be raised without a null check.
        /// </summary>
        [Category("GENERAL")]
        public override event EventHandler<RequestCommandArgs> RequestCommand = delegate(object sender, RequestCommandArgs e) { };

        DevExpress.XtraEditors.TextEdit aResetPattern;
        DevExpress.XtraEditors.TextEdit aDefaultPattern;
        DevExpress.XtraEditors.ComboBoxEdit aPredefinedPattern;
        /// <summary>
        /// Stays null until LoadAutoIncrement receives a non-null field, and GeneratePattern
        /// returns early while it is null.
        /// </summary>
        FieldObject.AutoIncrementObject _AutoIncrementObject = null;
        FieldObject _FieldObject = null;
        bool _Loading = false;
        /// <summary>
        /// A null field only blanks both boxes; otherwise the title is set, the boxes are filled
        /// and a fresh AutoIncrementObject is built with both request handlers attached.
        /// </summary>
        public void LoadAutoIncrement(FieldObject pField) {
            _Loading = true;
            _FieldObject = pField;
            if (pField == null) {
                aDefaultPattern.Text = ""; aResetPattern.Text = "";
            } else {
                TitleText = string.Format("{0} [{1}]", pField.Name, "Advance Filter");
                aDefaultPattern.Text = pField.AutoIncrement.DefaultPattern;
                aResetPattern.Text = pField.AutoIncrement.ResetPattern;
                _AutoIncrementObject = new FieldObject.AutoIncrementObject(pField);
                _AutoIncrementObject.FieldRequest += new EventHandler<FieldObject.AutoIncrementObject.FieldRequestArgs>(OnAutoIncrementObjectFieldRequest);
                _AutoIncrementObject.NumberRequest += new EventHandler<FieldObject.AutoIncrementObject.NumberRequestArgs>(OnAutoIncrementObjectNumberRequest);
                _AutoIncrementObject.DefaultPattern = pField.AutoIncrement.DefaultPattern;
                _AutoIncrementObject.ResetPattern = pField.AutoIncrement.ResetPattern;
            }
            _Loading = false;
        }
        /// <summary>
        /// Maps each reset key to the next number to hand out for it.
        /// </summary>
        Dictionary<string, decimal> _AutoIncrementValueList = new Dictionary<string, decimal>();

        /// <summary>
        /// Counts separately per reset key. The first request for a key returns 1 and stores 2;
        /// each later request returns the stored value and then adds 1, so "INV202401" yields 1, 2,
        /// 3… and a new key starts again at 1. An empty or null key always gets 1 and is not
        /// stored.
        /// </summary>
        void OnAutoIncrementObjectNumberRequest(object sender, FieldObject.AutoIncrementObject.NumberRequestArgs e) {
            decimal num = 1;
            if (!string.IsNullOrEmpty(e.ResetPattern)) {
                if (_AutoIncrementValueList.ContainsKey(e.ResetPattern)) {
                    num = _AutoIncrementValueList[e.ResetPattern];
                    _AutoIncrementValueList[e.ResetPattern] = _AutoIncrementValueList[e.ResetPattern] + 1;
                } else {
                    _AutoIncrementValueList[e.ResetPattern] = 2;
                    num = 1;
                }
            }
            e.Number = num;
        }

        void OnAutoIncrementObjectFieldRequest(object sender, FieldObject.AutoIncrementObject.FieldRequestArgs e) {
            
        }

        private void OnEditValueChanged(object sender, EventArgs e) {
        }

        private void aGenerate_Click(object sender, EventArgs e)
        {
            GeneratePattern();
        }
        /// <summary>
        /// Does nothing until an earlier LoadAutoIncrement with a non-null field, since _AutoIncrementObject
        /// is only created there.
        /// </summary>
        public void GeneratePattern() {
            if (_AutoIncrementObject == null) return;
            List<string> re = new List<string>();
            // The boxes' current text replaces the loaded patterns, so unsaved edits can be
            // previewed.
            _AutoIncrementObject.DefaultPattern = aDefaultPattern.Text;
            _AutoIncrementObject.ResetPattern = aResetPattern.Text;
            for (int i = 0; i < 20; i++) {
                re.Add(_AutoIncrementObject.GetResult(false));
            }
            // Results are shown on one non-wrapping label, separated by a tab with a space on each
            // side.
            aResult.Text = string.Join(" \t ", re);
        }

        private void aPredefinedPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aPredefinedPattern.SelectedItem is PatternSample) {
                PatternSample pSample = aPredefinedPattern.SelectedItem as PatternSample;
                if (pSample != null) {
                    aDefaultPattern.Text = pSample.DefaultPattern;
                    aResetPattern.Text = pSample.ResetPattern; GeneratePattern();
                    // Returning to the placeholder means choosing the same sample again still
                    // changes the index and raises this handler; the re-entry caused by this line
                    // is ignored by the type check.
                    aPredefinedPattern.SelectedIndex = 0;
                }
            }
        }
    }
}
