/*
 * Serializable editor settings for a string list: the separator character, the list of options and
 * a sort direction. GetSortedOptions applies StringListOptionComparer to a copy of the list.
 */
using System;
using System.Collections.Generic;
using EvlaVia.BookWindows.BookControl.FieldControlPage;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvlaVia.BookWindows.Editor.String
{
    [Serializable]
    public class StringListEditorOption : EditorOptions
    {

        public StringListEditorOption() : base() { }

        string _Separator = ";";
        /// <summary>
        /// The DefaultValue matches the field initializer, so a property grid treats ";" as
        /// unchanged. The drop-down offers only ";", "," and "|".
        /// </summary>
        [DefaultValue(";")]
        [FieldControlOptionsEditor(FieldControlOptionsEditorType.DropDownList, ";",",","|")]
        [DisplayName("Separator")]
        public string Separator
        {
            get { return _Separator; }
            set { _Separator = value; }
        }

        List<StringListOption> _Options = new List<StringListOption>();
        [DisplayName("Options")]
        public List<StringListOption> Options
        {
            get { return _Options; }
            set { _Options = value; }
        }

        SortOrder _SortOrder;
        [DisplayName("Sort Order")]
        public SortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        /// <summary>
        /// Always returns a new array, so sorting never reorders the Options list itself. With None
        /// the array keeps list order. Array.Sort is unstable, so options with equal captions may
        /// come back in any order.
        /// </summary>
        public StringListOption[] GetSortedOptions()
        {
            if (this.SortOrder == SortOrder.None)
            {
                return Options.ToArray();
            }

            StringListOption[] Tmp = Options.ToArray();
            Array.Sort<StringListOption>(Tmp, new StringListOptionComparer(SortOrder));
            return Tmp;
        }

    }
}
