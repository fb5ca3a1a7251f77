/*
 * Loads navigation rows from a ByteBuf into a buffer-ordered list and a dictionary keyed by the
 * int Id. Lookups use the dictionary, and Resolve and TranslateText forward to each row through
 * the list.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class Navigation
{
    private readonly Dictionary<int, NavigationData> _dataMap;
    private readonly List<NavigationData> _dataList;
    
    public Navigation(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, NavigationData>();
        _dataList = new List<NavigationData>();
        
        // The count read first decides how many rows follow, and each iteration consumes one row.
        // Zero leaves the table empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = NavigationData.DeserializeNavigationData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw ArgumentException after the row is already
            // in the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, NavigationData> DataMap => _dataMap;
    public List<NavigationData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public NavigationData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public NavigationData Get(int key) => _Get(key);
    public NavigationData this[int key] => _Get(key);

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
    
    private NavigationData _Get(int key)
    {
        // Get and the indexer both land here, for example "Navigation --->7" for a missing id 7.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Navigation --->" + key);
        return _dataMap[key];
    }
}

}
