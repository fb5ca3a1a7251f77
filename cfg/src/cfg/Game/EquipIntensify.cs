/*
 * Loads the intensify table. The constructor reads a count and then that many EquipIntensifyData
 * records, storing each in file order in a list and in a dictionary keyed by its int Key.
 * GetOrDefault, Get and the indexer read the dictionary, and Resolve and TranslateText pass
 * through to every record.
 */
namespace cfg.Game {
public class EquipIntensify
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.EquipIntensifyData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.EquipIntensifyData> _dataList;
    
    public EquipIntensify(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.EquipIntensifyData>(); _dataList = new System.Collections.Generic.List<cfg.Game.EquipIntensifyData>();
        // The count comes first, followed by one record per pass. A count of zero or less leaves
        // both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EquipIntensifyData _v;
            _v = EquipIntensifyData.DeserializeEquipIntensifyData(_buf);
            _dataList.Add(_v);
            // A repeated Key makes Dictionary.Add throw ArgumentException, which stops the table
            // load.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.EquipIntensifyData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.EquipIntensifyData> DataList => _dataList;

    /// <summary>
    /// Null for an absent key, where Get and the indexer throw instead.
    /// </summary>
    public cfg.Game.EquipIntensifyData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
    public cfg.Game.EquipIntensifyData Get(int key) { return _Get(key); }
    public cfg.Game.EquipIntensifyData this[int key] => _Get(key);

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
    
    cfg.Game.EquipIntensifyData _Get(int key)
    {
        // The KeyNotFoundException message names the table and the missing key.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("EquipIntensify --->" + key);
		return _dataMap[key];
    }
}

}
