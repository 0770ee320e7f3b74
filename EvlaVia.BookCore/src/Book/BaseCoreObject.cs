/*
 * Gives book objects a common base that carries a numeric ID (-1 until one is assigned), an owner
 * of type T, an enabled flag, a GUID string and a private bag of named values. Outside code never
 * touches the bag directly: it goes through the typed property methods, or through the SettingList
 * views from StringSettings and BinarySettings, which forward every read and write to those
 * methods. The bag is excluded from serialization, so each method that uses it first creates it
 * when it is null.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using EvlaVia.BookCore.Book.BookDB;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

#endregion

namespace EvlaVia.BookCore.Book
{
	#region BaseCoreObject
	[Serializable()] 
	public class BaseCoreObject
	{
        public BaseCoreObject()
        {
        }
        
	}
	#endregion

    #region BaseObject
	[Serializable()] 
	public class BaseObject<T> : BaseCoreObject
	{
		#region Public Field

        /// <summary>
        /// -1 marks an object that has no database ID yet; Reset puts it back here.
        /// </summary>
        private Int64 _ID = -1;
        private T _Owner = default(T);
        private Boolean _Enabled = true;
        private String _GUID = "";

        #endregion

		public BaseObject()
		{
            ID = -1;
            Enabled = true;
            // The "N" format gives 32 hex digits with no hyphens, so each new object starts with
            // its own GUID.
            GUID = Guid.NewGuid().ToString("N");
            Properties = new Dictionary<String, Object>();
        }
		public BaseObject(T pOwner)
		{
            ID = -1;
            Owner = pOwner;
            Enabled = true;
            GUID = Guid.NewGuid().ToString("N");
            Properties = new Dictionary<String, Object>();
        }

        #region Public Method

        public virtual Int64 ID { get { return _ID; } set { _ID = value; } }
        public virtual T Owner { get { return _Owner; } set { _Owner = value; } }
        public virtual Boolean Enabled { get { return _Enabled; } set { _Enabled = value; } }
        /// <summary>
        /// The setter is private, so outside code changes the GUID only through SetGUID or Reset.
        /// </summary>
        public virtual String GUID { get { return _GUID; } private set { _GUID = value; } }
        /// <summary>
        /// A deserialized object has null here, because this field is not serialized and no
        /// constructor runs during deserialization. That is why every property method recreates the
        /// dictionary when it needs it.
        /// </summary>
        [NonSerialized]
        private Dictionary<String, Object> _Properties;
        private Dictionary<String, Object> Properties { get { return _Properties; } set { _Properties = value; } }

        /// <summary>
        /// Makes the object look unsaved with ID -1 and a fresh GUID, while Owner, Enabled and the
        /// properties stay as they are.
        /// </summary>
        public virtual void Reset()
        {
            ID = -1;
            GUID = Guid.NewGuid().ToString("N");
        }

        public virtual void SetGUID(String pGUID)
        {
            GUID = pGUID;
        }
        #endregion

        /// <summary>
        /// Copies each entry of pSource into this bag, overwriting equal keys and keeping keys that
        /// pSource lacks. Values are assigned as they are, with no cloning, and a null bag on
        /// pSource is replaced with an empty one.
        /// </summary>
        public void CopyProperties(BaseObject<T> pSource)
        {
            if (Properties == null) Properties = new Dictionary<String, Object>();
            if (pSource.Properties == null) pSource.Properties = new Dictionary<String, Object>();
            foreach (String _Key in pSource.Properties.Keys)
            {
                Properties[_Key] = pSource.Properties[_Key];
            }
        }

        /// <summary>
        /// Stores pValue boxed as Object under pKey and replaces any earlier value of any type.
        /// </summary>
        public void AddProperty<U>(String pKey, U pValue)
        {
            if (Properties == null) Properties = new Dictionary<String, Object>();

            Properties[pKey] = pValue;
        }

        public U GetProperty<U>(String pKey, U pDefaultValue)
        {
            if (Properties == null) Properties = new Dictionary<String, Object>();

            if (Properties.ContainsKey(pKey))
            {
                // For boxed values the type test is exact: a stored Int32 read with U as Int64
                // fails it and yields pDefaultValue, and a stored null never passes it.
                if (Properties[pKey] is U)
                    return (U)Properties[pKey];
                else
                    return pDefaultValue;
            }
            else
            {
                return pDefaultValue;
            }
        }
        
        public void ClearAllProperties()
        {
            if (Properties == null) Properties = new Dictionary<String, Object>();
            Properties.Clear();
        }

        /// <summary>
        /// Returns a new dictionary with only the entries whose value is a U. For example, {a: "x",
        /// b: 5} with U as String gives {a: "x"}, and null values never match.
        /// </summary>
        public Dictionary<String, U> GetPropertyType<U>()
        {
            if (Properties == null) Properties = new Dictionary<String, Object>();
            Dictionary<String, U> _Type = new Dictionary<String, U>();

            var _Properties = from _Property in Properties
                              where _Property.Value is U
                              select _Property;

            foreach (var _Property in _Properties)
            {
                _Type[_Property.Key] = (U)_Property.Value;
            }
            return _Type;
        }

        /// <summary>
        /// String settings of this object, kept in its properties (SaveBookSetting, SaveTableSetting and SaveFieldSetting store them).
        /// </summary>
        public SettingList<String> StringSettings
        {
            // A new view is made on every access, but it holds only the owner reference, so all
            // views read and write the same owner bag.
            get { return new SettingList<String>(this); }
        }

        /// <summary>
        /// Binary settings of this object, kept in its properties like StringSettings.
        /// </summary>
        public SettingList<Byte[]> BinarySettings
        {
            get { return new SettingList<Byte[]>(this); }
        }

        /// <summary>
        /// The settings of one value type in an object's properties, by key.
        /// </summary>
        public class SettingList<U>
        {
            private BaseObject<T> _Owner;

            /// <summary>
            /// A view over pOwner's properties.
            /// </summary>
            public SettingList(BaseObject<T> pOwner)
            {
                _Owner = pOwner;
            }

            /// <summary>
            /// The value under pKey, default(U) when there is none.
            /// </summary>
            public U this[String pKey]
            {
                get { return _Owner.GetProperty(pKey, default(U)); }
                set { _Owner.AddProperty(pKey, value); }
            }

            /// <summary>
            /// The value under pKey, pDefaultValue when there is none.
            /// </summary>
            public U this[String pKey, U pDefaultValue]
            {
                get { return _Owner.GetProperty(pKey, pDefaultValue); }
            }

            /// <summary>
            /// Whether a value of this type is kept under pKey.
            /// </summary>
            public bool ContainsKey(String pKey)
            {
                // Reads through GetProperty<Object> with a null default, so a missing key, a value
                // of another type and a stored null all give false.
                return _Owner.GetProperty<Object>(pKey, null) is U;
            }
        }
    }
    #endregion
}
