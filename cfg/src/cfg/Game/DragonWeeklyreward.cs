/*
 * Builds the DragonWeeklyreward table. After a count read from the ByteBuf, each
 * DragonWeeklyrewardData record is deserialized in turn, appended to a list that keeps file order,
 * and added to a map keyed by its Id. Lookups go through that map, and Resolve and TranslateText
 * forward to each record in list order.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class DragonWeeklyreward
{
    /// <summary>
    /// Holds the same record objects as _dataList; only the indexing differs.
    /// </summary>
    private readonly Dictionary<int, DragonWeeklyrewardData> _dataMap;
    private readonly List<DragonWeeklyrewardData> _dataList;
    
    public DragonWeeklyreward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DragonWeeklyrewardData>();
        _dataList = new List<DragonWeeklyrewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            DragonWeeklyrewardData _v;
            _v = DragonWeeklyrewardData.DeserializeDragonWeeklyrewardData(_buf);
            _dataList.Add(_v);
            // Two records with the same Id make Dictionary.Add throw ArgumentException and stop
            // the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, DragonWeeklyrewardData> DataMap => _dataMap;
    public List<DragonWeeklyrewardData> DataList => _dataList;

    public DragonWeeklyrewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public DragonWeeklyrewardData Get(int key) => _Get(key);
    public DragonWeeklyrewardData this[int key] => _Get(key);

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

    
    private DragonWeeklyrewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"DragonWeeklyreward --->{key}") ;
        return _dataMap[key];
    }
}

}
