/*
 * Loads the hero growth coefficient table. The constructor reads a row count and then that many
 * HeroLevelgrowData rows. Each row is added to a list in file order and to a dictionary keyed by
 * its string Id. GetOrDefault, Get and the indexer read the dictionary, while Resolve and
 * TranslateText walk the list.
 */
namespace cfg.Game {
using System;
using System.Collections.Generic;
using Bright.Common;


/// <summary>
/// 英雄成长系数
/// </summary>
public class HeroLevelgrow
{
    private readonly Dictionary<string, HeroLevelgrowData> _dataMap;
    private readonly List<HeroLevelgrowData> _dataList;
    
    public HeroLevelgrow(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, HeroLevelgrowData>();
        _dataList = new List<HeroLevelgrowData>();
        
        // A count of zero or less leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroLevelgrowData _v;
            _v = cfg.Game.HeroLevelgrowData.DeserializeHeroLevelgrowData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<string, cfg.Game.HeroLevelgrowData> DataMap => _dataMap;
    public List<cfg.Game.HeroLevelgrowData> DataList => _dataList;

    /// <summary>
    /// Returns null on a missing Id. Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public cfg.Game.HeroLevelgrowData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.HeroLevelgrowData Get(string key) => _Get(key);
    public cfg.Game.HeroLevelgrowData this[string key] => _Get(key);

    private cfg.Game.HeroLevelgrowData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("HeroLevelgrow --->" + key.ToString());
        return _dataMap[key];
    }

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
}

}
