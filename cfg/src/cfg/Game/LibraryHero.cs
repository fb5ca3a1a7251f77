/*
 * Holds the hero rows, keyed by their string Hid and kept in read order. The constructor reads a
 * count and that many rows. GetOrDefault returns null for an unknown Hid, while Get and the
 * indexer throw KeyNotFoundException with the table name and key. Resolve and TranslateText walk
 * the rows in list order.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class LibraryHero
{
    
    private readonly Dictionary<string, LibraryHeroData> _dataMap;
    private readonly List<LibraryHeroData> _dataList;
    
    public LibraryHero(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, LibraryHeroData>();
        _dataList = new List<LibraryHeroData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryHeroData _v;
            _v = LibraryHeroData.DeserializeLibraryHeroData(_buf);
            _dataList.Add(_v);
            // A repeated Hid makes Dictionary.Add throw ArgumentException and stops construction.
            _dataMap.Add(_v.Hid, _v);
        }
    }

    public Dictionary<string, LibraryHeroData> DataMap => _dataMap;
    public List<LibraryHeroData> DataList => _dataList;

    /// <summary>
    /// Dictionary.TryGetValue throws ArgumentNullException for a null key, so passing null here
    /// throws instead of returning null.
    /// </summary>
    public LibraryHeroData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryHeroData Get(string key) => _Get(key);
    public LibraryHeroData this[string key] => _Get(key);
    private LibraryHeroData _Get(string key)
    {
        if(!_dataMap.TryGetValue(key, out var data)) throw new KeyNotFoundException($"LibraryHero --->{key}");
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
