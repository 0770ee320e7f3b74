/*
 * Runs a command through the ADO.NET interfaces and leaves the provider objects to four virtual
 * factories: GetDataAdapter, GetCommand, GetDataParameter and GetTransaction. Each run method
 * wraps its work in the scope returned by pConnection.OpenConnection(). The three that execute
 * directly run only when IsOpened() reports true, and they attach every parameter in
 * ParameterCollection to the provider command before executing. ExecuteDataTableForEach builds on
 * ExecuteDataTable, and AddNewParameter fills ParameterCollection through GetDataParameter.
 */
using System;
using EvlaVia.BookCore.Book.BookDB;
using System.Data;
using System.Collections.Generic;

namespace EvlaVia.BookCore.Book.BookDB.Generic
{
    public class Command : BaseBookDBCommand
    {
        #region *** Constructors ***

        internal Command()
        {
        }

        internal Command(string pCommandText)
        {
            CommandText = pCommandText;
        }

        #endregion

        #region *** Functions ***

        /// <summary>
        /// VistaDBBookCommand overrides these factories to return VistaDB objects.
        /// </summary>
        public virtual IDbDataAdapter GetDataAdapter(string pCommandText, IDbConnection pConnection)
        {
            return null;
        }

        public virtual IDbCommand GetCommand(string pCommandText, IDbConnection pConnection)
        {
            return null;
        }

        public virtual IDbDataParameter GetDataParameter(string pName, object pValue)
        {
            return null;
        }

        public virtual IDbTransaction GetTransaction(IDbConnection pConnection)
        {
            return null;
        }

        public override void ExecuteDataTableForEach(BaseBookDBConnection pConnection, Func<DataRow, bool> pAction)
        {
            // The OpenConnection scope is disposed only after the last callback, so the callbacks
            // run while it is still held.
            using (var t_Open = pConnection.OpenConnection())
            {
                DataTable t_Table = this.ExecuteDataTable(pConnection);
                if (t_Table != null && t_Table.Rows.Count > 0)
                {
                    foreach (DataRow t_Row in t_Table.Rows)
                    {
                        // Returning true stops the walk. For example, with 3 rows where the
                        // callback returns true on the second, the third row is never visited.
                        bool t_Result = pAction.Invoke(t_Row);
                        if (t_Result)
                        {
                            break;
                        }
                    }
                }
            }
        }

        public override DataTable ExecuteDataTable(BaseBookDBConnection pConnection)
        {
            using (var t_Open = pConnection.OpenConnection())
            {
                // Stays an empty table if the connection is not open.
                DataTable t_Result = new DataTable();
                DataSet t_DataSet = new DataSet();
                if (pConnection.IsOpened())
                {
                    // Parameters are attached to the adapter's select command, as with scalar and
                    // non-query commands.
                    IDbDataAdapter t_Adapter = this.GetDataAdapter(this.CommandText, pConnection.Connection);
                    this.ParameterCollection.ForEach((_Parameter) =>
                    {
                        t_Adapter.SelectCommand.Parameters.Add(_Parameter);
                    });
                    t_Adapter.Fill(t_DataSet);
                    // Only the first result set is kept. Removing it from the DataSet detaches it,
                    // so the caller can add it to another DataSet; a table still owned by one
                    // DataSet cannot join another.
                    t_Result = t_DataSet.Tables[0];
                    t_DataSet.Tables.Remove(t_Result);
                    //●判定若table的Colunm的ReadOnly設為true，將ReadOnly改為false
                    foreach (DataColumn t_Colunm in t_Result.Columns)
                    {
                        // Columns that the fill marks read-only are made writable, so callers can
                        // edit the returned rows.
                        if (t_Colunm.ReadOnly)
                            t_Colunm.ReadOnly = false;
                    }
                }
                return t_Result;
            }
        }

        public override object ExecuteScalar(BaseBookDBConnection pConnection)
        {
            using (var t_Open = pConnection.OpenConnection())
            {
                object t_Result = null;
                if (pConnection.IsOpened())
                {
                    IDbCommand t_Command = this.GetCommand(this.CommandText, pConnection.Connection);
                    this.ParameterCollection.ForEach((_Parameter) =>
                    {
                        t_Command.Parameters.Add(_Parameter);
                    });
                    // ExecuteScalar returns the first column of the first row: DBNull.Value for a
                    // null cell, and null when no rows come back.
                    t_Result = t_Command.ExecuteScalar();
                }
                return t_Result;
            }
        }

        public override int ExecuteNonQuery(BaseBookDBConnection pConnection)
        {
            using (var t_Open = pConnection.OpenConnection())
            {
                // -1 means the command did not complete. It is returned when the connection is not
                // open or when execution throws.
                int t_Count = -1;
                if (pConnection.IsOpened())
                {
                    IDbCommand t_Command = this.GetCommand(this.CommandText, pConnection.Connection);
                    this.ParameterCollection.ForEach((_Parameter) =>
                    {
                        t_Command.Parameters.Add(_Parameter);
                    });

                    try
                    {
                        t_Count = t_Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The exception goes to pConnection.AddDBError instead of being rethrown,
                        // so here a failure shows only as -1.
                        pConnection.AddDBError(ex);
                    }
                }
                return t_Count;
            }
        }

        public override IDataParameter AddNewParameter(string pName, object pValue, DbType pType)
        {
            // The provider parameter comes from GetDataParameter. DbType is set afterwards, so the
            // given type wins over any type the provider infers from the value.
            IDbDataParameter t_Parameter = this.GetDataParameter(pName, pValue);
            t_Parameter.DbType = pType;
            this.ParameterCollection.Add(t_Parameter);
            return t_Parameter;
        }

        #endregion
    }
}
