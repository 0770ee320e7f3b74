/*
 * Contract, extending ILayoutBase, for a layout that shows a table's rows in a browser with one of
 * four modes. Callers select, add, edit, delete, refresh and print DataRows through it, directly
 * or through wizards. Events report row count, selection, value changes and wizard save or cancel.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book.View;

namespace EvlaVia.BookWindows.Layout
{

    /// <summary>
    /// Each value is numbered explicitly, so a mode keeps its number even if the members are
    /// reordered.
    /// </summary>
    public enum BrowserMode
    {
        Standard = 0,
        Compact = 1,
        Extended = 2,
        Advance = 3,
    }

    public interface IBrowserView : ILayoutBase
    {
        INavigatableControl NavigatableControl { get; }

        void RefreshSelectedRow();
        void RefreshData();
        void DeleteSelectedRow();
        DataRow AddNewRow();
        DataRow AddNewRowWizard();
        void EditRowWizard(DataRow pRow);
        void MakeRowVisible(DataRow pDataRow);
        DataRow GetSelectedRow();
        void Print(bool pIsPreview, string pPrinterName);

        bool IsDataRow { get; }

        BrowserMode Mode { get; set; }
        
        TableView GetTableView();

        void OpenView(View pView);

        event EventHandler DataRowCountChanged;
        event EventHandler<Common.ItemSelectedArgs<DataRow>> RowSelectionChanged;
        event EventHandler<Common.ItemValueChangedArgs<DataRow>> DataValueChanged;
        event EventHandler<WizardArgs> WizardSaved;
        event EventHandler<WizardArgs> WizardCancelled;
        
    }
}
