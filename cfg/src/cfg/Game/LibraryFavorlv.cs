/*
 * Holds the favor-level rows, keyed by their Favorlv value and also kept in read order. The
 * constructor reads a count and that many rows from the ByteBuf. GetOrDefault gives null for an
 * unknown level. Get and the indexer share _Get, which throws KeyNotFoundException naming this
 * table and the key. Resolve and TranslateText pass each call through to every row.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class LibraryFavorlv
{
    
    private readonly Dictionary<int, LibraryFavorlvData> _dataMap;
    private readonly List<LibraryFavorlvData> _dataList;
    
    public LibraryFavorlv(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, LibraryFavorlvData>();
        _dataList = new List<LibraryFavorlvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryFavorlvData _v;
            _v = LibraryFavorlvData.DeserializeLibraryFavorlvData(_buf);
            _dataList.Add(_v);
            // Favorlv must be unique across rows, because a repeated level makes Add throw and
            // ends the load.
            _dataMap.Add(_v.Favorlv, _v);
        }
    }

    public Dictionary<int, LibraryFavorlvData> DataMap => _dataMap;
    public List<LibraryFavorlvData> DataList => _dataList;

    /// <summary>
    /// Use this lookup when a missing level is expected, and test the result for null.
    /// </summary>
    public LibraryFavorlvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LibraryFavorlvData Get(int key) => _Get(key);
    public LibraryFavorlvData this[int key] => _Get(key);
    private LibraryFavorlvData _Get(int key)
    {
        if(!_dataMap.TryGetValue(key, out var data)) throw new KeyNotFoundException($"LibraryFavorlv --->{key}");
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
