/*
 * Holds the history rows, keyed by their Histroy string and kept in read order. The constructor
 * reads a count and then that many rows from the ByteBuf. GetOrDefault returns null for an unknown
 * key, while Get and the indexer call _Get, which throws KeyNotFoundException. Resolve and
 * TranslateText forward to each row.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class LibraryHistory
{
    
    private readonly Dictionary<string, LibraryHistoryData> _dataMap;
    private readonly List<LibraryHistoryData> _dataList;
    
    public LibraryHistory(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, LibraryHistoryData>();
        _dataList = new List<LibraryHistoryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryHistoryData _v;
            _v = LibraryHistoryData.DeserializeLibraryHistoryData(_buf);
            _dataList.Add(_v);
            // A repeated Histroy value makes Add throw ArgumentException during loading.
            _dataMap.Add(_v.Histroy, _v);
        }
    }

    public Dictionary<string, LibraryHistoryData> DataMap => _dataMap;
    public List<LibraryHistoryData> DataList => _dataList;

    /// <summary>
    /// TryGetValue throws ArgumentNullException for a null key, so a null argument throws here as
    /// well.
    /// </summary>
    public LibraryHistoryData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryHistoryData Get(string key) => _Get(key);
    public LibraryHistoryData this[string key] => _Get(key);
    private LibraryHistoryData _Get(string key)
    {
        if(!_dataMap.TryGetValue(key, out var data)) throw new KeyNotFoundException($"LibraryHistory --->{key}");
        return data;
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
