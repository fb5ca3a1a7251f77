/*
 * Loads TDMonsterAppearData rows from a ByteBuf and keeps each row in two places: a list in read
 * order and a dictionary keyed by Subwave. Both collections hold the same row objects. Resolve and
 * TranslateText forward to every row in list order. Get, the indexer and GetOrDefault look rows up
 * by Subwave through the dictionary.
 */
namespace cfg.Game
{ 
public class TDMonsterAppear
{
    private readonly System.Collections.Generic.Dictionary<int, TDMonsterAppearData> _dataMap;
    private readonly System.Collections.Generic.List<TDMonsterAppearData> _dataList;
    
    public TDMonsterAppear(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TDMonsterAppearData>();
        _dataList = new System.Collections.Generic.List<TDMonsterAppearData>();
        
        // The row count is read first and that many rows follow; a count of zero or less leaves
        // both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDMonsterAppearData _v;
            _v = TDMonsterAppearData.DeserializeTDMonsterAppearData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Subwave, so a duplicate key stops construction
            // instead of overwriting an earlier row.
            _dataMap.Add(_v.Subwave, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TDMonsterAppearData> DataMap => _dataMap;
    public System.Collections.Generic.List<TDMonsterAppearData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key, while Get and the indexer throw.
    /// </summary>
    public TDMonsterAppearData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDMonsterAppearData Get(int key) => _Get(key);
    public TDMonsterAppearData this[int key] => _Get(key);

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

    private TDMonsterAppearData _Get(int key)
    {
        // The message joins the table name and the key, so key 7 gives "TDMonsterAppear --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TDMonsterAppear --->" + key); 
        return _dataMap[key];
    }
}
} 
