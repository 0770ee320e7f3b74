/*
 * Represents a user account of a book, with login details, a password kept as an MD5 hash, and a
 * list of per-object access rights. Constructors that take a password hash it before storing it,
 * and CheckPassword hashes its input the same way so the two hashes can be compared. AddTableRight
 * builds entries with this account as their parent, and CheckRight looks them up by object key to
 * decide whether an action is allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book
{
    [Serializable]
    public class AuthenticationObject : BaseObject<BookObject>
    {
        /// <summary>
        /// One granted right, pairing an object key and a table index with an access level; the
        /// constructor marks it enabled.
        /// </summary>
        [Serializable]
        public class TableRightObject : BaseObject<AuthenticationObject>
        {
            public long TableIndex { get; set; }

            public string ObjectKey { get; set; }

            public AuthenticationRight Right { get; set; }

            public TableRightObject(long pID, AuthenticationObject pParent,long pTableIndex,string pObjectKey, AuthenticationRight pRight)
                : base(pParent)
            {
                ID = pID;
                TableIndex = pTableIndex;
                ObjectKey = pObjectKey;
                Right = pRight;
                Enabled = true;
            }
        }

        /// <summary>
        /// CheckRight compares these levels numerically, so a higher value includes the lower ones;
        /// Default means no explicit level and falls back to the caller's choice.
        /// </summary>
        public enum AuthenticationRight { Default = -1, None = 0, Readonly = 1, Writable = 2, Customizable =3 };

        public string Login { get; set; }

        public string Password { get; set; }

        public string Domain { get; set; }

        public string Hint { get; set; }

        public string DisplayName { get; set; }


        public List<TableRightObject> TableRightCollection { get; private set; }
        
        /// <summary>
        /// Login, Password and the other strings stay null here; only Enabled and the rights list
        /// are set.
        /// </summary>
        public AuthenticationObject()
        {
            Enabled = true;
            TableRightCollection = new List<TableRightObject>();
        }

        public AuthenticationObject(string pLogin, string pPassword)
        {
            Login = pLogin;
            Password = Utilities.GetMD5String(pPassword);
            Domain = "";
            Hint = "";
            DisplayName = pLogin;
            Enabled = true;
            TableRightCollection = new List<TableRightObject>();
        }

        public AuthenticationObject(string pLogin, string pPassword, string pDomain, string pHint)
        {
            Login = pLogin;
            Password = Utilities.GetMD5String(pPassword);
            Domain = pDomain;
            Hint = pHint;
            DisplayName = pLogin;
            Enabled = true;
            TableRightCollection = new List<TableRightObject>();
        }

        public TableRightObject AddTableRight(long pID, long pTableIndex, string pObjectKey, AuthenticationRight pRight)
        {
            TableRightObject vRight = new TableRightObject(pID,this,pTableIndex,pObjectKey,pRight);
            TableRightCollection.Add(vRight);
            return vRight;
        }

        /// <summary>
        /// Hashes the candidate and compares it with the stored hash case-sensitively; the result
        /// is true only on an exact match.
        /// </summary>
        public bool CheckPassword(string pPassword)
        {
            return (String.Compare(Password, EvlaVia.BookCore.Common.Utilities.GetMD5String(pPassword), false)==0);
        }

        /// <summary>
        /// Blanks the credentials and names but leaves Enabled and TableRightCollection as they
        /// are.
        /// </summary>
        public void Remove()
        {
            Login = "";
            Password = "";
            Domain = "";
            Hint = "";
            DisplayName = "";
        }

        public override string ToString()
        {
            return Login;
        }

        /// <summary>
        /// Only the first entry whose ObjectKey matches pKey case-sensitively decides, and
        /// TableIndex is not consulted. Example: stored Writable (2) with required Readonly (1)
        /// gives true; stored Readonly with required Writable gives false. A Default entry or no
        /// matching entry returns pIgnoreUnknown.
        /// </summary>
        public bool CheckRight(string pKey, AuthenticationRight pRequireRight, bool pIgnoreUnknown=true)
        {
           var vRights = TableRightCollection.Where(_Right => String.Compare(_Right.ObjectKey, pKey, false) == 0);
            if (vRights.Count()>0)
            {
                if (vRights.First().Right!=AuthenticationRight.Default)
                {
                    if (vRights.First().Right >= pRequireRight)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return pIgnoreUnknown;
                }
            }
            else
            {
                return pIgnoreUnknown;
            }
        }
    }

    
}
