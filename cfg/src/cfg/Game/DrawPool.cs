/*
 * Builds the DrawPool table by reading a record count and then each DrawPoolData record from the
 * ByteBuf. Records are kept in file order in a list and by Key in a map. Resolve and TranslateText
 * pass their argument to every record in that order, while lookups use the map.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class DrawPool
{
    private readonly Dictionary<int, DrawPoolData> _dataMap;
    private readonly List<DrawPoolData> _dataList;
    
    public DrawPool(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DrawPoolData>();
        _dataList = new List<DrawPoolData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            DrawPoolData _v;
            _v = DrawPoolData.DeserializeDrawPoolData(_buf);
            _dataList.Add(_v);
            // A repeated Key throws ArgumentException here, after the record was already appended
            // to the list.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, DrawPoolData> DataMap => _dataMap;
    public List<DrawPoolData> DataList => _dataList;

    /// <summary>
    /// A missing key gives null here, whereas Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public DrawPoolData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public DrawPoolData Get(int key) => _Get(key);
    public DrawPoolData this[int key] => _Get(key);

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

    
    private DrawPoolData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"DrawPool --->{key}") ;
        return _dataMap[key];
    }
}

}
