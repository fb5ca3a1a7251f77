/*
 * Reads itinerant_rewardData rows from a ByteBuf and indexes them by each row's Key property,
 * keeping the list in read order. All lookups use the integer Key, and Resolve and TranslateText
 * forward to every row in list order.
 */
namespace cfg.Game
{ 

public class itinerant_reward
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_rewardData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_rewardData> _dataList;
    
    public itinerant_reward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_rewardData>();
        _dataList = new System.Collections.Generic.List<itinerant_rewardData>();
        
        // Each loop pass decodes one row through Deserializeitinerant_rewardData. A repeated Key
        // throws from Dictionary.Add and the table is not built.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            itinerant_rewardData _v;
            _v = itinerant_rewardData.Deserializeitinerant_rewardData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, itinerant_rewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_rewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Key, where Get and the indexer throw instead.
    /// </summary>
    public itinerant_rewardData GetOrDefault(int key) { itinerant_rewardData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public itinerant_rewardData Get(int key) { return _Get(key); }
    public itinerant_rewardData this[int key] => _Get(key);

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
    
    private itinerant_rewardData _Get(int key)
    {
        // For a missing key 9 the message reads "itinerant_reward --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_reward --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
