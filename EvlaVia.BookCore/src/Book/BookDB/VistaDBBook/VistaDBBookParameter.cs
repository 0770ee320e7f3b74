/*
 * Creates VistaDB parameters for the generic parameter factory.
 */
using System.Data;
using VistaDB;
using VistaDB.Provider;

namespace EvlaVia.BookCore.Book.BookDB.VistaDBBook
{
    public class VistaDBBookParameter : EvlaVia.BookCore.Book.BookDB.Generic.Parameter
    {
        #region *** Functions ***

        public override IDbDataParameter GetParameter(string pName, object pValue)
        {
            // Without a type argument, the parameter is always typed NVarChar, whatever the value.
            return new VistaDBParameter(pName, pValue) { ParameterName = pName, Value = pValue, VistaDBType = VistaDBType.NVarChar };
        }

        public override IDbDataParameter GetParameter(string pName, object pValue, object pType)
        {
            // pType must hold a boxed VistaDBType or its underlying integer; any other object
            // makes the cast throw InvalidCastException.
            return new VistaDBParameter(pName, pValue) { ParameterName = pName, Value = pValue, VistaDBType = (VistaDBType)pType };
        }

        #endregion
    }
}
