/*
 * Loads the Show table into ShowData records. They are held in a list in file order and in a
 * dictionary keyed by Id over the same objects. GetOrDefault gives null for an unknown Id, while
 * Get and the indexer throw KeyNotFoundException. TranslateText replaces each record's Desc in
 * place.
 */
namespace cfg.Game
{
public class Show
{
    private readonly System.Collections.Generic.Dictionary<int, ShowData> _dataMap;
    private readonly System.Collections.Generic.List<ShowData> _dataList;
    
    public Show(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShowData>();
        _dataList = new System.Collections.Generic.List<ShowData>();
        
        // A zero count leaves both collections empty. A repeated Id makes Dictionary.Add throw
        // ArgumentException, and the table is not built.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShowData _v;
            _v = ShowData.DeserializeShowData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShowData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShowData> DataList => _dataList;

    public ShowData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShowData Get(int key) => _Get(key);
    public ShowData this[int key] => _Get(key);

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

    private ShowData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Show --->" + key.ToString());
        return _dataMap[key];
    }
}

}
