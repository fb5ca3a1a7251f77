/*
 * Holds every ArenarealtimeWinStreakData record read from a ByteBuf. It keeps a list in read order
 * and an Id-keyed dictionary, and both point to the same objects. The strict lookups, Get and the
 * indexer, share _Get and throw on a miss, while GetOrDefault yields null. Resolve and
 * TranslateText pass through to the records unchanged.
 */
namespace cfg.Game
{
public class ArenarealtimeWinStreak
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeWinStreakData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenarealtimeWinStreakData> _dataList;
    
    public ArenarealtimeWinStreak(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeWinStreakData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenarealtimeWinStreakData>();
        
        // The loop counts down from the size prefix, reading one record per pass. A non-positive
        // prefix reads nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenarealtimeWinStreakData _v;
            _v = cfg.Game.ArenarealtimeWinStreakData.DeserializeArenarealtimeWinStreakData(_buf);
            _dataList.Add(_v);
            // A duplicate Id throws ArgumentException from Dictionary.Add. Because the list add
            // happens first, that record is already in the list when the exception escapes the
            // constructor.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenarealtimeWinStreakData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenarealtimeWinStreakData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown id instead of throwing.
    /// </summary>
    public cfg.Game.ArenarealtimeWinStreakData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenarealtimeWinStreakData Get(int key) => _Get(key);
    public cfg.Game.ArenarealtimeWinStreakData this[int key] => _Get(key);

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

    private cfg.Game.ArenarealtimeWinStreakData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // The thrown message names the table, for example "ArenarealtimeWinStreak --->3" for key
        // 3.
        throw new System.Collections.Generic.KeyNotFoundException("ArenarealtimeWinStreak --->" + key);
    }
}
}
