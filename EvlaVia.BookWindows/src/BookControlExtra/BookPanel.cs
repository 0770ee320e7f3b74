/*
 * Builds a navigation-pane panel whose four groups get their icons when the control loads, and
 * which then fills itself through Open. Open creates a single "Edit" item and links it into the
 * Favorities, Tables and Plug-Ins groups, so one click handler serves all three and tells them
 * apart by the group of the clicked link. The Shortcuts group is hidden by the designer and gets
 * no link. The other members implement IPanelBase: title, icons and layout.
 */
using System;

using System.Drawing;

using System.Windows.Forms;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using static EvlaVia.BookWindows.Common;

using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;

namespace EvlaVia.BookWindows.BookControlExtra
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    public partial class BookPanel : Base.UserControl, IPanelBase
    {
        /// <summary>
        /// Starts with an empty delegate, so the event is not null before any handler subscribes.
        /// </summary>
        public event EventHandler<ItemSelectedArgs> ItemClicked = new EventHandler<ItemSelectedArgs>(delegate { });

        private bool _Readonly;

        public BookPanel()
        {
            InitializeComponent();
        }

        private void BookPanel_Load(object sender, EventArgs e)
        {
            // Each group gets its 16-pixel resource as SmallImage and its full-size one as
            // LargeImage; captions show the large one because the designer sets
            // GroupCaptionUseImage to Large.
            aTablesGroup.SmallImage = Properties.Resources.TableView16.ToBitmap();
            aTablesGroup.LargeImage = Properties.Resources.TableView.ToBitmap();

            aPlugInsGroup.SmallImage = Properties.Resources.PlugIn216.ToBitmap();
            aPlugInsGroup.LargeImage = Properties.Resources.PlugIn2.ToBitmap();

            aFavoritiesGroup.SmallImage = Properties.Resources.Favourites16.ToBitmap();
            aFavoritiesGroup.LargeImage = Properties.Resources.Favourites.ToBitmap();

            aShortcutsGroup.SmallImage = Properties.Resources.Shortcut16.ToBitmap();
            aShortcutsGroup.LargeImage = Properties.Resources.Shortcut.ToBitmap();
            
            // Runs after the images are set, so the panel is filled with the Edit item as soon as
            // it loads.
            Open(null);



        }

        #region Interface Function

        public string GetTitle()
        {
            return "Book Panel";
        }

        public Icon GetIcon()
        {
            return Properties.Resources.es_Builder;
        }

        public Icon GetSmallIcon()
        {
            return Properties.Resources.es_Builder16;
        }

        /// <summary>
        /// There is no layout to save, so callers get null.
        /// </summary>
        public byte[] GetLayout()
        {
            return null;
        }

        public void SetLayout(byte[] value)
        {
         
        }

        public void Open(Book pBook)
        {
            NavBarItem aItem = new NavBarItem("Edit");
            aItem.LargeImage = Properties.Resources.Edit.ToBitmap();
            aItem.SmallImage = Properties.Resources.Edit16.ToBitmap();
            aItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnEditItemLinkClicked);

            // The item goes into the control's Items collection before any group links to it.
            aMainPanel.Items.Add(aItem);
            
            // The same item is linked three times; each link carries its own group, which
            // OnEditItemLinkClicked uses to tell the clicks apart.
            aFavoritiesGroup.ItemLinks.Add(aItem);
            aTablesGroup.ItemLinks.Add(aItem);
            aPlugInsGroup.ItemLinks.Add(aItem);
            
        }

        private void OnEditItemLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // e.Link.Group identifies the group whose link was clicked, not the shared item.
            if (e.Link.Group == aFavoritiesGroup)
            {

            }
            else if (e.Link.Group == aTablesGroup)
            {

            }
            else 
            {
                NavBarGroup aGroup = e.Link.Group;
                if (aGroup == aPlugInsGroup)
                {

                }
            }
        }

        public void Close()
        {
          

        }

        #endregion

        # region Public Properties

        /// <summary>
        /// Browsable(false) hides this property from the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Book.General")]
        public bool IsReadonly
        {
            set { _Readonly = value; }
            get { return _Readonly; }
        }

        #endregion
    }
}
