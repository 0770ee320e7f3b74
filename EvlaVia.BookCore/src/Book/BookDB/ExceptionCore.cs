/*
 * Defines a base exception for book database errors and a fixed-message subclass raised when the
 * database needs an upgrade.
 */
using System;

namespace EvlaVia.BookCore.Book.BookDB
{
    public class BaseBookDBException : Exception
    {
        public BaseBookDBException(string pMessage)
            : base(pMessage)
        {
            
        }
    }

    public class DatabaseUpgradeRequireException : BaseBookDBException
    {
        public DatabaseUpgradeRequireException()
            : base("Database upgrade require.")
        {
            
        }
    }
   
}
