/*
 * Loads FM rows from a ByteBuf into a list in stored order and a dictionary keyed by Num, and both
 * hold the same objects. Lookups use the dictionary. TranslateText lets each row replace its
 * Broadcast text, while Resolve has nothing to do for these rows.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BuzkashiFm 
    {
        private readonly Dictionary<int, BuzkashiFmData> _dataMap;
        private readonly List<BuzkashiFmData> _dataList;
        
        public BuzkashiFm(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BuzkashiFmData>();
            _dataList = new List<BuzkashiFmData>();
            
            // A stored count of 0 leaves both collections empty, so every later lookup misses.
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BuzkashiFmData _v;
                _v = cfg.Game.BuzkashiFmData.DeserializeBuzkashiFmData(_buf);
                _dataList.Add(_v);
                _dataMap.Add(_v.Num, _v);
            }
        }

        public Dictionary<int, BuzkashiFmData> DataMap => _dataMap;
        public List<BuzkashiFmData> DataList => _dataList;

        public BuzkashiFmData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BuzkashiFmData Get(int key) => _Get(key);
        public BuzkashiFmData this[int key] => _Get(key);

        public void Resolve(Dictionary<string, object> _tables)
        {
            foreach(var _v in _dataList)
            {
                _v.Resolve(_tables);
            }
        }

        /// <summary>
        /// Each row replaces Broadcast with the translator's result for its key and current text.
        /// </summary>
        public void TranslateText(System.Func<string, string, string> translator)
        {
            foreach(var _v in _dataList)
            {
                _v.TranslateText(translator);
            }
        }
        
        private BuzkashiFmData _Get(int key) 
        { 
            // Get and the indexer throw here, while GetOrDefault returns null.
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BuzkashiFm --->"+key); 
            return _dataMap[key];
        }

    }
}
