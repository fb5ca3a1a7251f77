/*
 * Loads the event lottery table. The constructor reads a count and that many EventlotteryData
 * records, storing each in file order in a list and in a dictionary keyed by its Id. Lookups go
 * through the dictionary, and Resolve and TranslateText pass through to every record.
 */
namespace cfg.Game {
public class Eventlottery
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.EventlotteryData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.EventlotteryData> _dataList;
    
    public Eventlottery(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.EventlotteryData>(); _dataList = new System.Collections.Generic.List<cfg.Game.EventlotteryData>();
        // A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EventlotteryData _v;
            _v = EventlotteryData.DeserializeEventlotteryData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, which stops the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.EventlotteryData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.EventlotteryData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id, while Get and the indexer throw.
    /// </summary>
    public cfg.Game.EventlotteryData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
    public cfg.Game.EventlotteryData Get(int key) { return _Get(key); }
    public cfg.Game.EventlotteryData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
    
    cfg.Game.EventlotteryData _Get(int key)
    {
        // The KeyNotFoundException message carries the table name and the missing Id.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Eventlottery --->" + key);
		return _dataMap[key];
    }
}

}
