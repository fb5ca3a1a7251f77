/*
 * Loads one table of ArenaActiveRewardData records from a ByteBuf and keeps each record in two
 * places: a list in stream order and a dictionary keyed by LvId. Both collections are filled only
 * by the constructor, so lookups are valid once it returns. Resolve and TranslateText then pass
 * their argument to every record in list order. Get, the indexer and GetOrDefault read the same
 * dictionary and differ only in how a missing key is reported.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenaActiveReward
{
    /// <summary>
    /// The map and the list hold the same record objects, so a change made through one is visible
    /// through the other.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenaActiveRewardData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenaActiveRewardData> _dataList;
    
    public ArenaActiveReward(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenaActiveRewardData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenaActiveRewardData>();
        
        // ReadSize supplies the record count, and a count of zero leaves both collections empty.
        // Dictionary.Add throws ArgumentException when two records share an LvId, so a duplicate
        // key stops loading partway through.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaActiveRewardData _v;
            _v = cfg.Game.ArenaActiveRewardData.DeserializeArenaActiveRewardData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.LvId, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenaActiveRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenaActiveRewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown key, so callers must check the result.
    /// </summary>
    public cfg.Game.ArenaActiveRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenaActiveRewardData Get(int key) => _Get(key);
    public cfg.Game.ArenaActiveRewardData this[int key] => _Get(key);
    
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
    
   
    private cfg.Game.ArenaActiveRewardData _Get(int key)
    {
        // For a missing key such as 7 this throws KeyNotFoundException with the message
        // "ArenaActiveReward --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenaActiveReward --->" + key);
        return _dataMap[key];
    }

}

}
