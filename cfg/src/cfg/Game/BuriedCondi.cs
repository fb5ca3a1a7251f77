/*
 * Table of condition rows read from a ByteBuf and indexed by Id. The constructor keeps the rows in
 * a list in stored order and in a dictionary built from the same objects. Resolve and
 * TranslateText walk the list, so each row can resolve its Head and translate its two texts.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BuriedCondi 
    {
        private readonly Dictionary<int, BuriedCondiData> _dataMap;
        private readonly List<BuriedCondiData> _dataList;
        
        public BuriedCondi(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BuriedCondiData>();
            _dataList = new List<BuriedCondiData>();
            
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BuriedCondiData _v;
                _v = cfg.Game.BuriedCondiData.DeserializeBuriedCondiData(_buf);
                _dataList.Add(_v);
                // A repeated Id makes Dictionary.Add throw, which ends construction.
                _dataMap.Add(_v.Id, _v);
            }
        }

        public Dictionary<int, BuriedCondiData> DataMap => _dataMap;
        public List<BuriedCondiData> DataList => _dataList;

        public BuriedCondiData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BuriedCondiData Get(int key) => _Get(key);
        public BuriedCondiData this[int key] => _Get(key);

        public void Resolve(Dictionary<string, object> _tables)
        {
            foreach(var _v in _dataList)
            {
                _v.Resolve(_tables);
            }
        }

        /// <summary>
        /// Call this after loading. Each row replaces its texts with the translator's return
        /// values.
        /// </summary>
        public void TranslateText(System.Func<string, string, string> translator)
        {
            foreach(var _v in _dataList)
            {
                _v.TranslateText(translator);
            }
        }
        
        private BuriedCondiData _Get(int key) 
        { 
            // For a missing key such as 12 the message reads "BuriedCondi --->12".
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BuriedCondi --->"+key); 
            return _dataMap[key];
        }

    }
}
