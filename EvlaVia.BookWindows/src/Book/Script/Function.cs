/*
 * Describes a named script function and its parameters, and turns each into display text. Function
 * holds a kind, a return type and an ordered parameter list. Its ToString joins each Parameter's
 * own ToString (prefix, name and suffix) inside an upper-cased call such as NAME( a, b ).
 * GetFormat builds the same call shape from argument strings the caller supplies instead. Every
 * property carries the GENERAL category, which a PropertyGrid uses to group them for editing. No
 * setter validates its value, so callers may replace lists or set null names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Book.Script
{
    public class Function
    {
	  #region ...Get/Set...

	  #region===========Name===========
	  string pName;

	  [CategoryAttribute("GENERAL")]
	  public string Name { get { return pName; } set { pName = value; } }
	  #endregion

	  #region===========Description===========
	  string pDescription;

	  [CategoryAttribute("GENERAL")]
	  public string Description { get { return pDescription; } set { pDescription = value; } }
	  #endregion

	  #region===========Kind===========
	  FunctionKind pKind;

	  [CategoryAttribute("GENERAL")]
	  public FunctionKind Kind { get { return pKind; } set { pKind = value; } }
	  #endregion

	  #region===========ParameterCollection===========
	  List<Parameter> pParameterCollection;

	  [CategoryAttribute("GENERAL")]
	  public List<Parameter> ParameterCollection { get { return pParameterCollection; } set { pParameterCollection = value; } }
	  #endregion

	  #region===========ReturnType===========
	  /// <summary>
	  /// Declared as System.ValueType, so the FieldValueType assigned in the constructors is stored
	  /// boxed and must be cast back to Function.FieldValueType when read.
	  /// </summary>
	  ValueType pReturnType;

	  [CategoryAttribute("GENERAL")]
	  public ValueType ReturnType { get { return pReturnType; } set { pReturnType = value; } }
	  #endregion

	  #endregion
	  public Function(string pName, string pDescription, FunctionKind pKind, FieldValueType pReturnType, params Parameter[] pParameters)
        {
            this.Name = pName;
            this.Description = pDescription;
            this.Kind = pKind;
            this.ReturnType = pReturnType;
            // A null array only arrives when a caller passes null explicitly, and it yields an
            // empty list. Otherwise the array is copied, so later changes to the caller's array do
            // not reach the collection.
            if (pParameters == null)
                this.ParameterCollection = new List<Parameter>();
            else
                this.ParameterCollection = new List<Parameter>(pParameters);
        }

        /// <summary>
        /// Empty name and description, SQL kind, Any return type and an empty list, so ToString on
        /// a fresh instance returns "()" without hitting a null.
        /// </summary>
        public Function()
        {
            this.Name = "";
            this.Description = "";
            this.Kind = FunctionKind.SQL;
            this.ParameterCollection = new List<Parameter>();
            this.ReturnType = FieldValueType.Any;
        }

        /// <summary>
        /// Unknown is the only kind that ToString treats specially, printing the bare name.
        /// </summary>
        public enum FunctionKind
        {
            Unknown,
            SQL,
            Expression,
		  Operator,
		  Book,
		  Table,
		  Field
        }

        /// <summary>
        /// Any is the starting type for both a new Function's return type and a parameterless
        /// Parameter.
        /// </summary>
        public enum FieldValueType
        {
            Any,
            Null,
            String,
            Number,
            Boolean,
            DateTime,
            Object,
		  List
	  }

        /// <summary>
        /// Uses the caller's argument text rather than ParameterCollection, and ignores Kind. For
        /// Name "sum", GetFormat("", "a", "b") returns SUM(a, b) and GetFormat("x") returns SUM(x).
        /// Unlike ToString, it puts no spaces inside the parentheses.
        /// </summary>
        public string GetFormat(string pValue, params string[] pParameters)
        {
            string out_1 = "";
            // Only Length is checked, so an explicit null array throws here.
            if (pParameters.Length > 0)
            {
                string param = string.Join(", ",
                    from _Parameter in pParameters
                    select _Parameter);
                out_1 = string.Format("{0}({1})", this.Name.ToUpper(), param);
            }
            else
            {
                out_1 = string.Format("{0}({1})", this.Name.ToUpper(), pValue);
            }

            return out_1;
        }

	  /// <summary>
	  /// Returns a string that represents the current object.
	  /// </summary>
	  /// <returns>
	  /// A string that represents the current object.
	  /// </returns>
	  /// <filterpriority>2</filterpriority>
	  public override string ToString()
        {
            string out_1 = "";
            // Unknown returns the name as stored, not upper-cased and without parentheses. Other
            // kinds upper-case it: for Name "left" and one parameter text with prefix and suffix
            // "'", the result is LEFT( 'text' ), and with no parameters it is LEFT().
            if (this.Kind == FunctionKind.Unknown)
            {
                out_1 = this.Name;
            }
            else if (this.ParameterCollection.Count > 0)
            {
                string param =  string.Join(", ",
                        from _Parameter in ParameterCollection
                        select _Parameter.ToString());
                out_1 = string.Format("{0}( {1} )", this.Name.ToUpper(), param);
            }
            else
            {
                out_1 = string.Format("{0}()", this.Name.ToUpper());
            }

		  return out_1;
        }

    }


    /// <summary>
    /// One argument slot of a Function: a name and value type, text shown before and after the
    /// name, and a string list in SelectionList.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// SelectionList is copied from the params array, and an explicit null array makes the List
        /// constructor throw. The other two constructors leave SelectionList null, so code reading
        /// it must allow for that.
        /// </summary>
        public Parameter(string pName, Function.FieldValueType pType, params string[] pSelectionList) 
        {
            Name = pName;
            Type = pType;

            this.SelectionList = new List<string>(pSelectionList);
            this.Description = "";
            this.Prefix = "";
            this.Suffix = "";
        }

        public Parameter()
        {
            this.Name = "";
            this.Description = "";
            this.Type = Function.FieldValueType.Any;
            this.Prefix = "";
            this.Suffix = "";
        }

        public Parameter(string pName, string pDescription, Function.FieldValueType pType, string pPrefix, string pSuffix)
        {
            this.Name = pName;
            this.Description = pDescription;
            this.Type = pType;
            this.Prefix = pPrefix;
            this.Suffix = pSuffix;
        }

	  #region ...Get/Set...

	  #region===========Name===========
	  string pName;

	  [CategoryAttribute("GENERAL")]
	  public string Name { get { return pName; } set { pName = value; } }
	  #endregion

	  #region===========Description===========
	  string pDescription;

	  [CategoryAttribute("GENERAL")]
	  public string Description { get { return pDescription; } set { pDescription = value; } }
	  #endregion

	  #region===========Type===========
	  Function.FieldValueType pType;

	  [CategoryAttribute("GENERAL")]
	  public Function.FieldValueType Type { get { return pType; } set { pType = value; } }
	  #endregion

	  #region===========Prefix===========
	  string pPrefix;

	  [CategoryAttribute("GENERAL")]
	  public string Prefix { get { return pPrefix; } set { pPrefix = value; } }
	  #endregion

	  #region===========Suffix===========
	  string pSuffix;

	  [CategoryAttribute("GENERAL")]
	  public string Suffix { get { return pSuffix; } set { pSuffix = value; } }
	  #endregion

	  #region===========SelectionList===========
	  List<string> pSelectionList;

	  [CategoryAttribute("GENERAL")]
	  public List<string> SelectionList { get { return pSelectionList; } set { pSelectionList = value; } }
	  #endregion

	  #endregion


	  /// <summary>
	  /// Returns a string that represents the current object.
	  /// </summary>
	  /// <returns>
	  /// A string that represents the current object.
	  /// </returns>
	  /// <filterpriority>2</filterpriority>
	  public override string ToString()
	  {
		// Prefix and suffix wrap the name verbatim, and null parts format as empty text. Prefix
		// "[", Name "id" and Suffix "]" give [id].
		return string.Format("{0}{1}{2}", Prefix, Name, Suffix);
	  }

    }


}
