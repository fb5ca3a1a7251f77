/*
 * Loads the package rebate config from a ByteBuf into a read-order list and a dictionary keyed by
 * each row's Key, both pointing at the same rows. Lookups read the dictionary, while Resolve and
 * TranslateText forward to every row through the list.
 */
namespace cfg.Game
{

/// <summary>
/// 封包返利配置
/// </summary>
public class Restore
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.RestoreData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RestoreData> _dataList;
    
    public Restore(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.RestoreData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RestoreData>();
        
        // The first size is the row count, and each row is read right after the previous one from
        // the same buffer.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RestoreData _v;
            _v = cfg.Game.RestoreData.DeserializeRestoreData(_buf);
            _dataList.Add(_v);
            // A repeated Key makes Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.RestoreData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RestoreData> DataList => _dataList;

    public cfg.Game.RestoreData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RestoreData Get(int key) => _Get(key);
    public cfg.Game.RestoreData this[int key] => _Get(key);

    private cfg.Game.RestoreData _Get(int key)
    {
        // Absent keys throw KeyNotFoundException with "Restore --->" plus the key.
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("Restore --->" + key );
        return _dataMap[key];        
    }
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
}

}
