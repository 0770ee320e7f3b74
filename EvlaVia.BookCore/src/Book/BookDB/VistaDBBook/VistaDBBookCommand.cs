/*
 * Plugs VistaDB into the generic command. Its overrides return VistaDB command, adapter and
 * parameter objects, which Generic.Command then uses to run queries and add parameters.
 */
using System.Data;
using VistaDB.Provider;

namespace EvlaVia.BookCore.Book.BookDB.VistaDBBook
{
    public class VistaDBBookCommand : EvlaVia.BookCore.Book.BookDB.Generic.Command
    {
        #region *** Constructors ***

        internal VistaDBBookCommand()
        {
        }

        internal VistaDBBookCommand(string pCommandText)
        {
            // Sets CommandText itself rather than chaining to a base constructor that takes the
            // text.
            CommandText = pCommandText;
        }

        #endregion

        #region *** Functions ***

        public override IDbCommand GetCommand(string pCommandText, IDbConnection pConnection)
        {
            // pConnection must be a VistaDBConnection, because the `as` cast turns any other type
            // into null.
            return new VistaDBCommand(pCommandText, pConnection as VistaDBConnection);
        }

        public override IDbDataAdapter GetDataAdapter(string pCommandText, IDbConnection pConnection)
        {
            return new VistaDBDataAdapter(pCommandText, pConnection as VistaDBConnection);
        }

        public override IDbDataParameter GetDataParameter(string pName, object pValue)
        {
            return new VistaDBParameter(pName, pValue);
        }

        public override IDbTransaction GetTransaction(IDbConnection pConnection)
        {
            // Transactions are left to the generic base class.
            return base.GetTransaction(pConnection);
        }

        #endregion
    }
}
