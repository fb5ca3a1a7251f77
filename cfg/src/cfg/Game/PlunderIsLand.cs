/*
 * Loads the 试玩场景 table of PlunderIsLandData records from a buffer, using the leading size as the
 * record count. Records are kept in read order in a list and in a dictionary keyed by Id. Lookups
 * read the dictionary, with throwing and null-returning variants, and Resolve and TranslateText
 * forward to every record.
 */
namespace cfg.Game
{

/// <summary>
/// 试玩场景
/// </summary>
public class PlunderIsLand
{
    private readonly System.Collections.Generic.Dictionary<int, PlunderIsLandData> _dataMap;
    private readonly System.Collections.Generic.List<PlunderIsLandData> _dataList;
    
    public PlunderIsLand(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PlunderIsLandData>();
        _dataList = new System.Collections.Generic.List<PlunderIsLandData>();
        
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PlunderIsLandData _v;
            _v = PlunderIsLandData.DeserializePlunderIsLandData(_buf);
            _dataList.Add(_v);
            // Ids must be unique, or Dictionary.Add throws ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, PlunderIsLandData> DataMap => _dataMap;
    public System.Collections.Generic.List<PlunderIsLandData> DataList => _dataList;

    /// <summary>
    /// A null result means the id is absent, since every stored value comes from a constructor call
    /// and is never null.
    /// </summary>
    public PlunderIsLandData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PlunderIsLandData Get(int key) => _Get(key);
    public PlunderIsLandData this[int key] => _Get(key);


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
    
    private PlunderIsLandData _Get(int key)
    {
        // An unknown id such as 12 raises KeyNotFoundException with the message "PlunderIsLand
        // --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PlunderIsLand --->" + key);
        return _dataMap[key];
    }
}

}
