/*
 * Orders string list options by their Caption for sorting, in the direction given by a WinForms
 * SortOrder value that can be changed after construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.String
{
    public class StringListOptionComparer : IComparer<StringListOption>
    {

        SortOrder _SortOrder;

        public StringListOptionComparer(SortOrder pSortOrder)
        {
            SortOrder = pSortOrder;
        }

        public SortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        #region IComparer<StringListOption> Members

        /// <summary>
        /// Compares captions case-sensitively under the current culture. Descending swaps the
        /// arguments rather than negating the result. None, or any unknown value, reports every
        /// pair as equal.
        /// </summary>
        public int Compare(StringListOption x, StringListOption y)
        {
            switch (SortOrder)
            {
                case SortOrder.Ascending:
                    return string.Compare(x.Caption, y.Caption, false);
                case SortOrder.Descending:
                    return string.Compare(y.Caption, x.Caption, false);
                case SortOrder.None:
                    return 0;
                default:
                    return 0;
            }
        }

        #endregion

    }
}
