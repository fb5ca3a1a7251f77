/*
 * Reads a size-prefixed run of PlunderLogData records, indexing them by Id and also keeping them
 * in load order. Callers choose between GetOrDefault, which returns null when an id is absent, and
 * Get or the indexer, which throw KeyNotFoundException. Resolve and TranslateText apply to each
 * record in turn.
 */
namespace cfg.Game
{
public class PlunderLog
{
    private readonly System.Collections.Generic.Dictionary<int, PlunderLogData> _dataMap;
    private readonly System.Collections.Generic.List<PlunderLogData> _dataList;
    
    public PlunderLog(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PlunderLogData>();
        _dataList = new System.Collections.Generic.List<PlunderLogData>();
        
        // A size of zero or less skips the loop and leaves an empty table.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PlunderLogData _v;
            _v = PlunderLogData.DeserializePlunderLogData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, PlunderLogData> DataMap => _dataMap;
    public System.Collections.Generic.List<PlunderLogData> DataList => _dataList;

    public PlunderLogData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PlunderLogData Get(int key) => _Get(key);
    public PlunderLogData this[int key] => _Get(key);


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
    /// The explicit check lets the exception carry the table name and key, as in "PlunderLog
    /// ---&gt;3".
    /// </summary>
    private PlunderLogData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PlunderLog --->" + key);
        return _dataMap[key];
    }
}

}
