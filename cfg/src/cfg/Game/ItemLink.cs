/*
 * Builds a lookup from one buffer: a record count followed by that many ItemLinkData records. Each
 * record is kept in read order in the list and indexed by Id in the dictionary. Get and the
 * indexer throw for a missing Id, while GetOrDefault returns null.
 */
using System.Collections.Generic;
using Bright.Serialization;

using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
    public class ItemLink
    {
        private readonly Dictionary<int, ItemLinkData> _dataMap;
        private readonly List<ItemLinkData> _dataList;
        
        public ItemLink(ByteBuf _buf)
        {
            _dataMap  = new Dictionary<int, ItemLinkData>();
            _dataList = new List<ItemLinkData>();
            
            // A count of zero or less skips the loop and leaves both collections empty.
            for (int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                Game.ItemLinkData _v;
                _v = Game.ItemLinkData.DeserializeItemLinkData(_buf);
                _dataList.Add(_v);
                // Dictionary.Add throws ArgumentException on a repeated Id, which aborts the whole
                // load.
                _dataMap.Add(_v.Id, _v);
            }
        }
        public Dictionary<int, ItemLinkData> DataMap => _dataMap;
        public List<ItemLinkData> DataList => _dataList;

        public ItemLinkData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
        public ItemLinkData Get(int key) => _Get(key);
        public ItemLinkData this[int key] => _Get(key);
  
        public void Resolve(Dictionary<string, object> _tables)
        {
            foreach(var v in _dataList)
            {
                v.Resolve(_tables);
            }
        }

        public void TranslateText(System.Func<string, string, string> translator)
        {
            foreach(var v in _dataList)
            {
                v.TranslateText(translator);
            }
        }
        /// <summary>
        /// A missing key raises KeyNotFoundException with a message such as "ItemLink ---&gt;42"
        /// for key 42.
        /// </summary>
        private ItemLinkData _Get(int key)
        {
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("ItemLink --->" + key);
            return _dataMap[key];
        }

    }
}
