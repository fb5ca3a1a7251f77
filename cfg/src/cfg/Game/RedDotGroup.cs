/*
 * Loads the 红点组 table: it reads a count from the ByteBuf, then that many RedDotGroupData rows.
 * Each row is added to a list in stream order and to a dictionary keyed by its Id. GetOrDefault
 * returns null on a miss, while Get and the indexer throw KeyNotFoundException. Resolve and
 * TranslateText forward to every row.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class RedDotGroup
{
    private readonly System.Collections.Generic.Dictionary<int, RedDotGroupData> _dataMap;
    private readonly System.Collections.Generic.List<RedDotGroupData> _dataList;
    

    public RedDotGroup(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, RedDotGroupData>();
        _dataList = new System.Collections.Generic.List<RedDotGroupData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            RedDotGroupData _v;
            _v = RedDotGroupData.DeserializeRedDotGroupData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException and ends construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, RedDotGroupData> DataMap => _dataMap;
    public System.Collections.Generic.List<RedDotGroupData> DataList => _dataList;

    public RedDotGroupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public RedDotGroupData Get(int key) => _Get(key);
    public RedDotGroupData this[int key] => _Get(key);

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

    private RedDotGroupData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message joins the table name and key. For example, Get(8) with no row gives
        // "RedDotGroup --->8".
        throw new System.Collections.Generic.KeyNotFoundException("RedDotGroup --->" + key);
    }
    
}
}
