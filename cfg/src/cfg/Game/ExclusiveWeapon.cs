/*
 * Reads ExclusiveWeaponData rows from a ByteBuf and keys them by Weaponid, holding the same
 * objects in a read-order list and a dictionary. Callers choose GetOrDefault for null on a miss,
 * or Get and the indexer, which throw; Resolve and TranslateText walk the list after loading.
 */
namespace cfg.Game
{
using System;

public class ExclusiveWeapon
{
    private readonly System.Collections.Generic.Dictionary<string, ExclusiveWeaponData> _dataMap;
    private readonly System.Collections.Generic.List<ExclusiveWeaponData> _dataList;
    
    public ExclusiveWeapon(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ExclusiveWeaponData>();
        _dataList = new System.Collections.Generic.List<ExclusiveWeaponData>();
        
        // Zero or a negative count yields an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExclusiveWeaponData _v;
            _v = ExclusiveWeaponData.DeserializeExclusiveWeaponData(_buf);
            _dataList.Add(_v);
            // A repeated Weaponid makes Add throw ArgumentException, stopping the load.
            _dataMap.Add(_v.Weaponid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ExclusiveWeaponData> DataMap => _dataMap;
    public System.Collections.Generic.List<ExclusiveWeaponData> DataList => _dataList;

    public ExclusiveWeaponData GetOrDefault(string key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }
    
    public ExclusiveWeaponData Get(string key)
    {
        return _Get(key);
    }

    public ExclusiveWeaponData this[string key] => _Get(key);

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

    private ExclusiveWeaponData _Get(string key)
    {
        // A miss throws KeyNotFoundException, e.g. key "w9" gives "ExclusiveWeapon --->w9"; a null
        // key throws ArgumentNullException from ContainsKey instead.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ExclusiveWeapon --->" + key);
        return _dataMap[key];
    }
}

}
