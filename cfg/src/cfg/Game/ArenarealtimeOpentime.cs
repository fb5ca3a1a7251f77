/*
 * Reads the real-time arena schedule table from a ByteBuf. Each ArenarealtimeOpentimeData is
 * stored in a list that keeps stream order and in a dictionary keyed by Id. The constructor is the
 * only place either is filled. Resolve and TranslateText are forwarded to every row even though
 * the row methods do nothing. Get and the indexer throw on an unknown Id, while GetOrDefault
 * returns null.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenarealtimeOpentime
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeOpentimeData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenarealtimeOpentimeData> _dataList;
    
    public ArenarealtimeOpentime(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeOpentimeData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenarealtimeOpentimeData>();
        
        // A size of zero leaves the table empty. A repeated Id stops loading with an
        // ArgumentException from Dictionary.Add.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenarealtimeOpentimeData _v;
            _v = cfg.Game.ArenarealtimeOpentimeData.DeserializeArenarealtimeOpentimeData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeOpentimeData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenarealtimeOpentimeData> DataList => _dataList;

    /// <summary>
    /// Returns null instead of throwing when the Id is missing.
    /// </summary>
    public cfg.Game.ArenarealtimeOpentimeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenarealtimeOpentimeData Get(int key) => _Get(key);
    public cfg.Game.ArenarealtimeOpentimeData this[int key] => _Get(key);
    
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
    
   
    private cfg.Game.ArenarealtimeOpentimeData _Get(int key)
    {
        // A missing Id such as 2 produces KeyNotFoundException with the message
        // "ArenarealtimeOpentime --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenarealtimeOpentime --->" + key);
        return _dataMap[key];
    }

}

}
