/*
 * Loads IntegralData rows from a ByteBuf into a list in file order and a dictionary keyed by each
 * row's Key property. GetOrDefault returns null for an unknown key, while Get and the indexer
 * throw. Resolve and TranslateText are forwarded to every row in list order.
 */
namespace cfg.Game
{
public class Integral
{
    private readonly System.Collections.Generic.Dictionary<int, Game.IntegralData> _dataMap;
    private readonly System.Collections.Generic.List<Game.IntegralData> _dataList;
    
    public Integral(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.IntegralData>();
        _dataList = new System.Collections.Generic.List<Game.IntegralData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.IntegralData _v;
            _v = Game.IntegralData.DeserializeIntegralData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException if two rows share a Key, so such a table
            // fails to load.
            _dataMap.Add(_v.Key, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, Game.IntegralData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.IntegralData> DataList => _dataList;
    
    /// <summary>
    /// Returns null for an unknown key, so callers must check the result.
    /// </summary>
    public Game.IntegralData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.IntegralData Get(int key) => _Get(key);
    public Game.IntegralData this[int key] => _Get(key);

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

    /// <summary>
    /// Throws KeyNotFoundException with a message such as "Integral ---&gt;10" when key 10 is
    /// absent. The check and the fetch are two separate lookups.
    /// </summary>
    private Game.IntegralData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Integral --->" + key);
        return _dataMap[key];
    }
}

}
