/*
 * Builds an in-memory table of PandamasTjjlData rows from a ByteBuf and keeps them both as an
 * ordered list and as a dictionary keyed by AtlasLv. The constructor reads a row count and then
 * deserializes that many rows in buffer order. Resolve and TranslateText forward to each row in
 * list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PandamasTjjl 
{
    private readonly Dictionary<int, PandamasTjjlData> _dataMap;
    private readonly List<PandamasTjjlData> _dataList;
    
    public PandamasTjjl(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PandamasTjjlData>(); _dataList = new List<PandamasTjjlData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PandamasTjjlData _v;
            _v = PandamasTjjlData.DeserializePandamasTjjlData(_buf);
            _dataList.Add(_v);
            // Add throws ArgumentException when two rows share an AtlasLv, so duplicate keys abort
            // loading.
            _dataMap.Add(_v.AtlasLv, _v);
        }
    }

    public Dictionary<int, PandamasTjjlData> DataMap => _dataMap;
    public List<PandamasTjjlData> DataList => _dataList;

    public PandamasTjjlData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PandamasTjjlData Get(int key) => _Get(key);
    public PandamasTjjlData this[int key] => _Get(key);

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
    /// Backs both Get and the indexer; a missing key throws KeyNotFoundException naming the table
    /// and the key.
    /// </summary>
    private PandamasTjjlData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PandamasTjjl --->" + key); 
        return _dataMap[key];
    }

}
}
