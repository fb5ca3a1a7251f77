/*
 * Loads rank rows from a ByteBuf into a list in read order and a dictionary keyed by each row's
 * Id. Resolve and TranslateText pass their argument to every row in list order. GetOrDefault
 * returns null for an unknown id, while Get and the indexer throw KeyNotFoundException.
 */
namespace cfg.Game
{


public class ConsumeRank
{
    private readonly System.Collections.Generic.Dictionary<int, ConsumeRankData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeRankData> _dataList;
    
    public ConsumeRank(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ConsumeRankData>();
        _dataList = new System.Collections.Generic.List<ConsumeRankData>();
        
        // ReadSize gives the row count. A count of 0 leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeRankData _v;
            _v = ConsumeRankData.DeserializeConsumeRankData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw during loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ConsumeRankData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeRankData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has that id.
    /// </summary>
    public ConsumeRankData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeRankData Get(int key) => _Get(key);
    public ConsumeRankData this[int key] => _Get(key);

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
    
    ConsumeRankData _Get(int key)
    {
        // The message appends the id, e.g. "ConsumeRank --->1".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeRank --->" + key);
        return _dataMap[key];
    }
}

}
