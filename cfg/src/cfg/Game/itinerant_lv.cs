/*
 * Table of itinerant_lvData rows read from a ByteBuf and keyed by each row's Lv rather than an Id,
 * with the list keeping read order. Get, the indexer and GetOrDefault look up Lv values in the
 * dictionary.
 */
namespace cfg.Game
{ 

public class itinerant_lv
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_lvData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_lvData> _dataList;
    
    public itinerant_lv(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_lvData>();
        _dataList = new System.Collections.Generic.List<itinerant_lvData>();
        
        // Each pass reads one full row; if two rows share a Lv, Dictionary.Add throws and the
        // table is not built.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            itinerant_lvData _v;
            _v = itinerant_lvData.Deserializeitinerant_lvData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Lv, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, itinerant_lvData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_lvData> DataList => _dataList;

    public itinerant_lvData GetOrDefault(int key) { itinerant_lvData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public itinerant_lvData Get(int key) { return _Get(key); }
    public itinerant_lvData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
    
    /// <summary>
    /// For a missing level 5 the exception message is "itinerant_lv ---&gt;5". GetOrDefault avoids
    /// the throw and returns null.
    /// </summary>
    private itinerant_lvData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_lv --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
