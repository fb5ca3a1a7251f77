/*
 * Loads global fight event rows into a list that keeps read order and an Id-keyed dictionary. Get
 * and the indexer throw on an unknown Id, while GetOrDefault returns null. Resolve and
 * TranslateText are passed to each row.
 */
namespace cfg.Game
{

public class FightGlobalEvent
{
    
    private readonly System.Collections.Generic.Dictionary<int, FightGlobalEventData> _dataMap;
    private readonly System.Collections.Generic.List<FightGlobalEventData> _dataList;
    
    public FightGlobalEvent(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, FightGlobalEventData>();
        _dataList = new System.Collections.Generic.List<FightGlobalEventData>();
        
        // Reads ReadSize rows; a repeated Id makes Add throw ArgumentException partway through
        // loading.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FightGlobalEventData _v;
            _v = FightGlobalEventData.DeserializeFightGlobalEventData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, FightGlobalEventData> DataMap => _dataMap;
    public System.Collections.Generic.List<FightGlobalEventData> DataList => _dataList;

    /// <summary>
    /// Use this when an Id may be absent: it does one lookup and returns null on a miss.
    /// </summary>
    public FightGlobalEventData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public FightGlobalEventData Get(int key) => _Get(key);
    public FightGlobalEventData this[int key] => _Get(key);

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

    private FightGlobalEventData _Get(int key) 
    { 
        // Throws KeyNotFoundException, for example with the message "FightGlobalEvent --->5" for
        // Id 5.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("FightGlobalEvent --->" + key);
        return _dataMap[key];
    }
}

} // end of namespace cfg.Game
