/*
 * Loads the upgrade item table. The constructor reads a row count, then that many HeroExpData
 * rows. Rows are kept in a list in file order and in a dictionary keyed by the string Itemid.
 * Lookups go through the dictionary, while Resolve and TranslateText forward to each row in list
 * order.
 */
namespace cfg.Game {
using System;
using System.Collections.Generic;
using Bright.Common;


/// <summary>
/// 升级物品表
/// </summary>
public class HeroExp
{
    private readonly Dictionary<string, HeroExpData> _dataMap;
    private readonly List<HeroExpData> _dataList;
    
    public HeroExp(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, HeroExpData>();
        _dataList = new List<HeroExpData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroExpData _v;
            _v = cfg.Game.HeroExpData.DeserializeHeroExpData(_buf);
            _dataList.Add(_v);
            // A repeated Itemid makes Dictionary.Add throw ArgumentException, which stops loading.
            _dataMap.Add(_v.Itemid, _v);
        }
    }

    public Dictionary<string, cfg.Game.HeroExpData> DataMap => _dataMap;
    public List<cfg.Game.HeroExpData> DataList => _dataList;

    /// <summary>
    /// A null key makes the dictionary throw ArgumentNullException, both here and in _Get, rather
    /// than returning null or throwing KeyNotFoundException.
    /// </summary>
    public cfg.Game.HeroExpData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.HeroExpData Get(string key) => _Get(key);
    public cfg.Game.HeroExpData this[string key] => _Get(key);

    private cfg.Game.HeroExpData _Get(string key)
    {
        // The message carries the table name and the key, so a missing item id can be traced.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("HeroExp --->" + key.ToString());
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
