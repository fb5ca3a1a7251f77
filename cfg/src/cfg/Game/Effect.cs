/*
 * Loads EffectData rows from a ByteBuf and indexes them by their string Key, with a list in read
 * order alongside the dictionary. Get and the indexer throw KeyNotFoundException for an unknown
 * key, and GetOrDefault returns null. Unlike the int-keyed tables, lookups here compare strings
 * with the dictionary's default ordinal comparer.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class Effect
{
    private readonly Dictionary<string, EffectData> _dataMap;
    private readonly List<EffectData> _dataList;
    
    public Effect(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, EffectData>();
        _dataList = new List<EffectData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.EffectData _v;
            _v = Game.EffectData.DeserializeEffectData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentNullException for a null Key and ArgumentException for
            // a repeated one.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<string, EffectData> DataMap => _dataMap;
    public List<EffectData> DataList => _dataList;

    /// <summary>
    /// TryGetValue throws ArgumentNullException for a null key, so GetOrDefault(null) throws rather
    /// than returning null.
    /// </summary>
    public EffectData GetOrDefault(string key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public EffectData Get(string key) => _Get(key);

    public EffectData this[string key] => _Get(key);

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

    private EffectData _Get(string key) 
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Effect --->" + key);
        return _dataMap[key];
    }
}

}
