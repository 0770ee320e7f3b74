/*
 * Menu entries are described as plain data: an identifier, caption, small and large icons, enabled
 * flag, shortcut and a flag marking the start of a group, with a subclass adding a list of text
 * choices and a checked position.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Module
{
    public class ModuleMenuItem
    {
        public string ID = "";
        public string Caption = "";
        public Icon SmallIcon;
        public Icon LargeIcon;
        public bool Enabled = true;
        public Shortcut Shortcut;
        public bool BeginGroup;

        /// <summary>
        /// Each field is overwritten from its argument, so the field defaults never survive
        /// construction; a null ID or caption passed in stays null.
        /// </summary>
        public ModuleMenuItem(string pID, string pCaption, Icon pSmallIcon,  Icon pLargeIcon, bool pEnabled, Shortcut pShortcut, bool pBeginGroup)
        {
            ID = pID;
            Caption = pCaption;
            SmallIcon = pSmallIcon;
            LargeIcon = pLargeIcon;
            Enabled = pEnabled;
            Shortcut = pShortcut;
            BeginGroup = pBeginGroup;
        }

    }

    public class ModuleMenuItemStringList : ModuleMenuItem
    {
        public List<string> StringItems = new List<string>();
        /// <summary>
        /// Starts at -1, below every valid index of StringItems, while the list itself starts
        /// empty.
        /// </summary>
        public int CheckedItem = -1;

        public ModuleMenuItemStringList(string pID, string pCaption, Icon pSmallIcon, Icon pLargeIcon, bool pEnabled, Shortcut pShortcut, bool pBeginGroup)
            : base(pID, pCaption, pSmallIcon, pLargeIcon, pEnabled, pShortcut, pBeginGroup)
        {
        }

        /// <summary>
        /// An enabled list item with no shortcut that starts no group.
        /// </summary>
        public ModuleMenuItemStringList(string pID, string pCaption, Icon pSmallIcon, Icon pLargeIcon)
            : this(pID, pCaption, pSmallIcon, pLargeIcon, true, Shortcut.None, false)
        {
        }

    }
}
