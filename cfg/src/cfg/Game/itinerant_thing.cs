/*
 * Loads a table of itinerant_thingData rows from a ByteBuf and indexes them by Id. A leading count
 * decides how many rows are deserialized. Each row is added to a list in read order and to a
 * dictionary for lookup, and both share the same objects. Resolve and TranslateText walk the list
 * and pass the call to every row.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class itinerant_thing
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_thingData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_thingData> _dataList;
    
    public itinerant_thing(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_thingData>();
        _dataList = new System.Collections.Generic.List<itinerant_thingData>();
        
        // If the count is zero, the table ends up empty. A repeated Id makes Dictionary.Add throw
        // partway through, which aborts construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.itinerant_thingData _v;
            _v = itinerant_thingData.Deserializeitinerant_thingData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, itinerant_thingData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_thingData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for a missing key, whereas Get and the indexer throw
    /// KeyNotFoundException naming that key.
    /// </summary>
    public itinerant_thingData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public itinerant_thingData Get(int key) => _Get(key);
    public itinerant_thingData this[int key] => _Get(key);
    private itinerant_thingData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_thing --->" + key);
        return _dataMap[key];
    }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
}
}
