/*
 * Loads the real-time arena rank configuration from a ByteBuf. Each ArenarealtimeConfigData goes
 * both into a list in stream order and into a dictionary keyed by Id. The constructor alone
 * populates them. Resolve and TranslateText hand their argument to each row in list order. Get and
 * the indexer throw for a missing Id, and GetOrDefault returns null.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenarealtimeConfig
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeConfigData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenarealtimeConfigData> _dataList;
    
    public ArenarealtimeConfig(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeConfigData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenarealtimeConfigData>();
        
        // A leading size of zero produces an empty table. Two rows with the same Id make
        // Dictionary.Add throw ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenarealtimeConfigData _v;
            _v = cfg.Game.ArenarealtimeConfigData.DeserializeArenarealtimeConfigData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeConfigData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenarealtimeConfigData> DataList => _dataList;

    /// <summary>
    /// A failed lookup yields null here rather than an exception.
    /// </summary>
    public cfg.Game.ArenarealtimeConfigData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenarealtimeConfigData Get(int key) => _Get(key);
    public cfg.Game.ArenarealtimeConfigData this[int key] => _Get(key);
    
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
    
   
    private cfg.Game.ArenarealtimeConfigData _Get(int key)
    {
        // An unknown Id such as 21 raises KeyNotFoundException with the message
        // "ArenarealtimeConfig --->21".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenarealtimeConfig --->" + key);
        return _dataMap[key];
    }

}

}
