/*
 * Base factory for provider parameters. Both overloads return null unless a provider subclass,
 * such as VistaDBBookParameter, overrides them.
 */
using System.Data;
using System.Data.SqlClient;

namespace EvlaVia.BookCore.Book.BookDB.Generic
{
    public class Parameter
    {
        public virtual IDbDataParameter GetParameter(string pName, object pValue)
        {
            return null;
        }

        public virtual IDbDataParameter GetParameter(string pName, object pValue, object pType)
        {
            return null;
        }
    }
}
