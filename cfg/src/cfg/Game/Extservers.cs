/*
 * Reads ExtserversData rows from a ByteBuf and indexes them by Index, holding the same objects in
 * a read-order list and a dictionary. GetOrDefault returns null on a miss, while Get and the
 * indexer throw; Resolve and TranslateText walk every row.
 */
namespace cfg.Game
{
using System;

public class Extservers
{
    private readonly System.Collections.Generic.Dictionary<int, ExtserversData> _dataMap;
    private readonly System.Collections.Generic.List<ExtserversData> _dataList;
    
    public Extservers(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ExtserversData>();
        _dataList = new System.Collections.Generic.List<ExtserversData>();
        
        // A count of zero or less leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExtserversData _v;
            _v = ExtserversData.DeserializeExtserversData(_buf);
            _dataList.Add(_v);
            // Index must be unique: a repeat makes Add throw ArgumentException during
            // construction.
            _dataMap.Add(_v.Index, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ExtserversData> DataMap => _dataMap;
    public System.Collections.Generic.List<ExtserversData> DataList => _dataList;

    public ExtserversData GetOrDefault(int key) 
    {
        // Int keys cannot be null, so null comes back only for an absent Index.
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }
    
    public ExtserversData Get(int key)
    {
        return _Get(key);
    }

    public ExtserversData this[int key] => _Get(key);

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

    private ExtserversData _Get(int key)
    {
        // A miss throws KeyNotFoundException, e.g. 3 gives "Extservers --->3".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Extservers --->" + key);
        return _dataMap[key];
    }
}

}
