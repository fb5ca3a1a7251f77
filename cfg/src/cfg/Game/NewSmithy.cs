/*
 * Loads smithy recipe rows from a ByteBuf into a list in buffer order and a dictionary keyed by
 * int Id. Lookups go through the dictionary, and Resolve and TranslateText forward to each row
 * through the list.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class NewSmithy
{
    private readonly Dictionary<int, NewSmithyData> _dataMap;
    private readonly List<NewSmithyData> _dataList;
    
    public NewSmithy(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, NewSmithyData>();
        _dataList = new List<NewSmithyData>();
        
        // The leading size is the row count, and each iteration reads one full row including its
        // nested lists. Zero gives empty collections.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = NewSmithyData.DeserializeNewSmithyData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException after the row has already
            // been listed.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, NewSmithyData> DataMap => _dataMap;
    public List<NewSmithyData> DataList => _dataList;

    /// <summary>
    /// Returns null instead of throwing when no row has that id.
    /// </summary>
    public NewSmithyData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public NewSmithyData Get(int key) => _Get(key);
    public NewSmithyData this[int key] => _Get(key);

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
    
    private NewSmithyData _Get(int key)
    {
        // The thrown message includes the key, for example "NewSmithy --->5".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("NewSmithy --->" + key);
        return _dataMap[key];
    }
}

}
