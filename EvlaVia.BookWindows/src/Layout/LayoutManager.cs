/*
 * Keeps three optional views in step: a row browser, a card that shows one row, and a navigator
 * bar. Connect subscribes to their events and Disconnect removes those subscriptions. When the
 * selection or row count changes in the browser, the navigator is refreshed and the selected row
 * is loaded into the card. When a value changes in the card, the browser scrolls that row into
 * view. Navigator buttons are turned into browser actions. Browser and Card may each be null and
 * are checked before every use, but Connect and Disconnect use Navigator without a check. While
 * LayoutMode is GridOnly, the card is not updated.
 */
using System;

using DevExpress.XtraEditors;
using EvlaVia.BookCore;
using static EvlaVia.BookWindows.Common;

namespace EvlaVia.BookWindows.Layout
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Registry = EvlaVia.BookWindows.General.Registry;
    public class LayoutManager : System.ComponentModel.Component
    {
        private System.ComponentModel.IContainer components;

        public LayoutManager()
        {
            InitializeComponent();
        }

        public LayoutManager(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

        private bool _IsPrivate = true;

        /// <summary>
        /// The event starts with an empty delegate, so raising it needs no null check even when
        /// nobody has subscribed.
        /// </summary>
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public event EventHandler BrowserRowSelectionChanged = delegate { };


        private IBrowserView _Browser;
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public IBrowserView Browser
        {
            get { return _Browser; }
            set { _Browser = value; }
        }

        private ICardView _Card;
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public ICardView Card
        {
            get { return _Card; }
            set { _Card = value; }
        }

        private INavigator _Navigator;
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public INavigator Navigator
        {
            get { return _Navigator; }
            set { _Navigator = value; }
        }

        public void OpenTable(Table pTable, string pFilter)
        {
            if (_Card != null)
                _Card.Open(pTable);
            if (_Browser != null)
                _Browser.Open(pTable, pFilter);
        }

        public void Close()
        {
            if (_Browser != null)
                _Browser.Close();
            if (_Card != null)
                _Card.Close();
        }

        public void ResetLayout()
        {
            if (_Browser != null)
                _Browser.ResetLayout();
            if (_Card != null)
                _Card.ResetLayout();
        }

        public void AddNewRow()
        {
            if (_Browser != null)
            {
                // The wizard is used in GridOnly mode, or when the user registry value is "1" or
                // is missing (the default is "1"). So an inline row is added only when the card is
                // shown and the value has been set to something other than "1".
                if (LayoutMode == LayoutMode.GridOnly ||
                    Registry.GetUserKey("Book", "AddNewDialog", "1") == "1")
                    _Browser.AddNewRowWizard();
                else
                    _Browser.AddNewRow();
                // This loads the new selection into the card. It does nothing unless both the card
                // and the browser are set.
                RefreshCardDataRow();
            }
        }

        public void CloseLayoutDesigner()
        {
            if (_Browser != null)
                _Browser.CloseLayoutDesigner();
            if (_Card != null)
                _Card.CloseLayoutDesigner();
        }


        private LayoutMode _LayoutMode;
        [System.ComponentModel.Category("Book.General")]
        [System.ComponentModel.Browsable(true)]
        public LayoutMode LayoutMode
        {
            get { return _LayoutMode; }
            set
            {
                _LayoutMode = value;
                // Card updates are skipped while GridOnly, so leaving that mode reloads the card
                // from the browser's current selection to bring it up to date.
                if (_LayoutMode != LayoutMode.GridOnly)
                {
                    RefreshCardDataRow();
                }
            }
        }

        /// <summary>
        /// Navigator must be non-null here. Calling this twice without Disconnect in between
        /// subscribes each handler twice, so each event would be handled twice.
        /// </summary>
        public void Connect()
        {
            if (_Browser != null)
            {
                _Navigator.SetNavigatableControl(_Browser.NavigatableControl);
                _Browser.RowSelectionChanged += new EventHandler<ItemSelectedArgs<System.Data.DataRow>>(OnBrowserRowSelectionChanged);
                _Browser.DataRowCountChanged += new EventHandler(OnBrowserDataRowCountChanged);
            }
            if (_Card != null)
            {
                _Card.DataValueChanged += new EventHandler<ItemValueChangedArgs<System.Data.DataRow>>(OnCardDataValueChanged);
            }
            _Navigator.ButtonClicked += new EventHandler<NavigatorClickedArgs>(OnNavigatorButtonClicked);
        }

        void OnCardDataValueChanged(object sender, ItemValueChangedArgs<System.Data.DataRow> e)
        {
            // The browser is scrolled to the edited row before the GridOnly check, so this happens
            // even when the card is not in use.
            if (e.Item != null && _Browser != null)
                _Browser.MakeRowVisible(e.Item);
            if (LayoutMode == LayoutMode.GridOnly)
                return;
            if (_Card != null)
            {
                _Card.LoadRowData(e.Item);
                if (_Browser != null)
                    _Card.SetEnabled(_Browser.IsDataRow);

            }
        }

        /// <summary>
        /// This does nothing unless both views are set. The card is enabled only when the browser's
        /// current row is a data row, so it cannot be edited when no real row is selected.
        /// </summary>
        public void RefreshCardDataRow()
        {
            if (_Card != null && _Browser != null)
            {
                _Card.LoadRowData(_Browser.GetSelectedRow());
                _Card.SetEnabled(_Browser.IsDataRow);
            }
        }

        void OnBrowserDataRowCountChanged(object sender, EventArgs e)
        {
            _Navigator.RefreshNavigator();
            if (LayoutMode == LayoutMode.GridOnly)
                return;
            RefreshCardDataRow();
        }

        void OnBrowserRowSelectionChanged(object sender, ItemSelectedArgs<System.Data.DataRow> e)
        {
            _Navigator.RefreshNavigator();
            // Outside subscribers are notified before the GridOnly check, so they receive
            // selection changes in every layout mode.
            BrowserRowSelectionChanged(this, new EventArgs());
            if (LayoutMode == LayoutMode.GridOnly)
                return;
            if (_Card != null)
            {
                _Card.LoadRowData(e.Item);
                if (_Browser != null)
                    _Card.SetEnabled(_Browser.IsDataRow);
            }
        }

        /// <summary>
        /// Removing a handler with a new delegate instance works because delegates are equal when
        /// they have the same target and method. Navigator must be non-null here as well.
        /// </summary>
        public void Disconnect()
        {
            _Navigator.SetNavigatableControl(null);
            _Navigator.ButtonClicked -= new EventHandler<NavigatorClickedArgs>(OnNavigatorButtonClicked);
            if (_Browser != null)
            {
                _Browser.RowSelectionChanged -= new EventHandler<ItemSelectedArgs<System.Data.DataRow>>(OnBrowserRowSelectionChanged);
                _Browser.DataRowCountChanged -= new EventHandler(OnBrowserDataRowCountChanged);
            }
            if (_Card != null)
            {
                _Card.DataValueChanged -= new EventHandler<ItemValueChangedArgs<System.Data.DataRow>>(OnCardDataValueChanged);
            }
        }

        /// <summary>
        /// Keys are compared without regard to case. The checks are separate ifs, so only the
        /// branch that matches the key runs, and a key with no branch is ignored. For example,
        /// "NEXT" moves the browser to the next row, and nothing happens if Browser is null.
        /// </summary>
        void OnNavigatorButtonClicked(object sender, NavigatorClickedArgs e)
        {
            // "private" returns at once, before any of the action checks below.
            if (string.Compare(e.Key, "private", true) == 0)
            {
                return;
            }
            if (string.Compare(e.Key, "add", true) == 0)
            {
                AddNewRow();
            }
            if (string.Compare(e.Key, "first", true) == 0)
            {
                if (_Browser != null)
                    _Browser.NavigatableControl.DoAction(NavigatorButtonType.First);
            }
            if (string.Compare(e.Key, "last", true) == 0)
            {
                if (_Browser != null)
                    _Browser.NavigatableControl.DoAction(NavigatorButtonType.Last);

            }
            if (string.Compare(e.Key, "previous", true) == 0)
            {
                if (_Browser != null)
                    _Browser.NavigatableControl.DoAction(NavigatorButtonType.Prev);
            }
            if (string.Compare(e.Key, "next", true) == 0)
            {
                if (_Browser != null)
                    _Browser.NavigatableControl.DoAction(NavigatorButtonType.Next);
            }
            if (string.Compare(e.Key, "print", true) == 0)
            {
                if (_Browser != null)
                    _Browser.Print(true, "");
            }

        }

    }
}
