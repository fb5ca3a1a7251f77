/*
 * Keeps the TDCard table of TDCardData records, read from a ByteBuf after a count. The records are
 * listed in read order in DataList and keyed by Eventid in DataMap, and both hold the same
 * instances. Resolve and TranslateText pass through to every record, whose own versions are empty.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.TD
{

public class TDCard
{
    private readonly Dictionary<int, TDCardData> _dataMap;
    private readonly List<TDCardData> _dataList;
    
    public TDCard(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TDCardData>();
        _dataList = new List<TDCardData>();
        
        // A count of zero or below reads nothing; two cards with the same Eventid make
        // Dictionary.Add throw ArgumentException.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDCardData _v;
            _v = TDCardData.DeserializeTDCardData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Eventid, _v);
        }
   
    }

    public Dictionary<int, TDCardData> DataMap => _dataMap;
    public List<TDCardData> DataList => _dataList;

    public TDCardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDCardData Get(int key) => _Get(key);
    public TDCardData this[int key] => _Get(key);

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

    private TDCardData _Get(int key)
    {
        // A missing Eventid throws KeyNotFoundException, as in "TDCard --->42"; GetOrDefault gives
        // null.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TDCard --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.TD
