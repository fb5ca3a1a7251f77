/*
 * Loads a table of MainStartypeData rows from a ByteBuf into a list in file order and a dictionary
 * keyed by Id. GetOrDefault returns null on a miss, Get and the indexer throw, and Resolve and
 * TranslateText forward to every row in list order.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public class MainStartype
{
    private readonly Dictionary<int, MainStartypeData> _dataMap;
    private readonly List<MainStartypeData> _dataList;
    
    public MainStartype(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MainStartypeData>();
        _dataList = new List<MainStartypeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainStartypeData _v;
            _v = MainStartypeData.DeserializeMainStartypeData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, which aborts loading the
            // whole table.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, MainStartypeData> DataMap => _dataMap;
    public List<MainStartypeData> DataList => _dataList;

    public MainStartypeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainStartypeData Get(int key) => _Get(key);
    public MainStartypeData this[int key] => _Get(key);
    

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
    
    private MainStartypeData _Get(int key) 
    {
        // For a missing key 12 the message reads "MainStartype --->12".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("MainStartype --->"+key); 
        return _dataMap[key];
    }

}
}
