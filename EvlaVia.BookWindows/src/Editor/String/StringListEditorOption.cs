/*
 * Holds the settings shared by string list editors: the separator used to join selected values,
 * the list of selectable options and the order to show them in. GetSortedOptions hands out those
 * options as a new array, sorted by caption through the private comparer when a sort order is set.
 * CheckedListEditorOptions derives from this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.String
{
    [Serializable]
    public class StringListEditorOption : EditorOptions
    {
        #region Constructors

        public StringListEditorOption()
        {
            // Kept equal to the DefaultValueAttribute on Separator, so a property grid treats a
            // fresh instance as holding the default.
            Separator = ";";
            Options = new List<StringListOption>();
            SortOrder = SortOrder.None;
        }

        #endregion

        #region Private Variables

        private string _Separator;
        private List<StringListOption> _Options;
        private SortOrder _SortOrder;

        #endregion

        /// <summary>
        /// CheckedListEditor options when using it
        /// </summary>
        [DisplayName("Separator")]
        [EditorOptionsInfo(EditorOptionsType.DropDownList, new Object[] { ";", ",", "|" })]
        [Description("The separator of the selections")]
        [DefaultValueAttribute(";")]
        public virtual string Separator 
        {
            get { return _Separator; }
            set { _Separator = value; }
        }

        [DisplayName("Options")]
        [Description("The option list of the selections")]
        [EditorOptionsInfo(EditorOptionsType.Collection, new Object[] { typeof(StringListOption) })]
        public virtual List<StringListOption> Options
        {
            get { return _Options; }
            set { _Options = value; }
        }

        [Description("The sorting order of the option list")]
        [DefaultValueAttribute(SortOrder.None)]
        [DisplayName("Sort Order")]
        public virtual SortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        public StringListOption[] GetSortedOptions()
        {
            // Both branches return a new array from ToArray, so sorting or changing it leaves the
            // order of Options untouched.
            if (SortOrder == SortOrder.None)
                return Options.ToArray();
            else
            {
                StringListOption[] _Options = Options.ToArray();
                // Array.Sort is not stable, so options with equal captions may swap places.
                Array.Sort<StringListOption>(_Options, new StringListOptionComparer(SortOrder));
                return _Options;
            }
        }

        private class StringListOptionComparer : IComparer<StringListOption>
        {
            public StringListOptionComparer(SortOrder pSortOrder)
            {
                SortOrder = pSortOrder;
            }

            private SortOrder _SortOrder;
            public SortOrder SortOrder
            {
                get { return _SortOrder; }
                set { _SortOrder = value; }
            }
            
            public int Compare(StringListOption x, StringListOption y)
            {
                switch (SortOrder)
                {
                    case SortOrder.Ascending:
                        // Case-sensitive compare (ignoreCase false), so "apple" and "Apple" are
                        // not treated as equal.
                        return string.Compare(x.Caption, y.Caption, false);
                    case SortOrder.Descending:
                        // Descending swaps the arguments rather than negating the result, e.g.
                        // captions "A","B" give a positive value and "B" sorts first.
                        return string.Compare(y.Caption, x.Caption, false);
                    case SortOrder.None:
                    // Any other value treats all options as equal.
                    default:
                        return 0;
                }
            }
        }
    }
}
