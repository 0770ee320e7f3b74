using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Base
{
    /// <summary>
    /// The base of the book window's panels and controls (Base.UserControl in their declarations): a skinned user control.
    /// </summary>
    public class UserControl : XtraUserControl
    {
        /// <summary>
        /// The window state the control is laid out for (set by the designers of its hosts).
        /// </summary>
        public System.Windows.Forms.FormWindowState FormWindowState { get; set; }
    }
}
