/*
 * Indexes tagged rows by tag text, then table index, then the list of row IDs that carry the tag.
 * AddItem creates the inner levels on first use, and the two counts total the stored IDs over all
 * tags or within one tag.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvlaVia.BookCore.Book {
    public class TagObject : Dictionary<string, Dictionary<int, List<long>>>
    {
        public TagObject() {
        }

        /// <summary>
        /// The same ID added twice is stored twice and counted twice.
        /// </summary>
        public void AddItem(string pTagString, int pTableIndex, long pDataAutoID) {
            if (!ContainsKey(pTagString)) {
                this[pTagString] = new Dictionary<int, List<long>>();
            }
            if (!this[pTagString].ContainsKey(pTableIndex)) {
                this[pTagString][pTableIndex] = new List<long>();
            }
            this[pTagString][pTableIndex].Add(pDataAutoID);
        }
        public int GetTagTotalCount() {
            // Flattens tags to tables to IDs. Example: tag "a" with table 1 holding IDs 5 and 6,
            // plus tag "b" with table 1 holding 5, gives 3.
            IEnumerable<long> TotalData = Values.
                SelectMany((Dictionary<int, List<long>> _Item) => _Item.Values, (Dictionary<int, List<long>> _Item, List<long> _ItemSub) => new { _Item, _ItemSub }).
                SelectMany(e => e._ItemSub, (e, _ItemSubSub) => _ItemSubSub);
            return TotalData.Count();
        }
        public int GetTagTotalCount(string pKey) {
            if (ContainsKey(pKey)) {
                IEnumerable<long> TotalData = this[pKey].Values.SelectMany(_Item => _Item, (_Item, _ItemSub) => _ItemSub);
                return TotalData.Count();
            } else {
                return 0;
            }
        }
    }
}
