/*
 * Constant key strings naming the general and style book property groups.
 */
namespace EvlaVia.BookWindows
{
    static internal class Property
    {
        public const string GENERAL = "Book.General";
        public const string STYLE = "Book.STYLE";
    }
}
