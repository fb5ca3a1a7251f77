/*
 * Holds itinerant_eventData rows read from a ByteBuf, kept in read order in a list and indexed by
 * Id in a dictionary. Construction does all the reading, and Resolve and TranslateText afterwards
 * forward to every row.
 */
namespace cfg.Game
{ 

public class itinerant_event
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_eventData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_eventData> _dataList;
    
    public itinerant_event(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_eventData>();
        _dataList = new System.Collections.Generic.List<itinerant_eventData>();
        
        // Rows are read back to back, so each one must consume exactly its own bytes for the next
        // to start in the right place. A duplicate Id throws.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            itinerant_eventData _v;
            _v = itinerant_eventData.Deserializeitinerant_eventData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, itinerant_eventData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_eventData> DataList => _dataList;

    public itinerant_eventData GetOrDefault(int key) { itinerant_eventData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public itinerant_eventData Get(int key) { return _Get(key); }
    public itinerant_eventData this[int key] => _Get(key);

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
    /// Missing keys raise KeyNotFoundException naming the table and the key, such as
    /// "itinerant_event ---&gt;12".
    /// </summary>
    private itinerant_eventData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_event --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
