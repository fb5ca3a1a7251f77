/*
 * Loads the 奇遇战斗 table. The constructor reads a count and then that many PlunderData records from
 * the buffer, keeping them in read order in a list and by Id in a dictionary. Lookups go through
 * the dictionary, while Resolve and TranslateText pass to each record in list order.
 */
namespace cfg.Game
{

/// <summary>
/// 奇遇战斗
/// </summary>
public class Plunder
{
    private readonly System.Collections.Generic.Dictionary<int, PlunderData> _dataMap;
    private readonly System.Collections.Generic.List<PlunderData> _dataList;
    
    public Plunder(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PlunderData>();
        _dataList = new System.Collections.Generic.List<PlunderData>();
        
        // ReadSize gives the record count, and a count of zero or less leaves both collections
        // empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PlunderData _v;
            _v = PlunderData.DeserializePlunderData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a duplicate Id, so two rows sharing an Id
            // stop the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, PlunderData> DataMap => _dataMap;
    public System.Collections.Generic.List<PlunderData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown key instead of throwing.
    /// </summary>
    public PlunderData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PlunderData Get(int key) => _Get(key);
    public PlunderData this[int key] => _Get(key);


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
    
    private PlunderData _Get(int key)
    {
        // A missing key throws KeyNotFoundException naming the table; key 7, for example, gives
        // the message "Plunder --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Plunder --->" + key);
        return _dataMap[key];
    }
}

}
