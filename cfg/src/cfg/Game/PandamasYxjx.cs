/*
 * Loads PandamasYxjxData rows from a ByteBuf into an ordered list and a dictionary keyed by Id.
 * The constructor reads a count and then deserializes that many rows one after another. Resolve
 * and TranslateText forward to each row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PandamasYxjx 
{
    private readonly Dictionary<int, PandamasYxjxData> _dataMap;
    private readonly List<PandamasYxjxData> _dataList;
    
    public PandamasYxjx(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PandamasYxjxData>(); _dataList = new List<PandamasYxjxData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PandamasYxjxData _v;
            _v = PandamasYxjxData.DeserializePandamasYxjxData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw, which stops construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, PandamasYxjxData> DataMap => _dataMap;
    public List<PandamasYxjxData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent Id, while Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public PandamasYxjxData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PandamasYxjxData Get(int key) => _Get(key);
    public PandamasYxjxData this[int key] => _Get(key);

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
    
    private PandamasYxjxData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PandamasYxjx --->" + key); 
        return _dataMap[key];
    }

}
}
