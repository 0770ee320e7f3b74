/*
 * Holds one set of editor colours and font and copies them onto DevExpress appearance objects for
 * the normal, focused and disabled states. UpdateAppearance sets each appearance only when it is
 * passed, so a caller can style just some states.
 */
using System;
using System.Drawing;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Editor
{
    public class EditorStyle
    {
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.White;
        public Color FocusedForeColor = Color.Blue;
        public Color FocusedBackColor = Color.FromArgb(255, 255, 192);
        public Color DisabledForeColor = SystemColors.WindowText;
        public Color DisabledBackColor = Color.FromArgb(224, 224, 224);
        public string FontName = "Tahoma";
        public Decimal FontSize = 8.25m;

        /// <summary>
        /// Shared default style that callers can pass to UpdateAppearance.
        /// </summary>
        public static EditorStyle Instance = new EditorStyle();

        public static void UpdateAppearance(EditorStyle pStyle, AppearanceObject pAppearance, AppearanceObject pFocusedAppearance, AppearanceObject pDisabledAppearance)
        {
            if (pAppearance != null)
            {
                // Font size is kept as decimal and converted to float points, so 8.25m becomes an
                // 8.25 pt font.
                pAppearance.Font = new Font(pStyle.FontName, Convert.ToSingle(pStyle.FontSize));
                pAppearance.ForeColor = pStyle.ForeColor;
                // A transparent background is left alone so the editor stays see-through.
                if(pAppearance.BackColor != Color.Transparent)
                    pAppearance.BackColor = pStyle.BackColor;
            }
            if (pFocusedAppearance != null)
            {
                pFocusedAppearance.ForeColor = pStyle.FocusedForeColor;
                pFocusedAppearance.BackColor = pStyle.FocusedBackColor;
            }
            if (pDisabledAppearance != null)
            {
                pDisabledAppearance.ForeColor = pStyle.DisabledForeColor;
                pDisabledAppearance.BackColor = pStyle.DisabledBackColor;
            }
        }
    }
}
