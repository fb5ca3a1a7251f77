/*
 * Loads AskLibraryData rows into a list kept in read order and a dictionary keyed by Id, and both
 * share the same objects. GetOrDefault returns null when nothing matches, while Get and the
 * indexer throw KeyNotFoundException through _Get. Resolve and TranslateText forward to each row
 * in list order.
 */
namespace cfg.Game
{
public class AskLibrary
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.AskLibraryData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.AskLibraryData> _dataList;
    
    public AskLibrary(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.AskLibraryData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.AskLibraryData>();
        
        // Reads one row per pass, counting down from the size prefix.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.AskLibraryData _v;
            _v = cfg.Game.AskLibraryData.DeserializeAskLibraryData(_buf);
            _dataList.Add(_v);
            // A second row with the same Id throws ArgumentException, and the table fails to load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.AskLibraryData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.AskLibraryData> DataList => _dataList;

    public cfg.Game.AskLibraryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.AskLibraryData Get(int key) => _Get(key);
    public cfg.Game.AskLibraryData this[int key] => _Get(key);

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

    private cfg.Game.AskLibraryData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // For key 42 the message is "AskLibrary --->42".
        throw new System.Collections.Generic.KeyNotFoundException("AskLibrary --->" + key);
    }
}
}
