/*
 * Carries the outcome of one database command: identity, affected row count, success flag, any
 * exception, and a table or scalar result; the constructor's -1 values mean not yet reported.
 */
using System;

namespace EvlaVia.BookCore.Book.BookDB
{
    public class BookDBCommandResult
    {
        public long Identity { get; set; }

        public int AffectedRecord { get; set; }

        public bool IsOk { get; set; }

        public Exception Exception { get; set; }

        public System.Data.DataTable ResultDataTable { get; set; }

        public object ResultScalar { get; set; }

        public BookDBCommandResult()
        {
            Identity = -1;
            AffectedRecord = -1;
            IsOk = false;
            Exception = null;
        }
    }

}
