/*
 * Loads the red-dot table from a ByteBuf into a list in read order and a dictionary keyed by Id,
 * both sharing the same rows. Lookups read the dictionary, while Resolve and TranslateText forward
 * to each row in list order.
 */
namespace cfg.Game
{

/// <summary>
/// 红点表
/// </summary>
public class RedDot
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.RedDotData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RedDotData> _dataList;
    
    public RedDot(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.RedDotData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RedDotData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RedDotData _v;
            _v = cfg.Game.RedDotData.DeserializeRedDotData(_buf);
            _dataList.Add(_v);
            // The list gets the row before Dictionary.Add runs, so a repeated Id throws
            // ArgumentException during construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.RedDotData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RedDotData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for an absent key, whereas Get and the indexer throw
    /// KeyNotFoundException with "RedDot ---&gt;" and the key.
    /// </summary>
    public cfg.Game.RedDotData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RedDotData Get(int key) => _Get(key);
    public cfg.Game.RedDotData this[int key] => _Get(key);

    private cfg.Game.RedDotData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("RedDot --->" + key );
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
