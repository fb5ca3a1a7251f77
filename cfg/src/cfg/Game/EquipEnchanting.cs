/*
 * Loads the enchanting table. The constructor reads a record count and then that many
 * EquipEnchantingData records, keeping each one in file order in a list and also in a dictionary
 * keyed by its Item string. Lookups go through the dictionary, while Resolve and TranslateText
 * forward to every record in list order.
 */
namespace cfg.Game {
public class EquipEnchanting
{
    private readonly System.Collections.Generic.Dictionary<string, cfg.Game.EquipEnchantingData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.EquipEnchantingData> _dataList;
    
    public EquipEnchanting(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, cfg.Game.EquipEnchantingData>(); _dataList = new System.Collections.Generic.List<cfg.Game.EquipEnchantingData>();
        // ReadSize gives the record count. A count of zero or less skips the loop and leaves both
        // collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EquipEnchantingData _v;
            _v = EquipEnchantingData.DeserializeEquipEnchantingData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Item, so a duplicate key stops
            // the load partway.
            _dataMap.Add(_v.Item, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, cfg.Game.EquipEnchantingData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.EquipEnchantingData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key, while Get and the indexer throw.
    /// </summary>
    public cfg.Game.EquipEnchantingData GetOrDefault(string key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
    public cfg.Game.EquipEnchantingData Get(string key) { return _Get(key); }
    public cfg.Game.EquipEnchantingData this[string key] => _Get(key);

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
    
    cfg.Game.EquipEnchantingData _Get(string key)
    {
        // A missing key throws KeyNotFoundException, and its message carries the table name and
        // the key.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("EquipEnchanting --->" + key);
		return _dataMap[key];
    }
}

}
