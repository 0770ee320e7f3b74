/*
 * Hooks application skin changes. A static constructor subscribes to the default look-and-feel's
 * StyleChanged, and each change saves the skin name in the user registry and then raises this
 * class's own StyleChanged. The add and remove accessors update the handler field with a lock-free
 * compare-exchange loop. Other helpers read default colors of a named skin element and drop skins
 * whose names match a fixed list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.LookAndFeel;
using EvlaVia.BookWindows.General;
using DevExpress.Skins;
using System.Drawing;

namespace EvlaVia.BookWindows.DevControl
{
    public static class Skin
    {
        static Skin()
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += new EventHandler(OnDefaultStyleChanged);
        }

        /// <summary>
        /// Starts as an empty handler so raising it needs no null check, and subscribers cannot
        /// remove this private no-op.
        /// </summary>
        private static EventHandler _StyleChanged = new EventHandler((sender, e) =>
        {
        });
        /// <summary>
        /// Occurs when [style changed].
        /// </summary>
        public static event EventHandler StyleChanged
        {
            add
            {
                EventHandler prevHandler;
                EventHandler newHandler;

                // "Interlocked" since event-handlers can be called 
                // from multiple threads.  See Richter book for explanation.
                EventHandler comparand;
                prevHandler = _StyleChanged;
                // If another thread replaced the field after it was read, CompareExchange returns
                // that newer value and the loop retries with it, so no concurrent subscription is
                // lost.
                do
                {
                    comparand = prevHandler;
                    newHandler = (EventHandler)Delegate.Combine(comparand, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref _StyleChanged, newHandler, comparand);
                }
                while (prevHandler != comparand);
            }
            remove
            {
                EventHandler prevHandler;
                EventHandler newHandler;

                // "Interlocked" since event-handlers can be called 
                // from multiple threads.  See Richter book for explanation.
                EventHandler comparand;
                prevHandler = _StyleChanged;
                do
                {
                    comparand = prevHandler;
                    newHandler = (EventHandler)Delegate.Remove(comparand, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref _StyleChanged, newHandler, comparand);
                }
                while (prevHandler != comparand);
            }
        }

        private static void OnDefaultStyleChanged(object sender, EventArgs e)
        {
            string xv;
            xv = Registry.GetUserKey("Main", "MainThemeStyle", "");
            // The comparison ignores case, so a stored name differing only in case is not
            // rewritten.
            if (String.Compare(xv, DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName, true) != 0)
            {
                Registry.SaveUserKey("Main", "MainThemeStyle", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
            }
            // Subscribers run after the registry is updated, so they can read the saved name.
            _StyleChanged(sender, e);
        }

        public static System.Drawing.Color GetSkinForeColor(string pSkin)
        {
            // pSkin names an element of the common skin for the current default look and feel, and
            // the color comes from that element's default appearance.
            Color xResult = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default)[pSkin].GetAppearanceDefault().ForeColor;
            return xResult;
        }

        public static System.Drawing.Color GetSkinBackColor(string pSkin)
        {
            Color xResult = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default)[pSkin].GetAppearanceDefault().BackColor;
            return xResult;
        }

        public static bool IsUnwantedSkin(string pName)
        {
            // The test is a case-sensitive substring match, so "My Xmas Theme" is unwanted but "my
            // xmas theme" is not, and pName must not be null.
            if (pName.IndexOf("DevExpress") >= 0 || pName.IndexOf("Xmas") >= 0 || pName.IndexOf("Valentine") >= 0 ||
                pName.IndexOf("Summer") >= 0 || pName.IndexOf("Springtime") >= 0 || 
                pName.IndexOf("Pumpkin") >= 0 || pName.IndexOf("High Contrast") >= 0)
            {
                return true;
            }

            return false;
        }


        public static void RemoveSkin()
        {
            // Unwanted skins are gathered first and removed in a second pass, because removing
            // from the collection while enumerating it would break the foreach.
            List<SkinContainer> xList = new List<SkinContainer>();

            foreach (object xItem in SkinManager.Default.Skins)
            {
                SkinContainer xSkin = (SkinContainer)xItem;
                Debug.WriteLine(xSkin.SkinName);
                if (Skin.IsUnwantedSkin(xSkin.SkinName)) xList.Add(xSkin);
            }

            foreach (SkinContainer xSkin in xList)
            {
                SkinManager.Default.Skins.Remove(xSkin);
            }
        }



    }
}
