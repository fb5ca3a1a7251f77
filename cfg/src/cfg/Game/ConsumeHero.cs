/*
 * Loads hero rows from a ByteBuf into a list in read order and a dictionary keyed by each row's
 * string Key. Resolve and TranslateText pass their argument to every row in list order.
 * GetOrDefault returns null for an unknown key, while Get and the indexer throw
 * KeyNotFoundException.
 */
namespace cfg.Game
{


public class ConsumeHero
{
    private readonly System.Collections.Generic.Dictionary<string, ConsumeHeroData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeHeroData> _dataList;
    
    public ConsumeHero(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ConsumeHeroData>();
        _dataList = new System.Collections.Generic.List<ConsumeHeroData>();
        
        // Reads as many rows as ReadSize reports. A count of 0 leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeHeroData _v;
            _v = ConsumeHeroData.DeserializeConsumeHeroData(_buf);
            _dataList.Add(_v);
            // Keys are compared by exact string equality, and a repeated Key makes Dictionary.Add
            // throw.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ConsumeHeroData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeHeroData> DataList => _dataList;

    /// <summary>
    /// A null key makes TryGetValue throw ArgumentNullException instead of returning null.
    /// </summary>
    public ConsumeHeroData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeHeroData Get(string key) => _Get(key);
    public ConsumeHeroData this[string key] => _Get(key);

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
    
    ConsumeHeroData _Get(string key)
    {
        // The message appends the key, e.g. "ConsumeHero --->abc".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeHero --->" + key);
        return _dataMap[key];
    }
}

}
