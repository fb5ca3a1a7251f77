/*
 * Holds the bubble rows read from a ByteBuf. The constructor reads a row count, then deserializes
 * that many rows, and keeps each row both in read order and keyed by its Id. GetOrDefault returns
 * null for an unknown id, while Get and the indexer throw KeyNotFoundException. Resolve and
 * TranslateText forward to every row in list order.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class LibraryBubble
{
    
    private readonly Dictionary<int, LibraryBubbleData> _dataMap;
    private readonly List<LibraryBubbleData> _dataList;
    
    public LibraryBubble(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, LibraryBubbleData>();
        _dataList = new List<LibraryBubbleData>();
        
        // A count of zero reads no rows and leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryBubbleData _v;
            _v = LibraryBubbleData.DeserializeLibraryBubbleData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so two rows with the same
            // Id stop the load part way through.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, LibraryBubbleData> DataMap => _dataMap;
    public List<LibraryBubbleData> DataList => _dataList;

    public LibraryBubbleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryBubbleData Get(int key) => _Get(key);
    public LibraryBubbleData this[int key] => _Get(key);
    private LibraryBubbleData _Get(int key)
    {
        // The exception message includes the table name and the missing key, e.g. "LibraryBubble
        // --->7" for key 7.
        if(!_dataMap.TryGetValue(key, out var data)) throw new KeyNotFoundException($"LibraryBubble --->{key}");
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
