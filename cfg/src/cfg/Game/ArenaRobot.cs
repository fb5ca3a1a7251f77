/*
 * Loads a table of ArenaRobotData records from a ByteBuf and keeps them two ways: a list in buffer
 * order and a dictionary keyed by Id, both holding the same instances. Lookups go through the
 * dictionary. GetOrDefault returns null on a miss, while Get and the indexer throw. Resolve and
 * TranslateText only forward the call to each record, in list order.
 */
namespace cfg.Game
{
public class ArenaRobot
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenaRobotData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenaRobotData> _dataList;
    
    public ArenaRobot(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenaRobotData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenaRobotData>();
        
        // The leading size gives the number of records to read. A count of zero or less leaves
        // both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaRobotData _v;
            _v = cfg.Game.ArenaRobotData.DeserializeArenaRobotData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, so the whole table fails
            // to load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenaRobotData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenaRobotData> DataList => _dataList;

    public cfg.Game.ArenaRobotData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenaRobotData Get(int key) => _Get(key);
    public cfg.Game.ArenaRobotData this[int key] => _Get(key);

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

    private cfg.Game.ArenaRobotData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // For a missing key 7, the message reads "ArenaRobot --->7".
        throw new System.Collections.Generic.KeyNotFoundException("ArenaRobot --->" + key);
    }
}
}
