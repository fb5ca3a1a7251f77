/*
 * Builds a lookup from one buffer: a record count followed by that many LinestoryMainTaskData
 * records. Each record is kept in read order in the list and indexed by Id in the dictionary. Get
 * and the indexer throw for a missing Id, while GetOrDefault returns null.
 */
using System.Collections.Generic;
using Bright.Serialization;

using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
    public class LinestoryMainTask
    {
        private readonly Dictionary<int, LinestoryMainTaskData> _dataMap;
        private readonly List<LinestoryMainTaskData> _dataList;
        
        public LinestoryMainTask(ByteBuf _buf)
        {
            _dataMap  = new Dictionary<int, LinestoryMainTaskData>();
            _dataList = new List<LinestoryMainTaskData>();
            
            // A count of zero or less skips the loop and leaves both collections empty.
            for (int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                Game.LinestoryMainTaskData _v;
                _v = Game.LinestoryMainTaskData.DeserializeLinestoryMainTaskData(_buf);
                _dataList.Add(_v);
                // Dictionary.Add throws ArgumentException on a repeated Id, so the same Id can
                // appear only once even when SubTask or Group differ.
                _dataMap.Add(_v.Id, _v);
            }
        }
        public Dictionary<int, LinestoryMainTaskData> DataMap => _dataMap;
        public List<LinestoryMainTaskData> DataList => _dataList;

        public LinestoryMainTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
        public LinestoryMainTaskData Get(int key) => _Get(key);
        public LinestoryMainTaskData this[int key] => _Get(key);
  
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
        /// A missing key raises KeyNotFoundException with a message such as "LinestoryMainTask
        /// ---&gt;3" for key 3.
        /// </summary>
        private LinestoryMainTaskData _Get(int key)
        {
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("LinestoryMainTask --->" + key);
            return _dataMap[key];
        }

    }
}
