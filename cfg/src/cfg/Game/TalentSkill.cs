/*
 * Loads a table of TalentSkillData rows from a ByteBuf and indexes them by Skillid. The
 * constructor reads a row count and then deserializes that many rows in stream order. It keeps
 * them twice: once in a list in read order, and once in a dictionary for lookup, with both holding
 * the same row objects. Lookups use the dictionary, while Resolve and TranslateText walk the list
 * and pass the call to each row.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class TalentSkill
{
    private readonly System.Collections.Generic.Dictionary<int, TalentSkillData> _dataMap;
    private readonly System.Collections.Generic.List<TalentSkillData> _dataList;
    
    public TalentSkill(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TalentSkillData>();
        _dataList = new System.Collections.Generic.List<TalentSkillData>();
        
        // The count is read once, before any row. A repeated Skillid makes Dictionary.Add throw,
        // which stops the whole table from loading.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.TalentSkillData _v;
            _v = TalentSkillData.DeserializeTalentSkillData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Skillid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TalentSkillData> DataMap => _dataMap;
    public System.Collections.Generic.List<TalentSkillData> DataList => _dataList;

    public TalentSkillData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TalentSkillData Get(int key) => _Get(key);
    public TalentSkillData this[int key] => _Get(key);
    /// <summary>
    /// Get and the indexer both end here and throw KeyNotFoundException with the key in its
    /// message, whereas GetOrDefault returns null for the same missing key.
    /// </summary>
    private TalentSkillData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TalentSkill --->" + key);
        return _dataMap[key];
    }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
