/*
 * Supplies a Windows-side table type that only inherits the core table object.
 */
using System.Drawing.Design;
using System.Xml.Serialization;
using EvlaVia.BookCore;

namespace EvlaVia.BookWindows.BookInstance
{
    public class Table : EvlaVia.BookCore.Book.TableObject
    {
        public Table() : base() { }
    }

}
