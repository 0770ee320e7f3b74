using System;
using System.Collections.Generic;
using System.Linq;

namespace EvlaVia.BookCore.Book
{
    /// <summary>
    /// A by-key view over one of the core's object lists (BookObject.TableCollection by ID,
    /// TableObject.FieldCollection by name): reads and writes go to that list, so both see the same objects.
    /// </summary>
    public class KeyedList<TKey, T>
    {
        private List<T> _List;
        private Func<T, TKey> _KeyOf;
        private IEqualityComparer<TKey> _Comparer;

        /// <summary>
        /// pKeyOf reads an item's key; pComparer compares keys (default comparer when null).
        /// </summary>
        public KeyedList(List<T> pList, Func<T, TKey> pKeyOf, IEqualityComparer<TKey> pComparer = null)
        {
            _List = pList;
            _KeyOf = pKeyOf;
            _Comparer = pComparer ?? EqualityComparer<TKey>.Default;
        }

        private int IndexOf(TKey pKey)
        {
            return _List.FindIndex(_Item => _Comparer.Equals(_KeyOf(_Item), pKey));
        }

        /// <summary>
        /// Get throws KeyNotFoundException for a missing key; set replaces the item with that key or appends.
        /// </summary>
        public T this[TKey pKey]
        {
            get
            {
                int _Index = IndexOf(pKey);
                if (_Index < 0)
                {
                    throw new KeyNotFoundException(Convert.ToString(pKey));
                }
                return _List[_Index];
            }
            set
            {
                int _Index = IndexOf(pKey);
                if (_Index < 0)
                {
                    _List.Add(value);
                }
                else
                {
                    _List[_Index] = value;
                }
            }
        }

        /// <summary>
        /// Whether an item has this key.
        /// </summary>
        public bool ContainsKey(TKey pKey)
        {
            return IndexOf(pKey) >= 0;
        }

        /// <summary>
        /// Removes the item with this key; false when there is none.
        /// </summary>
        public bool Remove(TKey pKey)
        {
            int _Index = IndexOf(pKey);
            if (_Index >= 0)
            {
                _List.RemoveAt(_Index);
            }
            return _Index >= 0;
        }

        /// <summary>
        /// The items in list order.
        /// </summary>
        public List<T> Values
        {
            get { return _List.ToList(); }
        }

        /// <summary>
        /// The items' keys in list order.
        /// </summary>
        public List<TKey> Keys
        {
            get { return _List.Select(_KeyOf).ToList(); }
        }

        /// <summary>
        /// The number of items.
        /// </summary>
        public int Count
        {
            get { return _List.Count; }
        }
    }
}
