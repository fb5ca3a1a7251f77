/*
 * Loads the stone event table. The constructor reads a row count and then that many StoneEventData
 * rows, storing each row in a list in read order and in a dictionary keyed by EventId. Get and the
 * indexer throw on a missing key, whereas GetOrDefault returns null. Resolve and TranslateText
 * forward to every row in list order.
 */
namespace cfg.Game
{
public class StoneEvent 
{
    public StoneEvent(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StoneEventData>();
        _dataList = new System.Collections.Generic.List<StoneEventData>();
        
        // With a count of zero the loop body never runs. A duplicate EventId throws
        // ArgumentException from Dictionary.Add and aborts construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.StoneEventData _v;
            _v = cfg.Game.StoneEventData.DeserializeStoneEventData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.EventId, _v);
        }
    }

    private readonly System.Collections.Generic.Dictionary<int, StoneEventData> _dataMap;
    private readonly System.Collections.Generic.List<StoneEventData> _dataList;
    
    public System.Collections.Generic.Dictionary<int, StoneEventData> DataMap => _dataMap;
    public System.Collections.Generic.List<StoneEventData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key rather than throwing.
    /// </summary>
    public StoneEventData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneEventData Get(int key) => _Get(key);
    public StoneEventData this[int key] => _Get(key);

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

    /// <summary>
    /// Shared by Get and the indexer. A missing key throws KeyNotFoundException with the key
    /// appended, e.g. "StoneEvent ---&gt;12".
    /// </summary>
    private StoneEventData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StoneEvent --->" + key);
        return _dataMap[key];
    }
}

}
