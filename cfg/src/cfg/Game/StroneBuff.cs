/*
 * Loads StroneBuffData rows from a ByteBuf into a list, in read order, and into a dictionary keyed
 * by BuffId. Resolve and TranslateText go over the list to reach every row, while lookups by
 * BuffId use the dictionary.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StroneBuff
{
    private readonly Dictionary<int, StroneBuffData> _dataMap;
    private readonly List<StroneBuffData> _dataList;
    
    public StroneBuff(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StroneBuffData>();
        _dataList = new List<StroneBuffData>();
        
        // A size of zero or below yields an empty table; each row consumes its own bytes before
        // the next one is read.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StroneBuffData _v;
            _v = StroneBuffData.DeserializeStroneBuffData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.BuffId, _v);
        }
    }
    
    public Dictionary<int, StroneBuffData> DataMap => _dataMap;
    public List<StroneBuffData> DataList => _dataList;

    public StroneBuffData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StroneBuffData Get(int key) => _Get(key);
    public StroneBuffData this[int key] => _Get(key);
    /// <summary>
    /// ContainsKey followed by the indexer means two lookups; a miss throws KeyNotFoundException
    /// naming the table and the key.
    /// </summary>
    private StroneBuffData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StroneBuff --->" + key);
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
