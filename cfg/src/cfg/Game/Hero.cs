/*
 * Loads HeroData rows into a list and into a dictionary keyed by the string Hid, which allows
 * lookups by name. Resolve and TranslateText forward to every row after loading.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class Hero
{
    private readonly Dictionary<string, cfg.Game.HeroData> _dataMap;
    private readonly List<cfg.Game.HeroData> _dataList;
    
    public Hero(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, cfg.Game.HeroData>();
        _dataList = new List<cfg.Game.HeroData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroData _v;
            _v = cfg.Game.HeroData.DeserializeHeroData(_buf);
            _dataList.Add(_v);
            // Hid values must be unique and non-null, because Dictionary.Add throws on a duplicate
            // or a null key.
            _dataMap.Add(_v.Hid, _v);
        }
    }

    public Dictionary<string, cfg.Game.HeroData> DataMap => _dataMap;
    public List<cfg.Game.HeroData> DataList => _dataList;

    /// <summary>
    /// An unknown Hid returns null, but a null key makes TryGetValue throw ArgumentNullException
    /// instead of returning null.
    /// </summary>
    public cfg.Game.HeroData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.HeroData Get(string key) => _Get(key);
    public cfg.Game.HeroData this[string key] => _Get(key);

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

    cfg.Game.HeroData _Get(string key)
    {
        // An unknown Hid throws KeyNotFoundException with "Hero --->" plus the key. A null key
        // already fails inside ContainsKey.
        if(!_dataMap.ContainsKey(key))  throw new System.Collections.Generic.KeyNotFoundException("Hero --->" + key);
        return _dataMap[key];
    }
}
}
