/*
 * Loads the recharge table from a ByteBuf into a list in read order and a dictionary keyed by each
 * row's string Id, both holding the same row objects. Lookups go through the dictionary, while
 * Resolve and TranslateText pass over every row in list order.
 */
namespace cfg.Game
{

/// <summary>
/// 充值
/// </summary>
public class Recharge
{
    private readonly System.Collections.Generic.Dictionary<string, cfg.Game.RechargeData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RechargeData> _dataList;
    
    public Recharge(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, cfg.Game.RechargeData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RechargeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RechargeData _v;
            _v = cfg.Game.RechargeData.DeserializeRechargeData(_buf);
            _dataList.Add(_v);
            // The default string comparer is ordinal and case-sensitive, so Ids that differ only
            // in case are distinct keys. A repeated Id throws ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, cfg.Game.RechargeData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RechargeData> DataList => _dataList;

    /// <summary>
    /// A null key makes the dictionary throw ArgumentNullException here and in Get, rather than
    /// returning null.
    /// </summary>
    public cfg.Game.RechargeData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RechargeData Get(string key) => _Get(key);
    public cfg.Game.RechargeData this[string key] => _Get(key);

    private cfg.Game.RechargeData _Get(string key)
    {
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("Recharge --->" + key );
        return _dataMap[key];        
    }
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
}

}
