using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Module;

namespace EvlaVia.BookWindows.Base
{
    /// <summary>
    /// The module menu: every module of ModuleType.ModuleList shows its menu items in a "Modules" group of the Tools
    /// page. A module sees the open book through a BookMainPanel, which its MenuPopup and MenuClicked take.
    /// </summary>
    public partial class BaseBookRibbonForm
    {
        private BookMainPanel _ModulePanel = new BookMainPanel();
        private RibbonPageGroup _ModuleGroup = new RibbonPageGroup("Modules");
        private List<KeyValuePair<BarItem, ModuleMenuItem>> _ModuleItems = new List<KeyValuePair<BarItem, ModuleMenuItem>>();
        private Dictionary<ModuleMenuItem, BaseModule> _ModuleOwners = new Dictionary<ModuleMenuItem, BaseModule>();

        /// <summary>
        /// Adds the Modules group to the Tools page: a button for each module menu item, and a sub menu of its
        /// strings for a ModuleMenuItemStringList, in the order of the modules' IDs.
        /// </summary>
        private void LoadModuleMenu()
        {
            _ModuleGroup.Name = "aToolsModuleGroup";
            _ModuleGroup.ShowCaptionButton = false;
            foreach (ModuleType lType in ModuleType.ModuleList.Values)
            {
                if (lType.MainModuleInstance == null)
                {
                    continue;
                }
                bool lFirst = true;
                foreach (ModuleMenuItem lMenuItem in lType.MainModuleInstance.MenuItems.Values)
                {
                    ModuleMenuItem lModuleItem = lMenuItem;
                    BarItem lItem;
                    if (lMenuItem is ModuleMenuItemStringList)
                    {
                        // The list items of a module all carry the caption "SendToList": the sub menu takes the module's.
                        BarSubItem lSubItem = new BarSubItem();
                        lSubItem.Caption = lType.Caption;
                        lSubItem.Popup += (s, e) => FillModuleSubMenu(lSubItem, (ModuleMenuItemStringList)lModuleItem);
                        lItem = lSubItem;
                    }
                    else
                    {
                        lItem = new BarButtonItem();
                        lItem.Caption = lMenuItem.Caption;
                        lItem.ItemClick += (s, e) => OnModuleItemClick(lModuleItem);
                    }
                    lItem.Name = "aModule_" + lType.ID + "_" + lMenuItem.ID;
                    lItem.Glyph = lMenuItem.SmallIcon == null ? null : lMenuItem.SmallIcon.ToBitmap();
                    lItem.LargeGlyph = lMenuItem.LargeIcon == null ? null : lMenuItem.LargeIcon.ToBitmap();
                    if (lMenuItem.Shortcut != Shortcut.None)
                    {
                        lItem.ItemShortcut = new BarShortcut((Keys)lMenuItem.Shortcut);
                    }
                    RefreshMenuCaption(lItem);
                    aRibbon.Items.Add(lItem);
                    _ModuleGroup.ItemLinks.Add(lItem, lMenuItem.BeginGroup || lFirst);
                    _ModuleItems.Add(new KeyValuePair<BarItem, ModuleMenuItem>(lItem, lMenuItem));
                    _ModuleOwners[lMenuItem] = lType.MainModuleInstance;
                    lFirst = false;
                }
            }
            aToolsPage.Groups.Add(_ModuleGroup);
        }

        /// <summary>
        /// Runs every module's MenuPopup on the open book and shows the enabled state it leaves on its items; with no
        /// book open every module item is disabled. Returns the book information the modules were given.
        /// </summary>
        private BookInfo RefreshModuleMenu()
        {
            _ModulePanel.Book = this.BookObject;
            BookInfo lInfo = BookInfo.GetBookInfo(this.BookObject, _ModulePanel);
            // This window opens a table in a tab of aBookTab or in a window of its own, not as a tab of the module panel:
            // with no table tab selected there, the modules take the table and rows (the checked rows, or the focused row)
            // of the focused table tab, else of the window of the table selected in the book panel, else that table alone.
            if (lInfo.Table == null && lInfo.View == null)
            {
                TableControlPanel lTablePanel = aBookTab.GetFocusedControl() as TableControlPanel;
                lInfo.Table = GetShortcutTableObject();
                // A table of the book read from its file holds no fields until its schema is read (as opening it reads it).
                if (lInfo.Table != null) lInfo.Table = BookObject.GetTableObject(Connection, lInfo.Table.ID);
                BaseNormalRibbonForm lTableForm = lInfo.Table == null ? null : GetChildForm(new BookPanel.PanelItem(lInfo.Table).GetMD5String());
                if (lTablePanel == null && lTableForm != null)
                {
                    lTablePanel = lTableForm.GetBaseControl() as TableControlPanel;
                }
                if (lTablePanel != null)
                {
                    lInfo.Table = lTablePanel.Table;
                    lInfo.RowList = lTablePanel.GetDataRowList();
                }
            }
            if (this.BookObject != null)
            {
                foreach (BaseModule lModule in new HashSet<BaseModule>(_ModuleOwners.Values))
                {
                    lModule.MenuPopup(this, _ModulePanel, lInfo);
                }
            }
            foreach (KeyValuePair<BarItem, ModuleMenuItem> lPair in _ModuleItems)
            {
                lPair.Key.Enabled = this.BookObject != null && lPair.Value.Enabled;
            }
            return lInfo;
        }

        /// <summary>
        /// Runs pMenuItem's module on the open book once MenuPopup has left the item enabled.
        /// </summary>
        private void OnModuleItemClick(ModuleMenuItem pMenuItem)
        {
            BookInfo lInfo = RefreshModuleMenu();
            if (this.BookObject != null && pMenuItem.Enabled)
            {
                _ModuleOwners[pMenuItem].MenuClicked(this, _ModulePanel, pMenuItem, lInfo);
            }
        }

        /// <summary>
        /// Fills pSubItem, as it opens, with the strings MenuPopup leaves in pMenuItem; a click on the string at
        /// index i sets CheckedItem to i and runs the module.
        /// </summary>
        private void FillModuleSubMenu(BarSubItem pSubItem, ModuleMenuItemStringList pMenuItem)
        {
            RefreshModuleMenu();
            pSubItem.ItemLinks.Clear();
            for (int lIndex = 0; lIndex < pMenuItem.StringItems.Count; lIndex++)
            {
                int lChecked = lIndex;
                BarButtonItem lEntry = new BarButtonItem();
                lEntry.Caption = pMenuItem.StringItems[lIndex];
                lEntry.ItemClick += (s, e) =>
                {
                    pMenuItem.CheckedItem = lChecked;
                    OnModuleItemClick(pMenuItem);
                };
                pSubItem.ItemLinks.Add(lEntry);
            }
        }
    }
}
