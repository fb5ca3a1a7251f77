/*
 * Loads TeachingData rows from a ByteBuf into a read-order list and a dictionary keyed by Id; both
 * collections hold the same objects. Resolve and TranslateText forward to every row in list order,
 * and lookups go through the dictionary.
 */
namespace cfg.Game
{ 
public class Teaching
{
    private readonly System.Collections.Generic.Dictionary<int, TeachingData> _dataMap;
    private readonly System.Collections.Generic.List<TeachingData> _dataList;
    
    public Teaching(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TeachingData>();
        _dataList = new System.Collections.Generic.List<TeachingData>();
        
        // The row count is read first; zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TeachingData _v;
            _v = TeachingData.DeserializeTeachingData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw, which stops construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TeachingData> DataMap => _dataMap;
    public System.Collections.Generic.List<TeachingData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent Id. Get and the indexer throw KeyNotFoundException with "Teaching
    /// ---&gt;" plus the key.
    /// </summary>
    public TeachingData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TeachingData Get(int key) => _Get(key);
    public TeachingData this[int key] => _Get(key);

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

    private TeachingData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Teaching --->" + key); 
        return _dataMap[key];
    }
}
} 
