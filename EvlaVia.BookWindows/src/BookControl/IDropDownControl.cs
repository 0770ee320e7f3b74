/*
 * Contract for a drop-down of tree-list nodes: items are looked up and selected by key, and
 * choices are reported through ItemSelected.
 */
using System;
using DevExpress.XtraTreeList.Nodes;

namespace EvlaVia.BookWindows.BookControl
{
    public interface IDropDownControl
    {
        event EventHandler<Common.ItemSelectedArgs> ItemSelected;

        bool Exists(object key);
        void SetSelectedItem(object key);
        void OnItemSelected(TreeListNode pItem);
    }
}
