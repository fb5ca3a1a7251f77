/*
 * Loads PuggsyRecruitData records and indexes them by their EHeroStar value, so each star level
 * maps to at most one record. The list keeps file order for Resolve and TranslateText, which
 * forward to every record. Lookups use the dictionary, and both collections hold the same objects.
 */
namespace cfg.Game {
using Bright.Serialization;
using System.Collections.Generic;



public class PuggsyRecruit
{
    private readonly Dictionary<cfg.TEnum.EHeroStar, PuggsyRecruitData> _dataMap;
    private readonly List<PuggsyRecruitData> _dataList;
    
    public PuggsyRecruit(ByteBuf _buf)
    {
        _dataMap = new Dictionary<cfg.TEnum.EHeroStar, PuggsyRecruitData>();
        _dataList = new List<PuggsyRecruitData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PuggsyRecruitData _v;
            _v = PuggsyRecruitData.DeserializePuggsyRecruitData(_buf);
            _dataList.Add(_v);
            // Two records with the same Star make Dictionary.Add throw, so the constructor fails
            // and no table is built.
            _dataMap.Add(_v.Star, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, PuggsyRecruitData> DataMap => _dataMap;
    public System.Collections.Generic.List<PuggsyRecruitData> DataList => _dataList;

    /// <summary>
    /// A missing star gives null here, while Get and the indexer throw KeyNotFoundException with
    /// the star in the message.
    /// </summary>
    public PuggsyRecruitData GetOrDefault(cfg.TEnum.EHeroStar key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PuggsyRecruitData Get(cfg.TEnum.EHeroStar key) => _Get(key);
    public PuggsyRecruitData this[cfg.TEnum.EHeroStar key] => _Get(key);
    private PuggsyRecruitData _Get(cfg.TEnum.EHeroStar key) 
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("PuggsyRecruit --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var data in _dataList)
        {
            data.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var data in _dataList)
        {
            data.TranslateText(translator);
        }
    }
}
}
