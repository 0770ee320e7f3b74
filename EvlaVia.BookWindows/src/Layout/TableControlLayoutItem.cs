/*
 * Holds a table control's layout settings as public fields with defaults: new grid and card
 * layouts, top-bottom mode, splitter at 200 and the tag shown.
 */
using System;
using System.Windows.Forms;


using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

namespace EvlaVia.BookWindows.Layout
{
    /// <summary>
    /// Marks the type so its fields can be serialized.
    /// </summary>
    [Serializable]
    public class TableControlLayoutItem : BaseLayoutItem
    {
        public GridLayoutItem DefaultGridLayout = new GridLayoutItem();
        public CardLayoutItem DefaultCardLayout = new CardLayoutItem();
        public LayoutMode Mode = LayoutMode.TopBottom;
        public int SplitterPosition = 200;
        public bool TagVisible = true;
    }
}
