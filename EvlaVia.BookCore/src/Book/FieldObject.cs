/*
 * Describes one field of a table and its five settings groups (editor control, expression, lookup,
 * detail aggregate and auto-increment), each a nested object owned by the field. The settings
 * properties carry FieldInfo attributes naming a group, a key and a value type. A static
 * constructor reflects over the nested types once and gathers these into FieldInfoCollection, and
 * Convertion turns the values to and from text or bytes by that type. CompareObject methods on the
 * field and on each group let CheckUpdateActionType set ActionType to the flags of the groups that
 * differ from a new copy. AutoIncrementObject builds generated values from a pattern, filling
 * field tokens through FieldRequest, then timestamp and number tokens, with numbers supplied by
 * NumberRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EvlaVia.BookCore.Book
{
	/// <summary>
	/// A field definition owned by a TableObject. Every constructor creates all five settings
	/// objects with this field as their owner, so they are non-null after construction and
	/// CheckUpdateActionType and the forwarding properties below use them without checks.
	/// </summary>
	[Serializable()]
	public class FieldObject : BaseObject<TableObject>
	{
		/// <summary>
		/// Marks a settings property with its group (Type, the settings object's name), its Key
		/// within that group, whether it is stored as text or bytes (InfoType) and the CLR type
		/// Convertion uses for it (ActualType). Every Byte-tagged property in this file uses one of
		/// the four types ToActualByte handles, and every Text-tagged one uses a type ToActualText
		/// handles.
		/// </summary>
		[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
		public class FieldInfo : Attribute
		{
			#region Field
			string _Type;
			string _Key;
			FieldInfoType _InfoType;
			Type _ActualType;
			#endregion
			#region Get & Set
			public string Type
			{
				get { return _Type; }
				set { _Type = value; }
			}

			public string Key
			{
				get { return _Key; }
				set { _Key = value; }
			}

			public FieldInfoType InfoType
			{
				get { return _InfoType; }
				set { _InfoType = value; }
			}

			public Type ActualType
			{
				get { return _ActualType; }
				set { _ActualType = value; }  
			}
			#endregion
			#region Constructor
			/// <summary>
			/// Two-argument form: InfoType defaults to Text and ActualType to string.
			/// </summary>
			public FieldInfo(string pType, string pKey)
			{
				Type = pType;
				Key = pKey;
				InfoType = FieldInfoType.Text;
				ActualType = typeof(string);
			}

			/// <summary>
			/// ActualType defaults to string.
			/// </summary>
			public FieldInfo(string pType, string pKey, FieldInfoType pInfoType)
			{
				Type = pType;
				Key = pKey;
				InfoType = pInfoType;
				ActualType = typeof(string);
			}

			public FieldInfo(string pType, string pKey, FieldInfoType pInfoType, Type pActualType)
			{
				Type = pType;
				Key = pKey;
				InfoType = pInfoType;
				ActualType = pActualType;
			}
			#endregion
		}

		/// <summary>
		/// Converts setting values between their stored forms and the typed values named by
		/// FieldInfo.ActualType; the text pair and the byte pair each mirror one another.
		/// </summary>
		public static class Convertion
		{
			/// <summary>
			/// Booleans are true only for exactly "1", so "True" gives false. A DateTime that does
			/// not parse comes back as DateTime.MinValue, since TryParse leaves its out value at
			/// the default. Enums go through Enum.Parse, which accepts the numeric text
			/// FromActualText writes, e.g. "2" for the member with value 2. Int, long and decimal
			/// conversions throw on text that is not a number; a type not listed returns the text
			/// unchanged.
			/// </summary>
			public static object ToActualText(Type pType, string pData)
			{
				if (pType == typeof(string))
				{
					return pData;
				}
				else if (pType == typeof(int))
				{
					return Convert.ToInt32(pData);
				}
				else if (pType == typeof(long))
				{
					return Convert.ToInt64(pData);
				}
				else if (pType == typeof(decimal))
				{
					return Convert.ToDecimal(pData);
				}
				else if (pType == typeof(bool))
				{
					return (pData == "1") ? true : false;
				}
				else if (pType == typeof(DateTime))
				{
					DateTime DisplayDate;
					DateTime.TryParse(pData, out DisplayDate);

					return DisplayDate;
				}
				else if (pType.IsEnum)
				{
					return Enum.Parse(pType, pData);
				}
				else
					return pData;
			}

			/// <summary>
			/// Inverse of ToActualText: null becomes the empty string, booleans become "1" or "0",
			/// enums their integer value, and dates use yyyy/MM/dd HH:mm:ss, where '/' and ':'
			/// stand for the current culture's date and time separators.
			/// </summary>
			public static string FromActualText(Type pType, object pData)
			{
				if (pData == null)
					return "";
				else if (pType == typeof(string))
				{
					return pData.ToString();
				}
				else if (pType == typeof(int))
				{
					return pData.ToString();
				}
				else if (pType == typeof(long))
				{
					return pData.ToString();
				}
				else if (pType == typeof(decimal))
				{
					return pData.ToString();
				}
				else if (pType == typeof(bool))
				{
					return ((bool)pData == true) ? "1" : "0";
				}
				else if (pType == typeof(DateTime))
				{
					return ((DateTime)pData).ToString("yyyy/MM/dd HH:mm:ss");
				}
				else if (pType.IsEnum)
				{
					return Convert.ToInt32(pData).ToString();
				}
				else
					return pData.ToString();
			}

			/// <summary>
			/// Rebuilds a byte-stored setting through Common.Utilities.Deserialize for the four
			/// types listed; null input, or any other type, gives null.
			/// </summary>
			public static object ToActualByte(Type pType, byte[] pData)
			{
				if (pData == null)
					return null;

				object obj = null;

				if (pType == typeof(Dictionary<string, byte[]>))
				{
					obj = Common.Utilities.Deserialize<Dictionary<string, byte[]>>(pData, null, false);
				}
				else if (pType == typeof(Dictionary<string, string>))
				{
					obj = Common.Utilities.Deserialize<Dictionary<string, string>>(pData, null, false);
				}
				else if (pType == typeof(List<LookupObject.LookupReplacement>))
				{
					obj = Common.Utilities.Deserialize<List<LookupObject.LookupReplacement>>(pData, null, false);
				}
				else if (pType == typeof(LookupObject.LookupFieldEnquiry))
				{
					obj = Common.Utilities.Deserialize<LookupObject.LookupFieldEnquiry>(pData, null, false);
				}

				return obj;
			}

			/// <summary>
			/// Serializes one of the same four types; pData is cast with as, and for any other
			/// pType the result is null.
			/// </summary>
			public static byte[] FromActualByte(Type pType, object pData)
			{
				byte[] dataByte = null;

				if (pType == typeof(Dictionary<string, byte[]>))
				{
					dataByte = Common.Utilities.Serialize<Dictionary<string, byte[]>>(pData as Dictionary<string, byte[]>, false);
				}
				else if (pType == typeof(Dictionary<string, string>))
				{
					dataByte = Common.Utilities.Serialize<Dictionary<string, string>>(pData as Dictionary<string, string>, false);
				}
				else if (pType == typeof(List<LookupObject.LookupReplacement>))
				{
					dataByte = Common.Utilities.Serialize<List<LookupObject.LookupReplacement>>(pData as List<LookupObject.LookupReplacement>, false);
				}
				else if (pType == typeof(LookupObject.LookupFieldEnquiry))
				{
					dataByte = Common.Utilities.Serialize<LookupObject.LookupFieldEnquiry>(pData as LookupObject.LookupFieldEnquiry, false);
				}

				return dataByte;
			}
		}

		#region Collection Value
		/// <summary>
		/// One entry per attributed public property of a nested settings type: the declaring type,
		/// the property and its FieldInfo. It is filled by the static constructor before
		/// FieldObject is first used.
		/// </summary>
		public static List<Tuple<Type, PropertyInfo, FieldObject.FieldInfo>> FieldInfoCollection = new List<Tuple<Type, PropertyInfo, FieldInfo>>();

		#region Load Attribute Value
		/// <summary>
		/// Runs once, before any static member or instance of FieldObject is used, so
		/// FieldInfoCollection is ready by then.
		/// </summary>
		static FieldObject()
		{
			LoadAllFieldInfo();
		}

		/// <summary>
		/// Clears first so that a repeated call rebuilds the list rather than duplicating it.
		/// GetNestedTypes without flags returns only the public types nested directly in
		/// FieldObject, so LookupObject's own nested classes are not scanned. For each property
		/// carrying FieldInfo only the first attribute instance is kept. Each settings class
		/// declares its own Enabled override, so those tuples name that class.
		/// </summary>
		static void LoadAllFieldInfo()
		{
			FieldInfoCollection.Clear();

			Type[] typeCollection = typeof(FieldObject).GetNestedTypes();		//Get FieldObject Types
			Array.ForEach(typeCollection, delegate(Type _TypeItem)
			{
				PropertyInfo[] propertyCollection = _TypeItem.GetProperties();

				Array.ForEach(propertyCollection, delegate(PropertyInfo _PropertyItem)
				{
					if (_PropertyItem.IsDefined(typeof(FieldInfo), true))
					{
						object[] fieldInfoCollection = _PropertyItem.GetCustomAttributes(typeof(FieldInfo), true);
						FieldInfo info = fieldInfoCollection[0] as FieldInfo;

						if (info != null)
							FieldInfoCollection.Add(new Tuple<Type, PropertyInfo, FieldInfo>(_PropertyItem.DeclaringType, _PropertyItem, info));
					}
				});
			});
		}
		#endregion
		#endregion


		/// <summary>
		/// Not kept when the field is serialized; the initial All is overwritten by
		/// CheckUpdateActionType.
		/// </summary>
		[NonSerialized()]
		private UpdateActionType _UpdateActionType = UpdateActionType.All;

		[NonSerialized()]
		private RequireAction _RequireAction = RequireAction.None;

		/// <summary>
		/// Default field: a 50-wide String named and captioned "Field", with empty texts and Order
		/// 0.
		/// </summary>
		public FieldObject(TableObject pOwner)
			: base(pOwner)
		{
			Name = "Field";
			Caption = "Field";
			BaseType = FieldBaseType.String;
			Size = 50;
			Description = "";
			DisplayFormat = "";
			InputMask = "";
			DefaultValue = "";
			Group = "";
			Order = 0;

			AdvanceControl = new AdvanceControlObject(this);
			FieldExpression = new FieldExpressionObject(this);
			Lookup = new LookupObject(this);
			DetailAggregate = new DetailAggregateObject(this);
			AutoIncrement = new AutoIncrementObject(this);
		}

		/// <summary>
		/// Same as the FieldBaseType overload, except that pType is a type name parsed into
		/// FieldBaseType with Enum.TryParse.
		/// </summary>
		public FieldObject(TableObject pOwner, long pID, string pName, string pCaption, string pType, decimal pSize, string pDescription, string pDisplayFormat, string pInputMask, string pDefaultValue, string pGroup)
			: base(pOwner)
		{
			FieldBaseType BaseType = FieldBaseType.String;
			Enum.TryParse<FieldBaseType>(pType, out BaseType);

			ID = pID;
			Name = pName;
			Caption = pCaption;
			this.BaseType = BaseType;
			Size = pSize;
			Description = pDescription;
			DisplayFormat = pDisplayFormat;
			InputMask = pInputMask;
			DefaultValue = pDefaultValue;
			Group = pGroup;
			Order = 0;

			AdvanceControl = new AdvanceControlObject(this);
			FieldExpression = new FieldExpressionObject(this);
			Lookup = new LookupObject(this);
			DetailAggregate = new DetailAggregateObject(this);
			AutoIncrement = new AutoIncrementObject(this);
		}

		/// <summary>
		/// Order starts at 0 here too; no constructor takes it as an argument.
		/// </summary>
		public FieldObject(TableObject pOwner, long pID, string pName, string pCaption, FieldBaseType pType, decimal pSize, string pDescription, string pDisplayFormat, string pInputMask, string pDefaultValue, string pGroup)
			: base(pOwner)
		{
			ID = pID;
			Name = pName;
			Caption = pCaption;
			BaseType = pType;
			Size = pSize;
			Description = pDescription;
			DisplayFormat = pDisplayFormat;
			InputMask = pInputMask;
			DefaultValue = pDefaultValue;
			Group = pGroup;
			Order = 0;

			AdvanceControl = new AdvanceControlObject(this);
			FieldExpression = new FieldExpressionObject(this);
			Lookup = new LookupObject(this);
			DetailAggregate = new DetailAggregateObject(this);
			AutoIncrement = new AutoIncrementObject(this);
		}


		public RequireAction Action
		{
			get { return _RequireAction; }
			set { _RequireAction = value; }
		}

		/// <summary>
		/// Which settings groups changed, as set by CheckUpdateActionType.
		/// </summary>
		public UpdateActionType ActionType
		{
			get { return _UpdateActionType; }
			set { _UpdateActionType = value; }
		} 


		public string Name { get; set; }
		public string Caption { get; set; }
		public FieldBaseType BaseType { get; set; }
		public decimal Size { get; set; }
		public string Description { get; set; }
		public string DisplayFormat { get; set; }
		public string InputMask { get; set; }
		public string DefaultValue { get; set; }
		public string Group { get; set; }
		public int Order { get; set; }

		[FieldInfo("", "AdvanceControl", FieldInfoType.None)]
		public AdvanceControlObject AdvanceControl { get; set; }

		[FieldInfo("", "FieldExpression", FieldInfoType.None)]
		public FieldExpressionObject FieldExpression { get; set; }

		[FieldInfo("", "Lookup", FieldInfoType.None)]
		public LookupObject Lookup { get; set; }

		[FieldInfo("", "DetailAggregate", FieldInfoType.None)]
		public DetailAggregateObject DetailAggregate { get; set; }

		[FieldInfo("", "AutoIncrement", FieldInfoType.None)]
		public AutoIncrementObject AutoIncrement { get; set; }

		/// <summary>
		/// The field's default-value options, kept in its settings; setting copies the given options in.
		/// </summary>
		public Default DefaultOptions
		{
			get { return new Default(this); }
			set
			{
				// The Enabled and Data of value are assigned to a new Default built over this
				// field; a null value gives Enabled false and null Data.
				Default _Options = new Default(this);
				_Options.Enabled = value != null && value.Enabled;
				_Options.Data = value == null ? null : value.Data;
			}
		}

		/// <summary>
		/// The field's ID.
		/// </summary>
		public long UniqueID
		{
			get { return ID; }
			set { ID = value; }
		}

		/// <summary>
		/// The editor class of the field (AdvanceControl.ClassName).
		/// </summary>
		public string ControlClassName
		{
			get { return AdvanceControl.ClassName; }
			set { AdvanceControl.ClassName = value; }
		}

		/// <summary>
		/// Whether the field uses its editor class (AdvanceControl.Enabled).
		/// </summary>
		public bool ControlEnabled
		{
			get { return AdvanceControl.Enabled; }
			set { AdvanceControl.Enabled = value; }
		}

		/// <summary>
		/// The kind of the field's expression (FieldExpression.ExpressionType).
		/// </summary>
		public FieldExpressType ExpressionType
		{
			get { return FieldExpression.ExpressionType; }
			set { FieldExpression.ExpressionType = value; }
		}

		/// <summary>
		/// The field's expression (FieldExpression.ExpressionString).
		/// </summary>
		public string ExpressionString
		{
			get { return FieldExpression.ExpressionString; }
			set { FieldExpression.ExpressionString = value; }
		}

		/// <summary>
		/// Whether the field is private, a field setting.
		/// </summary>
		public bool Private
		{
			// Stored as text in the field's property bag. The getter is true only for
			// bool.TrueString ("True"), which is what the setter writes for true; a missing entry
			// reads as "" and so as false.
			get { return GetProperty("field_private", "") == bool.TrueString; }
			set { AddProperty("field_private", value.ToString()); }
		}

		/// <summary>
		/// A copy of the field with the same owner (Utilities.Clone).
		/// </summary>
		public T Clone<T>() where T : FieldObject
		{
			// The cast (T)this throws InvalidCastException when the field is not a T.
			return Common.Utilities.Clone<T, TableObject>((T)this, false, true);
		}


		/// <summary>
		/// For example, Name "Qty" and Caption "Quantity" give "Qty [Quantity]".
		/// </summary>
		public override string ToString()
		{
			return ToString("{0} [{1}]");
		}

		/// <summary>
		/// pFormat receives Name as {0} and Caption as {1}.
		/// </summary>
		public string ToString(string pFormat)
		{
			return string.Format(pFormat, Name, Caption);
		}

		/// <summary>
		/// RegPattern describes what a name must not contain: the name is valid only when the
		/// pattern matches nowhere in it. A null Name makes IsMatch throw ArgumentNullException.
		/// </summary>
		public bool IsValidFieldName()
		{
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(Common.Utilities.RegPattern);

			return !regex.IsMatch(this.Name);
		}

		/// <summary>
		/// Compares each settings group with the matching group of pNewFieldObject and sets
		/// ActionType to the union of the differing groups' flags. For example, a changed editor
		/// class and a changed lookup table give AdvanceControl | Lookup; if nothing differs the
		/// result is None. The field's own scalar properties are not looked at here.
		/// </summary>
		public void CheckUpdateActionType(FieldObject pNewFieldObject)
		{
			UpdateActionType updateActionType = UpdateActionType.None;

			if (!this.AdvanceControl.CompareObject(pNewFieldObject.AdvanceControl))
				updateActionType |= UpdateActionType.AdvanceControl;
			if (!this.AutoIncrement.CompareObject(pNewFieldObject.AutoIncrement))
				updateActionType |= UpdateActionType.AutoIncrement;
			if (!this.DetailAggregate.CompareObject(pNewFieldObject.DetailAggregate))
				updateActionType |= UpdateActionType.DetailAggregate;
			if (!this.FieldExpression.CompareObject(pNewFieldObject.FieldExpression))
				updateActionType |= UpdateActionType.FieldExpression;
			if (!this.Lookup.CompareObject(pNewFieldObject.Lookup))
				updateActionType |= UpdateActionType.Lookup;

			this.ActionType = updateActionType;
		}

		/// <summary>
		/// Compares ID, Caption, Description, DisplayFormat, InputMask, DefaultValue, Group and
		/// Order, with ordinal string equality; Name, BaseType, Size and the settings groups are
		/// outside this comparison.
		/// </summary>
		public bool CompareObject(FieldObject pFieldObject)
		{
			bool isSame = true;

			isSame = ID == pFieldObject.ID && Caption == pFieldObject.Caption && Description == pFieldObject.Description && DisplayFormat == pFieldObject.DisplayFormat && InputMask == pFieldObject.InputMask && DefaultValue == pFieldObject.DefaultValue && Group == pFieldObject.Group && Order == pFieldObject.Order;

			return isSame;
		}
		
		/// <summary>
		/// Editor-control settings: whether a custom editor class is used, its class name, and
		/// per-option byte blobs.
		/// </summary>
		[Serializable()]
		public class AdvanceControlObject : BaseObject<FieldObject>
		{
			public AdvanceControlObject(FieldObject pOwner)
				: base(pOwner)
			{
				Enabled = false;
				ClassName = "";
				ClassOptions = new Dictionary<string, byte[]>();
			}

			[FieldInfo("AdvanceControl", "Enabled", FieldInfoType.Text, typeof(bool))]
			public override bool Enabled
			{
				get { return base.Enabled; }
				set { base.Enabled = value; }
			}

			[FieldInfo("AdvanceControl", "ClassName", FieldInfoType.Text, typeof(string))]
			public string ClassName { get; set; }

			[FieldInfo("AdvanceControl", "ClassOptions", FieldInfoType.Byte, typeof(Dictionary<string, byte[]>))]
			public Dictionary<string, byte[]> ClassOptions { get; set; }

			/// <summary>
			/// Equal when Enabled and ClassName match and ClassOptions hold the same keys with
			/// byte-for-byte equal values. Because the counts must match first, finding every key
			/// of this collection in the other is enough to prove the key sets equal.
			/// </summary>
			public bool CompareObject(AdvanceControlObject pNewObject)
			{
				bool isSame = true;

				if (!(this.Enabled == pNewObject.Enabled))
					isSame = false;
				else if (this.ClassName != pNewObject.ClassName)
					isSame = false;
				else if (this.ClassOptions.Count != pNewObject.ClassOptions.Count)
					isSame = false;
				else
				{
					foreach (string key in this.ClassOptions.Keys)
					{
						if (pNewObject.ClassOptions.ContainsKey(key) == false)
						{
							isSame = false;
							break;
						}

						if (this.ClassOptions[key].SequenceEqual(pNewObject.ClassOptions[key]) == false)
						{
							isSame = false;
							break;
						}
					}
				}

				return isSame;
			}
		}

		/// <summary>
		/// Expression settings. AggregateTableID starts at -1, the value the constructor uses for
		/// no table.
		/// </summary>
		[Serializable()]
		public class FieldExpressionObject : BaseObject<FieldObject>
		{
			public FieldExpressionObject(FieldObject pOwner)
				: base(pOwner)
			{
				Enabled = false;
				ExpressionType = FieldExpressType.None;
				ExpressionString = "";
				AggregateType = "";
				AggregateTableID = -1;
				AggregateFilter = "";
			}

			[FieldInfo("FieldExpression", "Enabled", FieldInfoType.Text, typeof(bool))]
			public override bool Enabled
			{
				get { return base.Enabled; }
				set { base.Enabled = value; }
			}

			[FieldInfo("FieldExpression", "ExpressionType", FieldInfoType.Text, typeof(FieldExpressType))]
			public FieldExpressType ExpressionType { get; set; }

			[FieldInfo("FieldExpression", "ExpressionString", FieldInfoType.Text)]
			public string ExpressionString { get; set; }

			[FieldInfo("FieldExpression", "AggregateType", FieldInfoType.Text)]
			public string AggregateType { get; set; }

			[FieldInfo("FieldExpression", "AggregateTableID", FieldInfoType.Text, typeof(long))]
			public long AggregateTableID { get; set; }

			[FieldInfo("FieldExpression", "AggregateFilter", FieldInfoType.Text)]
			public string AggregateFilter { get; set; }

			/// <summary>
			/// Equality of all six settings; strings compare ordinally, so a difference in case
			/// counts as a change.
			/// </summary>
			public bool CompareObject(FieldExpressionObject pNewObject)
			{
				bool isSame = true;

				if(!(this.Enabled == pNewObject.Enabled))
					isSame = false;
				else if(!(this.ExpressionType == pNewObject.ExpressionType))
					isSame = false;
				else if(this.ExpressionString != pNewObject.ExpressionString)
					isSame = false;
				else if(this.AggregateType != pNewObject.AggregateType)
					isSame = false;
				else if(this.AggregateTableID != pNewObject.AggregateTableID)
					isSame = false;
				else if(this.AggregateFilter != pNewObject.AggregateFilter)
					isSame = false;

				return isSame;
			}
		}

		/// <summary>
		/// Lookup settings: where values come from (SourceType, SourceLocation, TableID, KeyField),
		/// which fields are shown, replacement expressions, an optional filter and the enquiry
		/// field list.
		/// </summary>
		[Serializable()]
		public class LookupObject : BaseObject<FieldObject>
		{
			#region Class
			/// <summary>
			/// One replacement pair, held in ReplacementCollection and stored as bytes through
			/// Convertion.
			/// </summary>
			[Serializable()]
			public class LookupReplacement
			{
				public string FieldName = "";
				public string Expression = "";

				public LookupReplacement(string pFieldName, string pExpression)
				{
					this.FieldName = pFieldName;
					this.Expression = pExpression;
				}
			}

			/// <summary>
			/// Ordered list of field names, stored as a byte setting.
			/// </summary>
			[Serializable()]
			public class LookupFieldEnquiry
			{
				public List<string> FieldCollection = new List<string>();

				public LookupFieldEnquiry()
				{
				}

				/// <summary>
				/// Equal when pNewObject is non-null and has the same names in the same order,
				/// compared ignoring case, so ["ID","Name"] equals ["id","NAME"] but not
				/// ["Name","ID"]. An exception thrown during the check is caught, and the value
				/// reached so far is returned.
				/// </summary>
				public bool CompareObject(LookupFieldEnquiry pNewObject)
				{
					bool isSame = true;

					try
					{
						if (pNewObject == null)
							isSame = false;
						else if (pNewObject.FieldCollection.Count != this.FieldCollection.Count)
							isSame = false;
						else if (pNewObject.FieldCollection.Count == this.FieldCollection.Count)
						{
							for (int i = 0; i < this.FieldCollection.Count; i++)
							{
								if (string.Compare(this.FieldCollection[i], pNewObject.FieldCollection[i], true) != 0)
								{
									isSame = false;
									break;
								}
							}
						}
					}
					catch (Exception)
					{

					}

					return isSame;
				}
			}
			#endregion

			
			#region propery 

			/// <summary>
			/// TableID -1 and SourceType None mark a lookup with no source yet.
			/// </summary>
			public LookupObject(FieldObject pOwner)
				: base(pOwner)
			{
				Enabled = false;
				DisplayFieldCollection = new Dictionary<string, string>();
				ReplacementCollectionEnabled = false;
				ReplacementCollection = new List<LookupReplacement>();
				TableID = -1;
				SourceType = LookupType.None;
				SourceLocation = "";
				KeyField = "";
				AdvanceFilterEnabled = false;
				AdvanceFilter = "";
				FieldEnquiry = new LookupFieldEnquiry();
			}

			[FieldInfo("Lookup", "Enabled", FieldInfoType.Text, typeof(bool))]
			public override bool Enabled
			{
				get { return base.Enabled; }
				set { base.Enabled = value; }
			}

			/// <summary>
			/// The stored key is "LookupType", not the property name.
			/// </summary>
			[FieldInfo("Lookup", "LookupType", FieldInfoType.Text, typeof(LookupType))]
			public LookupType SourceType { get; set; }

			[FieldInfo("Lookup", "SourceLocation", FieldInfoType.Text)]
			public string SourceLocation { get; set; }

			[FieldInfo("Lookup", "TableID", FieldInfoType.Text, typeof(int))]
			public int TableID { get; set; }

			[FieldInfo("Lookup", "KeyField", FieldInfoType.Text)]
			public string KeyField { get; set; }

			[FieldInfo("Lookup", "DisplayFieldCollection", FieldInfoType.Byte, typeof(Dictionary<string, string>))]
			public Dictionary<string, string> DisplayFieldCollection { get; set; }

			[FieldInfo("Lookup", "ReplacementCollectionEnabled", FieldInfoType.Text, typeof(bool))]
			public bool ReplacementCollectionEnabled { get; set; }

			[FieldInfo("Lookup", "ReplacementCollection", FieldInfoType.Byte, typeof(List<LookupReplacement>))]
			public List<LookupReplacement> ReplacementCollection { get; set; }

			[FieldInfo("Lookup", "AdvanceFilterEnabled", FieldInfoType.Text, typeof(bool))]
			public bool AdvanceFilterEnabled { get; set; }

			[FieldInfo("Lookup", "AdvanceFilter", FieldInfoType.Text)]
			public string AdvanceFilter { get; set; }

			[FieldInfo("Lookup", "FieldEnquiry", FieldInfoType.Byte, typeof(LookupFieldEnquiry))]
			public LookupFieldEnquiry FieldEnquiry { get; set; }

			/// <summary>
			/// The key field of the lookup table (KeyField).
			/// </summary>
			public string LookupKeyField
			{
				get { return KeyField; }
				set { KeyField = value; }
			}

			/// <summary>
			/// The external book's path (SourceLocation).
			/// </summary>
			public string FilePath
			{
				get { return SourceLocation; }
				set { SourceLocation = value; }
			}

			/// <summary>
			/// The lookup table's index (TableID).
			/// </summary>
			public int TableIndex
			{
				get { return TableID; }
				set { TableID = value; }
			}

			/// <summary>
			/// Whether the lookup filter is used (AdvanceFilterEnabled).
			/// </summary>
			public bool FilterEnabled
			{
				get { return AdvanceFilterEnabled; }
				set { AdvanceFilterEnabled = value; }
			}

			/// <summary>
			/// The lookup filter (AdvanceFilter).
			/// </summary>
			public string FilterString
			{
				get { return AdvanceFilter; }
				set { AdvanceFilter = value; }
			}

			/// <summary>
			/// Displayed field name to caption (DisplayFieldCollection).
			/// </summary>
			public Dictionary<string, string> FieldMappings
			{
				get { return DisplayFieldCollection; }
				set { DisplayFieldCollection = value; }
			}

			/// <summary>
			/// Whether the lookup reads another book (SourceType External rather than Internal).
			/// </summary>
			public bool ExternalBookEnabled
			{
				// The getter is true only for External; setting false writes Internal, so a None
				// source becomes Internal.
				get { return SourceType == LookupType.External; }
				set { SourceType = value ? LookupType.External : LookupType.Internal; }
			}

			/// <summary>
			/// ReplacementCollection by field name; setting it replaces the collection.
			/// </summary>
			public Dictionary<string, LookupReplacement> ReplacementList
			{
				// Builds a new dictionary on every read, so edits to it do not reach
				// ReplacementCollection. Items sharing a FieldName collapse to the last one:
				// [("A","x"), ("A","y")] reads as {"A": ("A","y")}. The setter keeps only the
				// dictionary's values, in its enumeration order, and a null value gives an empty
				// list.
				get { return ReplacementCollection.GroupBy(_Item => _Item.FieldName).ToDictionary(_Group => _Group.Key, _Group => _Group.Last()); }
				set { ReplacementCollection = value == null ? new List<LookupReplacement>() : value.Values.ToList(); }
			}
			
			#endregion
			#region method

			/// <summary>
			/// Scalars are compared first, then the collection counts, then FieldEnquiry; a null
			/// FieldEnquiry on this side counts as different. Only after all of those pass are the
			/// collection contents checked.
			/// </summary>
			public bool CompareObject(LookupObject pNewObject)
			{
				bool isSame = true;

				if(!(this.Enabled == pNewObject.Enabled))
					isSame = false;
				else if(!(this.ReplacementCollectionEnabled == pNewObject.ReplacementCollectionEnabled))
					isSame = false;
				else if(!(this.TableID == pNewObject.TableID))
					isSame = false;
				else if(!(this.SourceType == pNewObject.SourceType))
					isSame = false;
				else if(this.SourceLocation != pNewObject.SourceLocation)
					isSame = false;
				else if(this.KeyField != pNewObject.KeyField)
					isSame = false;
				else if(!(this.AdvanceFilterEnabled == pNewObject.AdvanceFilterEnabled))
					isSame = false;
				else if(this.AdvanceFilter != pNewObject.AdvanceFilter)
					isSame = false;
				else if(this.DisplayFieldCollection.Count != pNewObject.DisplayFieldCollection.Count)
					isSame = false;
				else if(this.ReplacementCollection.Count != pNewObject.ReplacementCollection.Count)
					isSame = false;
				else if (this.FieldEnquiry == null || this.FieldEnquiry.CompareObject(pNewObject.FieldEnquiry) == false)
				{
					isSame = false;
				}
				else
				{
					//Compare Collection
					foreach (string key in this.DisplayFieldCollection.Keys)
					{
						if (pNewObject.DisplayFieldCollection.ContainsKey(key) == false)
						{
							isSame = false;
							break;
						}

						if (this.DisplayFieldCollection[key] != pNewObject.DisplayFieldCollection[key])
						{
							isSame = false;
							break;
						}
					}

					//Compare Update Replacement Collection
					foreach (LookupReplacement _Item in this.ReplacementCollection)
					{
						// Each item of this list must have an item in the other with the same
						// FieldName and Expression, in any position.
						var _Result = from _NewItem in pNewObject.ReplacementCollection
									  where _NewItem.FieldName == _Item.FieldName && _NewItem.Expression == _Item.Expression
									  select _NewItem;

						if (_Result.Count() <= 0)
						{
							isSame = false;
							break;
						}
					}
				}
				
				return isSame;
			}
			#endregion
		}

		/// <summary>
		/// Detail-aggregate settings: an aggregate over FieldName in the detail table
		/// DetailTableID, which starts at -1 for none.
		/// </summary>
		[Serializable()]
		public class DetailAggregateObject : BaseObject<FieldObject>
		{
			public DetailAggregateObject(FieldObject pOwner)
				: base(pOwner)
			{
				Enabled = false;
				DetailTableID = -1;
				FieldName = "";
				Aggregate = AggregateType.None;
			}

			[FieldInfo("DetailAggregate", "Enabled", FieldInfoType.Text, typeof(bool))]
			public override bool Enabled
			{
				get { return base.Enabled; }
				set { base.Enabled = value; }
			}

			[FieldInfo("DetailAggregate", "DetailTableID", FieldInfoType.Text, typeof(int))]
			public long DetailTableID { get; set; }

			/// <summary>
			/// The detail table's index (DetailTableID).
			/// </summary>
			public long DetailTableIndex
			{
				get { return DetailTableID; }
				set { DetailTableID = value; }
			}

			[FieldInfo("DetailAggregate", "FieldName", FieldInfoType.Text)]
			public string FieldName { get; set; }

			[FieldInfo("DetailAggregate", "Aggregate", FieldInfoType.Text, typeof(AggregateType))]
			public AggregateType Aggregate { get; set; }

			/// <summary>
			/// Equality of Enabled, DetailTableID, FieldName and Aggregate.
			/// </summary>
			public bool CompareObject(DetailAggregateObject pNewObject)
			{
				bool isSame = true;

				if(!(this.Enabled == pNewObject.Enabled))
					isSame = false;
				else if(!(this.DetailTableID == pNewObject.DetailTableID))
					isSame = false;
				else if(this.FieldName != pNewObject.FieldName)
					isSame = false;
				else if(!(this.Aggregate == pNewObject.Aggregate))
					isSame = false;

				return isSame;
			}
		}

		[Serializable()]
		public class AutoIncrementObject : BaseObject<FieldObject>, IDefaultValue<string>
		{
			#region Class
			/// <summary>
			/// Passed to NumberRequest once per number token. The handler supplies Number, and 1 is
			/// used if it does not. DefaultPattern carries the raw pattern and ResetPattern the
			/// already expanded reset pattern.
			/// </summary>
			public class NumberRequestArgs : EventArgs
			{
				public TableObject Table = null;
				public FieldObject Field = null;
				public bool IsPeek = false;
				public decimal Number = 1;
				public string DefaultPattern = "";
				public string ResetPattern = "";

				public NumberRequestArgs(TableObject pTable, FieldObject pField, bool pIsPeek, string pDefaultPattern, string pResetPattern)
				{
					this.Table = pTable;
					this.Field = pField;
					this.IsPeek = pIsPeek;
					this.DefaultPattern = pDefaultPattern;
					this.ResetPattern = pResetPattern;
				}
			}

			public class FieldRequestArgs : EventArgs
			{
				public Dictionary<string, string> FieldValueList = new Dictionary<string, string>();

				public FieldRequestArgs()
				{
				}

				/// <summary>
				/// Copies the entries, so a handler edits this copy rather than the source
				/// dictionary.
				/// </summary>
				public FieldRequestArgs(Dictionary<string, string> pFieldValueList)
				{
					this.FieldValueList.Clear();

					foreach (string _Key in pFieldValueList.Keys)
					{
						this.FieldValueList.Add(_Key, pFieldValueList[_Key]);
					}
				}
			}
			#endregion


			/// <summary>
			/// Both events start with an empty handler, so raising them needs no null check;
			/// ClearEvent restores that state.
			/// </summary>
			public event EventHandler<NumberRequestArgs> NumberRequest = delegate(object sender, NumberRequestArgs e) { };
			public event EventHandler<FieldRequestArgs> FieldRequest = delegate(object sender, FieldRequestArgs e) { };
			

			/// <summary>
			/// Working state shared by GetString and OnMatch within one call: the next token index,
			/// the kinds of the tokens found in index order, the kind for the current regex pass,
			/// and the text being scanned. It is reset at the start of each GetString, so calls on
			/// one object must not overlap.
			/// </summary>
			[NonSerialized()]
			int _MatchCounter = 0;

			[NonSerialized()]
			List<DefaultIncrementType> _MainResultTypeList = new List<DefaultIncrementType>();

			[NonSerialized()]
			DefaultIncrementType _CurrentType = DefaultIncrementType.Static;

			[NonSerialized()]
			string _CurrentPattern = "";

			/// <summary>
			/// Backs FieldValueList, the starting values offered to FieldRequest.
			/// </summary>
			[NonSerialized()]
			Dictionary<string, string> _FieldValueList = new Dictionary<string, string>();


			/// <summary>
			/// Starts disabled, with empty patterns and no field values.
			/// </summary>
			public AutoIncrementObject(FieldObject pOwner)
				: base(pOwner)
			{
				Enabled = false;
				DefaultPattern = "";
				ResetPattern = "";
				FieldValueList = new Dictionary<string, string>();
			}
			

			/// <summary>
			/// An increment pattern of no field yet.
			/// </summary>
			public AutoIncrementObject()
				: this(null)
			{
			}

			/// <summary>
			/// The pattern kept in pData (Serialize), or null when pData holds none.
			/// </summary>
			public object Deserialize(byte[] pData)
			{
				return Common.Utilities.Deserialize<AutoIncrementObject>(pData, null, false);
			}

			/// <summary>
			/// Drops every subscriber by replacing both events with fresh empty handlers.
			/// </summary>
			public void ClearEvent()
			{
				this.NumberRequest = delegate(object sender, NumberRequestArgs e) { };
				this.FieldRequest = delegate(object sender, FieldRequestArgs e) { };
			}

			[FieldInfo("AutoIncrement", "Enabled", FieldInfoType.Text, typeof(bool))]
			public override bool Enabled
			{
				get { return base.Enabled; }
				set { base.Enabled = value; }
			}

			[FieldInfo("AutoIncrement", "DefaultPattern", FieldInfoType.Text)]
			public string DefaultPattern { get; set; }

			[FieldInfo("AutoIncrement", "ResetPattern", FieldInfoType.Text)]
			public string ResetPattern { get; set; }

			/// <summary>
			/// Private, so not scanned into FieldInfoCollection; GetProperties without flags
			/// returns public properties only.
			/// </summary>
			Dictionary<string, string> FieldValueList { get { return this._FieldValueList; } set { this._FieldValueList = value; } }


			/// <summary>
			/// Equality of Enabled and both patterns; FieldValueList and subscribers are not
			/// compared.
			/// </summary>
			public bool CompareObject(AutoIncrementObject pNewObject)
			{
				bool isSame = true;

				if(!(this.Enabled == pNewObject.Enabled))
					isSame = false;
				else if(this.DefaultPattern != pNewObject.DefaultPattern)
					isSame = false;
				else if(this.ResetPattern != pNewObject.ResetPattern)
					isSame = false;

				return isSame;
			}

			string GetString(string pPattern, bool pIsPeek, string pResetPattern, DateTime pDateTime,
				EventHandler<AutoIncrementObject.NumberRequestArgs> pNumberRequest, EventHandler<AutoIncrementObject.FieldRequestArgs> pFieldRequest)
			{
				string _ResultString = pPattern;
				// m_NormalResult carries the text through each substitution, while _ResultString
				// holds what will be returned.
				string m_NormalResult = pPattern;

				// Token indexes restart at 0 for each pattern.
				this._MatchCounter = 0;
				// The non-serialized working lists are null after deserialization (a cloned field).
				if (this._MainResultTypeList == null) this._MainResultTypeList = new List<DefaultIncrementType>();
				if (this._FieldValueList == null) this._FieldValueList = new Dictionary<string, string>();
				// OnMatch only appends to this list, so it is emptied for each call.
				this._MainResultTypeList.Clear();

				if (pFieldRequest != null)
				{
					// The copy starts from FieldValueList, which the checks above make non-null.
					FieldRequestArgs _FieldRequestArgs = new FieldRequestArgs(this.FieldValueList);

					pFieldRequest(this, _FieldRequestArgs);

					foreach (string _Key in _FieldRequestArgs.FieldValueList.Keys)
					{
						string _FieldValue = _FieldRequestArgs.FieldValueList[_Key];

						// Replace is literal, so keys need no escaping; a key whose {@Key} is
						// absent from the pattern changes nothing.
						m_NormalResult = m_NormalResult.Replace(@"{@" + _Key + "}", _FieldValue);
					}

					// The substituted text becomes the result returned when no unescaped d or n
					// tokens are found.
					_ResultString = m_NormalResult;
				}

				if (!string.IsNullOrEmpty(m_NormalResult))
				{
					System.Text.RegularExpressions.MatchEvaluator _MatchEvaluator = new System.Text.RegularExpressions.MatchEvaluator(OnMatch);
					// OnMatch reads _CurrentPattern at the match index to detect a preceding
					// backslash, so it must be the exact string this pass scans; it is set again
					// before the n pass because the d pass changes the text.
					this._CurrentPattern = m_NormalResult;
					this._CurrentType = DefaultIncrementType.Timestamp;
					// [^}]* stops at the first closing brace, so a format cannot itself contain
					// '}'.
					System.Text.RegularExpressions.Regex _Regex = new System.Text.RegularExpressions.Regex(@"{d:[^}]*}");

					m_NormalResult = _Regex.Replace(m_NormalResult, _MatchEvaluator);

					this._CurrentPattern = m_NormalResult;
					// Numbering continues from the d pass, since _MatchCounter is not reset
					// between passes.
					this._CurrentType = DefaultIncrementType.NumberIncrement;
					_Regex = new System.Text.RegularExpressions.Regex(@"{n:[^}]*}");

					m_NormalResult = _Regex.Replace(m_NormalResult, _MatchEvaluator);

					// With no tokens the text from before these passes is returned as is (escaped
					// tokens keep their single braces) and string.Format is skipped. Literal braces
					// left in a pattern without tokens are therefore never parsed.
					if (this._MainResultTypeList.Count > 0)
					{
						List<object> _ArgumentList = new List<object>();

						// Arguments are added in token index order, matching the {k:...} items.
						foreach (DefaultIncrementType _IncrementType in this._MainResultTypeList)
						{
							switch (_IncrementType)
							{
								case DefaultIncrementType.Static:
									_ArgumentList.Add(@"");
									break;
								case DefaultIncrementType.Timestamp:
									_ArgumentList.Add(pDateTime);
									break;
								case DefaultIncrementType.NumberIncrement:
									// With no handler, as in the reset-pattern call from
									// GetResult, every number token gets 0.
									if (pNumberRequest == null)
									{
										_ArgumentList.Add(0);
									}
									else
									{
										// A new request is raised for each n token, so a pattern
										// with two n tokens asks for two numbers. The table passed
										// is the owner of the owning field.
										NumberRequestArgs _NumberRequestArgs = new NumberRequestArgs(this.Owner.Owner, this.Owner, pIsPeek, pPattern, pResetPattern);

										pNumberRequest(this, _NumberRequestArgs);

										_ArgumentList.Add(_NumberRequestArgs.Number);
									}
									break;
								default:
									_ArgumentList.Add(@"");
									break;
							}
						}

						// Any stray brace left in the pattern reaches string.Format here; escaped
						// tokens have their braces doubled. Format errors propagate to GetResult.
						_ResultString = string.Format(m_NormalResult, _ArgumentList.ToArray());
					}
				}

				return _ResultString;
			}

			string OnMatch(System.Text.RegularExpressions.Match pMatch)
			{
				// Keeps the token's format and closing brace: Substring(3) drops "{d:" or "{n:",
				// so "{n:000}" becomes "{2:000}" when two tokens came before it.
				string ReplacementString = "{" + this._MatchCounter.ToString() + ":" + pMatch.Value.Substring(3);
				bool isMatchEscapeLetter = false;

				if (pMatch.Index > 0)
				{
					// An escaped token is returned with doubled braces so string.Format prints it
					// as literal text, and it takes no index or argument.
					if (this._CurrentPattern[pMatch.Index - 1] == @"\"[0])
					{
						//'# Escape the match
						ReplacementString = pMatch.Value.Replace("{", "{{").Replace("}", "}}");
						isMatchEscapeLetter = true;
					}
				}

				if (!isMatchEscapeLetter)
				{
					this._MatchCounter++;
					this._MainResultTypeList.Add(this._CurrentType);
				}

				return ReplacementString;
			}

			/// <summary>
			/// Expands ResetPattern, then DefaultPattern, with one DateTime.Now shared by both so
			/// their timestamps agree. The reset text is built as a peek with no number handler and
			/// is handed to each NumberRequest. If either expansion throws, for example a
			/// FormatException from a stray brace, that pattern is returned unexpanded.
			/// </summary>
			public string GetResult(bool pIsPeek)
			{
				string _Result = "";

				DateTime _DateTime = DateTime.Now;
				string _ResetPattern = "";

				try
				{
					_ResetPattern = GetString(this.ResetPattern, true, "", _DateTime, null, this.FieldRequest);
				}
				catch (Exception)
				{
					_ResetPattern = ResetPattern;
				}

				try
				{
					_Result = GetString(this.DefaultPattern, pIsPeek, _ResetPattern, _DateTime, this.NumberRequest, this.FieldRequest);
				}
				catch (Exception)
				{
					_Result = DefaultPattern;
				}

				return _Result;
			}
		}
	}
}
