/*
 * Loads guild level rows and indexes them by Lv rather than by an id field, so Get(3) returns the
 * row whose Lv is 3. DataList keeps the rows in buffer order.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class GuildLv
{
    private readonly Dictionary<int, cfg.Game.GuildLvData> _dataMap;
    private readonly List<cfg.Game.GuildLvData> _dataList;
    
    public GuildLv(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, cfg.Game.GuildLvData>();
        _dataList = new List<cfg.Game.GuildLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.GuildLvData _v;
            _v = cfg.Game.GuildLvData.DeserializeGuildLvData(_buf);
            _dataList.Add(_v);
            // Two rows with the same Lv make Dictionary.Add throw during construction.
            _dataMap.Add(_v.Lv, _v);
        }
    }

    public Dictionary<int, cfg.Game.GuildLvData> DataMap => _dataMap;
    public List<cfg.Game.GuildLvData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent level, while Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public cfg.Game.GuildLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.GuildLvData Get(int key) => _Get(key);
    public cfg.Game.GuildLvData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Each GuildLvData has an empty TranslateText, so this pass changes nothing for this table.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    cfg.Game.GuildLvData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("GuildLv --->" + key);
        return _dataMap[key];
    }
}
}
