/*
 * Base for menu modules: a subclass sets its icons and MenuItems, then overrides MenuPopup to
 * prepare items before the menu shows and MenuClicked to act on a chosen item. Both defaults
 * return false.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using EvlaVia.BookWindows.Layout;

namespace EvlaVia.BookWindows.Module
{
    public class BaseModule
    {
        public Icon SmallIcon;
        public Icon LargeIcon;
        public Dictionary<string, ModuleMenuItem> MenuItems = new Dictionary<string, ModuleMenuItem>();

        public virtual bool MenuPopup(Form pParent, BookMainPanel pBookMainPanel, BookInfo pBookInfo)
        {
            return false;
        }

        public virtual bool MenuClicked(Form pParent, BookMainPanel pBookMainPanel, ModuleMenuItem pMenuItem, BookInfo pBookInfo)
        {
            return false;
        }
    }
}
