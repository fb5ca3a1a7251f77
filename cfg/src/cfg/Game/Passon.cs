/*
 * Loads PassonData rows from a ByteBuf into an ordered list and a dictionary keyed by Exework
 * rather than an Id field. A leading count sets how many rows are read. Resolve and TranslateText
 * forward to each row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class Passon 
{
    private readonly Dictionary<int, PassonData> _dataMap;
    private readonly List<PassonData> _dataList;
    
    public Passon(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PassonData>(); _dataList = new List<PassonData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PassonData _v;
            _v = PassonData.DeserializePassonData(_buf);
            _dataList.Add(_v);
            // A repeated Exework makes Dictionary.Add throw, which halts loading.
            _dataMap.Add(_v.Exework, _v);
        }
    }

    public Dictionary<int, PassonData> DataMap => _dataMap;
    public List<PassonData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Exework; Get and the indexer throw instead.
    /// </summary>
    public PassonData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PassonData Get(int key) => _Get(key);
    public PassonData this[int key] => _Get(key);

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
    
    private PassonData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("Passon --->" + key); 
        return _dataMap[key];
    }

}
}
