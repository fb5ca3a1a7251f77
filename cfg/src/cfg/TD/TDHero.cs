/*
 * Loads the TDHero table by reading a count and then that many TDHeroData records from a ByteBuf.
 * The records are kept in read order in DataList and by Id in DataMap, over shared instances.
 * Resolve and TranslateText forward to every hero in list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.TD
{

public class TDHero
{
    private readonly Dictionary<int, TDHeroData> _dataMap;
    private readonly List<TDHeroData> _dataList;
    
    public TDHero(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TDHeroData>();
        _dataList = new List<TDHeroData>();
        
        // A count of zero or below leaves the table empty; a duplicate Id makes Dictionary.Add
        // throw ArgumentException.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDHeroData _v;
            _v = TDHeroData.DeserializeTDHeroData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public Dictionary<int, TDHeroData> DataMap => _dataMap;
    public List<TDHeroData> DataList => _dataList;

    public TDHeroData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDHeroData Get(int key) => _Get(key);
    public TDHeroData this[int key] => _Get(key);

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

    private TDHeroData _Get(int key)
    {
        // A missing Id throws KeyNotFoundException with "TDHero --->" and the key; GetOrDefault
        // returns null.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TDHero --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.TD
