/*
 * A single list entry holding a caption, a value and an initial checked flag, edited in a property
 * grid. RefreshProperties.All makes the grid re-read every property after any of them changes, so
 * the label from ToString stays current. The parameterless constructor starts with empty strings
 * and false, matching the DefaultValue attributes.
 */
using System;

using System.ComponentModel;

using EvlaVia.BookCore.Common;
using DevExpress.XtraGrid.Columns;

namespace EvlaVia.BookWindows.Editor.String
{
    [Serializable]
    public class StringListOption
    {
        private string _Caption;
        private string _Value;
        private bool _Checked;

        [RefreshProperties(RefreshProperties.All)]
        [Description("The caption of the option")]
        [DisplayName("Caption")]
        [DefaultValue("")]
        public virtual string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        [DisplayName("Value")]
        [Description("The value of the option")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public virtual string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        [Description("The initial check value of the option")]
        [DisplayName("Checked")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public virtual bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }

        public StringListOption()
        {
            Caption = "";
            Value = "";
            Checked = false;
        }

        public StringListOption(string pCaption, string pValue, bool pChecked)
        {
            Caption = pCaption;
            Value = pValue;
            Checked = pChecked;
        }

        /// <summary>
        /// The label prefers Caption, then Value, and adds " - Checked" when Checked is true.
        /// Caption "" with Value "A" and Checked true gives "A - Checked". When both strings are
        /// empty, the label is "[New Option]" whatever Checked is.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.Caption)) return this.Caption + (Checked ? " - Checked" : "");
            else if (!string.IsNullOrEmpty(this.Value)) return this.Value + (Checked ? " - Checked" : "");
            else return "[New Option]";
        }
    }
}
