/*
 * Loads IntegralConditionData rows from a ByteBuf, stores them in file order, and maps each by its
 * Id. GetOrDefault yields null for an unknown id, while Get and the indexer throw
 * KeyNotFoundException. Resolve and TranslateText are forwarded to each row.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{

public class IntegralCondition
{
    private readonly Dictionary<int, IntegralConditionData> _dataMap;
    private readonly List<IntegralConditionData> _dataList;
    
    public IntegralCondition(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, IntegralConditionData>();
        _dataList = new List<IntegralConditionData>();
        
        // A zero or negative count leaves the table empty.
        for (int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = IntegralConditionData.DeserializeIntegralConditionData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException partway through the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, IntegralConditionData> DataMap => _dataMap;
    public List<IntegralConditionData> DataList => _dataList;

    public IntegralConditionData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public IntegralConditionData Get(int key) => _Get(key);
    public IntegralConditionData this[int key] => _Get(key);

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
    private IntegralConditionData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("IntegralCondition --->" + key);
        return _dataMap[key];
    }
}

}
