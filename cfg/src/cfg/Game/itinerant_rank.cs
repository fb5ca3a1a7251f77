/*
 * Reads itinerant_rankData rows from a ByteBuf into an Id-keyed dictionary and a list in read
 * order. Resolve and TranslateText iterate the list and call the same method on every row.
 */
namespace cfg.Game
{ 

public class itinerant_rank
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_rankData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_rankData> _dataList;
    
    public itinerant_rank(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_rankData>();
        _dataList = new System.Collections.Generic.List<itinerant_rankData>();
        
        // A count of zero or below yields an empty table. Otherwise rows are read one after
        // another, and a duplicate Id throws from Dictionary.Add.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            itinerant_rankData _v;
            _v = itinerant_rankData.Deserializeitinerant_rankData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// These return the stored collections themselves, so changes made through DataMap affect later
    /// lookups.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, itinerant_rankData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_rankData> DataList => _dataList;

    public itinerant_rankData GetOrDefault(int key) { itinerant_rankData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public itinerant_rankData Get(int key) { return _Get(key); }
    public itinerant_rankData this[int key] => _Get(key);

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
    /// Shared by Get and the indexer, it throws KeyNotFoundException instead of returning null.
    /// </summary>
    private itinerant_rankData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_rank --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
