/*
 * Loads a table of GuildBossRouletteData rows from a ByteBuf and indexes them by Id. It keeps both
 * a list in buffer order and a dictionary for lookup. Resolve and TranslateText forward to every
 * row and run after construction.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildBossRoulette
{
    private readonly Dictionary<int, cfg.Game.GuildBossRouletteData> _dataMap;
    private readonly List<cfg.Game.GuildBossRouletteData> _dataList;
    
    public GuildBossRoulette(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildBossRouletteData>();
        _dataList = new List<cfg.Game.GuildBossRouletteData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildBossRouletteData _v;
            _v = cfg.Game.GuildBossRouletteData.DeserializeGuildBossRouletteData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so a buffer with duplicate ids fails the
            // whole load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildBossRouletteData> DataMap => _dataMap;
    public List<cfg.Game.GuildBossRouletteData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, unlike Get and the indexer, which throw.
    /// </summary>
    public cfg.Game.GuildBossRouletteData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.GuildBossRouletteData Get(int key) => _Get(key);
    public cfg.Game.GuildBossRouletteData this[int key] => _Get(key);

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

    cfg.Game.GuildBossRouletteData _Get(int key)
    {
        // The message carries the table name and the key, for example "GuildBossRoulette --->7".
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildBossRoulette --->" + key);
        return _dataMap[key];
    }
}
}
