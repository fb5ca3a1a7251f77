/*
 * Builds the DreamlandBoos table with string keys. A count is read from the ByteBuf, then that
 * many DreamlandBoosData records, each stored in an ordered list and in a map keyed by its Bossid.
 * Lookups use the map, while Resolve and TranslateText forward to every record.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class DreamlandBoos
{
    private readonly Dictionary<string, DreamlandBoosData> _dataMap;
    private readonly List<DreamlandBoosData> _dataList;
    
    public DreamlandBoos(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, DreamlandBoosData>();
        _dataList = new List<DreamlandBoosData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            DreamlandBoosData _v;
            _v = DreamlandBoosData.DeserializeDreamlandBoosData(_buf);
            _dataList.Add(_v);
            // A duplicate Bossid throws ArgumentException. A null Bossid throws
            // ArgumentNullException, since Dictionary does not accept null keys.
            _dataMap.Add(_v.Bossid, _v);
        }
    }

    public Dictionary<string, DreamlandBoosData> DataMap => _dataMap;
    public List<DreamlandBoosData> DataList => _dataList;

    /// <summary>
    /// A null key throws ArgumentNullException from TryGetValue rather than returning null.
    /// </summary>
    public DreamlandBoosData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public DreamlandBoosData Get(string key) => _Get(key);
    public DreamlandBoosData this[string key] => _Get(key);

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

    
    private DreamlandBoosData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"DreamlandBoos --->{key}") ;
        return _dataMap[key];
    }
}

}
