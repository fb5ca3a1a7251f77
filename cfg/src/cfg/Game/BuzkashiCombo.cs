/*
 * Holds combo rows read from a ByteBuf, keyed by Num rather than Id. Rows go into a list in stored
 * order and into a dictionary built from the same objects. Get, the indexer and GetOrDefault look
 * up by Num, and Resolve and TranslateText pass to each row.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BuzkashiCombo 
    {
        private readonly Dictionary<int, BuzkashiComboData> _dataMap;
        private readonly List<BuzkashiComboData> _dataList;
        
        public BuzkashiCombo(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BuzkashiComboData>();
            _dataList = new List<BuzkashiComboData>();
            
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BuzkashiComboData _v;
                _v = cfg.Game.BuzkashiComboData.DeserializeBuzkashiComboData(_buf);
                _dataList.Add(_v);
                // The key is Num, so two rows with the same Num make Dictionary.Add throw.
                _dataMap.Add(_v.Num, _v);
            }
        }

        public Dictionary<int, BuzkashiComboData> DataMap => _dataMap;
        public List<BuzkashiComboData> DataList => _dataList;

        /// <summary>
        /// This is an exact lookup by Num. It does not search the ComboMin to ComboMax ranges.
        /// </summary>
        public BuzkashiComboData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BuzkashiComboData Get(int key) => _Get(key);
        public BuzkashiComboData this[int key] => _Get(key);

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
        
        private BuzkashiComboData _Get(int key) 
        { 
            // A missing Num of 4 throws KeyNotFoundException with "BuzkashiCombo --->4".
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BuzkashiCombo --->"+key); 
            return _dataMap[key];
        }

    }
}
