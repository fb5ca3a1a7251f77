/*
 * Loads a table of ItemBoxData rows from a ByteBuf, keeping them both in read order in a list and
 * in a dictionary keyed by Heroid. Lookups go through the dictionary, while Resolve and
 * TranslateText forward to each row in list order.
 */
namespace cfg.Game
{ 

public class ItemBox
{
    private readonly System.Collections.Generic.Dictionary<string, ItemBoxData> _dataMap;
    private readonly System.Collections.Generic.List<ItemBoxData> _dataList;
    
    public ItemBox(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ItemBoxData>();
        _dataList = new System.Collections.Generic.List<ItemBoxData>();
        
        // ReadSize gives the row count, and a count of zero or less leaves both collections empty.
        // A repeated Heroid makes Dictionary.Add throw, so the table fails to load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ItemBoxData _v;
            _v = ItemBoxData.DeserializeItemBoxData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Heroid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ItemBoxData> DataMap => _dataMap;
    public System.Collections.Generic.List<ItemBoxData> DataList => _dataList;

    public ItemBoxData GetOrDefault(string key) { ItemBoxData v; return _dataMap.TryGetValue(key, out v) ? v : null; }
    public ItemBoxData Get(string key) { return _Get(key); }
    public ItemBoxData this[string key] => _Get(key);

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
    /// Get and the indexer share this KeyNotFoundException, while GetOrDefault returns null
    /// instead.
    /// </summary>
    private ItemBoxData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ItemBox --->" + key.ToString());
        return _dataMap[key]; 
    }
}

}
