/*
 * Builds a lookup from one buffer: a record count followed by that many LinestoryTimeLineData
 * records. Each record is kept in read order in the list and indexed by Group, not by an Id, in
 * the dictionary. Get and the indexer throw for a missing Group, while GetOrDefault returns null.
 */
using System.Collections.Generic;
using Bright.Serialization;

using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
    public class LinestoryTimeLine
    {
        private readonly Dictionary<int, LinestoryTimeLineData> _dataMap;
        private readonly List<LinestoryTimeLineData> _dataList;
        
        public LinestoryTimeLine(ByteBuf _buf)
        {
            _dataMap  = new Dictionary<int, LinestoryTimeLineData>();
            _dataList = new List<LinestoryTimeLineData>();
            
            // A count of zero or less skips the loop and leaves both collections empty.
            for (int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                Game.LinestoryTimeLineData _v;
                _v = Game.LinestoryTimeLineData.DeserializeLinestoryTimeLineData(_buf);
                _dataList.Add(_v);
                // Dictionary.Add throws ArgumentException on a repeated Group, so each Group value
                // can hold only one record.
                _dataMap.Add(_v.Group, _v);
            }
        }
        public Dictionary<int, LinestoryTimeLineData> DataMap => _dataMap;
        public List<LinestoryTimeLineData> DataList => _dataList;

        public LinestoryTimeLineData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
        public LinestoryTimeLineData Get(int key) => _Get(key);
        public LinestoryTimeLineData this[int key] => _Get(key);
  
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
        /// A missing key raises KeyNotFoundException with a message such as "LinestoryTimeLine
        /// ---&gt;2" for Group 2.
        /// </summary>
        private LinestoryTimeLineData _Get(int key)
        {
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("LinestoryTimeLine --->" + key);
            return _dataMap[key];
        }

    }
}
