/*
 * Loads guild task rows and indexes them by TypeId, so lookups take a TypeId value rather than
 * IdList or any other field. DataList keeps the rows in read order, and Resolve and TranslateText
 * forward to each row.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildTask
{
    private readonly Dictionary<int, cfg.Game.GuildTaskData> _dataMap;
    private readonly List<cfg.Game.GuildTaskData> _dataList;
    
    public GuildTask(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildTaskData>();
        _dataList = new List<cfg.Game.GuildTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildTaskData _v;
            _v = cfg.Game.GuildTaskData.DeserializeGuildTaskData(_buf);
            _dataList.Add(_v);
            // Because the key is TypeId, two rows sharing a TypeId make Dictionary.Add throw.
            _dataMap.Add(_v.TypeId, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildTaskData> DataMap => _dataMap;
    public List<cfg.Game.GuildTaskData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing TypeId, while Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public cfg.Game.GuildTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.GuildTaskData Get(int key) => _Get(key);
    public cfg.Game.GuildTaskData this[int key] => _Get(key);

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

    cfg.Game.GuildTaskData _Get(int key)
    {
        // The message is "GuildTask --->" followed by the TypeId, for example "GuildTask --->12".
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildTask --->" + key);
        return _dataMap[key];
    }
}
}
