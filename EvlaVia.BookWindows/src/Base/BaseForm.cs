using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Base
{
    /// <summary>
    /// The base of the book window's dialogs (BaseForm in their declarations): a skinned form.
    /// </summary>
    public class BaseForm : XtraForm
    {
    }
}
