/*
 * Reads the arena rank-reward table from a ByteBuf into an Id-keyed dictionary and a list that
 * keeps stream order, with both sharing the same record objects. The constructor does all the
 * filling. Resolve and TranslateText forward to each ArenaRankRewardData in list order. A missing
 * Id makes Get and the indexer throw, while GetOrDefault returns null.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenaRankReward
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenaRankRewardData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenaRankRewardData> _dataList;
    
    public ArenaRankReward(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenaRankRewardData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenaRankRewardData>();
        
        // The record count comes from ReadSize, and zero means no records. A duplicated Id throws
        // ArgumentException from Dictionary.Add and ends construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaRankRewardData _v;
            _v = cfg.Game.ArenaRankRewardData.DeserializeArenaRankRewardData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenaRankRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenaRankRewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id instead of throwing.
    /// </summary>
    public cfg.Game.ArenaRankRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenaRankRewardData Get(int key) => _Get(key);
    public cfg.Game.ArenaRankRewardData this[int key] => _Get(key);
    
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
    
   
    private cfg.Game.ArenaRankRewardData _Get(int key)
    {
        // For an unknown Id such as 4 this throws KeyNotFoundException with the message
        // "ArenaRankReward --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenaRankReward --->" + key);
        return _dataMap[key];
    }

}

}
