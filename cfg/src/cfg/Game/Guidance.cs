/*
 * Loads the feature-unlock rows from a byte buffer into a list kept in buffer order and a
 * dictionary from Id to the same row objects. Lookups use the dictionary, while Resolve and
 * TranslateText forward to each row in list order.
 */
namespace cfg.Game
{/// <summary>
///功能开启
/// </summary>
public class Guidance
{
    private readonly System.Collections.Generic.Dictionary<int, GuidanceData> _dataMap;
    private readonly System.Collections.Generic.List<GuidanceData> _dataList;
    
    public Guidance(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GuidanceData>();
        _dataList = new System.Collections.Generic.List<GuidanceData>();
        
        // A count of zero or less skips the loop and leaves an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GuidanceData _v;
            _v = GuidanceData.DeserializeGuidanceData(_buf);
            _dataList.Add(_v);
            // Add rejects a repeated Id with ArgumentException, which stops the constructor
            // midway.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, GuidanceData> DataMap => _dataMap;
    public System.Collections.Generic.List<GuidanceData> DataList => _dataList;

    public GuidanceData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GuidanceData Get(int key) => _Get(key);
    /// <summary>
    /// The indexer and Get both go through _Get, so both throw on a missing Id, while GetOrDefault
    /// returns null.
    /// </summary>
    public GuidanceData this[int key] => _Get(key);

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

    private GuidanceData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Guidance --->" + key);
        return _dataMap[key];
    }
}
}
