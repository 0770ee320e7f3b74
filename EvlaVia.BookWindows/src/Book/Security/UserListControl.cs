/*
 * Shows a book's authentication entries as a flat, read-only list with login, display-name and
 * enabled columns, plus a hidden column that keeps each entry object so rows can be matched back
 * to it. LoadBook fills the list, and AddAuthentication, RefreshAuthentication and
 * RemoveAuthentication then keep single rows in step with changes made elsewhere. Focus changes
 * raise AuthenticationChanged with the entry or null. A right-click on a row focuses that row and
 * then raises MenuRequest, so a menu handler can read the row through
 * GetFocusedAuthenticationObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EvlaVia.BookCore.Book;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Book.Security
{
    public partial class UserListControl : Base.BaseThreadUserControl
    {
        private BookObject _BookObject = null;

        public class AuthenticationChangedArgs : EventArgs
        {
            public AuthenticationObject AuthenticationObject = null;
            public AuthenticationChangedArgs(AuthenticationObject pAuthenticationObject)
            {
                AuthenticationObject = pAuthenticationObject;
            }
        }

        /// <summary>
        /// Both events start with an empty delegate, so the handlers below can raise them without a
        /// null check even when nobody has subscribed.
        /// </summary>
        public event EventHandler<AuthenticationChangedArgs> AuthenticationChanged = delegate { };
        public event EventHandler MenuRequest = delegate { };

        public UserListControl()
        {
            //
            // Initialize
            //
            InitializeComponent();

            // Removes the one empty placeholder node that InitializeComponent appends, so the list
            // is empty until entries are loaded.
            aMainList.Nodes.Clear();
        }

        /// <summary>
        /// Nodes are appended without clearing the list first, so calling this twice lists every
        /// entry twice; a null Authentication list adds nothing but the book is still stored.
        /// </summary>
        public void LoadBook(BookObject pBookObject)
        {
            _BookObject = pBookObject;
            if (pBookObject.Authentication != null)
                pBookObject.Authentication.ForEach(_Authentication =>
                {
                    TreeListNode _Node = aMainList.Nodes.Add(_Authentication);
                    _Node.SetValue(acolName, _Authentication.DisplayName);
                    _Node.SetValue(acolLogin, _Authentication.Login);
                    _Node.SetValue(acolEnabled, _Authentication.Enabled);
                    // The hidden column holds the entry reference that RefreshAuthentication,
                    // RemoveAuthentication and the focus handlers read back; index 0 picks the
                    // only image in SmallImageCollection.
                    _Node.SetValue(acolObject, _Authentication);
                    _Node.StateImageIndex = 0;
                });
        }

        public void RefreshAuthentication(AuthenticationObject pAuthenticationObject)
        {
            foreach (TreeListNode _Node in aMainList.Nodes)
            {
                // Compares with == against the stored entry and stops at the first match; an entry
                // not in the list leaves every row unchanged.
                AuthenticationObject _AuthenticationObject = _Node.GetValue(acolObject) as AuthenticationObject;
                if (_AuthenticationObject == pAuthenticationObject)
                {
                    _Node.SetValue(acolName, _AuthenticationObject.DisplayName);
                    _Node.SetValue(acolLogin, _AuthenticationObject.Login);
                    _Node.SetValue(acolEnabled, _AuthenticationObject.Enabled);
                    break;
                }
            }
        }

        public void AddAuthentication(AuthenticationObject pAuthenticationObject)
        {
            TreeListNode _Node = aMainList.Nodes.Add(pAuthenticationObject);
            _Node.SetValue(acolName, pAuthenticationObject.DisplayName);
            _Node.SetValue(acolLogin, pAuthenticationObject.Login);
            _Node.SetValue(acolEnabled, pAuthenticationObject.Enabled);
            _Node.SetValue(acolObject, pAuthenticationObject);
            _Node.StateImageIndex = 0;
        }

        public void RemoveAuthentication(AuthenticationObject pAuthenticationObject)
        {
            foreach (TreeListNode _Node in aMainList.Nodes)
            {
                AuthenticationObject _AuthenticationObject = _Node.GetValue(acolObject) as AuthenticationObject;
                if (_AuthenticationObject == pAuthenticationObject)
                {
                    // Leaving the loop right after Remove stops enumeration of the collection that
                    // was just changed.
                    aMainList.Nodes.Remove(_Node);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns null when no row is focused or the focused row holds no AuthenticationObject.
        /// </summary>
        public AuthenticationObject GetFocusedAuthenticationObject()
        {
            if (aMainList.FocusedNode != null)
            {
                return (aMainList.FocusedNode.GetValue(acolObject) as AuthenticationObject);
            }
            else
                return null;
        }

        //
        // Event
        //
        private void aMainList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                AuthenticationObject _AuthenticationObject = (e.Node.GetValue(acolObject) as AuthenticationObject);
                AuthenticationChanged(this, new AuthenticationChangedArgs(_AuthenticationObject));
            }
            else
                AuthenticationChanged(this, new AuthenticationChangedArgs(null));
        }

        private void aMainList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo _HitInfo = aMainList.CalcHitInfo(e.Location);
                // Clicks on empty space or headers hit no node, so no menu is requested.
                if (_HitInfo.Node != null)
                {
                    // Focusing first fires FocusedNodeChanged and makes
                    // GetFocusedAuthenticationObject return the clicked entry by the time
                    // MenuRequest handlers run.
                    aMainList.FocusedNode = _HitInfo.Node;
                    MenuRequest(this, new EventArgs());
                }
            }
        }
    }
}
