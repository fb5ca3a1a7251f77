/*
 * Loads HuntingLineupData rows from a ByteBuf into a list that keeps file order and a dictionary
 * keyed by Id. Both collections share the same row objects. Callers choose between GetOrDefault,
 * which returns null for an unknown Id, and Get or the indexer, which throw. Resolve and
 * TranslateText are forwarded to every row in list order.
 */
namespace cfg.Game
{
public class HuntingLineup
{
    private readonly System.Collections.Generic.Dictionary<int, Game.HuntingLineupData> _dataMap;
    private readonly System.Collections.Generic.List<Game.HuntingLineupData> _dataList;
    
    public HuntingLineup(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.HuntingLineupData>();
        _dataList = new System.Collections.Generic.List<Game.HuntingLineupData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.HuntingLineupData _v;
            _v = Game.HuntingLineupData.DeserializeHuntingLineupData(_buf);
            _dataList.Add(_v);
            // The row is added to the list first. A duplicate Id then makes Dictionary.Add throw
            // ArgumentException, and construction fails.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, Game.HuntingLineupData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.HuntingLineupData> DataList => _dataList;
    
    /// <summary>
    /// Returns null for an unknown key, so callers must check the result.
    /// </summary>
    public Game.HuntingLineupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.HuntingLineupData Get(int key) => _Get(key);
    public Game.HuntingLineupData this[int key] => _Get(key);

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
    /// Throws KeyNotFoundException with the table name, "---&gt;" and the key as its message, for
    /// example "HuntingLineup ---&gt;7" for key 7.
    /// </summary>
    private Game.HuntingLineupData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HuntingLineup --->" + key);
        return _dataMap[key];
    }
}

}
