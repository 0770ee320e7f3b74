/*
 * Provides a ribbon-hosted editor where the user builds an expression in a memo box by picking
 * operators, table fields, constants, functions or lookups from lists and inserting them as text.
 * The category chosen in aTypeList drives RefreshFunctionList, which fills aFunctionList from the
 * collections held in this class. Selecting an entry shows its description and, for functions and
 * lookups, builds one parameter row per argument through RefreshProperty. Insert, Enter or a
 * double-click runs SelectFunction, which turns the entry and the parameter values into text that
 * replaces the memo's selection. LoadLookupList produces entries only after InitCollection has set
 * the SQL kind and Init has bound a table. Save raises FormCloseRequest with OK, and the finished
 * text is read back through Expression.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraScheduler;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;
using DevExpress.XtraVerticalGrid.Rows;

namespace EvlaVia.BookWindows.Book.Script
{
    public partial class SqlExpressionEditor : BaseThreadUserControl
    {
        /// <summary>
        /// Starts with an empty delegate so aSave_ItemClick can raise it without a null check, even
        /// when nothing has subscribed.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };

        /// <summary>
        /// Built-in functions for the current expression kind. InitCollection clears and refills
        /// this list, and it is shown sorted by name under the Function category.
        /// </summary>
        private List<Function> _FunctionCollection = new List<Function>();
        /// <summary>
        /// Operator tokens listed under the Operator category in insertion order, not sorted.
        /// InitCollection clears and refills this list.
        /// </summary>
        private List<String> _OperatorCollection = new List<String>();
        /// <summary>
        /// Constants from the table owner, replaced in Init. Each one is wrapped in a Function when
        /// listed, so it can carry a description like the other entries.
        /// </summary>
        private List<ConstantObject> _ConstantCollection = new List<ConstantObject>();
        /// <summary>
        /// Holds one Lookup function for each resolved lookup field. LoadLookupList fills it, and
        /// it is shown only under the Lookup category.
        /// </summary>
        private List<Function> _LookupCollection = new List<Function>();
        private BookObject _Book = null;
        /// <summary>
        /// Table whose fields feed the Field category, the parameter suggestions and the lookup
        /// scan. Init and the Field branch of RefreshFunctionList read it directly, so Init must be
        /// given a table before those run.
        /// </summary>
        private TableObject _Table = null;
        /// <summary>
        /// Stays None until InitCollection runs. LoadLookupList builds nothing unless this is
        /// SQLExpression.
        /// </summary>
        private FieldExpressType _ExpressionType = FieldExpressType.None;

        /// <summary>
        /// Builds only the designer controls. All lists stay empty until InitCollection and Init
        /// are called.
        /// </summary>
        public SqlExpressionEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the control's own ribbon, which holds the Save, Insert and Clear buttons, to
        /// whatever hosts the control.
        /// </summary>
        public override RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }
        /// <summary>
        /// Binds the table, loads its owner's constants and shows the first category. pTable must
        /// not be null, because its Owner is read at once.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            _Book = pBook;
            _Table = pTable;

            // The owner's list replaces the empty initial one, and its Count decides on the next
            // line whether the Constant category stays.
            _ConstantCollection = _Table.Owner.GetConstantList();
            // Drops the Constant category when the owner has no constants, so the user is never
            // offered an empty category.
            if (_ConstantCollection.Count <= 0) aTypeList.Items.Remove("Constant");

            // aTypeList sorts its items ascending, so index 0 is Constant when constants exist and
            // Field otherwise.
            aTypeList.SelectedIndex = 0;

            // Called directly because setting SelectedIndex to the value it already has raises no
            // change event, which would leave the function list as it was.
            RefreshFunctionList();
        }

        /// <summary>
        /// Lets the host hide a category such as Field or Operator. The Contains check turns a name
        /// that is absent or already removed into a no-op.
        /// </summary>
        public void RemoveItem(String pItem)
        {
            if (aTypeList.Items.Contains(pItem)) aTypeList.Items.Remove(pItem);
        }

        /// <summary>
        /// A null or empty message hides the label under the expression box instead of showing
        /// blank text. Any other text is written to the label and makes it visible.
        /// </summary>
        public void ShowMessage(String pMessage)
        {
            if (string.IsNullOrEmpty(pMessage))
            {
                aMessage.Visible = false;
            }
            else
            {
                aMessage.Text = pMessage;
                aMessage.Visible = true;
            }
        }
        /// <summary>
        /// The expression is just the memo's text. Setting it replaces everything typed so far, and
        /// reading it returns the raw text without any check.
        /// </summary>
        public String Expression
        {
            get { return aExpression.Text; }
            set { aExpression.Text = value; }
        }
        /// <summary>
        /// Marks the parent form as saved when it is a BaseNormalRibbonForm, then asks the host to
        /// close with DialogResult.OK. The flag is set before the event is raised, so it is already
        /// in place while the close request is handled.
        /// </summary>
        private void aSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            BaseNormalRibbonForm mBaseForm = ParentForm as BaseNormalRibbonForm;
            if (mBaseForm != null) mBaseForm.IsSave = true;

            FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.OK));
        }

        /// <summary>
        /// Builds one Lookup function per internal lookup on the bound table, and only when the
        /// kind is SQLExpression and a table is set. A non-null pCurrentField limits each
        /// function's choices to lookup-table fields with the same BaseType, while null allows
        /// every field. Exceptions are swallowed, so entries built before a failure remain and the
        /// rest are missing.
        /// </summary>
        public void LoadLookupList(FieldObject pCurrentField)
        {
            try
            {
                // Cleared first so repeated calls, for example for a different current field, do
                // not stack duplicates. For non-SQL kinds the collection ends up empty.
                _LookupCollection.Clear();
                if (_ExpressionType == FieldExpressType.SQLExpression)
                {
                    if (_Table != null)
                    {
                        // Only fields whose lookup is Internal and points at a positive TableID
                        // are candidates.
                        IEnumerable<FieldObject> mFieldCollection = _Table.FieldCollection.Where(_Field => _Field.Lookup != null && _Field.Lookup.SourceType == LookupType.Internal && _Field.Lookup.TableID > 0);
                        // Each result pairs the source field with the table it looks up.
                        // GetTableObject is called once per candidate, and only when ToList
                        // enumerates this query below.
                        var mLookupTableCollection = mFieldCollection.Select(_Field => new { OriginalField = _Field, LookupField = _Table.Owner.GetTableObject(_Table.Owner.Connection, _Field.Lookup.TableID, false) });

                        mLookupTableCollection.ToList().ForEach(_FieldInfo =>
                        {
                            // A candidate whose lookup table could not be obtained gets a null
                            // LookupField and is skipped, so no entry is made for it.
                            if (_FieldInfo.OriginalField != null && _FieldInfo.LookupField != null)
                            {
                                // Every entry is named Lookup, and its description names the
                                // lookup table's caption and the source field. The OrderBy in
                                // RefreshFunctionList is stable, so entries with the same name
                                // keep the order they are built in here.
                                Function mNewFunction = new Function("Lookup", String.Format("Gets the field value from the Lookup table [{1}].\n\rThe first parameter is the Lookup field [{0}].\n\rThe second parameter is the field to display.", _FieldInfo.OriginalField.Name, _FieldInfo.LookupField.Caption), Function.FunctionKind.SQL, Function.FieldValueType.String);
                                List<String> mParameterList = new List<string>();
                                _FieldInfo.LookupField.FieldCollection.ForEach(_LookupField =>
                                {
                                    // Example: a current field of BaseType String and a lookup
                                    // table with fields Id (Number) and Title (String) gives a
                                    // choice only for Title.
                                    if (pCurrentField == null || _LookupField.BaseType == pCurrentField.BaseType)
                                    {
                                        // Each choice holds the full argument pair. For example,
                                        // source field Cust and lookup field Title give "[Cust],
                                        // [Title]", so one grid row supplies both arguments.
                                        mParameterList.Add(String.Format("[{0}], [{1}]", _FieldInfo.OriginalField.Name, _LookupField.Name));
                                    }
                                });

                                // All choices go into a single List-typed parameter, so
                                // RefreshProperty shows them in one combo box.
                                Parameter mNewParameter = new Parameter(String.Format("FieldInfo [{0}]", _FieldInfo.LookupField.Caption), Function.FieldValueType.List, mParameterList.ToArray());
                                mNewFunction.ParameterCollection.Add(mNewParameter);

                                // Each candidate field whose table resolved adds one entry, so two
                                // fields that point at the same table give two entries.
                                _LookupCollection.Add(mNewFunction);
                            }
                        });
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sets the expression kind and rebuilds the operator and function lists for it. The Lookup
        /// category is removed for any kind except SQLExpression, and a later call does not add it
        /// back. Both lists are cleared first, so calling this again replaces them rather than
        /// appending.
        /// </summary>
        public void InitCollection(FieldExpressType pType)
        {
            _ExpressionType = pType;
            if (_ExpressionType != FieldExpressType.SQLExpression) aTypeList.Items.Remove("Lookup");

            //Operator
            _OperatorCollection.Clear();
            // Operators are the same for every kind and appear in the order added here.
            _OperatorCollection.Add("+");
            _OperatorCollection.Add("-");
            _OperatorCollection.Add("*");
            _OperatorCollection.Add("/");

            _OperatorCollection.Add(">");
            _OperatorCollection.Add(">=");
            _OperatorCollection.Add("<");
            _OperatorCollection.Add("<=");
            _OperatorCollection.Add("<>");
            _OperatorCollection.Add("=");
            _OperatorCollection.Add("AND");
            _OperatorCollection.Add("OR");

            //Function
            _FunctionCollection.Clear();
            // None leaves the function list empty. Expression adds a short set of expression
            // functions, and SQLExpression adds string, numeric, date and aggregate SQL functions.
            switch (pType)
            {
                case FieldExpressType.None:
                    break;
                case FieldExpressType.Expression:
                    // The arguments are the name, description, kind and return type, then one
                    // Parameter per argument. Each parameter's type decides which fields
                    // RefreshProperty suggests for its row.
                    _FunctionCollection.Add(new Function("Len", "Gets the length of a expression.",
                                                          Function.FunctionKind.Expression, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.String)));
                    _FunctionCollection.Add(new Function("IsNull", "If expression is a null reference (Nothing), replacement value is returned.",
                                                          Function.FunctionKind.Expression, Function.FieldValueType.Any,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Replacement Value", Function.FieldValueType.Any)));
                    // IIF's first parameter is Boolean, so only Boolean fields are suggested for
                    // it. Both result parameters are Any, so every field is suggested for them.
                    _FunctionCollection.Add(new Function("IIF", "Returns one of two objects, depending on the evaluation of an expression.",
                                                          Function.FunctionKind.Expression, Function.FieldValueType.Null,
                                                          new Parameter("Expression", Function.FieldValueType.Boolean),
                                                              new Parameter("True Object", Function.FieldValueType.Any),
                                                              new Parameter("False Object", Function.FieldValueType.Any)));

                    _FunctionCollection.Add(new Function("Trim", "Removes all leading and trailing blank characters like\r,\n,\t, ' '.",
                                                          Function.FunctionKind.Expression, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String)));
                    _FunctionCollection.Add(new Function("SubString", "Gets a sub-string of a specified length, starting at a specified point in the string.",
                                                          Function.FunctionKind.Expression, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Start", Function.FieldValueType.Number),
                                                              new Parameter("Length", Function.FieldValueType.Number)));

                    break;
                // The entries here use FunctionKind.SQL. Their display order comes from the name
                // sort in RefreshFunctionList, not from the order of these calls.
                case FieldExpressType.SQLExpression:
                    //###String###
                    _FunctionCollection.Add(new Function("Len", "Gets the length of a expression",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.String)));

                    _FunctionCollection.Add(new Function("Lower", "Returns a character expression after converting uppercase character data to lowercase.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String)));

                    _FunctionCollection.Add(new Function("Upper", "Returns a character expression with lowercase character data converted to uppercase.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String)));

                    _FunctionCollection.Add(new Function("Ltrim",
                                                         "Returns a character expression after it removes leading blanks.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String)));

                    _FunctionCollection.Add(new Function("Rtrim", "Returns a character string after truncating all trailing blanks.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String)));

                    _FunctionCollection.Add(new Function("Left", "Returns the left part of a character string with the specified number of characters.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Length", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("Right", "Returns the right part of a character string with the specified number of characters.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Length", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("Replace", "Replaces all occurrences of a specified string value with another string value.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Substring", Function.FieldValueType.String),
                                                              new Parameter("Replacement", Function.FieldValueType.String)));

                    _FunctionCollection.Add(new Function("Replicate", "Repeats a string value a specified number of times.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Times", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("Str", "Returns character data converted from numeric data.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.Number),
                                                              new Parameter("Length", Function.FieldValueType.Number),
                                                              new Parameter("Decimal", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("SubString", "Gets a sub-string of a specified length, starting at a specified point in the string.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Expression", Function.FieldValueType.String),
                                                              new Parameter("Start", Function.FieldValueType.Number),
                                                              new Parameter("Length", Function.FieldValueType.Number)));


                    //###Number###
                    _FunctionCollection.Add(new Function("ABS", "A mathematical function that returns the absolute (positive) value of the specified numeric expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("ACOS", "A mathematical function that returns the angle, in radians, whose cosine is the specified float expression; also called arccosine.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("ASIN", "Returns the angle, in radians, whose sine is the specified float expression. This is also called arcsine.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("ATAN", "Returns the angle in radians whose tangent is a specified float expression. This is also called arctangent.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("CEILING", "Returns the smallest integer greater than, or equal to, the specified numeric expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("COS", "Is a mathematical function that returns the trigonometric cosine of the specified angle, in radians, in the specified expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("COT", "A mathematical function that returns the trigonometric cotangent of the specified angle, in radians, in the specified float expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("DEGREES", "Returns the corresponding angle in degrees for an angle specified in radians.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("EXP", "Returns the exponential value of the specified float expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("FLOOR", "Returns the largest integer less than or equal to the specified numeric expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("FRAC", "Returns the fractional (decimal) part of a real number.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("INT", "Returns the integer (whole) part of a real number.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("LOG", "Returns the natural logarithm of the specified float expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("LOG10", "Returns the base-10 logarithm of the specified float expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    // MAXOF and MINOF each take two Number parameters, which gives two grid rows.
                    _FunctionCollection.Add(new Function("MAXOF", "Returns the max value of the input set.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression1", Function.FieldValueType.Number),
                                                            new Parameter("Expression2", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("MINOF", "Returns the min value of the input set.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression1", Function.FieldValueType.Number),
                                                            new Parameter("Expression2", Function.FieldValueType.Number)));

                    // PI is given no Parameter, so selecting it shows an empty parameter grid.
                    _FunctionCollection.Add(new Function("PI", "Returns the value of PI.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number));

                    _FunctionCollection.Add(new Function("POWER", "Returns the value of the input number to the given power (x^y).",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number),
                                                              new Parameter("Power", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("RADIANS", "Given an input value in degrees the function converts it to radians.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));


                    _FunctionCollection.Add(new Function("RAND", "Returns a random float value from 0-1.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number));

                    _FunctionCollection.Add(new Function("ROUND", "Rounds the number given to the specified number of decimal places.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number),
                                                          new Parameter("Decimal", Function.FieldValueType.Number)));


                    _FunctionCollection.Add(new Function("SIGN", "Returns the positive, zero, or negative sign of the input value.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("SIN", "Returns the trigonometric sine of the specified angle, in radians, and in an approximate numeric, float, expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("SQRT", "Returns the square root of the specified float value.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("SQUARE", "Returns the square of the specified float value.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));

                    _FunctionCollection.Add(new Function("TAN", "Returns the tangent of the input expression.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.Number)));


                    //###DateTime###
                    _FunctionCollection.Add(new Function("DATE", "",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.DateTime));

                    // Datepart is a List parameter, so its fixed names become the combo box
                    // choices in place of field names.
                    _FunctionCollection.Add(new Function("DATEADD", "Returns a new datetime based on adding to the date passed to the function.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.DateTime,
                                                          new Parameter("Datepart",
                                                                        Function.FieldValueType.List,
                                                                        new String[] {"year", "month", "day", "hour", "minute", "second", "millisecond", "quarter", "dayofyear", "week", "weekday" })
                                                              , new Parameter("Number", Function.FieldValueType.Number),
                                                              new Parameter("Expression", Function.FieldValueType.DateTime)));

                    _FunctionCollection.Add(new Function("DATEDIFF", "Returns the number of date and time boundaries crossed between two specified dates.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.DateTime,
                                                          new Parameter("Datepart",
                                                                        Function.FieldValueType.List,
                                                                        new String[] {"year", "month", "day", "hour", "minute", "second", "millisecond", "quarter", "dayofyear", "week", "weekday" })
                                                              , new Parameter("Start Date", Function.FieldValueType.DateTime),
                                                              new Parameter("End Date", Function.FieldValueType.DateTime)));

                    _FunctionCollection.Add(new Function("DATENAME", "Returns a character string representing the specified datepart of the specified date.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.String,
                                                          new Parameter("Datepart",
                                                                        Function.FieldValueType.List,
                                                                        new String[] {"year", "month", "day", "hour", "minute", "second", "millisecond", "quarter", "dayofyear", "week", "weekday" })
                                                              , new Parameter("Expression", Function.FieldValueType.DateTime)));

                    _FunctionCollection.Add(new Function("DATEPART", "Returns an integer that represents the specified datepart of the specified date.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Datepart",
                                                                        Function.FieldValueType.List,
                                                                        new String[] {"year", "month", "day", "hour", "minute", "second", "millisecond", "quarter", "dayofyear", "week", "weekday" })
                                                              , new Parameter("Expression", Function.FieldValueType.DateTime)));

                    _FunctionCollection.Add(new Function("DAY", "Returns an integer representing the day datepart of the specified date.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.DateTime)));

                    _FunctionCollection.Add(new Function("GETDATE", "Returns the current system date and time using the internal format for datetime values.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.DateTime));

                    _FunctionCollection.Add(new Function("GETUTCDATE", "Returns the datetime value that represents the current UTC time (Coordinated Universal Time or Greenwich Mean Time).",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.DateTime));

                    _FunctionCollection.Add(new Function("MONTH", "Returns an integer that represents the month part of a specified date.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.DateTime)));

                    _FunctionCollection.Add(new Function("YEAR", "Returns an integer that represents the year part of a specified date.",
                                                          Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                          new Parameter("Expression", Function.FieldValueType.DateTime)));

                    //###Aggregate Function###
                    _FunctionCollection.Add(new Function("SUM", "Returns the sum of all numeric data, or optionally only the DISTINCT values, in the given expression. SUM may not be used with non-numeric data types.",
                                                            Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                            new Parameter("Expression", Function.FieldValueType.Number)));
                    _FunctionCollection.Add(new Function("MAX", "Returns the maximum numeric value in an expression.",
                                                            Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                            new Parameter("Expression", Function.FieldValueType.Number)));
                    _FunctionCollection.Add(new Function("MIN", "Returns the minimum numeric value in an expression.",
                                                            Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                            new Parameter("Expression", Function.FieldValueType.Number)));
                    _FunctionCollection.Add(new Function("AVG", "The AVG function returns the average value of a column in a selection. NULL values are not included in the calculation. The column must be a numerical column.",
                                                            Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                            new Parameter("Expression", Function.FieldValueType.Number)));
                    // COUNT takes an Any parameter, so every field of the table is suggested, not
                    // only numeric ones.
                    _FunctionCollection.Add(new Function("COUNT", "The COUNT function returns the number of selected rows.",
                                                            Function.FunctionKind.SQL, Function.FieldValueType.Number,
                                                            new Parameter("Expression", Function.FieldValueType.Any)));
                    break;
            }
        }

        /// <summary>
        /// Each category change rebuilds the entry list.
        /// </summary>
        private void aTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshFunctionList();
        }
        /// <summary>
        /// Refills aFunctionList for the category chosen in aTypeList, then selects the first entry
        /// so the description and parameter grid follow it.
        /// </summary>
        private void RefreshFunctionList()
        {
            aFunctionList.Items.Clear();
            // The comparisons ignore case. When no category is selected the cast yields null, no
            // branch matches, and the list stays empty.
            if (String.Compare((String)aTypeList.SelectedItem, "Operator", true) == 0)
            {
                aFunctionList.Items.AddRange(_OperatorCollection.ToArray());
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Function", true) == 0)
            {
                // Functions are sorted by Name here, so their order in InitCollection does not
                // matter.
                aFunctionList.Items.AddRange(_FunctionCollection.OrderBy(_Item => _Item.Name).ToArray());
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Field", true) == 0)
            {
                if (_Table.FieldCollection.Count > 0)
                {
                    // Fields are added as FieldObject items, which SelectFunction later casts back
                    // to read Name.
                    aFunctionList.Items.AddRange(_Table.FieldCollection.Select(_Field => _Field).ToArray());
                }
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Lookup", true) == 0)
            {
                // Shows _LookupCollection as it is at this moment, so LoadLookupList must run
                // before this category is shown for any entries to appear.
                aFunctionList.Items.AddRange(_LookupCollection.OrderBy(_Item => _Item.Name).ToArray());
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Constant", true) == 0)
            {
                // Constants become Function objects of kind Unknown named by GetName, so the
                // description label and the insertion code can treat them like other entries.
                aFunctionList.Items.AddRange(_ConstantCollection.OrderBy(_Item => _Item.Name).Select(_Item => new Function(_Item.GetName(), _Item.Description, Function.FunctionKind.Unknown, Function.FieldValueType.String)).ToArray());
            }

            // Selecting the first entry raises aFunctionList_SelectedIndexChanged, which brings
            // the description and the grid in line with it.
            if (aFunctionList.Items.Count > 0) aFunctionList.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the selected entry's details. Functions and lookups get a bold title, a
        /// description and an editable parameter grid. Constants get only their description, and
        /// operators, fields or no selection hide the description and disable the grid.
        /// </summary>
        private void aFunctionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aFunctionList.SelectedItem == null)
            {
                aFunctionProperty.Rows.Clear();
                aFunctionProperty.Enabled = false;

                aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Operator", true) == 0)
            {
                aFunctionProperty.Rows.Clear();
                aFunctionProperty.Enabled = false;

                aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Field", true) == 0)
            {
                aFunctionProperty.Rows.Clear();
                aFunctionProperty.Enabled = false;

                aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Function", true) == 0)
            {
                // The as-cast guards against items that are not Function objects. For such an item
                // the grid is cleared and disabled instead.
                Function mFunction = aFunctionList.SelectedItem as Function;
                if (mFunction != null)
                {
                    // The label allows HTML strings, so <b> shows the function's text form in bold
                    // above its description.
                    aFunctionDescription.Text = String.Format("<b>{0}</b>\n{1}", mFunction.ToString(), mFunction.Description);
                    aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    aFunctionProperty.Enabled = true;

                    // Rebuilds the rows for this function's parameters, which discards any values
                    // typed for the previous function.
                    RefreshProperty(mFunction);
                }
                else
                {
                    aFunctionProperty.Rows.Clear();
                    aFunctionProperty.Enabled = false;
                }
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Lookup", true) == 0)
            {
                // Handled exactly like Function. A Lookup entry has a single parameter whose
                // choices are the field pairs built by LoadLookupList.
                Function mFunction = aFunctionList.SelectedItem as Function;
                if (mFunction != null)
                {
                    aFunctionDescription.Text = String.Format("<b>{0}</b>\n{1}", mFunction.ToString(), mFunction.Description);
                    aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    aFunctionProperty.Enabled = true;

                    RefreshProperty(mFunction);
                }
                else
                {
                    aFunctionProperty.Rows.Clear();
                    aFunctionProperty.Enabled = false;
                }
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Constant", true) == 0)
            {
                Function mFunction = aFunctionList.SelectedItem as Function;
                if (mFunction != null)
                {
                    // Constants show their plain description without the bold title.
                    aFunctionDescription.Text = mFunction.Description;
                    aItemFunctionDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                // Constants take no arguments, so the grid is cleared and disabled whether or not
                // the cast succeeded.
                aFunctionProperty.Rows.Clear();
                aFunctionProperty.Enabled = false;
            }
        }
        /// <summary>
        /// Replaces the grid rows with one combo-box row per parameter, in parameter order.
        /// SelectFunction reads the values back in this same order.
        /// </summary>
        private void RefreshProperty(Function pFunction)
        {
            aFunctionProperty.Rows.Clear();
            pFunction.ParameterCollection.ForEach(_Parameter =>
            {
                // Each row gets its own repository item, because the suggestion list differs from
                // one parameter to the next.
                RepositoryItemComboBox rpComboBox = new RepositoryItemComboBox();
                // The Standard style keeps the box editable, so the user can type a literal value
                // instead of choosing a suggestion.
                rpComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

                // The caption and tooltip come from the parameter's name and description.
                PGridEditorRow mRow = new PGridEditorRow();
                mRow.Properties.Caption = _Parameter.Name;
                mRow.Properties.ToolTip = _Parameter.Description;
                mRow.Properties.RowEdit = rpComboBox;

                // Without a bound table no suggestions are added, not even List choices, so every
                // row becomes free text.
                if (_Table != null)
                {
                    switch (_Parameter.Type)
                    {
                        // Untyped parameters (Any, Null, Object) suggest every field, written in
                        // brackets, for example [Price].
                        case Function.FieldValueType.Any:
                        case Function.FieldValueType.Null:
                        case Function.FieldValueType.Object:
                            var mFieldA = _Table.FieldCollection.Select(_Field => String.Format("[{0}]", _Field.Name));
                            rpComboBox.Items.AddRange(mFieldA.ToArray());
                            break;
                        case Function.FieldValueType.String:
                            // Typed parameters suggest only fields with a matching BaseType. For
                            // example, a Number parameter lists only numeric fields.
                            var mFieldS = _Table.FieldCollection.Where(_Field => _Field.BaseType == FieldBaseType.String).Select(_Field => String.Format("[{0}]", _Field.Name));
                            rpComboBox.Items.AddRange(mFieldS.ToArray());
                            break;
                        case Function.FieldValueType.Number:
                            var mFieldN = _Table.FieldCollection.Where(_Field => _Field.BaseType == FieldBaseType.Number).Select(_Field => String.Format("[{0}]", _Field.Name));
                            rpComboBox.Items.AddRange(mFieldN.ToArray());
                            break;
                        case Function.FieldValueType.Boolean:
                            var mFieldB = _Table.FieldCollection.Where(_Field => _Field.BaseType == FieldBaseType.Boolean).Select(_Field => String.Format("[{0}]", _Field.Name));
                            rpComboBox.Items.AddRange(mFieldB.ToArray());
                            break;
                        case Function.FieldValueType.DateTime:
                            var mFieldT = _Table.FieldCollection.Where(_Field => _Field.BaseType == FieldBaseType.DateTime).Select(_Field => String.Format("[{0}]", _Field.Name));
                            rpComboBox.Items.AddRange(mFieldT.ToArray());
                            break;
                        case Function.FieldValueType.List:
                            // List parameters show their own choices, such as datepart names or
                            // lookup field pairs, instead of fields.
                            rpComboBox.Items.AddRange(_Parameter.SelectionList);
                            break;

                    }
                }

                // With nothing to pick, the drop-down button is hidden so the row acts as a plain
                // text box.
                if (rpComboBox.Items.Count <= 0) rpComboBox.Buttons[0].Visible = false;
                aFunctionProperty.Rows.Add(mRow);
            });
        }
        /// <summary>
        /// Clears the expression only when the question dialog returns OK. Any other result leaves
        /// the text untouched.
        /// </summary>
        private void aBlank_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (MessageDialog.GetQuestionMessageDialog("Do you want to clear the expression?").ShowDialog() == DialogResult.OK)
            {
                aExpression.Text = "";
            }
        }
        /// <summary>
        /// The Insert button, a double-click and the Enter key all lead to SelectFunction.
        /// </summary>
        private void aSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectFunction();
        }
        private void aFunctionList_DoubleClick(object sender, EventArgs e)
        {
            SelectFunction();
        }
        private void aFunctionList_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter inserts. Other keys keep their normal list behaviour, such as moving the
            // selection.
            if (e.KeyCode == Keys.Return)
            {
                SelectFunction();
            }
        }
        /// <summary>
        /// Inserts the selected entry into the expression, replacing the memo's current selection
        /// or inserting at the caret when nothing is selected. The memo keeps its selection visible
        /// while the list has focus. Each insertion is padded with one space on each side, so
        /// tokens do not run together.
        /// </summary>
        private void SelectFunction()
        {
            // Closes any open cell editor and commits the focused row first, so a value still
            // being typed is stored in its row before the rows are read below. This runs even when
            // nothing is selected in the list.
            aFunctionProperty.CloseEditor();
            aFunctionProperty.UpdateFocusedRecord();

            if (aFunctionList.SelectedItem == null) return;

            // Operator and Constant entries need no parameters, so they share one branch.
            if (String.Compare((String)aTypeList.SelectedItem, "Operator", true) == 0 || String.Compare((String)aTypeList.SelectedItem, "Constant", true) == 0)
            {
                // Inserts the entry's text form. For example, AND becomes " AND ".
                aExpression.SelectedText = String.Format(" {0} ", aFunctionList.SelectedItem);
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Field", true) == 0)
            {
                // Fields insert their name in brackets. For example, Price becomes " [Price] ".
                aExpression.SelectedText = String.Format(" [{0}] ", ((FieldObject)(aFunctionList.SelectedItem)).Name);
            }
            else if (String.Compare((String)aTypeList.SelectedItem, "Function", true) == 0 || String.Compare((String)aTypeList.SelectedItem, "Lookup", true) == 0)
            {
                // The as-cast means an item that is not a Function inserts nothing.
                Function mFunction = aFunctionList.SelectedItem as Function;
                if (mFunction != null)
                {
                    List<String> mParameterList = new List<string>();
                    // Rows are read in grid order, which matches the parameter order set by
                    // RefreshProperty.
                    foreach (PGridEditorRow mRow in aFunctionProperty.Rows)
                    {
                        // An empty cell yields an empty string, so the list always holds one value
                        // per parameter.
                        if (mRow.Properties.Value == null) mParameterList.Add("");
                        else mParameterList.Add(mRow.Properties.Value.ToString());
                    }
                    // GetFormat receives the memo's currently selected text along with the
                    // parameter values, and its result, padded with spaces, replaces that
                    // selection.
                    aExpression.SelectedText = String.Format(" {0} ", mFunction.GetFormat(aExpression.SelectedText, mParameterList.ToArray()));
                }
            }
        }
    }
}
