/*
 * Holds the TDHeroGrowup table: a count read from a ByteBuf, then that many TDHeroGrowupData
 * records. The records are kept in read order in DataList and by Id in DataMap as shared
 * instances. Resolve and TranslateText forward to every record, which passes them on to its Need
 * entries.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.TD
{

public class TDHeroGrowup
{
    private readonly Dictionary<int, TDHeroGrowupData> _dataMap;
    private readonly List<TDHeroGrowupData> _dataList;
    
    public TDHeroGrowup(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TDHeroGrowupData>();
        _dataList = new List<TDHeroGrowupData>();
        
        // A count of zero or below reads nothing; a repeated Id throws ArgumentException from
        // Dictionary.Add.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDHeroGrowupData _v;
            _v = TDHeroGrowupData.DeserializeTDHeroGrowupData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public Dictionary<int, TDHeroGrowupData> DataMap => _dataMap;
    public List<TDHeroGrowupData> DataList => _dataList;

    public TDHeroGrowupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDHeroGrowupData Get(int key) => _Get(key);
    public TDHeroGrowupData this[int key] => _Get(key);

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

    private TDHeroGrowupData _Get(int key)
    {
        // Get and the indexer throw KeyNotFoundException for a missing Id; GetOrDefault returns
        // null.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TDHeroGrowup --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.TD
