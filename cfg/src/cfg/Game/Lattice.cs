/*
 * Builds a lookup from one buffer: a record count followed by that many LatticeData records. Each
 * record is kept in read order in the list and indexed by its Key property in the dictionary. Get
 * and the indexer throw for a missing Key, while GetOrDefault returns null.
 */
using System.Collections.Generic;
using Bright.Serialization;

using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
    public class Lattice
    {
        private readonly Dictionary<int, LatticeData> _dataMap;
        private readonly List<LatticeData> _dataList;
        
        public Lattice(ByteBuf _buf)
        {
            _dataMap  = new Dictionary<int, LatticeData>();
            _dataList = new List<LatticeData>();
            
            // A count of zero or less skips the loop and leaves both collections empty.
            for (int n = _buf.ReadSize() ; n > 0 ; --n)
            {
                Game.LatticeData _v;
                _v = Game.LatticeData.DeserializeLatticeData(_buf);
                _dataList.Add(_v);
                // Dictionary.Add throws ArgumentException on a repeated Key, which aborts the
                // whole load.
                _dataMap.Add(_v.Key, _v);
            }
        }
        public Dictionary<int, LatticeData> DataMap => _dataMap;
        public List<LatticeData> DataList => _dataList;

        public LatticeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
        public LatticeData Get(int key) => _Get(key);
        public LatticeData this[int key] => _Get(key);
  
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
        /// A missing key raises KeyNotFoundException with a message such as "Lattice ---&gt;7" for
        /// key 7.
        /// </summary>
        private LatticeData _Get(int key)
        {
            if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Lattice --->" + key);
            return _dataMap[key];
        }

    }
}
