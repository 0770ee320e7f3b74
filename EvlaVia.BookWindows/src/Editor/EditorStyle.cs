/*
 * Holds the colors and font used to paint editors and grids, and copies them onto DevExpress
 * appearance objects. ChangeStyle first resets every field to fixed defaults. Then, only when the
 * global theme option CustomStyle is on, it overwrites each group whose matching Use… flag is set.
 * The static Update…Appearance methods read those same flags again each time they run and copy the
 * matching fields from the style they are given. So after the theme options change, ChangeStyle
 * must run again before appearances are updated; otherwise a flag can be on while the style still
 * holds an older color.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using EvlaVia.BookWindows.Options;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor
{
    public class EditorStyle
    {
        /// <summary>
        /// One theme options object, created when the class is first used and shared by every
        /// instance and every static method below, so all of them see the same flags.
        /// </summary>
        private static OptionsGlobalTheme OptionsGlobalTheme = new OptionsGlobalTheme();

        /// <summary>
        /// Shared style that callers can pass to the Update methods; it keeps the initializer
        /// values below until ChangeStyle is called on it.
        /// </summary>
        public static EditorStyle Instance = new EditorStyle();
        public EditorStyle()
        {
        }

        /// <summary>
        /// Normal-state text and background colors; UpdateAppearance copies them onto the normal
        /// appearance when UseDefaultColor is set.
        /// </summary>
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.White;

        public Color FocusedForeColor = Color.Blue;
        public Color FocusedBackColor = Color.FromArgb(255, 255, 192);

        public Color DisabledForeColor = SystemColors.WindowText;
        public Color DisabledBackColor = Color.FromArgb(224, 224, 224);

        public Color CaptionForeColor = Color.Black;
        public Color GridColumnForeColor = Color.Black;
        public Color GridRowForeColor = Color.Black;
        public Color GridFocusedRowBackColor = Color.Blue;
        public Color GridFocusedRowForeColor = Color.White;
        public string FontName= "Tahoma";
        /// <summary>
        /// Stored as decimal and converted to float only when UpdateAppearance builds the Font.
        /// </summary>
        public decimal FontSize = (decimal)8.25;

        public void ChangeStyle()
        {
            // Resetting before applying the theme means a flag that has been turned off since the
            // last call falls back to its default instead of keeping the old theme color.
            ForeColor = Color.Black;
            BackColor = Color.White;

            FocusedForeColor = Color.Blue;
            FocusedBackColor = Color.FromArgb(255, 255, 192);

            DisabledForeColor = SystemColors.WindowText;
            DisabledBackColor = Color.FromArgb(224, 224, 224);

            CaptionForeColor = Color.Black;
            GridColumnForeColor = Color.Black;
            GridRowForeColor = Color.Black;
            GridFocusedRowBackColor = Color.White;
            GridFocusedRowForeColor = Color.White;

            FontName = "Tahoma";
            FontSize = (decimal)8.25;
            
            if (OptionsGlobalTheme != null)
            {
                // With CustomStyle off, nothing below runs and all fields keep the defaults just
                // set.
                if (OptionsGlobalTheme.GetBooleanValue("CustomStyle", false) == true)
                {
                    if (OptionsGlobalTheme.GetBooleanValue("UseColumnColor", false) == true)
                    {
                        GridColumnForeColor = OptionsGlobalTheme.GetColorValue("GridViewColumnForeColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseRowColor", false) == true)
                    {
                        GridRowForeColor = OptionsGlobalTheme.GetColorValue("GridViewRowForeColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseFocusedRowBackColor", false) == true)
                    {
                        GridFocusedRowBackColor = OptionsGlobalTheme.GetColorValue("GridViewFocusedRowBackColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseFocusedRowColor", false) == true)
                    {
                        GridFocusedRowForeColor = OptionsGlobalTheme.GetColorValue("GridViewFocusedRowForeColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseDefaultColor", false) == true)
                    {
                        ForeColor = OptionsGlobalTheme.GetColorValue("CardViewForeColor");
                        BackColor = OptionsGlobalTheme.GetColorValue("CardViewBackColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseDisabledColor", false) == true)
                    {
                        DisabledForeColor = OptionsGlobalTheme.GetColorValue("CardViewDisabledForeColor");
                        DisabledBackColor = OptionsGlobalTheme.GetColorValue("CardViewDisabledBackColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseFocusedColor", false) == true)
                    {
                        FocusedForeColor =OptionsGlobalTheme.GetColorValue("CardViewFocusedForeColor");
                        FocusedBackColor = OptionsGlobalTheme.GetColorValue("CardViewFocusedBackColor");
                    }

                    if (OptionsGlobalTheme.GetBooleanValue("UseCaptionColor", false) == true)
                    {
                        CaptionForeColor = OptionsGlobalTheme.GetColorValue("CardViewCaptionForeColor");
                    }

                    // A missing or empty FontName option leaves Tahoma in place.
                    if (!string.IsNullOrEmpty(OptionsGlobalTheme.GetStringValue("FontName", "")))
                    {
                        FontName = OptionsGlobalTheme.GetStringValue("FontName", "");
                    }

                    // Sizes below 5, including the 0 fallback when the option is absent, keep
                    // 8.25; for example 12 becomes the size, while 4 leaves 8.25.
                    if (OptionsGlobalTheme.GetNumberValue("FontSize", 0) >= 5)
                    {
                        FontSize = OptionsGlobalTheme.GetNumberValue("FontSize", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Copies only the grid colors whose flag is currently set; any appearance whose flag is
        /// off keeps its existing color. The focused row's fore color and back color are controlled
        /// separately, by UseFocusedRowColor and UseFocusedRowBackColor.
        /// </summary>
        public static void UpdateGridLayoutAppearance(EditorStyle pStyle, DevExpress.Utils.AppearanceObject pColumnAppearance, DevExpress.Utils.AppearanceObject pRowAppearance, DevExpress.Utils.AppearanceObject pFocusedRowAppearance, DevExpress.Utils.AppearanceObject pFocusedColumnAppearance)
        {
            if (OptionsGlobalTheme == null) return;
            if (OptionsGlobalTheme.GetBooleanValue("CustomStyle", false) == false)
            { 
                return;
            }

            if (OptionsGlobalTheme.GetBooleanValue("UseColumnColor", false) == true)
            {
                pColumnAppearance.ForeColor = pStyle.GridColumnForeColor;
            }

            if (OptionsGlobalTheme.GetBooleanValue("UseRowColor", false) == true)
            {
                pRowAppearance.ForeColor = pStyle.GridRowForeColor;
            }

            if (OptionsGlobalTheme.GetBooleanValue("UseFocusedRowColor", false) == true)
            {
                pFocusedRowAppearance.ForeColor = pStyle.GridFocusedRowForeColor;
            }

            if (OptionsGlobalTheme.GetBooleanValue("UseFocusedRowBackColor", false) == true)
            {
                pFocusedRowAppearance.BackColor = pStyle.GridFocusedRowBackColor;
            }
        }

        /// <summary>
        /// Only the caption fore color is applied, and only when both CustomStyle and
        /// UseCaptionColor are on.
        /// </summary>
        public static void UpdateLayoutAppearance(EditorStyle pStyle, DevExpress.Utils.AppearanceObject pAppearance)
        {
            if (OptionsGlobalTheme == null) return;
            if (OptionsGlobalTheme.GetBooleanValue("CustomStyle", false) == false) return;

            if (OptionsGlobalTheme.GetBooleanValue("UseCaptionColor", false) == true)
            {
                pAppearance.ForeColor = pStyle.CaptionForeColor;
            }
        }

        /// <summary>
        /// Any of the three appearances may be null and is then skipped.
        /// </summary>
        public static void UpdateAppearance(EditorStyle pStyle, DevExpress.Utils.AppearanceObject pAppearance, DevExpress.Utils.AppearanceObject pFocusedAppearance, DevExpress.Utils.AppearanceObject pDisabledAppearance)
        {
            if (OptionsGlobalTheme == null) return;
            // Without CustomStyle, only the focused appearance changes, to a fixed color pair; the
            // normal and disabled appearances keep whatever they already had.
            if (OptionsGlobalTheme.GetBooleanValue("CustomStyle", false) == false)
            {
                if (pFocusedAppearance != null)
                {
                    pFocusedAppearance.ForeColor = Color.FromArgb(0, 0, 192);
                    pFocusedAppearance.BackColor = Color.FromArgb(241, 254, 148);
                }
                return;
            }

            if (pAppearance != null)
            {
                // The font is applied whenever CustomStyle is on, even when no color flag is set.
                pAppearance.Font = new Font(pStyle.FontName, System.Convert.ToSingle(pStyle.FontSize));

                if (OptionsGlobalTheme.GetBooleanValue("UseDefaultColor", false) == true)
                {
                    pAppearance.ForeColor = pStyle.ForeColor;
                    // A transparent background is left transparent; only an opaque background
                    // takes the style's BackColor.
                    if (pAppearance.BackColor != System.Drawing.Color.Transparent) pAppearance.BackColor = pStyle.BackColor;
                }
            }

            if (pFocusedAppearance != null)
            {
                if (OptionsGlobalTheme.GetBooleanValue("UseFocusedColor", false) == true)
                {
                    pFocusedAppearance.ForeColor = pStyle.FocusedForeColor;
                    pFocusedAppearance.BackColor = pStyle.FocusedBackColor;
                }
            }

            if (pDisabledAppearance != null)
            {
                if (OptionsGlobalTheme.GetBooleanValue("UseDisabledColor", false) == true)
                {
                    pDisabledAppearance.ForeColor = pStyle.DisabledForeColor;
                    pDisabledAppearance.BackColor = pStyle.DisabledBackColor;
                }
            }
        }

        }
}
