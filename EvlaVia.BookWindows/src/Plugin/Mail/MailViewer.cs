/*
 * Reuses the mail designer with IsHideCustomization set, so it serves as a viewer.
 */
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Plugin.Mail
{
    public class MailViewer : EvlaVia.BookWindows.Plugin.Mail.MailDesigner
    {
        public MailViewer()
        {
            this.IsHideCustomization = true;
        }
    }
}
