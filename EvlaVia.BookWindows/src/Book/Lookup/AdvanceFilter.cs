/*
 * Edits a lookup's advance filter: a check box switches the filter on or off and a memo holds the
 * filter text. LoadLookup fills both from a field's lookup settings, or clears them when given
 * null, and the getters read them back. SetValue inserts text at the memo's caret. RefreshLayout
 * keeps the memo enabled only while the box is checked; it runs once after InitializeComponent and
 * again on every checked change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Book.Lookup
{
    public partial class AdvanceFilter : BaseThreadUserControl
    {
        #region Event
        /// <summary>
        /// Backing delegate starts as an empty handler, so it is never null when raised.
        /// </summary>
        private EventHandler<RequestCommandArgs> RequestCommnad = delegate { };
        [Category("GENERAL")]
        public override event EventHandler<RequestCommandArgs> RequestCommand
        {
            // Lock-free add: CompareExchange is retried until no other thread has swapped the
            // delegate between the read and the write.
            add
            {
                EventHandler<RequestCommandArgs> aEvent;
                EventHandler<RequestCommandArgs> aHandler = RequestCommnad;
                do
                {
                    aEvent = aHandler;
                    aHandler = System.Threading.Interlocked.CompareExchange(ref RequestCommnad, (EventHandler<RequestCommandArgs>)Delegate.Combine(aEvent, value), aEvent);
                } while (aHandler != aEvent);
            }

            // Same retry loop as add, using Delegate.Remove.
            remove
            {
                EventHandler<RequestCommandArgs> aEvent;
                EventHandler<RequestCommandArgs> aHandler = RequestCommnad;
                do
                {
                    aEvent = aHandler;
                    aHandler = System.Threading.Interlocked.CompareExchange(ref RequestCommnad, (EventHandler<RequestCommandArgs>)Delegate.Remove(aEvent, value), aEvent);
                } while (aHandler != aEvent);
            }
        }
        #endregion
        #region Constructor
        public AdvanceFilter()
        {
            InitializeComponent();
            RefreshLayout();
        }
        #endregion
        #region Public Methods
        public bool GetUseAdvanceFilter()
        {
            return aUseAdvanceFilter.Checked;
        }

        public string GetFilter()
        {
            return aFilter.Text;
        }

        public void SetValue(string pValue)
        {
            // A placeholder pattern wraps the current selection: with "abc" selected, "({0})"
            // replaces it with "(abc)". Any {1} becomes empty.
            if (pValue.Contains("{0}") || pValue.Contains("{1}"))
                aFilter.SelectedText = String.Format(pValue, aFilter.SelectedText, "");
            else
                aFilter.SelectedText = pValue;
            aFilter.Focus();
        }

        public void LoadLookup(FieldObject pField)
        {
            // Null means no field, so the filter is switched off and its text cleared, and the
            // title is left unchanged.
            if (pField == null)
            {
                aUseAdvanceFilter.Checked = false;
                aFilter.Text = "";
            }
            else
            {
                this.TitleText = String.Format("{0} [{1}]", pField.Name, "Advance Filter");
                aUseAdvanceFilter.Checked = pField.Lookup.AdvanceFilterEnabled;
                aFilter.Text = pField.Lookup.AdvanceFilter;
            }
        }
        #endregion
        #region Private Methods
        private void RefreshLayout()
        {
            aFilter.Enabled = aUseAdvanceFilter.Checked;
        }

        #endregion
        #region Private Events
        private void aUseAdvanceFilter_CheckedChanged(object sender, EventArgs e)
        {
            RefreshLayout();
        }
        #endregion
    }
}
