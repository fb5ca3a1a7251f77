/*
 * Loads HuntingOpenTimeData rows from a ByteBuf into a list in file order and a dictionary keyed
 * by each row's Type rather than an Id. GetOrDefault returns null for an unknown Type, while Get
 * and the indexer throw. Resolve and TranslateText are forwarded to every row in list order.
 */
namespace cfg.Game
{
public class HuntingOpenTime
{
    private readonly System.Collections.Generic.Dictionary<int, Game.HuntingOpenTimeData> _dataMap;
    private readonly System.Collections.Generic.List<Game.HuntingOpenTimeData> _dataList;
    
    public HuntingOpenTime(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.HuntingOpenTimeData>();
        _dataList = new System.Collections.Generic.List<Game.HuntingOpenTimeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.HuntingOpenTimeData _v;
            _v = Game.HuntingOpenTimeData.DeserializeHuntingOpenTimeData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Type, so each Type may appear
            // only once in the table.
            _dataMap.Add(_v.Type, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, Game.HuntingOpenTimeData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.HuntingOpenTimeData> DataList => _dataList;
    
    /// <summary>
    /// Returns null when no row has this Type, so callers must check the result.
    /// </summary>
    public Game.HuntingOpenTimeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.HuntingOpenTimeData Get(int key) => _Get(key);
    public Game.HuntingOpenTimeData this[int key] => _Get(key);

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
    /// Looks the key up twice, once to check and once to fetch. A missing Type throws
    /// KeyNotFoundException with a message such as "HuntingOpenTime ---&gt;3".
    /// </summary>
    private Game.HuntingOpenTimeData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HuntingOpenTime --->" + key);
        return _dataMap[key];
    }
}

}
