/*
 * Loads pagoda rows from a ByteBuf into a buffer-ordered list and a dictionary keyed by each row's
 * Key. Lookups go through the dictionary, and Resolve and TranslateText forward to each row
 * through the list.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class Pagoda
{
    private readonly Dictionary<int, PagodaData> _dataMap;
    private readonly List<PagodaData> _dataList;
    
    public Pagoda(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, PagodaData>();
        _dataList = new List<PagodaData>();
        
        // The leading size gives the row count, and each iteration reads one row including its
        // nested lists. Zero yields empty collections.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = PagodaData.DeserializePagodaData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Key, not LayerNum. A repeated Key makes Dictionary.Add throw
            // ArgumentException after the list already holds the row.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, PagodaData> DataMap => _dataMap;
    public List<PagodaData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has the given key.
    /// </summary>
    public PagodaData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PagodaData Get(int key) => _Get(key);
    public PagodaData this[int key] => _Get(key);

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
    
    private PagodaData _Get(int key)
    {
        // The message includes the key, for example "Pagoda --->10".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Pagoda --->" + key);
        return _dataMap[key];
    }
}

}
