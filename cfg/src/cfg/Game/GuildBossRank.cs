/*
 * Loads guild boss ranking rows from a byte buffer into a list in buffer order and a dictionary
 * keyed by Id that shares the same objects. Lookups read the dictionary, and Resolve and
 * TranslateText forward to each row in list order.
 */
namespace cfg.Game
{/// <summary>
///公会Boss结算排名
/// </summary>
public class GuildBossRank
{
    private readonly System.Collections.Generic.Dictionary<int, GuildBossRankData> _dataMap;
    private readonly System.Collections.Generic.List<GuildBossRankData> _dataList;
    
    public GuildBossRank(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GuildBossRankData>();
        _dataList = new System.Collections.Generic.List<GuildBossRankData>();
        
        // Each iteration reads one full row after the count, so a count of zero or less leaves
        // both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GuildBossRankData _v;
            _v = GuildBossRankData.DeserializeGuildBossRankData(_buf);
            _dataList.Add(_v);
            // Add throws ArgumentException on a repeated Id, which stops construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both properties return the live collections, so edits made through them affect later
    /// lookups.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, GuildBossRankData> DataMap => _dataMap;
    public System.Collections.Generic.List<GuildBossRankData> DataList => _dataList;

    public GuildBossRankData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GuildBossRankData Get(int key) => _Get(key);
    public GuildBossRankData this[int key] => _Get(key);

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

    private GuildBossRankData _Get(int key)
    {
        // For example, an absent Id 2 throws KeyNotFoundException with the message "GuildBossRank
        // --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GuildBossRank --->" + key);
        return _dataMap[key];
    }
}
}
