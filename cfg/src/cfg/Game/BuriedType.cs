/*
 * Loads BuriedTypeData rows from a ByteBuf into a list in stored order and a dictionary keyed by
 * Id, and both hold the same objects. The lookup methods read the dictionary. Resolve and
 * TranslateText loop over the list, though these rows do nothing in either.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BuriedType 
    {
        private readonly Dictionary<int, BuriedTypeData> _dataMap;
        private readonly List<BuriedTypeData> _dataList;
        
        public BuriedType(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BuriedTypeData>();
            _dataList = new List<BuriedTypeData>();
            
            // Each pass reads one full row. The row constructor must consume exactly its own bytes
            // so that the next row starts in the right place.
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BuriedTypeData _v;
                _v = cfg.Game.BuriedTypeData.DeserializeBuriedTypeData(_buf);
                _dataList.Add(_v);
                _dataMap.Add(_v.Id, _v);
            }
        }

        public Dictionary<int, BuriedTypeData> DataMap => _dataMap;
        public List<BuriedTypeData> DataList => _dataList;

        /// <summary>
        /// Missing keys give null here. Use Get when a missing key should throw.
        /// </summary>
        public BuriedTypeData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BuriedTypeData Get(int key) => _Get(key);
        public BuriedTypeData this[int key] => _Get(key);

        public void Resolve(Dictionary<string, object> _tables)
        {
            foreach(var _v in _dataList)
            {
                _v.Resolve(_tables);
            }
        }

        public void TranslateText(System.Func<string, string, string> translator)
        {
            foreach(var _v in _dataList)
            {
                _v.TranslateText(translator);
            }
        }
        
        private BuriedTypeData _Get(int key) 
        { 
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BuriedType --->"+key); 
            return _dataMap[key];
        }

    }
}
