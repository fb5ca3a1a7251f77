/*
 * Holds the table of guild image rows read from a ByteBuf, stored both in buffer order and by Id.
 * The lookup methods differ only in how they handle a miss. Resolve and TranslateText loop over
 * the rows.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildPng
{
    private readonly Dictionary<int, cfg.Game.GuildPngData> _dataMap;
    private readonly List<cfg.Game.GuildPngData> _dataList;
    
    public GuildPng(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildPngData>();
        _dataList = new List<cfg.Game.GuildPngData>();
        
        // Reads exactly the count returned by ReadSize, one GuildPngData per iteration.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildPngData _v;
            _v = cfg.Game.GuildPngData.DeserializeGuildPngData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildPngData> DataMap => _dataMap;
    public List<cfg.Game.GuildPngData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown id, while Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public cfg.Game.GuildPngData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.GuildPngData Get(int key) => _Get(key);
    public cfg.Game.GuildPngData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// GuildPngData.TranslateText is empty, so this loop leaves the rows as they were.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    cfg.Game.GuildPngData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildPng --->" + key);
        return _dataMap[key];
    }
}
}
