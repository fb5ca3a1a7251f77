/*
 * Loads the reset table into SignResetData records. They are held in a list in file order and in a
 * dictionary keyed by Id over the same objects. GetOrDefault returns null for an unknown Id, while
 * Get and the indexer throw KeyNotFoundException. Resolve and TranslateText reach each record,
 * though SignResetData does nothing in either.
 */
namespace cfg.Game
{
/// <summary>
/// 盖章重置
/// </summary>
public class SignReset
{
    private readonly System.Collections.Generic.Dictionary<int, SignResetData> _dataMap;
    private readonly System.Collections.Generic.List<SignResetData> _dataList;
    
    public SignReset(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SignResetData>();
        _dataList = new System.Collections.Generic.List<SignResetData>();
        
        // A repeated Id makes Dictionary.Add throw ArgumentException, so the constructor fails
        // instead of keeping either row.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SignResetData _v;
            _v = SignResetData.DeserializeSignResetData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// DataMap and DataList return the internal collections themselves, not copies.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, SignResetData> DataMap => _dataMap;
    public System.Collections.Generic.List<SignResetData> DataList => _dataList;

    public SignResetData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SignResetData Get(int key) => _Get(key);
    public SignResetData this[int key] => _Get(key);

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

    private SignResetData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SignReset --->" + key.ToString());
        return _dataMap[key];
    }
}

}
