/*
 * Deserializes BattleReadyData records from a ByteBuf. Each record is kept in a list in read order
 * and in a dictionary keyed by Id, and both share the same instances. GetOrDefault returns null
 * for an unknown Id, while Get and the indexer throw KeyNotFoundException. Resolve and
 * TranslateText pass through to every record.
 */
namespace cfg.Game
{
public class BattleReady
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.BattleReadyData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.BattleReadyData> _dataList;
    
    public BattleReady(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.BattleReadyData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.BattleReadyData>();
        
        // Reads the record count, then one record per iteration. A count of zero or less reads
        // nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.BattleReadyData _v;
            _v = cfg.Game.BattleReadyData.DeserializeBattleReadyData(_buf);
            _dataList.Add(_v);
            // A repeated Id throws ArgumentException and stops the table from loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.BattleReadyData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.BattleReadyData> DataList => _dataList;

    public cfg.Game.BattleReadyData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.BattleReadyData Get(int key) => _Get(key);
    public cfg.Game.BattleReadyData this[int key] => _Get(key);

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

    private cfg.Game.BattleReadyData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // A missing Id 1 yields "BattleReady --->1".
        throw new System.Collections.Generic.KeyNotFoundException("BattleReady --->" + key);
    }
}
}
