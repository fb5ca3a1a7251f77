/*
 * Holds the bubble group rows read from a ByteBuf and looks them up by KeyId. The constructor
 * fills a list in stored order and a dictionary keyed by each row's KeyId, and both hold the same
 * row objects. Resolve and TranslateText are then passed on to every row in list order.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BubbleGroup 
    {
        private readonly Dictionary<int, BubbleGroupData> _dataMap;
        private readonly List<BubbleGroupData> _dataList;
        
        public BubbleGroup(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BubbleGroupData>();
            _dataList = new List<BubbleGroupData>();
            
            // ReadSize gives the row count. With 0 the loop is skipped and both collections stay
            // empty.
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BubbleGroupData _v;
                _v = cfg.Game.BubbleGroupData.DeserializeBubbleGroupData(_buf);
                _dataList.Add(_v);
                // Dictionary.Add throws ArgumentException on a repeated KeyId, which ends
                // construction after that row has already gone into the list.
                _dataMap.Add(_v.KeyId, _v);
            }
        }

        public Dictionary<int, BubbleGroupData> DataMap => _dataMap;
        public List<BubbleGroupData> DataList => _dataList;

        /// <summary>
        /// Returns null for a missing key, while Get and the indexer throw instead.
        /// </summary>
        public BubbleGroupData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BubbleGroupData Get(int key) => _Get(key);
        public BubbleGroupData this[int key] => _Get(key);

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
        
        private BubbleGroupData _Get(int key) 
        { 
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BubbleGroup --->"+key); 
            return _dataMap[key];
        }

    }
}
