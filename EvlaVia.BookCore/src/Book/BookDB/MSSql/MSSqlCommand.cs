/*
 * Runs commands on SQL Server through SqlClient. Each call builds a new SqlCommand or
 * SqlDataAdapter on the connection's Connection, cast to SqlConnection. Unlike the generic
 * command, it does not open the connection itself: each run method does nothing unless IsOpened()
 * is already true. Parameters are lent to the SqlClient command for one execution and then
 * removed.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using EvlaVia.BookCore.Book.BookDB;
using System.Collections.Generic;

namespace EvlaVia.BookCore.Book.BookDB.MSSql
{
    public class MSSqlCommand : BaseBookDBCommand
    {
        #region *** Constructors ***

        internal MSSqlCommand()
        {
        }
        internal MSSqlCommand(string pCommandText)
        {
            CommandText = pCommandText;
        }

        #endregion

        /// <summary>
        /// Calls ExecuteDataTable directly, so the caller must already have opened the connection.
        /// A true from pAction ends the walk early.
        /// </summary>
        public override void ExecuteDataTableForEach(BaseBookDBConnection pConnection, Func<DataRow, bool> pAction)
        {
            DataTable t_Table = ExecuteDataTable(pConnection);
            if (t_Table != null && t_Table.Rows.Count > 0)
            {
                foreach (DataRow t_Row in t_Table.Rows)
                {
                    bool t_Result = pAction.Invoke(t_Row);
                    if (t_Result)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// ParameterCollection is passed to the adapter's select command for the duration of the
        /// fill. On a closed connection an empty table is
        /// returned.
        /// </summary>
        public override DataTable ExecuteDataTable(BaseBookDBConnection pConnection)
        {
            DataTable t_DataTable = new DataTable();
            if (pConnection.IsOpened())
            {
                SqlDataAdapter t_Adapter = new SqlDataAdapter(this.CommandText, pConnection.Connection as SqlConnection);
                t_Adapter.SelectCommand.Parameters.AddRange(this.ParameterCollection.ToArray());
                try
                {
                    t_Adapter.Fill(t_DataTable);
                }
                finally
                {
                    // A SqlParameter can belong to only one SqlParameterCollection at a time.
                    // Clearing the collection here lets a later call run the same
                    // ParameterCollection again.
                    t_Adapter.SelectCommand.Parameters.Clear();
                }
            }
            return t_DataTable;
        }

        public override object ExecuteScalar(BaseBookDBConnection pConnection)
        {
            // Stays null on a closed connection. An open one returns the first cell of the first
            // row, or null when no rows come back.
            object t_Result = null;
            if (pConnection.IsOpened())
            {
                SqlCommand t_Command = new SqlCommand(this.CommandText, pConnection.Connection as SqlConnection);
                t_Command.Parameters.AddRange(this.ParameterCollection.ToArray());
                try
                {
                    t_Result = t_Command.ExecuteScalar();
                }
                finally
                {
                    t_Command.Parameters.Clear();
                }
            }
            return t_Result;
        }

        public override int ExecuteNonQuery(BaseBookDBConnection pConnection)
        {
            // -1 is returned when the connection is not open.
            int t_Count = -1;
            if (pConnection.IsOpened())
            {
                SqlCommand t_Command = new SqlCommand(this.CommandText, pConnection.Connection as SqlConnection);
                t_Command.Parameters.AddRange(this.ParameterCollection.ToArray());
                try
                {
                    t_Count = t_Command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }
                finally
                {
                    t_Command.Parameters.Clear();
                }
            }
            return t_Count;
        }

        public override IDataParameter AddNewParameter(string pName, object pValue, DbType pType)
        {
            // The value goes to the constructor, and DbType is set afterwards, so the given type
            // replaces any type SqlClient infers from the value.
            SqlParameter t_Parameter = new SqlParameter(pName, pValue);
            t_Parameter.DbType = pType;
            this.ParameterCollection.Add(t_Parameter);
            return t_Parameter;
        }
    }
}
