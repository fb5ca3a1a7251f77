/*
 * Loads IntegralAchieveData rows from a ByteBuf into a list in file order and a dictionary keyed
 * by Id. GetOrDefault returns null for an unknown Id, while Get and the indexer throw. Resolve and
 * TranslateText are forwarded to every row, which lets each row translate its Des and its Reward
 * elements.
 */
namespace cfg.Game
{
public class IntegralAchieve
{
    private readonly System.Collections.Generic.Dictionary<int, Game.IntegralAchieveData> _dataMap;
    private readonly System.Collections.Generic.List<Game.IntegralAchieveData> _dataList;
    
    public IntegralAchieve(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.IntegralAchieveData>();
        _dataList = new System.Collections.Generic.List<Game.IntegralAchieveData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.IntegralAchieveData _v;
            _v = Game.IntegralAchieveData.DeserializeIntegralAchieveData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, so the table fails to
            // load.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, Game.IntegralAchieveData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.IntegralAchieveData> DataList => _dataList;
    
    /// <summary>
    /// Returns null for an unknown Id, so callers must check the result.
    /// </summary>
    public Game.IntegralAchieveData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.IntegralAchieveData Get(int key) => _Get(key);
    public Game.IntegralAchieveData this[int key] => _Get(key);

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
    /// Throws KeyNotFoundException with a message such as "IntegralAchieve ---&gt;5" when Id 5 is
    /// absent.
    /// </summary>
    private Game.IntegralAchieveData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("IntegralAchieve --->" + key);
        return _dataMap[key];
    }
}

}
