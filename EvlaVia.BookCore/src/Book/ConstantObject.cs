/*
 * A named, serializable constant tied to a table ID. It holds a stored Value and an optional
 * RuntimeValue that, once set, takes precedence in GetValue until ClearRuntimeValue resets it.
 * GetName gives the name in an underscore-wrapped form.
 */
using System;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book
{
	[Serializable]
	public class ConstantObject
	{
		#region Fields

		public string Name = "";

		public long TableID = -1;

		public FieldBaseType Type = FieldBaseType.String;

		public object Value = null;

		public string Description = "";

		public object RuntimeValue = null;

		#endregion

		#region Constructors

		public ConstantObject( string pName, long pTableID, FieldBaseType pType, object pValue = null, string pDescription = "" )
		{
			Name = pName;

			TableID = pTableID;

			Type = pType;

			Value = pValue;

			Description = pDescription;
		}

		#endregion

		#region Objects methods

		public void ClearRuntimeValue()
		{
			RuntimeValue = null;
		}

		public object GetValue()
		{
			// A null RuntimeValue means there is no override, so null itself can never be used as
			// an override value.
			if( RuntimeValue != null )
				return RuntimeValue;
			else
				return Value;
		}

		public string GetName()
		{
			// For example, Name "Rate" gives "_Rate_", while a null or empty Name gives "".
			if( string.IsNullOrEmpty( Name ) )
				return "";
			else
				return string.Format( "_{0}_", Name );
		}

		public string GetDisplayText()
		{
			// The display text always shows the stored Value, even when a RuntimeValue is set.
			return string.Format( "{0} [{1}]", Name, Value );
		}

		#endregion
	}
}
