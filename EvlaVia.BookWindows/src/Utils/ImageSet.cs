// Stand-in for the EvlaVia.BookImageSet icon-set assembly (not in this tree, not served here): the stock icons are read from this assembly's resources.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace EvlaVia.BookImageSet
{
    /// <summary>
    /// The stock icon set: every icon of the assembly's resources named NAME_16 or NAME_32, by NAME, at the small and large size.
    /// </summary>
    public static class ImageSet
    {
        private static Dictionary<string, Icon> _SmallIconList = new Dictionary<string, Icon>();
        private static Dictionary<string, Icon> _LargeIconList = new Dictionary<string, Icon>();

        /// <summary>
        /// The 16 x 16 icons by name (filled by LoadAllIcon).
        /// </summary>
        public static Dictionary<string, Icon> SmallIconList
        {
            get { return _SmallIconList; }
        }

        /// <summary>
        /// The 32 x 32 icons by name (filled by LoadAllIcon).
        /// </summary>
        public static Dictionary<string, Icon> LargeIconList
        {
            get { return _LargeIconList; }
        }

        /// <summary>
        /// Reads the icons from the resources once; later calls keep what was read.
        /// </summary>
        public static void LoadAllIcon()
        {
            if (_SmallIconList.Count > 0 || _LargeIconList.Count > 0)
            {
                return;
            }
            System.Resources.ResourceSet lSet = EvlaVia.BookWindows.Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
            if (lSet == null)
            {
                return;
            }
            foreach (DictionaryEntry lEntry in lSet)
            {
                string lKey = (string)lEntry.Key;
                Icon lIcon = lEntry.Value as Icon;
                if (lIcon == null || lKey.Length < 4)
                {
                    continue;
                }
                if (lKey.EndsWith("_16"))
                {
                    _SmallIconList[lKey.Substring(0, lKey.Length - 3)] = lIcon;
                }
                else if (lKey.EndsWith("_32"))
                {
                    _LargeIconList[lKey.Substring(0, lKey.Length - 3)] = lIcon;
                }
            }
        }
    }
}
