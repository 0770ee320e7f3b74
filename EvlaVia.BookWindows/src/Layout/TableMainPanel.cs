/*
 * Hosts one table's record view, in which a layout manager ties a grid browser, a card viewer and
 * a navigator together inside a split, with a tag editor and a pivot grid in the same layout. Open
 * loads a table through the layout manager and restores the layout mode and splitter position from
 * the table's string settings, and Close writes them back and saves the table settings to the book
 * file. Navigator clicks are dispatched by key to grid, card, tag or pivot actions, after which
 * the layout is refreshed and the click is raised again to listeners. Tag text is cached per row
 * auto ID, read when the selection changes and written when the editor changes, with a loading
 * flag keeping programmatic updates from being saved.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.View;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Layout
{
    using BookSQL = EvlaVia.BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection;
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using Registry = EvlaVia.BookWindows.General.Registry;
    public partial class TableMainPanel : LayoutUserControl, IControl, ILayoutBase
    {
        /// <summary>
        /// Set by Open and UpdateTable and null until then; RefreshTag and Close check it before
        /// using it.
        /// </summary>
        private Table _Table;
        /// <summary>
        /// Starts as the enum's zero value until the LayoutMode setter assigns it, which Open does
        /// from the stored setting.
        /// </summary>
        private LayoutMode _LayoutMode;
        
        /// <summary>
        /// Tag text keyed by a row's auto ID, filled by RefreshTag the first time a row is shown
        /// and overwritten by SaveTag after a write, so each row is read from the file at most once
        /// until Close clears it.
        /// </summary>
        Dictionary<long, string> _TagList = new Dictionary<long, string>();
        /// <summary>
        /// True only while RefreshTag is filling the tag editor, so aTag_EditValueChanged does not
        /// save the text it has just loaded.
        /// </summary>
        bool _TagLoading = false;

        //General
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<NavigatorClickedArgs> ButtonClicked = delegate { };

        /// <summary>
        /// Raised at the end of TriggerPivodGrid, after the view swap has changed which navigator
        /// buttons are enabled.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler RefreshNavigatorMenu = delegate { };

        //Layout
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ResetLayoutRequest = delegate { };

        /// <summary>
        /// InitializeComponent creates aTag, so it must run before Init is called on the editor.
        /// </summary>
        public TableMainPanel()
        {
            InitializeComponent();

            aTag.Init();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Focus is set after the base load so the control matching the current layout mode
            // receives it.
            ResetFocus();
        }

        ~TableMainPanel()
        {
            // Runs DisposeImage when the garbage collector finalizes the panel.
            DisposeImage();
        }

        #region ITableMainPanel Members

        [Browsable(true)]
        [Category("Book.General")]
        public LayoutMode LayoutMode
        {
            get
            {
                return _LayoutMode;
            }
            set
            {
                // The layout manager gets the value on every assignment, even an unchanged one,
                // while the panel's own state and RefreshLayout change only on a real change.
                aMainLayoutManager.LayoutMode = value;

                if (_LayoutMode == value)
                    return;

                _LayoutMode = value;

                RefreshLayout();
            }
        }

        public void PerformClick(string pKey, object pData)
        {
            aMainNavigator.PerformClick(pKey, pData);
        }

        public void ResetFocus()
        {
            // TopBottom and GridOnly focus the grid and CardOnly focuses the card; any other mode
            // leaves focus where it is.
            switch (this.LayoutMode)
            {
                case LayoutMode.TopBottom:
                    aMainTableBrowser.Focus();
                    break;

                case LayoutMode.GridOnly:
                    aMainTableBrowser.Focus();
                    break;

                case LayoutMode.CardOnly:
                    aMainCardView.Focus();
                    break;
            }
        }

        private void aMainNavigator_ButtonClicked(object sender, NavigatorClickedArgs e)
        {
            // Keys are compared ignoring case, so "Mode" also matches; assigning the navigator's
            // mode goes through the setter and may call RefreshLayout.
            if (string.Compare(e.Key, "mode", true) == 0)
            {
                this.LayoutMode = aMainNavigator.LayoutMode;
            }
            
            // The lookup belongs to the card, so it is only offered while the card is visible,
            // that is, in any mode but GridOnly.
            if (string.Compare(e.Key, "lookup", true) == 0 && this.LayoutMode != LayoutMode.GridOnly)
            {
                aMainCardView.ShowLookup();
            }
            
            // The mode and lookup checks above are separate ifs, so those keys also fall into this
            // chain, match nothing here and still reach RefreshLayout and the re-raised event
            // below.
            if (string.Compare(e.Key, "refresh", true) == 0)
            {
                aMainTableBrowser.RefreshData();
                aMainCardView.ReloadChildTable();
            }
            else if (string.Compare(e.Key, "mining", true) == 0)
            {
                TriggerPivodGrid();
            }
            else if (string.Compare(e.Key, "design", true) == 0)
            {
                // The designer belongs to the card, so in grid-only mode the panel first switches
                // to card-only so the card is visible; for example "design" in GridOnly switches
                // to CardOnly, opens the designer, then RefreshLayout runs again below.
                if (this.LayoutMode == LayoutMode.GridOnly)
                {
                    this.LayoutMode = LayoutMode.CardOnly;
                }
                
                aMainCardView.OpenLayoutDesigner();
            }
            else if (string.Compare(e.Key, "delete", true) == 0)
            {
                // Without a selected row the delete key does nothing.
                if (aMainTableBrowser.GetSelectedRow() != null)
                {
                    // Check if need prompt.
                    bool __ShowPrompt = (Registry.GetUserKey("Book", "PromptDelete", "1") == "1");

                    // The registry value defaults to "1", so a missing key means prompting; any
                    // other value deletes without asking, and with a prompt only OK deletes.
                    if (!__ShowPrompt || Common.ShowMessage("Do you want to delete the record?", Common.MessageType.Question) == DialogResult.OK)
                    {
                        aMainTableBrowser.DeleteSelectedRow();
                    }
                }
            }
            else if (string.Compare(e.Key, "tag", true) == 0)
            {
                // Passes the opposite of the current visibility, so each click toggles the tag
                // row.
                PerformAction("tag", !aItemTag.Visible);
            }
            else if (string.Compare(e.Key, "rollback", true) == 0)
            {
                // The card row is reloaded only when Rollback reports that something was rolled
                // back.
                if (aMainTableBrowser.Rollback())
                {
                    aMainLayoutManager.RefreshCardDataRow();
                }
            }

            // Runs after every key so split visibility and the navigator's mode stay in step, then
            // listeners get a new args object with the same key and data.
            RefreshLayout();

            ButtonClicked(this, new NavigatorClickedArgs(e.Key, e.Data));
        }

        public List<NavigatorButtonBase> GetButtonList()
        {
            return aMainNavigator.GetButtonList();
        }

        [Browsable(false)]
        [Category("Book.General")]
        public Table Table
        {
            get
            {
                return _Table;
            }
        }

        public void Selected()
        {
            // Drops cached lookup data so the card reloads it when the panel becomes active again.
            aMainCardView.ClearLookupCache();
            ResetFocus();
        }

        public void Unselected()
        {
            // Closing designers here keeps a designer from staying open on a panel that is no
            // longer active.
            CloseLayoutDesigner();
            aMainCardView.HideLookupButton();
        }
        
        public void RefreshLayout()
        {
            // Panel1 holds the grid browser and Panel2 the card, so each mode maps to which panels
            // show; the mode being hidden has its layout designer closed first.
            if (this.LayoutMode == LayoutMode.TopBottom)
            {
                aMainSplit.PanelVisibility = SplitPanelVisibility.Both;

                aMainCardView.TabStop = true;
                aMainTableBrowser.TabStop = true;
            }
            else if (this.LayoutMode == LayoutMode.CardOnly)
            {
                // Close editor
                aMainTableBrowser.CloseLayoutDesigner();

                aMainSplit.PanelVisibility = SplitPanelVisibility.Panel2;

                aMainCardView.TabStop = true;
                aMainTableBrowser.TabStop = false;

                aMainCardView.Focus();
            }
            else if (this.LayoutMode == LayoutMode.GridOnly)
            {
                // Close editor
                aMainCardView.CloseLayoutDesigner();

                aMainSplit.PanelVisibility = SplitPanelVisibility.Panel1;

                // In grid-only mode both tab stops are turned off, unlike card-only where the card
                // keeps its tab stop.
                aMainCardView.TabStop = false;
                aMainTableBrowser.TabStop = false;

                aMainTableBrowser.Focus();

            }
            else
            {
                // Any other mode shows both panels and leaves the tab stops unchanged.
                aMainSplit.PanelVisibility = SplitPanelVisibility.Both;
            }

            aMainNavigator.LayoutMode = this.LayoutMode;
        }

        #endregion

        #region ILayout Members

        public void ResetLayout()
        {
            aMainLayoutManager.ResetLayout();
        }

        public byte[] GetLayout()
        {
            return null;
        }

        public void SetLayout(byte[] value)
        {
        }

        public void OpenLayoutDesigner()
        {

        }

        public void CloseLayoutDesigner()
        {
            // Closes designers both in the layout manager and in the pivot grid; Unselected, Close
            // and TriggerPivodGrid all go through here.
            aMainLayoutManager.CloseLayoutDesigner();
            aMainPivotGrid.CloseLayoutDesigner();
        }

        #endregion

        #region ITableDefaultPanel Members

        public void Open(Table pTable)
        {
            // An empty filter string opens the table unfiltered.
            Open(pTable, "");
        }

        public void Open(Table pTable, string pFilter)
        {
            _Table = pTable;

            // Connect runs before OpenTable, and the table reference is stored first so later
            // steps can read its settings.
            aMainLayoutManager.Connect();
            aMainLayoutManager.OpenTable(pTable, pFilter);

            try
            {
                // The mode is stored as its integer value in text, defaulting to TopBottom, and
                // the splitter default is the current position; if either read or conversion
                // throws, the rest of the block is skipped, so a bad mode also leaves the splitter
                // unchanged.
                LayoutMode = (LayoutMode)Convert.ToInt32(_Table.StringSettings["layout_mode", Convert.ToString((int)LayoutMode.TopBottom)]);
                aMainSplit.SplitterPosition = Convert.ToInt32(_Table.StringSettings["layout_size", aMainSplit.SplitterPosition.ToString()]);
            }
            catch (Exception)
            {
                // No implementation
            }

            // The navigator caption is set now that the table and its filters are loaded.
            RefreshNavigatorTextStringFormat();

            // Setup data and event
            if( _Table.Owner != null)
            {
                // The tag editor's Tag holds the owning book only when the table has one.
                aTag.Tag = _Table.Owner;
            }

            ResetFocus();
        }

        public void UpdateTable(Table pTable)
        {
            // Replaces the table reference and hands it to card and browser without reopening it
            // through the layout manager.
            _Table = pTable;

            aMainCardView.UpdateTable(pTable);
            aMainTableBrowser.UpdateTable(pTable);
        }

        public void Close()
        {
            // Designers are closed and the manager closed before the current layout state is read
            // and stored.
            CloseLayoutDesigner();
            aMainLayoutManager.Close();

            if (_Table != null)
            {
                // Uses the same keys and text formats that Open reads, so the next Open restores
                // this splitter position and mode.
                _Table.StringSettings["layout_size"] = Convert.ToString(aMainSplit.SplitterPosition);
                _Table.StringSettings["layout_mode"] = Convert.ToString((int)LayoutMode);

                // Write what we have so far.
                if (_Table.Owner != null)
                using (BookDB __File = new BookDB(_Table.Owner.FileFullName, "", false))
                {
                    // The book file and its session are both disposed by the using blocks once the
                    // table settings are saved; nothing is written when the table has no owner.
                    using (BookSQL __Session = __File.GetBookSql(true))
                    {
                        BookSettings.SaveTableSettings(_Table, __Session);
                    }
                }
            }

            aMainCardView.ClearLookupCache();

            // Cached tags are discarded so a later Open reads them fresh from the file.
            _TagList.Clear();

            aMainPivotGrid.Close();
        }

        public bool IsReadonly
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        #endregion

        #region ITableCategory Members

        public void TriggerPrivate(bool pIsPrivate)
        {
            
        }

        [Browsable(true)]
        [Category("Book.General")]
        public PopupMenu RowPopupMenu
        {
            get
            {
                // Passes straight through to the browser; the panel keeps no copy of the menu.
                return aMainTableBrowser.RowPopupMenu;
            }
            set
            {
                aMainTableBrowser.RowPopupMenu = value;
            }
        }

        #endregion

        private void aMainCardView_ResetLayoutRequest(object sender, EventArgs e)
        {
            // A reset request from the card resets the grid browser's layout.
            aMainTableBrowser.ResetLayout();
        }

        #region IControl Members


        public void FilterSearchResult(EvlaVia.BookWindows.Search.SearchResult.DataSelectedArgs pArgs)
        {
            // The filter is applied only when the field, its owner and that owner's owner are all
            // set; otherwise the request is ignored.
            if (pArgs.Field != null && pArgs.Field.Owner != null && pArgs.Field.Owner.Owner != null)
            {
                aMainTableBrowser.Filter(pArgs);
            }
        }

        public void FilterAutoID(List<long> pAutoIDList)
        {
            aMainTableBrowser.FilterAutoID(pAutoIDList);
        }

        public DataRow DuplicateSelectedRow()
        {
            return aMainTableBrowser.DuplicateSelectedRow();
        }

        public object PerformAction(string pAction, object pData)
        {
            if (string.Compare(pAction, "tag", true) == 0)
            {
                // For the tag action the data must be a bool; showing the row also refreshes its
                // text from the selected row.
                aItemTag.Visibility = ((bool)pData) ? LayoutVisibility.Always : LayoutVisibility.Never;

                if (aItemTag.Visibility == LayoutVisibility.Always)
                {
                    RefreshTag();
                }
            }
            else
            {
                // Other actions go to both grid and card, their results are discarded and null is
                // always returned; PerformActionGrid and PerformActionCard return the results
                // instead.
                aMainTableBrowser.PerformAction(pAction, pData);
                aMainCardView.PerformAction(pAction, pData);
            }

            return null;
        }

        public object PerformActionGrid(string pAction, object pData)
        {
            return aMainTableBrowser.PerformAction(pAction, pData);
        }

        public object PerformActionCard(string pAction, object pData)
        {
            return aMainCardView.PerformAction(pAction, pData);
        }

        public void RefreshTag()
        {
            // Nothing is loaded before Open or while the tag row is hidden, so hidden tags cost no
            // file reads.
            if (_Table == null)
            {
                return;
            }

            if (aItemTag.Visible == false)
            {
                return;
            }

            _TagLoading = true;

            try
            {
                DataRow __Row = aMainTableBrowser.GetSelectedRow();

                if (__Row != null)
                {
                    // The auto ID column value must be boxed as a long for this cast; for example,
                    // a row with auto ID 42 is read from the file once and then served from the
                    // cache.
                    long __AutoID = (long)__Row[Book.AutoIDFieldName];
                    
                    if (!_TagList.ContainsKey(__AutoID))
                    {
                        using (BookDB __File = new BookDB(_Table.Owner.FileFullName, "", false))
                        {
                            _TagList[__AutoID] = BookData.ReadTag(__File, _Table, __Row);
                        }
                    }

                    aTag.Text = _TagList[__AutoID];
                    aTag.Enabled = true;
                }
                else
                {
                    // With no selected row the editor is emptied and disabled so nothing can be
                    // typed against a missing row.
                    aTag.Text = "";
                    aTag.Enabled = false;
                }

                aItemTag.ImageIndex = aItemTag.ImageIndex;
            }
            catch (Exception)
            {
            // No implementation
            }

            // Reset after the try and catch, so the flag is cleared even when reading the tag
            // throws.
            _TagLoading = false;
        }

        private void SaveTag()
        {
            try
            {
                // With no selected row nothing is written; the editor's current text is saved
                // against the selected row's auto ID.
                DataRow __Row = aMainTableBrowser.GetSelectedRow();

                if (__Row != null)
                {
                    long __AutoID = (long)__Row[Book.AutoIDFieldName];
                    string __Tag = aTag.Text;

                    using (BookDB __File = new BookDB(_Table.Owner.FileFullName, "", false))
                    {
                        BookData.WriteTag(__File, _Table, __Row, __Tag);
                    }

                    // The cache is updated only after the write succeeds.
                    _TagList[__AutoID] = __Tag;
                }
            }
            catch (Exception)
            {
                // Any failure while opening the file or writing shows this alert and leaves the
                // cache unchanged.
                Common.ShowMessage("The tag could not be saved.", Common.MessageType.Alert);
            }
        }

        public object GetOption(string pName)
        {
            return null;
        }

        public object GetOptionGrid(string pName)
        {
            return aMainTableBrowser.GetOption(pName);
        }

        public object GetOptionCard(string pName)
        {
            return aMainCardView.GetOption(pName);
        }

        public byte[] GetLayoutGrid()
        {
            return aMainTableBrowser.GetLayout();
        }

        public byte[] GetLayoutCard()
        {
            return aMainCardView.GetLayout();
        }

        public void SetLayoutGrid(byte[] pData)
        {
            aMainTableBrowser.SetLayout(pData);
        }

        public void SetLayoutCard(byte[] pData)
        {
            aMainCardView.SetLayout(pData);
        }

        public TableView GetTableView()
        {
            return aMainTableBrowser.GetTableView();
        }

        public string GetGridRowFilter()
        {
            return aMainTableBrowser.GetGridRowFilter();
        }


        public DataRow GetSelectedRow()
        {
            return aMainTableBrowser.GetSelectedRow();
        }

        public DataView GetCheckedRow(bool pChecked)
        {
            return aMainTableBrowser.GetCheckedRow(pChecked);
        }

        public void DeleteCheckedRows(bool pChecked)
        {
            aMainTableBrowser.DeleteCheckedRows(pChecked);
        }

        private void aMainLayoutManager_BrowserRowSelectionChanged(object sender, EventArgs e)
        {
            // Each new selection reloads the tag editor for the selected row.
            RefreshTag();
        }

        private void aTag_EditValueChanged(object sender, EventArgs e)
        {
            if (_TagLoading)
            {
                return;
            }

            // Only edits made by the user reach SaveTag, because loads set the guard first.
            SaveTag();
        }


        #endregion

        private void aMainTableBrowser_ViewFilterChanged(object sender, EventArgs e)
        {
            // View, grid row and expression filter changes all lead to the same caption refresh.
            RefreshNavigatorTextStringFormat();
        }

        private void aMainTableBrowser_GridRowFilterChanged(object sender, EventArgs e)
        {
            RefreshNavigatorTextStringFormat();
        }

        private void aMainTableBrowser_ExpressionFilterChanged(object sender, EventArgs e)
        {
            RefreshNavigatorTextStringFormat();
        }

        private void RefreshNavigatorTextStringFormat()
        {
            // The grid filter counts only while the active filter is enabled, but a view filter
            // counts on its own; for example, view "x", grid "y" and filter disabled give "Search
            // Filter".
            string __ViewFilter = aMainTableBrowser.GetViewFilter();
            string __GridFilter = aMainTableBrowser.GetGridRowFilter();
            bool __Filtered = aMainTableBrowser.GetActiveFilterEnabled();

            // Set the text string format
            if (!String.IsNullOrEmpty(__ViewFilter) && !String.IsNullOrEmpty(__GridFilter) && __Filtered)
            {
                aMainNavigator.TextStringFormat = "Search & Grid Filter\n{0} / {1}";
            }
            else if (!String.IsNullOrEmpty(__ViewFilter))
            {
                aMainNavigator.TextStringFormat = "Search Filter\n{0} / {1}";
            }
            else if (__Filtered && !String.IsNullOrEmpty(__GridFilter))
            {
                aMainNavigator.TextStringFormat = "Grid Filter\n{0} / {1}";
            }
            else
            {
                aMainNavigator.TextStringFormat = "{0} / {1}";
            }
        }

        private void aMainTableBrowser_WizardSaved(object sender, WizardArgs e)
        {
            // A record saved through the wizard is loaded into the card's child table.
            aMainCardView.LoadChildTableNewData(e.DataRow);
        }

        private void aMainTableBrowser_WizardCancelled(object sender, WizardArgs e)
        {

        }

        private void aMainTableBrowser_RequestRefreshCardData(object sender, EventArgs e)
        {
            // Lets the browser ask for the card's data row to be reloaded through the layout
            // manager.
            aMainLayoutManager.RefreshCardDataRow();
        }

        public void RefreshEditorStyle()
        {
            aMainCardView.RefreshEditorStyle();
        }

        public bool IsPivodGridShown()
        {
            // The pivot grid counts as shown only when its layout item is set to Always.
            return (aItemMainPivotGrid.Visibility == LayoutVisibility.Always);
        }

        private void TriggerPivodGrid()
        {
            //Register
            if (!Common.Registered())
            {
                Common.ShowMessage(Common.BuyLicenseString, Common.MessageType.Alert);
                return;
            }

            Cursor = Cursors.WaitCursor;

            bool __RequestRefresh = false;

            // Visibility changes are batched between BeginUpdate and EndUpdate so the layout is
            // recalculated once.
            aLayout.BeginUpdate();

            // If pivot grid is shown, switch browser else switch for pivot grid
            if (IsPivodGridShown())
            {
                aItemMainPivotGrid.Visibility = LayoutVisibility.Never;
                aItemMainSplit.Visibility = LayoutVisibility.Always;
                // The tag row comes back visible whether or not it was hidden before the pivot
                // grid was shown.
                aItemTag.Visibility = LayoutVisibility.Always;

                aMainNavigator.SetAllEnabled(true);
            }
            else
            {
                aItemMainPivotGrid.Visibility = LayoutVisibility.Always;
                aItemMainSplit.Visibility = LayoutVisibility.Never;
                aItemTag.Visibility = LayoutVisibility.Never;

                // Disable all, enable mining only
                aMainNavigator.SetAllEnabled(false);
                aMainNavigator.SetEnabled("mining", true);

                __RequestRefresh = true;
            }

            aLayout.EndUpdate();

            // Close editor
            CloseLayoutDesigner();

            if (__RequestRefresh)
            {
                // Pivot data is built only when switching to the pivot grid, from the browser's
                // main data view and the current table.
                aMainPivotGrid.InitPivotGrid(aMainTableBrowser.GetMainDataView(), _Table);
                aMainPivotGrid.RefreshPivotGridData();
            }

            Cursor = Cursors.Default;
            // Listeners are told to rebuild their navigator menus because button enabled states
            // have changed.
            RefreshNavigatorMenu(this, new EventArgs());
        }
    }
}
