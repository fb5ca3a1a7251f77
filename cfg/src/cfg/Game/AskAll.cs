/*
 * Loads AskAllData rows from a ByteBuf into a read-order list and a dictionary. Unlike the
 * Id-keyed tables, the dictionary here is keyed by each row's Key property. GetOrDefault returns
 * null for an unknown key, while Get and the indexer throw KeyNotFoundException. Resolve and
 * TranslateText just call through to each row.
 */
namespace cfg.Game
{
public class AskAll
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.AskAllData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.AskAllData> _dataList;
    
    public AskAll(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.AskAllData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.AskAllData>();
        
        // Reads the size prefix, then that many rows. Zero or less yields an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.AskAllData _v;
            _v = cfg.Game.AskAllData.DeserializeAskAllData(_buf);
            _dataList.Add(_v);
            // The index uses Key, not Id, so a repeated Key value throws ArgumentException during
            // loading.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.AskAllData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.AskAllData> DataList => _dataList;

    public cfg.Game.AskAllData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.AskAllData Get(int key) => _Get(key);
    public cfg.Game.AskAllData this[int key] => _Get(key);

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

    private cfg.Game.AskAllData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // An absent key 5 produces the message "AskAll --->5".
        throw new System.Collections.Generic.KeyNotFoundException("AskAll --->" + key);
    }
}
}
