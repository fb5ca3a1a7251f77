/*
 * Table of BreakingbadTagData rows keyed by their integer Type. The constructor reads a count and
 * then that many rows, adding each one to a list and to a dictionary. GetOrDefault returns null
 * for an unknown Type, while Get and the indexer throw KeyNotFoundException naming the table and
 * the key. TranslateText forwards to every row, and each row rewrites its TagName. Resolve
 * forwards to every row and then runs PostResolve.
 */
namespace cfg.Game
{
public partial class BreakingbadTag
{
    private readonly System.Collections.Generic.Dictionary<int, BreakingbadTagData> _dataMap;
    private readonly System.Collections.Generic.List<BreakingbadTagData> _dataList;
    
    public BreakingbadTag(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, BreakingbadTagData>();
        _dataList = new System.Collections.Generic.List<BreakingbadTagData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            BreakingbadTagData _v;
            _v = BreakingbadTagData.DeserializeBreakingbadTagData(_buf);
            _dataList.Add(_v);
            // A repeated Type makes Dictionary.Add throw, so each tag value must appear only once.
            _dataMap.Add(_v.Type, _v);
        }
        PostInit();
    }

    public System.Collections.Generic.Dictionary<int, BreakingbadTagData> DataMap => _dataMap;
    public System.Collections.Generic.List<BreakingbadTagData> DataList => _dataList;

    public BreakingbadTagData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public BreakingbadTagData Get(int key) => _Get(key);
    public BreakingbadTagData this[int key] => _Get(key);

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

    private BreakingbadTagData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BreakingbadTag --->" + key);
        return _dataMap[key];
    }
    
    partial void PostInit();
    partial void PostResolve();
}
}
