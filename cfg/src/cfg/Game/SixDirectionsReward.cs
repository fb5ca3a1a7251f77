/*
 * Loads the whole six-direction reward table from a ByteBuf and indexes its
 * SixDirectionsRewardData rows two ways: a list in stream order and a dictionary keyed by Id.
 * GetOrDefault returns null on a miss, while Get and the indexer throw. Resolve and TranslateText
 * pass through to every row in list order.
 */
namespace cfg.Game
{

public class SixDirectionsReward
{
    private readonly System.Collections.Generic.Dictionary<int, SixDirectionsRewardData> _dataMap;
    private readonly System.Collections.Generic.List<SixDirectionsRewardData> _dataList;
    
    public SixDirectionsReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SixDirectionsRewardData>();
        _dataList = new System.Collections.Generic.List<SixDirectionsRewardData>();
        
        // The leading size is the row count. Each row goes into both collections, and
        // Dictionary.Add throws ArgumentException if two rows share an Id, which aborts the load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SixDirectionsRewardData _v;
            _v = SixDirectionsRewardData.DeserializeSixDirectionsRewardData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both properties hand out the live collections, so a caller that changes them changes what
    /// later lookups see.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, SixDirectionsRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<SixDirectionsRewardData> DataList => _dataList;
    
    public SixDirectionsRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SixDirectionsRewardData Get(int key) => _Get(key);
    public SixDirectionsRewardData this[int key] => _Get(key);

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
    
    /// <summary>
    /// Missing keys throw KeyNotFoundException whose message names the table and key; for example,
    /// key 7 gives "SixDirectionsReward ---&gt;7".
    /// </summary>
    private SixDirectionsRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key))
            throw new System.Collections.Generic.KeyNotFoundException($"SixDirectionsReward --->{key}");
        
        return _dataMap[key];
    }
    
}

}
