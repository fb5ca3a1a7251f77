/*
 * Loads the level-up reward table. The constructor reads a row count, then that many
 * HeroLeveluprewardData rows. Rows are kept in a list in file order and in a dictionary keyed by
 * the int Id. Lookups read the dictionary, while Resolve and TranslateText forward to each row in
 * list order.
 */
namespace cfg.Game {
using System;
using System.Collections.Generic;
using Bright.Common;


/// <summary>
/// 升级奖励
/// </summary>
public class HeroLevelupreward
{
    private readonly Dictionary<int, HeroLeveluprewardData> _dataMap;
    private readonly List<HeroLeveluprewardData> _dataList;
    
    public HeroLevelupreward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, HeroLeveluprewardData>();
        _dataList = new List<HeroLeveluprewardData>();
        
        // A count of zero or less reads nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroLeveluprewardData _v;
            _v = cfg.Game.HeroLeveluprewardData.DeserializeHeroLeveluprewardData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so ids must be unique.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Returns the table's live collections, so changes made through them affect later lookups.
    /// </summary>
    public Dictionary<int, cfg.Game.HeroLeveluprewardData> DataMap => _dataMap;
    public List<cfg.Game.HeroLeveluprewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id. Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public cfg.Game.HeroLeveluprewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.HeroLeveluprewardData Get(int key) => _Get(key);
    public cfg.Game.HeroLeveluprewardData this[int key] => _Get(key);

    private cfg.Game.HeroLeveluprewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("HeroLevelupreward --->" + key.ToString());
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
