/*
 * Holds the playback rows, keyed by their Startid and kept in read order. The constructor reads a
 * count and then that many rows. GetOrDefault returns null when no row has the given Startid,
 * while Get and the indexer throw KeyNotFoundException naming the table and key. Resolve and
 * TranslateText pass through to every row.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class LibraryPlayBack
{
    
    private readonly Dictionary<int, LibraryPlayBackData> _dataMap;
    private readonly List<LibraryPlayBackData> _dataList;
    
    public LibraryPlayBack(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, LibraryPlayBackData>();
        _dataList = new List<LibraryPlayBackData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryPlayBackData _v;
            _v = LibraryPlayBackData.DeserializeLibraryPlayBackData(_buf);
            _dataList.Add(_v);
            // Startid must be unique across rows, because Add throws ArgumentException on a repeat
            // and stops the load.
            _dataMap.Add(_v.Startid, _v);
        }
    }

    public Dictionary<int, LibraryPlayBackData> DataMap => _dataMap;
    public List<LibraryPlayBackData> DataList => _dataList;

    /// <summary>
    /// For a Startid that may be missing, use this lookup and check the result for null.
    /// </summary>
    public LibraryPlayBackData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryPlayBackData Get(int key) => _Get(key);
    public LibraryPlayBackData this[int key] => _Get(key);
    private LibraryPlayBackData _Get(int key)
    {
        if(!_dataMap.TryGetValue(key, out var data)) throw new KeyNotFoundException($"LibraryPlayBack --->{key}");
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
