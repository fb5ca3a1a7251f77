/*
 * Builds a table of PassCheckTaskData rows from a ByteBuf, kept as a list in buffer order and as a
 * dictionary keyed by Id. The constructor reads the row count first and then each row. Resolve and
 * TranslateText forward to every row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PassCheckTask 
{
    private readonly Dictionary<int, PassCheckTaskData> _dataMap;
    private readonly List<PassCheckTaskData> _dataList;
    
    public PassCheckTask(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PassCheckTaskData>(); _dataList = new List<PassCheckTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PassCheckTaskData _v;
            _v = PassCheckTaskData.DeserializePassCheckTaskData(_buf);
            _dataList.Add(_v);
            // Add throws when two rows share an Id, so duplicates abort construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, PassCheckTaskData> DataMap => _dataMap;
    public List<PassCheckTaskData> DataList => _dataList;

    public PassCheckTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PassCheckTaskData Get(int key) => _Get(key);
    public PassCheckTaskData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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
    
    /// <summary>
    /// Shared by Get and the indexer; a missing Id throws KeyNotFoundException naming the table and
    /// the key.
    /// </summary>
    private PassCheckTaskData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PassCheckTask --->" + key); 
        return _dataMap[key];
    }

}
}
