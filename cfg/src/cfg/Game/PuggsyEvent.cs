/*
 * Loads every PuggsyEventData row from a ByteBuf into an ordered list and a dictionary keyed by
 * each row's Event value. Lookups use the dictionary, and Resolve and TranslateText forward to
 * each row in stored order.
 */
using Bright.Serialization;

namespace cfg.Game {

public class PuggsyEvent 
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyEventData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PuggsyEventData> _dataList;
    
    public PuggsyEvent(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyEventData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PuggsyEventData>();
        
        // A zero or negative stored count leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PuggsyEventData _v;
            _v = cfg.Game.PuggsyEventData.DeserializePuggsyEventData(_buf);
            _dataList.Add(_v);
            // Keyed by Event, not NodeId. Dictionary.Add throws ArgumentException on a repeated
            // Event, so a duplicate aborts the load.
            _dataMap.Add(_v.Event, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyEventData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PuggsyEventData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public cfg.Game.PuggsyEventData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PuggsyEventData Get(int key) => _Get(key);
    public cfg.Game.PuggsyEventData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PuggsyEventData _Get(int key)
    {
        // For example, a missing key 5 throws KeyNotFoundException with the message "PuggsyEvent
        // --->5".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PuggsyEvent --->" + key);
        return _dataMap[key];
    }      
}

}
