/*
 * Loads the 红点 table: it reads a count from the ByteBuf, then that many NewRedDotData rows. Each
 * row is added to a list in stream order and to a dictionary keyed by its Id. GetOrDefault returns
 * null on a miss, while Get and the indexer throw KeyNotFoundException. Resolve and TranslateText
 * forward to every row.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class NewRedDot
{
    private readonly System.Collections.Generic.Dictionary<int, NewRedDotData> _dataMap;
    private readonly System.Collections.Generic.List<NewRedDotData> _dataList;
    

    public NewRedDot(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, NewRedDotData>();
        _dataList = new System.Collections.Generic.List<NewRedDotData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            NewRedDotData _v;
            _v = NewRedDotData.DeserializeNewRedDotData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, so each red dot Id may
            // appear once.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, NewRedDotData> DataMap => _dataMap;
    public System.Collections.Generic.List<NewRedDotData> DataList => _dataList;

    public NewRedDotData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public NewRedDotData Get(int key) => _Get(key);
    public NewRedDotData this[int key] => _Get(key);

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

    private NewRedDotData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message joins the table name and key. For example, Get(5) with no row gives
        // "NewRedDot --->5".
        throw new System.Collections.Generic.KeyNotFoundException("NewRedDot --->" + key);
    }
    
}
}
