/*
 * Reads a count and then that many MonkeyMainData rows from a ByteBuf. Each row goes into a list
 * that keeps file order and into a dictionary keyed by Id. Resolve and TranslateText visit the
 * rows in list order.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class MonkeyMain
{
    private readonly Dictionary<int, MonkeyMainData> _dataMap;
    private readonly List<MonkeyMainData> _dataList;
    
    public MonkeyMain(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MonkeyMainData>();
        _dataList = new List<MonkeyMainData>();
        
        // A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MonkeyMainData _v;
            _v = MonkeyMainData.DeserializeMonkeyMainData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, which ends construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, MonkeyMainData> DataMap => _dataMap;
    public List<MonkeyMainData> DataList => _dataList;

    public MonkeyMainData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer both throw KeyNotFoundException on a missing key, while GetOrDefault
    /// returns null.
    /// </summary>
    public MonkeyMainData Get(int key) => _Get(key);
    public MonkeyMainData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MonkeyMainData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MonkeyMainData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MonkeyMainData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MonkeyMain --->" + key);
        return _dataMap[key];
    }
}

}
