/*
 * Loads TDWeaponRandomData rows from a ByteBuf into a read-order list and a dictionary keyed by
 * Id; both collections hold the same objects. Resolve and TranslateText forward to each row in
 * list order. GetOrDefault, Get and the indexer look rows up through the dictionary.
 */
namespace cfg.Game
{ 
public class TDWeaponRandom
{
    private readonly System.Collections.Generic.Dictionary<int, TDWeaponRandomData> _dataMap;
    private readonly System.Collections.Generic.List<TDWeaponRandomData> _dataList;
    
    public TDWeaponRandom(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TDWeaponRandomData>();
        _dataList = new System.Collections.Generic.List<TDWeaponRandomData>();
        
        // The row count is read first; zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDWeaponRandomData _v;
            _v = TDWeaponRandomData.DeserializeTDWeaponRandomData(_buf);
            _dataList.Add(_v);
            // The key is Id, not WeaponId. A repeated Id makes Dictionary.Add throw.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TDWeaponRandomData> DataMap => _dataMap;
    public System.Collections.Generic.List<TDWeaponRandomData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent Id. Get and the indexer throw KeyNotFoundException with
    /// "TDWeaponRandom ---&gt;" plus the key.
    /// </summary>
    public TDWeaponRandomData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDWeaponRandomData Get(int key) => _Get(key);
    public TDWeaponRandomData this[int key] => _Get(key);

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

    private TDWeaponRandomData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TDWeaponRandom --->" + key); 
        return _dataMap[key];
    }
}
} 
