/*
 * Loads InitialData rows from a ByteBuf into a list in file order and a dictionary keyed by each
 * row's string Index. Lookups by string behave like the int-keyed tables: GetOrDefault returns
 * null and Get or the indexer throw. Resolve and TranslateText are forwarded to every row.
 */
namespace cfg.Game
{
public class Initial
{
    private readonly System.Collections.Generic.Dictionary<string, Game.InitialData> _dataMap;
    private readonly System.Collections.Generic.List<Game.InitialData> _dataList;
    
    public Initial(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, Game.InitialData>();
        _dataList = new System.Collections.Generic.List<Game.InitialData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.InitialData _v;
            _v = Game.InitialData.DeserializeInitialData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Index and
            // ArgumentNullException on a null one, so each row needs a distinct non-null Index.
            _dataMap.Add(_v.Index, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<string, Game.InitialData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.InitialData> DataList => _dataList;
    
    /// <summary>
    /// A null key throws ArgumentNullException from the dictionary even here. Only a non-null key
    /// that is absent returns null.
    /// </summary>
    public Game.InitialData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.InitialData Get(string key) => _Get(key);
    public Game.InitialData this[string key] => _Get(key);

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
    /// The key is compared with the dictionary's default string comparer, so case and exact
    /// characters must match. A miss throws KeyNotFoundException with a message such as "Initial
    /// ---&gt;abc".
    /// </summary>
    private Game.InitialData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Initial --->" + key);
        return _dataMap[key];
    }
}

}
