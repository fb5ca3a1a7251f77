/*
 * Loads score rows from a ByteBuf into a list in read order and a dictionary keyed by each row's
 * int Key. Resolve and TranslateText pass their argument to every row in list order. Lookups by
 * key either throw (Get, indexer) or return null (GetOrDefault).
 */
namespace cfg.Game
{


public class ConsumeIntegral
{
    private readonly System.Collections.Generic.Dictionary<int, ConsumeIntegralData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeIntegralData> _dataList;
    
    public ConsumeIntegral(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ConsumeIntegralData>();
        _dataList = new System.Collections.Generic.List<ConsumeIntegralData>();
        
        // The loop runs once per row count from ReadSize. Zero rows leave both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeIntegralData _v;
            _v = ConsumeIntegralData.DeserializeConsumeIntegralData(_buf);
            _dataList.Add(_v);
            // A repeated Key makes Dictionary.Add throw during loading.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ConsumeIntegralData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeIntegralData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has that key.
    /// </summary>
    public ConsumeIntegralData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeIntegralData Get(int key) => _Get(key);
    public ConsumeIntegralData this[int key] => _Get(key);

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
    
    ConsumeIntegralData _Get(int key)
    {
        // The message carries the table name and key, e.g. "ConsumeIntegral --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeIntegral --->" + key);
        return _dataMap[key];
    }
}

}
