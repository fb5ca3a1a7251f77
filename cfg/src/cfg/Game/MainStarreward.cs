/*
 * Loads a table of MainStarrewardData rows from a ByteBuf, keeping them in file order in a list
 * and in a dictionary keyed by Id. Lookups use the dictionary, while Resolve and TranslateText
 * walk the list and forward to each row.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public class MainStarreward
{
    private readonly Dictionary<int, MainStarrewardData> _dataMap;
    private readonly List<MainStarrewardData> _dataList;
    
    public MainStarreward(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MainStarrewardData>();
        _dataList = new List<MainStarrewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainStarrewardData _v;
            _v = MainStarrewardData.DeserializeMainStarrewardData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so a table with duplicate
            // ids fails to load instead of keeping one of the rows.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, MainStarrewardData> DataMap => _dataMap;
    public List<MainStarrewardData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public MainStarrewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainStarrewardData Get(int key) => _Get(key);
    public MainStarrewardData this[int key] => _Get(key);
    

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
    
    private MainStarrewardData _Get(int key) 
    {
        // For a missing key 7 the message reads "MainStarreward --->7".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("MainStarreward --->"+key); 
        return _dataMap[key];
    }

}
}
