/*
 * Loads itinerant_battleData rows from a ByteBuf into a list that keeps read order and a
 * dictionary keyed by each row's Id. After construction, Resolve and TranslateText pass the shared
 * tables or the translator to every row in list order, and the getters read only the dictionary.
 */
namespace cfg.Game
{ 

public class itinerant_battle
{
    private readonly System.Collections.Generic.Dictionary<int, itinerant_battleData> _dataMap;
    private readonly System.Collections.Generic.List<itinerant_battleData> _dataList;
    
    public itinerant_battle(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, itinerant_battleData>();
        _dataList = new System.Collections.Generic.List<itinerant_battleData>();
        
        // The count read first bounds the loop. Each iteration consumes one whole row from the
        // buffer, and a duplicate Id makes Dictionary.Add throw.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            itinerant_battleData _v;
            _v = itinerant_battleData.Deserializeitinerant_battleData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, itinerant_battleData> DataMap => _dataMap;
    public System.Collections.Generic.List<itinerant_battleData> DataList => _dataList;

    public itinerant_battleData GetOrDefault(int key) { itinerant_battleData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public itinerant_battleData Get(int key) { return _Get(key); }
    public itinerant_battleData this[int key] => _Get(key);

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
    
    /// <summary>
    /// Get and the indexer both end here; for an absent key 7 the message is "itinerant_battle
    /// ---&gt;7".
    /// </summary>
    private itinerant_battleData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("itinerant_battle --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
