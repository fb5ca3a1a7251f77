/*
 * Builds a lookup from one buffer: a record count followed by that many JumpViewData records. Each
 * record is kept in read order in the list and indexed by Id in the dictionary. Get and the
 * indexer throw for a missing Id, while GetOrDefault returns null.
 */
using System.Collections.Generic;
using Bright.Serialization;

using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
    public class JumpView
    {
        private readonly Dictionary<int, JumpViewData> _dataMap;
        private readonly List<JumpViewData> _dataList;
        
        public JumpView(ByteBuf _buf)
        {
            _dataMap  = new Dictionary<int, JumpViewData>();
            _dataList = new List<JumpViewData>();
            
            // A count of zero or less skips the loop and leaves both collections empty.
            for (int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                Game.JumpViewData _v;
                _v = Game.JumpViewData.DeserializeJumpViewData(_buf);
                _dataList.Add(_v);
                // Dictionary.Add throws ArgumentException on a repeated Id, which aborts the whole
                // load.
                _dataMap.Add(_v.Id, _v);
            }
        }
        public Dictionary<int, JumpViewData> DataMap => _dataMap;
        public List<JumpViewData> DataList => _dataList;

        public JumpViewData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
        public JumpViewData Get(int key) => _Get(key);
        public JumpViewData this[int key] => _Get(key);
  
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
        /// A missing key raises KeyNotFoundException with a message such as "JumpView ---&gt;10001"
        /// for key 10001.
        /// </summary>
        private JumpViewData _Get(int key)
        {
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("JumpView --->" + key);
            return _dataMap[key];
        }

    }
}
