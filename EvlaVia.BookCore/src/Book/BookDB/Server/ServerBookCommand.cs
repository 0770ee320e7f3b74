/*
 * A server-side command that behaves exactly as VistaDBBookCommand does. Every override below only
 * calls the base and adds nothing, so changes made in VistaDBBookCommand or Generic.Command apply
 * here unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;

namespace EvlaVia.BookCore.Book.BookDB.Server
{
    public class ServerBookCommand : VistaDBBookCommand
    {
        #region Constructors

        internal ServerBookCommand()
        {
        }

        /// <summary>
        /// Chains to the VistaDBBookCommand constructor, which sets CommandText.
        /// </summary>
        internal ServerBookCommand(string pCommandText):base(pCommandText)
        {
        }

        #endregion

        #region Override Functions

        /// <summary>
        /// Each override is a pass-through, so removing any of them would not change behaviour.
        /// </summary>
        public override DataTable ExecuteDataTable(BaseBookDBConnection pConnection)
        {
            return base.ExecuteDataTable(pConnection);
        }

        public override void ExecuteDataTableForEach(BaseBookDBConnection pConnection, Func<DataRow, bool> pAction)
        {
            base.ExecuteDataTableForEach(pConnection, pAction);
        }

        public override object ExecuteScalar(BaseBookDBConnection pConnection)
        {
            return base.ExecuteScalar(pConnection);
        }

        public override int ExecuteNonQuery(BaseBookDBConnection pConnection)
        {
            return base.ExecuteNonQuery(pConnection);
        }

        public override IDataParameter AddNewParameter(string pName, object pValue, DbType pType)
        {
            return base.AddNewParameter(pName, pValue, pType);
        }

        #endregion
    }
}
