/*
 * Reads the sign-in tier table. Each GuildSignData row goes into a list in read order and into a
 * dictionary keyed by Id. Resolve and TranslateText pass the tables dictionary or the translator
 * to every row.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildSign
{
    private readonly Dictionary<int, cfg.Game.GuildSignData> _dataMap;
    private readonly List<cfg.Game.GuildSignData> _dataList;
    
    public GuildSign(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildSignData>();
        _dataList = new List<cfg.Game.GuildSignData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildSignData _v;
            _v = cfg.Game.GuildSignData.DeserializeGuildSignData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw, so the table never loads with duplicates.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildSignData> DataMap => _dataMap;
    public List<cfg.Game.GuildSignData> DataList => _dataList;

    /// <summary>
    /// Returns null on a miss, while Get and the indexer throw.
    /// </summary>
    public cfg.Game.GuildSignData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.GuildSignData Get(int key) => _Get(key);
    public cfg.Game.GuildSignData this[int key] => _Get(key);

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

    cfg.Game.GuildSignData _Get(int key)
    {
        // Throws KeyNotFoundException with "GuildSign --->" plus the key, for example "GuildSign
        // --->4".
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildSign --->" + key);
        return _dataMap[key];
    }
}
}
