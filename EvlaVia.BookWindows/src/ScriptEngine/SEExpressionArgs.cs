/*
 * Event data for script expressions that carries a lookup field and three data rows: the lookup,
 * owner and master rows. The constructor stores each argument in a public field that handlers can
 * still overwrite.
 */
using System;
using System.Data;
using EvlaVia.BookCore;

namespace EvlaVia.BookWindows.ScriptEngine
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public class SEExpressionArgs : EventArgs
    {
        public Field LookupField;
        public DataRow LookupDataRow;
        public DataRow OwnerDataRow;
        public DataRow MasterDataRow;

        public SEExpressionArgs(Field pLookupField, DataRow pLookupDataRow, DataRow pOwnerDataRow, DataRow pMasterDataRow) :base()
        {
            LookupField = pLookupField;
            LookupDataRow = pLookupDataRow;
            OwnerDataRow = pOwnerDataRow;
            MasterDataRow = pMasterDataRow;
        }
    }
}
