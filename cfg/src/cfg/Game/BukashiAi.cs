/*
 * Keeps all AI rows loaded from a ByteBuf, both as a list in stored order and as a dictionary by
 * Id built from the same objects. Get and the indexer throw on a missing Id, while GetOrDefault
 * returns null. Resolve and TranslateText pass through to each row.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BukashiAi 
    {
        private readonly Dictionary<int, BukashiAiData> _dataMap;
        private readonly List<BukashiAiData> _dataList;
        
        public BukashiAi(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BukashiAiData>();
            _dataList = new List<BukashiAiData>();
            
            // The loop counts down from the stored row count. Each row is read starting where the
            // previous one ended.
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BukashiAiData _v;
                _v = cfg.Game.BukashiAiData.DeserializeBukashiAiData(_buf);
                _dataList.Add(_v);
                _dataMap.Add(_v.Id, _v);
            }
        }

        public Dictionary<int, BukashiAiData> DataMap => _dataMap;
        public List<BukashiAiData> DataList => _dataList;

        public BukashiAiData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BukashiAiData Get(int key) => _Get(key);
        public BukashiAiData this[int key] => _Get(key);

        /// <summary>
        /// Rows of this type have empty Resolve bodies, so this only walks the list.
        /// </summary>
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
        
        private BukashiAiData _Get(int key) 
        { 
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BukashiAi --->"+key); 
            return _dataMap[key];
        }

    }
}
