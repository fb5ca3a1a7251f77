/*
 * Builds the talent-node table from a ByteBuf: each StoneTalentData row goes into a list in read
 * order and into a dictionary keyed by its Id. Get and the indexer throw on an unknown Id, while
 * GetOrDefault returns null.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StoneTalent
{
    private readonly Dictionary<int, StoneTalentData> _dataMap;
    private readonly List<StoneTalentData> _dataList;
    
    public StoneTalent(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StoneTalentData>();
        _dataList = new List<StoneTalentData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StoneTalentData _v;
            _v = StoneTalentData.DeserializeStoneTalentData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    /// <summary>
    /// These return the internal collections themselves, so any change made through them alters
    /// what Get and GetOrDefault see.
    /// </summary>
    public Dictionary<int, StoneTalentData> DataMap => _dataMap;
    public List<StoneTalentData> DataList => _dataList;

    public StoneTalentData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneTalentData Get(int key) => _Get(key);
    public StoneTalentData this[int key] => _Get(key);
    private StoneTalentData _Get(int key)
    {
        // The exception message joins the table name and the key, e.g. "StoneTalent --->42" for
        // key 42.
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StoneTalent --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}

}
