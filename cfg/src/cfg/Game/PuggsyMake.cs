/*
 * Loads a table of PuggsyMakeData records from a ByteBuf and indexes them by Id. It keeps a list
 * in file order and a dictionary over the same objects, so a change made through either is seen
 * through both. Lookups go through the dictionary, while Resolve and TranslateText walk the list
 * and forward to each record.
 */
namespace cfg.Game {
using Bright.Serialization;
using System.Collections.Generic;




public class PuggsyMake
{
    private readonly Dictionary<int, PuggsyMakeData> _dataMap;
    private readonly List<PuggsyMakeData> _dataList;
    
    public PuggsyMake(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, PuggsyMakeData>();
        _dataList = new List<PuggsyMakeData>();
        
        // A count of zero or less leaves the table empty, and a repeated Id makes Dictionary.Add
        // throw, which abandons the whole load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PuggsyMakeData _v;
            _v = PuggsyMakeData.DeserializePuggsyMakeData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, PuggsyMakeData> DataMap => _dataMap;
    public System.Collections.Generic.List<PuggsyMakeData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw KeyNotFoundException
    /// naming the table and the key.
    /// </summary>
    public PuggsyMakeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PuggsyMakeData Get(int key) => _Get(key);
    public PuggsyMakeData this[int key] => _Get(key);
    private PuggsyMakeData _Get(int key) 
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("PuggsyMake --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var data in _dataList)
        {
            data.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var data in _dataList)
        {
            data.TranslateText(translator);
        }
    }
}
}
