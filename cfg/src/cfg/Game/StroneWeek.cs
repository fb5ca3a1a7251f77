/*
 * Reads StroneWeekData rows from a ByteBuf and indexes them by Id, with the list keeping read
 * order. GetOrDefault returns null on a miss, while Get and the indexer throw
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StroneWeek
{
    private readonly Dictionary<int, StroneWeekData> _dataMap;
    private readonly List<StroneWeekData> _dataList;
    
    public StroneWeek(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StroneWeekData>();
        _dataList = new List<StroneWeekData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StroneWeekData _v;
            _v = StroneWeekData.DeserializeStroneWeekData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException, which aborts the constructor with
            // the table half built.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    /// <summary>
    /// Both properties return the stored collections rather than copies.
    /// </summary>
    public Dictionary<int, StroneWeekData> DataMap => _dataMap;
    public List<StroneWeekData> DataList => _dataList;

    public StroneWeekData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StroneWeekData Get(int key) => _Get(key);
    public StroneWeekData this[int key] => _Get(key);
    private StroneWeekData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StroneWeek --->" + key);
        return _dataMap[key];
    }

    /// <summary>
    /// Forwards the shared table map to every row, which passes it on to its reward entries.
    /// </summary>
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
