/*
 * Loads the hero level table. The constructor reads a row count, then that many HeroLevelupData
 * rows. Each row goes into a list in file order and into a dictionary keyed by the int Level.
 * Lookups read the dictionary, while Resolve and TranslateText forward to every row in list order.
 */
namespace cfg.Game {
using System;
using System.Collections.Generic;
using Bright.Common;


/// <summary>
/// 英雄升级表
/// </summary>
public class HeroLevelup
{
    private readonly Dictionary<int, HeroLevelupData> _dataMap;
    private readonly List<HeroLevelupData> _dataList;
    
    public HeroLevelup(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, HeroLevelupData>();
        _dataList = new List<HeroLevelupData>();
        
        // The row count comes first. Zero or a negative count yields an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroLevelupData _v;
            _v = cfg.Game.HeroLevelupData.DeserializeHeroLevelupData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Level, so each level may appear only once. A repeated level throws
            // ArgumentException.
            _dataMap.Add(_v.Level, _v);
        }
    }

    public Dictionary<int, cfg.Game.HeroLevelupData> DataMap => _dataMap;
    public List<cfg.Game.HeroLevelupData> DataList => _dataList;

    /// <summary>
    /// Returns null for a level not in the table. Get and the indexer throw KeyNotFoundException
    /// with the level in the message.
    /// </summary>
    public cfg.Game.HeroLevelupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.HeroLevelupData Get(int key) => _Get(key);
    public cfg.Game.HeroLevelupData this[int key] => _Get(key);

    private cfg.Game.HeroLevelupData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("HeroLevelup --->" + key.ToString());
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
