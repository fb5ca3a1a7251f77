/*
 * Loads the suit table. The constructor reads a count and that many EquipSuitData records, keeping
 * each in file order in a list and in a dictionary keyed by its Suittype int. Lookups use the
 * dictionary, and Resolve and TranslateText pass through to each record.
 */
namespace cfg.Game {
public class EquipSuit
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.EquipSuitData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.EquipSuitData> _dataList;
    
    public EquipSuit(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.EquipSuitData>(); _dataList = new System.Collections.Generic.List<cfg.Game.EquipSuitData>();
        // The count is read once, and then one record is read per pass until n reaches zero.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EquipSuitData _v;
            _v = EquipSuitData.DeserializeEquipSuitData(_buf);
            _dataList.Add(_v);
            // A repeated Suittype makes Dictionary.Add throw ArgumentException and stops the load.
            _dataMap.Add(_v.Suittype, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.EquipSuitData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.EquipSuitData> DataList => _dataList;

    /// <summary>
    /// Null for an absent suit type, while Get and the indexer throw.
    /// </summary>
    public cfg.Game.EquipSuitData GetOrDefault(int key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
    public cfg.Game.EquipSuitData Get(int key) { return _Get(key); }
    public cfg.Game.EquipSuitData this[int key] => _Get(key);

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
    
    cfg.Game.EquipSuitData _Get(int key)
    {
        // The KeyNotFoundException message holds the table name and the missing key.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("EquipSuit --->" + key);
		return _dataMap[key];
    }
}

}
