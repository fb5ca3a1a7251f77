/*
 * Loads the equipment-position table. The constructor reads a count and that many EquipPosData
 * records, storing each in file order in a list and in a dictionary keyed by its EEquipPos value.
 * Lookups by position use the dictionary, and Resolve and TranslateText pass through to every
 * record.
 */
namespace cfg.Game {
public class EquipPos
{
    private readonly System.Collections.Generic.Dictionary<cfg.TEnum.EEquipPos, cfg.Game.EquipPosData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.EquipPosData> _dataList;
    
    public EquipPos(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<cfg.TEnum.EEquipPos, cfg.Game.EquipPosData>(); _dataList = new System.Collections.Generic.List<cfg.Game.EquipPosData>();
        // A count of zero or less skips the loop and leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EquipPosData _v;
            _v = EquipPosData.DeserializeEquipPosData(_buf);
            _dataList.Add(_v);
            // Each position may appear only once, because Dictionary.Add throws ArgumentException
            // on a repeat.
            _dataMap.Add(_v.Pos, _v);
        }
    }

    public System.Collections.Generic.Dictionary<cfg.TEnum.EEquipPos, cfg.Game.EquipPosData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.EquipPosData> DataList => _dataList;

    /// <summary>
    /// Returns null when no record exists for the position.
    /// </summary>
    public cfg.Game.EquipPosData GetOrDefault(cfg.TEnum.EEquipPos key) { return _dataMap.TryGetValue(key, out var v) ? v : null; }
    public cfg.Game.EquipPosData Get(cfg.TEnum.EEquipPos key) { return _Get(key); }
    public cfg.Game.EquipPosData this[cfg.TEnum.EEquipPos key] => _Get(key);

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
    
    cfg.Game.EquipPosData _Get(cfg.TEnum.EEquipPos key)
    {
        // Throws KeyNotFoundException with the table name and the position for a missing key.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("EquipPos --->" + key);
		return _dataMap[key];
    }
}

}
