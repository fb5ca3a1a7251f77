/*
 * Loads the GM command rows from a byte buffer into two views of the same row objects: a list in
 * buffer order and a dictionary keyed by Id. Lookups go through the dictionary. Resolve and
 * TranslateText walk the list and forward to each row.
 */
namespace cfg.Game
{/// <summary>
///GM命令
/// </summary>
public class GM
{
    private readonly System.Collections.Generic.Dictionary<int, GMData> _dataMap;
    private readonly System.Collections.Generic.List<GMData> _dataList;
    
    public GM(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GMData>();
        _dataList = new System.Collections.Generic.List<GMData>();
        
        // ReadSize supplies the row count, and each pass then reads one whole row, so a count of 0
        // leaves both collections empty. Dictionary.Add throws if two rows share an Id.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GMData _v;
            _v = GMData.DeserializeGMData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, GMData> DataMap => _dataMap;
    public System.Collections.Generic.List<GMData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key instead of throwing.
    /// </summary>
    public GMData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GMData Get(int key) => _Get(key);
    public GMData this[int key] => _Get(key);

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

    private GMData _Get(int key)
    {
        // A missing key such as 7 throws KeyNotFoundException with the message "GM --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GM --->" + key);
        return _dataMap[key];
    }
}
}
