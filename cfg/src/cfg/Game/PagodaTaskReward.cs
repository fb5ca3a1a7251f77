/*
 * Loads pagoda task reward rows from a ByteBuf into a list in buffer order and a dictionary keyed
 * by each row's int Key. Get and the indexer throw KeyNotFoundException for a missing key, while
 * GetOrDefault returns null. Resolve and TranslateText forward to every row through the list.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class PagodaTaskReward
{
    private readonly Dictionary<int, PagodaTaskRewardData> _dataMap;
    private readonly List<PagodaTaskRewardData> _dataList;
    
    public PagodaTaskReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, PagodaTaskRewardData>();
        _dataList = new List<PagodaTaskRewardData>();
        
        // The size read first is the row count, and
        // PagodaTaskRewardData.DeserializePagodaTaskRewardData consumes one row per iteration.
        // Zero leaves both collections empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = PagodaTaskRewardData.DeserializePagodaTaskRewardData(_buf);
            _dataList.Add(_v);
            // A repeated Key makes Dictionary.Add throw ArgumentException, stopping construction
            // with that row already in the list.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, PagodaTaskRewardData> DataMap => _dataMap;
    public List<PagodaTaskRewardData> DataList => _dataList;

    /// <summary>
    /// Gives null instead of an exception for an absent key.
    /// </summary>
    public PagodaTaskRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PagodaTaskRewardData Get(int key) => _Get(key);
    public PagodaTaskRewardData this[int key] => _Get(key);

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
    
    private PagodaTaskRewardData _Get(int key)
    {
        // Get and the indexer both end here, for example with "PagodaTaskReward --->3" for a
        // missing key 3.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("PagodaTaskReward --->" + key);
        return _dataMap[key];
    }
}

}
