/*
 * Loads IntegralLineupData rows from a ByteBuf into a load-order list and an Id-keyed map that
 * share the same objects. GetOrDefault returns null when the id is absent, and Get and the indexer
 * throw KeyNotFoundException. Resolve and TranslateText forward to every row, even though each
 * row's versions do nothing.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{

public class IntegralLineup
{
    private readonly Dictionary<int, IntegralLineupData> _dataMap;
    private readonly List<IntegralLineupData> _dataList;
    
    public IntegralLineup(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, IntegralLineupData>();
        _dataList = new List<IntegralLineupData>();
        
        for (int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = IntegralLineupData.DeserializeIntegralLineupData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw ArgumentException, after the row has
            // already been appended to the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, IntegralLineupData> DataMap => _dataMap;
    public List<IntegralLineupData> DataList => _dataList;

    public IntegralLineupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public IntegralLineupData Get(int key) => _Get(key);
    public IntegralLineupData this[int key] => _Get(key);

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
    private IntegralLineupData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("IntegralLineup --->" + key);
        return _dataMap[key];
    }
}

}
