// Stand-in for DevExpress DevExpress.XtraBars.Helpers and the bar namespaces the project only imports (not served here): the skin gallery filler.
using System;
using System.Linq;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>Fills a ribbon gallery with the registered skins; clicking one makes it the default skin.</summary>
    public static class SkinHelper
    {
        /// <summary>Adds one group with an item per skin of SkinManager.Default; the current skin is checked.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem pGallery, bool pUseDefaultCustomization)
        {
            pGallery.Gallery.Groups.Clear();
            pGallery.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            pGallery.Gallery.ShowItemText = true;
            GalleryItemGroup _Group = new GalleryItemGroup { Caption = "Skins" };
            pGallery.Gallery.Groups.Add(_Group);
            string _Current = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            foreach (DevExpress.Skins.SkinContainer _Skin in DevExpress.Skins.SkinManager.Default.Skins)
            {
                GalleryItem _Item = new GalleryItem(null, _Skin.SkinName, "") { Hint = _Skin.SkinName, Tag = _Skin.SkinName };
                _Group.Items.Add(_Item);
                if (string.Equals(_Skin.SkinName, _Current, StringComparison.OrdinalIgnoreCase)) _Item.Checked = true;
            }
            pGallery.GalleryItemClick += (s, e) =>
            {
                if (e.Item.Tag is string _Name) DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = _Name;
            };
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Where a dock panel sits (the project imports this namespace and calls nothing else of it).</summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>How documents are shown (the project imports this namespace and calls nothing else of it).</summary>
    public enum DocumentViewKind { Tabbed, NativeMdi }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>The result buttons of a flyout (the project imports this namespace and calls nothing else of it).</summary>
    public enum FlyoutCommandKind { Ok, Cancel }
}

namespace DevExpress.XtraBars.Toolbar
{
    /// <summary>Where a toolbar form shows its bars (the project imports this namespace and calls nothing else of it).</summary>
    public enum ToolbarFormStyle { Default, Compact }
}

namespace DevExpress.XtraBars.Localization
{
    /// <summary>Ids of the bars' texts (the project imports this namespace and calls nothing else of it).</summary>
    public enum BarString { None }
}
