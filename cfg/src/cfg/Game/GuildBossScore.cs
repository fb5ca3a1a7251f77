/*
 * Reads a count-prefixed sequence of GuildBossScoreData rows. Each row goes into a list, in buffer
 * order, and into a dictionary keyed by Id. Lookups go through the dictionary, while Resolve and
 * TranslateText iterate the list.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildBossScore
{
    private readonly Dictionary<int, cfg.Game.GuildBossScoreData> _dataMap;
    private readonly List<cfg.Game.GuildBossScoreData> _dataList;
    
    public GuildBossScore(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildBossScoreData>();
        _dataList = new List<cfg.Game.GuildBossScoreData>();
        
        // ReadSize gives the row count. A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildBossScoreData _v;
            _v = cfg.Game.GuildBossScoreData.DeserializeGuildBossScoreData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildBossScoreData> DataMap => _dataMap;
    public List<cfg.Game.GuildBossScoreData> DataList => _dataList;

    public cfg.Game.GuildBossScoreData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer share _Get and throw KeyNotFoundException on a miss, while GetOrDefault
    /// returns null instead.
    /// </summary>
    public cfg.Game.GuildBossScoreData Get(int key) => _Get(key);
    public cfg.Game.GuildBossScoreData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    cfg.Game.GuildBossScoreData _Get(int key)
    {
        // The ContainsKey check turns a miss into an exception that names this table. The indexer
        // then looks the key up a second time.
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildBossScore --->" + key);
        return _dataMap[key];
    }
}
}
