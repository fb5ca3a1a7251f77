/*
 * Loads guild boss rows from a byte buffer into a list in buffer order and a dictionary over the
 * same rows. The dictionary is keyed by BossId rather than an Id field. Resolve and TranslateText
 * forward to each row in list order.
 */
namespace cfg.Game
{public class GuildBoss
{
    private readonly System.Collections.Generic.Dictionary<int, GuildBossData> _dataMap;
    private readonly System.Collections.Generic.List<GuildBossData> _dataList;
    
    public GuildBoss(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GuildBossData>();
        _dataList = new System.Collections.Generic.List<GuildBossData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GuildBossData _v;
            _v = GuildBossData.DeserializeGuildBossData(_buf);
            _dataList.Add(_v);
            // BossId must be unique across rows, because Add throws on a repeat and stops loading.
            _dataMap.Add(_v.BossId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, GuildBossData> DataMap => _dataMap;
    public System.Collections.Generic.List<GuildBossData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has the given BossId.
    /// </summary>
    public GuildBossData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GuildBossData Get(int key) => _Get(key);
    public GuildBossData this[int key] => _Get(key);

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

    private GuildBossData _Get(int key)
    {
        // A missing BossId such as 501 throws KeyNotFoundException with the message "GuildBoss
        // --->501".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GuildBoss --->" + key);
        return _dataMap[key];
    }
}
}
