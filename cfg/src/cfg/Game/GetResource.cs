/*
 * Holds GetResourceData rows read from a Bright ByteBuf, both in buffer order and in a dictionary
 * keyed by each row's Id. Resolve and TranslateText are forwarded to every row.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{ 

public class GetResource
{
    private readonly Dictionary<int, GetResourceData> _dataMap;
    private readonly List<GetResourceData> _dataList;
    
    public GetResource(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, GetResourceData>();
        _dataList = new List<GetResourceData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GetResourceData _v;
            _v = GetResourceData.DeserializeGetResourceData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so the load fails instead of keeping either
            // row.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, GetResourceData> DataMap => _dataMap;
    public List<GetResourceData> DataList => _dataList;

    public GetResourceData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GetResourceData Get(int key) => _Get(key);
    public GetResourceData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private GetResourceData _Get(int key)
    {
        // A missing Id throws with the table name, e.g. "GetResource --->3", while GetOrDefault
        // returns null for the same key.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("GetResource --->" + key);
        return _dataMap[key];    
    }

}
 
}
