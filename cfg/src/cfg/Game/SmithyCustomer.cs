/*
 * Loads the smithy customer table. The constructor reads a row count, deserializes that many
 * SmithyCustomerData rows from the buffer, and keeps them in DataList in load order and in DataMap
 * keyed by CustomerId. GetOrDefault returns null on a miss, while Get and the indexer throw.
 * Resolve and TranslateText forward to every row.
 */
namespace cfg.Game 
{

public class SmithyCustomer
{
    private readonly System.Collections.Generic.Dictionary<int, Game.SmithyCustomerData> _dataMap;
    private readonly System.Collections.Generic.List<Game.SmithyCustomerData> _dataList;
    
    public SmithyCustomer(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.SmithyCustomerData>();
        _dataList = new System.Collections.Generic.List<Game.SmithyCustomerData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.SmithyCustomerData _v;
            _v = Game.SmithyCustomerData.DeserializeSmithyCustomerData(_buf);
            _dataList.Add(_v);
            // The map is keyed by CustomerId. A repeated CustomerId makes Add throw, so the load
            // fails.
            _dataMap.Add(_v.CustomerId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.SmithyCustomerData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.SmithyCustomerData> DataList => _dataList;

    /// <summary>
    /// For example, if no customer has id 12, GetOrDefault(12) returns null while Get(12) throws
    /// KeyNotFoundException with the message "SmithyCustomer ---&gt;12".
    /// </summary>
    public Game.SmithyCustomerData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.SmithyCustomerData Get(int key) => _Get(key);
    public Game.SmithyCustomerData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Walks DataList, so every loaded row is translated exactly once, in load order.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    private Game.SmithyCustomerData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyCustomer --->" + key);
        return _dataMap[key];
    }
}

}
