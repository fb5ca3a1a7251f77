/*
 * Loads a whole table of LinkData rows from a ByteBuf: a row count, then that many rows read one
 * after another. Each row goes into both a list, which keeps file order, and a dictionary keyed by
 * its string Id. Lookups use the dictionary, while Resolve and TranslateText walk the list.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class Link
{
    private readonly Dictionary<string, LinkData> _dataMap;
    private readonly List<LinkData> _dataList;
    
    public Link(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, LinkData>();
        _dataList = new List<LinkData>();
        // Counts down from the size prefix, so a count of zero leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = LinkData.DeserializeLinkData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so a duplicate id stops the load partway.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<string, LinkData> DataMap => _dataMap;
    public List<LinkData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, where Get and the indexer throw.
    /// </summary>
    public LinkData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LinkData Get(string key) => _Get(key);
    public LinkData this[string key] => _Get(key);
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
    
    private LinkData _Get(string key)
    {
        // The message carries the table name and key, for example "Link --->abc" for key "abc".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Link --->" + key);
        return _dataMap[key];
    }
}

}
