/*
 * Loads the diamond recharge reward table from a ByteBuf, storing each row in a list that keeps
 * read order and in a dictionary keyed by Id. The lookups use the dictionary, while Resolve and
 * TranslateText forward to every row through the list.
 */
namespace cfg.Game
{

/// <summary>
/// 充值钻石返奖
/// </summary>
public class RechargeDiamond
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.RechargeDiamondData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RechargeDiamondData> _dataList;
    
    public RechargeDiamond(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.RechargeDiamondData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RechargeDiamondData>();
        
        // The loop counts down from the leading size, so a size of 0 reads no rows.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RechargeDiamondData _v;
            _v = cfg.Game.RechargeDiamondData.DeserializeRechargeDiamondData(_buf);
            _dataList.Add(_v);
            // A repeated Id throws from Dictionary.Add.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.RechargeDiamondData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RechargeDiamondData> DataList => _dataList;

    public cfg.Game.RechargeDiamondData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RechargeDiamondData Get(int key) => _Get(key);
    public cfg.Game.RechargeDiamondData this[int key] => _Get(key);

    /// <summary>
    /// ContainsKey is checked first, so a missing key produces KeyNotFoundException with
    /// "RechargeDiamond ---&gt;" plus the key; for example, key 60 gives "RechargeDiamond
    /// ---&gt;60".
    /// </summary>
    private cfg.Game.RechargeDiamondData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("RechargeDiamond --->" + key );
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
