/*
 * Loads the buff lottery rows from a ByteBuf into a list kept in stored order and a dictionary
 * keyed by Id, and both share the same row objects. Lookups go through the dictionary, and Resolve
 * and TranslateText visit each row in list order.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    public class Bufflottery 
    {
        private readonly Dictionary<int, BufflotteryData> _dataMap;
        private readonly List<BufflotteryData> _dataList;
        
        public Bufflottery(ByteBuf _buf)
        {
            _dataMap = new Dictionary<int, BufflotteryData>();
            _dataList = new List<BufflotteryData>();
            
            for(int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                cfg.Game.BufflotteryData _v;
                _v = cfg.Game.BufflotteryData.DeserializeBufflotteryData(_buf);
                _dataList.Add(_v);
                _dataMap.Add(_v.Id, _v);
            }
        }

        /// <summary>
        /// DataMap and DataList return the live collections, so changes made through either reach
        /// the table. Adding to one does not update the other.
        /// </summary>
        public Dictionary<int, BufflotteryData> DataMap => _dataMap;
        public List<BufflotteryData> DataList => _dataList;

        public BufflotteryData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
        public BufflotteryData Get(int key) => _Get(key);
        public BufflotteryData this[int key] => _Get(key);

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
        
        private BufflotteryData _Get(int key) 
        { 
            // ContainsKey followed by the indexer looks the key up twice. A missing key such as 7
            // throws KeyNotFoundException with the message "Bufflottery --->7".
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Bufflottery --->"+key); 
            return _dataMap[key];
        }

    }
}
