using System;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book
{
    /// <summary>
    /// A serializable object that is kept as bytes (the data of the book window's charts, reports, schedules, shortcut parameters and script arguments).
    /// </summary>
    [Serializable]
    public class BaseObject
    {
        /// <summary>
        /// The object as bytes (binary serialization).
        /// </summary>
        public byte[] Serialize()
        {
            return Utilities.Serialize(this, false);
        }

        /// <summary>
        /// The object kept in pData, or null when pData holds none.
        /// </summary>
        public object Deserialize(byte[] pData)
        {
            return Utilities.Deserialize<object>(pData, null, false);
        }

        /// <summary>
        /// A deep copy of the object (through its bytes), as T.
        /// </summary>
        public T Clone<T>() where T : BaseObject
        {
            return Deserialize(Serialize()) as T;
        }
    }
}
