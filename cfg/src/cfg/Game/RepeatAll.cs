/*
 * Loads the pop-up bounce global config from a ByteBuf into a list in read order and a dictionary
 * keyed by each row's Key rather than an Id. Lookups use the dictionary, while Resolve and
 * TranslateText visit every row through the list.
 */
namespace cfg.Game
{

/// <summary>
/// 弹窗反弹-全局配置
/// </summary>
public class RepeatAll
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.RepeatAllData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RepeatAllData> _dataList;
    
    public RepeatAll(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.RepeatAllData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RepeatAllData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RepeatAllData _v;
            _v = cfg.Game.RepeatAllData.DeserializeRepeatAllData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Key, so two rows with the same Key make Dictionary.Add throw
            // ArgumentException.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.RepeatAllData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RepeatAllData> DataList => _dataList;

    public cfg.Game.RepeatAllData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RepeatAllData Get(int key) => _Get(key);
    public cfg.Game.RepeatAllData this[int key] => _Get(key);

    /// <summary>
    /// A missing key throws KeyNotFoundException; for example, key 3 gives "RepeatAll ---&gt;3".
    /// Callers that expect gaps should use GetOrDefault, which returns null.
    /// </summary>
    private cfg.Game.RepeatAllData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("RepeatAll --->" + key );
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
