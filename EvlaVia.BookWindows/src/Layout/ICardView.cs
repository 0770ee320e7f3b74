/*
 * Contract, extending ILayoutBase, for a layout that shows one DataRow as a card. LoadRowData
 * supplies the row and DataValueChanged reports edits. Two further events ask the host to refresh
 * focused data or focused detail data.
 */
using System;
using System.Data;
using EvlaVia.BookCore.Book.View;

namespace EvlaVia.BookWindows.Layout
{
    public interface ICardView : ILayoutBase
    {
        void LoadRowData(DataRow pDataRow);
        void SetEnabled(bool pEnabled);
        void RefreshEditorStyle();

        bool CustomizationFormShown { get; }
        bool AllowLookup { get; set; }

        event EventHandler<Common.ItemValueChangedArgs<DataRow>> DataValueChanged;
        event EventHandler RequestRefreshFocusedData;
        event EventHandler RequestRefreshFocusedDetailData;
    }
}
