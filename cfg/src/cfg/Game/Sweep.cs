/*
 * Builds the sweep table from a ByteBuf. Every SweepData read is appended to a list and indexed by
 * its Id, and Resolve and TranslateText pass through the list in load order.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
public class Sweep
{
    private readonly Dictionary<int, SweepData> _dataMap;
    private readonly List<SweepData> _dataList;
    
    public Sweep(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, SweepData>();
        _dataList = new List<SweepData>();
        
        // A count of zero or less leaves both collections empty. A duplicate Id throws from
        // Dictionary.Add partway through loading.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SweepData _v;
            _v = SweepData.DeserializeSweepData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, SweepData> DataMap => _dataMap;
    public List<SweepData> DataList => _dataList;

    public SweepData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer share _Get, which throws KeyNotFoundException with the table name and
    /// key; GetOrDefault returns null instead.
    /// </summary>
    public SweepData Get(int key) => _Get(key);
    public SweepData this[int key] => _Get(key);
  
    public void Resolve(Dictionary<string, object> _tables)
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

    private SweepData _Get(int key)
    {
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Sweep --->" + key);
        return _dataMap[key];
    }
}
}
