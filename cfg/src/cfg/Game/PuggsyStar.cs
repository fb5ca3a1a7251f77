/*
 * Loads a table of PuggsyStarData records from a ByteBuf and indexes them by MakeId rather than by
 * an Id field. The list keeps file order and feeds Resolve and TranslateText, while lookups read
 * the dictionary, which holds the same objects.
 */
namespace cfg.Game {
using Bright.Serialization;
using System.Collections.Generic;




public class PuggsyStar
{
    private readonly Dictionary<int, PuggsyStarData> _dataMap;
    private readonly List<PuggsyStarData> _dataList;
    
    public PuggsyStar(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, PuggsyStarData>();
        _dataList = new List<PuggsyStarData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PuggsyStarData _v;
            _v = PuggsyStarData.DeserializePuggsyStarData(_buf);
            _dataList.Add(_v);
            // The key is MakeId, so two records that share a MakeId make Dictionary.Add throw and
            // abort the load.
            _dataMap.Add(_v.MakeId, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, PuggsyStarData> DataMap => _dataMap;
    public System.Collections.Generic.List<PuggsyStarData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown MakeId, whereas Get and the indexer throw KeyNotFoundException
    /// with the key in the message.
    /// </summary>
    public PuggsyStarData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PuggsyStarData Get(int key) => _Get(key);
    public PuggsyStarData this[int key] => _Get(key);
    private PuggsyStarData _Get(int key) 
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("PuggsyStar --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var data in _dataList)
        {
            data.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var data in _dataList)
        {
            data.TranslateText(translator);
        }
    }
}
}
