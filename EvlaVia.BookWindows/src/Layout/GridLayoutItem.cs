/*
 * Declares a serializable layout item type that only adds a parameterless constructor over
 * BaseLayoutItem.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Layout
{
    [Serializable]
    public class GridLayoutItem : BaseLayoutItem
    {
        public GridLayoutItem()
            : base()
        { 

        }
    }
}
