/*
 * Loads the buff table from a ByteBuf into a list in stream order and a dictionary keyed by each
 * SkillBuffData row's Id. GetOrDefault returns null for a missing Id, while Get and the indexer
 * throw. Resolve and TranslateText are forwarded to every row in list order.
 */
namespace cfg.Game
{
public class SkillBuff
{
    private readonly System.Collections.Generic.Dictionary<int, SkillBuffData> _dataMap;
    private readonly System.Collections.Generic.List<SkillBuffData> _dataList;
    
    public SkillBuff(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SkillBuffData>();
        _dataList = new System.Collections.Generic.List<SkillBuffData>();
        
        // The leading size is the row count. A second row with an existing Id makes Dictionary.Add
        // throw and ends the load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SkillBuffData _v;
            _v = SkillBuffData.DeserializeSkillBuffData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SkillBuffData> DataMap => _dataMap;
    public System.Collections.Generic.List<SkillBuffData> DataList => _dataList;
    
    /// <summary>
    /// Returns null instead of throwing, so callers must check the result.
    /// </summary>
    public SkillBuffData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SkillBuffData Get(int key) => _Get(key);
    public SkillBuffData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    /// <summary>
    /// Missing keys throw with the table name in the message; for example, key 5 gives "SkillBuff
    /// ---&gt;5".
    /// </summary>
    private SkillBuffData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key))
            throw new System.Collections.Generic.KeyNotFoundException($"SkillBuff --->{key}");
        
        return _dataMap[key];
    }
    
}

}
