/*
 * Loads guild activity reward tiers from a byte buffer into a list in buffer order and a
 * dictionary keyed by Id that shares the same row objects. Resolve and TranslateText forward to
 * every row in list order.
 */
namespace cfg.Game
{public class GuildActivity
{
    private readonly System.Collections.Generic.Dictionary<int, GuildActivityData> _dataMap;
    private readonly System.Collections.Generic.List<GuildActivityData> _dataList;
    
    public GuildActivity(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GuildActivityData>();
        _dataList = new System.Collections.Generic.List<GuildActivityData>();
        
        // The count comes first; each iteration then reads one row, so a count of 0 yields an
        // empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GuildActivityData _v;
            _v = GuildActivityData.DeserializeGuildActivityData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw ArgumentException and aborts construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, GuildActivityData> DataMap => _dataMap;
    public System.Collections.Generic.List<GuildActivityData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id, whereas Get and the indexer throw KeyNotFoundException, for
    /// example with the message "GuildActivity ---&gt;9".
    /// </summary>
    public GuildActivityData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GuildActivityData Get(int key) => _Get(key);
    public GuildActivityData this[int key] => _Get(key);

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

    private GuildActivityData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GuildActivity --->" + key);
        return _dataMap[key];
    }
}
}
