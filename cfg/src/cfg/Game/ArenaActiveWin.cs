/*
 * Reads the arena win table from a ByteBuf into a list in stream order plus a dictionary keyed by
 * each record's Id. Both hold the same objects and are filled once in the constructor. Resolve and
 * TranslateText forward to each ArenaActiveWinData in list order. Get and the indexer throw on an
 * unknown Id, while GetOrDefault returns null.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenaActiveWin
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenaActiveWinData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenaActiveWinData> _dataList;
    
    public ArenaActiveWin(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenaActiveWinData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenaActiveWinData>();
        
        // The loop counts down from the size read first, so a size of zero reads no records. A
        // repeated Id makes Dictionary.Add throw ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaActiveWinData _v;
            _v = cfg.Game.ArenaActiveWinData.DeserializeArenaActiveWinData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenaActiveWinData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenaActiveWinData> DataList => _dataList;

    /// <summary>
    /// TryGetValue performs a single lookup and yields null for an absent Id.
    /// </summary>
    public cfg.Game.ArenaActiveWinData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenaActiveWinData Get(int key) => _Get(key);
    public cfg.Game.ArenaActiveWinData this[int key] => _Get(key);
    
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
    
   
    private cfg.Game.ArenaActiveWinData _Get(int key)
    {
        // An absent Id such as 3 raises KeyNotFoundException with the message "ArenaActiveWin
        // --->3".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenaActiveWin --->" + key);
        return _dataMap[key];
    }

}

}
