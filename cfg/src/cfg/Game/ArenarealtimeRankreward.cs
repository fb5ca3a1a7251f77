/*
 * Loads the real-time arena rank-reward table from a ByteBuf. The constructor deserializes each
 * ArenarealtimeRankrewardData and stores it both in a list in stream order and in a dictionary
 * keyed by Id. Later calls only read these collections. Resolve and TranslateText walk the list
 * and forward their argument to every row. Get and the indexer throw for an unknown Id, and
 * GetOrDefault returns null.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenarealtimeRankreward
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeRankrewardData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenarealtimeRankrewardData> _dataList;
    
    public ArenarealtimeRankreward(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeRankrewardData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenarealtimeRankrewardData>();
        
        // The record count is read first, and zero means no rows. Dictionary.Add throws
        // ArgumentException if two rows share an Id, so the table is never built with duplicate
        // keys.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenarealtimeRankrewardData _v;
            _v = cfg.Game.ArenarealtimeRankrewardData.DeserializeArenarealtimeRankrewardData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeRankrewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenarealtimeRankrewardData> DataList => _dataList;

    /// <summary>
    /// A single TryGetValue lookup returns either the row or null.
    /// </summary>
    public cfg.Game.ArenarealtimeRankrewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenarealtimeRankrewardData Get(int key) => _Get(key);
    public cfg.Game.ArenarealtimeRankrewardData this[int key] => _Get(key);
    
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
    
   
    private cfg.Game.ArenarealtimeRankrewardData _Get(int key)
    {
        // An absent Id such as 9 throws KeyNotFoundException with the message
        // "ArenarealtimeRankreward --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenarealtimeRankreward --->" + key);
        return _dataMap[key];
    }

}

}
