/*
 * Loads the hero fusion table: it reads a count from the ByteBuf, then that many HerofusionData
 * rows. Each row is added to a list in stream order and to a dictionary keyed by its Hero string.
 * GetOrDefault returns null on a miss, while Get and the indexer throw KeyNotFoundException.
 * Resolve and TranslateText forward to every row in list order.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class Herofusion
{
    private readonly System.Collections.Generic.Dictionary<string, HerofusionData> _dataMap;
    private readonly System.Collections.Generic.List<HerofusionData> _dataList;
    

    public Herofusion(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, HerofusionData>();
        _dataList = new System.Collections.Generic.List<HerofusionData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            HerofusionData _v;
            _v = HerofusionData.DeserializeHerofusionData(_buf);
            _dataList.Add(_v);
            // Each Hero may appear only once. A repeated Hero makes Add throw ArgumentException,
            // and a null Hero throws ArgumentNullException.
            _dataMap.Add(_v.Hero, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, HerofusionData> DataMap => _dataMap;
    public System.Collections.Generic.List<HerofusionData> DataList => _dataList;

    public HerofusionData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public HerofusionData Get(string key) => _Get(key);
    public HerofusionData this[string key] => _Get(key);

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

    private HerofusionData _Get(string key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message joins the table name and the key. For example, a missing key "h1" gives
        // "Herofusion --->h1".
        throw new System.Collections.Generic.KeyNotFoundException("Herofusion --->" + key);
    }
    
}
}
