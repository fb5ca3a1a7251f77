/*
 * Builds the DragonPlay table from a ByteBuf. A leading count gives the number of DragonPlayData
 * records, and each record is kept twice: in a list in file order, and in a map keyed by its Key.
 * Lookups use the map, while Resolve and TranslateText walk the list and pass their argument to
 * every record.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class DragonPlay
{
    private readonly Dictionary<int, DragonPlayData> _dataMap;
    private readonly List<DragonPlayData> _dataList;
    
    public DragonPlay(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DragonPlayData>();
        _dataList = new List<DragonPlayData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            DragonPlayData _v;
            _v = DragonPlayData.DeserializeDragonPlayData(_buf);
            _dataList.Add(_v);
            // The list gets the record first, so a duplicate Key makes Dictionary.Add throw
            // ArgumentException after the list has already grown.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, DragonPlayData> DataMap => _dataMap;
    public List<DragonPlayData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public DragonPlayData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public DragonPlayData Get(int key) => _Get(key);
    public DragonPlayData this[int key] => _Get(key);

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

    
    private DragonPlayData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"DragonPlay --->{key}") ;
        return _dataMap[key];
    }
}

}
