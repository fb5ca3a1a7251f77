/*
 * Loads name rows from a ByteBuf into a list kept in buffer order and a dictionary keyed by the
 * row's int Id. Get and the indexer throw for a missing id, while GetOrDefault returns null.
 * Resolve and TranslateText pass through the list to each row.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class NameLibrary
{
    private readonly Dictionary<int, NameLibraryData> _dataMap;
    private readonly List<NameLibraryData> _dataList;
    
    public NameLibrary(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, NameLibraryData>();
        _dataList = new List<NameLibraryData>();
        
        // The leading size is the row count, and each iteration reads one complete row. A count of
        // zero gives empty collections.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = NameLibraryData.DeserializeNameLibraryData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, leaving that row in the
            // list but not in the map.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, NameLibraryData> DataMap => _dataMap;
    public List<NameLibraryData> DataList => _dataList;

    /// <summary>
    /// Gives null rather than an exception when the id is absent.
    /// </summary>
    public NameLibraryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public NameLibraryData Get(int key) => _Get(key);
    public NameLibraryData this[int key] => _Get(key);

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
    
    private NameLibraryData _Get(int key)
    {
        // The message carries the key, for example "NameLibrary --->42".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("NameLibrary --->" + key);
        return _dataMap[key];
    }
}

}
