/*
 * Builds the 进驻发育 table from a buffer by reading a record count and then each PlunderDevelopData
 * in turn. Every record is stored in an ordered list and in an Id-keyed dictionary. The indexer
 * and Get share one throwing lookup, GetOrDefault does not throw, and Resolve and TranslateText
 * visit the records in list order.
 */
namespace cfg.Game
{

/// <summary>
/// 进驻发育
/// </summary>
public class PlunderDevelop
{
    private readonly System.Collections.Generic.Dictionary<int, PlunderDevelopData> _dataMap;
    private readonly System.Collections.Generic.List<PlunderDevelopData> _dataList;
    
    public PlunderDevelop(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PlunderDevelopData>();
        _dataList = new System.Collections.Generic.List<PlunderDevelopData>();
        
        // Each pass relies on the record constructor leaving the buffer at the start of the next
        // record.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PlunderDevelopData _v;
            _v = PlunderDevelopData.DeserializePlunderDevelopData(_buf);
            _dataList.Add(_v);
            // For a duplicate Id, Dictionary.Add throws ArgumentException and the table is not
            // built.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, PlunderDevelopData> DataMap => _dataMap;
    public System.Collections.Generic.List<PlunderDevelopData> DataList => _dataList;

    public PlunderDevelopData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PlunderDevelopData Get(int key) => _Get(key);
    /// <summary>
    /// The indexer and Get behave identically, and both throw for a missing key.
    /// </summary>
    public PlunderDevelopData this[int key] => _Get(key);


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
    
    private PlunderDevelopData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PlunderDevelop --->" + key);
        return _dataMap[key];
    }
}

}
