/*
 * Loads growth task rows from a byte buffer. It keeps them in buffer order in a list and by Id in
 * a dictionary that shares the same objects. Resolve and TranslateText visit the rows in list
 * order.
 */
namespace cfg.Game
{public class GrowTask
{
    private readonly System.Collections.Generic.Dictionary<int, GrowTaskData> _dataMap;
    private readonly System.Collections.Generic.List<GrowTaskData> _dataList;
    
    public GrowTask(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GrowTaskData>();
        _dataList = new System.Collections.Generic.List<GrowTaskData>();
        
        // Each iteration consumes exactly one row, so the buffer must hold the count followed by
        // that many rows back to back.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GrowTaskData _v;
            _v = GrowTaskData.DeserializeGrowTaskData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, GrowTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<GrowTaskData> DataList => _dataList;

    /// <summary>
    /// Missing Ids give null here, while Get and the indexer throw.
    /// </summary>
    public GrowTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GrowTaskData Get(int key) => _Get(key);
    public GrowTaskData this[int key] => _Get(key);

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

    private GrowTaskData _Get(int key)
    {
        // For example, key 12 absent from the map throws KeyNotFoundException with the message
        // "GrowTask --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GrowTask --->" + key);
        return _dataMap[key];
    }
}
}
