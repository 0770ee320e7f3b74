/*
 * A single selectable entry in a string list, holding a caption, a stored value and a checked
 * flag. ToString produces the text shown for the entry in editors.
 */
using System;
using System.ComponentModel;


namespace EvlaVia.BookWindows.Editor.String
{   
    [Serializable]
    [DisplayName("String Option")]
    public class StringListOption 
    {
        /// <summary>
        /// Lets designers and serializers create an empty option whose strings start as "" rather
        /// than null.
        /// </summary>
        public StringListOption() { }
        public StringListOption(string pCaption, string pValue, bool pChecked)
        {
            Caption = pCaption;
            Value = pValue;
            Checked = pChecked;
        }

        string _Caption = "";
        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after an edit.
        /// </summary>
        [DisplayName("Caption")]
        [RefreshProperties( RefreshProperties.All)]
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        string _Value = "";
        [DisplayName("Value")]
        [RefreshProperties(RefreshProperties.All)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        bool _Checked;
        [RefreshProperties(RefreshProperties.All)]
        [DisplayName("Checked")]
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }

        /// <summary>
        /// Prefers Caption, then Value, then a placeholder. For example, Caption "" with Value "A"
        /// and Checked true gives "A - Checked", and an option with both strings empty gives "[New
        /// Option]".
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Caption))
            {
                return Caption + (Checked ? " - Checked" : "");
            }

            if (!string.IsNullOrEmpty(Value))
            {
                return Value + (Checked ? " - Checked" : "");
            }

            return "[New Option]";
        }


   }
}
