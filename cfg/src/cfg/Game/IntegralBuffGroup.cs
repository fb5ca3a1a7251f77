/*
 * Loads a table of IntegralBuffGroupData rows from a ByteBuf into a list in file order and a map
 * keyed by Skillgroup. GetOrDefault returns null for an absent group, whereas Get and the indexer
 * throw KeyNotFoundException naming the table and key. Resolve and TranslateText pass through to
 * every row.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{

public class IntegralBuffGroup
{
    private readonly Dictionary<int, IntegralBuffGroupData> _dataMap;
    private readonly List<IntegralBuffGroupData> _dataList;
    
    public IntegralBuffGroup(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, IntegralBuffGroupData>();
        _dataList = new List<IntegralBuffGroupData>();
        
        for (int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = IntegralBuffGroupData.DeserializeIntegralBuffGroupData(_buf);
            _dataList.Add(_v);
            // A Skillgroup value that appears twice makes Dictionary.Add throw ArgumentException,
            // which stops the constructor.
            _dataMap.Add(_v.Skillgroup, _v);
        }
    }

    public Dictionary<int, IntegralBuffGroupData> DataMap => _dataMap;
    public List<IntegralBuffGroupData> DataList => _dataList;

    public IntegralBuffGroupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public IntegralBuffGroupData Get(int key) => _Get(key);
    public IntegralBuffGroupData this[int key] => _Get(key);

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
    private IntegralBuffGroupData _Get(int key)
    {
        // Checking the key with ContainsKey first lets the thrown message carry the table name and
        // the missing key.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("IntegralBuffGroup --->" + key);
        return _dataMap[key];
    }
}

}
