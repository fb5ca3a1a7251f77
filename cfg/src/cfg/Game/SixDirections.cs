/*
 * Loads the tower table into SixDirectionsData records. They are kept in a list in file order and
 * in a dictionary keyed by each record's Floors value rather than an Id. GetOrDefault returns null
 * for an unknown floor, while Get and the indexer throw. Resolve and TranslateText are forwarded
 * to each record in list order.
 */
namespace cfg.Game
{
/// <summary>
/// 六方塔加碼配置
/// </summary>
public class SixDirections
{
    private readonly System.Collections.Generic.Dictionary<int, SixDirectionsData> _dataMap;
    private readonly System.Collections.Generic.List<SixDirectionsData> _dataList;
    
    public SixDirections(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SixDirectionsData>();
        _dataList = new System.Collections.Generic.List<SixDirectionsData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SixDirectionsData _v;
            _v = SixDirectionsData.DeserializeSixDirectionsData(_buf);
            _dataList.Add(_v);
            // A repeated Floors value throws ArgumentException from Dictionary.Add and stops
            // construction.
            _dataMap.Add(_v.Floors, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SixDirectionsData> DataMap => _dataMap;
    public System.Collections.Generic.List<SixDirectionsData> DataList => _dataList;

    public SixDirectionsData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SixDirectionsData Get(int key) => _Get(key);
    public SixDirectionsData this[int key] => _Get(key);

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

    private SixDirectionsData _Get(int key)
    {
        // A missing key throws KeyNotFoundException; for example, key 12 gives "SixDirections
        // --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SixDirections --->" + key.ToString());
        return _dataMap[key];
    }
}

}
