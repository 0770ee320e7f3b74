using System;
using System.ComponentModel;

namespace EvlaVia.BookWindows.Layout
{
    /// <summary>
    /// A class use to define the base for all layout items
    /// </summary>
    [Serializable()]
    public class BaseLayoutItem
    {
        /// <summary>
        /// Use in the DevExpress list controls to show the display text
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns Name as is, so the default empty Name shows as a blank entry in list
            // controls, and a Name set to null gives a null display text.
            return Name;
        }

        /// <summary>
        /// either Layout name or toolstrip item name
        /// who used
        /// </summary>
        public String Name = "";

        /// <summary>
        /// Tell whom this layout configuration used for.
        /// </summary>
        public String Description = "";

        /// <summary>
        /// the layout configuration
        /// </summary>
        public byte[] Data = null;

        /// <summary>
        /// the image capture of control or ribbon page when save layout
        /// </summary>
        public byte[] Snapshot = null;
    }
}
