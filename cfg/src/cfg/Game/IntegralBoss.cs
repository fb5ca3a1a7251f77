/*
 * Loads IntegralBossData rows from a ByteBuf into a list that keeps file order and a dictionary
 * keyed by each row's Id. Both collections share the same row objects. GetOrDefault returns null
 * for an unknown Id, while Get and the indexer throw KeyNotFoundException. Resolve and
 * TranslateText are forwarded to every row in list order.
 */
namespace cfg.Game
{
public class IntegralBoss
{
    private readonly System.Collections.Generic.Dictionary<int, Game.IntegralBossData> _dataMap;
    private readonly System.Collections.Generic.List<Game.IntegralBossData> _dataList;
    
    public IntegralBoss(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.IntegralBossData>();
        _dataList = new System.Collections.Generic.List<Game.IntegralBossData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.IntegralBossData _v;
            _v = Game.IntegralBossData.DeserializeIntegralBossData(_buf);
            _dataList.Add(_v);
            // The row is added to the list before the map. A repeated Id makes Dictionary.Add
            // throw ArgumentException, and the constructor fails.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, Game.IntegralBossData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.IntegralBossData> DataList => _dataList;
    
    /// <summary>
    /// Returns null for an unknown Id, so callers must check the result.
    /// </summary>
    public Game.IntegralBossData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.IntegralBossData Get(int key) => _Get(key);
    public Game.IntegralBossData this[int key] => _Get(key);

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
    /// Throws KeyNotFoundException with a message such as "IntegralBoss ---&gt;8" for a missing Id
    /// 8. Otherwise it returns the row from the dictionary.
    /// </summary>
    private Game.IntegralBossData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("IntegralBoss --->" + key);
        return _dataMap[key];
    }
}

}
