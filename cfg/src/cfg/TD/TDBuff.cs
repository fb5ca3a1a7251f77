/*
 * Holds the TDBuff table by reading a count-prefixed run of TDBuffData from a ByteBuf. The records
 * go into DataList in read order and into DataMap by Id, both over the same instances. Resolve and
 * TranslateText forward to each buff in list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.TD
{

public class TDBuff
{
    private readonly Dictionary<int, TDBuffData> _dataMap;
    private readonly List<TDBuffData> _dataList;
    
    public TDBuff(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TDBuffData>();
        _dataList = new List<TDBuffData>();
        
        // A count of zero or below reads nothing; a repeated Id makes Dictionary.Add throw
        // ArgumentException.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDBuffData _v;
            _v = TDBuffData.DeserializeTDBuffData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public Dictionary<int, TDBuffData> DataMap => _dataMap;
    public List<TDBuffData> DataList => _dataList;

    public TDBuffData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDBuffData Get(int key) => _Get(key);
    public TDBuffData this[int key] => _Get(key);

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

    private TDBuffData _Get(int key)
    {
        // Get and the indexer throw KeyNotFoundException with "TDBuff --->" plus the key; use
        // GetOrDefault to get null instead.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TDBuff --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.TD
