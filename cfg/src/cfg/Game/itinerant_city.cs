/*
 * Table of itinerant_cityData rows read from a ByteBuf, stored both as a list in read order and as
 * a dictionary keyed by Id. Resolve and TranslateText walk the list, so each row is visited once
 * per call.
 */
namespace cfg.Game
{ 

public class itinerant_city
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_cityData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_cityData> _dataList;
    
    public itinerant_city(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_cityData>();
        _dataList = new System.Collections.Generic.List<itinerant_cityData>();
        
        // A non-positive count leaves the table empty, and a repeated Id throws from
        // Dictionary.Add and stops loading.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            itinerant_cityData _v;
            _v = itinerant_cityData.Deserializeitinerant_cityData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// DataMap and DataList return the stored instances, not copies.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, itinerant_cityData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_cityData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for an unknown Id, where Get and the indexer throw
    /// KeyNotFoundException through _Get.
    /// </summary>
    public itinerant_cityData GetOrDefault(int key) { itinerant_cityData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public itinerant_cityData Get(int key) { return _Get(key); }
    public itinerant_cityData this[int key] => _Get(key);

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
    
    private itinerant_cityData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_city --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
