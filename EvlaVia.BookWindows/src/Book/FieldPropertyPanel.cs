/*
 * Hosts six field-editing pages in a navigation pane and keeps them in step around one shared
 * FieldObject. LoadFieldObject hands the same object to each page and disables them all when it is
 * null. When any page raises FieldChanged, the other pages reload and the panel re-raises the
 * event as its own. FieldChanging is passed straight up, and table and field list requests from
 * the pages are answered from the loaded field's owner chain.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraNavBar;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using System.Linq;

namespace EvlaVia.BookWindows.Book
{
    public partial class FieldPropertyPanel : BaseThreadUserControl, IFieldPage
    {
        /// <summary>
        /// Field shown by all six pages; null means nothing is loaded, and ReloadFieldObject
        /// re-sends that null.
        /// </summary>
        private FieldObject _FieldObject = null;

        public FieldPropertyPanel()
        {
            InitializeComponent();
        }

        #region Event

        #region FieldChanging
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging;
        #endregion

        #region FieldChanged
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler FieldChanged;
        #endregion

        #endregion
        #region Function

        public void LoadFieldObject(FieldObject pFieldObject)
        {
            _FieldObject = pFieldObject;
            aFieldGeneral.LoadFieldObject(_FieldObject);
            aFieldSummary.LoadFieldObject(_FieldObject);
            aFieldExpression.LoadFieldObject(_FieldObject);
            aFieldControl.LoadFieldObject(_FieldObject);
            aFieldLookup.LoadFieldObject(_FieldObject);
            aFieldDefaultValue.LoadFieldObject(_FieldObject);

            // Pages stay visible but are disabled when no field is loaded, so nothing can be
            // edited against a null object.
            aFieldGeneral.Enabled = pFieldObject != null;
            aFieldSummary.Enabled = pFieldObject != null;
            aFieldExpression.Enabled = pFieldObject != null;
            aFieldControl.Enabled = pFieldObject != null;
            aFieldLookup.Enabled = pFieldObject != null;
            aFieldDefaultValue.Enabled = pFieldObject != null;
        }

        public TableObject GetLookupTableObject()
        {
            return aFieldLookup.GetLookupTableObject();
        }

        public void SetGroupList(List<string> pGroupList)
        {
            aFieldGeneral.SetGroupList(pGroupList);
        }

        /// <summary>
        /// Re-sends the stored field through LoadFieldObject, refreshing every page and its enabled
        /// state.
        /// </summary>
        public void ReloadFieldObject()
        {
            LoadFieldObject(_FieldObject);
        }

        #endregion
        #region Event

        private void OnFieldChanged(object sender, EventArgs e)
        {
            // The page that raised the change already shows it, so only the other five reload.
            if (sender != aFieldGeneral) aFieldGeneral.ReloadFieldObject();
            if (sender != aFieldSummary) aFieldSummary.ReloadFieldObject();
            if (sender != aFieldExpression) aFieldExpression.ReloadFieldObject();
            if (sender != aFieldControl) aFieldControl.ReloadFieldObject();
            if (sender != aFieldLookup) aFieldLookup.ReloadFieldObject();
            if (sender != aFieldDefaultValue) aFieldDefaultValue.ReloadFieldObject();

            // Raised with the panel as sender, so listeners see one source whichever page changed.
            if (FieldChanged != null) FieldChanged(this, e);
        }

        private void OnFieldChanging(object sender, FieldChangingArgs e)
        {
            if (FieldChanging != null) FieldChanging(this, e);
        }
        private void OnRequestCommand(object sender, RequestCommandArgs e)
        {
            // With no field loaded there is no owner to query, so Result is left unset.
            if (_FieldObject == null) return;

            if (e.Command == RequestTableObjectList)
            {
                e.Result = _FieldObject.Owner.Owner.TableCollection;
            }
            else if (e.Command == RequestFieldObjectList)
            {
                // Answered only when the first data item is a TableObject; otherwise Result stays
                // unset.
                if (e.Data.Count() > 0 && e.Data[0] is TableObject)
                {
                    e.Result = _FieldObject.Owner.Owner.GetTableObject(_FieldObject.Owner.Owner.Connection, (e.Data[0] as TableObject).ID, false);
                }
            }
        }

        #endregion

    }
}
