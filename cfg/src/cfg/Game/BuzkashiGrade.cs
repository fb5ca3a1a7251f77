/*
 * Holds grade rows read from a ByteBuf, both in a list in stored order and in a dictionary keyed
 * by each row's Num, built from the same objects. Get and the indexer throw KeyNotFoundException
 * for a missing Num, and GetOrDefault returns null. Resolve and TranslateText hand each call to
 * every row in list order.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class BuzkashiGrade 
    {
        private readonly Dictionary<int, BuzkashiGradeData> _dataMap;
        private readonly List<BuzkashiGradeData> _dataList;
        
        public BuzkashiGrade(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BuzkashiGradeData>();
            _dataList = new List<BuzkashiGradeData>();
            
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BuzkashiGradeData _v;
                _v = cfg.Game.BuzkashiGradeData.DeserializeBuzkashiGradeData(_buf);
                _dataList.Add(_v);
                // A repeated Num makes Dictionary.Add throw after the row has already gone into
                // the list.
                _dataMap.Add(_v.Num, _v);
            }
        }

        public Dictionary<int, BuzkashiGradeData> DataMap => _dataMap;
        public List<BuzkashiGradeData> DataList => _dataList;

        public BuzkashiGradeData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BuzkashiGradeData Get(int key) => _Get(key);
        public BuzkashiGradeData this[int key] => _Get(key);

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
        
        private BuzkashiGradeData _Get(int key) 
        { 
            // For a missing Num of 9 the message reads "BuzkashiGrade --->9".
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("BuzkashiGrade --->"+key); 
            return _dataMap[key];
        }

    }
}
