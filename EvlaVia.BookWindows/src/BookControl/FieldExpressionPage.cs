/*
 * Provides a page for editing a field's expression: a combo picks the expression type, a memo
 * holds the expression text, and three helper combos (field, operator, function) insert text into
 * the memo at the current selection. LoadField copies a field's values into the editors while
 * _Loading is set, so the change handlers do not write them back. After that, each user edit is
 * written straight into the loaded field and ValueChanged is raised. The function list is rebuilt
 * whenever the expression type changes. The field list is rebuilt from the host, through
 * FieldListRequest, each time it pops up.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;

#endregion

namespace EvlaVia.BookWindows.BookControl
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public partial class FieldExpressionPage : LayoutUserControl, IFieldPropertyPage
    {
        /// <summary>
        /// True only while LoadField assigns editor values, so the change handlers return early
        /// instead of writing the same values back into the field and raising ValueChanged.
        /// </summary>
        private bool _Loading;
        /// <summary>
        /// The field being edited; while null, the edit handlers change nothing and raise nothing.
        /// </summary>
        private Field _Field;
        private Table _Table;

        /// <summary>
        /// Raised after a handler has already written an edit into the field; the empty default
        /// delegate lets it be invoked without a null check.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler ValueChanged = delegate { };
        /// <summary>
        /// Raised each time the field combo is about to open; subscribers fill the FieldList of the
        /// arguments.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<FieldListRequestArgs> FieldListRequest = delegate { };
        public FieldExpressionPage()
        {
            this.InitializeComponent();

            //Expression Type
            foreach (FieldExpressType aType in Enum.GetValues(typeof(FieldExpressType)))
            {
                this.aExpressionType.Properties.Items.Add(aType);
            }
            // Selecting index 0 fires SelectedIndexChanged, which builds the function list for the
            // first type; SelectedValueChanged returns early because no field is loaded yet.
            this.aExpressionType.SelectedIndex = 0;
        }
        ~FieldExpressionPage()
        {
            this.DisposeImage();
        }

        #region Private Mthod
        public void Init(Table pTable)
        {
            this._Table = pTable;
        }
        public void LoadField(Field pField)
        {
            this._Field = pField;

            // Set only after _Field is assigned and cleared only after both editors are filled, so
            // neither change handler runs its write-back during the load. RefreshFunctionList is
            // not guarded, so the function list still follows the loaded type.
            this._Loading = true;
            if (this._Field == null)
            {
                this.aExpressionString.Text = "";
                this.aExpressionType.SelectedIndex = 0;
            }
            else
            {
                this.aExpressionString.Text = pField.ExpressionString;
                // Matches against the boxed enum values the constructor added to the combo.
                this.aExpressionType.SelectedItem = pField.ExpressionType;
            }
            this._Loading = false;
        }
        public void FieldValueChanged()
        {

        }
        public void FieldListChanged()
        {
            
        }
        public void SaveValue()
        {

        }
        private void aExpressionType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._Loading) { return; }
            if (this._Field == null) { return; }

            // The cast holds because the constructor adds only FieldExpressType values to this
            // combo.
            this._Field.ExpressionType = (FieldExpressType)this.aExpressionType.SelectedItem;
            this.ValueChanged(this, new EventArgs());
        }
        private void aExpressionString_EditValueChanged(object sender, EventArgs e)
        {
            if (this._Loading) { return; }
            if (this._Field == null) { return; }

            this._Field.ExpressionString = this.aExpressionString.Text;
            this.ValueChanged(this, new EventArgs());
        }
        private void aFieldList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry. Picking a real entry inserts it, then the
            // selection is reset to 0. That reset re-fires this handler, which the check turns
            // into a no-op, and it lets the same entry be picked again.
            if (this.aFieldList.SelectedIndex > 0)
            {
                // Replaces the memo selection with itself plus a space and the field text, so it
                // appends after the selection. With nothing selected, picking "[Price]" inserts "
                // [Price]" at the caret.
                this.aExpressionString.SelectedText = this.aExpressionString.SelectedText + " " + this.aFieldList.Text;
                this.aFieldList.SelectedIndex = 0;
            }
        }
        private void aOperatorList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.aOperatorList.SelectedIndex > 0)
            {
                // Pads the operator on both sides: with "a" selected, picking "+" gives "a + ".
                this.aExpressionString.SelectedText = this.aExpressionString.SelectedText + " " + this.aOperatorList.Text + " ";
                this.aOperatorList.SelectedIndex = 0;
            }
        } 
        private void aFunctionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.aFunctionList.SelectedIndex > 0)
            {
                // The selected text becomes the [field] argument. With "[Name]" selected, "Trim(
                // [field] )" replaces it with " Trim( [Name] ) ". Other placeholders such as
                // [start] stay literal, and an empty selection leaves "Trim(  )".
                string aFunctionString = " " + this.aFunctionList.Text.Replace("[field]", this.aExpressionString.SelectedText) + " ";
                this.aExpressionString.SelectedText = aFunctionString;
                this.aFunctionList.SelectedIndex = 0;
            }
        }
        private void aExpressionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshFunctionList();
        }
        private void RefreshFunctionList()
        {
            // Sorting is off while the items are cleared and refilled and turned back on
            // afterwards; index 0 of the sorted result is then selected, and the insert handler
            // treats index 0 as the no-action entry.
            this.aFunctionList.Properties.Sorted = false;
            this.aFunctionList.Properties.BeginUpdate();
            this.aFunctionList.Properties.Items.Clear();

            // The first two expression types share the general function set and the third gets the
            // SQL set. Any other type leaves the list empty.
            if (this.aExpressionType.SelectedIndex == 0 || this.aExpressionType.SelectedIndex == 1)
            {
                this.aFunctionList.Properties.Items.Add("-- Function --");
                this.aFunctionList.Properties.Items.Add("Len( [field] )");
                this.aFunctionList.Properties.Items.Add("IsNull( [field] , [default value] )");
                this.aFunctionList.Properties.Items.Add("IIf( [field] , [true] , [false] )");
                this.aFunctionList.Properties.Items.Add("Trim( [field] )");
                this.aFunctionList.Properties.Items.Add("Substring( [field] , [start] , [length] )");
            }
            else if (this.aExpressionType.SelectedIndex == 2)
            {
                this.aFunctionList.Properties.Items.Add("-- SQL Function --");
                this.aFunctionList.Properties.Items.Add("LOWER ( [field] )");
                this.aFunctionList.Properties.Items.Add("UPPER ( [field] )");
                this.aFunctionList.Properties.Items.Add("LEN ( [field] )");
                this.aFunctionList.Properties.Items.Add("LTRIM ( [field] )");
                this.aFunctionList.Properties.Items.Add("RTRIM ( [field] )");

                this.aFunctionList.Properties.Items.Add("LEFT ( [field], [length] )");
                this.aFunctionList.Properties.Items.Add("RIGHT ( [field], [length] )");
                this.aFunctionList.Properties.Items.Add("REPLACE ( [field], [find expression], [replace expression] )");
                this.aFunctionList.Properties.Items.Add("REPLICATE ( [field] , [length] )");
                this.aFunctionList.Properties.Items.Add("STR ( [field] [ , length [ , decimal ] ] )");
                this.aFunctionList.Properties.Items.Add("SUBSTRING ( [field] , [start] , [length] )");

                this.aFunctionList.Properties.Items.Add("ABS( [field] )");
                this.aFunctionList.Properties.Items.Add("ACOS( [field] )");
                this.aFunctionList.Properties.Items.Add("ASIN( [field] )");
                this.aFunctionList.Properties.Items.Add("ATAN( [field] )");
                this.aFunctionList.Properties.Items.Add("CEILING( [field] )");
                this.aFunctionList.Properties.Items.Add("COS( [field] )");
                this.aFunctionList.Properties.Items.Add("COT( [field] )");
                this.aFunctionList.Properties.Items.Add("DEGREES( [field] )");
                this.aFunctionList.Properties.Items.Add("EXP( [field] )");
                this.aFunctionList.Properties.Items.Add("FLOOR( [field] )");
                this.aFunctionList.Properties.Items.Add("FRAC( [field] )");
                this.aFunctionList.Properties.Items.Add("INT( [field] )");
                this.aFunctionList.Properties.Items.Add("LOG( [field] )");
                this.aFunctionList.Properties.Items.Add("LOG10( [field] )");
                this.aFunctionList.Properties.Items.Add("MAXOF( [field] [, [fieldN] ] )");
                this.aFunctionList.Properties.Items.Add("MINOF( [field] [, [fieldN] ] )");
                this.aFunctionList.Properties.Items.Add("PI()");
                this.aFunctionList.Properties.Items.Add("POWER( [field] , [value] )");
                this.aFunctionList.Properties.Items.Add("RADIANS( [field] )");
                this.aFunctionList.Properties.Items.Add("RAND()");
                this.aFunctionList.Properties.Items.Add("ROUND( [field] , [value] )");
                this.aFunctionList.Properties.Items.Add("SIGN( [field] )");
                this.aFunctionList.Properties.Items.Add("SIN( [field] )");
                this.aFunctionList.Properties.Items.Add("SQRT( [field] )");
                this.aFunctionList.Properties.Items.Add("SQUARE( [field] )");
                this.aFunctionList.Properties.Items.Add("TAN( [field] )");

                this.aFunctionList.Properties.Items.Add("DATE()");
                this.aFunctionList.Properties.Items.Add("DATEADD( [datepart] , [number] , [field] )");
                this.aFunctionList.Properties.Items.Add("DATEDIFF( [datepart] , [startdate] , [enddate] )");
                this.aFunctionList.Properties.Items.Add("DATENAME( [datepart] , [field] )");
                this.aFunctionList.Properties.Items.Add("DATEPART( [datepart] , [field] )");
                this.aFunctionList.Properties.Items.Add("DAY( [field] )");
                this.aFunctionList.Properties.Items.Add("GETDATE()");
                this.aFunctionList.Properties.Items.Add("GETUTCDATE()");
                this.aFunctionList.Properties.Items.Add("MONTH( [field] )");
                this.aFunctionList.Properties.Items.Add("YEAR( [field] )");
            }

            this.aFunctionList.Properties.EndUpdate();
            this.aFunctionList.Properties.Sorted = true;
            this.aFunctionList.SelectedIndex = 0;
        }

        private void aFieldList_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The list starts empty; with no subscribers, only the placeholder entry is shown.
            FieldListRequestArgs e2 = new FieldListRequestArgs(new List<Field>());
            this.FieldListRequest(this, e2);

            this.aFieldList.Properties.BeginUpdate();
            this.aFieldList.Properties.Items.Clear();
            this.aFieldList.Properties.Items.Add("-- Field Name --");
            foreach (Field anObj in e2.FieldList)
            {
                // Skips the field being edited, compared by reference, so it is never offered for
                // insertion into its own expression.
                if (anObj == this._Field) { continue; }
                // Wraps each name in brackets, e.g. a field named Price is listed as "[Price]".
                this.aFieldList.Properties.Items.Add(string.Format("[{0}]", anObj.Name));
            }
            this.aFieldList.Properties.EndUpdate();

            // Resets to the placeholder so the selection handler, which ignores index 0, inserts
            // nothing.
            this.aFieldList.SelectedIndex = 0;
        }
        #endregion
    }
}
