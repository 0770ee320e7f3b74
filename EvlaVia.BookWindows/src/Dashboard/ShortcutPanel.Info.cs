namespace EvlaVia.BookWindows.Dashboard
{
    public partial class ShortcutPanel
    {
        /// <summary>
        /// What a shortcut panel is made from in a panel list: its caption and height.
        /// </summary>
        public class ShortcutPanelInfo
        {
            /// <summary>
            /// The panel's caption.
            /// </summary>
            public string Caption { get; set; } = "";

            /// <summary>
            /// The panel's height in pixels.
            /// </summary>
            public int Height { get; set; } = 200;
        }
    }
}
