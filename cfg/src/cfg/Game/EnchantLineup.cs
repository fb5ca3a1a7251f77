/*
 * Loads EnchantLineupData rows from a ByteBuf into a list in read order and a dictionary keyed by
 * Id. Get and the indexer throw KeyNotFoundException for a missing Id, and GetOrDefault returns
 * null. Resolve and TranslateText run over every row, and on these rows both calls have no effect.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class EnchantLineup
{
    private readonly Dictionary<int, EnchantLineupData> _dataMap;
    private readonly List<EnchantLineupData> _dataList;
    
    public EnchantLineup(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, EnchantLineupData>();
        _dataList = new List<EnchantLineupData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.EnchantLineupData _v;
            _v = Game.EnchantLineupData.DeserializeEnchantLineupData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Id, not by BOSSId, so several rows may name the same BOSSId. A
            // repeated Id makes Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, EnchantLineupData> DataMap => _dataMap;
    public List<EnchantLineupData> DataList => _dataList;

    public EnchantLineupData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public EnchantLineupData Get(int key) => _Get(key);

    public EnchantLineupData this[int key] => _Get(key);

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

    private EnchantLineupData _Get(int key) 
    {
        // The message has the form "EnchantLineup --->" followed by the key.
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("EnchantLineup --->" + key);
        return _dataMap[key];
    }
}

}
