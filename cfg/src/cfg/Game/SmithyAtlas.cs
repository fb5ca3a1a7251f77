/*
 * Loads the smithy atlas table, keyed by a string Id. The constructor reads a row count,
 * deserializes that many SmithyAtlasData rows, and adds each one to DataList in load order and to
 * DataMap. GetOrDefault returns null on a miss, while Get and the indexer throw
 * KeyNotFoundException. Resolve and TranslateText forward to every row in list order.
 */
namespace cfg.Game 
{

public class SmithyAtlas
{
    private readonly System.Collections.Generic.Dictionary<string, Game.SmithyAtlasData> _dataMap;
    private readonly System.Collections.Generic.List<Game.SmithyAtlasData> _dataList;
    
    public SmithyAtlas(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, Game.SmithyAtlasData>();
        _dataList = new System.Collections.Generic.List<Game.SmithyAtlasData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.SmithyAtlasData _v;
            _v = Game.SmithyAtlasData.DeserializeSmithyAtlasData(_buf);
            _dataList.Add(_v);
            // Keys use the default string comparer, so lookups are case-sensitive. A repeated Id
            // makes Add throw and the load fails.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, Game.SmithyAtlasData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.SmithyAtlasData> DataList => _dataList;

    /// <summary>
    /// A null key makes Dictionary.TryGetValue throw ArgumentNullException instead of returning
    /// null.
    /// </summary>
    public Game.SmithyAtlasData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.SmithyAtlasData Get(string key) => _Get(key);
    public Game.SmithyAtlasData this[string key] => _Get(key);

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
    
    private Game.SmithyAtlasData _Get(string key)
    {
        // A miss throws KeyNotFoundException whose message is "SmithyAtlas --->" followed by the
        // key string.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyAtlas --->" + key);
        return _dataMap[key];
    }
}

}
