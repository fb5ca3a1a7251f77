/*
 * Loads TDRewardData rows from a ByteBuf into a list in read order and a dictionary keyed by Id;
 * both collections hold the same objects. Resolve and TranslateText pass through to each row in
 * list order, and lookups go through the dictionary.
 */
namespace cfg.Game
{ 
public class TDReward
{
    private readonly System.Collections.Generic.Dictionary<int, TDRewardData> _dataMap;
    private readonly System.Collections.Generic.List<TDRewardData> _dataList;
    
    public TDReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TDRewardData>();
        _dataList = new System.Collections.Generic.List<TDRewardData>();
        
        // A leading size gives the row count; zero or less leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDRewardData _v;
            _v = TDRewardData.DeserializeTDRewardData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw, which aborts the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TDRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<TDRewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent Id. Get and the indexer instead throw KeyNotFoundException with
    /// "TDReward ---&gt;" followed by the key.
    /// </summary>
    public TDRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDRewardData Get(int key) => _Get(key);
    public TDRewardData this[int key] => _Get(key);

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

    private TDRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TDReward --->" + key); 
        return _dataMap[key];
    }
}
} 
