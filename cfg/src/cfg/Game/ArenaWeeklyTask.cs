/*
 * Builds a table of ArenaWeeklyTaskData from a ByteBuf. Records go into a list in read order and
 * into a dictionary keyed by Id, and both share the same instances. GetOrDefault gives null for an
 * unknown key, while Get and the indexer throw KeyNotFoundException. Resolve and TranslateText
 * pass through to every record, and each record in turn forwards them to its rewards.
 */
namespace cfg.Game
{
public class ArenaWeeklyTask
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenaWeeklyTaskData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenaWeeklyTaskData> _dataList;
    
    public ArenaWeeklyTask(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenaWeeklyTaskData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenaWeeklyTaskData>();
        
        // Reads the record count once, then deserializes that many records in sequence from the
        // same buffer position.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaWeeklyTaskData _v;
            _v = cfg.Game.ArenaWeeklyTaskData.DeserializeArenaWeeklyTaskData(_buf);
            _dataList.Add(_v);
            // Adding a second record with the same Id throws ArgumentException and aborts
            // construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenaWeeklyTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenaWeeklyTaskData> DataList => _dataList;

    /// <summary>
    /// Returns null when the key is absent, so callers must check the result before using it.
    /// </summary>
    public cfg.Game.ArenaWeeklyTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenaWeeklyTaskData Get(int key) => _Get(key);
    public cfg.Game.ArenaWeeklyTaskData this[int key] => _Get(key);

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

    private cfg.Game.ArenaWeeklyTaskData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // The message joins the table name and key, for example "ArenaWeeklyTask --->12".
        throw new System.Collections.Generic.KeyNotFoundException("ArenaWeeklyTask --->" + key);
    }
}
}
