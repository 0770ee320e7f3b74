// Stand-in for DevExpress DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins (not served here): skin names are stored values, nothing is painted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The look-and-feel settings of a control, or the application default (Default).
    /// </summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _Default = new UserLookAndFeel(null);
        private readonly UserLookAndFeel _Parent;
        private string _SkinName = "DevExpress Style";
        private bool _UseDefaultLookAndFeel = true;

        public UserLookAndFeel(object pOwner) { _Parent = _Default; Owner = pOwner; }

        /// <summary>The control whose settings these are (null for Default).</summary>
        public object Owner { get; private set; }

        /// <summary>The application-wide look and feel.</summary>
        public static UserLookAndFeel Default { get { return _Default; } }

        /// <summary>Raised when the skin name or default-use changes.</summary>
        public event EventHandler StyleChanged;

        /// <summary>The skin name; a control using the default reports the default's name.</summary>
        public string SkinName
        {
            get { return _UseDefaultLookAndFeel && _Parent != null ? _Parent.SkinName : _SkinName; }
            set { if (_SkinName == value) return; _SkinName = value; OnStyleChanged(); }
        }

        /// <summary>The skin name in effect (the default's when this one uses the default).</summary>
        public string ActiveSkinName { get { return ActiveLookAndFeel.SkinName; } }

        /// <summary>The look and feel in effect: the default when this one uses it, else this one.</summary>
        public UserLookAndFeel ActiveLookAndFeel { get { return _UseDefaultLookAndFeel && _Parent != null ? _Parent.ActiveLookAndFeel : this; } }

        public bool UseDefaultLookAndFeel { get { return _UseDefaultLookAndFeel; } set { if (_UseDefaultLookAndFeel == value) return; _UseDefaultLookAndFeel = value; OnStyleChanged(); } }

        protected virtual void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;

    /// <summary>
    /// A registered skin.
    /// </summary>
    public class SkinContainer
    {
        public SkinContainer(string pSkinName) { SkinName = pSkinName; }
        public string SkinName { get; private set; }

        /// <summary>The common elements and colours of this skin.</summary>
        public Skin CommonSkin { get { return CommonSkins.GetSkin(SkinName); } }
        public override string ToString() { return SkinName; }
    }

    /// <summary>
    /// The registered skins, in registration order.
    /// </summary>
    public class SkinContainerCollection : IEnumerable
    {
        private readonly List<SkinContainer> _List = new List<SkinContainer>();

        public int Count { get { return _List.Count; } }
        public SkinContainer this[int pIndex] { get { return _List[pIndex]; } }
        public SkinContainer this[string pName] { get { return _List.FirstOrDefault(s => string.Equals(s.SkinName, pName, StringComparison.OrdinalIgnoreCase)); } }

        /// <summary>Registers a skin name once.</summary>
        public void Add(SkinContainer pSkin) { if (pSkin != null && this[pSkin.SkinName] == null) _List.Add(pSkin); }
        public void Remove(SkinContainer pSkin) { _List.Remove(pSkin); }
        public IEnumerator GetEnumerator() { return _List.GetEnumerator(); }
    }

    /// <summary>
    /// The application's skin registry.
    /// </summary>
    public class SkinManager
    {
        private static readonly SkinManager _Default = new SkinManager();

        private SkinManager()
        {
            foreach (string _Name in new[] { "DevExpress Style", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue",
                "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink" })
            {
                Skins.Add(new SkinContainer(_Name));
            }
        }

        public static SkinManager Default { get { return _Default; } }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        /// <summary>Turns on skinned form borders where the system is older than Vista (nothing to do: the stand-in draws no form skins).</summary>
        public static void EnableFormSkinsIfNotVista() { }
    }

    /// <summary>
    /// Names of the common skin colours.
    /// </summary>
    public static class CommonColors
    {
        public const string Control = "Control";
        public const string ControlText = "ControlText";
        public const string Highlight = "Highlight";
    }

    /// <summary>
    /// The named colours of a skin; each starts as the matching system colour.
    /// </summary>
    public class SkinColors
    {
        private readonly Dictionary<string, Color> _Colors = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase)
        {
            { CommonColors.Control, SystemColors.Control }, { CommonColors.ControlText, SystemColors.ControlText }, { CommonColors.Highlight, SystemColors.Highlight }
        };

        /// <summary>The colour of a name; Color.Empty for an unknown name.</summary>
        public Color GetColor(string pName) { Color _Color; return _Colors.TryGetValue(pName ?? string.Empty, out _Color) ? _Color : Color.Empty; }
    }

    /// <summary>
    /// The images of a skin element (none unless set: skins paint nothing here).
    /// </summary>
    public class SkinImage
    {
        private readonly ImageCollection _Images = new ImageCollection();

        /// <summary>The element's images as a collection.</summary>
        public ImageCollection GetImages() { return _Images; }
    }

    /// <summary>
    /// One named element of a skin, with its default colours.
    /// </summary>
    public class SkinElement
    {
        private readonly AppearanceObject _Appearance = new AppearanceObject();

        public SkinElement(string pName, Color pBackColor, Color pForeColor) { ElementName = pName; _Appearance.BackColor = pBackColor; _Appearance.ForeColor = pForeColor; }
        public string ElementName { get; private set; }

        /// <summary>The element's background image, null when it has none.</summary>
        public SkinImage Image { get; set; }

        /// <summary>The element's colours (the same values as its default appearance).</summary>
        public AppearanceObject Color { get { return _Appearance; } }

        /// <summary>The element's default appearance (system colours: skins paint nothing here).</summary>
        public AppearanceObject GetAppearanceDefault() { return _Appearance; }
    }

    /// <summary>
    /// A skin product (the common elements): element lookup by name.
    /// </summary>
    public class Skin
    {
        private readonly Dictionary<string, SkinElement> _Elements = new Dictionary<string, SkinElement>(StringComparer.OrdinalIgnoreCase);

        internal Skin(string pName) { Name = pName; }
        public string Name { get; private set; }

        /// <summary>The skin's named colours.</summary>
        public SkinColors Colors { get; } = new SkinColors();

        /// <summary>The named element; an unknown name gets the window colours.</summary>
        public SkinElement this[string pName]
        {
            get
            {
                SkinElement _Element;
                if (!_Elements.TryGetValue(pName ?? string.Empty, out _Element))
                {
                    bool _Highlight = string.Equals(pName, CommonSkins.SkinHighlightedItem, StringComparison.OrdinalIgnoreCase);
                    bool _Control = string.Equals(pName, CommonSkins.SkinButton, StringComparison.OrdinalIgnoreCase) || string.Equals(pName, CommonSkins.SkinGroupPanel, StringComparison.OrdinalIgnoreCase);
                    _Element = new SkinElement(pName, _Highlight ? SystemColors.Highlight : _Control ? SystemColors.Control : SystemColors.Window,
                        _Highlight ? SystemColors.HighlightText : _Control ? SystemColors.ControlText : SystemColors.WindowText);
                    _Elements[pName ?? string.Empty] = _Element;
                }
                return _Element;
            }
        }
    }

    /// <summary>
    /// Names of the common skin elements and the lookup of the common skin.
    /// </summary>
    public static class CommonSkins
    {
        public const string SkinButton = "Button";
        public const string SkinGroupPanel = "GroupPanel";
        public const string SkinHighlightedItem = "HighlightedItem";

        private static readonly Dictionary<string, Skin> _Skins = new Dictionary<string, Skin>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The common skin of a look and feel's current skin.</summary>
        public static Skin GetSkin(UserLookAndFeel pLookAndFeel)
        {
            return GetSkin(pLookAndFeel == null ? string.Empty : pLookAndFeel.SkinName);
        }

        internal static Skin GetSkin(string pSkinName)
        {
            string _Name = pSkinName ?? string.Empty;
            Skin _Skin;
            if (!_Skins.TryGetValue(_Name, out _Skin)) _Skins[_Name] = _Skin = new Skin(_Name);
            return _Skin;
        }
    }
}

namespace DevExpress.UserSkins
{
    using DevExpress.Skins;

    /// <summary>
    /// The extra skin set: Register adds its names to the skin registry.
    /// </summary>
    public static class BonusSkins
    {
        /// <summary>Adds the bonus skin names.</summary>
        public static void Register()
        {
            foreach (string _Name in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine",
                "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime" })
            {
                SkinManager.Default.Skins.Add(new SkinContainer(_Name));
            }
        }
    }
}
