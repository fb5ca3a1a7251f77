/*
 * Loads IntegralRewardData rows from a ByteBuf, keeping them both in file order and in a map keyed
 * by Id. GetOrDefault returns null for an unknown id, and Get and the indexer throw
 * KeyNotFoundException naming the table and key. Resolve and TranslateText are passed through to
 * each row.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{

public class IntegralReward
{
    private readonly Dictionary<int, IntegralRewardData> _dataMap;
    private readonly List<IntegralRewardData> _dataList;
    
    public IntegralReward(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, IntegralRewardData>();
        _dataList = new List<IntegralRewardData>();
        
        // The size prefix is read once, so a value of zero or less gives an empty table.
        for (int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = IntegralRewardData.DeserializeIntegralRewardData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException and abort construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, IntegralRewardData> DataMap => _dataMap;
    public List<IntegralRewardData> DataList => _dataList;

    public IntegralRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public IntegralRewardData Get(int key) => _Get(key);
    public IntegralRewardData this[int key] => _Get(key);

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
    private IntegralRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("IntegralReward --->" + key);
        return _dataMap[key];
    }
}

}
