/*
 * Loads the SkillAfteratk table from a ByteBuf, keeping its SkillAfteratkData rows in a list in
 * stream order and in a dictionary keyed by Id. GetOrDefault returns null for an unknown Id, while
 * Get and the indexer throw KeyNotFoundException. Resolve and TranslateText call each row, though
 * both are empty for this row type.
 */
namespace cfg.Game
{
public class SkillAfteratk
{
    private readonly System.Collections.Generic.Dictionary<int, SkillAfteratkData> _dataMap;
    private readonly System.Collections.Generic.List<SkillAfteratkData> _dataList;
    
    public SkillAfteratk(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SkillAfteratkData>();
        _dataList = new System.Collections.Generic.List<SkillAfteratkData>();
        
        // One row is read per count; a duplicate Id makes Dictionary.Add throw ArgumentException
        // and stops construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SkillAfteratkData _v;
            _v = SkillAfteratkData.DeserializeSkillAfteratkData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both properties expose the live collections rather than copies.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, SkillAfteratkData> DataMap => _dataMap;
    public System.Collections.Generic.List<SkillAfteratkData> DataList => _dataList;
    
    public SkillAfteratkData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SkillAfteratkData Get(int key) => _Get(key);
    public SkillAfteratkData this[int key] => _Get(key);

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
    /// Throws for a missing key with the table name in the message; for example, key 12 gives
    /// "SkillAfteratk ---&gt;12".
    /// </summary>
    private SkillAfteratkData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key))
            throw new System.Collections.Generic.KeyNotFoundException($"SkillAfteratk --->{key}");
        
        return _dataMap[key];
    }
    
}

}
