using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Layout
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    /// <summary>
    /// Common contract for layouts. GetLayout and SetLayout round-trip the arrangement as opaque
    /// bytes. PerformAction and GetOption pick their behaviour by string key, so the compiler
    /// cannot catch a mistyped key.
    /// </summary>
    public interface ILayoutBase
    {
        byte[] GetLayout();
        void SetLayout(byte[] value);

        void OpenLayoutDesigner();
        void CloseLayoutDesigner();
        void ResetLayout();

        event EventHandler ResetLayoutRequest;

        void Open(Table pTable);
        /// <summary>
        /// Same as Open(Table) but also takes a filter string.
        /// </summary>
        void Open(Table pTable, string pFilter);
        void Close();

        bool IsReadonly { get; set; }

        void TriggerPrivate(bool pIsPrivate);
        void UpdateTable(Table pTable);

        /// <summary>
        /// PerformAction by key, stuff of data
        /// </summary>
        /// <param name="pAction">key of action</param>
        /// <param name="pData">stuff of data</param>
        /// <returns>something to return if necessary, none = null</returns>
        object PerformAction(string pAction, object pData);

        /// <summary>
        /// Get option by name
        /// </summary>
        /// <param name="pName">name of option</param>
        /// <returns>value of option</returns>
        object GetOption(string pName);
    }
}
