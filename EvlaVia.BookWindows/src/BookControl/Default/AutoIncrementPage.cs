/*
 * Lets a user type an auto-increment pattern and a reset pattern, or pick a predefined pair, and
 * then previews ten results. It wraps an AutoIncrement object, which asks for numbers through
 * NumberRequest and for field values through FieldRequest. Numbers come from a per-reset-key
 * counter dictionary, and field requests are forwarded to this page's own subscribers.
 * RefreshPatternResult copies both combo texts into the object, generates ten results, then lists
 * each reset key with its next counter value. The counters are never cleared, so repeated previews
 * keep counting up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.BookControl.Default
{
    using AutoIncrement = EvlaVia.BookCore.Book.FieldObject.AutoIncrementObject;
    public partial class AutoIncrementPage : LayoutUserControl
    {
        /// <summary>
        /// Item type for the sample list. The combo shows its ToString text, e.g. "Customer
        /// AutoNumber (CU{n:000000})", and picking an item copies Pattern and ResetPattern into the
        /// two editors.
        /// </summary>
        private class KeyPairPattern
        {
            public String Name = "";
            public String Pattern = "";
            public String ResetPattern = "";

            public KeyPairPattern(String pName, String pPattern, String pResetPattern)
            {
                Name = pName;
                Pattern = pPattern;
                ResetPattern = pResetPattern;
            }

            public override string ToString()
            {
                return String.Format("{0} ({1})", Name, Pattern);
            }
        }

        /// <summary>
        /// Occurs when a field value is requested.
        /// </summary>
        /// 
        public event EventHandler<AutoIncrement.FieldRequestArgs> FieldRequest = delegate { };

        private AutoIncrement _AutoIncrement = new AutoIncrement();
        /// <summary>
        /// Holds the next number for each reset key. Each distinct key gets its own sequence
        /// starting at 1.
        /// </summary>
        private Dictionary<string, int> _NumberResetPattern = new Dictionary<string, int>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// 
        public AutoIncrementPage()
        {
            InitializeComponent();
            // Handlers are attached before any GetResult call so that numbers and fields can be
            // supplied during a preview.
            _AutoIncrement.NumberRequest += new EventHandler<AutoIncrement.NumberRequestArgs>(OnNumberRequest);
            _AutoIncrement.FieldRequest += new EventHandler<AutoIncrement.FieldRequestArgs>(OnFieldRequest);

            LoadPattern();
        }


        private void OnFieldRequest(object sender, AutoIncrement.FieldRequestArgs e)
        {
            // The event starts with an empty delegate, so it can be raised without a null check.
            FieldRequest(this, e);
        }

        private void OnNumberRequest(object sender, AutoIncrement.NumberRequestArgs e)
        {
            // The first request for a key starts it at 1. The post-increment returns the current
            // value and stores the next, so key "CU" yields 1, 2, 3 and leaves 4 stored.
            if (!_NumberResetPattern.ContainsKey(e.ResetPattern))
            {
                _NumberResetPattern[e.ResetPattern] = 1;
            }
            e.Number = _NumberResetPattern[e.ResetPattern]++;
        }


        /// <summary>
        /// Get or set the auto increment pattern
        /// </summary>
        /// 
        public String Pattern
        {
            get { return aPattern.Text; }
            set { aPattern.Text = value; }
        }

        /// <summary>
        /// Get or set the reset pattern
        /// </summary>
        /// 
        public String ResetPattern
        {
            get { return aResetPattern.Text; }
            set { aResetPattern.Text = value; }
        }

        private void aPattern_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void aResetPattern_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void RefreshPatternResult()
        {
            _AutoIncrement.DefaultPattern = aPattern.Text;
            _AutoIncrement.ResetPattern = aResetPattern.Text;

            String sSampleResult = "";
            // Builds ten tab-separated results to fill the "10 Sample Results" tab; each one draws
            // from the counter for its reset key.
            for (int i = 0; i < 10; i++)
            {
                sSampleResult += _AutoIncrement.GetResult(false) + "\t";
            }

            aSampleResult.Text = sSampleResult;

            // Rebuilt after generation so that Next Value shows each counter after the ten
            // results, e.g. 11 for a new key that received all ten requests.
            aResetPatternList.Nodes.Clear();
            foreach (string sReset in _NumberResetPattern.Keys)
            {
                aResetPatternList.AppendNode(new object[] { sReset, _NumberResetPattern[sReset] }, -1);
            }
        }

        private void aPattern_TextChanged(object sender, EventArgs e)
        {
        }

        private void aResetPattern_TextChanged(object sender, EventArgs e)
        {
        }


        private void LoadPattern()
        {
            aSampleList.Properties.Items.Clear();
 
            aSampleList.Properties.Items.Add(new KeyPairPattern("Invoice AutoNumber (Monthly)", "INV{d:yyyyMM}-{n:00000}", "INV{d:yyyyMM}"));
            aSampleList.Properties.Items.Add(new KeyPairPattern("Invoice AutoNumber (Daily)", "INV{d:yyyyMMdd}-{n:000}", "INV{d:yyyyMMdd}"));
            aSampleList.Properties.Items.Add(new KeyPairPattern("Lot AutoNumber (Hourly)", "LOT{d:yyMMddHH}-{n:000}", "LOT{d:yyyyMMddHH}"));
            aSampleList.Properties.Items.Add(new KeyPairPattern("Customer AutoNumber", "CU{n:000000}", "CU"));
            aSampleList.Properties.Items.Add(new KeyPairPattern("Supplier AutoNumber", "SU{n:000000}", "SU"));


            // Clearing the selection leaves the combo showing its "-- Sample Patterns --" null
            // text, so it works as a picker rather than holding a value.
            aSampleList.SelectedIndex = -1;
            aSampleList.SelectedItem = null;
        }

        private void aSampleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting the selection further down can re-enter this handler with no item, and
            // this guard stops it there.
            if (aSampleList.SelectedItem == null)
                return;

            KeyPairPattern oPatern = aSampleList.SelectedItem as KeyPairPattern;

            if (oPatern != null)
            {
                aPattern.Text = oPatern.Pattern;
                aResetPattern.Text = oPatern.ResetPattern;
            }

            aSampleList.SelectedIndex = -1;
            aSampleList.SelectedItem = null;

            // Previews the chosen sample immediately, using counters left over from earlier
            // previews.
            RefreshPatternResult();
        }

        private void aRefresh_Click(object sender, EventArgs e)
        {
            RefreshPatternResult();
        }
    }
}
