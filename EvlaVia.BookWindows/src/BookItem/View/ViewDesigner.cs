/*
 * Edits a view's title and its field list through two child controls, a name text box and a field
 * list. LoadView must run first: it fills both controls from the view and keeps the view, which
 * the View property and the IsValidated check then read. Caption and AllowEdit pass straight
 * through to the text box and the list, and BaseData is only stored and returned.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using System.ComponentModel;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book.View;


namespace EvlaVia.BookWindows.BookItem.View
{
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    public partial class ViewDesigner : EvlaVia.BookWindows.Base.UserControl, IDesigner
    {
        /// <summary>
        /// Held for callers through the BaseData property; nothing else in this class reads it.
        /// </summary>
        private BaseData _BaseData;
        /// <summary>
        /// Set only by LoadView, so it stays null until then, and reading IsValidated before
        /// LoadView would throw on it.
        /// </summary>
        private EvlaVia.BookCore.Book.View.View _View;
        public ViewDesigner()
        {
            InitializeComponent();
        }

        public void LoadView(EvlaVia.BookCore.Book.View.View pView)
        {
            _View = pView;
            aName.Text = pView.GetTitle();
            aFieldViewList.MainTable = pView.TableView.Table;

            // Each field of the view's table view is appended to the list in the dictionary's
            // enumeration order; LoadView itself clears nothing first.
            foreach (FieldView fv in pView.TableView.Fields.Values)
            {
                aFieldViewList.AddFieldViewList(fv);
            }
            
        }

        /// <summary>
        /// Reads the fields as the list control now holds them, not the loaded view's own Fields
        /// dictionary.
        /// </summary>
        public List<FieldView> GetAllFieldViewList()
        {
            return aFieldViewList.GetAllFieldViewList();
        }

        #region IDesigner Members

        [Category("Book.General")]
        [Browsable(true)]
        public string Caption
        {
            get
            {
                return aName.Text;
            }
            set
            {
                aName.Text = value;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public bool AllowEdit
        {
            get
            {
                return aFieldViewList.AllowEdit;
            }
            set
            {
                aFieldViewList.AllowEdit = value;
            }
        }

        [BrowsableAttribute(false)]
        [Category("Book.General")]
        public EvlaVia.BookCore.Book.View.View View
        {
            get { return _View; }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public BaseData BaseData
        {
            get
            {
                return _BaseData;
            }
            set
            {
                _BaseData = value;
            }
        }

        [Category("Book.General")]
        [Browsable(false)]
        public bool IsValidated
        {
            get
            {
                GetAllFieldViewList();
                // Checks the loaded view's fields. The first Sum or Average field bound to a
                // non-numeric table field shows an alert and ends the check with false.
                foreach (FieldView fv in this.View.TableView.Fields.Values)
                {
                    if (fv.Aggregate == AggregateType.Average || fv.Aggregate == AggregateType.Sum)
                    {
                        // A field name that is absent from the table passes, since the type test
                        // runs only when ContainsKey is true. For example, Sum on a text field of
                        // the table fails, while Sum on a name the table lacks does not.
                        if(
                            (_View.TableView.Table.Fields.ContainsKey(fv.FieldName))
                            &&
                            (
                                _View.TableView.Table.Fields[fv.FieldName].BaseType 
                                !=
                                FieldBaseType.Number
                            )
                            )
                        {
                            Common.ShowMessage(
                                string.Format("The field [{0}] cannot be sum or average!"
                                , fv.FieldName), Common.MessageType.Alert);
                            return false;
                        }

                    }
                }

                // Reached when no summed or averaged field maps to a non-numeric table field,
                // including when the view has no fields at all.
                return true;
            }
        }

        #endregion

    }
}
