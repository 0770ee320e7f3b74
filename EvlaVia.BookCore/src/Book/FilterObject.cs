/*
 * Describes a named filter belonging to a table, made of a filter string, optional child filters,
 * images and an optional plugin link. The table is remembered only by its ID in ParentTableIndex,
 * not as an object reference, because Owner is overridden to always read null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book.Plugin;
using Newtonsoft.Json;

namespace EvlaVia.BookCore.Book
{
    [Serializable]
    public class FilterObject : BaseObject<TableObject>
    {
        [NonSerialized]
        private TableObject _Owner = null;

        [NonSerialized]
        private BasePluginObject _PluginObject = null;

        /// <summary>
        /// A null pTable leaves ParentTableIndex at 0, and assigning Owner here has no effect
        /// because its setter discards the value.
        /// </summary>
        public FilterObject(TableObject pTable)
            : base(null)
        {
            Owner = null;
            if (pTable!=null) ParentTableIndex = pTable.ID;
            PluginObjectKey = "";
            PluginObject = null;
            Name = "";
            Description = "";
            FilterString = "";
            ChildFilterCollection = new List<FilterObject>();
            SmallImage = null;
            LargeImage = null;
        }

        public List<FilterObject> ChildFilterCollection { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public long ParentTableIndex { get; set; }

        public string FilterString { get; set; }

        public string PluginObjectKey { get; set; }

        public Image SmallImage { get; set; }

        public Image LargeImage { get; set; }

        /// <summary>
        /// Backed by a NonSerialized field, so the plugin object is lost on binary serialization
        /// while PluginObjectKey survives.
        /// </summary>
        public BasePluginObject PluginObject 
        { 
            get
            {
                return _PluginObject;
            }
            set
            {
                _PluginObject = value;
            }
        }

        public override TableObject Owner 
        { 
            get
            {
                return null;
            }
            set
            {
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }

   
}
