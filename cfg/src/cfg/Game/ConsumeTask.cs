/*
 * Loads task rows from a ByteBuf into a list in read order and a dictionary keyed by each row's
 * Key. Resolve and TranslateText pass their argument to every row in list order. Get and the
 * indexer throw KeyNotFoundException on an unknown key, and GetOrDefault returns null.
 */
namespace cfg.Game
{


public class ConsumeTask
{
    private readonly System.Collections.Generic.Dictionary<int, ConsumeTaskData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeTaskData> _dataList;
    
    public ConsumeTask(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ConsumeTaskData>();
        _dataList = new System.Collections.Generic.List<ConsumeTaskData>();
        
        // One row is deserialized per count from ReadSize. Zero rows read nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeTaskData _v;
            _v = ConsumeTaskData.DeserializeConsumeTaskData(_buf);
            _dataList.Add(_v);
            // A repeated Key makes Dictionary.Add throw, and the table fails to load.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ConsumeTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeTaskData> DataList => _dataList;

    /// <summary>
    /// Returns null instead of throwing when the key is missing.
    /// </summary>
    public ConsumeTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeTaskData Get(int key) => _Get(key);
    public ConsumeTaskData this[int key] => _Get(key);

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
    
    ConsumeTaskData _Get(int key)
    {
        // The message carries the table name and key, e.g. "ConsumeTask --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeTask --->" + key);
        return _dataMap[key];
    }
}

}
