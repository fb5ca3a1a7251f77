/*
 * Loads MoonTaskData rows from a ByteBuf: a count, then that many rows. Each row is appended to a
 * list in file order and indexed by Id in a dictionary. Resolve and TranslateText run over the
 * list.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class MoonTask
{
    private readonly Dictionary<int, MoonTaskData> _dataMap;
    private readonly List<MoonTaskData> _dataList;
    
    public MoonTask(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MoonTaskData>();
        _dataList = new List<MoonTaskData>();
        
        // A count of zero or less leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MoonTaskData _v;
            _v = MoonTaskData.DeserializeMoonTaskData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw ArgumentException, which aborts
            // construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, MoonTaskData> DataMap => _dataMap;
    public List<MoonTaskData> DataList => _dataList;

    /// <summary>
    /// Returns null on a missing key, while Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public MoonTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MoonTaskData Get(int key) => _Get(key);
    public MoonTaskData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MoonTaskData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MoonTaskData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MoonTaskData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MoonTask --->" + key);
        return _dataMap[key];
    }
}

}
