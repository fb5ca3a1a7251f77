/*
 * Holds the story rows, keyed by each row's Fid value and kept in read order. The constructor
 * reads a count and deserializes that many rows through
 * LibraryStoryData.DeserializeLibraryStoryData. GetOrDefault returns null for an unknown Fid,
 * while Get and the indexer throw KeyNotFoundException.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class LibraryStory
{
    
    private readonly Dictionary<int, LibraryStoryData> _dataMap;
    private readonly List<LibraryStoryData> _dataList;
    
    public LibraryStory(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, LibraryStoryData>();
        _dataList = new List<LibraryStoryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryStoryData _v;
            _v = LibraryStoryData.DeserializeLibraryStoryData(_buf);
            _dataList.Add(_v);
            // A repeated Fid makes Add throw ArgumentException and stops construction.
            _dataMap.Add(_v.Fid, _v);
        }
    }

    public Dictionary<int, LibraryStoryData> DataMap => _dataMap;
    public List<LibraryStoryData> DataList => _dataList;

    public LibraryStoryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryStoryData Get(int key) => _Get(key);
    public LibraryStoryData this[int key] => _Get(key);
    /// <summary>
    /// Shared by Get and the indexer. For example, a missing key 12 throws with the message
    /// "LibraryStory ---&gt;12".
    /// </summary>
    private LibraryStoryData _Get(int key)
    {
        if(!_dataMap.TryGetValue(key, out var data)) throw new KeyNotFoundException($"LibraryStory --->{key}");
        return data;
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Calls TranslateText on each row in the order the rows were read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
}
}
