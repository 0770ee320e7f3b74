/*
 * Contract for a button bar that drives an INavigatableControl. Buttons are enabled, shown or
 * clicked by string key, and every press is reported through ButtonClicked.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Layout
{
    public interface INavigator
    {
        void SetNavigatableControl(INavigatableControl pNavigatableControl);

        void SetEnabled(string pKey, bool pEnabled);
        void SetVisible(string pKey, bool pVisible);
        void PerformClick(string pKey, object pData);

        void RefreshNavigator();

        event EventHandler<NavigatorClickedArgs> ButtonClicked;
    }
}
