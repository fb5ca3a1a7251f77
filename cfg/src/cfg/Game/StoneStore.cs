/*
 * Loads a table of StoneStoreData rows from a ByteBuf. The rows are kept in read order in a list
 * and also in a dictionary keyed by Id. Lookups go through the dictionary, while Resolve and
 * TranslateText walk the list and forward to every row.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StoneStore
{
    private readonly Dictionary<int, StoneStoreData> _dataMap;
    private readonly List<StoneStoreData> _dataList;
    
    public StoneStore(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StoneStoreData>();
        _dataList = new List<StoneStoreData>();
        
        // ReadSize gives the row count; a count of zero or below leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StoneStoreData _v;
            _v = StoneStoreData.DeserializeStoneStoreData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so one duplicate aborts
            // the whole load.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public Dictionary<int, StoneStoreData> DataMap => _dataMap;
    public List<StoneStoreData> DataList => _dataList;

    public StoneStoreData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneStoreData Get(int key) => _Get(key);
    public StoneStoreData this[int key] => _Get(key);
    private StoneStoreData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StoneStore --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}

}
