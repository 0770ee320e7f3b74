/*
 * Shows a navigation pane with fixed "General" items and a "Category" group filled at run time,
 * and turns a click on any of its items into one ItemClick event. LoadCategory rebuilds the
 * Category group, and every item, fixed or loaded, routes its click through OnItemLinkClicked,
 * which works out the kind and raises the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Book.Template
{
    public partial class TemplatePanel : BaseThreadUserControl
    {
        public TemplatePanel()
        {
            InitializeComponent();
        }

        public void LoadCategory(List<Category> pCategoryList)
        {
            // Each pass removes the item behind the group's first link from the control; the loop
            // ends only when that removal also drops the link from the group.
            while (aCategoryGroup.ItemLinks.Count > 0)
            {
                aMainTemplate.Items.Remove(aCategoryGroup.ItemLinks[0].Item);
            }
            // Each category becomes a new item whose Tag holds the Category itself, so the click
            // handler can hand it back to listeners.
            Array.ForEach(pCategoryList.ToArray(), _Category =>
            {
                NavBarItem aItem = new NavBarItem(_Category.Caption);
                aItem.Hint = _Category.Description;
                aItem.LinkClicked += new NavBarLinkEventHandler(OnItemLinkClicked);
                aItem.Tag = _Category;
                aMainTemplate.Items.Add(aItem);
                aCategoryGroup.ItemLinks.Add(aItem);
            });
        }

        private void OnItemLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Category is the fallback for any sender that is not one of the four fixed items,
            // which covers every item added by LoadCategory.
            ItemKind AkhirnyaKind = ItemKind.Category;

            if (sender == aItemBlank) AkhirnyaKind = ItemKind.BlankBook;
            else if (sender == aItemFile) AkhirnyaKind = ItemKind.LocalBook;
            else if (sender == aItemMyDocument) AkhirnyaKind = ItemKind.MyDocument;
            else if (sender == aItemInternet) AkhirnyaKind = ItemKind.Internet;

            // The fixed items carry string tags such as "blank_book", so the "as" cast gives a
            // null Category for them; only loaded category items yield a non-null one.
            ItemClick(this, new ItemClickArgs(e.Link.Item, e.Link.Item.Tag as Category, AkhirnyaKind));
        }

        #region Result ItemClick

        /// <summary>
        /// Starting with an empty handler lets ItemClick be raised without a null check even when
        /// nobody has subscribed.
        /// </summary>
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<ItemClickArgs> ItemClick = (sender, e) => { };

        public enum ItemKind { Category, BlankBook, LocalBook, MyDocument, Internet }

        public class ItemClickArgs : EventArgs
        {
            public NavBarItem Item = null;
            public Category Category = null;
            public ItemKind Kind = ItemKind.Category;

            public ItemClickArgs(NavBarItem pItem, Category pCategory, ItemKind pItemKind)
            {
                Item = pItem;
                Category = pCategory;
                Kind = pItemKind;
            }
        }

        #endregion
    }
}
