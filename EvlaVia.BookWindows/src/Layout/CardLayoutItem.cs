/*
 * Declares a layout item type that derives from BaseLayoutItem and adds no fields, properties or
 * methods of its own. All of its behaviour, including how it is laid out and stored, comes from
 * the base class.
 */
using System;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit.API.Native;
using EvlaVia.BookCore.Book;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Design;
using DevExpress.XtraCharts;
using EvlaVia.BookWindows.Layout.Lookup;
using System.Drawing.Drawing2D;
using EvlaVia.BookCore.Common;
using DevExpress.XtraVerticalGrid.Events;
using EvlaVia.BookCore;
using System.Xml.Serialization;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Accessibility;
using DevExpress.XtraLayout.Customization.Controls;

namespace EvlaVia.BookWindows.Layout
{
    /// <summary>
    /// Adds nothing to BaseLayoutItem. It is marked serializable and has a public parameterless
    /// constructor, so serializers can create instances of it.
    /// </summary>
    [Serializable()]
    public class CardLayoutItem : BaseLayoutItem
    {
        /// <summary>
        /// The body is empty, so creating an instance runs only BaseLayoutItem's parameterless
        /// constructor. Any setup a new item needs must happen there or after construction.
        /// </summary>
        public CardLayoutItem()
        {
        }
    }
}
