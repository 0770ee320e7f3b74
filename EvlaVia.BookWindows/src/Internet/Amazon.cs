/*
 * Declares an empty class with only a parameterless constructor.
 */
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Internet
{
    public class Amazon
    {
        public Amazon()
        {
        }
    }
}
