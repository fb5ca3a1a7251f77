/*
 * Loads fate-gift reward rows from a byte buffer into a list that keeps read order and a
 * dictionary keyed by Rewardkey. Callers then look rows up by key, and Resolve and TranslateText
 * are passed on to every row. The constructor must run first, because Resolve and TranslateText
 * only walk the rows it built.
 */
namespace cfg.Game
{

public class Fategiftreward
{
    
    private readonly System.Collections.Generic.Dictionary<int, FategiftrewardData> _dataMap;
    private readonly System.Collections.Generic.List<FategiftrewardData> _dataList;
    
    public Fategiftreward(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, FategiftrewardData>();
        _dataList = new System.Collections.Generic.List<FategiftrewardData>();
        
        // ReadSize gives the row count and the loop reads exactly that many rows, so a count of
        // zero leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FategiftrewardData _v;
            _v = FategiftrewardData.DeserializeFategiftrewardData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Rewardkey, so a duplicate key
            // stops loading rather than replacing the earlier row.
            _dataMap.Add(_v.Rewardkey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, FategiftrewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<FategiftrewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown key, while Get and the indexer throw.
    /// </summary>
    public FategiftrewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public FategiftrewardData Get(int key) => _Get(key);
    public FategiftrewardData this[int key] => _Get(key);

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

    private FategiftrewardData _Get(int key) 
    { 
        // A missing key throws KeyNotFoundException whose message joins the table name and the
        // key, for example "Fategiftreward --->7" for key 7.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Fategiftreward --->" + key);
        return _dataMap[key];
    }
}

} // end of namespace cfg.Game
