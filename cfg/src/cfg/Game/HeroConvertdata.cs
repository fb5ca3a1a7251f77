/*
 * Loads the table that maps ERace values to HeroConvertdataData rows. The constructor reads a row
 * count and then that many rows from the buffer. Each row is stored in a list in file order and in
 * a dictionary keyed by Race. Lookups use the dictionary, while Resolve and TranslateText walk the
 * list and forward to each row.
 */
namespace cfg.Game {
using System;
using System.Collections.Generic;
using Bright.Common;


/// <summary>
/// 职业对应图片表（名称可为职业，种族）
/// </summary>
public class HeroConvertdata
{
    private readonly Dictionary<cfg.TEnum.ERace, HeroConvertdataData> _dataMap;
    private readonly List<HeroConvertdataData> _dataList;
    
    public HeroConvertdata(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<cfg.TEnum.ERace, HeroConvertdataData>();
        _dataList = new List<HeroConvertdataData>();
        
        // A count of zero or less reads no rows and leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroConvertdataData _v;
            _v = cfg.Game.HeroConvertdataData.DeserializeHeroConvertdataData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a second row with the same Race, so each
            // race may appear only once.
            _dataMap.Add(_v.Race, _v);
        }
    }

    /// <summary>
    /// Both properties return the table's own collections, not copies.
    /// </summary>
    public Dictionary<cfg.TEnum.ERace, cfg.Game.HeroConvertdataData> DataMap => _dataMap;
    public List<cfg.Game.HeroConvertdataData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing race. Get and the indexer instead throw KeyNotFoundException
    /// naming the table and the key.
    /// </summary>
    public cfg.Game.HeroConvertdataData GetOrDefault(cfg.TEnum.ERace key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.HeroConvertdataData Get(cfg.TEnum.ERace key) => _Get(key);
    public cfg.Game.HeroConvertdataData this[cfg.TEnum.ERace key] => _Get(key);

    private cfg.Game.HeroConvertdataData _Get(cfg.TEnum.ERace key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("HeroConvertdata --->" + key.ToString());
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
