/*
 * Loads the 剧情 table: it reads a count from the ByteBuf, then that many LibraryComplotData rows.
 * Each row is added to a list in stream order and to a dictionary keyed by its Id. GetOrDefault
 * returns null on a miss, while Get and the indexer throw KeyNotFoundException. Resolve and
 * TranslateText forward to every row in list order.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class LibraryComplot
{
    private readonly System.Collections.Generic.Dictionary<int, LibraryComplotData> _dataMap;
    private readonly System.Collections.Generic.List<LibraryComplotData> _dataList;
    

    public LibraryComplot(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, LibraryComplotData>();
        _dataList = new System.Collections.Generic.List<LibraryComplotData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryComplotData _v;
            _v = LibraryComplotData.DeserializeLibraryComplotData(_buf);
            _dataList.Add(_v);
            // Ids must be unique. A repeated Id makes Add throw ArgumentException, so the table is
            // not built.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, LibraryComplotData> DataMap => _dataMap;
    public System.Collections.Generic.List<LibraryComplotData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id instead of throwing. Use Get or the indexer where a missing
    /// row is an error.
    /// </summary>
    public LibraryComplotData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryComplotData Get(int key) => _Get(key);
    public LibraryComplotData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private LibraryComplotData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message carries the table name and key. For example, Get(12) with no such row gives
        // "LibraryComplot --->12".
        throw new System.Collections.Generic.KeyNotFoundException("LibraryComplot --->" + key);
    }
    
}
}
