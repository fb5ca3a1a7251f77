/*
 * Loads biography text rows into a list that keeps read order and a dictionary keyed by Id. It
 * offers one lookup that throws and one that returns null, and passes Resolve and TranslateText to
 * each row.
 */
namespace cfg.Game
{

public class FavorabilityTxt
{
    
    private readonly System.Collections.Generic.Dictionary<int, FavorabilityTxtData> _dataMap;
    private readonly System.Collections.Generic.List<FavorabilityTxtData> _dataList;
    
    public FavorabilityTxt(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, FavorabilityTxtData>();
        _dataList = new System.Collections.Generic.List<FavorabilityTxtData>();
        
        // Reads ReadSize rows. Add rejects a repeated Id with ArgumentException, so the map and
        // the list always hold the same rows.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FavorabilityTxtData _v;
            _v = FavorabilityTxtData.DeserializeFavorabilityTxtData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, FavorabilityTxtData> DataMap => _dataMap;
    public System.Collections.Generic.List<FavorabilityTxtData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id; Get and the indexer share _Get and throw instead.
    /// </summary>
    public FavorabilityTxtData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public FavorabilityTxtData Get(int key) => _Get(key);
    public FavorabilityTxtData this[int key] => _Get(key);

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

    private FavorabilityTxtData _Get(int key) 
    { 
        // The message joins the table name and the key, for example "FavorabilityTxt --->12" for
        // Id 12.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("FavorabilityTxt --->" + key);
        return _dataMap[key];
    }
}

} // end of namespace cfg.Game
