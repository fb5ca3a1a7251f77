/*
 * Loads score name rows from a ByteBuf into a list in read order and a dictionary keyed by each
 * row's int Key. After loading, TranslateText reaches every row in list order. Resolve is also
 * passed to every row, although the rows have nothing to resolve. Get and the indexer throw on an
 * unknown key, and GetOrDefault returns null.
 */
namespace cfg.Game
{


public class ConsumeIntegralName
{
    private readonly System.Collections.Generic.Dictionary<int, ConsumeIntegralNameData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeIntegralNameData> _dataList;
    
    public ConsumeIntegralName(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ConsumeIntegralNameData>();
        _dataList = new System.Collections.Generic.List<ConsumeIntegralNameData>();
        
        // Each pass reads one complete row, so a count of 0 reads nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeIntegralNameData _v;
            _v = ConsumeIntegralNameData.DeserializeConsumeIntegralNameData(_buf);
            _dataList.Add(_v);
            // A duplicate Key makes Dictionary.Add throw, and loading stops.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ConsumeIntegralNameData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeIntegralNameData> DataList => _dataList;

    /// <summary>
    /// Returns null for a key with no row.
    /// </summary>
    public ConsumeIntegralNameData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeIntegralNameData Get(int key) => _Get(key);
    public ConsumeIntegralNameData this[int key] => _Get(key);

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
    
    ConsumeIntegralNameData _Get(int key)
    {
        // The message carries the table name and key, e.g. "ConsumeIntegralName --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeIntegralName --->" + key);
        return _dataMap[key];
    }
}

}
