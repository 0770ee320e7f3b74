/*
 * Pairs an authorization key with an on/off flag for a table; both values come from the
 * constructor and remain settable.
 */
using System;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book
{
    [Serializable]
    public class TableAuthorizationObject : BaseObject<TableObject>
    {
       
        public string Key 
        {
            get;set;
        }

        public bool Enabled
        {
            get;set;
        }

        public TableAuthorizationObject(string pKey,bool pEnabled)
        {
            Key = pKey;
            Enabled = pEnabled;
        }
    }
}
