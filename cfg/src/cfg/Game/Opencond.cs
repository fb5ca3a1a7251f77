/*
 * Loads unlock-condition rows from a ByteBuf into a buffer-ordered list and a dictionary keyed by
 * the row's string Id. Get and the indexer throw for a missing id, while GetOrDefault returns
 * null. Resolve and TranslateText forward to each row.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class Opencond
{
    private readonly Dictionary<string, OpencondData> _dataMap;
    private readonly List<OpencondData> _dataList;
    
    public Opencond(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, OpencondData>();
        _dataList = new List<OpencondData>();
        
        // The size read first is the row count, and one row is consumed per iteration. A count of
        // zero leaves both collections empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = OpencondData.DeserializeOpencondData(_buf);
            _dataList.Add(_v);
            // A repeated Id string makes Dictionary.Add throw ArgumentException, with the row
            // already added to the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<string, OpencondData> DataMap => _dataMap;
    public List<OpencondData> DataList => _dataList;

    /// <summary>
    /// An unknown key gives null, but a null key throws ArgumentNullException from the dictionary.
    /// </summary>
    public OpencondData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public OpencondData Get(string key) => _Get(key);
    public OpencondData this[string key] => _Get(key);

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
    
    private OpencondData _Get(string key)
    {
        // The message ends with the key, for example "Opencond --->abc".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Opencond --->" + key);
        return _dataMap[key];
    }
}

}
