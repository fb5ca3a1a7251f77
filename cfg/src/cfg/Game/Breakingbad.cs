/*
 * Table of BreakingbadData rows keyed by their Delicacies string. The constructor reads a count
 * and then that many rows, adding each one to a list and to a dictionary. GetOrDefault returns
 * null for an unknown name, while Get and the indexer throw KeyNotFoundException naming the table
 * and the key. Resolve and TranslateText forward to every row in load order.
 */
namespace cfg.Game
{
public partial class Breakingbad
{
    private readonly System.Collections.Generic.Dictionary<string, BreakingbadData> _dataMap;
    private readonly System.Collections.Generic.List<BreakingbadData> _dataList;
    
    public Breakingbad(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, BreakingbadData>();
        _dataList = new System.Collections.Generic.List<BreakingbadData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            BreakingbadData _v;
            _v = BreakingbadData.DeserializeBreakingbadData(_buf);
            _dataList.Add(_v);
            // String keys use the dictionary's default comparer, which is case-sensitive, so names
            // that differ only in case are separate keys; a repeated name makes Add throw.
            _dataMap.Add(_v.Delicacies, _v);
        }
        PostInit();
    }

    public System.Collections.Generic.Dictionary<string, BreakingbadData> DataMap => _dataMap;
    public System.Collections.Generic.List<BreakingbadData> DataList => _dataList;

    public BreakingbadData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public BreakingbadData Get(string key) => _Get(key);
    public BreakingbadData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
        PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private BreakingbadData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Breakingbad --->" + key);
        return _dataMap[key];
    }
    
    partial void PostInit();
    partial void PostResolve();
}
}
