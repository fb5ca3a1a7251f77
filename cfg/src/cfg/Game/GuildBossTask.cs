/*
 * Builds the GuildBossTaskData table from a ByteBuf. Rows are kept in a list in read order and in
 * a dictionary by Id for lookup. Resolve and TranslateText pass through each row so that nested
 * rewards and descriptions are processed after loading.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildBossTask
{
    private readonly Dictionary<int, cfg.Game.GuildBossTaskData> _dataMap;
    private readonly List<cfg.Game.GuildBossTaskData> _dataList;
    
    public GuildBossTask(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildBossTaskData>();
        _dataList = new List<cfg.Game.GuildBossTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildBossTaskData _v;
            _v = cfg.Game.GuildBossTaskData.DeserializeGuildBossTaskData(_buf);
            _dataList.Add(_v);
            // A second row with the same Id makes Dictionary.Add throw, which aborts construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildBossTaskData> DataMap => _dataMap;
    public List<cfg.Game.GuildBossTaskData> DataList => _dataList;

    /// <summary>
    /// Returns null on a miss, while Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public cfg.Game.GuildBossTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.GuildBossTaskData Get(int key) => _Get(key);
    public cfg.Game.GuildBossTaskData this[int key] => _Get(key);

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

    cfg.Game.GuildBossTaskData _Get(int key)
    {
        // For example, Get(5) on a table without id 5 throws with the message "GuildBossTask
        // --->5".
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildBossTask --->" + key);
        return _dataMap[key];
    }
}
}
