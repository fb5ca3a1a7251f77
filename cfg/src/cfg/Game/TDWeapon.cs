/*
 * Loads TDWeaponData rows from a ByteBuf into a read-order list and a dictionary keyed by Id; both
 * collections share the same objects. Resolve and TranslateText forward to every row in list
 * order, and lookups use the dictionary.
 */
namespace cfg.Game
{ 
public class TDWeapon
{
    private readonly System.Collections.Generic.Dictionary<int, TDWeaponData> _dataMap;
    private readonly System.Collections.Generic.List<TDWeaponData> _dataList;
    
    public TDWeapon(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TDWeaponData>();
        _dataList = new System.Collections.Generic.List<TDWeaponData>();
        
        // The row count comes first; zero or less yields an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDWeaponData _v;
            _v = TDWeaponData.DeserializeTDWeaponData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so duplicates fail the load rather than
            // replace an earlier row.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TDWeaponData> DataMap => _dataMap;
    public System.Collections.Generic.List<TDWeaponData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id. Get and the indexer throw KeyNotFoundException with "TDWeapon
    /// ---&gt;" plus the key.
    /// </summary>
    public TDWeaponData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDWeaponData Get(int key) => _Get(key);
    public TDWeaponData this[int key] => _Get(key);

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

    private TDWeaponData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TDWeapon --->" + key); 
        return _dataMap[key];
    }
}
} 
