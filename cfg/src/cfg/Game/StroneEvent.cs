/*
 * Builds the event table: each StroneEventData read from the ByteBuf is appended to a list and
 * stored in a dictionary under its EventId. Get and the indexer throw for an unknown EventId,
 * while GetOrDefault returns null instead.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StroneEvent
{
    private readonly Dictionary<int, StroneEventData> _dataMap;
    private readonly List<StroneEventData> _dataList;
    
    public StroneEvent(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StroneEventData>();
        _dataList = new List<StroneEventData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StroneEventData _v;
            _v = StroneEventData.DeserializeStroneEventData(_buf);
            _dataList.Add(_v);
            // Two rows with the same EventId cannot coexist; Dictionary.Add throws
            // ArgumentException on the second one.
            _dataMap.Add(_v.EventId, _v);
        }
    }
    
    /// <summary>
    /// These properties hand out the live collections, not copies.
    /// </summary>
    public Dictionary<int, StroneEventData> DataMap => _dataMap;
    public List<StroneEventData> DataList => _dataList;

    public StroneEventData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StroneEventData Get(int key) => _Get(key);
    public StroneEventData this[int key] => _Get(key);
    private StroneEventData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StroneEvent --->" + key);
        return _dataMap[key];
    }

    /// <summary>
    /// Rows are resolved in the order they were read, which is the list order.
    /// </summary>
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
}

}
