/*
 * Holds shared constants, the program's folder locations and helpers that fill text and links with
 * the current skin's colors. The nested Path class reads configured folders from OptionsGlobal
 * when it is first used; a folder left empty resolves to a subfolder of "es-Builder" under a
 * system folder, created on demand. RSSFormat and RSSLink both read skin colors and write them
 * into placeholder slots.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using EvlaVia.BookWindows.DevControl;
using DevExpress.Skins;
using Skin = EvlaVia.BookWindows.DevControl.Skin;

namespace EvlaVia.BookWindows
{
    public static partial class Common
    {
        /// <summary>
        /// This is the same "GENERAL" string used as a property-grid category elsewhere, such as on
        /// TemplatePanel.ItemClick.
        /// </summary>
        public const string Category = "GENERAL";
        public const string LicenseMessage = "Please register a license key to use this function!";

        #region All Static Path

        public static class Path
        {
            /// <summary>
            /// Joins the parts with Path.Combine and, when asked, creates the folder; a failed
            /// create is swallowed, so callers still get the path even if it does not exist.
            /// </summary>
            private static string GetPath(bool pCreate, params string[] pPaths)
            {
                string _Path = System.IO.Path.Combine(pPaths);
                if (pCreate && !Directory.Exists(_Path))
                {
                    try
                    {
                        Directory.CreateDirectory(_Path);
                    }
                    catch (Exception)
                    {
                    }
                }
                return _Path;
            }

            /// <summary>
            /// Tries the requested system folder and uses the fallback when the result is empty or
            /// the lookup throws.
            /// </summary>
            private static string GetSystemFolder(Environment.SpecialFolder pRequest, Environment.SpecialFolder pDefault)
            {
                string _Path = "";
                try
                {
                    _Path = Environment.GetFolderPath(pRequest, Environment.SpecialFolderOption.None);
                    if (String.IsNullOrEmpty(_Path))
                    {
                        _Path = Environment.GetFolderPath(pDefault, Environment.SpecialFolderOption.None);
                    }
                }
                catch (Exception)
                {
                    _Path = Environment.GetFolderPath(pDefault, Environment.SpecialFolderOption.None);
                }
                return _Path;
            }

            /// <summary>
            /// An empty backing value means "not configured", which makes the matching getter
            /// compute its default folder.
            /// </summary>
            private static string _Template = "";
            private static string _Category = "";
            private static string _MyDocument = "";
            private static string _Lookup = "";
            private static string _Temp = "";

            /// <summary>
            /// Runs once before the first use of any Path member, so the configured folders are
            /// loaded before anything reads them.
            /// </summary>
            static Path()
            {
                Lookup = "";
                Template = "";
                Category = "";
                MyDocument = "";

                ChangePath();
            }

            /// <summary>
            /// Each folder is taken from the options only when its "Enabled" flag is true;
            /// otherwise it is cleared, and the getter falls back to its default. Temp is not read
            /// from the options.
            /// </summary>
            public static void ChangePath()
            {
                Options.OptionsGlobal aGlobal = new EvlaVia.BookWindows.Options.OptionsGlobal();

                Lookup = (aGlobal.GetBooleanValue("LookupEnabled", false)) ? aGlobal.GetStringValue("LookupPath", "") : "";
                Category = (aGlobal.GetBooleanValue("CategoryEnabled", false)) ? aGlobal.GetStringValue("CategoryPath", "") : "";
                MyDocument = (aGlobal.GetBooleanValue("MyDocumentsEnabled", false)) ? aGlobal.GetStringValue("MyDocumentsPath", "") : "";
                Template = (aGlobal.GetBooleanValue("TemplateEnabled", false)) ? aGlobal.GetStringValue("TemplatePath", "") : "";
            }

            public static string Template
            {
                get
                {
                    // The default is recomputed on every read, and GetPath recreates the folder if
                    // it has gone missing, for example CommonDocuments\es-Builder\Templates.
                    return String.IsNullOrEmpty(_Template) ? GetPath(true, GetSystemFolder(Environment.SpecialFolder.CommonDocuments, Environment.SpecialFolder.Personal), "es-Builder", "Templates") : _Template;
                }
                set
                {
                    _Template = value;
                }
            }

            public static string Category
            {
                get
                {
                    return String.IsNullOrEmpty(_Category) ? GetPath(true, GetSystemFolder(Environment.SpecialFolder.CommonDocuments, Environment.SpecialFolder.Personal), "es-Builder", "Category") : _Category;
                }
                set
                {
                    _Category = value;
                }
            }

            /// <summary>
            /// Since ChangePath never sets Temp, it resolves to the "__$temp" folder unless code
            /// assigns it directly.
            /// </summary>
            public static string Temp
            {
                get
                {
                    return String.IsNullOrEmpty(_Temp) ? GetPath(true, GetSystemFolder(Environment.SpecialFolder.CommonDocuments, Environment.SpecialFolder.Personal), "es-Builder", "__$temp") : _Temp;
                }
                set
                {
                    _Temp = value;
                }
            }

            public static string MyDocument
            {
                get
                {
                    // Unlike the other folders, this one prefers the user's Personal folder and
                    // falls back to CommonDocuments.
                    return String.IsNullOrEmpty(_MyDocument) ? GetPath(true, GetSystemFolder(Environment.SpecialFolder.Personal, Environment.SpecialFolder.CommonDocuments), "es-Builder", "My ESB") : _MyDocument;
                }
                set
                {
                    _MyDocument = value;
                }
            }

            public static string Lookup
            {
                get
                {
                    // Lookup has no default folder: an unset or null value reads as an empty
                    // string.
                    return String.IsNullOrEmpty(_Lookup) ? "" : _Lookup;
                }
                set
                {
                    _Lookup = value;
                }
            }

            /// <summary>
            /// Both arguments are CommonDocuments, so the fallback resolves to the same folder as
            /// the request.
            /// </summary>
            public static string GetCommonApplicationDataFolder(string pFolder) { return GetPath(true, GetSystemFolder(Environment.SpecialFolder.CommonDocuments, Environment.SpecialFolder.CommonDocuments), "es-Builder", pFolder); }
        }
        #endregion

        public static void DebugWriteLine(string pText)
        {
            // Debug.WriteLine is conditional on DEBUG, so in release builds this method writes
            // nothing.
            System.Diagnostics.Debug.WriteLine(pText);
        }

        /// <summary>
        /// Replaces {0} and {1} with the HTML back and fore colors of pType, or of the group panel
        /// skin element when pType is empty, and {2} and {3} with those of the highlighted item.
        /// ColorTranslator.ToHtml returns an empty string for an empty color, which is why "white"
        /// and "black" stand in. A plain Replace is used, so other braces in the pattern, such as
        /// CSS blocks, are left as they are, where String.Format would reject them.
        /// </summary>
        public static string RSSFormat(string pPattern, string pType = "")
        {
            string IpChose = String.IsNullOrEmpty(pType) ? CommonSkins.SkinGroupPanel : pType;
            Color aFore = Skin.GetSkinForeColor(IpChose);
            Color aBack = Skin.GetSkinBackColor(IpChose);

            string aStrFore = ColorTranslator.ToHtml(aFore);
            string aStrBack = ColorTranslator.ToHtml(aBack);

            if (String.IsNullOrEmpty(aStrFore)) aStrFore = "black";
            if (String.IsNullOrEmpty(aStrBack)) aStrBack = "white";

            Color aBlackForeColor = Skin.GetSkinForeColor(CommonSkins.SkinHighlightedItem);
            Color aBlackBackColor = Skin.GetSkinBackColor(CommonSkins.SkinHighlightedItem);

            string aBlackFore = ColorTranslator.ToHtml(aBlackForeColor);
            string aBlackBack = ColorTranslator.ToHtml(aBlackBackColor);

            if (String.IsNullOrEmpty(aBlackFore)) aBlackFore = "black";
            if (String.IsNullOrEmpty(aBlackBack)) aBlackBack = "white";
            string aResult = pPattern;
            aResult = aResult.Replace("{0}", aStrBack);
            aResult = aResult.Replace("{1}", aStrFore);
            aResult = aResult.Replace("{2}", aBlackBack);
            aResult = aResult.Replace("{3}", aBlackFore);
            return aResult;
        }

        /// <summary>
        /// {0} takes the background and {1} the foreground, both without the leading '#'.
        /// </summary>
        private const string _RSSLink = @"http://www.vendor.example/test.php?back={0}&fore={1}";
        private const string _TemplateLink = @"http://www.product.example/template.php?back={0}&fore={1}";

        /// <summary>
        /// Removes the '#' so the colors can go into the query string; a back color of RGB
        /// 32,64,128 gives "#204080" and then "204080". An empty result becomes "0".
        /// </summary>
        public static string RSSLink
        {
            get
            {
                Color aFore = Skin.GetSkinForeColor(CommonSkins.SkinGroupPanel);
                Color aBack = Skin.GetSkinBackColor(CommonSkins.SkinGroupPanel);

                string aStrFore = ColorTranslator.ToHtml(aFore).Replace("#", "");
                string aStrBack = ColorTranslator.ToHtml(aBack).Replace("#", "");

                if (String.IsNullOrEmpty(aStrFore)) aStrFore = "0";
                if (String.IsNullOrEmpty(aStrBack)) aStrBack = "0";

                return String.Format(_RSSLink, aStrBack, aStrFore);
            }
        }
    }
}
